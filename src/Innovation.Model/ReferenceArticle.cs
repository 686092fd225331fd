using System;

namespace Innovation.Model
{
	/// <summary>
	/// ReferenceArticles object for NHibernate mapped table 'ReferenceArticles'.
	/// </summary>
	public class ReferenceArticle
	{
		#region Member Variables
		
		/// <summary>
		/// ReferenceArticleId.
		/// </summary>
		protected int _referenceArticleId;
		/// <summary>
		/// ArticleId.
		/// </summary>
		protected int _articleId;
		/// <summary>
		/// RATId.
		/// </summary>
		protected int _rATId;
		/// <summary>
		/// RAName.
		/// </summary>
		protected string _rAName;
		/// <summary>
		/// RAUrl.
		/// </summary>
		protected string _rAUrl;
		/// <summary>
		/// RAAuthor.
		/// </summary>
		protected string _rAAuthor;
		/// <summary>
		/// RAOther.
		/// </summary>
		protected string _rAOther;
	
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected Article _articleObj;
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected ReferenceArticleType _referenceArticleTypeObj;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the ReferenceArticle class.
		/// </summary>
		public ReferenceArticle()
		{
		}
		/// <summary>
		/// Initializes a new instance of the ReferenceArticle class.
		/// </summary>
		public ReferenceArticle(
				int articleId,
				int rATId,
				string rAName,
				string rAUrl,
				string rAAuthor,
				string rAOther)
		{
			// Fields are assigned directly, so the 800/400/300/100 setter limits are not applied.
			// ArticleObj and ReferenceArticleTypeObj stay null.
			this._articleId = articleId;
			this._rATId = rATId;
			this._rAName = rAName;
			this._rAUrl = rAUrl;
			this._rAAuthor = rAAuthor;
			this._rAOther = rAOther;
		}
		/// <summary>
		/// Initializes a new instance of the ReferenceArticle class.
		/// </summary>
		public ReferenceArticle(
				string rAName,
				string rAUrl,
				string rAAuthor,
				string rAOther,
				Article articleObj,
				ReferenceArticleType referenceArticleTypeObj)
		{
			// ArticleId and RATId stay 0 here. The article and type are passed only as objects.
			this._rAName = rAName;
			this._rAUrl = rAUrl;
			this._rAAuthor = rAAuthor;
			this._rAOther = rAOther;
			this._articleObj = articleObj;
			this._referenceArticleTypeObj = referenceArticleTypeObj;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// ReferenceArticleId.
		/// </summary>
		public virtual int ReferenceArticleId
		{
			get { return _referenceArticleId; }
			set { _referenceArticleId = value; }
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
		/// RATId.
		/// </summary>
		public virtual int RATId
		{
			// RATId is a plain int held alongside ReferenceArticleTypeObj. Neither setter updates
			// the other.
			get { return _rATId; }
			set { _rATId = value; }
		}

		/// <summary>
		/// RAName.
		/// </summary>
		public virtual string RAName
		{
			get { return _rAName; }
			set 
			{ 
				// The largest limit in this class: null or up to 800 characters passes. 801 throws
				// and the old name is kept.
				if( value != null && value.Length > 800)
					throw new ArgumentOutOfRangeException("Invalid value for RAName", value, value.ToString());
				
				_rAName = value; 
			}
		}

		/// <summary>
		/// RAUrl.
		/// </summary>
		public virtual string RAUrl
		{
			get { return _rAUrl; }
			set 
			{ 
				// Only the length is checked; the URL's format is not validated.
				if( value != null && value.Length > 400)
					throw new ArgumentOutOfRangeException("Invalid value for RAUrl", value, value.ToString());
				
				_rAUrl = value; 
			}
		}

		/// <summary>
		/// RAAuthor.
		/// </summary>
		public virtual string RAAuthor
		{
			get { return _rAAuthor; }
			set 
			{ 
				// Up to 300 characters are allowed for the author text; anything longer throws.
				if( value != null && value.Length > 300)
					throw new ArgumentOutOfRangeException("Invalid value for RAAuthor", value, value.ToString());
				
				_rAAuthor = value; 
			}
		}

		/// <summary>
		/// RAOther.
		/// </summary>
		public virtual string RAOther
		{
			get { return _rAOther; }
			set 
			{ 
				// The tightest limit in this class, at 100 characters.
				if( value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for RAOther", value, value.ToString());
				
				_rAOther = value; 
			}
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual Article ArticleObj
		{
			get { return _articleObj; }
			set { _articleObj = value; }
		}

		/// <summary>
		/// Many-To-One 
		/// </summary>
		public virtual ReferenceArticleType ReferenceArticleTypeObj
		{
			get { return _referenceArticleTypeObj; }
			set { _referenceArticleTypeObj = value; }
		}
		#endregion
	}
}
