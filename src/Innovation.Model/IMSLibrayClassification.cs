using System;

namespace Innovation.Model
{
	/// <summary>
	/// IMS_LibrayClassification object for NHibernate mapped table 'IMS_LibrayClassification'.
	/// </summary>
	public class IMSLibrayClassification
	{
		#region Member Variables
		
		/// <summary>
		/// IMS_LibrayClassificationID.
		/// </summary>
		protected int _iMSLibrayClassificationID;
		/// <summary>
		/// IMS_LibrayClassificationCode.
		/// </summary>
		protected string _iMSLibrayClassificationCode;
		/// <summary>
		/// IMS_LibrayClassificationName.
		/// </summary>
		protected string _iMSLibrayClassificationName;
		/// <summary>
		/// IMS_LibrayClassificationParent.
		/// </summary>
		protected int _iMSLibrayClassificationParent;
		#endregion

		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the IMSLibrayClassification class.
		/// </summary>
		public IMSLibrayClassification()
		{
		}
		/// <summary>
		/// Initializes a new instance of the IMSLibrayClassification class.
		/// </summary>
		public IMSLibrayClassification(
				string iMSLibrayClassificationCode,
				string iMSLibrayClassificationName,
				int iMSLibrayClassificationParent)
		{
			// Direct assignment bypasses the 50-character checks on code and name.
			this._iMSLibrayClassificationCode = iMSLibrayClassificationCode;
			this._iMSLibrayClassificationName = iMSLibrayClassificationName;
			// The parent is a plain int with no object reference. Nothing here checks that it
			// names an existing row or differs from this row's own id.
			this._iMSLibrayClassificationParent = iMSLibrayClassificationParent;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// IMS_LibrayClassificationID.
		/// </summary>
		public virtual int IMSLibrayClassificationID
		{
			// Stays 0 on a new instance until it is assigned.
			get { return _iMSLibrayClassificationID; }
			set { _iMSLibrayClassificationID = value; }
		}

		/// <summary>
		/// IMS_LibrayClassificationCode.
		/// </summary>
		public virtual string IMSLibrayClassificationCode
		{
			get { return _iMSLibrayClassificationCode; }
			set 
			{ 
				// null passes. 50 characters pass; 51 throws and the old code is kept.
				if( value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for IMSLibrayClassificationCode", value, value.ToString());
				
				_iMSLibrayClassificationCode = value; 
			}
		}

		/// <summary>
		/// IMS_LibrayClassificationName.
		/// </summary>
		public virtual string IMSLibrayClassificationName
		{
			get { return _iMSLibrayClassificationName; }
			set 
			{ 
				// Same 50-character limit as the code.
				if( value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for IMSLibrayClassificationName", value, value.ToString());
				
				_iMSLibrayClassificationName = value; 
			}
		}

		/// <summary>
		/// IMS_LibrayClassificationParent.
		/// </summary>
		public virtual int IMSLibrayClassificationParent
		{
			get { return _iMSLibrayClassificationParent; }
			set { _iMSLibrayClassificationParent = value; }
		}
		#endregion
	}
}
