using System;

namespace Innovation.Model
{
	/// <summary>
	/// IMS_AuthorKnowNode object for NHibernate mapped table 'IMS_AuthorKnowNode'.
	/// </summary>
	public class IMSAuthorKnowNode
	{
		#region Member Variables
		
		/// <summary>
		/// IMS_AuthorKnowNodeID.
		/// </summary>
		protected int _iMSAuthorKnowNodeID;
		/// <summary>
		/// IMS_AuthorID.
		/// </summary>
		protected int _iMSAuthorID;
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
		protected Author _iMSAuthorObj;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the IMSAuthorKnowNode class.
		/// </summary>
		public IMSAuthorKnowNode()
		{
		}
		/// <summary>
		/// Initializes a new instance of the IMSAuthorKnowNode class.
		/// </summary>
		public IMSAuthorKnowNode(
				int iMSAuthorID,
				string iMSKnowTreeName,
				string iMSKnowNodeSerial,
				string iMSKnowNodeName,
				double iMSKnowNodeWeight)
		{
			// Fields are assigned directly, so the 50/200/100 length limits enforced by the
			// setters are not checked here.
			this._iMSAuthorID = iMSAuthorID;
			this._iMSKnowTreeName = iMSKnowTreeName;
			this._iMSKnowNodeSerial = iMSKnowNodeSerial;
			this._iMSKnowNodeName = iMSKnowNodeName;
			this._iMSKnowNodeWeight = iMSKnowNodeWeight;
		}
		/// <summary>
		/// Initializes a new instance of the IMSAuthorKnowNode class.
		/// </summary>
		public IMSAuthorKnowNode(
				string iMSKnowTreeName,
				string iMSKnowNodeSerial,
				string iMSKnowNodeName,
				double iMSKnowNodeWeight,
				Author iMSAuthorObj)
		{
			// IMSAuthorID stays 0. In this constructor the author is identified only through
			// IMS_AuthorObj.
			this._iMSKnowTreeName = iMSKnowTreeName;
			this._iMSKnowNodeSerial = iMSKnowNodeSerial;
			this._iMSKnowNodeName = iMSKnowNodeName;
			this._iMSKnowNodeWeight = iMSKnowNodeWeight;
			this._iMSAuthorObj = iMSAuthorObj;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// IMS_AuthorKnowNodeID.
		/// </summary>
		public virtual int IMSAuthorKnowNodeID
		{
			// Stays 0 on a new instance until it is assigned.
			get { return _iMSAuthorKnowNodeID; }
			set { _iMSAuthorKnowNodeID = value; }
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
		/// IMS_KnowTreeName.
		/// </summary>
		public virtual string IMSKnowTreeName
		{
			get { return _iMSKnowTreeName; }
			set 
			{ 
				// null passes. 50 characters pass; 51 throws and the old value is kept.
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
				// The serial limit is 200 here but 100 in IMSArticleClassification. A serial of
				// 101 to 200 characters fits here and throws there.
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
				// The name limit is 100, the same as in IMSArticleClassification and
				// IMSInstitutionKnowNode.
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
			// The weight is stored without any range check.
			get { return _iMSKnowNodeWeight; }
			set { _iMSKnowNodeWeight = value; }
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual Author IMS_AuthorObj
		{
			get { return _iMSAuthorObj; }
			set { _iMSAuthorObj = value; }
		}
		#endregion
	}
}
