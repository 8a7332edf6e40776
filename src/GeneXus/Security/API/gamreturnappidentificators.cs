/*
 * Hands out the next number from a counter row keyed by repository, application and counter name,
 * for the counter names "AppEnv" and "AppMenu". execute stores the inputs, and executePrivate then
 * reads the row under an update lock. If the row exists, it writes back the incremented value with
 * the call's date; if not, it inserts a first row holding 1; either way it commits. The cursors
 * come from gamreturnappidentificators__default, whose definitions are indexed 0 to 5 in the same
 * order as the pr_default.execute calls and the buffer arrays in initialize. Any other key touches
 * no row and returns 0.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamreturnappidentificators : GXProcedure
	{
		/// <summary>
		/// Set to 1 once the AppEnv read finds a row; if it is still 0 afterwards, the insert
		/// branch runs. AV14GXLvl25 plays the same role for AppMenu.
		/// </summary>
		private short AV13GXLvl6 ;
		short AV14GXLvl25;
		private int AV10RepId ;
		private int A1RepId ;
		private int GX_INS123 ;
		private long AV11AppId ;
		private long AV8Id ;
		private long A131AppId ;
		private long A678AppNumLast ;
		/// <summary>
		/// Only an out target for executeUdp, which returns AV8Id instead.
		/// </summary>
		private long aP4_Id ;
		private string AV9GAMIdentificatorKey ;
		private string scmdbuf ;
		private string A677AppNumId ;
		private string Gx_emsg ;
		private DateTime AV12Now ;
		private DateTime A679AppNumDate ;
		private DateTime aP3_Now ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers that the provider fills with the current row of cursor 0 (P00B02) or
		/// cursor 3 (P00B05); the A-prefixed fields are then copied from index 0.
		/// </summary>
		private string[] P00B02_A677AppNumId ;
		private long[] P00B02_A131AppId ;
		private int[] P00B02_A1RepId ;
		private long[] P00B02_A678AppNumLast ;
		private DateTime[] P00B02_A679AppNumDate ;
		private string[] P00B05_A677AppNumId ;
		private long[] P00B05_A131AppId ;
		private int[] P00B05_A1RepId ;
		private long[] P00B05_A678AppNumLast ;
		private DateTime[] P00B05_A679AppNumDate ;

		public gamreturnappidentificators( )
			: base()
		{
			DisconnectAtCleanup = true;
			// The parameterless form builds and owns its own context and loads the data stores
			// itself, which is why IsMain is true and cleanup closes its connections.
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Gam");
			IsMain = true ;
			context.SetDefaultTheme( "Modern", false );
		}

		public gamreturnappidentificators( IGxContext context )
			: base( context )
		{
			DisconnectAtCleanup = true;
			// Works on a clone of the caller's context, so the commit in executePrivate goes
			// through the clone rather than the object the caller passed in.
			context = context.UtlClone() ;
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore( "GAM");
			dsDefault = context.GetDataStore( "Gam");
		}

		public void execute( int aP0_RepId ,
							 long aP1_AppId ,
							 string aP2_GAMIdentificatorKey ,
							 ref DateTime aP3_Now ,
							 out long aP4_Id )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11AppId = aP1_AppId;
			this.AV9GAMIdentificatorKey = aP2_GAMIdentificatorKey;
			// aP3_Now is ref: if the caller passes DateTime.MinValue, it comes back holding the
			// current time that was used for the counter date.
			this.AV12Now = aP3_Now;
			this.AV8Id = 0 ;
			initialize();
			executePrivate();
			aP3_Now=this.AV12Now;
			aP4_Id=this.AV8Id;
		}

		/// <summary>
		/// Function form of execute: aP3_Now is still updated through ref, and the new number is
		/// the return value.
		/// </summary>
		public long executeUdp( int aP0_RepId ,
								long aP1_AppId ,
								string aP2_GAMIdentificatorKey ,
								ref DateTime aP3_Now )
		{
			execute(aP0_RepId, aP1_AppId, aP2_GAMIdentificatorKey, ref aP3_Now, out aP4_Id);
			return AV8Id ;
		}

		public void executeSubmit( int aP0_RepId ,
								   long aP1_AppId ,
								   string aP2_GAMIdentificatorKey ,
								   ref DateTime aP3_Now ,
								   out long aP4_Id )
		{
			gamreturnappidentificators objgamreturnappidentificators;
			objgamreturnappidentificators = new gamreturnappidentificators();
			objgamreturnappidentificators.AV10RepId = aP0_RepId;
			objgamreturnappidentificators.AV11AppId = aP1_AppId;
			objgamreturnappidentificators.AV9GAMIdentificatorKey = aP2_GAMIdentificatorKey;
			objgamreturnappidentificators.AV12Now = aP3_Now;
			objgamreturnappidentificators.AV8Id = 0 ;
			objgamreturnappidentificators.context.SetSubmitInitialConfig(context);
			objgamreturnappidentificators.initialize();
			Submit( executePrivateCatch,objgamreturnappidentificators);
			aP3_Now=objgamreturnappidentificators.AV12Now;
			aP4_Id=this.AV8Id;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamreturnappidentificators)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// MinValue means no time was given; the moment is read once here, so the update and
			// the insert below store the same date.
			if ( DateTime.MinValue == AV12Now )
			{
				AV12Now = DateTimeUtil.Now( context) ;
			}
			// Only these two keys are handled; any other value skips both branches, leaves AV8Id
			// at 0 and still reaches the commit.
			if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppEnv") == 0 )
			{
				AV13GXLvl6 = 0;
				/* Using cursor P00B02 */
				pr_default.execute(0, new Object[] {AV10RepId, AV11AppId});
				// Status 101 marks the end of rows; on an empty result the body never runs and
				// AV13GXLvl6 stays 0.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A677AppNumId = P00B02_A677AppNumId[0];
					A131AppId = P00B02_A131AppId[0];
					A1RepId = P00B02_A1RepId[0];
					A678AppNumLast = P00B02_A678AppNumLast[0];
					A679AppNumDate = P00B02_A679AppNumDate[0];
					AV13GXLvl6 = 1;
					// Example: a stored AppNumLast of 41 gives AV8Id 42. That value is written
					// back as the new last value, with AV12Now's date and its time reset, so the
					// next call returns 43.
					AV8Id = (long)(A678AppNumLast)+1;
					A679AppNumDate = DateTimeUtil.ResetTime( AV12Now ) ;
					A678AppNumLast = AV8Id;
					/* Using cursor P00B03 */
					pr_default.execute(1, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
					// The UPDATE runs while cursor 0 still holds the row under UPDLOCK, so
					// concurrent callers on the same key wait rather than read the same last
					// value; the lock lasts until the commit at the end.
					pr_default.close(1);
					// Marks ApplicationNum as changed, so cached query results on that table are
					// not reused.
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					// Leaves after the first row, so the counter is raised once per call; the key
					// filter allows at most one row anyway.
					if (true) break;
				}
				pr_default.close(0);
				// No counter row exists yet, so the first number handed out is 1. A row is
				// inserted with 1 as its last value, so the next call takes the update path and
				// returns 2.
				if ( AV13GXLvl6 == 0 )
				{
					AV8Id = 1;
					A1RepId = AV10RepId;
					A131AppId = AV11AppId;
					A677AppNumId = "AppEnv";
					A678AppNumLast = AV8Id;
					A679AppNumDate = DateTimeUtil.ResetTime( AV12Now ) ;
					/* Using cursor P00B04 */
					pr_default.execute(2, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					// A status of 1 from the insert is reported as Gx_err 1 with the GXM_noupdate
					// message; any other status clears both.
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
			}
			else if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppMenu") == 0 )
			{
				// Same flow as the AppEnv branch, using cursors 3, 4 and 5, with AV14GXLvl25 as
				// the found flag and "AppMenu" as the counter name.
				AV14GXLvl25 = 0;
				/* Using cursor P00B05 */
				pr_default.execute(3, new Object[] {AV10RepId, AV11AppId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A677AppNumId = P00B05_A677AppNumId[0];
					A131AppId = P00B05_A131AppId[0];
					A1RepId = P00B05_A1RepId[0];
					A678AppNumLast = P00B05_A678AppNumLast[0];
					A679AppNumDate = P00B05_A679AppNumDate[0];
					AV14GXLvl25 = 1;
					AV8Id = (long)(A678AppNumLast)+1;
					A679AppNumDate = DateTimeUtil.ResetTime( AV12Now ) ;
					A678AppNumLast = AV8Id;
					/* Using cursor P00B06 */
					pr_default.execute(4, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					if (true) break;
				}
				pr_default.close(3);
				if ( AV14GXLvl25 == 0 )
				{
					AV8Id = 1;
					A1RepId = AV10RepId;
					A131AppId = AV11AppId;
					A677AppNumId = "AppMenu";
					A678AppNumLast = AV8Id;
					A679AppNumDate = DateTimeUtil.ResetTime( AV12Now ) ;
					/* Using cursor P00B07 */
					pr_default.execute(5, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					if ( (pr_default.getStatus(5) == 1) )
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
			}
			// Commits the update or insert, which also ends the row lock; it runs for every key,
			// including keys that touched nothing.
			context.CommitDataStores("gamreturnappidentificators",pr_default);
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
			scmdbuf = "";
			P00B02_A677AppNumId = new string[] {""} ;
			P00B02_A131AppId = new long[1] ;
			P00B02_A1RepId = new int[1] ;
			P00B02_A678AppNumLast = new long[1] ;
			P00B02_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			A677AppNumId = "";
			A679AppNumDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			P00B05_A677AppNumId = new string[] {""} ;
			P00B05_A131AppId = new long[1] ;
			P00B05_A1RepId = new int[1] ;
			P00B05_A678AppNumLast = new long[1] ;
			P00B05_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new gamreturnappidentificators__gam(),
				 new Object[][] {
				}
			);
			// Each inner array gives the result buffers for the cursor at the same index. Read
			// cursors 0 and 3 get their five column arrays, and the update and insert cursors,
			// which return no rows, get empty ones.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new gamreturnappidentificators__default(),
				 new Object[][] {
				new Object[] {
				P00B02_A677AppNumId, P00B02_A131AppId, P00B02_A1RepId, P00B02_A678AppNumLast, P00B02_A679AppNumDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00B05_A677AppNumId, P00B05_A131AppId, P00B05_A1RepId, P00B05_A678AppNumLast, P00B05_A679AppNumDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
		}
	}

	/// <summary>
	/// Cursor helper for the GAM data store that defines no cursors, so a provider built on it has
	/// nothing to execute.
	/// </summary>
	public class gamreturnappidentificators__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once by cursorDefinitions and shared by every
		/// instance of this helper.
		/// </summary>
		protected static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[0] ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[0];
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

	public class gamreturnappidentificators__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the six definitions are built once and shared by every instance.
		/// </summary>
		protected static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 0 and 3 return rows; the others run the UPDATE and INSERT statements.
			// These positions are the indexes passed to pr_default.execute, close and getStatus.
			return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			, new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[4])
			, new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // The SELECTs take an UPDLOCK and filter on the full key, with the counter name
				 // fixed in the SQL text. UPDATE and INSERT take their values by position, so the
				 // Object arrays passed to execute must follow the ParDef order here.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{
					new GeneXus.Data.NTier.ADO.CursorDef("P00B02", "SELECT [AppNumId], [AppId], [RepId], [AppNumLast], [AppNumDate] FROM gam.[ApplicationNum] WITH (UPDLOCK) WHERE [RepId] = @AV10RepId and [AppId] = @AV11AppId and [AppNumId] = 'AppEnv' ORDER BY [RepId], [AppId], [AppNumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10RepId", GXType.Int32, 9,0) ,new ParDef("@AV11AppId", GXType.Int64, 12,0)}, 1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00B03", "UPDATE gam.[ApplicationNum] SET [AppNumLast]=@AppNumLast, [AppNumDate]=@AppNumDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppNumId] = @AppNumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AppNumLast", GXType.Int64, 12,0) ,new ParDef("@AppNumDate", GXType.DateTime, 8,0) ,new ParDef("@RepId", GXType.Int32, 9,0) ,new ParDef("@AppId", GXType.Int64, 12,0) ,new ParDef("@AppNumId", GXType.NChar, 30,0)} )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00B04", "INSERT INTO gam.[ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(@RepId, @AppId, @AppNumId, @AppNumLast, @AppNumDate)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@RepId", GXType.Int32, 9,0) ,new ParDef("@AppId", GXType.Int64, 12,0) ,new ParDef("@AppNumId", GXType.NChar, 30,0) ,new ParDef("@AppNumLast", GXType.Int64, 12,0) ,new ParDef("@AppNumDate", GXType.DateTime, 8,0)} )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00B05", "SELECT [AppNumId], [AppId], [RepId], [AppNumLast], [AppNumDate] FROM gam.[ApplicationNum] WITH (UPDLOCK) WHERE [RepId] = @AV10RepId and [AppId] = @AV11AppId and [AppNumId] = 'AppMenu' ORDER BY [RepId], [AppId], [AppNumId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV10RepId", GXType.Int32, 9,0) ,new ParDef("@AV11AppId", GXType.Int64, 12,0)}, 1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00B06", "UPDATE gam.[ApplicationNum] SET [AppNumLast]=@AppNumLast, [AppNumDate]=@AppNumDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppNumId] = @AppNumId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AppNumLast", GXType.Int64, 12,0) ,new ParDef("@AppNumDate", GXType.DateTime, 8,0) ,new ParDef("@RepId", GXType.Int32, 9,0) ,new ParDef("@AppId", GXType.Int64, 12,0) ,new ParDef("@AppNumId", GXType.NChar, 30,0)} )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00B07", "INSERT INTO gam.[ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(@RepId, @AppId, @AppNumId, @AppNumLast, @AppNumDate)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@RepId", GXType.Int32, 9,0) ,new ParDef("@AppId", GXType.Int64, 12,0) ,new ParDef("@AppNumId", GXType.NChar, 30,0) ,new ParDef("@AppNumLast", GXType.Int64, 12,0) ,new ParDef("@AppNumDate", GXType.DateTime, 8,0)} )
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered for the cursor, in SELECT column
		/// order: column 1 as a string of up to 30 characters, then AppId, RepId, AppNumLast, and
		/// AppNumDate read as a date.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						break;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
