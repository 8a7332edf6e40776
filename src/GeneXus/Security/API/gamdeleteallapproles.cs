/*
 * Deletes every role of one application in one repository, together with the AppRoleRest rows of
 * each role. executePrivate reads the AppRole rows for the given repository and application id
 * through cursor 0. For each role it reads and deletes its AppRoleRest rows through cursors 1 and
 * 2, then deletes the role through cursor 3. The companion helper class holds the SQL and copies
 * each fetched row into the one-element buffers built in initialize. Nothing is committed here, so
 * the deletes stay in the unit of work of the context the procedure runs on.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamdeleteallapproles : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores, so IsMain
		/// is true and cleanup later closes the connections.
		/// </summary>
		public gamdeleteallapproles( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from another procedure: it shares the caller's context, so the
		/// deletes use the caller's connections and cleanup leaves them open.
		/// </summary>
		public gamdeleteallapproles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores both ids first. initialize must run before executePrivate because it creates
		/// pr_default and the buffers the cursors fill.
		/// </summary>
		public void execute( int aP0_RepId ,
							 long aP1_AppId )
		{
			this.AV8RepId = aP0_RepId;
			this.AV9AppId = aP1_AppId;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00QP2 */
			pr_default.execute(0, new Object[] {AV8RepId, AV9AppId});
			// Outer loop over each AppRole row of the repository and application, repeated until
			// getStatus(0) reports 101. An empty result skips the loop and deletes nothing.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The key values are copied out of the shared one-element buffers here, because
				// readNext(0) at the end of the pass overwrites those buffers.
				A488AppRoleRoleId = P00QP2_A488AppRoleRoleId[0];
				A487AppRoleAppId = P00QP2_A487AppRoleAppId[0];
				A1RepId = P00QP2_A1RepId[0];
				/* Using cursor P00QP3 */
				pr_default.execute(1, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
				// Inner loop over the AppRoleRest rows of this one role. Each row is deleted by
				// its full key, including the token, before the role row itself is removed.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A1004AppRoleRestToken = P00QP3_A1004AppRoleRestToken[0];
					/* Using cursor P00QP4 */
					pr_default.execute(2, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId, A1004AppRoleRestToken});
					pr_default.close(2);
					// Each delete marks the table as updated in the smart cache, so earlier cached
					// reads of it are not reused.
					pr_default.SmartCacheProvider.SetUpdated("AppRoleRest");
					pr_default.readNext(1);
				}
				pr_default.close(1);
				/* Using cursor P00QP5 */
				pr_default.execute(3, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("AppRole");
				pr_default.readNext(0);
			}
			pr_default.close(0);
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

		/// <summary>
		/// The buffer arrays go to DataStoreProvider in cursor order, and getResults writes into
		/// these same arrays. The two DELETE cursors return nothing, so they get empty arrays.
		/// </summary>
		public override void initialize( )
		{
			P00QP2_A488AppRoleRoleId = new long[1] ;
			P00QP2_A487AppRoleAppId = new long[1] ;
			P00QP2_A1RepId = new int[1] ;
			P00QP3_A1004AppRoleRestToken = new string[] {""} ;
			A1004AppRoleRestToken = "";
			pr_default = new DataStoreProvider(context, new gamdeleteallapproles__default(),
				new Object[][] {
					new Object[] {
					P00QP2_A488AppRoleRoleId, P00QP2_A487AppRoleAppId, P00QP2_A1RepId
					}
					, new Object[] {
					P00QP3_A1004AppRoleRestToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private int AV8RepId ;
		private int A1RepId ;
		private long AV9AppId ;
		private long A487AppRoleAppId ;
		private long A488AppRoleRoleId ;
		private string A1004AppRoleRestToken ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00QP2_A488AppRoleRoleId ;
		private long[] P00QP2_A487AppRoleAppId ;
		private int[] P00QP2_A1RepId ;
		private string[] P00QP3_A1004AppRoleRestToken ;
	}

	/// <summary>
	/// Supplies the SQL for the four cursors: two SELECTs taken WITH (UPDLOCK) so the rows they
	/// read stay locked until they are deleted, and two DELETEs.
	/// </summary>
	public class gamdeleteallapproles__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so the definitions are built on the first getCursors call and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00QP2;
				 prmP00QP2 = new Object[] {
				 new ParDef("@AV8RepId",GXType.Int32,9,0) ,
				 new ParDef("@AV9AppId",GXType.Decimal,12,0)
				 } ;
				 Object[] prmP00QP3;
				 prmP00QP3 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppRoleAppId",GXType.Decimal,12,0) ,
				 new ParDef("@AppRoleRoleId",GXType.Decimal,12,0)
				 } ;
				 Object[] prmP00QP4;
				 prmP00QP4 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppRoleAppId",GXType.Decimal,12,0) ,
				 new ParDef("@AppRoleRoleId",GXType.Decimal,12,0) ,
				 new ParDef("@AppRoleRestToken",GXType.NChar,254,0)
				 } ;
				 Object[] prmP00QP5;
				 prmP00QP5 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppRoleAppId",GXType.Decimal,12,0) ,
				 new ParDef("@AppRoleRoleId",GXType.Decimal,12,0)
				 } ;
				 def = new CursorDef[] {
					 new CursorDef("P00QP2", "SELECT [AppRoleRoleId], [AppRoleAppId], [RepId] FROM gam.[AppRole] WITH (UPDLOCK) WHERE [RepId] = @AV8RepId and [AppRoleAppId] = @AV9AppId ORDER BY [RepId], [AppRoleAppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QP2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00QP3", "SELECT [AppRoleRestToken], [AppRoleRoleId], [AppRoleAppId], [RepId] FROM gam.[AppRoleRest] WITH (UPDLOCK) WHERE [RepId] = @RepId and [AppRoleAppId] = @AppRoleAppId and [AppRoleRoleId] = @AppRoleRoleId ORDER BY [RepId], [AppRoleAppId], [AppRoleRoleId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QP3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00QP4", "DELETE FROM gam.[AppRoleRest]  WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId AND [AppRoleRestToken] = @AppRoleRestToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QP4)
					,new CursorDef("P00QP5", "DELETE FROM gam.[AppRole]  WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QP5)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Copies the P00QP2 columns in SELECT order: role id, application id,
					// repository id.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
					// Only the token is read from P00QP3, using the same length of 254 as its
					// ParDef.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 254);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
