/*
 * Tests two procedures against rows the test inserts itself. The first validates a connection to a
 * repository whose connection password is encrypted with the repository key. The second creates an
 * application's default environment and advances its numerator.
 */
using System;
using GeneXus.Encryption;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class JoinedClassTests : GamDatabase
	{
		[Fact]
		public void ValidConnectionAcceptsTheRepositorysOwnConnectionAndRefusesAWrongPassword()
		{
			string guid = Guid.NewGuid().ToString();
			// The key is derived from the same version and upgrade values that the Repository row
			// stores, so the password encrypted with it belongs to this repository.
			new gamreturnrepositorykey(context).execute("", "4.0.9", "", "1", out string repKey);
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName, RepVer, RepUpg) VALUES (2, '" + guid + "', 'sales', '4.0.9', '1')");
			Exec("INSERT INTO RepositoryConnection (RepId, RepConName, RepConUser, RepConPwd, RepConKey, RepConType, RepConLng) VALUES (2, 'sales', 'admin', '"
				+ Crypto.Encrypt64("secret", repKey) + "', '" + Crypto.GetEncryptionKey() + "', 'LAN', 'eng')");
			// Loads the repository into the cache, and validation then checks connections against
			// this cached copy.
			new gamloadrepositorycache(context).execute(guid, false, out SdtCacheRepository repository, out GXBaseCollection<SdtErrorSDT> errors);

			var connection = new SdtConnection(context) { gxTpr_Repository = guid, gxTpr_Username = "admin", gxTpr_Userpassword = "secret" };
			// With the right password there are no errors, and the connection's Name is filled
			// from the repository connection, which is sales.
			new gam_gxdevenv_validconnection(context).execute(repository, ref connection, out errors);
			Assert.Empty(errors);
			Assert.Equal("sales", connection.gxTpr_Name);

			connection = new SdtConnection(context) { gxTpr_Repository = guid, gxTpr_Username = "admin", gxTpr_Userpassword = "wrong" };
			// A wrong password gives error code 33 as the first error.
			new gam_gxdevenv_validconnection(context).execute(repository, ref connection, out errors);
			Assert.Equal(33L, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
		}

		[Fact]
		public void CreateDefaultEnvironmentGivesANewApplicationItsEnvironmentAndNumbersIt()
		{
			// The AppEnv numerator starts at 0. Creating the default environment must move it to 1
			// and store environment 1 with the given host and name and a nonempty GUID.
			Exec("INSERT INTO ApplicationNum (RepId, AppId, AppNumId, AppNumLast) VALUES (1, 5, 'AppEnv', 0)");
			var application = new SdtApplicationSDT(context) { gxTpr_Id = 5 };
			application.gxTpr_Environment.gxTpr_Name = "Default";
			application.gxTpr_Environment.gxTpr_Host = "apphost";
			application.gxTpr_Environment.gxTpr_Virtualdirectory = "app";
			new gamapplicationcreatedefaultenvironment(context).execute(new SdtCacheRepository(context), 1, application, "admin-guid");
			Assert.Equal("apphost", Scalar("SELECT AppEnvSrvHost FROM AppEnvironment WHERE RepId = 1 AND AppId = 5 AND AppEnvId = 1"));
			Assert.Equal("Default", Scalar("SELECT AppEnvName FROM AppEnvironment WHERE RepId = 1 AND AppId = 5"));
			Assert.NotEqual("", Scalar("SELECT AppEnvGUID FROM AppEnvironment WHERE RepId = 1 AND AppId = 5"));
			Assert.Equal(1L, Scalar("SELECT AppNumLast FROM ApplicationNum WHERE RepId = 1 AND AppId = 5 AND AppNumId = 'AppEnv'"));
		}
	}
}
