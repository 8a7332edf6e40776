using Xunit;

namespace GeneXus.Security.API.Tests
{
	// Each migration runs on a database at its starting version and leaves SysPar 'GAMVersion' at the next.
	public class MigrationTests : GamDatabase
	{
		string Version()
		{
			return (string)Scalar("SELECT SysParVal FROM SysPar WHERE SysParId = 'GAMVersion'");
		}

		[Fact]
		public void Migra403to404GivesExternalAuthenticationTypesTheirSmallImage()
		{
			Exec("INSERT INTO SysPar (SysParId, SysParVal) VALUES ('GAMVersion', '4.0.3')");
			Exec("INSERT INTO AuthenticationType (RepId, AutTypeName, AutTypeType) VALUES (1, 'facebook', 'Facebook'), (1, 'local', 'GAMLocal')");
			new gammigra403to404(context).execute();
			Assert.Equal("4.0.4", Version());
			Assert.Equal("GAMButtonFacebookSmall", Scalar("SELECT AutTypePropValue FROM AuthenticationTypeProp WHERE RepId = 1 AND AutTypeName = 'facebook' AND AutTypePropId = 'SmallImageName'"));
			Assert.Equal(1L, Scalar("SELECT COUNT(*) FROM AuthenticationTypeProp"));
		}
	}
}
