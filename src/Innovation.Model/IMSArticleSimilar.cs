/*
 * Describes one scored pairing of two Article records, kept both as the integer ids
 * IMSArticleOneId and IMSArticleTwoId and as the Article objects themselves. It also holds a
 * double weighing and a keyword string capped at 100 characters. The two constructors fill either
 * the ids or the objects, never both, and no code here keeps an id in step with its object's
 * ArticleId.
 */
using System;
namespace Innovation.Model
{
	/// <summary>
	/// IMSArticleSimilar object for NHibernate mapped table 'IMS_ArticleSimilar'.
	/// </summary>
	public class IMSArticleSimilar
	{
		#region Member Variables
		
		/// <summary>
		/// Identity value that neither constructor sets, so it stays 0 until assigned.
		/// </summary>
		protected int _iMSArticleSimilarID;
		protected int _iMSArticleOneId;
		protected int _iMSArticleTwoId;
		protected double _iMSArticleSimilarWeighing;
		protected string _iMSArticleSimilarKeyword;
		protected Article _iMSArticleOneIdObj;
		protected Article _iMSArticleTwoIdObj;
        
		#endregion

		#region Constructors

		public IMSArticleSimilar() { }

		/// <summary>
		/// Fills the ids only; both Article references stay null, and the keyword is not
		/// length-checked here.
		/// </summary>
		public IMSArticleSimilar(int iMSArticleOneId, int iMSArticleTwoId, double iMSArticleSimilarWeighing, string iMSArticleSimilarKeyword  )
		{
			this._iMSArticleOneId = iMSArticleOneId; 
			this._iMSArticleTwoId = iMSArticleTwoId; 
			this._iMSArticleSimilarWeighing = iMSArticleSimilarWeighing; 
			this._iMSArticleSimilarKeyword = iMSArticleSimilarKeyword; 
		}
		
		
		
		/// <summary>
		/// Fills the Article objects only; IMSArticleOneId and IMSArticleTwoId stay 0 until set
		/// separately.
		/// </summary>
		public IMSArticleSimilar( double iMSArticleSimilarWeighing, string iMSArticleSimilarKeyword, Article iMSArticleOneIdObj, Article iMSArticleTwoIdObj )
		{
			this._iMSArticleSimilarWeighing = iMSArticleSimilarWeighing; 
			this._iMSArticleSimilarKeyword = iMSArticleSimilarKeyword; 
			this._iMSArticleOneIdObj = iMSArticleOneIdObj; 
			this._iMSArticleTwoIdObj = iMSArticleTwoIdObj; 
		}
		

		#endregion

		#region Public Properties

		public virtual int IMSArticleSimilarID
		{
            get {return _iMSArticleSimilarID;}
			set {_iMSArticleSimilarID = value; }
		}

		public virtual int IMSArticleOneId
		{
            get {return _iMSArticleOneId;}
			set {_iMSArticleOneId = value; }
		}

		public virtual int IMSArticleTwoId
		{
            get {return _iMSArticleTwoId;}
			set {_iMSArticleTwoId = value; }
		}

		/// <summary>
		/// The setter accepts any double, including negative values, without checking.
		/// </summary>
		public virtual double IMSArticleSimilarWeighing
		{
            get {return _iMSArticleSimilarWeighing;}
			set {_iMSArticleSimilarWeighing = value; }
		}

		public virtual string IMSArticleSimilarKeyword
		{
            get {return _iMSArticleSimilarKeyword;}
			set
			{
				// Null passes and 100 characters is accepted; 101 characters throws and leaves the
				// old keyword in place.
				if( value != null && value.Length > 100)
					throw new ArgumentOutOfRangeException("Invalid value for IMSArticleSimilarKeyword", value, value.ToString());

				_iMSArticleSimilarKeyword = value;
			}
		}

		public virtual Article IMS_ArticleOneIdObj
		{
			get {return _iMSArticleOneIdObj; }
			set { _iMSArticleOneIdObj = value; }
		}

		public virtual Article IMS_ArticleTwoIdObj
		{
			get {return _iMSArticleTwoIdObj; }
			set { _iMSArticleTwoIdObj = value; }
		}

		#endregion
	}
}
