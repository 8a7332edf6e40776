/*
 * Forms the cache name for a GAM area by putting the fixed namespace in front of the trimmed,
 * lower-cased name; other procedures here pass the result to CacheAPI.GetCache.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamgetcachename : GXProcedure
	{
		public gamgetcachename( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetcachename( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Name ,
							 out string aP1_CacheName )
		{
			this.AV8Name = aP0_Name;
			this.AV9CacheName = "" ;
			initialize();
			executePrivate();
			aP1_CacheName=this.AV9CacheName;
		}

		void executePrivate( )
		{
			// For example, " General " becomes com.genexus.gam.general, so names that differ only
			// in case or surrounding spaces map to the same cache.
			AV9CacheName = "com.genexus.gam." + StringUtil.Lower( StringUtil.Trim( AV8Name));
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
			AV9CacheName = "";
		}

		private string AV8Name ;
		private string AV9CacheName ;
	}

}
