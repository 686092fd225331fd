/*
 * Describes one article collection source: an id, a name of at most 200 characters, a URL of at
 * most 300 characters, and its articles. The string setters reject longer values but accept null,
 * and the article list is created empty when it is first read unset.
 */
using System;
using System.Collections.Generic;


namespace Innovation.Model
{
	public class ArticleCollectSource
	{
		#region Members
		protected int _aCSId;
		protected string _aCSName = null;
		protected string _aCSUrl = null;
		protected IList<Article> _articlesIList;
		#endregion


		#region Constructors
		/// <summary>
		/// Initializes an instance of <see cref="ArticleCollectSource" /> class.
		/// </summary>
		public ArticleCollectSource()
		{
		}

		/// <summary>
		/// Initializes an instance of <see cref="ArticleCollectSource" /> class.
		/// </summary>
		/// <param name="aCSId"></param>
		/// <param name="aCSName"></param>
		/// <param name="aCSUrl"></param>
		public ArticleCollectSource(int aCSId, string aCSName, string aCSUrl)
		{
			// Assigns the fields directly, so the property length checks do not run here.
			this._aCSId = aCSId;
			this._aCSName = aCSName;
			this._aCSUrl = aCSUrl;
		}
		#endregion


		#region Public Properties
		public virtual int ACSId
		{
			get {return _aCSId;}
			set {_aCSId = value;}
		}

		public virtual string ACSName
		{
			get {return _aCSName;}
			set 
			{
				// A 200-character name passes, while 201 characters throws
				// ArgumentOutOfRangeException; null is allowed.
				if (!(value == null || value.Length <= 200))
					throw new ArgumentOutOfRangeException("Invalid value for ACSName", value, value.ToString());
				_aCSName = value;
			}
		}

		public virtual string ACSUrl
		{
			get {return _aCSUrl;}
			set
			{
				if (!(value == null || value.Length <= 300))
					throw new ArgumentOutOfRangeException("Invalid value for ACSUrl", value, value.ToString());
				_aCSUrl = value;
			}
		}

		public virtual IList<Article> Articles
		{
			get 
			{ 
				// After Articles is set to null, the next read returns a new empty list.
				if (_articlesIList == null)
				   {
					   _articlesIList = new List<Article>();
				   }
				return _articlesIList; 
			}
			set { _articlesIList = value;}
		}

		#endregion
	}
}
