/*
 * Reads, stores or reloads one repository in the cache, as chosen by a mode string. The cache name
 * comes from gamgetcachename for "repositories", and the key is the trimmed GUID of the repository
 * passed by ref. GET fills that repository from the JSON kept under the key. SET writes its JSON
 * through gamsetcache, and RLO loads it again through gamloadrepositorycache. Any other mode adds
 * error code 48. Errors come back through the out collection, and a trace line is written when the
 * repository's tracing value is above zero.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamapirepositorycache : GXProcedure
	{
		public gamapirepositorycache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamapirepositorycache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_APIMode ,
							 ref SdtCacheRepository aP1_CacheRepository ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV9CacheRepository = aP1_CacheRepository;
			// A new list is made on each call, so errors never carry over from an earlier execute;
			// in RLO mode the loader's own list replaces it.
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_CacheRepository=this.AV9CacheRepository;
			aP2_Errors=this.AV10Errors;
		}

		void executePrivate( )
		{
			GXt_char1 = AV12GAMCacheName;
			new gamgetcachename(context ).execute(  "repositories", out  GXt_char1) ;
			AV12GAMCacheName = GXt_char1;
			AV15Cache = CacheAPI.GetCache( AV12GAMCacheName);
			AV13GAMCacheKey = StringUtil.Trim( AV9CacheRepository.gxTpr_Guid);
			if ( StringUtil.StrCmp(AV8APIMode, "GET") == 0 )
			{
				/* The repository as the cache keeps it */
				AV14GAMCacheValue = AV15Cache.Get(AV13GAMCacheKey);
				// A blank key or an empty cached value counts as a miss: S111 adds error 2, with
				// its message formatted with the key, and the repository object keeps the values
				// the caller passed in.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13GAMCacheKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV14GAMCacheValue)) )
				{
					/* Execute user subroutine: 'ADDERRORREPOSITORY' */
					S111 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
				else
				{
					AV9CacheRepository.FromJSonString(AV14GAMCacheValue, null);
				}
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "SET") == 0 )
			{
				/* Keeps the repository in the cache */
				new gamsetcache(context ).execute(  AV9CacheRepository, ref  AV15Cache,  AV13GAMCacheKey,  AV9CacheRepository.ToJSonString(false, true)) ;
			}
			else if ( StringUtil.StrCmp(AV8APIMode, "RLO") == 0 )
			{
				/* Reads the repository again from the database and keeps it in the cache */
				new gamloadrepositorycache(context ).execute(  AV13GAMCacheKey,  true, out  AV9CacheRepository, out  AV10Errors) ;
			}
			else
			{
				AV11Error = new SdtErrorSDT(context);
				AV11Error.gxTpr_Code = 48;
				AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV11Error.gxTpr_Code);
				AV10Errors.Add(AV11Error, 0);
			}
			// The test reads the repository as it stands after the mode ran, so in GET it is the
			// cached copy's value and in RLO the reloaded one's.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMAPIRepositoryCache - Mode:"+AV8APIMode+":   Key:"+AV13GAMCacheKey+":   Errors:"+AV10Errors.ToJSonString(false));
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'ADDERRORREPOSITORY' Routine */
			returnInSub = false;
			// A fresh SdtErrorSDT is made each time, so errors already added to AV10Errors are not
			// overwritten.
			AV11Error = new SdtErrorSDT(context);
			AV11Error.gxTpr_Code = 2;
			AV11Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV11Error.gxTpr_Code), AV13GAMCacheKey, "", "", "", "", "", "", "", "");
			AV10Errors.Add(AV11Error, 0);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV12GAMCacheName = "";
			AV13GAMCacheKey = "";
			AV14GAMCacheValue = "";
			GXt_char1 = "";
			AV11Error = new SdtErrorSDT(context);
		}

		private bool returnInSub ;
		private string AV8APIMode ;
		private string AV12GAMCacheName ;
		private string AV13GAMCacheKey ;
		private string AV14GAMCacheValue ;
		private string GXt_char1 ;
		private CacheAPI AV15Cache ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtErrorSDT AV11Error ;
	}

}
