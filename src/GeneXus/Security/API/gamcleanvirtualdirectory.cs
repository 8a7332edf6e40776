/*
 * Strips at most one leading slash and one trailing slash from a virtual-directory path and
 * returns what is left. Callers either pass in their own context, which stays open for them, or
 * pass none, in which case the procedure creates and later closes its own. execute stores the
 * input, resets state in initialize and runs ExecutePrivate, then copies the cleaned value to the
 * out parameter.
 */
using GeneXus;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Security.API {
	public class gamcleanvirtualdirectory : GXProcedure
	{
		public gamcleanvirtualdirectory( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context without cloning it, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public gamcleanvirtualdirectory( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_VirtualDirectoryURL ,
							 out string aP2_VirtualDirectoryCleaned )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10VirtualDirectoryURL = aP1_VirtualDirectoryURL;
			this.AV9VirtualDirectoryCleaned = "" ;
			initialize();
			ExecutePrivate();
			aP2_VirtualDirectoryCleaned=this.AV9VirtualDirectoryCleaned;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  string aP1_VirtualDirectoryURL )
		{
			// The out argument is only a holding field so execute can be reused, and the returned
			// value is the same field execute set.
			execute(aP0_CacheRepository, aP1_VirtualDirectoryURL, out aP2_VirtualDirectoryCleaned);
			return AV9VirtualDirectoryCleaned ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_VirtualDirectoryURL ,
								   out string aP2_VirtualDirectoryCleaned )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10VirtualDirectoryURL = aP1_VirtualDirectoryURL;
			this.AV9VirtualDirectoryCleaned = "" ;
			SubmitImpl();
			aP2_VirtualDirectoryCleaned=this.AV9VirtualDirectoryCleaned;
		}

		protected override void ExecutePrivate( )
		{
			// StringUtil positions are 1-based, so start 1 keeps the first character and start 2
			// skips a leading slash.
			AV11start = 1 ;
			if ( StringUtil.StrCmp(StringUtil.Substring( AV10VirtualDirectoryURL, 1, 1), "/") == 0 )
			{
				AV11start = 2 ;
			}
			// pos starts as the full length and ends up as the number of characters to take, not
			// as an end index.
			AV12pos = (short)(StringUtil.Len( AV10VirtualDirectoryURL)) ;
			AV13LastChar = StringUtil.Substring( AV10VirtualDirectoryURL, AV12pos, 1) ;
			if ( StringUtil.StrCmp(StringUtil.Substring( AV10VirtualDirectoryURL, AV12pos, 1), "/") == 0 )
			{
				AV12pos = (short)(AV12pos-1) ;
			}
			// Skipping the leading slash leaves one character fewer to take. For example, "/app/"
			// has length 5: the trailing slash makes it 4, the leading slash makes it 3, and
			// Substring from 2 for 3 yields "app". "//a//" yields "/a/" because only one slash is
			// dropped at each end.
			if ( AV11start > 1 )
			{
				AV12pos = (short)(AV12pos-1) ;
			}
			AV9VirtualDirectoryCleaned = StringUtil.Substring( AV10VirtualDirectoryURL, AV11start, AV12pos) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9VirtualDirectoryCleaned = "" ;
			AV13LastChar = "" ;
		}

		private short AV11start ;
		private short AV12pos ;
		private string AV13LastChar ;
		private string AV10VirtualDirectoryURL ;
		private string AV9VirtualDirectoryCleaned ;
		private SdtCacheRepository AV8CacheRepository ;
		private string aP2_VirtualDirectoryCleaned ;
	}

}
