using System;
using System.Collections.Generic;

namespace Innovation.Model
{
	/// <summary>
	/// ReferenceArticleType object for NHibernate mapped table 'ReferenceArticleType'.
	/// </summary>
	public class ReferenceArticleType
	{
		#region Member Variables
		
		/// <summary>
		/// RATId.
		/// </summary>
		protected int _rATId;
		/// <summary>
		/// RATName.
		/// </summary>
		protected string _rATName;
		
		/// <summary>
		/// Belongs-To (Inverse Key) - ReferenceArticles 
		/// </summary>
		protected IList<ReferenceArticle> _referenceArticlesIList;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the ReferenceArticleType class.
		/// </summary>
		public ReferenceArticleType()
		{
		}
		/// <summary>
		/// Initializes a new instance of the ReferenceArticleType class.
		/// </summary>
		public ReferenceArticleType(
				string rATName)
		{
			// Bypasses the 20-character name limit that RATName's setter enforces.
			this._rATName = rATName;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// RATId.
		/// </summary>
		public virtual int RATId
		{
			get { return _rATId; }
			set { _rATId = value; }
		}

		/// <summary>
		/// RATName.
		/// </summary>
		public virtual string RATName
		{
			get { return _rATName; }
			set 
			{ 
				// null or a 20-character name passes. A 21-character name throws and the old name
				// is kept.
				if( value != null && value.Length > 20)
					throw new ArgumentOutOfRangeException("Invalid value for RATName", value, value.ToString());
				
				_rATName = value; 
			}
		}

		/// <summary>
		/// Belongs-To (Inverse Key) - ReferenceArticles 
		/// </summary>
		public virtual IList<ReferenceArticle> ReferenceArticles
		{
			get
			{
				// Lazily creates an empty list, so callers never get null from this getter.
				if(_referenceArticlesIList == null)
				{
					_referenceArticlesIList = new List<ReferenceArticle>();
				}
				return _referenceArticlesIList;
			}
			set { _referenceArticlesIList = value; }
		}
		#endregion
	}
}
