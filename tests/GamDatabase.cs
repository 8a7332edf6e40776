using System;
using System.IO;
using GeneXus.Application;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GeneXus.Security.API.Tests
{
	// Each test runs the program's code with a context on a new SQLite GAM database made from src/gam.sql.
	public abstract class GamDatabase : IDisposable
	{
		/// <summary>
		/// Every test shares this one file, which is why test parallelization is disabled for the
		/// assembly.
		/// </summary>
		protected static readonly string DbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gam-test.db");
		protected readonly GxContext context;

		protected GamDatabase()
		{
			// Deleted before the context is made, so a file left by an aborted run is never
			// reused.
			File.Delete(DbFile);
			context = new GxContext();
		}

		public void Dispose()
		{
			// The connections are closed before the file is deleted, so nothing still holds it.
			context.CloseConnections();
			File.Delete(DbFile);
		}

		// What the database holds now, read on a connection of the test's own.
		protected object Scalar(string sql)
		{
			// The program's pending work is committed first, since a separate connection sees only
			// committed rows.
			context.CommitDataStores("test");
			using (var connection = new SqliteConnection("Data Source=" + DbFile + ";Version=3;"))
			{
				connection.Open();
				using (var cmd = connection.CreateCommand())
				{
					cmd.CommandText = sql;
					return cmd.ExecuteScalar();
				}
			}
		}

		// Rows a test starts from (e.g. the parent rows of what it saves), written on the program's own connection.
		protected void Exec(string sql)
		{
			using (var cmd = ((GeneXus.Data.IGxDataStore)context.GetDataStore("GAM")).Connection.CreateCommand())
			{
				cmd.CommandText = sql;
				cmd.ExecuteNonQuery();
			}
			// Committed so that later reads, by the program or through Scalar, see these rows.
			context.CommitDataStores("test");
		}
	}
}
