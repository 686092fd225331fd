using System;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Tool.hbm2ddl;

namespace Innovation.Model.Tests
{
	/// <summary>
	/// The PostgreSQL database of the tests: the schema made once from the library's mapping, and the session factory.
	/// </summary>
	public class Database : IDisposable
	{
		#region Member Variables

		/// <summary>
		/// The connection string where INNOVATION_DB is unset.
		/// </summary>
		public const string DefaultConnectionString = "Host=localhost;Username=postgres;Password=postgres;Database=innovation";

		protected ISessionFactory _sessionFactory;

		#endregion

		#region Constructors

		/// <summary>
		/// Drops and creates the schema of every mapped class, then builds the session factory.
		/// </summary>
		public Database()
		{
			Configuration configuration = new Configuration().DataBaseIntegration(db =>
			{
				db.Dialect<PostgreSQL83Dialect>();
				db.Driver<NpgsqlDriver>();
				// Only an unset INNOVATION_DB falls back to the default; an empty value is passed
				// on as it stands.
				db.ConnectionString = System.Environment.GetEnvironmentVariable("INNOVATION_DB") ?? DefaultConnectionString;
			});
			// Both the schema export and the session factory read the mappings from this
			// configuration, so they must be added before either of the next two steps.
			configuration.AddAssembly(typeof(Article).Assembly);
			// Drops and recreates every mapped table against the live database without printing
			// the script, so each run starts empty and loses the rows of the last one.
			new SchemaExport(configuration).Create(false, true);
			_sessionFactory = configuration.BuildSessionFactory();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Saves the entities, in their order, in one session and one transaction.
		/// </summary>
		public virtual void Save(params object[] entities)
		{
			// Entities are saved in the order given, and the tests list a referenced entity before
			// the ones that point at it.
			using (ISession session = _sessionFactory.OpenSession())
			using (ITransaction transaction = session.BeginTransaction())
			{
				foreach (object entity in entities)
					session.Save(entity);
				// Nothing is committed if a save throws, and disposing the uncommitted transaction
				// rolls it back.
				transaction.Commit();
			}
		}

		/// <summary>
		/// Opens a fresh session to load what was saved.
		/// </summary>
		public virtual ISession OpenSession()
		{
			// The caller owns and must dispose the session. Being fresh, it has no cached
			// instances, so Get reads from the database, not from the objects just saved.
			return _sessionFactory.OpenSession();
		}

		public void Dispose()
		{
			_sessionFactory.Dispose();
		}

		#endregion
	}
}
