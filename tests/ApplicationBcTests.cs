/*
 * Saves, loads, updates and deletes applications through their business component against a fresh
 * database, with a parent repository row inserted first. Helpers build an unsaved application and
 * property, and failed checks pass the component's messages to the assertion so a broken save
 * shows why. Reads go through Scalar, which sees only committed work.
 */
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class ApplicationBcTests : GamDatabase
	{
		void Repository(int repId)
		{
			// Inserts the parent repository row the application's foreign key needs; for repId 1
			// the row gets GUID 'rep-guid-1', name 'Rep 1' and namespace 'ns1'.
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName, RepNameSpace) VALUES (" + repId + ", 'rep-guid-" + repId + "', 'Rep " + repId + "', 'ns" + repId + "')");
		}

		SdtApplication NewApplication(int repId, string name)
		{
			var app = new SdtApplication(context);
			app.gxTpr_Repid = repId;
			app.gxTpr_Appname = name;
			// The client id follows the name, so "Backoffice" gives "client-Backoffice".
			app.gxTpr_Appcliid = "client-" + name;
			return app;
		}

		static SdtApplication_Property Property(string id, string value)
		{
			var p = new SdtApplication_Property();
			p.gxTpr_Apppropid = id;
			p.gxTpr_Appproptoken = "*";
			p.gxTpr_Apppropvalue = value;
			return p;
		}

		[Fact]
		public void ApplicationWithPropertiesAndLanguageIsSavedLoadedUpdatedAndDeleted()
		{
			Repository(1);
			var app = NewApplication(1, "Backoffice");
			app.gxTpr_Prop.Add(Property("HomeObject", "home"), 0);
			app.gxTpr_Prop.Add(Property("AccountActivationObject", "activate"), 0);
			var lng = new SdtApplication_Language();
			lng.gxTpr_Applngid = "Spanish";
			lng.gxTpr_Appnamelng = "Administracion";
			app.gxTpr_Lng.Add(lng, 0);
			app.Save();
			Assert.True(app.Success(), Messages(app));
			context.CommitDataStores("test");
			// Ids are numbered within the repository, and this is the first application of
			// repository 1.
			Assert.Equal(1L, app.gxTpr_Appid);

			var loaded = new SdtApplication(context);
			loaded.Load(1, 1);
			Assert.True(loaded.Success(), Messages(loaded));
			Assert.Equal("Backoffice", loaded.gxTpr_Appname);
			Assert.Equal(2, loaded.gxTpr_Prop.Count);
			Assert.Single(loaded.gxTpr_Lng);
			// Item takes a 1-based position: the single language is at 1.
			Assert.Equal("Administracion", ((SdtApplication_Language)loaded.gxTpr_Lng.Item(1)).gxTpr_Appnamelng);

			loaded.gxTpr_Appname = "Back office";
			loaded.Save();
			Assert.True(loaded.Success(), Messages(loaded));
			context.CommitDataStores("test");
			Assert.Equal("Back office", Scalar("SELECT AppName FROM Application WHERE RepId = 1 AND AppId = 1"));
			// The update leaves both child property rows in place.
			Assert.Equal(2L, Scalar("SELECT COUNT(*) FROM ApplicationProp WHERE RepId = 1 AND AppId = 1"));

			loaded.Delete();
			Assert.True(loaded.Success(), Messages(loaded));
			context.CommitDataStores("test");
			// Deleting the application also removes its property and language rows.
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Application"));
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM ApplicationProp"));
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM ApplicationLng"));
		}

		[Fact]
		public void ApplicationOfAMissingRepositoryFailsWithTheForeignKeyMessage()
		{
			// No repository 7 exists, so the save must fail and write nothing.
			var app = NewApplication(7, "Orphan");
			app.Save();
			Assert.True(app.Fail());
			var messages = app.GetMessages();
			Assert.Contains(messages, m => m.gxTpr_Id == "ForeignKeyNotFound" && m.gxTpr_Description == "No matching 'Repository'.");
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Application"));
		}

		[Fact]
		public void NewApplicationsOfOneRepositoryAreNumberedOneAndTwo()
		{
			Repository(1);
			var first = NewApplication(1, "First");
			first.Save();
			Assert.True(first.Success(), Messages(first));
			var second = NewApplication(1, "Second");
			second.Save();
			Assert.True(second.Success(), Messages(second));
			context.CommitDataStores("test");
			Assert.Equal(1L, first.gxTpr_Appid);
			Assert.Equal(2L, second.gxTpr_Appid);
			Assert.Equal("Second", Scalar("SELECT AppName FROM Application WHERE RepId = 1 AND AppId = 2"));
		}

		/// <summary>
		/// Joins every message as "Id: Description" on its own line; the result is empty when there
		/// are none.
		/// </summary>
		internal static string Messages(GxSilentTrnSdt bc)
		{
			var text = "";
			foreach (var m in bc.GetMessages())
				text += m.gxTpr_Id + ": " + m.gxTpr_Description + "\n";
			return text;
		}
	}
}
