/*
 * Drives the program's entry methods through Run from LorlerenRun, which takes a method name and a
 * JSON string and returns an output whose Isok flag, errors and created repository the tests
 * inspect. gaminitmetadata is run on an empty database, where it builds the GAM-Manager repository
 * with its administrator, role, policy and GAM Backend, and on databases seeded at 4.0.1 and
 * 3.0.3, where it runs migrations up to 4.0.9. Every gamrepositorynew test first calls
 * InitMetadata, so repository 1 exists and the new repository receives RepId 2. Results are then
 * checked with raw SQL against the tables the calls wrote.
 */
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	// The program's methods gaminitmetadata and gamrepositorynew, run through the program's start with real files.
	public class ProgramTests : LorlerenRun
	{
		/// <summary>
		/// Feeds the sample gaminitmetadata.json from the Samples folder to Run, and returns Isok
		/// together with the message stored at position 1 of the errors; successful tests expect
		/// that message to be empty.
		/// </summary>
		bool InitMetadata(out string errorMessage)
		{
			var output = Run("gaminitmetadata", System.IO.File.ReadAllText(System.IO.Path.Combine(Samples, "gaminitmetadata.json")));
			errorMessage = ((SdtErrorSDT)output.gxTpr_Errors.Item(1)).gxTpr_Message;
			return output.gxTpr_Isok;
		}

		/// <summary>
		/// Passes the JSON unchanged, then hands back the created repository and the whole error
		/// collection, so callers can check an error's code and message as well as its text.
		/// </summary>
		bool RepositoryNew(string json, out SdtRepositoryCreateNewSDT repositoryNew, out GXBaseCollection<SdtErrorSDT> errors)
		{
			var output = Run("gamrepositorynew", json);
			repositoryNew = output.gxTpr_Repositorynew;
			errors = output.gxTpr_Errors;
			return output.gxTpr_Isok;
		}

		[Fact]
		public void InitMetadataOnANewDatabaseCreatesTheGamManagerRepository()
		{
			string errorMessage;
			Assert.True(InitMetadata(out errorMessage));
			Assert.Equal("", errorMessage);
			// On an empty database the version ends at 4.0.9, the same target the migration tests
			// below reach.
			Assert.Equal("4.0.9", Scalar("SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'"));
			Assert.Equal("GAM-Manager", Scalar("SELECT RepName FROM Repository WHERE RepId = 1 AND RepNameSpace = 'GAM' AND RepGUID = '92b783a2-2a50-4261-8ba7-684fb780967d'"));
			// The join requires gamadmin to be in namespace GAM and also linked to repository 1,
			// not merely present.
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM \"User\" U JOIN UserRepository R ON R.UserGUID = U.UserGUID AND R.RepId = 1 WHERE U.UserName = 'gamadmin' AND U.UserNameSpace = 'GAM'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM RepositoryConnection WHERE RepId = 1"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Role WHERE RepId = 1 AND RoleName = 'Administrator'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM SecurityPolicy WHERE RepId = 1"));
			Assert.Equal("GAM Backend", Scalar("SELECT AppName FROM Application WHERE RepId = 1 AND AppGUID = '8d9934db-05db-4d64-adba-5e0466c3a56f'"));
		}

		[Fact]
		public void InitMetadataWithoutAnAdministratorPasswordGivesTheAdministratorAGeneratedOneInItsOutput()
		{
			// An empty JSON object supplies no administrator password, so the output has to carry
			// the generated one.
			var output = Run("gaminitmetadata", "{}");
			Assert.True(output.gxTpr_Isok);
			string password = output.gxTpr_Repositorynew.gxTpr_Administratoruserpassword;
			Assert.NotEqual("gamadmin123", password);
			// Logging on with connection user 'gam', the returned connection password and the
			// generated administrator password; success shows the passwords in the output are the
			// ones that were stored.
			output = Run("gam_gxdevenv_getrepositoryconnectionfile", "{\"Repository\":\"92b783a2-2a50-4261-8ba7-684fb780967d\",\"ConnUser\":\"gam\",\"ConnPassword\":\""
				+ output.gxTpr_Repositorynew.gxTpr_Connectionuserpassword + "\",\"UserName\":\"gamadmin\",\"UserPassword\":\"" + password + "\"}");
			Assert.True(output.gxTpr_Isok);
		}

		[Fact]
		public void InitMetadataOnADatabaseAt401RunsTheMigrationsUpTo409()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '4.0.1')");
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName, RepNameSpace) VALUES (1, 'rep1', 'main', 'main')");
			// The application allows remote authentication, which is what a later migration turns
			// into the ClientAllowGetUserData property checked below.
			Exec("INSERT INTO Application (RepId, AppId, AppGUID, AppName, AppCurEnvId, AppCliAllowRemoteAuth) VALUES (1, 2, 'app2', 'web', 1, 1)");
			string errorMessage;
			Assert.True(InitMetadata(out errorMessage));
			Assert.Equal("", errorMessage);
			Assert.Equal("4.0.9", Scalar("SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM ApplicationProp WHERE RepId = 1 AND AppId = 2 AND AppPropId = 'ClientAllowGetUserData'"));
			// The count stays at one, so on a database that already has a version no GAM-Manager
			// repository is created.
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Repository"));
		}

		[Fact]
		public void InitMetadataOnADatabaseAt303RunsEachMigrationUpTo409()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '3.0.3')");
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName, RepNameSpace) VALUES (1, 'rep1', 'main', 'main')");
			// 'Local' with a capital letter must come out as 'local' after the 3.0.3 to 3.0.4
			// step, and the GAM Backend check shows the 3.0.6 to 4.0.0 step ran too.
			Exec("INSERT INTO \"User\" (UserGUID, UserAutTypeName) VALUES ('u1', 'Local')");
			string errorMessage;
			Assert.True(InitMetadata(out errorMessage));
			Assert.Equal("", errorMessage);
			Assert.Equal("4.0.9", Scalar("SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'"));
			Assert.Equal("local", Scalar("SELECT UserAutTypeName FROM \"User\" WHERE UserGUID = 'u1'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Application WHERE RepId = 1 AND AppGUID = '8d9934db-05db-4d64-adba-5e0466c3a56f'"));
		}

		[Fact]
		public void RepositoryNewStoresItsApplicationUnderTheParentApplicationItNames()
		{
			string errorMessage;
			InitMetadata(out errorMessage);
			SdtRepositoryCreateNewSDT repositoryNew;
			GXBaseCollection<SdtErrorSDT> errors;
			Assert.True(RepositoryNew("{\"Name\":\"Shop\",\"NameSpace\":\"shop\",\"AdministratorUserName\":\"admin\",\"AdministratorUserPassword\":\"admin123\","
				+ "\"Application\":{\"GUID\":\"0b7c2a10-1111-4a2b-9c3d-5e6f7a8b9c0d\",\"Name\":\"Shop\",\"Type\":1,\"ApplicationParent\":1}}", out repositoryNew, out errors));
			Assert.Equal(1L, Scalar("SELECT AppParAppId FROM Application WHERE RepId = 2 AND AppGUID = '0b7c2a10-1111-4a2b-9c3d-5e6f7a8b9c0d'"));
		}

		[Fact]
		public void RepositoryNewCreatesARepositoryWithItsConnectionRolesAndAdministrator()
		{
			string errorMessage;
			InitMetadata(out errorMessage);
			SdtRepositoryCreateNewSDT repositoryNew;
			GXBaseCollection<SdtErrorSDT> errors;
			Assert.True(RepositoryNew("{\"Name\":\"Sales\",\"NameSpace\":\"sales\",\"Description\":\"Sales repository\",\"AdministratorUserName\":\"admin\",\"AdministratorUserPassword\":\"admin123\",\"ConnectionUserName\":\"salesconn\",\"ConnectionUserPassword\":\"sales123\"}", out repositoryNew, out errors));
			Assert.Empty(errors);
			// InitMetadata already created repository 1, so the new one is 2.
			Assert.Equal(2, repositoryNew.gxTpr_Id);
			Assert.Equal(repositoryNew.gxTpr_Guid, Scalar("SELECT RepGUID FROM Repository WHERE RepId = 2 AND RepName = 'Sales' AND RepNameSpace = 'sales'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM RepositoryConnection WHERE RepId = 2"));
			// The connection file names the key its connection is saved under.
			string key = System.Text.RegularExpressions.Regex.Match(repositoryNew.gxTpr_Connectionfile, "<key>([^<]*)</key>").Groups[1].Value;
			// The key taken from the file must match exactly one SysConnectionConfig row, tied to
			// this repository's GUID and named after it.
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM SysConnectionConfig WHERE SysConnCfgKey = '" + key + "' AND SysConnCfgRep = '" + repositoryNew.gxTpr_Guid + "' AND SysConnCfgName = 'Sales'"));
			Assert.Contains("<Repository>" + repositoryNew.gxTpr_Guid + "</Repository>", repositoryNew.gxTpr_Connectionfile);
			// The returned administrator role id must exist in repository 2, and the returned
			// administrator must be in namespace 'sales', linked to repository 2 and a member of
			// that role.
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Role WHERE RepId = 2 AND RoleId = " + repositoryNew.gxTpr_Adminroleid));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM \"User\" U JOIN UserRepository R ON R.UserGUID = U.UserGUID AND R.RepId = 2 WHERE U.UserName = 'admin' AND U.UserNameSpace = 'sales' AND U.UserGUID = '" + repositoryNew.gxTpr_Adminuserguid + "'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM UserMemRole WHERE RepId = 2 AND UserGUID = '" + repositoryNew.gxTpr_Adminuserguid + "' AND UserMemRoleRoleId = " + repositoryNew.gxTpr_Adminroleid));
		}

		[Fact]
		public void RepositoryNewWithANamespaceInUseFails()
		{
			string errorMessage;
			InitMetadata(out errorMessage);
			SdtRepositoryCreateNewSDT repositoryNew;
			GXBaseCollection<SdtErrorSDT> errors;
			// 'GAM' is the namespace InitMetadata gave to GAM-Manager.
			Assert.False(RepositoryNew("{\"Name\":\"Other\",\"NameSpace\":\"GAM\",\"AdministratorUserName\":\"admin\",\"AdministratorUserPassword\":\"admin123\"}", out repositoryNew, out errors));
			Assert.Equal(170, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
			Assert.Equal("The namespace GAM belongs to another repository.", ((SdtErrorSDT)errors.Item(1)).gxTpr_Message);
			// The failure leaves no partial repository behind.
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Repository"));
		}

		[Fact]
		public void RepositoryNewWithAnEmptyNameFails()
		{
			string errorMessage;
			InitMetadata(out errorMessage);
			SdtRepositoryCreateNewSDT repositoryNew;
			GXBaseCollection<SdtErrorSDT> errors;
			Assert.False(RepositoryNew("{\"Name\":\"\",\"NameSpace\":\"sales\",\"AdministratorUserName\":\"admin\",\"AdministratorUserPassword\":\"admin123\"}", out repositoryNew, out errors));
			// The code is 42 and the message carries the 'RepositoryBC Update:' prefix.
			Assert.Equal(42, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
			Assert.Equal("RepositoryBC Update: The repository name is required.", ((SdtErrorSDT)errors.Item(1)).gxTpr_Message);
		}

		[Fact]
		public void RepositoryNewCopiesAnApplicationOfAnotherRepository()
		{
			string errorMessage;
			InitMetadata(out errorMessage);
			SdtRepositoryCreateNewSDT repositoryNew;
			GXBaseCollection<SdtErrorSDT> errors;
			// The role Sales, a child of the Administrator role (2), with a permission of its own.
			Exec("INSERT INTO Role (RepId, RoleId, RoleGUID, RoleName) VALUES (1, 5, 'sales-role', 'Sales')");
			Exec("INSERT INTO RoleMemRole (RepId, RoleMemRoleParent, RoleMemRoleChild) VALUES (1, 2, 5)");
			Exec("INSERT INTO RoleAppPrm (RepId, RoleId, AppId, AppPrmGUID, AppPrmName, RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh) VALUES (1, 5, 1, '8d9934db-05db-4d64-adba-5e0466gam010', 'gam_repositoryconfiguration_Execute', '', 'A', 0)");
			// Copies application 1 of repository 1, the GAM Backend, together with its roles and
			// role permissions, naming role 2 as the administrator role.
			Assert.True(RepositoryNew("{\"Name\":\"Copy\",\"NameSpace\":\"copy\",\"AdministratorUserName\":\"admin\",\"AdministratorUserPassword\":\"admin123\",\"CopyFromRepositoryId\":1,\"CopyFromApplicationId\":1,\"CopyApplication\":true,\"CopyRoles\":true,\"AdministratorRoleId\":2,\"CopyApplicationRolePermissions\":true}", out repositoryNew, out errors));
			Assert.Empty(errors);
			// Three roles in the new repository, among them the copied Sales role, which keeps its
			// id 5 and its parent link to role 2.
			Assert.Equal(3L, Scalar("SELECT COUNT(*) FROM Role WHERE RepId = 2"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM RoleMemRole WHERE RepId = 2 AND RoleMemRoleParent = 2 AND RoleMemRoleChild = 5"));
			// The copied permission is re-pointed to application 2, which is the copy's id in the
			// new repository.
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM RoleAppPrm WHERE RepId = 2 AND RoleId = 5 AND AppId = 2"));
			// The copy is a new application of the new repository (next to its own GAM Backend), with the environments, permissions, menus and options of the original.
			Assert.Equal(2L, Scalar("SELECT AppId FROM Application WHERE RepId = 2 AND AppGUID = '8d9934db-05db-4d64-adba-5e0466c3a56f' AND AppCurEnvId = 1"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AppEnvironment WHERE RepId = 2 AND AppId = 2"));
			Assert.Equal(Scalar("SELECT COUNT(*) FROM AppPermission WHERE RepId = 1 AND AppId = 1"), Scalar("SELECT COUNT(*) FROM AppPermission WHERE RepId = 2 AND AppId = 2"));
			// Every copied menu option must point to the copy, not to application 1 of the source
			// repository.
			Assert.Equal(Scalar("SELECT COUNT(*) FROM AppMenuOption WHERE RepId = 1 AND AppId = 1"), Scalar("SELECT COUNT(*) FROM AppMenuOption WHERE RepId = 2 AND AppId = 2 AND AppMnuOptRelAppId = 2"));
			Assert.Equal(Scalar("SELECT COUNT(*) FROM ApplicationProp WHERE RepId = 1 AND AppId = 1"), Scalar("SELECT COUNT(*) FROM ApplicationProp WHERE RepId = 2 AND AppId = 2"));
		}
	}
}
