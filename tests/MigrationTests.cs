/*
 * Each test seeds a SysPar 'GAMVersion' row and only the rows one migration should touch, runs
 * that migration on the shared context, and then reads the database back with raw SQL through Exec
 * and Scalar from GamDatabase. Checks compare stored column values directly, and COUNT results
 * come back as long, hence the 1L style literals. Migrations whose execute takes a
 * repository-create object get one by ref; only the 3.0.2 to 3.0.3 test fills its fields, because
 * that migration reads the repository GUID, connection name and credentials from it.
 */
using Xunit;

namespace GeneXus.Security.API.Tests
{
	// Each migration runs on a database at its starting version and leaves SysPar 'GAMVersion' at the next.
	public class MigrationTests : GamDatabase
	{
		/// <summary>
		/// Reads the stored version string; if a migration removed the row, the cast yields null
		/// and the caller's equality check fails instead of throwing.
		/// </summary>
		string Version()
		{
			return (string)Scalar("SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'");
		}

		[Fact]
		public void Migra403to404GivesExternalAuthenticationTypesTheirSmallImage()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '4.0.3')");
			// One external type and one of type 'GAMLocal'; the final count of one property row
			// shows the GAMLocal type receives no SmallImageName.
			Exec("INSERT INTO AuthenticationType (RepId, AutTypeName, AutTypeType) VALUES (1, 'facebook', 'Facebook'), (1, 'local', 'GAMLocal')");
			new gammigra403to404(context).execute();
			Assert.Equal("4.0.4", Version());
			Assert.Equal("GAMButtonFacebookSmall", Scalar("SELECT AutTypePropValue FROM AuthenticationTypeProp WHERE RepId = 1 AND AutTypeName = 'facebook' AND AutTypePropId = 'SmallImageName'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AuthenticationTypeProp"));
		}

		[Fact]
		public void Migra407to408GivesEachExternalAuthenticationTypeItsAutocompleteVirtualDirectoryProperty()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '4.0.7')");
			Exec("INSERT INTO AuthenticationType (RepId, AutTypeName, AutTypeType) VALUES (1, 'google', 'Google'), (1, 'twitter', 'Twitter'), (1, 'wechat', 'WeChat')");
			new gammigra407to408(context).execute();
			Assert.Equal("4.0.8", Version());
			// The inner ORDER BY fixes the order group_concat joins rows in, so the expected
			// string is stable; it shows exactly three rows, with twitter getting the callback-URL
			// property and google and wechat the site-URL one.
			Assert.Equal("google SiteURL_AutocompleteVirtualDirectory, twitter CallbackURL_AutocompleteVirtualDirectory, wechat SiteURL_AutocompleteVirtualDirectory",
				Scalar("SELECT group_concat(AutTypeName || ' ' || AutTypePropId, ', ') FROM (SELECT * FROM AuthenticationTypeProp ORDER BY AutTypeName, AutTypePropId)"));
		}

		[Fact]
		public void MigrationsThatOnlyRaiseTheVersionUpdateItOrInsertItWhereMissing()
		{
			// First case: the row exists at 3.0.1, so the migration must update it in place.
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '3.0.1')");
			new gammigra301to302(context).execute();
			Assert.Equal("3.0.2", Version());
			// Removing every SysPar row forces the next migration to insert the version row, and
			// the following one to update that inserted row; the count of one at the end shows no
			// second row was added.
			Exec("DELETE FROM SysPar");
			new gammigra405to406(context).execute();
			Assert.Equal("4.0.6", Version());
			new gammigra406to407(context).execute();
			Assert.Equal("4.0.7", Version());
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM SysPar"));
		}

		[Fact]
		public void Migra402to403GivesPermissionMenuOptionsTheirProgramAndTheGamBackendItsHome()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '4.0.2')");
			Exec("INSERT INTO AppPermission (RepId, AppId, AppPrmGUID, AppPrmPgmName, AppPrmPgmPar) VALUES (1, 1, 'prm1', 'gam_wwusers', 'p=1')");
			// Option 1 is of type 'S', linked to permission prm1, with an empty resource to be
			// filled; option 2 is of type 'M' with no permission and a resource that must survive
			// unchanged.
			Exec("INSERT INTO AppMenuOption (RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptType, AppMnuOptRelAppId, AppMnuOptRelPrmGUID, AppMnuOptResource) VALUES (1, 1, 1, 1, 'S', 1, 'prm1', ''), (1, 1, 1, 2, 'M', NULL, NULL, 'kept')");
			// Application 1 has the same GUID in repositories 1 and 2, while application 2 in
			// repository 1 has another GUID; only repository 1 already has a HomeObject property.
			Exec("INSERT INTO Application (RepId, AppId, AppGUID) VALUES (1, 1, '8d9934db-05db-4d64-adba-5e0466c3a56f'), (2, 1, '8d9934db-05db-4d64-adba-5e0466c3a56f'), (1, 2, 'other')");
			Exec("INSERT INTO ApplicationProp (RepId, AppId, AppPropId, AppPropToken, AppPropValue) VALUES (1, 1, 'HomeObject', '*', 'gamhome')");
			new gammigra402to403(context).execute();
			Assert.Equal("4.0.3", Version());
			Assert.Equal("gam_wwusers", Scalar("SELECT AppMnuOptResource FROM AppMenuOption WHERE AppMnuOptId = 1"));
			Assert.Equal("p=1", Scalar("SELECT AppMnuOptRelPrmPar FROM AppMenuOption WHERE AppMnuOptId = 1"));
			Assert.Equal("kept", Scalar("SELECT AppMnuOptResource FROM AppMenuOption WHERE AppMnuOptId = 2"));
			// The existing HomeObject row is overwritten, repository 2 gets a new row with
			// property 'HomeObject' and token '*', and the other application gets none, giving two
			// rows in all.
			Assert.Equal("gam_dashboard", Scalar("SELECT AppPropValue FROM ApplicationProp WHERE RepId = 1 AND AppId = 1"));
			Assert.Equal("gam_dashboard", Scalar("SELECT AppPropValue FROM ApplicationProp WHERE RepId = 2 AND AppId = 1 AND AppPropId = 'HomeObject' AND AppPropToken = '*'"));
			Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM ApplicationProp"));
		}

		[Fact]
		public void Migra303to304WritesUsersAuthenticationTypeNamesInLowerCaseWithoutBlanks()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '3.0.3')");
			// "User" is quoted because User is a reserved word in SQL; the leading and trailing
			// blanks and capital letters are what the migration must remove.
			Exec("INSERT INTO \"User\" (UserGUID, UserAutTypeName) VALUES ('u1', ' Local '), ('u2', 'Facebook')");
			// The migration's signature takes this object by ref, but this test only checks users
			// and the version, so it stays blank.
			SdtRepositoryCreateSDT repositoryCreate = new SdtRepositoryCreateSDT(context);
			new gammigra303to304(context).execute(ref repositoryCreate);
			Assert.Equal("3.0.4", Version());
			Assert.Equal("local", Scalar("SELECT UserAutTypeName FROM \"User\" WHERE UserGUID = 'u1'"));
			Assert.Equal("facebook", Scalar("SELECT UserAutTypeName FROM \"User\" WHERE UserGUID = 'u2'"));
		}

		[Fact]
		public void Migra305to306RaisesTheVersion()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '3.0.5')");
			SdtRepositoryCreateSDT repositoryCreate = new SdtRepositoryCreateSDT(context);
			new gammigra305to306(context).execute(ref repositoryCreate);
			Assert.Equal("3.0.6", Version());
		}

		[Fact]
		public void Migra302to303GivesRepositoriesANewVersionAndTheirConnectionTheGivenUser()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '3.0.2')");
			// Two repositories share the version value 'v', but only repository 1 already has a
			// connection row.
			Exec("INSERT INTO Repository (RepId, RepGUID, RepVer, RepUpg, RepCanRegUser) VALUES (1, 'rep1', 'v', 'u', 0), (2, 'rep2', 'v', 'u', 0)");
			Exec("INSERT INTO RepositoryConnection (RepId, RepConName, RepConUser, RepConPwd) VALUES (1, 'conn1', 'old', 'old')");
			SdtRepositoryCreateSDT repositoryCreate = new SdtRepositoryCreateSDT(context);
			// The create object names repository 'rep2' and connection 'conn2', and supplies the
			// credentials the migration writes.
			repositoryCreate.gxTpr_Guid = "rep2";
			repositoryCreate.gxTpr_Name = "conn2";
			repositoryCreate.gxTpr_Connectionusername = "admin";
			repositoryCreate.gxTpr_Connectionuserpassword = "secret";
			new gammigra302to303(context).execute(ref repositoryCreate);
			Assert.Equal("3.0.3", Version());
			// The version column must change, and its new value feeds the key lookup below.
			Assert.NotEqual("v", Scalar("SELECT RepVer FROM Repository WHERE RepId = 1"));
			Assert.Equal("admin", Scalar("SELECT RepConUser FROM RepositoryConnection WHERE RepId = 1"));
			string key;
			// The key is derived from the migrated RepVer and RepUpg of repository 1, with empty
			// first and third arguments.
			new gamreturnrepositorykey(context).execute("", (string)Scalar("SELECT RepVer FROM Repository WHERE RepId = 1"), "", (string)Scalar("SELECT RepUpg FROM Repository WHERE RepId = 1"), out key);
			// Decrypting the stored password with that key must give back the supplied password,
			// so the migration re-encrypts it under a key tied to the new version.
			Assert.Equal("secret", GeneXus.Encryption.Crypto.Decrypt64((string)Scalar("SELECT RepConPwd FROM RepositoryConnection WHERE RepId = 1"), key));
			// Repository 2 had no connection, so the migration must create 'conn2' for it with the
			// given user.
			Assert.Equal("admin", Scalar("SELECT RepConUser FROM RepositoryConnection WHERE RepId = 2 AND RepConName = 'conn2'"));
		}

		[Fact]
		public void Migra400to401HashesDevicePasswordsNamesBackendMenusAndGivesApplicationsTheDefaultEnvironment()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '4.0.0')");
			// A device user with an empty password and empty encryption type; afterwards the type
			// is 'sh5' and the password is no longer empty.
			Exec("INSERT INTO \"User\" (UserGUID, UserName, UserIsDevice, UserPwd, UserPwdEncryption) VALUES ('d1', 'device', 1, '', '')");
			Exec("INSERT INTO AppMenu (RepId, AppId, AppMnuId, AppMnuName, AppMnuGUID) VALUES (1, 1, 1, 'GAMBackendMainMenu', '')");
			Exec("INSERT INTO AppMenuOption (RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptName, AppMnuOptGUID) VALUES (1, 1, 1, 1, 'Users', '')");
			// Application 2 points to environment 0 and has no environment row, unlike application
			// 1.
			Exec("INSERT INTO Application (RepId, AppId, AppCurEnvId) VALUES (1, 1, 1), (1, 2, 0)");
			Exec("INSERT INTO AppEnvironment (RepId, AppId, AppEnvId, AppEnvGUID, AppEnvName, AppEnvSrvHost, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvOrder) VALUES (1, 1, 1, 'env1', 'Default', 'gamhost', 'gam', 0, 1)");
			new gammigra400to401internal(context).execute();
			Assert.Equal("4.0.1", Version());
			Assert.Equal("sh5", Scalar("SELECT UserPwdEncryption FROM \"User\" WHERE UserGUID = 'd1'"));
			Assert.NotEqual("", Scalar("SELECT UserPwd FROM \"User\" WHERE UserGUID = 'd1'"));
			// The menu and option with empty GUIDs receive the fixed GUIDs asserted here.
			Assert.Equal("8d9934db-05db-4d64-adba-5e0466gam001", Scalar("SELECT AppMnuGUID FROM AppMenu"));
			Assert.Equal("8d9934db-05db-4d64-adba-5e0466gam003", Scalar("SELECT AppMnuOptGUID FROM AppMenuOption"));
			// Application 2 receives environment 1, with the same host 'gamhost' as application
			// 1's environment, and is made to point to it.
			Assert.Equal("gamhost", Scalar("SELECT AppEnvSrvHost FROM AppEnvironment WHERE RepId = 1 AND AppId = 2 AND AppEnvId = 1"));
			Assert.Equal(1L, Scalar("SELECT AppCurEnvId FROM Application WHERE AppId = 2"));
		}

		[Fact]
		public void Migra306to400CreatesTheGamBackendInEachRepositoryAndGivesApplicationsTheirDefaultEnvironment()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '3.0.6')");
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName, RepNameSpace) VALUES (1, 'rep1', 'main', 'main')");
			// Application 2 has no environment and AppCurEnvId 0, while application 1 has
			// environment 1 on 'apphost'.
			Exec("INSERT INTO Application (RepId, AppId, AppGUID, AppName, AppCurEnvId) VALUES (1, 1, 'app1', 'app', 1), (1, 2, 'app2', 'other', 0)");
			Exec("INSERT INTO AppEnvironment (RepId, AppId, AppEnvId, AppEnvGUID, AppEnvName, AppEnvSrvHost, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvOrder, AppEnvCreUser) VALUES (1, 1, 1, 'env1', 'Default', 'apphost', 'app', 0, 1, 'admin')");
			SdtRepositoryCreateSDT repositoryCreate = new SdtRepositoryCreateSDT(context);
			new gammigra306to400(context).execute(ref repositoryCreate);
			Assert.Equal("4.0.0", Version());
			// Repository 1 starts with no application under this GUID and must end with exactly
			// one.
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Application WHERE AppGUID = '8d9934db-05db-4d64-adba-5e0466c3a56f'"));
			Assert.Equal("apphost", Scalar("SELECT AppEnvSrvHost FROM AppEnvironment WHERE RepId = 1 AND AppId = 2 AND AppEnvId = 1"));
			// The check covers every application, including any the migration created, so all of
			// them must point to environment 1.
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Application WHERE AppCurEnvId <> 1"));
		}
	}
}
