/*
 * Removes entries from a named GAM cache. The cache name is the trimmed name followed by the
 * trimmed additional name; a blank key clears the whole cache, and any other key is trimmed and
 * removed on its own. When the repository has tracing enabled, a status message records the
 * repository id, the cache name and the key.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamremovecache : GXProcedure
	{
		public gamremovecache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamremovecache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_GAMCacheName ,
							 string aP2_GAMChacheAdditionalName ,
							 string aP3_GAMCacheKey )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9GAMCacheName = aP1_GAMCacheName;
			this.AV10GAMChacheAdditionalName = aP2_GAMChacheAdditionalName;
			this.AV11GAMCacheKey = aP3_GAMCacheKey;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// Example: a name of "GAMUsers " and an additional name of " 7" select the cache
			// "GAMUsers7".
			AV12Cache = CacheAPI.GetCache( StringUtil.Trim( AV9GAMCacheName)+StringUtil.Trim( AV10GAMChacheAdditionalName));
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMCacheKey)) )
			{
				AV12Cache.Clear();
			}
			else
			{
				AV12Cache.Remove(StringUtil.Trim( AV11GAMCacheKey));
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The id is formatted with Str to 9 digits and trimmed, while the key is printed
				// exactly as passed, without trimming.
				context.StatusMessage( "GAMTrace-GAMRemoveCache - RepId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0))+":   Cache:"+StringUtil.Trim( AV9GAMCacheName)+StringUtil.Trim( AV10GAMChacheAdditionalName)+":   Key:"+AV11GAMCacheKey+":");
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
		}

		private string AV9GAMCacheName ;
		private string AV10GAMChacheAdditionalName ;
		private string AV11GAMCacheKey ;
		private CacheAPI AV12Cache ;
		private SdtCacheRepository AV8CacheRepository ;
	}

}
