/*
 * Records a weighted link between two Author records under one IMSAuthorRelation, plus a domain
 * string capped at 200 characters. Each of the three parties is kept both as an integer id and as
 * an object. One constructor fills only the ids and the other only the objects. Nothing here
 * copies an object's id into the matching int field or the reverse, so reading IMSAuthorOneId
 * after the object constructor returns 0.
 */
using System;
namespace Innovation.Model
{
	/// <summary>
	/// IMSAuthorsLinked object for NHibernate mapped table 'IMS_AuthorsLinked'.
	/// </summary>
	public class IMSAuthorsLinked
	{
		#region Member Variables
		
		protected int _iMSAuthorsLinkedID;
        protected int _iMSAuthorOneId;
        protected int _iMSAuthorTwoId;
        protected int _iMSAuthorRelationID;
        protected double _iMSAuthorsLinkedWeight;
        protected string _iMSAuthorsDomain;
		protected Author _iMSAuthorOneIdObj;
		protected Author _iMSAuthorTwoIdObj;
		protected IMSAuthorRelation _iMSAuthorRelationObj;
        
		#endregion

		#region Constructors

		public IMSAuthorsLinked() { }

		/// <summary>
		/// Fills the three ids, weight and domain; the Author and IMSAuthorRelation references stay
		/// null, and the domain is not length-checked.
		/// </summary>
		public IMSAuthorsLinked(int iMSAuthorOneId, int iMSAuthorTwoId, int iMSAuthorRelationID, double iMSAuthorsLinkedWeight, string iMSAuthorsDomain  )
		{
			this._iMSAuthorOneId = iMSAuthorOneId; 
			this._iMSAuthorTwoId = iMSAuthorTwoId; 
			this._iMSAuthorRelationID = iMSAuthorRelationID; 
			this._iMSAuthorsLinkedWeight = iMSAuthorsLinkedWeight; 
			this._iMSAuthorsDomain = iMSAuthorsDomain; 
		}
		
		
		
		/// <summary>
		/// Fills the objects only; IMSAuthorOneId, IMSAuthorTwoId and IMSAuthorRelationID stay 0
		/// until set separately.
		/// </summary>
		public IMSAuthorsLinked( double iMSAuthorsLinkedWeight, string iMSAuthorsDomain, Author iMSAuthorOneIdObj, Author iMSAuthorTwoIdObj, IMSAuthorRelation iMSAuthorRelationObj )
		{
			this._iMSAuthorsLinkedWeight = iMSAuthorsLinkedWeight; 
			this._iMSAuthorsDomain = iMSAuthorsDomain; 
			this._iMSAuthorOneIdObj = iMSAuthorOneIdObj; 
			this._iMSAuthorTwoIdObj = iMSAuthorTwoIdObj; 
			this._iMSAuthorRelationObj = iMSAuthorRelationObj; 
		}
		

		#endregion

		#region Public Properties

		public virtual int IMSAuthorsLinkedID
		{
            get {return _iMSAuthorsLinkedID;}
			set {_iMSAuthorsLinkedID = value; }
		}

		public virtual int IMSAuthorOneId
		{
            get {return _iMSAuthorOneId;}
			set {_iMSAuthorOneId = value; }
		}

		public virtual int IMSAuthorTwoId
		{
            get {return _iMSAuthorTwoId;}
			set {_iMSAuthorTwoId = value; }
		}

		public virtual int IMSAuthorRelationID
		{
            get {return _iMSAuthorRelationID;}
			set {_iMSAuthorRelationID = value; }
		}

		/// <summary>
		/// The setter accepts any double without a range check.
		/// </summary>
		public virtual double IMSAuthorsLinkedWeight
		{
            get {return _iMSAuthorsLinkedWeight;}
			set {_iMSAuthorsLinkedWeight = value; }
		}

		public virtual string IMSAuthorsDomain
		{
            get {return _iMSAuthorsDomain;}
			set
			{
				// Null passes and 200 characters is accepted; 201 characters throws and keeps the
				// previous domain.
				if( value != null && value.Length > 200)
					throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorsDomain", value, value.ToString());

				_iMSAuthorsDomain = value;
			}
		}

		public virtual Author IMS_AuthorOneIdObj
		{
			get {return _iMSAuthorOneIdObj; }
			set { _iMSAuthorOneIdObj = value; }
		}

		public virtual Author IMS_AuthorTwoIdObj
		{
			get {return _iMSAuthorTwoIdObj; }
			set { _iMSAuthorTwoIdObj = value; }
		}

		public virtual IMSAuthorRelation IMSAuthorRelationObj
		{
			get {return _iMSAuthorRelationObj; }
			set { _iMSAuthorRelationObj = value; }
		}

		#endregion
	}
}
