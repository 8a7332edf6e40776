/*
 * Tests how gamparseurl splits a URL into an https flag, a host, a port and a path.
 */
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class UrlTests : GamDatabase
	{
		[Fact]
		public void ParseUrlSplitsSecureHostPortAndPath()
		{
			// The path is only the first segment after the host, so /app/x gives app.
			new gamparseurl(context).execute("https://host:8443/app/x", out bool secure, out string host, out int port, out string path);
			Assert.True(secure);
			Assert.Equal("host", host);
			Assert.Equal(8443, port);
			Assert.Equal("app", path);
		}

		[Fact]
		public void ParseUrlOfAnEmptyUrlIsLocalhostOnPort80()
		{
			// An empty URL parses as plain http to localhost on port 80.
			new gamparseurl(context).execute("", out bool secure, out string host, out int port, out string path);
			Assert.False(secure);
			Assert.Equal("localhost", host);
			Assert.Equal(80, port);
		}

		[Fact]
		public void ParseUrlOfAUrlWithoutHttpOrHttpsGivesNoHost()
		{
			// Without an http or https scheme, the host comes back empty and the port 0.
			new gamparseurl(context).execute("localhost/sales/", out bool secure, out string host, out int port, out string path);
			Assert.False(secure);
			Assert.Equal("", host);
			Assert.Equal(0, port);
		}
	}
}
