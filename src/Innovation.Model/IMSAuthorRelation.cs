/*
 * Names one kind of author relationship and collects the IMSAuthorsLinked entries that use it. The
 * name is capped at 50 characters through its property. The list getter supplies an empty list on
 * first read, so callers can add entries without a null check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Innovation.Model
{
	/// <summary>
	/// IMSAuthorRelation object for NHibernate mapped table 'IMS_AuthorRelation'.
	/// </summary>
	public class IMSAuthorRelation
	{
		#region Member Variables
		
		protected int _iMSAuthorRelationID;
		protected string _iMSAuthorRelationName;
		protected IList<IMSAuthorsLinked> _iMSAuthorsLinkedsIList;
        
		#endregion

		#region Constructors

		public IMSAuthorRelation() { }

		/// <summary>
		/// The name goes straight to the field, so a name longer than 50 characters is stored here
		/// without the setter's exception.
		/// </summary>
		public IMSAuthorRelation(string iMSAuthorRelationName  )
		{
			this._iMSAuthorRelationName = iMSAuthorRelationName; 
		}
		
		

		#endregion

		#region Public Properties

		public virtual int IMSAuthorRelationID
		{
            get {return _iMSAuthorRelationID;}
			set {_iMSAuthorRelationID = value; }
		}

		public virtual string IMSAuthorRelationName
		{
            get {return _iMSAuthorRelationName;}
			set
			{
				// Null passes; 51 or more characters throws before the field changes.
				if( value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorRelationName", value, value.ToString());

				_iMSAuthorRelationName = value;
			}
		}

		public virtual IList<IMSAuthorsLinked> IMS_AuthorsLinkeds
		{
            get
            {
                if (_iMSAuthorsLinkedsIList == null)
                {
                    _iMSAuthorsLinkedsIList = new List<IMSAuthorsLinked>();
                }
                return _iMSAuthorsLinkedsIList;
            }
			set { _iMSAuthorsLinkedsIList = value; }
		}

		#endregion
	}
}
