using System.IO;
using GeneXus.Utils;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	public class SdtTests : GamDatabase
	{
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

			new gamconcaterrorsreverse(context).execute(ref errors, concat);

			Assert.Equal(new long[] { 3, 4, 1, 2 }, errors.ConvertAll(e => e.gxTpr_Code).ToArray());
		}

		[Fact]
		public void DevEnvInputRoundTripsThroughItsJsonFile()
		{
			var input = new SdtGAM_GXDevEnvInput(context);
			input.gxTpr_Ideconnection.gxTpr_Repository = "5a1b7c2e-0000-4000-8000-000000000001";
			input.gxTpr_Ideconnection.gxTpr_Connname = "conn1";
			input.gxTpr_Filespath = "/tmp/permissions";
			for (int i = 1; i <= 2; i++)
			{
				var application = new SdtApplicationCreateSDT(context);
				application.gxTpr_Id = 10 + i;
				application.gxTpr_Name = "App" + i;
				application.gxTpr_Clientautoregisteranomymoususer = i == 2;
				application.gxTpr_Environment.gxTpr_Url = "https://host/app" + i;
				application.gxTpr_Languages.Add(Language("en", "English", true));
				input.gxTpr_Applications.Add(application);
			}
			string json = input.ToJSonString(false, true);
			string path = Path.Combine(Path.GetTempPath(), "GAM_GXDevEnvInput.json");
			File.WriteAllText(path, json);

			var read = new SdtGAM_GXDevEnvInput(context);
			Assert.True(read.FromJSonFile(new GxFile("") { Source = path }));
			File.Delete(path);

			Assert.Equal(json, read.ToJSonString(false, true));
			Assert.Equal("conn1", read.gxTpr_Ideconnection.gxTpr_Connname);
			Assert.Equal(2, read.gxTpr_Applications.Count);
			SdtApplicationCreateSDT second = read.gxTpr_Applications.Item(2);
			Assert.Equal(12L, second.gxTpr_Id);
			Assert.True(second.gxTpr_Clientautoregisteranomymoususer);
			Assert.Equal("https://host/app2", second.gxTpr_Environment.gxTpr_Url);
			Assert.Equal("English", second.gxTpr_Languages.Item(1).gxTpr_Name);
		}
	}
}
