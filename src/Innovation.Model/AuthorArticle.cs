namespace Innovation.Model
{
	/// <summary>
	/// AuthorArticles object for NHibernate mapped table 'AuthorArticles'.
	/// </summary>
	public class AuthorArticle
	{
		#region Member Variables
		
		/// <summary>
		/// AuthorArticleID.
		/// </summary>
		protected int _authorArticleID;
		/// <summary>
		/// ArticleId.
		/// </summary>
		protected int _articleId;
		/// <summary>
		/// AuthorId.
		/// </summary>
		protected int _authorId;
		/// <summary>
		/// Error.
		/// </summary>
		protected short _error;
	
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected Article _articleObj;
		/// <summary>
		/// Many-To-One 
		/// </summary>
		protected Author _authorObj;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the AuthorArticle class.
		/// </summary>
		public AuthorArticle()
		{
		}
		/// <summary>
		/// Initializes a new instance of the AuthorArticle class.
		/// </summary>
		public AuthorArticle(
				int articleId,
				int authorId,
				short error)
		{
			// Sets only the raw key columns. ArticleObj and AuthorObj stay null until they are
			// assigned.
			this._articleId = articleId;
			this._authorId = authorId;
			this._error = error;
		}
		/// <summary>
		/// Initializes a new instance of the AuthorArticle class.
		/// </summary>
		public AuthorArticle(
				short error,
				Article articleObj,
				Author authorObj)
		{
			// Sets the related objects but leaves ArticleId and AuthorId at 0, so the id
			// properties do not match the passed objects.
			this._error = error;
			this._articleObj = articleObj;
			this._authorObj = authorObj;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// AuthorArticleID.
		/// </summary>
		public virtual int AuthorArticleID
		{
			// Every property is virtual so NHibernate can substitute proxies. New members need to
			// be virtual as well.
			get { return _authorArticleID; }
			set { _authorArticleID = value; }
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
		/// AuthorId.
		/// </summary>
		public virtual int AuthorId
		{
			get { return _authorId; }
			set { _authorId = value; }
		}

		/// <summary>
		/// Error.
		/// </summary>
		public virtual short Error
		{
			get { return _error; }
			set { _error = value; }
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
		public virtual Author AuthorObj
		{
			get { return _authorObj; }
			set { _authorObj = value; }
		}
		#endregion
	}
}
