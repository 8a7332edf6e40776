using Xunit;

namespace GeneXus.Security.API.Tests
{
	// The GAM API procedures that GeneXus applications call as new X(context).execute(...).
	public class ApplicationCleanupTests : GamDatabase
	{
		[Fact]
		public void DeleteAllAppMenusEmptiesTheApplicationsMenusAndLeavesAnotherApplications()
		{
			foreach (int app in new[] { 5, 6 })
			{
				Exec($"INSERT INTO AppMenu (RepId, AppId, AppMnuId, AppMnuName) VALUES (1, {app}, 1, 'Main')");
				Exec($"INSERT INTO AppMenuLng (RepId, AppId, AppMnuId, AppMnuLngId) VALUES (1, {app}, 1, 'eng')");
				Exec($"INSERT INTO AppMenuOption (RepId, AppId, AppMnuId, AppMnuOptId) VALUES (1, {app}, 1, 1)");
				Exec($"INSERT INTO AppMenuOptionLng (RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptLngId) VALUES (1, {app}, 1, 1, 'eng')");
				Exec($"INSERT INTO ApplicationNum (RepId, AppId, AppNumId, AppNumLast) VALUES (1, {app}, 'AppMenu', 1)");
			}

			new gamdeleteallappmenus(context).execute(1, 5);

			foreach (string table in new[] { "AppMenu", "AppMenuLng", "AppMenuOption", "AppMenuOptionLng", "ApplicationNum" })
			{
				Assert.Equal(0L, Scalar($"SELECT COUNT(*) FROM {table} WHERE AppId = 5"));
				Assert.Equal(1L, Scalar($"SELECT COUNT(*) FROM {table} WHERE AppId = 6"));
			}
		}

		[Fact]
		public void DeleteAllAppPermissionsEmptiesTheApplicationsPermissionsAndTheirGrants()
		{
			foreach (int app in new[] { 5, 6 })
			{
				Exec($"INSERT INTO AppPermission (RepId, AppId, AppPrmGUID, AppPrmName) VALUES (1, {app}, 'p1', 'Read')");
				Exec($"INSERT INTO AppPermissionLng (RepId, AppId, AppPrmGUID, AppPrmLngId) VALUES (1, {app}, 'p1', 'eng')");
				Exec($"INSERT INTO AppPrmMemPrm (RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild) VALUES (1, {app}, 'p1', 'p2')");
				Exec($"INSERT INTO RoleAppPrm (RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken) VALUES (1, 2, {app}, 'p1', '')");
				Exec($"INSERT INTO UserAppPrm (RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken) VALUES (1, 'u1', {app}, 'p1', '')");
			}

			new gamdeleteallapppermissions(context).execute(1, 5);

			foreach (string table in new[] { "AppPermission", "AppPermissionLng", "AppPrmMemPrm", "RoleAppPrm", "UserAppPrm" })
			{
				Assert.Equal(0L, Scalar($"SELECT COUNT(*) FROM {table} WHERE AppId = 5"));
				Assert.Equal(1L, Scalar($"SELECT COUNT(*) FROM {table} WHERE AppId = 6"));
			}
		}
	}

	public class UserGrantTests : GamDatabase
	{
		[Fact]
		public void RevokeUserGrantsMarksTheUsersOAuthGrantsRevokedAndLeavesAnotherUsers()
		{
			Exec("INSERT INTO OauthGrantUserApp (RepId, AppId, AppPrmGUID, UserGUID, OGUserAppCode, OGUserAppStatus, OGUserAppRevokedDate) VALUES (1, 5, 'p1', 'u1', 'c1', 'A', '1753-01-01 00:00:00')");
			Exec("INSERT INTO OauthGrantUserApp (RepId, AppId, AppPrmGUID, UserGUID, OGUserAppCode, OGUserAppStatus, OGUserAppRevokedDate) VALUES (1, 5, 'p2', 'u2', 'c2', 'A', '1753-01-01 00:00:00')");
			var repository = new SdtCacheRepository(context);
			repository.gxTpr_Id = 1;

			new gamrevokeusergrants(context).execute(repository, "u1");

			Assert.Equal("C", Scalar("SELECT OGUserAppStatus FROM OauthGrantUserApp WHERE UserGUID = 'u1'"));
			Assert.NotEqual("1753-01-01 00:00:00", Scalar("SELECT OGUserAppRevokedDate FROM OauthGrantUserApp WHERE UserGUID = 'u1'"));
			Assert.Equal("A", Scalar("SELECT OGUserAppStatus FROM OauthGrantUserApp WHERE UserGUID = 'u2'"));
			Assert.Equal("1753-01-01 00:00:00", Scalar("SELECT OGUserAppRevokedDate FROM OauthGrantUserApp WHERE UserGUID = 'u2'"));
		}
	}
}
