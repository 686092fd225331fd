using System;

namespace Innovation.Model
{
	/// <summary>
	/// IMS_OrganizationKnowNode object for NHibernate mapped table 'IMS_OrganizationKnowNode'.
	/// </summary>
	public class IMSInstitutionKnowNode
	{
		#region Member Variables
		
		/// <summary>
		/// IMS_OrganizationKnowNodeID.
		/// </summary>
		protected int _iMSInstitutionKnowNodeID;
		/// <summary>
		/// IMS_OrganizationID.
		/// </summary>
		protected int _iMSInstitutionId;
		/// <summary>
		/// IMS_KnowTreeName.
		/// </summary>
		protected string _iMSKnowTreeName;
		/// <summary>
		/// IMS_KnowNodeSerial.
		/// </summary>
		protected string _iMSKnowNodeSerial;
		/// <summary>
		/// IMS_KnowNodeName.
		/// </summary>
		protected string _iMSKnowNodeName;
		/// <summary>
		/// IMS_KnowNodeWeight.
		/// </summary>
		protected double _iMSKnowNodeWeight;
	
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected IMSInstitution _iMSInstitutionIdObj;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the IMSInstitutionKnowNode class.
		/// </summary>
		public IMSInstitutionKnowNode()
		{
		}
		/// <summary>
		/// Initializes a new instance of the IMSInstitutionKnowNode class.
		/// </summary>
		public IMSInstitutionKnowNode(
				int iMSInstitutionId,
				string iMSKnowTreeName,
				string iMSKnowNodeSerial,
				string iMSKnowNodeName,
				double iMSKnowNodeWeight)
		{
			// Direct field assignment skips the 50/200/100 length checks, and IMS_InstitutionIdObj
			// stays null.
			this._iMSInstitutionId = iMSInstitutionId;
			this._iMSKnowTreeName = iMSKnowTreeName;
			this._iMSKnowNodeSerial = iMSKnowNodeSerial;
			this._iMSKnowNodeName = iMSKnowNodeName;
			this._iMSKnowNodeWeight = iMSKnowNodeWeight;
		}
		/// <summary>
		/// Initializes a new instance of the IMSInstitutionKnowNode class.
		/// </summary>
		public IMSInstitutionKnowNode(
				string iMSKnowTreeName,
				string iMSKnowNodeSerial,
				string iMSKnowNodeName,
				double iMSKnowNodeWeight,
				IMSInstitution iMSInstitutionIdObj)
		{
			// IMSInstitutionId stays 0. The institution is known only through
			// IMS_InstitutionIdObj.
			this._iMSKnowTreeName = iMSKnowTreeName;
			this._iMSKnowNodeSerial = iMSKnowNodeSerial;
			this._iMSKnowNodeName = iMSKnowNodeName;
			this._iMSKnowNodeWeight = iMSKnowNodeWeight;
			this._iMSInstitutionIdObj = iMSInstitutionIdObj;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// IMS_OrganizationKnowNodeID.
		/// </summary>
		public virtual int IMSInstitutionKnowNodeID
		{
			get { return _iMSInstitutionKnowNodeID; }
			set { _iMSInstitutionKnowNodeID = value; }
		}

		/// <summary>
		/// IMS_OrganizationID.
		/// </summary>
		public virtual int IMSInstitutionId
		{
			// A plain int that is not kept in step with IMS_InstitutionIdObj. Setting one does not
			// update the other.
			get { return _iMSInstitutionId; }
			set { _iMSInstitutionId = value; }
		}

		/// <summary>
		/// IMS_KnowTreeName.
		/// </summary>
		public virtual string IMSKnowTreeName
		{
			get { return _iMSKnowTreeName; }
			set 
			{ 
				// null passes. Exactly 50 characters is stored; 51 throws and the field is left
				// unchanged.
				if( value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for IMSKnowTreeName", value, value.ToString());
				
				_iMSKnowTreeName = value; 
			}
		}

		/// <summary>
		/// IMS_KnowNodeSerial.
		/// </summary>
		public virtual string IMSKnowNodeSerial
		{
			get { return _iMSKnowNodeSerial; }
			set 
			{ 
				// Allows 200 characters, matching IMSAuthorKnowNode and double the limit in
				// IMSArticleClassification.
				if( value != null && value.Length > 200)
					throw new ArgumentOutOfRangeException("Invalid value for IMSKnowNodeSerial", value, value.ToString());
				
				_iMSKnowNodeSerial = value; 
			}
		}

		/// <summary>
		/// IMS_KnowNodeName.
		/// </summary>
		public virtual string IMSKnowNodeName
		{
			get { return _iMSKnowNodeName; }
			set 
			{ 
				if( value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for IMSKnowNodeName", value, value.ToString());
				
				_iMSKnowNodeName = value; 
			}
		}

		/// <summary>
		/// IMS_KnowNodeWeight.
		/// </summary>
		public virtual double IMSKnowNodeWeight
		{
			// No range check is applied; negative values and NaN are stored as given.
			get { return _iMSKnowNodeWeight; }
			set { _iMSKnowNodeWeight = value; }
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual IMSInstitution IMS_InstitutionIdObj
		{
			get { return _iMSInstitutionIdObj; }
			set { _iMSInstitutionIdObj = value; }
		}
		#endregion
	}
}
