/*
 * Builds an NHibernate configuration for PostgreSQL from a command-line, environment or default
 * connection string, brings the database schema up to date, then writes a linked set of entities
 * in one transaction and reads the article back through a second session to print it with its
 * source, authors and references.
 */
using System;
using System.Linq;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Tool.hbm2ddl;

namespace Innovation.Model.Example
{
	/// <summary>
	/// Saves an article with its source, authors and reference, then loads it in a new session and prints it.
	/// Usage: dotnet run --project example -- "connection string" (else INNOVATION_DB, else the tests' default).
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			// The first argument wins, then the INNOVATION_DB variable, and only if both are
			// absent is the local default used.
			string connectionString = args.Length > 0 ? args[0]
				: System.Environment.GetEnvironmentVariable("INNOVATION_DB") ?? "Host=localhost;Username=postgres;Password=postgres;Database=innovation";
			Configuration configuration = new Configuration().DataBaseIntegration(db =>
			{
				db.Dialect<PostgreSQL83Dialect>();
				db.Driver<NpgsqlDriver>();
				db.ConnectionString = connectionString;
			});
			configuration.AddAssembly(typeof(Article).Assembly);
			// The schema update runs before any session opens, so the tables exist when the saves
			// run; false keeps the script off the console and true applies it.
			new SchemaUpdate(configuration).Execute(false, true);

			using (ISessionFactory sessionFactory = configuration.BuildSessionFactory())
			{
				var source = new ArticleCollectSource(0, "CNKI", "http://www.cnki.net");
				var article = new Article { CArticleName = "Knowledge networks of innovation", ArticleCollectSourceObj = source };
				var first = new Author { AuthorName = "Li Ming" };
				var second = new Author { AuthorName = "Wang Fang" };
				var journal = new ReferenceArticleType("Journal");
				using (ISession session = sessionFactory.OpenSession())
				using (ITransaction transaction = session.BeginTransaction())
				{
					foreach (object entity in new object[] { source, article, first, second, journal,
						new AuthorArticle(0, article, first), new AuthorArticle(0, article, second),
						new ReferenceArticle("Open innovation", null, "Chesbrough", null, article, journal) })
						session.Save(entity);
					// Nothing is committed until every entity has been saved; leaving the block
					// early disposes the uncommitted transaction, which rolls it back.
					transaction.Commit();
				}

				// A fresh session has an empty first-level cache, so the load goes to the database
				// instead of returning the objects saved above.
				using (ISession session = sessionFactory.OpenSession())
				{
					Article loaded = session.Get<Article>(article.ArticleId);
					Console.WriteLine("Article:   " + loaded.CArticleName);
					Console.WriteLine("Source:    " + loaded.ArticleCollectSourceObj.ACSName + " (" + loaded.ArticleCollectSourceObj.ACSUrl + ")");
					// Names are sorted so the printed author order does not depend on the order
					// the rows come back in.
					Console.WriteLine("Authors:   " + string.Join(", ", loaded.AuthorArticles.Select(a => a.AuthorObj.AuthorName).OrderBy(n => n)));
					foreach (ReferenceArticle reference in loaded.ReferenceArticles)
						Console.WriteLine("Reference: " + reference.RAName + ", " + reference.RAAuthor + " (" + reference.ReferenceArticleTypeObj.RATName + ")");
				}
			}
		}
	}
}
