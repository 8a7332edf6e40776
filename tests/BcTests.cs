/*
 * Drives single business components directly against the database: system parameters saved twice
 * and over a duplicate key, a user with its repository link and role membership, a role copied to
 * another repository, and two procedures that take a component with a mode string and report
 * success in an out flag. Parent rows are written with Exec before each save. Results are checked
 * both on the component and by querying the tables.
 */
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	// The business components the first commit lacks, as their callers use them.
	public class BcTests : GamDatabase
	{
		/// <summary>
		/// One fixed user key shared by the user, its repository link and its role membership, so
		/// all three records point at the same user.
		/// </summary>
		const string Guid = "8f1c2a6e-1d2b-4c3a-9e7f-0a1b2c3d4e5f";

		[Fact]
		public void SysParSaveInsertsThenSavesAgainAsUpdate()
		{
			var sysPar = new SdtSysPar(context);
			sysPar.gxTpr_Sysparid = "GAMVersion";
			sysPar.gxTpr_Sysparval = "4.0.9";
			sysPar.Save();
			Assert.False(sysPar.Fail());

			sysPar.gxTpr_Sysparval = "4.1.0";
			// The same object saves again as an update of its row, so the table still holds one
			// row with the new value.
			sysPar.Save();
			Assert.False(sysPar.Fail());
			Assert.Equal("4.1.0", Scalar("SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM SysPar"));
		}

		[Fact]
		public void SaveOfAKeyAnotherRowHoldsFailsWithDuplicatePrimaryKey()
		{
			var first = new SdtSysPar(context);
			first.gxTpr_Sysparid = "GAMVersion";
			first.gxTpr_Sysparval = "4.0.9";
			first.Save();

			var second = new SdtSysPar(context);
			second.gxTpr_Sysparid = "GAMVersion";
			second.gxTpr_Sysparval = "4.1.0";
			// A separate object with the same key tries to insert and fails, leaving the first
			// value stored.
			second.Save();

			Assert.True(second.Fail());
			SdtMessages_Message message = second.GetMessages().Item(1);
			Assert.Equal("DuplicatePrimaryKey", message.gxTpr_Id);
			Assert.Equal("Record already exists", message.gxTpr_Description);
			Assert.Equal("4.0.9", Scalar("SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'"));
		}

		[Fact]
		public void UserWithItsRepositoryAndRoleIsSavedAndLoadedBack()
		{
			Exec("INSERT INTO Repository (RepId, RepGUID) VALUES (1, 'rep-1')");
			// Role 2 of repository 1 must exist before it is set as the user's main role and
			// membership.
			Exec("INSERT INTO Role (RepId, RoleId, RoleName) VALUES (1, 2, 'Administrator')");

			var user = new SdtUser(context);
			user.gxTpr_Userguid = Guid;
			user.gxTpr_Username = "admin";
			user.gxTpr_Userisact = true;
			user.Save();
			var userRepository = new SdtUserRepository(context);
			userRepository.gxTpr_Repid = 1;
			userRepository.gxTpr_Userguid = Guid;
			// Marks the security policy id as null; after loading, its null flag reads 1.
			userRepository.gxTv_SdtUserRepository_Userrepsecpolid_SetNull();
			userRepository.gxTpr_Userrepmainroleid = 2;
			userRepository.Save();
			var userMemRole = new SdtUserMemRole(context);
			userMemRole.gxTpr_Repid = 1;
			userMemRole.gxTpr_Userguid = Guid;
			userMemRole.gxTpr_Usermemroleroleid = 2;
			userMemRole.Save();
			Assert.True(user.Success() && userRepository.Success() && userMemRole.Success());

			var loadedUser = new SdtUser(context);
			loadedUser.Load(Guid);
			Assert.Equal("admin", loadedUser.gxTpr_Username);
			Assert.True(loadedUser.gxTpr_Userisact);
			var loadedRepository = new SdtUserRepository(context);
			loadedRepository.Load(1, Guid);
			Assert.Equal(2L, loadedRepository.gxTpr_Userrepmainroleid);
			Assert.Equal(1, loadedRepository.gxTpr_Userrepsecpolid_N);
			var loadedMemRole = new SdtUserMemRole(context);
			loadedMemRole.Load(1, Guid, 2);
			Assert.True(loadedMemRole.Success());
			// A loaded record is in update mode.
			Assert.Equal("UPD", loadedMemRole.gxTpr_Mode);
		}

		[Fact]
		public void UserRepositoryOfAnUnknownUserFailsWithForeignKeyNotFound()
		{
			Exec("INSERT INTO Repository (RepId, RepGUID) VALUES (1, 'rep-1')");

			var userRepository = new SdtUserRepository(context);
			userRepository.gxTpr_Repid = 1;
			userRepository.gxTpr_Userguid = Guid;
			// No User row has this key, so the save fails and inserts nothing.
			userRepository.Save();

			Assert.True(userRepository.Fail());
			Assert.Equal("ForeignKeyNotFound", userRepository.GetMessages().Item(1).gxTpr_Id);
			Assert.Equal("No matching 'User'.", userRepository.GetMessages().Item(1).gxTpr_Description);
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM UserRepository"));
		}

		[Fact]
		public void RoleLoadedAndGivenAnotherRepositoryIsCopiedWithItsId()
		{
			Exec("INSERT INTO Repository (RepId, RepGUID) VALUES (1, 'rep-1')");
			Exec("INSERT INTO Repository (RepId, RepGUID) VALUES (2, 'rep-2')");
			Exec("INSERT INTO Role (RepId, RoleId, RoleName, RoleGUID) VALUES (1, 5, 'Administrator', 'role-5')");

			var role = new SdtRole(context);
			role.Load(1, 5);
			// Changing part of the key after Load makes Save insert a new row under repository 2
			// with the same RoleId 5, leaving the original in place, hence two rows.
			role.gxTpr_Repid = 2;
			role.Save();

			Assert.True(role.Success());
			Assert.Equal("Administrator", Scalar("SELECT RoleName FROM Role WHERE RepId = 2 AND RoleId = 5"));
			Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM Role"));
		}

		[Fact]
		public void RoleAppPrmBcInsertsThenDeletes()
		{
			Exec("INSERT INTO Role (RepId, RoleId, RoleName) VALUES (1, 2, 'Administrator')");
			// The permission with GUID 'prm-1' supplies the name that the saved RoleAppPrm row
			// carries.
			Exec("INSERT INTO AppPermission (RepId, AppId, AppPrmGUID, AppPrmName) VALUES (1, 3, 'prm-1', 'Customer_Insert')");
			var roleAppPrm = new SdtRoleAppPrm(context);
			roleAppPrm.gxTpr_Repid = 1;
			roleAppPrm.gxTpr_Roleid = 2;
			roleAppPrm.gxTpr_Appid = 3;
			roleAppPrm.gxTpr_Appprmguid = "prm-1";
			roleAppPrm.gxTpr_Roleappprmtoken = "*";
			roleAppPrm.gxTpr_Roleappprmtype = "A";
			var messages = new GXBaseCollection<SdtMessages_Message>();
			// The mode string selects the action; the same component, mode and message collection
			// are reused for the delete below.
			string mode = "Insert";

			new roleappprmbc(context).execute(ref roleAppPrm, ref mode, ref messages, out bool inserted);
			Assert.True(inserted);
			Assert.Equal("Customer_Insert", Scalar("SELECT AppPrmName FROM RoleAppPrm WHERE RepId = 1 AND RoleId = 2 AND RoleAppPrmToken = '*'"));

			mode = "Delete";
			new roleappprmbc(context).execute(ref roleAppPrm, ref mode, ref messages, out bool deleted);
			Assert.True(deleted);
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM RoleAppPrm"));
		}

		[Fact]
		public void SecurityPolicyBcInsertsAPolicyWithItsPropertyUnderANewId()
		{
			Exec("INSERT INTO Repository (RepId, RepGUID) VALUES (1, 'rep-1')");
			var policy = new SdtSecurityPolicy(context);
			policy.gxTpr_Repid = 1;
			policy.gxTpr_Secpolname = "Default Security Policy";
			policy.gxTpr_Secpolminlenpwd = 8;
			var property = new SdtSecurityPolicy_Property(context);
			property.gxTpr_Secpolpropid = "OauthAccessCodeExpire";
			property.gxTpr_Secpolproptoken = "*";
			property.gxTpr_Secpolpropvalue = "120";
			policy.gxTpr_Prop.Add(property, 0);
			var messages = new GXBaseCollection<SdtMessages_Message>();
			string mode = "Insert";

			// The policy is passed by ref and comes back with its new id, 1, the first in
			// repository 1; its property row is saved under that id.
			new securitypolicybc(context).execute(ref policy, ref mode, ref messages, out bool ok);

			Assert.True(ok);
			Assert.Equal(1, policy.gxTpr_Secpolid);
			Assert.Equal(8L, Scalar("SELECT SecPolMinLenPwd FROM SecurityPolicy WHERE RepId = 1 AND SecPolId = 1"));
			Assert.Equal("120", Scalar("SELECT SecPolPropValue FROM SecurityPolicyProp WHERE RepId = 1 AND SecPolId = 1 AND SecPolPropId = 'OauthAccessCodeExpire'"));
		}
	}
}
