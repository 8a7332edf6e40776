/*
 * Issues the next number from a counter kept per repository and key in the RepositoryNum table.
 * The row for the repository and key is read under an update lock, its last value raised by one,
 * stamped with the date part of Now and written back; when no row exists, a new one is inserted
 * starting at 1. The issued number comes back through the out Id, and the ref Now returns the time
 * used, taken from the context clock when it came in as DateTime.MinValue. Both paths commit
 * before cleanup. The __default helper defines the select, update and insert cursors and maps the
 * selected columns into buffers made in initialize.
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
	public class gamreturnidentificator : GXProcedure
	{
		public gamreturnidentificator( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Gam");
			IsMain = true ;
			context.SetDefaultTheme( "Modern", false );
		}

		public gamreturnidentificator( IGxContext context )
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
							 string aP1_GAMIdentificatorKey ,
							 ref DateTime aP2_Now ,
							 out long aP3_Id )
		{
			this.AV10RepId = aP0_RepId;
			this.AV9GAMIdentificatorKey = aP1_GAMIdentificatorKey;
			this.AV12Now = aP2_Now;
			// Reset on each call; every path below sets it before returning.
			this.AV8Id = 0 ;
			initialize();
			executePrivate();
			aP2_Now=this.AV12Now;
			aP3_Id=this.AV8Id;
		}

		void executePrivate( )
		{
			if ( DateTime.MinValue == AV12Now )
			{
				AV12Now = DateTimeUtil.Now( context) ;
			}
			// Flag that stays 0 unless the select returned a row, which decides whether the insert
			// path runs.
			AV13GXLvl5 = 0;
			/* Using cursor P00B12 */
			pr_default.execute(0, new Object[] {AV10RepId, AV9GAMIdentificatorKey});
			// Status 101 means no row; the break below ends the loop after the first row, so at
			// most one counter is advanced.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A363RepNumId = P00B12_A363RepNumId[0];
				A1RepId = P00B12_A1RepId[0];
				A364RepNumLast = P00B12_A364RepNumLast[0];
				A365RepNumDate = P00B12_A365RepNumDate[0];
				AV13GXLvl5 = 1;
				// Example: a stored last value of 7 gives Id 8, and 8 is what gets written back.
				AV8Id = (long)(A364RepNumLast)+1;
				// ResetTime drops the time of day, so RepNumDate holds only the date part of Now.
				A365RepNumDate = DateTimeUtil.ResetTime( AV12Now ) ;
				A364RepNumLast = AV8Id;
				/* Using cursor P00B13 */
				pr_default.execute(1, new Object[] {A364RepNumLast, A365RepNumDate, A1RepId, A363RepNumId});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
				if (true) break;
			}
			pr_default.close(0);
			// No row existed for this repository and key, so a new counter row is inserted.
			if ( AV13GXLvl5 == 0 )
			{
				// A new counter starts at 1, and that first value is returned at once.
				AV8Id = 1;
				A1RepId = AV10RepId;
				A363RepNumId = AV9GAMIdentificatorKey;
				A364RepNumLast = AV8Id;
				A365RepNumDate = DateTimeUtil.ResetTime( AV12Now ) ;
				/* Using cursor P00B14 */
				pr_default.execute(2, new Object[] {A1RepId, A363RepNumId, A364RepNumLast, A365RepNumDate});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("RepositoryNum") ;
				// Status 1 from the insert sets Gx_err to 1 and loads the GXM_noupdate message;
				// any other status clears both.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1 ;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0 ;
					Gx_emsg = "" ;
				}
			}
			// Commits on both the update and the insert path.
			context.CommitDataStores("gamreturnidentificator",pr_default);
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
			// One-element buffers that getResults fills from the select's columns.
			P00B12_A363RepNumId = new string[] {""} ;
			P00B12_A1RepId = new int[1] ;
			P00B12_A364RepNumLast = new long[1] ;
			P00B12_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
			A363RepNumId = "";
			A365RepNumDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			// Buffer sets in cursor order: the select fills four, and the update and insert return
			// none.
			pr_default = new DataStoreProvider(context, new gamreturnidentificator__default(),
				 new Object[][] {
				new Object[] {
				P00B12_A363RepNumId, P00B12_A1RepId, P00B12_A364RepNumLast, P00B12_A365RepNumDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
		}

		private short AV13GXLvl5 ;
		private int AV10RepId ;
		private int A1RepId ;
		private long AV8Id ;
		private long A364RepNumLast ;
		private long aP3_Id ;
		private string AV9GAMIdentificatorKey ;
		private string A363RepNumId ;
		private string Gx_emsg ;
		private DateTime AV12Now ;
		private DateTime A365RepNumDate ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00B12_A363RepNumId ;
		private int[] P00B12_A1RepId ;
		private long[] P00B12_A364RepNumLast ;
		private DateTime[] P00B12_A365RepNumDate ;
	}

	public class gamreturnidentificator__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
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
				 Object[] prmP00B12;
				 // The key is passed as a fixed-length NChar of 30, matching the 30-character read
				 // in getResults.
				 prmP00B12 = new Object[] {
				 new ParDef("@AV10RepId",GXType.Int32,9,0) ,
				 new ParDef("@AV9GAMIdentificatorKey",GXType.NChar,30,0)
				 } ;
				 Object[] prmP00B13;
				 prmP00B13 = new Object[] {
				 new ParDef("@RepNumLast",GXType.Int64,12,0) ,
				 new ParDef("@RepNumDate",GXType.DateTime,8,0) ,
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RepNumId",GXType.NChar,30,0)
				 } ;
				 Object[] prmP00B14;
				 prmP00B14 = new Object[] {
				 new ParDef("@RepId",GXType.Int32,9,0) ,
				 new ParDef("@RepNumId",GXType.NChar,30,0) ,
				 new ParDef("@RepNumLast",GXType.Int64,12,0) ,
				 new ParDef("@RepNumDate",GXType.DateTime,8,0)
				 } ;
				 // UPDLOCK keeps an update lock on the row read until the commit, so concurrent
				 // callers cannot issue the same number from one stored value.
				 def = new CursorDef[] {
					 new CursorDef("P00B12", "SELECT [RepNumId], [RepId], [RepNumLast], [RepNumDate] FROM gam.[RepositoryNum] WITH (UPDLOCK) WHERE [RepId] = @AV10RepId and [RepNumId] = @AV9GAMIdentificatorKey ORDER BY [RepId], [RepNumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B12,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00B13", "UPDATE gam.[RepositoryNum] SET [RepNumLast]=@RepNumLast, [RepNumDate]=@RepNumDate  WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00B13)
					,new CursorDef("P00B14", "INSERT INTO gam.[RepositoryNum]([RepId], [RepNumId], [RepNumLast], [RepNumDate]) VALUES(@RepId, @RepNumId, @RepNumLast, @RepNumDate)", GxErrorMask.GX_NOMASK,prmP00B14)
				 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read 1-based in SELECT order; the date column comes back through
					// getGXDate.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
