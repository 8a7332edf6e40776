/*
 * Takes a Repository business component with its Prop and Num subcollections through save, load,
 * update and delete, and checks each step against the tables with Scalar. Each successful step is
 * committed with CommitDataStores before the SQL checks run. A second test shows that saving onto
 * a taken key fails with a duplicate-key message.
 */
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class RepositoryBcTests : GamDatabase
	{
		/// <summary>
		/// Fills in the minimum the tests save: the name, the lowercased name as namespace, and
		/// remember-me type None.
		/// </summary>
		SdtRepository NewRepository(string name)
		{
			var rep = new SdtRepository(context);
			rep.gxTpr_Repname = name;
			rep.gxTpr_Repnamespace = name.ToLower();
			rep.gxTpr_Repuserremmetype = "None";
			return rep;
		}

		[Fact]
		public void RepositoryWithPropertiesAndNumeratorsIsSavedLoadedUpdatedAndDeleted()
		{
			var rep = NewRepository("Main");
			foreach (var id in new[] { "DefaultApplicationId", "MaxUsers" })
			{
				var p = new SdtRepository_Property();
				p.gxTpr_Reppropid = id;
				p.gxTpr_Repproptoken = "*";
				p.gxTpr_Reppropval = "1";
				rep.gxTpr_Prop.Add(p, 0);
			}
			foreach (var id in new[] { "Application", "Role" })
			{
				var n = new SdtRepository_Numerator();
				n.gxTpr_Repnumid = id;
				n.gxTpr_Repnumlast = 5;
				rep.gxTpr_Num.Add(n, 0);
			}
			rep.Save();
			// ApplicationBcTests.Messages is the assertion's message, so a failure shows the
			// component's own messages.
			Assert.True(rep.Success(), ApplicationBcTests.Messages(rep));
			context.CommitDataStores("test");
			int repId = rep.gxTpr_Repid;
			Assert.NotEqual(0, repId);

			var loaded = new SdtRepository(context);
			loaded.Load(repId);
			Assert.True(loaded.Success(), ApplicationBcTests.Messages(loaded));
			Assert.Equal("Main", loaded.gxTpr_Repname);
			Assert.Equal(2, loaded.gxTpr_Prop.Count);
			Assert.Equal(2, loaded.gxTpr_Num.Count);

			loaded.gxTpr_Repname = "Main repository";
			((SdtRepository_Numerator)loaded.gxTpr_Num.Item(1)).gxTpr_Repnumlast = 9;
			loaded.Save();
			Assert.True(loaded.Success(), ApplicationBcTests.Messages(loaded));
			context.CommitDataStores("test");
			Assert.Equal("Main repository", Scalar("SELECT RepName FROM Repository WHERE RepId = " + repId));
			Assert.Equal(9L, Scalar("SELECT MAX(RepNumLast) FROM RepositoryNum WHERE RepId = " + repId));

			loaded.Delete();
			Assert.True(loaded.Success(), ApplicationBcTests.Messages(loaded));
			context.CommitDataStores("test");
			// After Delete, the repository, its properties and its numerators must all be gone,
			// and Repository must be empty overall.
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM Repository"));
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM RepositoryProp"));
			Assert.Equal(0L, Scalar("SELECT COUNT(*) FROM RepositoryNum WHERE RepId = " + repId));
		}

		[Fact]
		public void InsertingAnExistingKeyFailsWithTheDuplicateKeyMessage()
		{
			// The repository numerator hands out id 1, which a repository already has.
			Exec("INSERT INTO Repository (RepId, RepGUID, RepName, RepNameSpace) VALUES (1, 'taken', 'Taken', 'taken')");
			var rep = NewRepository("Second");
			rep.Save();
			Assert.True(rep.Fail());
			// The failed save carries a DuplicatePrimaryKey message with the text Record already
			// exists.
			Assert.Contains(rep.GetMessages(), m => m.gxTpr_Id == "DuplicatePrimaryKey" && m.gxTpr_Description == "Record already exists");
		}
	}
}
