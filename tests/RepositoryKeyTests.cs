/*
 * Checks that gamrepconnectiondecrypt recovers a user name stored as the name followed by
 * CheckSum("admin", 6), encrypted with the key derived from the generated version and upgrade
 * values. The same values go into the Repository row that the connection's GUID names.
 */
using GeneXus.Encryption;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class RepositoryKeyTests : GamDatabase
	{
		[Fact]
		public void RepConnectionDecryptReadsBackAUserNameEncryptedWithTheRepositoryKey()
		{
			new gamgeneraterepositoryversion(context).execute(out string ver, out string upg);
			new gamreturnrepositorykey(context).execute("", ver, "", upg, out string key);
			Exec("INSERT INTO Repository(RepId, RepGUID, RepVer, RepUpg) VALUES(1, 'rep-guid', '" + ver + "', '" + upg + "')");
			var connection = new SdtConnection(context);
			connection.gxTpr_Repository = "rep-guid";
			connection.gxTpr_Username = Crypto.Encrypt64("admin" + Crypto.CheckSum("admin", 6), key);
			new gamrepconnectiondecrypt(context).execute(ref connection);
			Assert.Equal("admin", connection.gxTpr_Username);
		}
	}
}
