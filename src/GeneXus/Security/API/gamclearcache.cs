/*
 * Clears the cached GAM data of one cache repository. gamremovecache runs once per cache area,
 * with the connection cache cleared between the first two areas. Application-permission and
 * user-application-permission caches are then deleted. The repository passed to execute or
 * executeSubmit is held in a field, and initialize must run first so the key and additional-name
 * fields start empty. Only the repositories area is removed under a key, the repository's trimmed
 * Guid; the other gamremovecache calls pass an empty key.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamclearcache : GXProcedure
	{
		/// <summary>
		/// Standalone instance that owns a new context, so IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public gamclearcache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves IsMain false, so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public gamclearcache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			initialize();
			executePrivate();
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository )
		{
			gamclearcache objgamclearcache;
			objgamclearcache = new gamclearcache();
			objgamclearcache.AV8CacheRepository = aP0_CacheRepository;
			// The fresh instance has its own context, so the caller's configuration is copied into
			// it before the work is submitted.
			objgamclearcache.context.SetSubmitInitialConfig(context);
			objgamclearcache.initialize();
			Submit( executePrivateCatch,objgamclearcache);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamclearcache)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The failure is logged and rethrown, so a submitted run still surfaces the
				// exception.
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV12GAMCacheKey = "";
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.applicationfile",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new clearconnectioncache(context ).execute( ) ;
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.general",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			// Only the repositories area is keyed. For a Guid of " abc " the key becomes "abc",
			// and it is reset to empty right after the call.
			AV12GAMCacheKey = StringUtil.Trim( AV8CacheRepository.gxTpr_Guid);
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.repositories",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			AV12GAMCacheKey = "";
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.eventsubs",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.applications",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new gamremovecache(context ).execute(  AV8CacheRepository,  "com.genexus.gam.apppermission",  AV13GAMChacheAdditionalName,  AV12GAMCacheKey) ;
			new gamdeleteapppermissioncache(context ).execute(  AV8CacheRepository,  0,  "") ;
			new gamdeleteuserapppermissioncache(context ).execute(  AV8CacheRepository,  "",  0,  "",  true) ;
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
			AV12GAMCacheKey = "";
			AV13GAMChacheAdditionalName = "";
		}

		private string AV12GAMCacheKey ;
		private string AV13GAMChacheAdditionalName ;
		private SdtCacheRepository AV8CacheRepository ;
	}
}
