/*
 * Holds one article record as plain mutable state. It has scalar values in protected fields, a
 * link to an ArticleCollectSource object, and five child lists covering author links, references,
 * classifications and the two sides of IMSArticleSimilar pairs. Data enters through either
 * constructor or through the property setters, but only the setters enforce the maximum string
 * lengths, so values passed to a constructor are stored unchecked. Every member is virtual, which
 * lets a runtime-generated subclass such as an NHibernate proxy override it. The list properties
 * create an empty list on first read, so they never hand back null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Innovation.Model {
    /// <summary>
    /// Article object for NHibernate mapped table 'Article'.
    /// </summary>
    public class Article {
        #region Member Variables

        /// <summary>
        /// Identity value that neither constructor sets, so it stays 0 until assigned through
        /// ArticleId.
        /// </summary>
        protected int _articleId;
        protected string _cArticleName;
        protected string _eArticleName;
        protected string _articleUrl;
        /// <summary>
        /// Filled only by the first constructor; the second constructor leaves it at 0.
        /// </summary>
        protected int _aCSId;
        protected string _journalCName;
        protected string _journalEName;
        protected string _volume;
        protected string _cKeyWord;
        protected string _eKeyWord;
        protected string _cAbstract;
        protected string _eAbstract;
        protected string _fund;
        protected string _dOI;
        protected string _classifyNum;
        protected string _jibiaoKeyWord;
        protected string _jibiaoClassifyNum;
        protected string _authorString;
        protected string _workPlaceString;
        protected string _firstAuthor;
        protected int _institutionId;
        protected string _eAuthorString;
        protected string _eWorkPlaceString;
        /// <summary>
        /// Stored as a short, and its setter applies no range check, so any short value is
        /// accepted.
        /// </summary>
        protected short _isChinese;
        /// <summary>
        /// Only the second constructor sets this reference; otherwise it is null until assigned
        /// through ArticleCollectSourceObj.
        /// </summary>
        protected ArticleCollectSource _articleCollectSourceObj;
		/// <summary>
		/// The child-list fields all start null; each matching getter replaces null with an empty
		/// List on first read.
		/// </summary>
		protected IList<AuthorArticle> _authorArticlesIList;
		protected IList<ReferenceArticle> _referenceArticlesIList;
		protected IList<IMSArticleClassification> _iMSArticleClassificationsIList;
		/// <summary>
		/// Two separate IMSArticleSimilar lists, one for each side as named. This class neither
		/// fills them nor checks that an entry's IMS_ArticleOneIdObj or IMS_ArticleTwoIdObj
		/// actually refers to this article.
		/// </summary>
		protected IList<IMSArticleSimilar> _iMSArticleOneIdIMSArticleSimilarsIList;
		protected IList<IMSArticleSimilar> _iMSArticleTwoIdIMSArticleSimilarsIList;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field at its default (0 or null) so values can be filled through the
        /// setters afterwards; NHibernate uses a parameterless constructor to instantiate entities.
        /// </summary>
        public Article() { }

        /// <summary>
        /// Copies each argument straight into its field without the setters' length checks. For
        /// example, a 250-character cArticleName is stored here but would throw if assigned through
        /// CArticleName. ArticleId, the ArticleCollectSource reference and the lists stay at their
        /// defaults.
        /// </summary>
        public Article(string cArticleName, string eArticleName, string articleUrl, int aCSId, string journalCName, string journalEName, string volume, string cKeyWord, string eKeyWord, string cAbstract, string eAbstract, string fund, string dOI, string classifyNum, string jibiaoKeyWord, string jibiaoClassifyNum, string authorString, string workPlaceString, string firstAuthor, int institutionId, string eAuthorString, string eWorkPlaceString, short isChinese  ) {
			this._cArticleName = cArticleName; 
			this._eArticleName = eArticleName; 
			this._articleUrl = articleUrl; 
			this._aCSId = aCSId; 
			this._journalCName = journalCName; 
			this._journalEName = journalEName; 
			this._volume = volume; 
			this._cKeyWord = cKeyWord; 
			this._eKeyWord = eKeyWord; 
			this._cAbstract = cAbstract; 
			this._eAbstract = eAbstract; 
			this._fund = fund; 
			this._dOI = dOI; 
			this._classifyNum = classifyNum; 
			this._jibiaoKeyWord = jibiaoKeyWord; 
			this._jibiaoClassifyNum = jibiaoClassifyNum; 
			this._authorString = authorString; 
			this._workPlaceString = workPlaceString; 
			this._firstAuthor = firstAuthor; 
			this._institutionId = institutionId; 
			this._eAuthorString = eAuthorString; 
			this._eWorkPlaceString = eWorkPlaceString; 
			this._isChinese = isChinese;

        }



        /// <summary>
        /// Matches the first constructor except that it takes the ArticleCollectSource object
        /// instead of aCSId, so _aCSId stays 0. The arguments again bypass every length check.
        /// </summary>
        public Article(
			string cArticleName,
			string eArticleName,
			string articleUrl,
			string journalCName,
			string journalEName,
			string volume,
			string cKeyWord,
			string eKeyWord,
			string cAbstract,
			string eAbstract,
			string fund,
			string dOI,
			string classifyNum,
			string jibiaoKeyWord,
			string jibiaoClassifyNum,
			string authorString,
			string workPlaceString,
			string firstAuthor,
			int institutionId,
			string eAuthorString,
			string eWorkPlaceString,
			short isChinese,
			ArticleCollectSource articleCollectSourceObj ) {
			this._cArticleName = cArticleName; 
			this._eArticleName = eArticleName; 
			this._articleUrl = articleUrl; 
			this._journalCName = journalCName; 
			this._journalEName = journalEName; 
			this._volume = volume; 
			this._cKeyWord = cKeyWord; 
			this._eKeyWord = eKeyWord; 
			this._cAbstract = cAbstract; 
			this._eAbstract = eAbstract; 
			this._fund = fund; 
			this._dOI = dOI; 
			this._classifyNum = classifyNum; 
			this._jibiaoKeyWord = jibiaoKeyWord; 
			this._jibiaoClassifyNum = jibiaoClassifyNum; 
			this._authorString = authorString; 
			this._workPlaceString = workPlaceString; 
			this._firstAuthor = firstAuthor; 
			this._institutionId = institutionId; 
			this._eAuthorString = eAuthorString; 
			this._eWorkPlaceString = eWorkPlaceString; 
			this._isChinese = isChinese; 
			this._articleCollectSourceObj = articleCollectSourceObj; 
        }


        #endregion

        #region Public Properties

        public virtual int ArticleId {
            get {return _articleId;}
            set {_articleId = value; }
        }

        public virtual string CArticleName {
            get {return _cArticleName;}
            set {
                // Null passes the check and clears the field, and an empty string is accepted.
                // Only lengths above 200 throw: a 200-character name is stored, while 201
                // characters raise ArgumentOutOfRangeException before the assignment, leaving the
                // previous value in place.
                if ( value != null && value.Length > 200) {
                    throw new ArgumentOutOfRangeException("Invalid value for CArticleName", value, value.ToString());
                }

                _cArticleName = value;
            }
        }

        public virtual string EArticleName {
            get {return _eArticleName;}
            set {
                if ( value != null && value.Length > 200) {
                    throw new ArgumentOutOfRangeException("Invalid value for EArticleName", value, value.ToString());
                }

                _eArticleName = value;
            }
        }

        public virtual string ArticleUrl {
            get {return _articleUrl;}
            set {
                // ArticleUrl allows up to 300 characters, more than the 200 allowed for the names.
                if ( value != null && value.Length > 300) {
                    throw new ArgumentOutOfRangeException("Invalid value for ArticleUrl", value, value.ToString());
                }

                _articleUrl = value;
            }
        }

        public virtual int ACSId {
            get {return _aCSId;}
            set {_aCSId = value; }
        }

        public virtual string JournalCName {
            get {return _journalCName;}
            set {
                if ( value != null && value.Length > 200) {
                    throw new ArgumentOutOfRangeException("Invalid value for JournalCName", value, value.ToString());
                }

                _journalCName = value;
            }
        }

        public virtual string JournalEName {
            get {return _journalEName;}
            set {
                if ( value != null && value.Length > 200) {
                    throw new ArgumentOutOfRangeException("Invalid value for JournalEName", value, value.ToString());
                }

                _journalEName = value;
            }
        }

        public virtual string Volume {
            get {return _volume;}
            set {
                // Volume is capped at 50 characters; a 51-character value throws.
                if ( value != null && value.Length > 50) {
                    throw new ArgumentOutOfRangeException("Invalid value for Volume", value, value.ToString());
                }

                _volume = value;
            }
        }

        public virtual string CKeyWord {
            get {return _cKeyWord;}
            set {
                // CKeyWord and EKeyWord share an 800-character limit.
                if ( value != null && value.Length > 800) {
                    throw new ArgumentOutOfRangeException("Invalid value for CKeyWord", value, value.ToString());
                }

                _cKeyWord = value;
            }
        }

        public virtual string EKeyWord {
            get {return _eKeyWord;}
            set {
                if ( value != null && value.Length > 800) {
                    throw new ArgumentOutOfRangeException("Invalid value for EKeyWord", value, value.ToString());
                }

                _eKeyWord = value;
            }
        }

        public virtual string CAbstract {
            get {return _cAbstract;}
            set {
                // The abstracts have the largest limit in this class, 8000 characters; an
                // 8001-character value throws and the field keeps its old value.
                if ( value != null && value.Length > 8000) {
                    throw new ArgumentOutOfRangeException("Invalid value for CAbstract", value, value.ToString());
                }

                _cAbstract = value;
            }
        }

        public virtual string EAbstract {
            get {return _eAbstract;}
            set {
                if ( value != null && value.Length > 8000) {
                    throw new ArgumentOutOfRangeException("Invalid value for EAbstract", value, value.ToString());
                }

                _eAbstract = value;
            }
        }

        public virtual string Fund {
            get {return _fund;}
            set {
                if ( value != null && value.Length > 800) {
                    throw new ArgumentOutOfRangeException("Invalid value for Fund", value, value.ToString());
                }

                _fund = value;
            }
        }

        public virtual string DOI {
            get {return _dOI;}
            set {
                // DOI is capped at 100 characters.
                if ( value != null && value.Length > 100) {
                    throw new ArgumentOutOfRangeException("Invalid value for DOI", value, value.ToString());
                }

                _dOI = value;
            }
        }

        public virtual string ClassifyNum {
            get {return _classifyNum;}
            set {
                if ( value != null && value.Length > 50) {
                    throw new ArgumentOutOfRangeException("Invalid value for ClassifyNum", value, value.ToString());
                }

                _classifyNum = value;
            }
        }

        public virtual string JibiaoKeyWord {
            get {return _jibiaoKeyWord;}
            set {
                // JibiaoKeyWord allows 2000 characters, well above the 800 allowed for CKeyWord
                // and EKeyWord.
                if ( value != null && value.Length > 2000) {
                    throw new ArgumentOutOfRangeException("Invalid value for JibiaoKeyWord", value, value.ToString());
                }

                _jibiaoKeyWord = value;
            }
        }

        public virtual string JibiaoClassifyNum {
            get {return _jibiaoClassifyNum;}
            set {
                // JibiaoClassifyNum shares ClassifyNum's 50-character cap.
                if ( value != null && value.Length > 50) {
                    throw new ArgumentOutOfRangeException("Invalid value for JibiaoClassifyNum", value, value.ToString());
                }

                _jibiaoClassifyNum = value;
            }
        }

        public virtual string AuthorString {
            get {return _authorString;}
            set {
                // AuthorString is capped at 600 while EAuthorString allows 2000, so a value that
                // fits one property may not fit the other.
                if ( value != null && value.Length > 600) {
                    throw new ArgumentOutOfRangeException("Invalid value for AuthorString", value, value.ToString());
                }

                _authorString = value;
            }
        }

        public virtual string WorkPlaceString {
            get {return _workPlaceString;}
            set {
                // WorkPlaceString is capped at 1500 while EWorkPlaceString allows 2000.
                if ( value != null && value.Length > 1500) {
                    throw new ArgumentOutOfRangeException("Invalid value for WorkPlaceString", value, value.ToString());
                }

                _workPlaceString = value;
            }
        }

        public virtual string FirstAuthor {
            get {return _firstAuthor;}
            set {
                // FirstAuthor is capped at 50 characters, far below AuthorString's 600.
                if ( value != null && value.Length > 50) {
                    throw new ArgumentOutOfRangeException("Invalid value for FirstAuthor", value, value.ToString());
                }

                _firstAuthor = value;
            }
        }

        public virtual int InstitutionId {
            get {return _institutionId;}
            set {_institutionId = value; }
        }

        public virtual string EAuthorString {
            get {return _eAuthorString;}
            set {
                if ( value != null && value.Length > 2000) {
                    throw new ArgumentOutOfRangeException("Invalid value for EAuthorString", value, value.ToString());
                }

                _eAuthorString = value;
            }
        }

        public virtual string EWorkPlaceString {
            get {return _eWorkPlaceString;}
            set {
                if ( value != null && value.Length > 2000) {
                    throw new ArgumentOutOfRangeException("Invalid value for EWorkPlaceString", value, value.ToString());
                }

                _eWorkPlaceString = value;
            }
        }

        /// <summary>
        /// The setter accepts any short without checking it.
        /// </summary>
        public virtual short IsChinese {
            get {return _isChinese;}
            set {_isChinese = value; }
        }

        /// <summary>
        /// Plain reference assignment; setting it does not change ACSId, and setting ACSId does not
        /// change it.
        /// </summary>
        public virtual ArticleCollectSource ArticleCollectSourceObj {
            get {return _articleCollectSourceObj; }
            set { _articleCollectSourceObj = value; }
        }

		public virtual IList<AuthorArticle> AuthorArticles
		{
            get
            {
                // On the first read of a null list this stores a new empty List, so later reads
                // return that same instance and any items added to it are kept.
                if (_authorArticlesIList == null)
                {
                    _authorArticlesIList = new List<AuthorArticle>();
                }
                return _authorArticlesIList;
            }
			// Stores the caller's list reference as given, including null; a null is replaced by a
			// fresh empty list on the next read.
			set { _authorArticlesIList = value; }
		}

		public virtual IList<ReferenceArticle> ReferenceArticles
		{
            get
            {
                if (_referenceArticlesIList == null)
                {
                    _referenceArticlesIList = new List<ReferenceArticle>();
                }
                return _referenceArticlesIList;
            }
			set { _referenceArticlesIList = value; }
		}

		public virtual IList<IMSArticleClassification> IMS_ArticleClassifications
		{
            get
            {
                if (_iMSArticleClassificationsIList == null)
                {
                    _iMSArticleClassificationsIList = new List<IMSArticleClassification>();
                }
                return _iMSArticleClassificationsIList;
            }
			set { _iMSArticleClassificationsIList = value; }
		}

		/// <summary>
		/// Both similarity lists follow the same lazy pattern. Adding a pair to one article's list
		/// does not add it to the other article's list for the opposite side.
		/// </summary>
		public virtual IList<IMSArticleSimilar> IMS_ArticleOneIdIMS_ArticleSimilars
		{
            get
            {
                if (_iMSArticleOneIdIMSArticleSimilarsIList == null)
                {
                    _iMSArticleOneIdIMSArticleSimilarsIList = new List<IMSArticleSimilar>();
                }
                return _iMSArticleOneIdIMSArticleSimilarsIList;
            }
			set { _iMSArticleOneIdIMSArticleSimilarsIList = value; }
		}

		public virtual IList<IMSArticleSimilar> IMS_ArticleTwoIdIMS_ArticleSimilars
		{
            get
            {
                if (_iMSArticleTwoIdIMSArticleSimilarsIList == null)
                {
                    _iMSArticleTwoIdIMSArticleSimilarsIList = new List<IMSArticleSimilar>();
                }
                return _iMSArticleTwoIdIMSArticleSimilarsIList;
            }
			set { _iMSArticleTwoIdIMSArticleSimilarsIList = value; }
		}

        #endregion
    }
}
