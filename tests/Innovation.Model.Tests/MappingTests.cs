/*
 * These tests check the NHibernate mapping of the model by saving small object graphs and loading
 * them back, one link type per test. Every test shares one Database through xUnit's class fixture,
 * so the schema is created once and rows from earlier tests stay in place. Each test saves through
 * Database.Save, then reads the identifiers the saved objects now hold and loads them in a fresh
 * session, so the assertions see what came back from PostgreSQL rather than the objects still in
 * memory. Assert.Single still holds on shared tables because each test links only objects it
 * created itself.
 */
using System.Linq;
using NHibernate;
using Xunit;

namespace Innovation.Model.Tests
{
	/// <summary>
	/// Each job of the mapping: saved in one session, loaded in a fresh one, with both sides of each link.
	/// </summary>
	public class MappingTests : IClassFixture<Database>
	{
		#region Member Variables

		/// <summary>
		/// The fixture xUnit hands to the constructor; the same instance serves every test in the
		/// class and is disposed after the last one.
		/// </summary>
		protected Database _database;

		#endregion

		#region Constructors

		/// <summary>
		/// xUnit builds a new MappingTests for each test but passes the same Database every time,
		/// so nothing here may hold per-test state beyond what the test makes.
		/// </summary>
		public MappingTests(Database database)
		{
			_database = database;
		}

		#endregion

		#region Tests

		[Fact]
		public void ArticleWithItsCollectSource()
		{
			var source = new ArticleCollectSource(0, "CNKI", "http://www.cnki.net");
			// The 8000-character abstract checks that a long text column round-trips unchanged.
			var article = new Article { CArticleName = "Innovation networks", CAbstract = new string('a', 8000), InstitutionId = 7, IsChinese = 1, ArticleCollectSourceObj = source };
			// The source comes before the article in the argument list, and Save stores them in
			// that order within one transaction.
			_database.Save(source, article);

			using (ISession session = _database.OpenSession())
			{
				// The session is new, so its identity map is empty and this Get must read the row
				// back rather than return the instance saved above.
				Article loaded = session.Get<Article>(article.ArticleId);
				Assert.Equal("Innovation networks", loaded.CArticleName);
				Assert.Equal(article.CAbstract, loaded.CAbstract);
				Assert.Equal(7, loaded.InstitutionId);
				Assert.Equal(1, loaded.IsChinese);
				Assert.Equal(source.ACSId, loaded.ACSId);
				Assert.Equal("http://www.cnki.net", loaded.ArticleCollectSourceObj.ACSUrl);
				// Assert.Same holds because one session maps a row to one instance: the article
				// reached through its source's Articles collection is the very object loaded
				// above.
				Assert.Same(loaded, Assert.Single(loaded.ArticleCollectSourceObj.Articles));
			}
		}

		[Fact]
		public void AuthorshipLinksAnArticleWithTwoAuthors()
		{
			var article = new Article { CArticleName = "Co-authored" };
			var first = new Author { AuthorName = "Li" };
			var second = new Author { AuthorName = "Wang" };
			// The two authorships are saved after the article and both authors they point to.
			_database.Save(article, first, second, new AuthorArticle(0, article, first), new AuthorArticle(1, article, second));

			using (ISession session = _database.OpenSession())
			{
				Article loaded = session.Get<Article>(article.ArticleId);
				// Ordering by Error is expected to give Li then Wang, matching the 0 and 1 passed
				// as the first constructor argument above; the collection itself promises no
				// order.
				AuthorArticle[] authorships = loaded.AuthorArticles.OrderBy(a => a.Error).ToArray();
				Assert.Equal(new[] { "Li", "Wang" }, authorships.Select(a => a.AuthorObj.AuthorName));
				Assert.Equal(new[] { first.AuthorId, second.AuthorId }, authorships.Select(a => a.AuthorId));
				Assert.All(authorships, a => Assert.Equal(article.ArticleId, a.ArticleId));
				// The author side is checked too: the second author's collection holds one
				// authorship, and its article is the same instance as loaded.
				AuthorArticle authorship = Assert.Single(session.Get<Author>(second.AuthorId).AuthorArticles);
				Assert.Same(loaded, authorship.ArticleObj);
			}
		}

		[Fact]
		public void ReferencesOfAnArticleWithTheirType()
		{
			var article = new Article { CArticleName = "Citing" };
			var journal = new ReferenceArticleType("Journal");
			var book = new ReferenceArticleType("Book");
			// The first reference has null URL and year, so nullable columns are saved as null.
			_database.Save(article, journal, book,
				new ReferenceArticle("On innovation", null, "Schumpeter", null, article, book),
				new ReferenceArticle("Open innovation", "http://example.org/oi", "Chesbrough", "2003", article, journal));

			using (ISession session = _database.OpenSession())
			{
				Article loaded = session.Get<Article>(article.ArticleId);
				// Ordering by name puts "On innovation" before "Open innovation" ('n' sorts before
				// 'p'), so references[0] is the book and references[1] the journal carrying the
				// URL.
				ReferenceArticle[] references = loaded.ReferenceArticles.OrderBy(r => r.RAName).ToArray();
				Assert.Equal(new[] { "Book", "Journal" }, references.Select(r => r.ReferenceArticleTypeObj.RATName));
				Assert.Equal(new[] { book.RATId, journal.RATId }, references.Select(r => r.RATId));
				Assert.All(references, r => Assert.Equal(article.ArticleId, r.ArticleId));
				Assert.Equal("http://example.org/oi", references[1].RAUrl);
				ReferenceArticle reference = Assert.Single(session.Get<ReferenceArticleType>(journal.RATId).ReferenceArticles);
				Assert.Same(loaded, reference.ArticleObj);
			}
		}

		[Fact]
		public void ClassificationOfAnArticleAndOfALibrary()
		{
			var article = new Article { CArticleName = "Classified" };
			var parent = new IMSLibrayClassification("T", "Industrial technology", 0);
			// The parent is saved on its own first because the child below needs its
			// IMSLibrayClassificationID, which is only read after saving.
			_database.Save(article, parent, new IMSArticleClassification("CLC", "T-0", "Theory", 2, 0.75, article));
			var child = new IMSLibrayClassification("TP3", "Computing", parent.IMSLibrayClassificationID);
			_database.Save(child);

			using (ISession session = _database.OpenSession())
			{
				IMSArticleClassification classification = Assert.Single(session.Get<Article>(article.ArticleId).IMS_ArticleClassifications);
				// The five stored fields are compared in one tuple, with 0.75 checking that the
				// weight round-trips as a double.
				Assert.Equal(("CLC", "T-0", "Theory", 2, 0.75), (classification.IMSKnowTreeName, classification.IMSKnowNodeSerial, classification.IMSKnowNodeName, classification.IMSSorted, classification.IMSArticleWeight));
				Assert.Equal(article.ArticleId, classification.ArticleId);
				Assert.Equal(article.ArticleId, classification.ArticleObj.ArticleId);
				IMSLibrayClassification loaded = session.Get<IMSLibrayClassification>(child.IMSLibrayClassificationID);
				Assert.Equal("TP3", loaded.IMSLibrayClassificationCode);
				// The parent is held as a plain identifier, not an object, so a second Get loads
				// it to reach its name.
				Assert.Equal("Industrial technology", session.Get<IMSLibrayClassification>(loaded.IMSLibrayClassificationParent).IMSLibrayClassificationName);
			}
		}

		[Fact]
		public void SimilarityOfTwoArticlesSeenFromEach()
		{
			var one = new Article { CArticleName = "One" };
			var two = new Article { CArticleName = "Two" };
			// One similarity row links the two articles, with one as the first side and two as the
			// second.
			_database.Save(one, two, new IMSArticleSimilar(0.9, "innovation", one, two));

			using (ISession session = _database.OpenSession())
			{
				Article loadedOne = session.Get<Article>(one.ArticleId);
				Article loadedTwo = session.Get<Article>(two.ArticleId);
				// Each article sees the row only through the collection for the side it fills: one
				// through its first-side collection, two through its second-side one; the other
				// two collections stay empty.
				IMSArticleSimilar similar = Assert.Single(loadedOne.IMS_ArticleOneIdIMS_ArticleSimilars);
				Assert.Same(similar, Assert.Single(loadedTwo.IMS_ArticleTwoIdIMS_ArticleSimilars));
				Assert.Empty(loadedOne.IMS_ArticleTwoIdIMS_ArticleSimilars);
				Assert.Empty(loadedTwo.IMS_ArticleOneIdIMS_ArticleSimilars);
				Assert.Equal((0.9, "innovation"), (similar.IMSArticleSimilarWeighing, similar.IMSArticleSimilarKeyword));
				Assert.Equal((one.ArticleId, two.ArticleId), (similar.IMSArticleOneId, similar.IMSArticleTwoId));
				Assert.Same(loadedTwo, similar.IMS_ArticleTwoIdObj);
			}
		}

		[Fact]
		public void AuthorNetworkOfLinksAndKnowNodes()
		{
			var one = new Author { AuthorName = "Zhang" };
			var two = new Author { AuthorName = "Zhao" };
			var relation = new IMSAuthorRelation("Co-author");
			_database.Save(one, two, relation,
				new IMSAuthorsLinked(3, "management", one, two, relation),
				new IMSAuthorKnowNode("CLC", "F2", "Management", 0.5, one));

			using (ISession session = _database.OpenSession())
			{
				Author loadedOne = session.Get<Author>(one.AuthorId);
				IMSAuthorsLinked link = Assert.Single(loadedOne.IMS_AuthorOneIdIMS_AuthorsLinkeds);
				Assert.Same(link, Assert.Single(session.Get<Author>(two.AuthorId).IMS_AuthorTwoIdIMS_AuthorsLinkeds));
				Assert.Same(link, Assert.Single(session.Get<IMSAuthorRelation>(relation.IMSAuthorRelationID).IMS_AuthorsLinkeds));
				// The weight is compared as 3.0 because the property holds a double; the int 3
				// given to the constructor must come back as that value.
				Assert.Equal((3.0, "management"), (link.IMSAuthorsLinkedWeight, link.IMSAuthorsDomain));
				Assert.Equal((one.AuthorId, two.AuthorId, relation.IMSAuthorRelationID), (link.IMSAuthorOneId, link.IMSAuthorTwoId, link.IMSAuthorRelationID));
				Assert.Equal(("Zhao", "Co-author"), (link.IMS_AuthorTwoIdObj.AuthorName, link.IMSAuthorRelationObj.IMSAuthorRelationName));
				// The know node hangs off the first author only, and its back-reference must be
				// the same loaded instance.
				IMSAuthorKnowNode node = Assert.Single(loadedOne.IMS_AuthorIMS_AuthorKnowNodes);
				Assert.Equal(("F2", "Management", 0.5), (node.IMSKnowNodeSerial, node.IMSKnowNodeName, node.IMSKnowNodeWeight));
				Assert.Equal(one.AuthorId, node.IMSAuthorID);
				Assert.Same(loadedOne, node.IMS_AuthorObj);
			}
		}

		[Fact]
		public void InstitutionsWithDepartsAuthorsKnowNodesAndLinks()
		{
			var institution = new IMSInstitution("Tsinghua University", "University", "Beijing", "100084", "010-62782114");
			var other = new IMSInstitution { IMSInstitutionName = "Peking University" };
			var depart = new IMSInstitutionDepart("Economics", institution);
			var author = new Author { AuthorName = "Chen" };
			var relation = new IMSInstitutionRelation("Partner");
			_database.Save(institution, other, depart, author, relation,
				new IMSInstitutionKnowNode("CLC", "G3", "Science", 0.25, institution),
				new IMSInstitutionsLinked(2, "research", institution, relation, other));
			// The membership is saved in a second call because it takes
			// depart.IMSInstitutionDepartID, which is only read after the first Save.
			_database.Save(new IMSAuthorInstitution(depart.IMSInstitutionDepartID, author, institution));

			using (ISession session = _database.OpenSession())
			{
				IMSInstitution loaded = session.Get<IMSInstitution>(institution.IMSInstitutionID);
				Assert.Equal(("University", "100084"), (loaded.IMSInstitutionType, loaded.IMSInstitutionPost));
				IMSInstitutionDepart loadedDepart = Assert.Single(loaded.IMS_InstitutionDeparts);
				Assert.Equal(("Economics", institution.IMSInstitutionID), (loadedDepart.InstitutionDepartName, loadedDepart.IMSInstitutionID));
				Assert.Same(loaded, loadedDepart.IMSInstitutionObj);
				IMSAuthorInstitution membership = Assert.Single(loaded.IMS_AuthorInstitutions);
				// The membership must be the same instance whether reached from the institution or
				// from the author, which shows both collections map the same row.
				Assert.Same(membership, Assert.Single(session.Get<Author>(author.AuthorId).IMS_AuthorIMS_AuthorInstitutions));
				Assert.Equal((author.AuthorId, institution.IMSInstitutionID, depart.IMSInstitutionDepartID), (membership.IMSAuthorID, membership.IMSInstitutionID, membership.IMSInstitutionDepartID));
				Assert.Equal("Chen", membership.IMS_AuthorObj.AuthorName);
				Assert.Same(loaded, membership.IMSInstitutionObj);
				IMSInstitutionKnowNode node = Assert.Single(loaded.IMS_InstitutionIdIMS_InstitutionKnowNodes);
				Assert.Equal(("G3", 0.25, institution.IMSInstitutionID), (node.IMSKnowNodeSerial, node.IMSKnowNodeWeight, node.IMSInstitutionId));
				Assert.Same(loaded, node.IMS_InstitutionIdObj);
				IMSInstitutionsLinked link = Assert.Single(loaded.IMS_InstitutionOneIMS_InstitutionsLinkeds);
				// The institutions link is checked from all three ends, the first institution, the
				// second one and the relation, and each must yield the same instance.
				Assert.Same(link, Assert.Single(session.Get<IMSInstitution>(other.IMSInstitutionID).IMS_InstitutionTwoIMS_InstitutionsLinkeds));
				Assert.Same(link, Assert.Single(session.Get<IMSInstitutionRelation>(relation.IMSInstitutionRelationID).IMS_OrganizationRelationIMS_InstitutionsLinkeds));
				Assert.Equal((2.0, "research"), (link.IMSOrganizationsLinkedWeight, link.IMSOrganizationsDomain));
				Assert.Equal((institution.IMSInstitutionID, other.IMSInstitutionID, relation.IMSInstitutionRelationID), (link.IMSInstitutionOneID, link.IMSInstitutionTwoID, link.IMSOrganizationRelationID));
				Assert.Equal(("Peking University", "Partner"), (link.IMS_InstitutionTwoObj.IMSInstitutionName, link.IMS_OrganizationRelationObj.IMSInstitutionRelationName));
			}
		}

		#endregion
	}
}
