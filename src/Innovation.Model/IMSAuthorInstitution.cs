namespace Innovation.Model
{
	/// <summary>
	/// IMS_AuthorInstitution object for NHibernate mapped table 'IMS_AuthorInstitution'.
	/// </summary>
	public class IMSAuthorInstitution
	{
		#region Member Variables
		
		/// <summary>
		/// IMS_AuthorInstitutionID.
		/// </summary>
		protected int _iMSAuthorInstitutionID;
		/// <summary>
		/// IMS_AuthorID.
		/// </summary>
		protected int _iMSAuthorID;
		/// <summary>
		/// IMS_OrganizationID.
		/// </summary>
		protected int _iMSInstitutionID;
		/// <summary>
		/// IMS_OrganizationDepartID.
		/// </summary>
		protected int _iMSInstitutionDepartID;
	
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected Author _iMSAuthorObj;
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected IMSInstitution _iMSInstitutionObj;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the IMSAuthorInstitution class.
		/// </summary>
		public IMSAuthorInstitution()
		{
		}
		/// <summary>
		/// Initializes a new instance of the IMSAuthorInstitution class.
		/// </summary>
		public IMSAuthorInstitution(
				int iMSAuthorID,
				int iMSInstitutionID,
				int iMSInstitutionDepartID)
		{
			// Sets only the id columns. IMS_AuthorObj and IMSInstitutionObj stay null.
			this._iMSAuthorID = iMSAuthorID;
			this._iMSInstitutionID = iMSInstitutionID;
			this._iMSInstitutionDepartID = iMSInstitutionDepartID;
		}
		/// <summary>
		/// Initializes a new instance of the IMSAuthorInstitution class.
		/// </summary>
		public IMSAuthorInstitution(
				int iMSInstitutionDepartID,
				Author iMSAuthorObj,
				IMSInstitution iMSInstitutionObj)
		{
			// IMSAuthorID and IMSInstitutionID stay 0 here. Only the department is passed as a
			// number; the author and institution come as objects.
			this._iMSInstitutionDepartID = iMSInstitutionDepartID;
			this._iMSAuthorObj = iMSAuthorObj;
			this._iMSInstitutionObj = iMSInstitutionObj;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// IMS_AuthorInstitutionID.
		/// </summary>
		public virtual int IMSAuthorInstitutionID
		{
			get { return _iMSAuthorInstitutionID; }
			set { _iMSAuthorInstitutionID = value; }
		}

		/// <summary>
		/// IMS_AuthorID.
		/// </summary>
		public virtual int IMSAuthorID
		{
			get { return _iMSAuthorID; }
			set { _iMSAuthorID = value; }
		}

		/// <summary>
		/// IMS_OrganizationID.
		/// </summary>
		public virtual int IMSInstitutionID
		{
			get { return _iMSInstitutionID; }
			set { _iMSInstitutionID = value; }
		}

		/// <summary>
		/// IMS_OrganizationDepartID.
		/// </summary>
		public virtual int IMSInstitutionDepartID
		{
			// The department is held only as an id; this class keeps no object reference for it.
			get { return _iMSInstitutionDepartID; }
			set { _iMSInstitutionDepartID = value; }
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual Author IMS_AuthorObj
		{
			// Named IMS_AuthorObj with an underscore, unlike IMSInstitutionObj. Renaming it breaks
			// any mapping or query that uses this name.
			get { return _iMSAuthorObj; }
			set { _iMSAuthorObj = value; }
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual IMSInstitution IMSInstitutionObj
		{
			get { return _iMSInstitutionObj; }
			set { _iMSInstitutionObj = value; }
		}
		#endregion
	}
}
