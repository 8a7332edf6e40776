/*
 * Exercises the procedures that turn a repository connection into the connection file's XML, read
 * that file back, and migrate an older file into SysConnectionConfig. Each repository is inserted
 * with its connection row and an encrypted password. Tests that write connection.gam remove it and
 * clear the caches before and after, so no test sees another's file.
 */
using System;
using System.IO;
using GeneXus.Encryption;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class ConnectionFileTests : GamDatabase
	{
		// GAM's files are in the program's folder (no GAMFilesPath setting).
		static readonly string ConnectionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "connection.gam");

		string NewRepository(int id, string name)
		{
			string guid = Guid.NewGuid().ToString();
			// Derives the repository key from the same version and upgrade values written to the
			// row below, and uses it to encrypt the connection password.
			new gamreturnrepositorykey(context).execute("", "4.0.9", "", "1", out string repKey);
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName, RepVer, RepUpg) VALUES (" + id + ", '" + guid + "', '" + name + "', '4.0.9', '1')");
			// The connection user is the name plus "admin", so "crm" gives "crmadmin".
			Exec("INSERT INTO RepositoryConnection (RepId, RepConName, RepConUser, RepConPwd, RepConKey, RepConType, RepConLng) VALUES (" + id + ", '" + name + "', '"
				+ name + "admin', '" + Crypto.Encrypt64("secret", repKey) + "', '" + Crypto.GetEncryptionKey() + "', 'LAN', 'eng')");
			return guid;
		}

		// No connection file, nor what the caches keep of one, from another test.
		void NoConnectionFile()
		{
			File.Delete(ConnectionFile);
			new gamclearcache(context).execute(new SdtCacheRepository(context));
		}

		[Fact]
		public void RepositoryConnectionFileSavesTheConnectionAndItsXmlHoldsIt()
		{
			string guid = NewRepository(7, "shop");

			new gamrepositoryconnectionfile(context).execute(guid, "shop", out string xml, out bool isOK, out var errors);
			Assert.True(isOK);
			Assert.Empty(errors);
			// The procedure stores the connection under a generated key, which the XML must carry.
			string key = (string)Scalar("SELECT SysConnCfgKey FROM SysConnectionConfig WHERE SysConnCfgRep = '" + guid + "' AND SysConnCfgName = 'shop'");
			Assert.False(string.IsNullOrEmpty(key));
			Assert.Contains("<key>" + key.Trim() + "</key>", xml);
			Assert.Contains("<Repository>" + guid + "</Repository>", xml);
			Assert.Contains("<Name>shop</Name>", xml);
			// Regenerating the XML from that key alone yields the same text.
			new generateconnectiongamxml(context).execute(key, out string again);
			Assert.Equal(xml, again);

			// A second call finds the saved connection: same key, no new row.
			new gamrepositoryconnectionfile(context).execute(guid, "shop", out xml, out isOK, out errors);
			Assert.True(isOK);
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM SysConnectionConfig"));
		}

		[Fact]
		public void RepositoryConnectionFileOfAnUnknownConnectionGivesError30()
		{
			// A random GUID matches no repository, so no XML is produced and the first error has
			// code 30.
			new gamrepositoryconnectionfile(context).execute(Guid.NewGuid().ToString(), "none", out string xml, out bool isOK, out var errors);
			Assert.False(isOK);
			Assert.Equal("", xml);
			Assert.Equal(30L, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
		}

		[Fact]
		public void GetRepositoryConnectionTakesTheRepositoryOfTheConnectionFile()
		{
			NoConnectionFile();
			string guid = NewRepository(8, "crm");
			new gamrepositoryconnectionfile(context).execute(guid, "crm", out string xml, out bool isOK, out var errors);
			// The repository named in the file decides which one the next call picks: here
			// repository 8.
			File.WriteAllText(ConnectionFile, xml);
			try
			{
				var repository = new SdtCacheRepository(context);
				new gamgetrepositoryconnection(context).execute(ref repository, out var client, out errors);
				Assert.Empty(errors);
				Assert.Equal(8, repository.gxTpr_Id);
				Assert.Equal("crm", client.gxTpr_Name);
				Assert.Equal("crmadmin", client.gxTpr_Username);
				Assert.Equal(guid, client.gxTpr_Repository);
			}
			finally
			{
				NoConnectionFile();
			}
		}

		[Fact]
		public void MigrationTo405MovesTheConnectionsOfTheFileIntoSysConnectionConfig()
		{
			NoConnectionFile();
			string guid = NewRepository(9, "erp");
			// A hand-written file that names the connection and carries a user and password, which
			// the migration must turn into a saved connection and a key.
			File.WriteAllText(ConnectionFile, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<Connections><Connection><Repository>" + guid
				+ "</Repository><Name>erp</Name><UserName>u</UserName><UserPassword>p</UserPassword></Connection></Connections>");
			try
			{
				new migraconnectiongamfileto405(context).execute(out string key);
				Assert.False(string.IsNullOrEmpty(key));
				Assert.Equal("erp", Scalar("SELECT SysConnCfgName FROM SysConnectionConfig WHERE SysConnCfgKey = '" + key + "' AND SysConnCfgRep = '" + guid + "'"));
				// The key read back through getfileconnectionkey equals the one the migration
				// returned.
				new getfileconnectionkey(context).execute(out string fileKey);
				Assert.Equal(key, fileKey);

				// Run again on the migrated file: nothing new.
				new migraconnectiongamfileto405(context).execute(out string again);
				Assert.Equal(key, again);
				Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM SysConnectionConfig"));
			}
			finally
			{
				NoConnectionFile();
			}
		}
	}
}
