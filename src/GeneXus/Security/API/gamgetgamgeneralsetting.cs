/*
 * Returns GAM's general settings. It reads them as JSON from the general cache when they are
 * present; otherwise it builds them from the application configuration and caches the result. Only
 * the tracing flag is taken from configuration.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamgetgamgeneralsetting : GXProcedure
	{
		public gamgetgamgeneralsetting( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetgamgeneralsetting( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT )
		{
			this.AV8GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context) ;
			initialize();
			executePrivate();
			aP0_GAMGeneralSettingSDT=this.AV8GAMGeneralSettingSDT;
		}

		void executePrivate( )
		{
			GXt_char1 = AV9GAMCacheName;
			new gamgetcachename(context ).execute(  "general", out  GXt_char1) ;
			AV9GAMCacheName = GXt_char1;
			AV12Cache = CacheAPI.GetCache( AV9GAMCacheName);
			AV10GAMCacheKey = "GAMGeneralSetting";
			AV11GAMCacheValue = AV12Cache.Get(AV10GAMCacheKey);
			// A cache hit is used as is; configuration is read only on a miss.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMCacheValue)) )
			{
				AV8GAMGeneralSettingSDT.FromJSonString(AV11GAMCacheValue, null);
			}
			else
			{
				/* GAM's general settings: the program's settings (GAMEnableTracing) */
				AV8GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
				// When GAMEnableTracing is absent, the field keeps the default of a new object.
				if ( Config.GetValueOf("GAMEnableTracing", out AV13SettingValue) )
				{
					// Rounding to 18 decimals leaves any fraction, so the cast truncates: a
					// setting of "1" gives 1 and "2.9" gives 2.
					AV8GAMGeneralSettingSDT.gxTpr_Enabletracing = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( AV13SettingValue), "."), 18, MidpointRounding.ToEven));
				}
				// After a miss the object is cached even when the setting is absent, so later
				// calls skip the configuration read.
				new gamsetcache(context ).execute(  AV14CacheRepository, ref  AV12Cache,  AV10GAMCacheKey,  AV8GAMGeneralSettingSDT.ToJSonString(false, true)) ;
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV9GAMCacheName = "";
			AV10GAMCacheKey = "";
			AV11GAMCacheValue = "";
			AV13SettingValue = "";
			GXt_char1 = "";
			AV14CacheRepository = new SdtCacheRepository(context);
		}

		private string AV9GAMCacheName ;
		private string AV10GAMCacheKey ;
		private string AV11GAMCacheValue ;
		private string AV13SettingValue ;
		private string GXt_char1 ;
		private CacheAPI AV12Cache ;
		private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;
		private SdtCacheRepository AV14CacheRepository ;
	}

}
