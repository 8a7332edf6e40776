/*
 * Empties the cache that holds connections. gamgetcachename turns the "Connections" key into a
 * cache name, CacheAPI.GetCache returns that cache and Clear drops its entries. GXt_char1 only
 * carries the name through the out parameter.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class clearconnectioncache : GXProcedure
	{
		public clearconnectioncache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public clearconnectioncache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* The connections of each connection key (SysConnectionConfig) */
			GXt_char1 = AV8CacheName;
			new gamgetcachename(context ).execute(  "Connections", out  GXt_char1) ;
			AV8CacheName = GXt_char1;
			AV9Cache = CacheAPI.GetCache( AV8CacheName);
			AV9Cache.Clear();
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
			// Both strings are reset here, because execute calls initialize before every run.
			AV8CacheName = "";
			GXt_char1 = "";
		}

		private string AV8CacheName ;
		private string GXt_char1 ;
		private CacheAPI AV9Cache ;
	}

}
