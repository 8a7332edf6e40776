/*
 * Builds a cookie-ready script path for the current HTTP request. It takes the request's
 * ScriptPath and passes it through cleanscriptpath. It then rebuilds the path from its non-blank
 * '/'-separated segments, each URL-encoded by gamurlencode and prefixed with '/'. When the cache
 * repository's Enabletracing is positive, the path is written to the status messages before and
 * after this processing.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GxClasses.Web;

namespace GeneXus.Security.API {
	public class getscriptpathtocookie : GXProcedure {
		public getscriptpathtocookie( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getscriptpathtocookie( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The incoming ScriptPath is overwritten from the request at the start of the run, so only
		/// the returned value matters.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
                       ref string aP1_ScriptPath )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV8ScriptPath = aP1_ScriptPath;
			initialize();
			executePrivate();
			aP1_ScriptPath=this.AV8ScriptPath;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			execute(aP0_CacheRepository, ref aP1_ScriptPath);
			return AV8ScriptPath ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref string aP1_ScriptPath )
		{
			getscriptpathtocookie objgetscriptpathtocookie;
			objgetscriptpathtocookie = new getscriptpathtocookie();
			objgetscriptpathtocookie.AV10CacheRepository = aP0_CacheRepository;
			objgetscriptpathtocookie.AV8ScriptPath = aP1_ScriptPath;
			objgetscriptpathtocookie.context.SetSubmitInitialConfig(context);
			objgetscriptpathtocookie.initialize();
			Submit( executePrivateCatch,objgetscriptpathtocookie);
			aP1_ScriptPath=objgetscriptpathtocookie.AV8ScriptPath;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getscriptpathtocookie)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}finally {
			}
		}

		void executePrivate( )
		{
			// AV9HTTPRequest is created in initialize, so initialize must run before this line.
			AV8ScriptPath = AV9HTTPRequest.ScriptPath ;
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GetScriptPathToCookie - Initial ScriptPath:"+AV8ScriptPath );
			}
			new cleanscriptpath(context ).execute( ref  AV8ScriptPath) ;
			// A path of length 0 or 1, such as "/", skips the rebuild and is returned as
			// cleanscriptpath left it.
			if ( StringUtil.Len( AV8ScriptPath) > 1 )
			{
				// Split yields empty segments for leading, trailing or doubled slashes, and the
				// loop below drops them. For example, "/app//my dir/" gives "", "app", "", "my
				// dir", "" and becomes "/" + encoded "app" + "/" + encoded "my dir".
				AV12aVar = GxRegex.Split(AV8ScriptPath, "/");
				if ( AV12aVar.Count > 0 )
				{
					AV14BuildScriptPath = "";
					AV15GXV1 = 1;
					// Collection items are indexed from 1 up to Count.
					while ( AV15GXV1 <= AV12aVar.Count )
					{
						AV13Directory = ((string)AV12aVar.Item(AV15GXV1));
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Directory)) )
						{
							AV14BuildScriptPath += "/";
							// gamurlencode hands the encoded segment back through GXt_char1 as an
							// out argument, and that value is what gets appended.
							GXt_char1 = AV14BuildScriptPath;
							new gamurlencode(context ).execute(  AV13Directory, out  GXt_char1) ;
							AV14BuildScriptPath += GXt_char1;
						}
						AV15GXV1 = (int)(AV15GXV1+1);
					}
					// If every segment is blank, as with "//", the result is an empty string.
					AV8ScriptPath = AV14BuildScriptPath;
				}
			}
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GetScriptPathToCookie - Clean ScriptPath:"+AV8ScriptPath );
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9HTTPRequest = new GxHttpRequest( context) ;
			AV12aVar = new GxSimpleCollection<string>();
			AV14BuildScriptPath = "";
			AV13Directory = "";
			GXt_char1 = "";
		}

		private int AV15GXV1 ;
		private string GXt_char1 ;
		private string AV8ScriptPath ;
		private string AV14BuildScriptPath ;
		private string AV13Directory ;
		private string aP1_ScriptPath ;
		private GxHttpRequest AV9HTTPRequest ;
		private GxSimpleCollection<string> AV12aVar ;
		private SdtCacheRepository AV10CacheRepository ;
	}

}
