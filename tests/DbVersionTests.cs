/*
 * Sets the database version twice through gammigradbversion and reads it back each time; the
 * second call replaces the first, leaving one SysPar row.
 */
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class DbVersionTests : GamDatabase
	{
		[Fact]
		public void MigraDbVersionSetsTheVersionOnceAndUpdatesIt()
		{
			new gammigradbversion(context).execute("4.0.9");
			new gamgetcurrentdbversion(context).execute(out string version);
			Assert.Equal("4.0.9", version);
			new gammigradbversion(context).execute("4.1.0");
			new gamgetcurrentdbversion(context).execute(out version);
			Assert.Equal("4.1.0", version);
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM SysPar"));
		}
	}
}
