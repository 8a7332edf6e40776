/*
 * Tests one business component per class: each saves a record, often with a child collection of
 * languages, rest tokens or properties, and loads it back by its full key. Each then checks that
 * Insert of an existing key and Save without the parent row fail with the expected messages. The
 * shared base adds the parent rows most of them need and flattens messages for Contains checks.
 */
using System.Linq;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	// The business components save through their SDTs and load back by key; their data-store helpers hold the SQL.
	public abstract class BcDatabase : GamDatabase
	{
		/// <summary>
		/// Joins all messages into one line of "Id: Description" parts separated by " | ", so a
		/// test can look for one message with Contains and a failed Success shows them all.
		/// </summary>
		protected static string Messages(GxSilentTrnSdt sdt)
		{
			return string.Join(" | ", sdt.GetMessages().Select(m => m.gxTpr_Id + ": " + m.gxTpr_Description));
		}

		protected void Application()
		{
			// Application 1 of repository 1, the parent for permissions, menus, environments and
			// application roles.
			Exec("INSERT INTO Application (RepId, AppId, AppGUID, AppName) VALUES (1, 1, 'app-guid', 'App')");
		}

		protected void Role(long id, string name)
		{
			// Role id and name go into the SQL as literals; Role(3, "Sales") writes GUID 'role-3'
			// and both name and external id 'Sales'.
			Exec("INSERT INTO Role (RepId, RoleId, RoleGUID, RoleName, RoleExtId) VALUES (1, " + id + ", 'role-" + id + "', '" + name + "', '" + name + "')");
		}
	}

	public class AppPermissionBcTests : BcDatabase
	{
		SdtAppPermission Permission(string guid)
		{
			var prm = new SdtAppPermission(context);
			prm.gxTpr_Repid = 1;
			prm.gxTpr_Appid = 1;
			prm.gxTpr_Appprmguid = guid;
			// The name is derived from the GUID, so "prm-1" gives "Customers prm-1"; distinct
			// GUIDs keep names distinct.
			prm.gxTpr_Appprmname = "Customers " + guid;
			prm.gxTpr_Appprmdeftype = "A";
			return prm;
		}

		[Fact]
		public void SavesAPermissionWithALanguageAndLoadsItBack()
		{
			Application();
			var prm = Permission("prm-1");
			// The language is added to the permission before its first save and stored with it.
			prm.gxTpr_Lng.Add(new SdtAppPermission_Language(context) { gxTpr_Appprmlngid = "Spanish", gxTpr_Appprmnamelng = "Clientes" }, 0);
			prm.Save();
			Assert.True(prm.Success(), Messages(prm));

			var back = new SdtAppPermission(context);
			back.Load(1, 1, "prm-1");
			Assert.Equal("Customers prm-1", back.gxTpr_Appprmname);
			// Single also asserts that exactly one language came back.
			Assert.Equal("Clientes", back.gxTpr_Lng.Cast<SdtAppPermission_Language>().Single().gxTpr_Appprmnamelng);
		}

		[Fact]
		public void InsertingAnExistingGuidFailsWithDuplicateKey()
		{
			Application();
			Permission("prm-1").Save();
			var again = Permission("prm-1");
			again.gxTpr_Appprmname = "Other name";
			// Insert, unlike Save, returns whether it succeeded; here the key is taken.
			Assert.False(again.Insert());
			Assert.Contains("DuplicatePrimaryKey: Record already exists", Messages(again));
			// Another permission may not take the name of one that exists.
			var sameName = Permission("prm-2");
			sameName.gxTpr_Appprmname = "Customers prm-1";
			sameName.Save();
			// Only the description is checked, so the match starts at the separator after the id.
			Assert.Contains(": The value of Repository,Application Id,Name already exists", Messages(sameName));
		}

		[Fact]
		public void SavingWithoutItsApplicationFailsWithForeignKey()
		{
			// Application() is not called, so application 1 does not exist.
			var prm = Permission("prm-1");
			prm.Save();
			Assert.True(prm.Fail());
			Assert.Contains("ForeignKeyNotFound: No matching 'Application'.", Messages(prm));
		}
	}

	public class AppMenuBcTests : BcDatabase
	{
		[Fact]
		public void SavesAMenuWithOptionsAndLoadsThemBack()
		{
			Application();
			var menu = new SdtAppMenu(context);
			menu.gxTpr_Repid = 1;
			menu.gxTpr_Appid = 1;
			menu.gxTpr_Appmnuname = "Main";
			menu.gxTpr_Lng.Add(new SdtAppMenu_Language(context) { gxTpr_Appmnulngid = "Spanish", gxTpr_Appmnunamelng = "Principal" }, 0);
			menu.Save();
			Assert.True(menu.Success(), Messages(menu));
			// The menu gets its id and GUID on save; the id is the parent key for the options
			// below.
			long menuId = menu.gxTpr_Appmnuid;
			Assert.NotEqual(0L, menuId);
			Assert.NotEqual("", menu.gxTpr_Appmnuguid.Trim());

			var ids = new long[2];
			for (int i = 0; i < 2; i++)
			{
				var option = new SdtAppMenuOption(context);
				option.gxTpr_Repid = 1;
				option.gxTpr_Appid = 1;
				option.gxTpr_Appmnuid = menuId;
				option.gxTpr_Appmnuoptname = "Option " + i;
				option.gxTpr_Appmnuopttype = "S";
				option.gxTpr_Lng.Add(new SdtAppMenuOption_Language(context) { gxTpr_Appmnuoptlngid = "Spanish", gxTpr_Appmnuoptnamelng = "Opción " + i }, 0);
				option.Save();
				Assert.True(option.Success(), Messages(option));
				// Keeps each option's generated id so the second can be loaded by its four-part
				// key.
				ids[i] = option.gxTpr_Appmnuoptid;
			}

			var back = new SdtAppMenu(context);
			back.Load(1, 1, menuId);
			Assert.Equal("Main", back.gxTpr_Appmnuname);
			// Menu languages come back with the menu; option languages come back with each option.
			Assert.Equal("Principal", back.gxTpr_Lng.Cast<SdtAppMenu_Language>().Single().gxTpr_Appmnunamelng);
			var second = new SdtAppMenuOption(context);
			second.Load(1, 1, menuId, ids[1]);
			Assert.Equal("Option 1", second.gxTpr_Appmnuoptname);
			Assert.Equal("Opción 1", second.gxTpr_Lng.Cast<SdtAppMenuOption_Language>().Single().gxTpr_Appmnuoptnamelng);
		}

		[Fact]
		public void DeletingAMenuThatHasOptionsFailsAsReferenced()
		{
			Application();
			var menu = new SdtAppMenu(context);
			menu.gxTpr_Repid = 1;
			menu.gxTpr_Appid = 1;
			menu.gxTpr_Appmnuname = "Main";
			menu.Save();
			var option = new SdtAppMenuOption(context);
			option.gxTpr_Repid = 1;
			option.gxTpr_Appid = 1;
			option.gxTpr_Appmnuid = menu.gxTpr_Appmnuid;
			option.gxTpr_Appmnuoptname = "Option";
			option.gxTpr_Appmnuopttype = "S";
			option.Save();
			// The option must exist for the delete below to be refused.
			Assert.True(option.Success(), Messages(option));

			var loaded = new SdtAppMenu(context);
			loaded.Load(1, 1, menu.gxTpr_Appmnuid);
			// A freshly loaded menu is deleted while an option still refers to it, and the menu
			// row stays.
			loaded.Delete();
			Assert.True(loaded.Fail());
			Assert.Contains("CannotDeleteReferencedRecord: Record cannot be deleted: it is referenced by Application menu option", Messages(loaded));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AppMenu"));
		}

		[Fact]
		public void SavingAMenuWithoutItsApplicationFailsWithForeignKey()
		{
			var menu = new SdtAppMenu(context);
			menu.gxTpr_Repid = 1;
			menu.gxTpr_Appid = 1;
			menu.gxTpr_Appmnuname = "Main";
			menu.Save();
			Assert.True(menu.Fail());
			Assert.Contains("ForeignKeyNotFound: No matching 'Application'.", Messages(menu));
		}

		[Fact]
		public void SavingAnOptionWithoutItsMenuFailsWithForeignKey()
		{
			Application();
			var option = new SdtAppMenuOption(context);
			option.gxTpr_Repid = 1;
			option.gxTpr_Appid = 1;
			// Menu 5 was never saved, so the option has no parent.
			option.gxTpr_Appmnuid = 5;
			option.gxTpr_Appmnuoptname = "Orphan";
			option.gxTpr_Appmnuopttype = "S";
			option.Save();
			Assert.True(option.Fail());
			Assert.Contains("ForeignKeyNotFound: No matching 'AppMenu'.", Messages(option));
		}
	}

	public class AppRoleBcTests : BcDatabase
	{
		SdtAppRole AppRole()
		{
			var appRole = new SdtAppRole(context);
			appRole.gxTpr_Repid = 1;
			appRole.gxTpr_Approleappid = 1;
			appRole.gxTpr_Approleroleid = 2;
			return appRole;
		}

		[Fact]
		public void SavesAnApplicationRoleWithARestTokenAndLoadsItBack()
		{
			Application();
			Role(2, "Sales");
			var appRole = AppRole();
			// The rest token is a child row saved with the application role.
			appRole.gxTpr_Rest.Add(new SdtAppRole_Rest(context) { gxTpr_Approleresttoken = "orders.read" }, 0);
			appRole.Save();
			Assert.True(appRole.Success(), Messages(appRole));

			var back = new SdtAppRole(context);
			back.Load(1, 1, 2);
			// The role name is not set on the record; it comes back from role 2 on load.
			Assert.Equal("Sales", back.gxTpr_Approlerolename);
			Assert.Equal("orders.read", back.gxTpr_Rest.Cast<SdtAppRole_Rest>().Single().gxTpr_Approleresttoken);
		}

		[Fact]
		public void InsertingAnExistingApplicationRoleFailsWithDuplicateKey()
		{
			Application();
			Role(2, "Sales");
			AppRole().Save();
			var again = AppRole();
			// The first save took key (1, 1, 2), so a second insert of the same key fails.
			Assert.False(again.Insert());
			Assert.Contains("DuplicatePrimaryKey: Record already exists", Messages(again));
		}

		[Fact]
		public void SavingWithoutItsRoleFailsWithForeignKey()
		{
			Application();
			var appRole = AppRole();
			appRole.Save();
			Assert.True(appRole.Fail());
			// Role 2 is never inserted; the message names the relation as 'Application Role'.
			Assert.Contains("ForeignKeyNotFound: No matching 'Application Role'.", Messages(appRole));
		}
	}

	public class RoleMemRoleBcTests : BcDatabase
	{
		SdtRoleMemRole Membership()
		{
			var member = new SdtRoleMemRole(context);
			member.gxTpr_Repid = 1;
			member.gxTpr_Rolememroleparent = 2;
			// Role 2 is the parent and role 3 the child; the load fills the child's name and GUID
			// from role 3.
			member.gxTpr_Rolememrolechild = 3;
			return member;
		}

		[Fact]
		public void SavesARoleMembershipAndLoadsItBack()
		{
			Role(2, "Managers");
			Role(3, "Sales");
			var member = Membership();
			member.Save();
			Assert.True(member.Success(), Messages(member));

			var back = new SdtRoleMemRole(context);
			back.Load(1, 2, 3);
			Assert.Equal("Sales", back.gxTpr_Rolenamechild);
			Assert.Equal("role-3", back.gxTpr_Roleguidchild);
		}

		[Fact]
		public void InsertingAnExistingMembershipFailsWithDuplicateKey()
		{
			Role(2, "Managers");
			Role(3, "Sales");
			Membership().Save();
			var again = Membership();
			// Membership key (1, 2, 3) already exists from the save above.
			Assert.False(again.Insert());
			Assert.Contains("DuplicatePrimaryKey: Record already exists", Messages(again));
		}

		[Fact]
		public void SavingWithoutTheParentRoleFailsWithForeignKey()
		{
			Role(3, "Sales");
			var member = Membership();
			member.Save();
			Assert.True(member.Fail());
			// Only the child role exists, so the parent reference fails.
			Assert.Contains("ForeignKeyNotFound: No matching 'Role Member Parent'.", Messages(member));
		}
	}

	public class AppEnvironmentBcTests : BcDatabase
	{
		SdtAppEnvironment Environment()
		{
			var env = new SdtAppEnvironment(context);
			env.gxTpr_Repid = 1;
			env.gxTpr_Appid = 1;
			env.gxTpr_Appenvname = "Production";
			env.gxTpr_Appenvsrvhost = "apps.example.com";
			env.gxTpr_Appenvsrvport = 8080;
			return env;
		}

		[Fact]
		public void SavesAnEnvironmentWithALanguageAndLoadsItBack()
		{
			Application();
			var env = Environment();
			env.gxTpr_Lng.Add(new SdtAppEnvironment_Language(context) { gxTpr_Appenvlngid = "Spanish", gxTpr_Appenvnamelng = "Producción" }, 0);
			env.Save();
			Assert.True(env.Success(), Messages(env));
			// The environment id is numbered per application and starts at 1.
			Assert.Equal(1L, env.gxTpr_Appenvid);

			var back = new SdtAppEnvironment(context);
			back.Load(1, 1, 1);
			Assert.Equal("apps.example.com", back.gxTpr_Appenvsrvhost);
			Assert.Equal(8080, back.gxTpr_Appenvsrvport);
			Assert.Equal("Producción", back.gxTpr_Lng.Cast<SdtAppEnvironment_Language>().Single().gxTpr_Appenvnamelng);
		}

		[Fact]
		public void InsertingOverAnExistingEnvironmentFailsWithDuplicateKey()
		{
			Application();
			// A row the application's numerator does not count: the first id it hands out is taken.
			Exec("INSERT INTO AppEnvironment (RepId, AppId, AppEnvId, AppEnvGUID, AppEnvName) VALUES (1, 1, 1, 'env-guid', 'Old')");
			var env = Environment();
			// Save, not Insert, is used here: the new id 1 collides with the row written above.
			env.Save();
			Assert.True(env.Fail());
			Assert.Contains("DuplicatePrimaryKey: Record already exists", Messages(env));
		}

		[Fact]
		public void SavingWithoutItsApplicationFailsWithForeignKey()
		{
			// No application row exists, so the environment's parent is missing.
			var env = Environment();
			env.Save();
			Assert.True(env.Fail());
			Assert.Contains("ForeignKeyNotFound: No matching 'Application'.", Messages(env));
		}
	}

	public class RoleAppTypePrmBcTests : BcDatabase
	{
		void AppType()
		{
			// Application type 7 with resource 1 and action 2, joined by permission 3, the parent
			// the grant refers to.
			Exec("INSERT INTO AppTypeRes (RepId, AppTypeId, AppTypeResId, AppTypeResName) VALUES (1, 7, 1, 'Invoice')");
			Exec("INSERT INTO AppTypeAct (RepId, AppTypeId, AppTypeActId, AppTypeActName) VALUES (1, 7, 2, 'Approve')");
			Exec("INSERT INTO AppTypePrm (RepId, AppTypeId, AppTypePrmId, AppTypeResId, AppTypeActId) VALUES (1, 7, 3, 1, 2)");
		}

		SdtRoleAppTypePrm Grant()
		{
			var grant = new SdtRoleAppTypePrm(context);
			grant.gxTpr_Repid = 1;
			grant.gxTpr_Roleid = 2;
			grant.gxTpr_Apptypeid = 7;
			grant.gxTpr_Apptypeprmid = 3;
			grant.gxTpr_Roleapptypeprmtype = "A";
			return grant;
		}

		[Fact]
		public void SavesARolePermissionWithAPropertyAndLoadsItBack()
		{
			Role(2, "Sales");
			AppType();
			var grant = Grant();
			// The property is a child row saved with the grant and read back with it.
			grant.gxTpr_Property.Add(new SdtRoleAppTypePrm_Property(context) { gxTpr_Roleapptypeprmpropid = "limit", gxTpr_Roleapptypeprmpropvalue = "1000" }, 0);
			grant.Save();
			Assert.True(grant.Success(), Messages(grant));

			var back = new SdtRoleAppTypePrm(context);
			// Loads by repository, role, application type and permission id.
			back.Load(1, 2, 7, 3);
			Assert.Equal("A", back.gxTpr_Roleapptypeprmtype);
			Assert.Equal("1000", back.gxTpr_Property.Cast<SdtRoleAppTypePrm_Property>().Single().gxTpr_Roleapptypeprmpropvalue);
		}

		[Fact]
		public void InsertingAnExistingRolePermissionFailsWithDuplicateKey()
		{
			Role(2, "Sales");
			AppType();
			Grant().Save();
			var again = Grant();
			Assert.False(again.Insert());
			Assert.Contains("DuplicatePrimaryKey: Record already exists", Messages(again));
		}

		[Fact]
		public void SavingWithoutItsApplicationTypePermissionFailsWithForeignKey()
		{
			Role(2, "Sales");
			// AppType() is not called, so permission 3 of type 7 is missing.
			var grant = Grant();
			grant.Save();
			Assert.True(grant.Fail());
			Assert.Contains("ForeignKeyNotFound: No matching 'Permission'.", Messages(grant));
		}
	}
}
