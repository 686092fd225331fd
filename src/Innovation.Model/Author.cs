/*
 * Holds one author record: name, alias, work place and a set of IMS-prefixed strings, plus five
 * child lists. These lists link the author to AuthorArticle, IMSAuthorInstitution and
 * IMSAuthorKnowNode entries, and to IMSAuthorsLinked entries from either side. The constructor
 * copies its arguments directly into fields, while each string setter rejects values longer than
 * its limit, so only values assigned through properties are length-checked. All members are
 * virtual so a generated subclass can override them. The list getters create an empty list on
 * first read instead of returning null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Innovation.Model {
    /// <summary>
    /// Author object for NHibernate mapped table 'Author'.
    /// </summary>
    public class Author {
        #region Member Variables

        /// <summary>
        /// Identity value that the constructor does not set, so it stays 0 until assigned through
        /// AuthorId.
        /// </summary>
        protected int _authorId;
        protected string _authorName;
        protected string _alias;
        protected string _authorWorkPlace;
        protected string _iMSAuthorPost;
        protected string _iMSAuthorPosition;
        protected string _iMSAuthorAdress;
        protected string _iMSAuthorTel;
        protected string _iMSAuthorFac;
        protected string _iMSAuthorEmail;
        protected string _iMSAuthorPhoto;
        protected string _iMSAuthorBlog;
        protected string _iMSAuthorResearchField;
        protected string _iMSAuthorResume;
		/// <summary>
		/// All five list fields start null and are created lazily by their getters.
		/// </summary>
		protected IList<AuthorArticle> _authorArticlesIList;
		protected IList<IMSAuthorInstitution> _iMSAuthorIMSAuthorInstitutionsIList;
		protected IList<IMSAuthorKnowNode> _iMSAuthorIMSAuthorKnowNodesIList;
		/// <summary>
		/// Two IMSAuthorsLinked lists, one per side as named. This class neither fills them nor
		/// checks that an entry's IMS_AuthorOneIdObj or IMS_AuthorTwoIdObj is this author, so a
		/// link added on one author is not mirrored onto the other.
		/// </summary>
		protected IList<IMSAuthorsLinked> _iMSAuthorOneIdIMSAuthorsLinkedsIList;
		protected IList<IMSAuthorsLinked> _iMSAuthorTwoIdIMSAuthorsLinkedsIList;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves all fields at their defaults so values can be filled through the setters;
        /// NHibernate uses a parameterless constructor to instantiate entities.
        /// </summary>
        public Author() { }

        /// <summary>
        /// Assigns fields directly, skipping the setters' checks. For example, a 30-character
        /// iMSAuthorPost is stored here, although the IMSAuthorPost setter rejects anything over
        /// 20. AuthorId and the lists keep their defaults.
        /// </summary>
        public Author(string authorName, string alias, string authorWorkPlace, string iMSAuthorPost, string iMSAuthorPosition, string iMSAuthorAdress, string iMSAuthorTel, string iMSAuthorFac, string iMSAuthorEmail, string iMSAuthorPhoto, string iMSAuthorBlog, string iMSAuthorResearchField, string iMSAuthorResume  ) {
			this._authorName = authorName; 
			this._alias = alias; 
			this._authorWorkPlace = authorWorkPlace; 
			this._iMSAuthorPost = iMSAuthorPost; 
			this._iMSAuthorPosition = iMSAuthorPosition; 
			this._iMSAuthorAdress = iMSAuthorAdress; 
			this._iMSAuthorTel = iMSAuthorTel; 
			this._iMSAuthorFac = iMSAuthorFac; 
			this._iMSAuthorEmail = iMSAuthorEmail; 
			this._iMSAuthorPhoto = iMSAuthorPhoto; 
			this._iMSAuthorBlog = iMSAuthorBlog; 
			this._iMSAuthorResearchField = iMSAuthorResearchField; 
			this._iMSAuthorResume = iMSAuthorResume; 

        }
        #endregion

        #region Public Properties

        public virtual int AuthorId {
            get {return _authorId;}
            set {_authorId = value; }
        }

        public virtual string AuthorName {
            get {return _authorName;}
            set {
                // Null and empty strings pass, and exactly 100 characters is accepted. A
                // 101-character name throws ArgumentOutOfRangeException before assignment, so the
                // previous value is kept.
                if ( value != null && value.Length > 100) {
                    throw new ArgumentOutOfRangeException("Invalid value for AuthorName", value, value.ToString());
                }

                _authorName = value;
            }
        }

        public virtual string Alias {
            get {return _alias;}
            set {
                if ( value != null && value.Length > 100) {
                    throw new ArgumentOutOfRangeException("Invalid value for Alias", value, value.ToString());
                }

                _alias = value;
            }
        }

        public virtual string AuthorWorkPlace {
            get {return _authorWorkPlace;}
            set {
                // AuthorWorkPlace allows up to 1000 characters.
                if ( value != null && value.Length > 1000) {
                    throw new ArgumentOutOfRangeException("Invalid value for AuthorWorkPlace", value, value.ToString());
                }

                _authorWorkPlace = value;
            }
        }

        public virtual string IMSAuthorPost {
            get {return _iMSAuthorPost;}
            set {
                // IMSAuthorPost and IMSAuthorPosition have the tightest limit, 20 characters; a
                // 21-character value throws.
                if ( value != null && value.Length > 20) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorPost", value, value.ToString());
                }

                _iMSAuthorPost = value;
            }
        }

        public virtual string IMSAuthorPosition {
            get {return _iMSAuthorPosition;}
            set {
                if ( value != null && value.Length > 20) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorPosition", value, value.ToString());
                }

                _iMSAuthorPosition = value;
            }
        }

        public virtual string IMSAuthorAdress {
            get {return _iMSAuthorAdress;}
            set {
                if ( value != null && value.Length > 100) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorAdress", value, value.ToString());
                }

                _iMSAuthorAdress = value;
            }
        }

        public virtual string IMSAuthorTel {
            get {return _iMSAuthorTel;}
            set {
                // IMSAuthorTel, IMSAuthorFac, IMSAuthorEmail, IMSAuthorPhoto and IMSAuthorBlog are
                // each capped at 50 characters.
                if ( value != null && value.Length > 50) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorTel", value, value.ToString());
                }

                _iMSAuthorTel = value;
            }
        }

        public virtual string IMSAuthorFac {
            get {return _iMSAuthorFac;}
            set {
                if ( value != null && value.Length > 50) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorFac", value, value.ToString());
                }

                _iMSAuthorFac = value;
            }
        }

        public virtual string IMSAuthorEmail {
            get {return _iMSAuthorEmail;}
            set {
                if ( value != null && value.Length > 50) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorEmail", value, value.ToString());
                }

                _iMSAuthorEmail = value;
            }
        }

        public virtual string IMSAuthorPhoto {
            get {return _iMSAuthorPhoto;}
            set {
                if ( value != null && value.Length > 50) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorPhoto", value, value.ToString());
                }

                _iMSAuthorPhoto = value;
            }
        }

        public virtual string IMSAuthorBlog {
            get {return _iMSAuthorBlog;}
            set {
                if ( value != null && value.Length > 50) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorBlog", value, value.ToString());
                }

                _iMSAuthorBlog = value;
            }
        }

        public virtual string IMSAuthorResearchField {
            get {return _iMSAuthorResearchField;}
            set {
                // IMSAuthorResearchField allows up to 200 characters.
                if ( value != null && value.Length > 200) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorResearchField", value, value.ToString());
                }

                _iMSAuthorResearchField = value;
            }
        }

        public virtual string IMSAuthorResume {
            get {return _iMSAuthorResume;}
            set {
                // IMSAuthorResume allows up to 1000 characters, the same as AuthorWorkPlace.
                if ( value != null && value.Length > 1000) {
                    throw new ArgumentOutOfRangeException("Invalid value for IMSAuthorResume", value, value.ToString());
                }

                _iMSAuthorResume = value;
            }
        }

		public virtual IList<AuthorArticle> AuthorArticles
		{
            get
            {
                // The first read of a null list stores a new empty List, so repeated reads return
                // the same instance and additions persist on the object.
                if (_authorArticlesIList == null)
                {
                    _authorArticlesIList = new List<AuthorArticle>();
                }
                return _authorArticlesIList;
            }
			// The caller's list is stored by reference, and null is accepted; the next read then
			// replaces that null with an empty list.
			set { _authorArticlesIList = value; }
		}

		public virtual IList<IMSAuthorInstitution> IMS_AuthorIMS_AuthorInstitutions
		{
            get
            {
                if (_iMSAuthorIMSAuthorInstitutionsIList == null)
                {
                    _iMSAuthorIMSAuthorInstitutionsIList = new List<IMSAuthorInstitution>();
                }
                return _iMSAuthorIMSAuthorInstitutionsIList;
            }
			set { _iMSAuthorIMSAuthorInstitutionsIList = value; }
		}

		public virtual IList<IMSAuthorKnowNode> IMS_AuthorIMS_AuthorKnowNodes
		{
            get
            {
                if (_iMSAuthorIMSAuthorKnowNodesIList == null)
                {
                    _iMSAuthorIMSAuthorKnowNodesIList = new List<IMSAuthorKnowNode>();
                }
                return _iMSAuthorIMSAuthorKnowNodesIList;
            }
			set { _iMSAuthorIMSAuthorKnowNodesIList = value; }
		}

		/// <summary>
		/// Both IMSAuthorsLinked lists use the same lazy pattern and are independent of each other.
		/// </summary>
		public virtual IList<IMSAuthorsLinked> IMS_AuthorOneIdIMS_AuthorsLinkeds
		{
            get
            {
                if (_iMSAuthorOneIdIMSAuthorsLinkedsIList == null)
                {
                    _iMSAuthorOneIdIMSAuthorsLinkedsIList = new List<IMSAuthorsLinked>();
                }
                return _iMSAuthorOneIdIMSAuthorsLinkedsIList;
            }
			set { _iMSAuthorOneIdIMSAuthorsLinkedsIList = value; }
		}

		public virtual IList<IMSAuthorsLinked> IMS_AuthorTwoIdIMS_AuthorsLinkeds
		{
            get
            {
                if (_iMSAuthorTwoIdIMSAuthorsLinkedsIList == null)
                {
                    _iMSAuthorTwoIdIMSAuthorsLinkedsIList = new List<IMSAuthorsLinked>();
                }
                return _iMSAuthorTwoIdIMSAuthorsLinkedsIList;
            }
			set { _iMSAuthorTwoIdIMSAuthorsLinkedsIList = value; }
		}

        #endregion
    }
}
