using System;
using System.Collections.Generic;

namespace Innovation.Model
{
	/// <summary>
	/// IMS_Organization object for NHibernate mapped table 'IMS_Organization'.
	/// </summary>
	public class IMSInstitution
	{
		#region Member Variables
		
		/// <summary>
		/// IMS_OrganizationID.
		/// </summary>
		protected int _iMSInstitutionID;
		/// <summary>
		/// IMS_OrganizationName.
		/// </summary>
		protected string _iMSInstitutionName;
		/// <summary>
		/// IMS_OrganizationType.
		/// </summary>
		protected string _iMSInstitutionType;
		/// <summary>
		/// IMS_OrganizationAdr.
		/// </summary>
		protected string _iMSInstitutionAdr;
		/// <summary>
		/// IMS_OrganizationPost.
		/// </summary>
		protected string _iMSInstitutionPost;
		/// <summary>
		/// IMS_OrganizationTel.
		/// </summary>
		protected string _iMSInstitutionTel;
		
		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_AuthorOrganizations 
		/// </summary>
		protected IList<IMSAuthorInstitution> _iMSAuthorInstitutionsIList;
		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationDeparts 
		/// </summary>
		protected IList<IMSInstitutionDepart> _iMSInstitutionDepartsIList;
		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationIdIMS_OrganizationKnowNodes 
		/// </summary>
		protected IList<IMSInstitutionKnowNode> _iMSInstitutionIdIMSInstitutionKnowNodesIList;
		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationOneIMS_OrganizationsLinkeds 
		/// </summary>
		protected IList<IMSInstitutionsLinked> _iMSInstitutionOneIMSInstitutionsLinkedsIList;
		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationTwoIMS_OrganizationsLinkeds 
		/// </summary>
		protected IList<IMSInstitutionsLinked> _iMSInstitutionTwoIMSInstitutionsLinkedsIList;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the IMSInstitution class.
		/// </summary>
		public IMSInstitution()
		{
		}
		/// <summary>
		/// Initializes a new instance of the IMSInstitution class.
		/// </summary>
		public IMSInstitution(
				string iMSInstitutionName,
				string iMSInstitutionType,
				string iMSInstitutionAdr,
				string iMSInstitutionPost,
				string iMSInstitutionTel)
		{
			// Fields are set directly, so setter limits such as 10 characters for Post are not
			// enforced here. All collections stay null until first read.
			this._iMSInstitutionName = iMSInstitutionName;
			this._iMSInstitutionType = iMSInstitutionType;
			this._iMSInstitutionAdr = iMSInstitutionAdr;
			this._iMSInstitutionPost = iMSInstitutionPost;
			this._iMSInstitutionTel = iMSInstitutionTel;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// IMS_OrganizationID.
		/// </summary>
		public virtual int IMSInstitutionID
		{
			// Properties are virtual so NHibernate can proxy this class. New members need to be
			// virtual too.
			get { return _iMSInstitutionID; }
			set { _iMSInstitutionID = value; }
		}

		/// <summary>
		/// IMS_OrganizationName.
		/// </summary>
		public virtual string IMSInstitutionName
		{
			get { return _iMSInstitutionName; }
			set 
			{ 
				if( value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for IMSInstitutionName", value, value.ToString());
				
				_iMSInstitutionName = value; 
			}
		}

		/// <summary>
		/// IMS_OrganizationType.
		/// </summary>
		public virtual string IMSInstitutionType
		{
			get { return _iMSInstitutionType; }
			set 
			{ 
				if( value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for IMSInstitutionType", value, value.ToString());
				
				_iMSInstitutionType = value; 
			}
		}

		/// <summary>
		/// IMS_OrganizationAdr.
		/// </summary>
		public virtual string IMSInstitutionAdr
		{
			get { return _iMSInstitutionAdr; }
			set 
			{ 
				if( value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for IMSInstitutionAdr", value, value.ToString());
				
				_iMSInstitutionAdr = value; 
			}
		}

		/// <summary>
		/// IMS_OrganizationPost.
		/// </summary>
		public virtual string IMSInstitutionPost
		{
			get { return _iMSInstitutionPost; }
			set 
			{ 
				// This is the tightest limit in the class. null or up to 10 characters passes; an
				// 11-character value throws and the old value is kept.
				if( value != null && value.Length > 10)
					throw new ArgumentOutOfRangeException("Invalid value for IMSInstitutionPost", value, value.ToString());
				
				_iMSInstitutionPost = value; 
			}
		}

		/// <summary>
		/// IMS_OrganizationTel.
		/// </summary>
		public virtual string IMSInstitutionTel
		{
			get { return _iMSInstitutionTel; }
			set 
			{ 
				if( value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for IMSInstitutionTel", value, value.ToString());
				
				_iMSInstitutionTel = value; 
			}
		}

		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_AuthorOrganizations 
		/// </summary>
		public virtual IList<IMSAuthorInstitution> IMS_AuthorInstitutions
		{
			get
			{
				// Reading an unset collection yields an empty List rather than null. If null is
				// assigned later, the next read creates a fresh empty list.
				if(_iMSAuthorInstitutionsIList == null)
				{
					_iMSAuthorInstitutionsIList = new List<IMSAuthorInstitution>();
				}
				return _iMSAuthorInstitutionsIList;
			}
			// The given list is stored by reference without copying. Later changes made through
			// the caller's reference show up here.
			set { _iMSAuthorInstitutionsIList = value; }
		}

		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationDeparts 
		/// </summary>
		public virtual IList<IMSInstitutionDepart> IMS_InstitutionDeparts
		{
			get
			{
				if(_iMSInstitutionDepartsIList == null)
				{
					// Same lazy creation for the department list, so it is never returned as null.
					_iMSInstitutionDepartsIList = new List<IMSInstitutionDepart>();
				}
				return _iMSInstitutionDepartsIList;
			}
			set { _iMSInstitutionDepartsIList = value; }
		}

		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationIdIMS_OrganizationKnowNodes 
		/// </summary>
		public virtual IList<IMSInstitutionKnowNode> IMS_InstitutionIdIMS_InstitutionKnowNodes
		{
			get
			{
				if(_iMSInstitutionIdIMSInstitutionKnowNodesIList == null)
				{
					_iMSInstitutionIdIMSInstitutionKnowNodesIList = new List<IMSInstitutionKnowNode>();
				}
				return _iMSInstitutionIdIMSInstitutionKnowNodesIList;
			}
			set { _iMSInstitutionIdIMSInstitutionKnowNodesIList = value; }
		}

		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationOneIMS_OrganizationsLinkeds 
		/// </summary>
		public virtual IList<IMSInstitutionsLinked> IMS_InstitutionOneIMS_InstitutionsLinkeds
		{
			// This list and the next both hold IMSInstitutionsLinked. To see every link of an
			// institution, read both.
			get
			{
				if(_iMSInstitutionOneIMSInstitutionsLinkedsIList == null)
				{
					_iMSInstitutionOneIMSInstitutionsLinkedsIList = new List<IMSInstitutionsLinked>();
				}
				return _iMSInstitutionOneIMSInstitutionsLinkedsIList;
			}
			set { _iMSInstitutionOneIMSInstitutionsLinkedsIList = value; }
		}

		/// <summary>
		/// Belongs-To (Inverse Key) - IMS_OrganizationTwoIMS_OrganizationsLinkeds 
		/// </summary>
		public virtual IList<IMSInstitutionsLinked> IMS_InstitutionTwoIMS_InstitutionsLinkeds
		{
			get
			{
				if(_iMSInstitutionTwoIMSInstitutionsLinkedsIList == null)
				{
					_iMSInstitutionTwoIMSInstitutionsLinkedsIList = new List<IMSInstitutionsLinked>();
				}
				return _iMSInstitutionTwoIMSInstitutionsLinkedsIList;
			}
			set { _iMSInstitutionTwoIMSInstitutionsLinkedsIList = value; }
		}
		#endregion
	}
}
