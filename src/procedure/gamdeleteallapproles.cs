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
		public gamdeleteallapproles( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamdeleteallapproles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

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
			/* Optimized DELETE. */
			/* Using cursor P00QP2 */
			pr_default.execute(0, new Object[] {AV8RepId, AV9AppId});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("AppRoleRest");
			/* End optimized DELETE. */
			/* Optimized DELETE. */
			/* Using cursor P00QP3 */
			pr_default.execute(1, new Object[] {AV8RepId, AV9AppId});
			pr_default.close(1);
			pr_default.SmartCacheProvider.SetUpdated("AppRole");
			/* End optimized DELETE. */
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
			pr_default = new DataStoreProvider(context, new gamdeleteallapproles__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private int AV8RepId ;
		private long AV9AppId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class gamdeleteallapproles__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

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
				 new ParDef("@AV8RepId",GXType.Int32,9,0) ,
				 new ParDef("@AV9AppId",GXType.Decimal,12,0)
				 } ;
				 def = new CursorDef[] {
					 new CursorDef("P00QP2", "DELETE FROM gam.[AppRoleRest]  WHERE [RepId] = @AV8RepId and [AppRoleAppId] = @AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QP2)
					,new CursorDef("P00QP3", "DELETE FROM gam.[AppRole]  WHERE [RepId] = @AV8RepId and [AppRoleAppId] = @AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QP3)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
