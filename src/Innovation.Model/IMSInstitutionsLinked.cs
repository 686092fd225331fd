using System;

namespace Innovation.Model
{
	/// <summary>
	/// IMS_OrganizationsLinked object for NHibernate mapped table 'IMS_OrganizationsLinked'.
	/// </summary>
	public class IMSInstitutionsLinked
	{
		#region Member Variables
		
		/// <summary>
		/// IMS_OrganizationsLinkedID.
		/// </summary>
		protected int _iMSInstitutionsLinkedID;
		/// <summary>
		/// IMS_OrganizationOneID.
		/// </summary>
		protected int _iMSInstitutionOneID;
		/// <summary>
		/// IMS_OrganizationTwoID.
		/// </summary>
		protected int _iMSInstitutionTwoID;
		/// <summary>
		/// IMS_OrganizationRelationID.
		/// </summary>
		protected int _iMSOrganizationRelationID;
		/// <summary>
		/// IMS_OrganizationsLinkedWeight.
		/// </summary>
		protected double _iMSOrganizationsLinkedWeight;
		/// <summary>
		/// IMS_OrganizationsDomain.
		/// </summary>
		protected string _iMSOrganizationsDomain;
	
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected IMSInstitution _iMSInstitutionOneObj;
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected IMSInstitutionRelation _iMSOrganizationRelationObj;
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected IMSInstitution _iMSInstitutionTwoObj;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the IMSInstitutionsLinked class.
		/// </summary>
		public IMSInstitutionsLinked()
		{
		}
		/// <summary>
		/// Initializes a new instance of the IMSInstitutionsLinked class.
		/// </summary>
		public IMSInstitutionsLinked(
				int iMSInstitutionOneID,
				int iMSInstitutionTwoID,
				int iMSOrganizationRelationID,
				double iMSOrganizationsLinkedWeight,
				string iMSOrganizationsDomain)
		{
			// Sets ids only. Both institution objects and the relation object stay null. One and
			// Two may be given the same id.
			this._iMSInstitutionOneID = iMSInstitutionOneID;
			this._iMSInstitutionTwoID = iMSInstitutionTwoID;
			this._iMSOrganizationRelationID = iMSOrganizationRelationID;
			this._iMSOrganizationsLinkedWeight = iMSOrganizationsLinkedWeight;
			this._iMSOrganizationsDomain = iMSOrganizationsDomain;
		}
		/// <summary>
		/// Initializes a new instance of the IMSInstitutionsLinked class.
		/// </summary>
		public IMSInstitutionsLinked(
				double iMSOrganizationsLinkedWeight,
				string iMSOrganizationsDomain,
				IMSInstitution iMSInstitutionOneObj,
				IMSInstitutionRelation iMSOrganizationRelationObj,
				IMSInstitution iMSInstitutionTwoObj)
		{
			// All three id fields stay 0 here, so the link is described only by the objects.
			// Neither constructor checks the domain's length.
			this._iMSOrganizationsLinkedWeight = iMSOrganizationsLinkedWeight;
			this._iMSOrganizationsDomain = iMSOrganizationsDomain;
			this._iMSInstitutionOneObj = iMSInstitutionOneObj;
			this._iMSOrganizationRelationObj = iMSOrganizationRelationObj;
			this._iMSInstitutionTwoObj = iMSInstitutionTwoObj;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// IMS_OrganizationsLinkedID.
		/// </summary>
		public virtual int IMSInstitutionsLinkedID
		{
			get { return _iMSInstitutionsLinkedID; }
			set { _iMSInstitutionsLinkedID = value; }
		}

		/// <summary>
		/// IMS_OrganizationOneID.
		/// </summary>
		public virtual int IMSInstitutionOneID
		{
			// One and Two are separate columns. A pair stored as (A, B) does not match a search on
			// One = B and Two = A.
			get { return _iMSInstitutionOneID; }
			set { _iMSInstitutionOneID = value; }
		}

		/// <summary>
		/// IMS_OrganizationTwoID.
		/// </summary>
		public virtual int IMSInstitutionTwoID
		{
			get { return _iMSInstitutionTwoID; }
			set { _iMSInstitutionTwoID = value; }
		}

		/// <summary>
		/// IMS_OrganizationRelationID.
		/// </summary>
		public virtual int IMSOrganizationRelationID
		{
			get { return _iMSOrganizationRelationID; }
			set { _iMSOrganizationRelationID = value; }
		}

		/// <summary>
		/// IMS_OrganizationsLinkedWeight.
		/// </summary>
		public virtual double IMSOrganizationsLinkedWeight
		{
			// The weight is a double with no range check.
			get { return _iMSOrganizationsLinkedWeight; }
			set { _iMSOrganizationsLinkedWeight = value; }
		}

		/// <summary>
		/// IMS_OrganizationsDomain.
		/// </summary>
		public virtual string IMSOrganizationsDomain
		{
			get { return _iMSOrganizationsDomain; }
			set 
			{ 
				// null or up to 200 characters passes. 201 characters throws and the previous
				// domain is kept.
				if( value != null && value.Length > 200)
					throw new ArgumentOutOfRangeException("Invalid value for IMSOrganizationsDomain", value, value.ToString());
				
				_iMSOrganizationsDomain = value; 
			}
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual IMSInstitution IMS_InstitutionOneObj
		{
			get { return _iMSInstitutionOneObj; }
			set { _iMSInstitutionOneObj = value; }
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual IMSInstitutionRelation IMS_OrganizationRelationObj
		{
			// Named IMS_OrganizationRelationObj although its type is IMSInstitutionRelation. The
			// id field uses the same Organization naming.
			get { return _iMSOrganizationRelationObj; }
			set { _iMSOrganizationRelationObj = value; }
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual IMSInstitution IMS_InstitutionTwoObj
		{
			get { return _iMSInstitutionTwoObj; }
			set { _iMSInstitutionTwoObj = value; }
		}
		#endregion
	}
}
