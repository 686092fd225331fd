/*
 * Describes a department belonging to an institution. It holds the institution both as the integer
 * IMSInstitutionID and as an IMSInstitution object, along with a department name capped at 50
 * characters through its setter. Each constructor with arguments fills only one form of the
 * institution link, and nothing keeps the two in step.
 */
using System;
namespace Innovation.Model
{
	/// <summary>
	/// IMSInstitutionDepart object for NHibernate mapped table 'IMS_InstitutionDepart'.
	/// </summary>
	public class IMSInstitutionDepart
	{
		#region Member Variables
		
		protected int _iMSInstitutionDepartID;
		protected int _iMSInstitutionID;
		protected string _institutionDepartName;
		protected IMSInstitution _iMSInstitutionObj;
        
		#endregion

		#region Constructors

		public IMSInstitutionDepart() { }

		/// <summary>
		/// Sets the id only; IMSInstitutionObj stays null, and the name is stored without the
		/// length check.
		/// </summary>
		public IMSInstitutionDepart(int iMSInstitutionID, string institutionDepartName  )
		{
			this._iMSInstitutionID = iMSInstitutionID; 
			this._institutionDepartName = institutionDepartName; 
		}
		
		
		
		/// <summary>
		/// Sets the object only; IMSInstitutionID stays 0 until assigned separately.
		/// </summary>
		public IMSInstitutionDepart( string institutionDepartName, IMSInstitution iMSInstitutionObj )
		{
			this._institutionDepartName = institutionDepartName; 
			this._iMSInstitutionObj = iMSInstitutionObj; 
		}
		

		#endregion

		#region Public Properties

		public virtual int IMSInstitutionDepartID
		{
            get {return _iMSInstitutionDepartID;}
			set {_iMSInstitutionDepartID = value; }
		}

		public virtual int IMSInstitutionID
		{
            get {return _iMSInstitutionID;}
			set {_iMSInstitutionID = value; }
		}

		public virtual string InstitutionDepartName
		{
            get {return _institutionDepartName;}
			set
			{
				// Null passes; a name of 51 or more characters throws before assignment.
				if( value != null && value.Length > 50)
					throw new ArgumentOutOfRangeException("Invalid value for InstitutionDepartName", value, value.ToString());

				_institutionDepartName = value;
			}
		}

		public virtual IMSInstitution IMSInstitutionObj
		{
			get {return _iMSInstitutionObj; }
			set { _iMSInstitutionObj = value; }
		}

		#endregion
	}
}
