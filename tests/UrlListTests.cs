/*
 * Tests two procedures over semicolon-separated URL lists. One checks that a URL belongs to the
 * list, and the other splits a list into numbered properties.
 */
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class UrlListTests : GamDatabase
	{
		/// <summary>
		/// The error code is handed in by the caller and reported back unchanged.
		/// </summary>
		const long InvalidUrl = 222;

		[Fact]
		public void ValidUrlFromAListAcceptsAUrlOfTheList()
		{
			new gamvalidurlfromalist(context).execute(new SdtCacheRepository(context), "https://a/x;https://b/y", "HTTPS://b/y ", InvalidUrl, out GXBaseCollection<SdtErrorSDT> errors);
			Assert.Empty(errors);
		}

		[Theory]
		[InlineData("https://c/z")]
		[InlineData("")]
		public void ValidUrlFromAListGivesOneErrorNamingAUrlNotInTheList(string url)
		{
			// A URL not in the list, including an empty one, gives exactly one error with the
			// given code and a message that contains the URL.
			new gamvalidurlfromalist(context).execute(new SdtCacheRepository(context), "https://a/x;https://b/y", url, InvalidUrl, out GXBaseCollection<SdtErrorSDT> errors);
			SdtErrorSDT error = Assert.Single(errors);
			Assert.Equal(InvalidUrl, error.gxTpr_Code);
			Assert.Equal("The URL " + url + " is not among the valid URLs of the application.", error.gxTpr_Message);
		}

		[Fact]
		public void ConvertUrlListToPropertiesGivesOnePropertyPerUrlWithoutItsLastBar()
		{
			// Each URL becomes a property with Id URL, a 1-based position as its token, and its
			// trailing slash removed. With false, first stays empty.
			new gamconverturllisttoproperties(context).execute(new SdtCacheRepository(context), "URL", false, "https://a/x/;https://b/y", out GXBaseCollection<SdtPropertySDT> properties, out string first);
			Assert.Equal("", first);
			Assert.Equal(2, properties.Count);
			// properties[0] uses the 0-based indexer, while Item(1) elsewhere is 1-based.
			Assert.Equal(new[] { "URL", "1", "https://a/x" }, new[] { properties[0].gxTpr_Id, properties[0].gxTpr_Token, properties[0].gxTpr_Value });
			Assert.Equal(new[] { "URL", "2", "https://b/y" }, new[] { properties[1].gxTpr_Id, properties[1].gxTpr_Token, properties[1].gxTpr_Value });
		}

		[Fact]
		public void ConvertUrlListToPropertiesGivesTheFirstUrlApartWhenAsked()
		{
			// With true, the first URL is returned separately without its slash and left out of
			// properties. The remaining property keeps token 2, its position in the list.
			new gamconverturllisttoproperties(context).execute(new SdtCacheRepository(context), "URL", true, "https://a/x/;https://b/y", out GXBaseCollection<SdtPropertySDT> properties, out string first);
			Assert.Equal("https://a/x", first);
			SdtPropertySDT property = Assert.Single(properties);
			Assert.Equal("https://b/y", property.gxTpr_Value);
			Assert.Equal("2", property.gxTpr_Token);
		}
	}
}
