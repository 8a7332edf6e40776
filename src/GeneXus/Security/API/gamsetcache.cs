/*
 * Writes one key/value pair into a cache object, using the timeout carried by a cache repository
 * record. When that repository has tracing enabled, it also emits a status message showing the
 * repository name, key and value. Callers supply the repository, cache, key and value through
 * execute or executeSubmit. Either way, the cache reference is handed back through the ref
 * parameter after the write.
 */
using GeneXus;
using System;
namespace GeneXus.Security.API {
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public class gamsetcache : GXProcedure
	{
		string AV10GAMCacheKey ;
		string AV12GAMCacheValue ;
		CacheAPI aP1_Cache ;
		CacheAPI AV8Cache;
		SdtCacheRepository AV14CacheRepository ;
		/// <summary>
		/// Creates and owns a fresh context and loads its data stores. IsMain is set true so that
		/// cleanup closes the context's connections.
		/// </summary>
		public gamsetcache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamsetcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref CacheAPI aP1_Cache ,
							 string aP2_GAMCacheKey ,
							 string aP3_GAMCacheValue )
		{
			// Arguments are copied into fields because executePrivate takes no parameters.
			this.AV14CacheRepository = aP0_CacheRepository;
			this.AV8Cache = aP1_Cache;
			this.AV10GAMCacheKey = aP2_GAMCacheKey;
			this.AV12GAMCacheValue = aP3_GAMCacheValue;
			initialize();
			executePrivate();
			// Writes the field back into the ref argument. executePrivate never reassigns
			// AV8Cache, so the caller gets the same reference back.
			aP1_Cache=this.AV8Cache;
		}

		/// <summary>
		/// Copies the arguments onto a separate instance that has its own context, then passes that
		/// instance to Submit. The ref argument receives that instance's AV8Cache field.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref CacheAPI aP1_Cache ,
								   string aP2_GAMCacheKey ,
								   string aP3_GAMCacheValue )
		{
			gamsetcache objgamsetcache;
			objgamsetcache = new gamsetcache();
			objgamsetcache.AV14CacheRepository = aP0_CacheRepository;
			objgamsetcache.AV8Cache = aP1_Cache;
			objgamsetcache.AV10GAMCacheKey = aP2_GAMCacheKey;
			objgamsetcache.AV12GAMCacheValue = aP3_GAMCacheValue;
			objgamsetcache.context.SetSubmitInitialConfig(context);
			objgamsetcache.initialize();
			Submit( new Action<object>(executePrivateCatch),objgamsetcache);
			aP1_Cache=objgamsetcache.AV8Cache;
		}

		/// <summary>
		/// Logs any exception to the event log and then rethrows it, so the failure still reaches
		/// Submit's handling.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsetcache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void  executePrivate( )
		{
			// A zero timeout goes to Set as 0 on either branch, so both branches pass the same
			// number.
			if ( 0 != AV14CacheRepository.gxTpr_Cachetimeout )
			{
				AV8Cache.Set(AV10GAMCacheKey, AV12GAMCacheValue, AV14CacheRepository.gxTpr_Cachetimeout);
			}
			else
			{
				AV8Cache.Set(AV10GAMCacheKey, AV12GAMCacheValue, 0);
			}
			// Any positive value turns tracing on. The repository name is trimmed and lower-cased,
			// so a name like " Main " appears as "main".
			if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMSetCache - RepId:"+StringUtil.Trim( StringUtil.Lower( AV14CacheRepository.gxTpr_Name))+":   Key:"+AV10GAMCacheKey+":   Value:"+AV12GAMCacheValue+":");
			}
			// Runs at the end of every call, so ExitApp runs after each store. Connections are
			// closed only when IsMain is true.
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

	}

}
