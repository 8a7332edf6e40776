/*
 * Tests two helpers on GeneXus collections: one turns languages into ApplicationLanguage
 * properties, and one puts a second error list in front of a first.
 */
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class SdtTests : GamDatabase
	{
		/// <summary>
		/// The description is the name plus " texts", so it can be recognized in the property
		/// value.
		/// </summary>
		static SdtApplicationLanguageSDT Language(string culture, string name, bool online)
		{
			var language = new SdtApplicationLanguageSDT();
			language.gxTpr_Culture = culture;
			language.gxTpr_Name = name;
			language.gxTpr_Description = name + " texts";
			language.gxTpr_Online = online;
			return language;
		}

		static SdtErrorSDT Error(long code)
		{
			var error = new SdtErrorSDT();
			error.gxTpr_Code = code;
			error.gxTpr_Message = "GAM" + code;
			return error;
		}

		[Fact]
		public void LanguagesBecomeApplicationLanguageProperties()
		{
			var languages = new GXBaseCollection<SdtApplicationLanguageSDT>(context, "ApplicationLanguageSDT", "genexus.security");
			languages.Add(Language("es-UY", "Spanish", true));
			languages.Add(Language("EN", "English", false));

			// Each language becomes one property. Token is the culture lowercased, so es-UY
			// becomes es-uy and EN becomes en. Value is online:name:description, for example
			// true:Spanish:Spanish texts.
			new gamlanguage_convertlanguagetoproperty(context).execute(languages, out GXBaseCollection<SdtPropertySDT> properties);

			Assert.Equal(2, properties.Count);
			Assert.Equal("ApplicationLanguage", properties.Item(1).gxTpr_Id);
			Assert.Equal("es-uy", properties.Item(1).gxTpr_Token);
			Assert.Equal("true:Spanish:Spanish texts", properties.Item(1).gxTpr_Value);
			Assert.Equal("en", properties.Item(2).gxTpr_Token);
			Assert.Equal("false:English:English texts", properties.Item(2).gxTpr_Value);
		}

		[Fact]
		public void ConcatErrorsReversePutsTheSecondCollectionFirst()
		{
			var errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") { Error(1), Error(2) };
			var concat = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security") { Error(3), Error(4) };

			// errors is passed by ref and changed in place, with concat's items 3 and 4 placed
			// ahead of the original 1 and 2.
			new gamconcaterrorsreverse(context).execute(ref errors, concat);

			Assert.Equal(new long[] { 3, 4, 1, 2 }, errors.ConvertAll(e => e.gxTpr_Code).ToArray());
		}
	}
}
