/*
 * Tests the program's IDE methods by running each through LorlerenRun.Run on a GAM database that
 * the constructor first sets up with gaminitmetadata, then checks the JSON output and, with
 * Scalar, the rows the method left behind. Connection and Application build the JSON inputs by
 * string concatenation, inserting values unescaped, so the tests only pass plain GUIDs, names and
 * URLs. One wrong-password test calls lorleren.Main directly instead of Run, because only Main
 * returns the exit code. Code reads the first error of an output, and GXRuntime.ExitCode, which
 * the base constructor resets to 0, shows whether a run failed.
 */
using System;
using System.IO;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	// The program's methods as the GeneXus IDE runs them: lorleren METHOD INPUT.json OUTPUT.json.
	public class GxDevEnvMethodTests : LorlerenRun
	{
		/// <summary>
		/// GUID of the repository that gaminitmetadata sets up. xUnit builds a new class instance
		/// for each test, so the constructor runs gaminitmetadata again before every test.
		/// </summary>
		readonly string repository;

		public GxDevEnvMethodTests()
		{
			repository = GamManagerRepository();
		}

		// A new GAM database set up by the program's own gaminitmetadata: the GAM-Manager repository, its connection
		// (user gam) and its administrator gamadmin.
		string GamManagerRepository()
		{
			// Samples is the samples folder, resolved from the test binaries directory. If
			// initialization does not report OK, the assertion fails the test before any method
			// runs.
			var output = Run("gaminitmetadata", File.ReadAllText(Path.Combine(Samples, "gaminitmetadata.json")));
			Assert.True(output.gxTpr_Isok);
			// The GUID is a constant and is not read from the output, so it must match the
			// repository that the sample input describes.
			return "92b783a2-2a50-4261-8ba7-684fb780967d";
		}

		/// <summary>
		/// Only UserPassword varies between calls. The database user gam/gam123 and the GAM user
		/// gamadmin are fixed, so passing a wrong password is how the tests get a refused login.
		/// </summary>
		string Connection(string password)
		{
			return "{\"Repository\":\"" + repository + "\",\"ConnUser\":\"gam\",\"ConnPassword\":\"gam123\",\"UserName\":\"gamadmin\",\"UserPassword\":\"" + password + "\"}";
		}

		/// <summary>
		/// Builds one application with a Default environment at url and a single English language,
		/// and repeats the name as the description. With an empty clientId the web tests still
		/// expect a client id back, so the method supplies one.
		/// </summary>
		string Application(string guid, string name, string url, string clientId)
		{
			return "{\"GUID\":\"" + guid + "\",\"Name\":\"" + name + "\",\"Description\":\"" + name + "\",\"Version\":\"1.0\",\"ClientId\":\"" + clientId
				+ "\",\"Environment\":{\"Name\":\"Default\",\"URL\":\"" + url + "\"},\"Languages\":[{\"Culture\":\"en-US\",\"Name\":\"English\",\"Online\":true}]}";
		}

		/// <summary>
		/// GeneXus collections are 1-based, so Item(1) is the first error.
		/// </summary>
		static long Code(SdtGAM_GXDevEnvOutput output)
		{
			return ((SdtErrorSDT)output.gxTpr_Errors.Item(1)).gxTpr_Code;
		}

		[Fact]
		public void ConnectionFileOfTheGamManagerRepositoryForGamadmin()
		{
			var output = Run("gam_gxdevenv_getrepositoryconnectionfile", Connection("gamadmin123"));
			// On success, Textxml carries the connection file as XML, naming the repository GUID
			// and the GAM-Manager name, and the exit code stays 0.
			Assert.True(output.gxTpr_Isok);
			Assert.Contains("<Repository>" + repository + "</Repository>", output.gxTpr_Textxml);
			Assert.Contains("<Name>GAM-Manager</Name>", output.gxTpr_Textxml);
			Assert.Equal(0, GX.GXRuntime.ExitCode);
		}

		[Fact]
		public void ConnectionFileWithAWrongPasswordIsRefusedAndTheProgramExitsWith1()
		{
			string inputFile = Path.Combine(folder, "in.json");
			string outputFile = Path.Combine(folder, "out.json");
			File.WriteAllText(inputFile, Connection("wrong"));
			// Closes the test context's connections before calling Main, which takes no context.
			context.CloseConnections();
			// Main returns the exit code, and a refused connection gives 1.
			Assert.Equal(1, lorleren.Main(new[] { "gam_gxdevenv_getrepositoryconnectionfile", inputFile, outputFile }));
			var output = new SdtGAM_GXDevEnvOutput(context);
			// The output file is written even on failure. It holds Isok false, an empty Textxml
			// and code 11 as the first error.
			output.FromJSonString(File.ReadAllText(outputFile));
			Assert.False(output.gxTpr_Isok);
			Assert.Equal("", output.gxTpr_Textxml);
			Assert.Equal(11L, Code(output));
		}

		[Fact]
		public void DeleteRepositoryCacheDeletesACachedRepositorysCacheAndAnswersFalseForAnUnknownGuid()
		{
			// Puts the repository into the cache first, so the delete has a cached entry to
			// remove.
			new gamloadrepositorycache(context).execute(repository, true, out var cached, out var errors);
			Assert.Empty(errors);
			var output = Run("gam_gxdevenv_deleterepositorycache", "{\"RepositoryGUID\":\"" + repository + "\"}");
			Assert.True(output.gxTpr_Isok);
			cached = new SdtCacheRepository(context) { gxTpr_Guid = repository };
			// A GET on the cache API after the delete must report errors, which shows the entry is
			// gone.
			new gamapirepositorycache(context).execute("GET", ref cached, out errors);
			Assert.NotEmpty(errors);

			// A random GUID was never cached, so the delete answers not OK and sets exit code 1.
			output = Run("gam_gxdevenv_deleterepositorycache", "{\"RepositoryGUID\":\"" + Guid.NewGuid() + "\"}");
			Assert.False(output.gxTpr_Isok);
			Assert.Equal(1, GX.GXRuntime.ExitCode);
		}

		[Fact]
		public void WebApplicationRegisteredAndRegisteredAgainWithAChangedUrlIsOneUpdatedRow()
		{
			string guid = Guid.NewGuid().ToString();
			// The first registration uses an http URL on port 8080. It must give a nonzero id, a
			// generated client id, the GUID stored in Application, and localhost as the host of
			// environment 1.
			var output = Run("gam_gxdevenv_applicationwebregister", "{\"IDEConnection\":" + Connection("gamadmin123") + ",\"Applications\":["
				+ Application(guid, "Sales", "http://localhost:8080/sales/", "") + "]}");
			Assert.True(output.gxTpr_Isok);
			var application = (SdtApplicationCreateSDT)output.gxTpr_Applications.Item(1);
			Assert.NotEqual(0L, application.gxTpr_Id);
			Assert.False(string.IsNullOrEmpty(application.gxTpr_Clientid));
			Assert.Equal(guid, (string)Scalar("SELECT AppGUID FROM Application WHERE AppId = " + application.gxTpr_Id));
			Assert.Equal("localhost", Scalar("SELECT AppEnvSrvHost FROM AppEnvironment WHERE AppId = " + application.gxTpr_Id + " AND AppEnvId = 1"));

			// Registering the same GUID again with an https URL updates the existing row. The id
			// and client id stay the same, only one Application row has this GUID, and environment
			// 1 now holds the new host with the https flag set to 1.
			output = Run("gam_gxdevenv_applicationwebregister", "{\"IDEConnection\":" + Connection("gamadmin123") + ",\"Applications\":["
				+ Application(guid, "Sales", "https://sales.example.com/shop/", "") + "]}");
			Assert.True(output.gxTpr_Isok);
			var again = (SdtApplicationCreateSDT)output.gxTpr_Applications.Item(1);
			Assert.Equal(application.gxTpr_Id, again.gxTpr_Id);
			Assert.Equal(application.gxTpr_Clientid, again.gxTpr_Clientid);
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM Application WHERE AppGUID = '" + guid + "'"));
			Assert.Equal("sales.example.com", Scalar("SELECT AppEnvSrvHost FROM AppEnvironment WHERE AppId = " + application.gxTpr_Id + " AND AppEnvId = 1"));
			Assert.Equal(1L, Scalar("SELECT AppEnvSrvHttps FROM AppEnvironment WHERE AppId = " + application.gxTpr_Id + " AND AppEnvId = 1"));
		}

		[Fact]
		public void WebApplicationWhoseParentIsMissingIsNotRegistered()
		{
			string guid = Guid.NewGuid().ToString();
			// Insert(1, ...) places ApplicationParent right after the opening brace, naming a
			// parent that does not exist. The run fails with code 81 and writes no Application
			// row.
			string application = Application(guid, "Sales", "http://localhost/sales/", "");
			var output = Run("gam_gxdevenv_applicationwebregister", "{\"IDEConnection\":" + Connection("gamadmin123") + ",\"Applications\":["
				+ application.Insert(1, "\"ApplicationParent\":\"no-such-app\",") + "]}");
			Assert.False(output.gxTpr_Isok);
			Assert.Equal(81L, Code(output));
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Application WHERE AppGUID = '" + guid + "'"));
		}

		[Fact]
		public void TwoSmartDeviceApplicationsRegisteredInOneRunEachWithItsClientId()
		{
			// Registers two smart device applications in one input. Each gets its own id and a
			// generated client secret, while AppCliId keeps the client id that was given.
			var output = Run("gam_gxdevenv_applicationsdregister", "{\"IDEConnection\":" + Connection("gamadmin123") + ",\"Applications\":["
				+ Application(Guid.NewGuid().ToString(), "SalesApp", "", "salesapp-client") + ","
				+ Application(Guid.NewGuid().ToString(), "StockApp", "", "stockapp-client") + "]}");
			Assert.True(output.gxTpr_Isok);
			Assert.Equal(2, output.gxTpr_Applications.Count);
			var first = (SdtApplicationCreateSDT)output.gxTpr_Applications.Item(1);
			var second = (SdtApplicationCreateSDT)output.gxTpr_Applications.Item(2);
			Assert.NotEqual(first.gxTpr_Id, second.gxTpr_Id);
			Assert.False(string.IsNullOrEmpty(first.gxTpr_Clientsecret));
			Assert.NotEqual(first.gxTpr_Clientsecret, second.gxTpr_Clientsecret);
			Assert.Equal("salesapp-client", Scalar("SELECT AppCliId FROM Application WHERE AppId = " + first.gxTpr_Id));
			Assert.Equal("stockapp-client", Scalar("SELECT AppCliId FROM Application WHERE AppId = " + second.gxTpr_Id));

			// A later application that fails is not reported as registered.
			output = Run("gam_gxdevenv_applicationsdregister", "{\"IDEConnection\":" + Connection("gamadmin123") + ",\"Applications\":["
				+ Application(Guid.NewGuid().ToString(), "ShopApp", "", "shopapp-client") + ","
				+ Application(Guid.NewGuid().ToString(), "", "", "nameless-client") + "]}");
			// The second application has an empty name, so the whole run reports not OK with 140
			// as the first error code.
			Assert.False(output.gxTpr_Isok);
			Assert.Equal(140, ((SdtErrorSDT)output.gxTpr_Errors.Item(1)).gxTpr_Code);
		}

		[Fact]
		public void PermissionsOfAFolderWithTwoFilesAreRegisteredWithTheChildLinkedToItsParent()
		{
			// The web application that samples/permissions/applications.gam names, with the environment it names.
			Run("gam_gxdevenv_applicationwebregister", "{\"IDEConnection\":" + Connection("gamadmin123") + ",\"Applications\":[{\"GUID\":\"2b8a8f4e-5e0c-4c1e-9b7a-6f3c2d1e0a11\","
				+ "\"Name\":\"Sales\",\"Environment\":{\"GUID\":\"7d1f6a2c-3b4e-4f5a-8c9d-0e1f2a3b4c55\",\"Name\":\"Default\",\"URL\":\"http://localhost/sales/\"}}]}");
			// Copies the sample files into the temp folder so the method works on copies. The last
			// check lists which files remain there.
			string files = Path.Combine(folder, "permissions");
			Directory.CreateDirectory(files);
			foreach (string file in Directory.GetFiles(Path.Combine(Samples, "permissions")))
				File.Copy(file, Path.Combine(files, Path.GetFileName(file)));

			var output = Run("gam_gxdevenv_applicationpermissionsregister", "{\"IDEConnection\":" + Connection("gamadmin123") + ",\"FilesPath\":\"" + files + "\"}");
			Assert.True(output.gxTpr_Isok);
			// This shared FROM/WHERE tail limits the permission queries to the Sales application
			// registered above.
			string sales = " FROM AppPermission p JOIN Application a ON a.RepId = p.RepId AND a.AppId = p.AppId WHERE a.AppGUID = '2b8a8f4e-5e0c-4c1e-9b7a-6f3c2d1e0a11'";
			// The two program files give three permissions, and customer_Insert gets customer as
			// its program name. One membership row links customer_FullControl as parent to
			// customer_Insert as child.
			Assert.Equal(3L, Scalar("SELECT COUNT(*)" + sales));
			Assert.Equal("customer", Scalar("SELECT p.AppPrmPgmName" + sales + " AND p.AppPrmName = 'customer_Insert'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AppPrmMemPrm m JOIN AppPermission p ON p.AppPrmGUID = m.AppPrmMemPrmParent JOIN AppPermission c ON c.AppPrmGUID = m.AppPrmMemPrmChild"
				+ " WHERE p.AppPrmName = 'customer_FullControl' AND c.AppPrmName = 'customer_Insert'"));
			// gamadmin's main role gets each permission, the child's as inherited.
			string mainRole = "(SELECT r.UserRepMainRoleId FROM UserRepository r JOIN \"User\" u ON u.UserGUID = r.UserGUID WHERE u.UserName = 'gamadmin' AND r.RepId = 1)";
			// The mainRole subquery finds gamadmin's main role in repository 1. All three
			// permissions must be granted to it, with the inherited flag set to 1 for
			// customer_Insert.
			Assert.Equal(3L, Scalar("SELECT COUNT(*) FROM RoleAppPrm r JOIN Application a ON a.RepId = r.RepId AND a.AppId = r.AppId"
				+ " WHERE a.AppGUID = '2b8a8f4e-5e0c-4c1e-9b7a-6f3c2d1e0a11' AND r.RoleId = " + mainRole));
			Assert.Equal(1L, Scalar("SELECT r.RoleAppPrmInh FROM RoleAppPrm r JOIN AppPermission p ON p.AppPrmGUID = r.AppPrmGUID WHERE p.AppPrmName = 'customer_Insert'"));
			// Sorting ordinally makes the check independent of GetFiles order. All three sample
			// files must still be present after registration.
			string[] left = Array.ConvertAll(Directory.GetFiles(files), f => Path.GetFileName(f));
			Array.Sort(left, StringComparer.Ordinal);
			Assert.Equal(new[] { "applications.gam", "customer.pr0", "invoicelist.pr0" }, left);
		}

		[Theory]
		[InlineData("gam_gxdevenv_applicationwebregister")]
		[InlineData("gam_gxdevenv_applicationsdregister")]
		[InlineData("gam_gxdevenv_applicationpermissionsregister")]
		public void ARegisterMethodRefusesAConnectionWithAWrongPassword(string method)
		{
			// One input holds both FilesPath and Applications, so the same JSON suits all three
			// methods. With the wrong password, each method must fail and leave the Application
			// count as it was before.
			object applications = Scalar("SELECT COUNT(*) FROM Application");
			var output = Run(method, "{\"IDEConnection\":" + Connection("wrong") + ",\"FilesPath\":\"" + folder + "\",\"Applications\":["
				+ Application(Guid.NewGuid().ToString(), "Sales", "http://localhost/sales/", "sales-client") + "]}");
			Assert.False(output.gxTpr_Isok);
			Assert.Equal(applications, Scalar("SELECT COUNT(*) FROM Application"));
		}
	}

}
