/*
 * Tests the repository cache. RLO through gamapirepositorycache caches an entry, and GET reads it
 * back without touching the database. gamclearcache empties the cache, and gamloadrepositorycache
 * fills it again from the tables. An unknown GUID fails with error 2 and leaves the id at 0.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class RepositoryCacheTests : GamDatabase
	{
		// A repository with one connection, its password kept as GAM keeps it (encrypted with the repository's key).
		string NewRepository(int id, string name)
		{
			string guid = Guid.NewGuid().ToString();
			new gamreturnrepositorykey(context).execute("", "4.0.9", "", "1", out string repKey);
			// The version and upgrade values in this row match those passed to
			// gamreturnrepositorykey, so repKey is this repository's key.
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName, RepVer, RepUpg) VALUES (" + id + ", '" + guid + "', '" + name + "', '4.0.9', '1')");
			Exec("INSERT INTO RepositoryConnection (RepId, RepConName, RepConUser, RepConPwd, RepConKey, RepConType, RepConLng) VALUES (" + id
				+ ", '" + name + "', 'admin', '" + Crypto.Encrypt64("secret", repKey) + "', '" + Crypto.GetEncryptionKey() + "', 'LAN', 'eng')");
			return guid;
		}

		/// <summary>
		/// Sets only the GUID and issues a GET. The errors show whether a cached entry was found.
		/// </summary>
		SdtCacheRepository Cached(string guid, out GXBaseCollection<SdtErrorSDT> errors)
		{
			var repository = new SdtCacheRepository(context) { gxTpr_Guid = guid };
			new gamapirepositorycache(context).execute("GET", ref repository, out errors);
			return repository;
		}

		[Fact]
		public void ClearCacheMakesTheNextLoadReadTheRepositoryAgain()
		{
			string guid = NewRepository(3, "sales");
			var repository = new SdtCacheRepository(context) { gxTpr_Guid = guid };
			new gamapirepositorycache(context).execute("RLO", ref repository, out var errors);
			Assert.Empty(errors);
			// Renames the repository in the database after caching. GET still returns sales, which
			// shows the value comes from the cache.
			Exec("UPDATE Repository SET RepName = 'sales2' WHERE RepId = 3");
			var cached = Cached(guid, out errors);
			Assert.Equal("sales", cached.gxTpr_Name);
			Assert.Equal("admin", ((SdtCacheConnectionSrv)cached.gxTpr_Connections.Item(1)).gxTpr_Username);

			new gamclearcache(context).execute(repository);
			Cached(guid, out errors);
			// After clearing, GET reports code 2. Reloading then reads the new name, sales2, and
			// id 3, and a later GET returns sales2.
			Assert.Equal(2L, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
			new gamloadrepositorycache(context).execute(guid, true, out repository, out errors);
			Assert.Equal("sales2", repository.gxTpr_Name);
			Assert.Equal(3, repository.gxTpr_Id);
			Assert.Equal("sales2", Cached(guid, out errors).gxTpr_Name);
		}

		[Fact]
		public void LoadingAnUnknownRepositoryGivesError2()
		{
			new gamloadrepositorycache(context).execute("no-such-guid", true, out var repository, out var errors);
			Assert.Equal(2L, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
			Assert.Equal(0, repository.gxTpr_Id);
		}
	}
}
