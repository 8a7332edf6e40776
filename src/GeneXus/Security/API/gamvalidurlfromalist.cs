/*
 * Checks whether one URL appears in a semicolon-separated list of allowed URLs and reports the
 * result as a collection of errors: empty means accepted, one entry means rejected. Both strings
 * are trimmed and lower-cased, the list is split on ";", and the URL must equal one entry exactly.
 * The rejection uses the error code the caller supplies, with the URL put into its message text.
 * Status-message tracing is added when the cache repository enables it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Properties;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamvalidurlfromalist : GXProcedure
	{
		public gamvalidurlfromalist( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamvalidurlfromalist( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 String aP1_ValidURLs ,
							 String aP2_ValidateURL ,
							 long aP3_GAMErrorMessage ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV17ValidURLs = aP1_ValidURLs;
			this.AV15ValidateURL = aP2_ValidateURL;
			this.AV18GAMErrorMessage = aP3_GAMErrorMessage;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			ExecutePrivate();
			aP4_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Returns the error collection directly instead of through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 String aP1_ValidURLs ,
														 String aP2_ValidateURL ,
														 long aP3_GAMErrorMessage )
		{
			execute(aP0_CacheRepository, aP1_ValidURLs, aP2_ValidateURL, aP3_GAMErrorMessage, out aP4_Errors);
			return AV11Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   String aP1_ValidURLs ,
								   String aP2_ValidateURL ,
								   long aP3_GAMErrorMessage ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV17ValidURLs = aP1_ValidURLs;
			this.AV15ValidateURL = aP2_ValidateURL;
			this.AV18GAMErrorMessage = aP3_GAMErrorMessage;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP4_Errors=this.AV11Errors;
		}

		protected override void ExecutePrivate( )
		{
			// Tracing is on for any Enabletracing value above 0. It writes the inputs before the
			// check and the resulting errors as JSON after it.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMValidURLFromAList ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV9CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV17ValidURLs);
				context.StatusMessage( "GAMTrace-Parm3:"+AV15ValidateURL);
			}
			AV13isOKAppURL = false;
			// Case and outer spaces are ignored on both sides, but list entries are not trimmed
			// one by one. With "a.com; b.com" the second entry is " b.com", so "b.com" does not
			// match.
			AV14URLtoValid = StringUtil.Trim( StringUtil.Lower( AV15ValidateURL));
			AV16ValidURLList = StringUtil.Trim( StringUtil.Lower( AV17ValidURLs));
			AV8aURL = GxRegex.Split( AV16ValidURLList, ";");
			if ( AV8aURL.Count > 0 )
			{
				AV12i = 1;
				while ( AV12i <= AV8aURL.Count )
				{
					// StrCmp returning 0 means an exact match, and the first match ends the
					// search.
					if ( StringUtil.StrCmp(((string)AV8aURL.Item(AV12i)), AV14URLtoValid) == 0 )
					{
						AV13isOKAppURL = true;
						if (true) break;
					}
					AV12i = (int)(AV12i+1);
				}
			}
			// An empty URL is always rejected, even when the list has an empty entry, as in
			// "a;;b", that would have matched it.
			if ( ! AV13isOKAppURL || String.IsNullOrEmpty(StringUtil.RTrim( AV14URLtoValid)) )
			{
				AV10Error = new SdtErrorSDT(context);
				AV10Error.gxTpr_Code = AV18GAMErrorMessage;
				// The code looks up its message text in the GAM error domain. The URL fills the
				// first placeholder and the other eight are passed empty.
				AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV10Error.gxTpr_Code), AV14URLtoValid, "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV10Error, 0);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&Errors:"+AV11Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-GAMValidURLFromAList ====== END !!!");
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14URLtoValid = "";
			AV16ValidURLList = "";
			AV8aURL = new GxSimpleCollection<String>();
			AV10Error = new SdtErrorSDT(context);
		}

		private int AV12i ;
		private long AV18GAMErrorMessage ;
		private bool AV13isOKAppURL ;
		private String AV17ValidURLs ;
		private String AV16ValidURLList ;
		private String AV15ValidateURL ;
		private String AV14URLtoValid ;
		private SdtCacheRepository AV9CacheRepository ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private GxSimpleCollection<String> AV8aURL ;
		private SdtErrorSDT AV10Error ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
