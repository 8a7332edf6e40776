/*
 * Turns a collection of application-language records into a collection of property records, one
 * property per language and in input order. Each property gets the fixed id "ApplicationLanguage",
 * the lower-cased culture as its token, and a colon-joined value built from the online flag, name
 * and description. Callers use execute to receive the result through an out parameter, executeUdp
 * to get it as a return value, or executeSubmit to hand a separately built instance to Submit.
 * initialize must run before executePrivate, which loops over the input and then calls cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.Cursor;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.Cursor.Data;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Util;
using GeneXus.IO;
using GeneXus.Json;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.SOAP;
using GeneXus.SOAP.Messages;
using GeneXus.SOAP.Security;
using GeneXus.Metadata;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Mail.Factory;
using GeneXus.XML;
using GeneXus.Diagnostics;
using GeneXus.Security.Client;
using GeneXus.Mail;
using System;
using System.Xml.Serialization;
using System.Net.Security;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Security.API{
	public class gamlanguage_convertlanguagetoproperty : GeneXus.Procedure.GXProcedure
	{
		int AV12GXV1 ;
		GXBaseCollection<SdtPropertySDT> aP1_Properties;
		GXBaseCollection<SdtApplicationLanguageSDT> AV8ApplicationLanguages ;
		GXBaseCollection<SdtPropertySDT> AV10Properties ;
		SdtApplicationLanguageSDT AV9ApplicationLanguageSDT ;
		SdtPropertySDT AV11PropertySDT ;
		public gamlanguage_convertlanguagetoproperty( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// A standalone instance owns its context, so cleanup closes that context's connections
			// only when IsMain is true.
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamlanguage_convertlanguagetoproperty( IGxContext context )
		{
			this.context = context;
			// A context supplied by the caller stays open after cleanup, because the caller owns
			// its connections.
			IsMain = false ;
		}

		public void execute( GXBaseCollection<SdtApplicationLanguageSDT> aP0_ApplicationLanguages ,
							 out GXBaseCollection<SdtPropertySDT> aP1_Properties )
		{
			this.AV8ApplicationLanguages = aP0_ApplicationLanguages;
			// The output collection is assigned here and again in initialize, so it exists before
			// the loop adds to it.
			this.AV10Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_Properties=this.AV10Properties;
		}

		public GXBaseCollection<SdtPropertySDT> executeUdp( GXBaseCollection<SdtApplicationLanguageSDT> aP0_ApplicationLanguages )
		{
			// Fills the aP1_Properties field through execute and returns the collection that
			// execute built.
			this.execute(aP0_ApplicationLanguages, out aP1_Properties);
			return AV10Properties ;
		}

		public void executeSubmit( GXBaseCollection<SdtApplicationLanguageSDT> aP0_ApplicationLanguages ,
								   out GXBaseCollection<SdtPropertySDT> aP1_Properties )
		{
			gamlanguage_convertlanguagetoproperty objgamlanguage_convertlanguagetoproperty;
			objgamlanguage_convertlanguagetoproperty = new gamlanguage_convertlanguagetoproperty();
			objgamlanguage_convertlanguagetoproperty.AV8ApplicationLanguages = aP0_ApplicationLanguages;
			objgamlanguage_convertlanguagetoproperty.AV10Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
			// The submitted instance has its own new context, which takes its starting
			// configuration from this instance's context before it runs.
			objgamlanguage_convertlanguagetoproperty.context.SetSubmitInitialConfig(context);
			objgamlanguage_convertlanguagetoproperty.initialize();
			Submit( executePrivateCatch,objgamlanguage_convertlanguagetoproperty);
			aP1_Properties=this.AV10Properties;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamlanguage_convertlanguagetoproperty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure and then rethrows it, so the error still reaches whatever runs
				// the submitted work.
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The collection is indexed from 1, so the loop runs from 1 to Count, and an empty
			// input gives an empty output.
			AV12GXV1 = 1;
			while ( AV12GXV1 <= AV8ApplicationLanguages.Count )
			{
				AV9ApplicationLanguageSDT = ((SdtApplicationLanguageSDT)AV8ApplicationLanguages.Item(AV12GXV1));
				AV11PropertySDT = new SdtPropertySDT(context);
				AV11PropertySDT.gxTpr_Id = "ApplicationLanguage";
				// The culture is lower-cased, so for example "en-US" becomes the token "en-us".
				AV11PropertySDT.gxTpr_Token = StringUtil.Lower( AV9ApplicationLanguageSDT.gxTpr_Culture);
				// Fills placeholders %1 to %3 with the trimmed online flag text, name and
				// description, and passes empty strings for the unused ones. For example, name "
				// English " and description "English language" give the flag text followed by
				// ":English:English language".
				AV11PropertySDT.gxTpr_Value = StringUtil.Format( "%1:%2:%3", StringUtil.Trim( StringUtil.BoolToStr( AV9ApplicationLanguageSDT.gxTpr_Online)), StringUtil.Trim( AV9ApplicationLanguageSDT.gxTpr_Name), StringUtil.Trim( AV9ApplicationLanguageSDT.gxTpr_Description), "", "", "", "", "", "");
				AV10Properties.Add(AV11PropertySDT, 0);
				AV12GXV1 = (int)(AV12GXV1+1);
			}
			// Runs cleanup as soon as the loop ends, so every call path closes resources after the
			// conversion.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV10Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
			AV9ApplicationLanguageSDT = new SdtApplicationLanguageSDT(context);
			AV11PropertySDT = new SdtPropertySDT(context);
		}
	}
}
