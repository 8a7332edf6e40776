/*
 * Tests procedures that read headers of the current request through context.HttpRequest.
 */
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class WebRequestTests : GamDatabase
	{
		[Fact]
		public void RedirectUrlSchemeIsTheRequestsHeaderWhenThereIsOne()
		{
			// Without a redirect_urlscheme header, the scheme defaults to gxgam. Setting the
			// header on the same context changes the next result.
			new gamgetredirect_urlscheme(context).execute(out string scheme);
			Assert.Equal("gxgam", scheme);

			context.HttpRequest.SetHeader("redirect_urlscheme", "myapp");
			new gamgetredirect_urlscheme(context).execute(out scheme);
			Assert.Equal("myapp", scheme);
		}

		[Fact]
		public void AccessFromDeviceTakesTheOAuthTokenAndClientIdOfASmartDevice()
		{
			// The SmartDevice agent, an Authorization header of OAuth followed by the token, and
			// DEVICE_APPID together give isOK, the token without the OAuth prefix, and the client
			// id.
			context.HttpRequest.SetHeader("GeneXus-Agent", "SmartDevice Application");
			context.HttpRequest.SetHeader("Authorization", "OAuth 1234abcd");
			context.HttpRequest.SetHeader("DEVICE_APPID", "client-9");
			new gamaccessfromdevice(context).execute(out string token, out string clientId, out bool isOK);
			Assert.True(isOK);
			Assert.Equal("1234abcd", token);
			Assert.Equal("client-9", clientId);
		}

		[Fact]
		public void RepositoryGuidGivenTokenReadsTheGuidOfAGamToken()
		{
			// The GUID is the part before the !, and a string without that form gives an empty
			// GUID.
			new gamgetrepositoryguidgiventoken(context).execute("0b1c2d3e-0000-4000-8000-123456789abc!sessiontoken", out string guid);
			Assert.Equal("0b1c2d3e-0000-4000-8000-123456789abc", guid);
			new gamgetrepositoryguidgiventoken(context).execute("not-a-gam-token", out guid);
			Assert.Equal("", guid);
		}
	}
}
