using System;
using System.Collections.Generic;

namespace Innovation.Model
{
	/// <summary>
	/// IMS_OrganizationRelation object for NHibernate mapped table 'IMS_OrganizationRelation'.
	/// </summary>
	public class IMSInstitutionRelation
	{
		#region Member Variables
		
		/// <summary>
		/// IMS_OrganizationRelationID.
		/// </summary>
		protected int _iMSInstitutionRelationID;
		/// <summary>
		/// IMS_OrganizationRelationName.
		/// </summary>
		protected string _iMSInstitutionRelationName;
		
		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationRelationIMS_OrganizationsLinkeds 
		/// </summary>
		protected IList<IMSInstitutionsLinked> _iMSOrganizationRelationIMSInstitutionsLinkedsIList;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the IMSInstitutionRelation class.
		/// </summary>
		public IMSInstitutionRelation()
		{
		}
		/// <summary>
		/// Initializes a new instance of the IMSInstitutionRelation class.
		/// </summary>
		public IMSInstitutionRelation(
				string iMSInstitutionRelationName)
		{
			// Bypasses the 50-character limit that the property setter enforces.
			this._iMSInstitutionRelationName = iMSInstitutionRelationName;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// IMS_OrganizationRelationID.
		/// </summary>
		public virtual int IMSInstitutionRelationID
		{
			get { return _iMSInstitutionRelationID; }
			set { _iMSInstitutionRelationID = value; }
		}

		/// <summary>
		/// IMS_OrganizationRelationName.
		/// </summary>
		public virtual string IMSInstitutionRelationName
		{
			get { return _iMSInstitutionRelationName; }
			set 
			{ 
				// null passes. 50 characters pass; 51 throws ArgumentOutOfRangeException and the
				// old name is kept.
				if( value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for IMSInstitutionRelationName", value, value.ToString());
				
				_iMSInstitutionRelationName = value; 
			}
		}

		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationRelationIMS_OrganizationsLinkeds 
		/// </summary>
		public virtual IList<IMSInstitutionsLinked> IMS_OrganizationRelationIMS_InstitutionsLinkeds
		{
			get
			{
				// The first read of an unset list creates an empty one, so this getter never
				// returns null, even after null was assigned.
				if(_iMSOrganizationRelationIMSInstitutionsLinkedsIList == null)
				{
					_iMSOrganizationRelationIMSInstitutionsLinkedsIList = new List<IMSInstitutionsLinked>();
				}
				return _iMSOrganizationRelationIMSInstitutionsLinkedsIList;
			}
			// The given list is stored by reference, not copied.
			set { _iMSOrganizationRelationIMSInstitutionsLinkedsIList = value; }
		}
		#endregion
	}
}
