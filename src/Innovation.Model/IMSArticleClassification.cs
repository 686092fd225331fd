using System;

namespace Innovation.Model
{
	/// <summary>
	/// IMS_ArticleClassification object for NHibernate mapped table 'IMS_ArticleClassification'.
	/// </summary>
	public class IMSArticleClassification
	{
		#region Member Variables
		
		/// <summary>
		/// IMS_ArticleClassificationID.
		/// </summary>
		protected int _iMSArticleClassificationID;
		/// <summary>
		/// ArticleId.
		/// </summary>
		protected int _articleId;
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
		/// IMS_Sorted.
		/// </summary>
		protected int _iMSSorted;
		/// <summary>
		/// IMS_ArticleWeight.
		/// </summary>
		protected double _iMSArticleWeight;
	
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected Article _articleObj;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the IMSArticleClassification class.
		/// </summary>
		public IMSArticleClassification()
		{
		}
		/// <summary>
		/// Initializes a new instance of the IMSArticleClassification class.
		/// </summary>
		public IMSArticleClassification(
				int articleId,
				string iMSKnowTreeName,
				string iMSKnowNodeSerial,
				string iMSKnowNodeName,
				int iMSSorted,
				double iMSArticleWeight)
		{
			// Fields are written directly, so the string length limits in the setters are not
			// applied here. An over-long name passes construction.
			this._articleId = articleId;
			this._iMSKnowTreeName = iMSKnowTreeName;
			this._iMSKnowNodeSerial = iMSKnowNodeSerial;
			this._iMSKnowNodeName = iMSKnowNodeName;
			this._iMSSorted = iMSSorted;
			this._iMSArticleWeight = iMSArticleWeight;
		}
		/// <summary>
		/// Initializes a new instance of the IMSArticleClassification class.
		/// </summary>
		public IMSArticleClassification(
				string iMSKnowTreeName,
				string iMSKnowNodeSerial,
				string iMSKnowNodeName,
				int iMSSorted,
				double iMSArticleWeight,
				Article articleObj)
		{
			// This also skips the length checks. ArticleId stays 0 while ArticleObj is set.
			this._iMSKnowTreeName = iMSKnowTreeName;
			this._iMSKnowNodeSerial = iMSKnowNodeSerial;
			this._iMSKnowNodeName = iMSKnowNodeName;
			this._iMSSorted = iMSSorted;
			this._iMSArticleWeight = iMSArticleWeight;
			this._articleObj = articleObj;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// IMS_ArticleClassificationID.
		/// </summary>
		public virtual int IMSArticleClassificationID
		{
			get { return _iMSArticleClassificationID; }
			set { _iMSArticleClassificationID = value; }
		}

		/// <summary>
		/// ArticleId.
		/// </summary>
		public virtual int ArticleId
		{
			get { return _articleId; }
			set { _articleId = value; }
		}

		/// <summary>
		/// IMS_KnowTreeName.
		/// </summary>
		public virtual string IMSKnowTreeName
		{
			get { return _iMSKnowTreeName; }
			set 
			{ 
				// null is accepted. A 50-character value is stored; 51 characters throws
				// ArgumentOutOfRangeException and the previous value is kept.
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
				// The serial limit is 100 here, but IMSAuthorKnowNode and IMSInstitutionKnowNode
				// allow 200. A serial of 101 to 200 characters fits there and throws here.
				if( value != null && value.Length > 100)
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
		/// IMS_Sorted.
		/// </summary>
		public virtual int IMSSorted
		{
			get { return _iMSSorted; }
			set { _iMSSorted = value; }
		}

		/// <summary>
		/// IMS_ArticleWeight.
		/// </summary>
		public virtual double IMSArticleWeight
		{
			// The weight has no range check, so any double, including negative values or NaN, is
			// stored.
			get { return _iMSArticleWeight; }
			set { _iMSArticleWeight = value; }
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual Article ArticleObj
		{
			get { return _articleObj; }
			set { _articleObj = value; }
		}
		#endregion
	}
}
