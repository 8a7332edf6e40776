/*
 * Removes one application-permission entry from a cache, or clears that cache completely.
 * executePrivate asks gamgetcachename for the name that goes with "AppPermissions" and opens that
 * cache. It then removes the key built from the repository id, the application id and the
 * permission GUID. A zero application id or a blank GUID clears the whole cache instead. When the
 * repository has tracing enabled, the cache name and key are written as a status message.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamdeleteapppermissioncache : GXProcedure
	{
		public gamdeleteapppermissioncache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamdeleteapppermissioncache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 long aP1_ApplicationId ,
							 string aP2_PermissionGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9ApplicationId = aP1_ApplicationId;
			this.AV10PermissionGUID = aP2_PermissionGUID;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			GXt_char1 = AV12CacheName;
			new gamgetcachename(context ).execute(  "AppPermissions", out  GXt_char1) ;
			AV12CacheName = GXt_char1;
			AV13Cache = CacheAPI.GetCache( AV12CacheName);
			// RTrim comes first, so a GUID made only of spaces counts as blank and also clears the
			// whole cache.
			if ( ( 0 == AV9ApplicationId ) || String.IsNullOrEmpty(StringUtil.RTrim( AV10PermissionGUID)) )
			{
				AV13Cache.Clear();
			}
			else
			{
				// Example: repository 3, application 42 and GUID "abc" give
				// "RepId:3-AppId:42-Prm:abc". Trim strips any padding that Str adds to the
				// numbers.
				AV11CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV9ApplicationId), 12, 0)) + "-Prm:" + StringUtil.Trim( AV10PermissionGUID);
				AV13Cache.Remove(AV11CacheKey);
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// After a full clear, the key in the message is still the empty string set in
				// initialize.
				context.StatusMessage( "GAMTrace-GAMDeleteAppPermissionCache - Cache:"+AV12CacheName+":   Key:"+AV11CacheKey+":");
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
			AV11CacheKey = "";
			AV12CacheName = "";
			GXt_char1 = "";
		}

		private long AV9ApplicationId ;
		private string AV10PermissionGUID ;
		private string AV11CacheKey ;
		private string AV12CacheName ;
		private string GXt_char1 ;
		private CacheAPI AV13Cache ;
		private SdtCacheRepository AV8CacheRepository ;
	}

}
