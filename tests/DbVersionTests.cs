using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class DbVersionTests : GamDatabase
	{
		[Fact]
		public void MigraDbVersionSetsTheVersionOnceAndUpdatesIt()
		{
			new gammigradbversion(context).execute("4.0.9");
			Assert.Equal("4.0.9", Scalar("SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'"));
			new gammigradbversion(context).execute("4.1.0");
			Assert.Equal("4.1.0", Scalar("SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM SysPar"));
		}
	}
}
