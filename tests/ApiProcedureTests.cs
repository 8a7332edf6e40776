/*
 * Tests for GAM API procedures, each created as new X(context) and run through execute, checked by
 * reading tables back after the call. Most tests insert rows into the GAM tables with Exec, call
 * one procedure, then read results with Scalar. Tests that need a host application derive from
 * ConnectedApplication. They call Connect first, which writes a connection file naming the
 * repository, and call Disconnect in a finally block so the file and the cache are gone before the
 * next test.
 */
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	// The GAM API procedures that GeneXus applications call as new X(context).execute(...).
	public class ApplicationCleanupTests : GamDatabase
	{
		[Fact]
		public void DeleteAllAppMenusEmptiesTheApplicationsMenusAndLeavesAnotherApplications()
		{
			// Applications 5 and 6 get identical rows, so the check can show that only application
			// 5 lost its menus and application 6 kept its own.
			foreach (int app in new[] { 5, 6 })
			{
				Exec($"INSERT INTO AppMenu (RepId, AppId, AppMnuId, AppMnuName) VALUES (1, {app}, 1, 'Main')");
				Exec($"INSERT INTO AppMenuLng (RepId, AppId, AppMnuId, AppMnuLngId) VALUES (1, {app}, 1, 'eng')");
				Exec($"INSERT INTO AppMenuOption (RepId, AppId, AppMnuId, AppMnuOptId) VALUES (1, {app}, 1, 1)");
				Exec($"INSERT INTO AppMenuOptionLng (RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptLngId) VALUES (1, {app}, 1, 1, 'eng')");
				Exec($"INSERT INTO ApplicationNum (RepId, AppId, AppNumId, AppNumLast) VALUES (1, {app}, 'AppMenu', 1)");
			}

			// The arguments follow the inserted column order, RepId then AppId: repository 1,
			// application 5.
			new gamdeleteallappmenus(context).execute(1, 5);

			foreach (string table in new[] { "AppMenu", "AppMenuLng", "AppMenuOption", "AppMenuOptionLng", "ApplicationNum" })
			{
				// COUNT(*) comes back from Scalar as a long, so the expected values are written as
				// 0L and 1L to compare equal.
				Assert.Equal(0L, Scalar($"SELECT COUNT(*) FROM {table} WHERE AppId = 5"));
				Assert.Equal(1L, Scalar($"SELECT COUNT(*) FROM {table} WHERE AppId = 6"));
			}
		}

		[Fact]
		public void DeleteAllAppPermissionsEmptiesTheApplicationsPermissionsAndTheirGrants()
		{
			// Each application also gets role and user grants of its permission, so the test
			// covers grant tables as well as the permission's own tables.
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
			// The procedure takes the repository as a cache object, not an id, so one is built
			// with Id 1 to match the inserted rows.
			var repository = new SdtCacheRepository(context);
			repository.gxTpr_Id = 1;

			new gamrevokeusergrants(context).execute(repository, "u1");

			// A revoked grant has status "C" and a revoked date different from the initial one;
			// the row for u2 keeps status "A" and its original date.
			Assert.Equal("C", Scalar("SELECT OGUserAppStatus FROM OauthGrantUserApp WHERE UserGUID = 'u1'"));
			Assert.NotEqual("1753-01-01 00:00:00", Scalar("SELECT OGUserAppRevokedDate FROM OauthGrantUserApp WHERE UserGUID = 'u1'"));
			Assert.Equal("A", Scalar("SELECT OGUserAppStatus FROM OauthGrantUserApp WHERE UserGUID = 'u2'"));
			Assert.Equal("1753-01-01 00:00:00", Scalar("SELECT OGUserAppRevokedDate FROM OauthGrantUserApp WHERE UserGUID = 'u2'"));
		}

		[Fact]
		public void AddUserDynamicAttributesStoresEachValueOfAMultiValueAttribute()
		{
			// The user carries one multi-value attribute with two values, work and mobile; the
			// check expects one UserAttMultiValue row per value.
			var user = new SdtUserSDT(context);
			user.gxTpr_Guid = "u1";
			var phones = new SdtUserAttributeSDT(context);
			phones.gxTpr_Id = "Phones";
			phones.gxTpr_Ismultivalue = true;
			foreach (string id in new[] { "work", "mobile" })
			{
				phones.gxTpr_Multivalues.Add(new SdtUserAttributeSDT_MultiValue(context) { gxTpr_Id = id, gxTpr_Value = id + "-number" }, 0);
			}
			user.gxTpr_Attributes.Add(phones, 0);
			GXBaseCollection<SdtErrorSDT> errors;

			new gamauthenticationadduserdynamicattributes(context).execute(new SdtCacheRepository(context), new SdtCacheRepository_Authentication(context), user, out errors);

			// The inner ORDER BY on UserAttMVId fixes the order that group_concat joins the values
			// in, so the expected string is deterministic.
			Assert.Equal("mobile-number work-number", Scalar("SELECT group_concat(UserAttMVVal, ' ') FROM (SELECT UserAttMVVal FROM UserAttMultiValue WHERE UserGUID = 'u1' AND UserAttId = 'Phones' ORDER BY UserAttMVId)"));
		}
	}
}

namespace GeneXus.Security.API.Tests
{
	using System;
	using System.IO;
	using GeneXus.Encryption;

	// The host application: a repository whose connection file (connection.gam, in the program's folder) names it.
	public abstract class ConnectedApplication : GamDatabase
	{
		/// <summary>
		/// The file sits in the program's base folder. Each Connect overwrites it and each
		/// Disconnect deletes it.
		/// </summary>
		static readonly string ConnectionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "connection.gam");

		protected void Connect(int repId)
		{
			// The repository GUID is new on each call, and the connection file is built from it.
			string guid = Guid.NewGuid().ToString();
			// The key returned here encrypts the connection password below, so it must be fetched
			// before the RepositoryConnection row is written.
			new gamreturnrepositorykey(context).execute("", "4.0.9", "", "1", out string repKey);
			Exec($"INSERT INTO Repository (RepId, RepGUID, RepName, RepVer, RepUpg) VALUES ({repId}, '{guid}', 'shop', '4.0.9', '1')");
			Exec($"INSERT INTO RepositoryConnection (RepId, RepConName, RepConUser, RepConPwd, RepConKey, RepConType, RepConLng) VALUES ({repId}, 'shop', 'admin', '"
				+ Crypto.Encrypt64("secret", repKey) + "', '" + Crypto.GetEncryptionKey() + "', 'LAN', 'eng')");
			// The procedure produces the connection file XML from the repository GUID and
			// connection name "shop"; that XML is saved to ConnectionFile.
			new gamrepositoryconnectionfile(context).execute(guid, "shop", out string xml, out bool isOK, out var errors);
			File.WriteAllText(ConnectionFile, xml);
		}

		protected void Disconnect()
		{
			// The file is deleted before the cache is cleared with an empty repository object.
			File.Delete(ConnectionFile);
			new gamclearcache(context).execute(new SdtCacheRepository(context));
		}
	}

	public class ApplicationPermissionApiTests : ConnectedApplication
	{
		[Fact]
		public void ApplicationPermissionApiInsertsUpdatesAndDeletesAPermissionOfAnApplication()
		{
			Connect(1);
			try
			{
				// The permission API works inside an existing application, so application 5 of
				// repository 1 is inserted first.
				Exec("INSERT INTO Application (RepId, AppId, AppGUID, AppName) VALUES (1, 5, 'app-5', 'Shop')");
				var permission = new SdtApplicationPermissionSDT(context);
				permission.gxTpr_Name = "ReadInvoices";
				permission.gxTpr_Description = "Read invoices";
				permission.gxTpr_Properties.Add(new SdtPropertySDT(context) { gxTpr_Id = "Color", gxTpr_Value = "blue" }, 0);

				// Insert gives the permission a GUID, read back from the same object, and stores
				// its property under token '*'.
				new applicationpermissionapi(context).execute("Insert", 5, permission, out var errors);
				Assert.Empty(errors);
				string guid = permission.gxTpr_Guid;
				Assert.Equal("ReadInvoices", Scalar($"SELECT AppPrmName FROM AppPermission WHERE RepId = 1 AND AppId = 5 AND AppPrmGUID = '{guid}'"));
				Assert.Equal("blue", Scalar($"SELECT AppPrmPropValue FROM AppPermissionProp WHERE AppPrmGUID = '{guid}' AND AppPrmPropId = 'Color' AND AppPrmPropToken = '*'"));

				var update = new SdtApplicationPermissionSDT(context);
				update.gxTpr_Guid = guid;
				update.gxTpr_Name = "ReadBills";
				update.gxTpr_Description = "Read bills";
				update.gxTpr_Accesstype = "R";
				// The update object has no properties, and after Update the permission has no
				// AppPermissionProp rows left.
				new applicationpermissionapi(context).execute("Update", 5, update, out errors);
				Assert.Empty(errors);
				Assert.Equal("ReadBills", Scalar($"SELECT AppPrmName FROM AppPermission WHERE AppPrmGUID = '{guid}'"));
				Assert.Equal("Read bills", Scalar($"SELECT AppPrmDsc FROM AppPermission WHERE AppPrmGUID = '{guid}'"));
				Assert.Equal(0L, Scalar($"SELECT COUNT(*) FROM AppPermissionProp WHERE AppPrmGUID = '{guid}'"));

				// A name the rules refuse leaves the stored permission as it was.
				update.gxTpr_Name = "Read bills";
				// A name with a space is refused with code 152 in the first error, and the stored
				// name stays "ReadBills".
				new applicationpermissionapi(context).execute("Update", 5, update, out errors);
				Assert.Equal(152, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
				Assert.Equal("ReadBills", Scalar($"SELECT AppPrmName FROM AppPermission WHERE AppPrmGUID = '{guid}'"));

				// Display: by GUID, a permission is a parent only by members of its own repository and application;
				// by name, one without a token type is given its environment and parent flag too.
				Exec($"INSERT INTO AppPrmMemPrm (RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild) VALUES (2, 5, '{guid}', 'child')");
				var display = new SdtApplicationPermissionSDT(context) { gxTpr_Guid = guid };
				new applicationpermissionapi(context).execute("Display", 5, display, out errors);
				Assert.Equal("ReadBills", display.gxTpr_Name);
				Assert.False(display.gxTpr_Isparent);
				// Environment 1 is linked to the permission through AppPrmCurEnvId, and a
				// membership in repository 1 is added, so Display by name should report
				// "Production" and Isparent true.
				Exec("INSERT INTO AppEnvironment (RepId, AppId, AppEnvId, AppEnvGUID, AppEnvName) VALUES (1, 5, 1, 'env-1', 'Production')");
				Exec($"UPDATE AppPermission SET AppPrmCurEnvId = 1 WHERE AppPrmGUID = '{guid}'");
				Exec($"INSERT INTO AppPrmMemPrm (RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild) VALUES (1, 5, '{guid}', 'child')");
				display = new SdtApplicationPermissionSDT(context) { gxTpr_Name = "ReadBills" };
				new applicationpermissionapi(context).execute("Display", 5, display, out errors);
				Assert.Equal("Production", display.gxTpr_Environment.gxTpr_Name);
				Assert.True(display.gxTpr_Isparent);

				// Delete only needs the GUID, so the update object is reused; afterwards the table
				// holds no permissions.
				new applicationpermissionapi(context).execute("Delete", 5, update, out errors);
				Assert.Empty(errors);
				Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM AppPermission"));
			}
			finally
			{
				Disconnect();
			}
		}
	}

	public class RepositoryEmailTextTests : ConnectedApplication
	{
		[Fact]
		public void RepositoryGetEmailTextGivesTheRepositorysSubjectAndBodyInTheLanguage()
		{
			Connect(1);
			try
			{
				// The stored subject ends in a space, and the returned subject has none, so the
				// value comes back trimmed.
				Exec("INSERT INTO RepositoryProp (RepId, RepPropId, RepPropToken, RepPropVal) VALUES (1, 'Email.SubjectToRecoverUserPassword', 'eng', 'Your password ')");
				Exec("INSERT INTO RepositoryProp (RepId, RepPropId, RepPropToken, RepPropVal) VALUES (1, 'Email.BodyToRecoverUserPassword', 'eng', 'Follow the link')");
				// The Spanish body sits under the same property id, so asking for "eng" must
				// choose the row by token.
				Exec("INSERT INTO RepositoryProp (RepId, RepPropId, RepPropToken, RepPropVal) VALUES (1, 'Email.BodyToRecoverUserPassword', 'spa', 'Siga el enlace')");

				// "RecoverPassword" selects the properties Email.SubjectToRecoverUserPassword and
				// Email.BodyToRecoverUserPassword of repository 1.
				new repositorygetemailtext(context).execute("RecoverPassword", "eng", out string subject, out string body, out var errors);

				Assert.Empty(errors);
				Assert.Equal("Your password", subject);
				Assert.Equal("Follow the link", body);
			}
			finally
			{
				Disconnect();
			}
		}

		[Fact]
		public void RepositoryGetEmailTextOfAnUnknownEmailTypeGivesError472()
		{
			Connect(1);
			try
			{
				// "Welcome" is not a known email type, so the first error has code 472 and subject
				// comes back as "".
				new repositorygetemailtext(context).execute("Welcome", "eng", out string subject, out string body, out var errors);
				Assert.Equal(472L, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
				Assert.Equal("", subject);
			}
			finally
			{
				Disconnect();
			}
		}
	}
}

namespace GeneXus.Security.API.Tests
{
	public class SecurityPolicyApiTests : ConnectedApplication
	{
		[Fact]
		public void SecurityPolicyApiInsertsDisplaysUpdatesAndDeletesAPolicyWithAProperty()
		{
			Connect(1);
			try
			{
				var policy = new SdtSecurityPolicySDT(context);
				policy.gxTpr_Name = "Strict";
				policy.gxTpr_Websessiontimeout = 15;
				policy.gxTpr_Properties.Add(new SdtPropertySDT(context) { gxTpr_Id = "Color", gxTpr_Value = "blue" }, 0);
				// Insert writes a policy id into the object it was given, checked to be nonzero,
				// and that id is used for every later step.
				new securitypolicyapi(context).execute("Insert", policy, out var errors);
				Assert.Empty(errors);
				Assert.NotEqual(0, policy.gxTpr_Id);

				var shown = new SdtSecurityPolicySDT(context) { gxTpr_Id = policy.gxTpr_Id };
				new securitypolicyapi(context).execute("Display", shown, out errors);
				Assert.Empty(errors);
				Assert.Equal("Strict", shown.gxTpr_Name);
				Assert.Equal(15, shown.gxTpr_Websessiontimeout);
				// GeneXus collections start at 1, so Item(1) is the first property.
				Assert.Equal("blue", ((SdtPropertySDT)shown.gxTpr_Properties.Item(1)).gxTpr_Value);

				shown.gxTpr_Name = "Lenient";
				((SdtPropertySDT)shown.gxTpr_Properties.Item(1)).gxTpr_Value = "green";
				// Update writes both the new name and the changed property value back.
				new securitypolicyapi(context).execute("Update", shown, out errors);
				Assert.Empty(errors);
				Assert.Equal("Lenient", Scalar($"SELECT SecPolName FROM SecurityPolicy WHERE RepId = 1 AND SecPolId = {policy.gxTpr_Id}"));
				Assert.Equal("green", Scalar($"SELECT SecPolPropValue FROM SecurityPolicyProp WHERE SecPolId = {policy.gxTpr_Id} AND SecPolPropId = 'Color'"));

				// Deleting the policy also removes its SecurityPolicyProp rows, so both tables end
				// up empty.
				new securitypolicyapi(context).execute("Delete", shown, out errors);
				Assert.Empty(errors);
				Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM SecurityPolicy"));
				Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM SecurityPolicyProp"));
			}
			finally
			{
				Disconnect();
			}
		}
	}
}

namespace GeneXus.Security.API.Tests
{
	public class GamApplicationUpdateTests : GamDatabase
	{
		[Fact]
		public void UpdatesGamApplicationAllRepositoriesUpdatesTheGamApplicationOfEachRepositoryThatHasIt()
		{
			// Three repositories are inserted, and only repository 2 already has an application,
			// inserted in version 4.0.8.
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName) VALUES (1, 'rep-1', 'GAM')");
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName) VALUES (2, 'rep-2', 'shop')");
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName) VALUES (3, 'rep-3', 'crm')");
			Exec("INSERT INTO Application (RepId, AppId, AppGUID, AppName, AppVer) VALUES (2, 4, '8d9934db-05db-4d64-adba-5e0466c3appU', 'GAM Backend', '4.0.8')");

			new gamupdatesgamapplicationallrepositories(context).execute();

			// After the call, repository 1 holds an application with this GUID in version 4.0.9,
			// repository 2's application 4 has moved to 4.0.9, and repository 3 has no
			// application.
			Assert.Equal("4.0.9", Scalar("SELECT AppVer FROM Application WHERE RepId = 1 AND AppGUID = '8d9934db-05db-4d64-adba-5e0466c3a56f'"));
			Assert.Equal("4.0.9", Scalar("SELECT AppVer FROM Application WHERE RepId = 2 AND AppId = 4"));
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Application WHERE RepId = 3"));

			// A repository that does not exist: the GAM Backend cannot be saved, and the errors say so.
			var application = new SdtApplicationSDT(context);
			// Repository 9 was never inserted, so no application row is written and the first
			// error carries code 42.
			new createappgam(context).execute(ref application, 9, "", out var errors);
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Application WHERE RepId = 9"));
			Assert.Equal(42, ((SdtErrorSDT)errors.Item(1)).gxTpr_Code);
		}
	}
}
