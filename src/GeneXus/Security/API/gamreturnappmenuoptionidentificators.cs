/*
 * Hands out the next sequence value for the options of one application menu. Only when the key is
 * exactly "AppMenuOption" does it read the AppMenu row for the given repository, application and
 * menu under an update lock, raise its AppMnuSerOpt counter by one, write it back and return the
 * new value. For any other key, or when no row matches, the returned Id is 0. A Now equal to
 * DateTime.MinValue is replaced by the context's current time and handed back through the ref
 * parameter. The __default helper defines the select and update cursors, and getResults copies the
 * selected columns into the one-element buffers made in initialize.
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
	public class gamreturnappmenuoptionidentificators : GXProcedure
	{
		public gamreturnappmenuoptionidentificators( )
		{
			// Set in both constructors, for both the standalone and the nested case.
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Gam");
			IsMain = true ;
			context.SetDefaultTheme( "Modern", false );
		}

		public gamreturnappmenuoptionidentificators( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The procedure works on the clone returned by UtlClone, not on the caller's context
			// object itself.
			context = context.UtlClone() ;
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Gam");
		}

		public void execute( int aP0_RepId ,
							 long aP1_AppId ,
							 long aP2_AppMnuId ,
							 string aP3_GAMIdentificatorKey ,
							 ref DateTime aP4_Now ,
							 out long aP5_Id )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11AppId = aP1_AppId;
			this.AV13AppMnuId = aP2_AppMnuId;
			this.AV9GAMIdentificatorKey = aP3_GAMIdentificatorKey;
			this.AV12Now = aP4_Now;
			// Starts at 0 so that a key other than "AppMenuOption" or a missing row returns 0.
			this.AV8Id = 0 ;
			initialize();
			executePrivate();
			aP4_Now=this.AV12Now;
			aP5_Id=this.AV8Id;
		}

		void executePrivate( )
		{
			// DateTime.MinValue serves as the "not given" value for Now.
			if ( DateTime.MinValue == AV12Now )
			{
				AV12Now = DateTimeUtil.Now( context) ;
			}
			// The key must match exactly; any other value skips all database work.
			if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppMenuOption") == 0 )
			{
				/* Using cursor P00B22 */
				pr_default.execute(0, new Object[] {AV10RepId, AV11AppId, AV13AppMnuId});
				// Status 101 means no more rows; the break below ends the loop after the first
				// row, so at most one row is updated.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A604AppMnuId = P00B22_A604AppMnuId[0];
					A131AppId = P00B22_A131AppId[0];
					A1RepId = P00B22_A1RepId[0];
					A607AppMnuSerOpt = P00B22_A607AppMnuSerOpt[0];
					// Example: a stored counter of 41 gives Id 42, which is both written back and
					// returned.
					AV8Id = (long)(A607AppMnuSerOpt)+1;
					A607AppMnuSerOpt = AV8Id;
					/* Using cursor P00B23 */
					pr_default.execute(1, new Object[] {A607AppMnuSerOpt, A1RepId, A131AppId, A604AppMnuId});
					pr_default.close(1);
					// Marks AppMenu as changed for the smart cache, so cached reads of that table
					// are not reused.
					pr_default.SmartCacheProvider.SetUpdated("AppMenu") ;
					if (true) break;
				}
				pr_default.close(0);
			}
			// The commit runs on every path, also when the key did not match and nothing changed.
			context.CommitDataStores("gamreturnappmenuoptionidentificators",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// One-element arrays act as the buffers that getResults fills for each fetched row.
			P00B22_A604AppMnuId = new long[1] ;
			P00B22_A131AppId = new long[1] ;
			P00B22_A1RepId = new int[1] ;
			P00B22_A607AppMnuSerOpt = new long[1] ;
			// One buffer set per cursor, in cursor order: the select fills four buffers, the
			// update returns none.
			pr_default = new DataStoreProvider(context, new gamreturnappmenuoptionidentificators__default(),
				 new Object[][] {
				new Object[] {
				P00B22_A604AppMnuId, P00B22_A131AppId, P00B22_A1RepId, P00B22_A607AppMnuSerOpt
				}
				, new Object[] {
				}
				}
			);
		}

		private int AV10RepId ;
		private int A1RepId ;
		private long AV11AppId ;
		private long AV13AppMnuId ;
		private long AV8Id ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long A607AppMnuSerOpt ;
		private long aP5_Id ;
		private string AV9GAMIdentificatorKey ;
		private DateTime AV12Now ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00B22_A604AppMnuId ;
		private long[] P00B22_A131AppId ;
		private int[] P00B22_A1RepId ;
		private long[] P00B22_A607AppMnuSerOpt ;
	}

	/// <summary>
	/// Defines the SQL for the two cursors and maps the select's columns into the procedure's
	/// buffers.
	/// </summary>
	public class gamreturnappmenuoptionidentificators__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00B22;
				 prmP00B22 = new Object[] {
				 new ParDef("@AV10RepId",GXType.Int32,9,0) ,
				 new ParDef("@AV11AppId",GXType.Int64,12,0) ,
				 new ParDef("@AV13AppMnuId",GXType.Int64,12,0)
				 } ;
				 Object[] prmP00B23;
				 prmP00B23 = new Object[] {
				 new ParDef("@AppMnuSerOpt",GXType.Int64,12,0) ,
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@AppId",GXType.Int64,12,0) ,
				 new ParDef("@AppMnuId",GXType.Int64,12,0)
				 } ;
				 // UPDLOCK keeps an update lock on the row read until the transaction ends, so two
				 // callers cannot read the same counter before one of them writes it back.
				 def = new CursorDef[] {
					 new CursorDef("P00B22", "SELECT [AppMnuId], [AppId], [RepId], [AppMnuSerOpt] FROM gam.[AppMenu] WITH (UPDLOCK) WHERE [RepId] = @AV10RepId and [AppId] = @AV11AppId and [AppMnuId] = @AV13AppMnuId ORDER BY [RepId], [AppId], [AppMnuId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B22,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00B23", "UPDATE gam.[AppMenu] SET [AppMnuSerOpt]=@AppMnuSerOpt  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B23)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read 1-based in SELECT order into buffers 0 to 3.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
