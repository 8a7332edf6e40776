/*
 * Hands out the next number from a per-repository, per-application counter row in
 * gam.ApplicationNum, either the "AppEnv" row or the "AppMenu" row. The procedure locks the row
 * with SELECT ... FOR UPDATE, adds one to AppNumLast, writes the new value back with the date of
 * AV12Now, and returns that value. If no row exists, it inserts one that starts at 1. Any other
 * key writes nothing and returns 0. The two helper classes define the cursors, and pr_default's
 * cursor indexes 0 to 5 must match the order of the def array and of the result buffers that
 * initialize sets up.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using NpgsqlTypes;
using System;
namespace Jalnora.Security.API {
	/// <summary>
	/// Each instance handles one call at a time: execute copies the arguments into AV fields,
	/// initialize builds the cursor buffers, and executePrivate does the work and then cleans up.
	/// </summary>
	public class gamreturnappidentificators : GXProcedure {
		/// <summary>
		/// Builds a context of its own and sets IsMain to true, so cleanup closes that context's
		/// connections when the run ends.
		/// </summary>
		public gamreturnappidentificators( ) {
			DisconnectAtCleanup = true;
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			init_dataStoreProviders();
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Works on a clone of the caller's context and sets IsMain to false, so the caller's
		/// connections stay open after cleanup.
		/// </summary>
		public gamreturnappidentificators( IGxContext context ) {
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			init_dataStoreProviders();
		}

		/// <summary>
		/// Looks up both named data stores; dsDefault is later used to mark the ApplicationNum
		/// cache as stale after each write.
		/// </summary>
		void init_dataStoreProviders( )
		{
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP3_Now is passed by ref because a DateTime.MinValue input is replaced with the current
		/// time and handed back; aP4_Id receives the reserved number, or 0 for an unknown key.
		/// </summary>
		public void execute( int aP0_RepId ,
							 long aP1_AppId ,
							 String aP2_GAMIdentificatorKey ,
							 ref DateTime aP3_Now ,
							 out long aP4_Id )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11AppId = aP1_AppId;
			this.AV9GAMIdentificatorKey = aP2_GAMIdentificatorKey;
			this.AV12Now = aP3_Now;
			this.AV8Id = 0 ;
			initialize();
			executePrivate();
			aP3_Now=this.AV12Now;
			aP4_Id=this.AV8Id;
		}

		/// <summary>
		/// Runs the same steps as execute but returns the reserved number instead of using an out
		/// parameter.
		/// </summary>
		public long executeUdp( int aP0_RepId ,
								 long aP1_AppId ,
								 String aP2_GAMIdentificatorKey ,
								 ref DateTime aP3_Now )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11AppId = aP1_AppId;
			this.AV9GAMIdentificatorKey = aP2_GAMIdentificatorKey;
			this.AV12Now = aP3_Now;
			this.AV8Id = 0 ;
			initialize();
			executePrivate();
			aP3_Now=this.AV12Now;
			aP4_Id=this.AV8Id;
			return AV8Id ;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance on a thread-pool thread, after copying this
		/// context's submit settings into it.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
								   long aP1_AppId ,
								   String aP2_GAMIdentificatorKey ,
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
			// PropagateCulture wraps the callback so the worker runs under the caller's culture
			// settings.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(objgamreturnappidentificators));
			aP3_Now=objgamreturnappidentificators.AV12Now;
			aP4_Id=this.AV8Id;
		}

		/// <summary>
		/// Logs any exception to the event log under a fixed source label, then rethrows it on the
		/// worker thread.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamreturnappidentificators)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The caller may pass DateTime.MinValue to mean "now"; the current time is then used
			// for the stored date and returned through the ref argument.
			if ( DateTime.MinValue == AV12Now )
			{
				AV12Now = DateTimeUtil.Now( context);
			}
			if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppEnv") == 0 )
			{
				// Acts as a found flag: it stays 0 unless the locked SELECT returns a row, and a 0
				// here leads to the insert branch.
				AV15GXLvl6 = 0;
				/* Using cursor P00B02 */
				pr_default.execute(0, new Object[] {AV10RepId, AV11AppId});
				// The loop ends when the cursor reports status 101; the break means only the first
				// matching row is used.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A677AppNumId = P00B02_A677AppNumId[0];
					A131AppId = P00B02_A131AppId[0];
					A1RepId = P00B02_A1RepId[0];
					A678AppNumLast = P00B02_A678AppNumLast[0];
					A679AppNumDate = P00B02_A679AppNumDate[0];
					AV15GXLvl6 = 1;
					// Example: a stored AppNumLast of 41 gives Id 42, which is written back, so
					// the next call returns 43.
					AV8Id = (long)(A678AppNumLast+1);
					// ResetTime keeps only the day of AV12Now, so a time of 14:30 is stored as
					// 00:00 of the same day.
					A679AppNumDate = DateTimeUtil.ResetTime( AV12Now ) ;
					A678AppNumLast = AV8Id;
					/* Using cursor P00B03 */
					pr_default.execute(1, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
					pr_default.close(1);
					// Marks ApplicationNum as changed in the smart cache so that later cached
					// reads of the table fetch fresh data.
					dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					break;
				}
				pr_default.close(0);
				// No counter row exists yet, so one is created with the value 1 and that 1 is
				// returned.
				if ( AV15GXLvl6 == 0 )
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
					dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum") ;
					// A status of 1 from the insert sets context.Gx_err to 1 with the GXM_noupdate
					// message; any other status clears the error.
					if ( pr_default.getStatus(2) == 1 )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			else
			{
				// Repeats the AppEnv steps for the "AppMenu" row, using cursors 3, 4 and 5 and its
				// own found flag.
				if ( StringUtil.StrCmp(AV9GAMIdentificatorKey, "AppMenu") == 0 )
				{
					AV16GXLvl25 = 0;
					/* Using cursor P00B05 */
					pr_default.execute(3, new Object[] {AV10RepId, AV11AppId});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A677AppNumId = P00B05_A677AppNumId[0];
						A131AppId = P00B05_A131AppId[0];
						A1RepId = P00B05_A1RepId[0];
						A678AppNumLast = P00B05_A678AppNumLast[0];
						A679AppNumDate = P00B05_A679AppNumDate[0];
						AV16GXLvl25 = 1;
						AV8Id = (long)(A678AppNumLast+1);
						A679AppNumDate = DateTimeUtil.ResetTime( AV12Now ) ;
						A678AppNumLast = AV8Id;
						/* Using cursor P00B06 */
						pr_default.execute(4, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
						pr_default.close(4);
						dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum") ;
						break;
					}
					pr_default.close(3);
					if ( AV16GXLvl25 == 0 )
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
						dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum") ;
						if ( pr_default.getStatus(5) == 1 )
						{
							context.Gx_err = 1;
							Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
					}
				}
			}
			// The commit releases the FOR UPDATE lock. Until then, a second caller for the same
			// row waits, so two callers cannot read the same AppNumLast.
			context.CommitDataStores("gamreturnappidentificators",pr_default);
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors does nothing here, and connections are closed only when this instance
		/// owns its context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate. It creates the one-element arrays that getResults fills
		/// for each SELECT row. The entries in pr_default's Object[][] follow cursor index order,
		/// and the update and insert cursors get empty entries because they return no rows.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00B02_A677AppNumId = new String[] {""} ;
			P00B02_A131AppId = new long[1] ;
			P00B02_A1RepId = new int[1] ;
			P00B02_A678AppNumLast = new long[1] ;
			P00B02_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			A677AppNumId = "";
			A679AppNumDate = DateTime.MinValue;
			Gx_emsg = "";
			P00B05_A677AppNumId = new String[] {""} ;
			P00B05_A131AppId = new long[1] ;
			P00B05_A1RepId = new int[1] ;
			P00B05_A678AppNumLast = new long[1] ;
			P00B05_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
			pr_gam = new DataStoreProvider(context, new gamreturnappidentificators__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamreturnappidentificators__default(),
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
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flags for the AppEnv and AppMenu branches; each is 1 only after its SELECT
		/// returned a row.
		/// </summary>
		private short AV15GXLvl6 ;
		private short AV16GXLvl25 ;
		private int AV10RepId ;
		/// <summary>
		/// The A fields hold the current row's columns and are passed as parameters to the update
		/// and insert cursors.
		/// </summary>
		private int A1RepId ;
		private int GX_INS123 ;
		private long AV11AppId ;
		private long AV8Id ;
		private long A131AppId ;
		private long A678AppNumLast ;
		private String AV9GAMIdentificatorKey ;
		private String scmdbuf ;
		private String A677AppNumId ;
		private String Gx_emsg ;
		private DateTime AV12Now ;
		private DateTime A679AppNumDate ;
		private DateTime aP3_Now ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Result buffers bound to cursor 0; getResults writes each fetched column into element 0
		/// of its array.
		/// </summary>
		private String[] P00B02_A677AppNumId ;
		private long[] P00B02_A131AppId ;
		private int[] P00B02_A1RepId ;
		private long[] P00B02_A678AppNumLast ;
		private DateTime[] P00B02_A679AppNumDate ;
		/// <summary>
		/// Result buffers bound to cursor 3, filled the same way as the cursor 0 buffers.
		/// </summary>
		private String[] P00B05_A677AppNumId ;
		private long[] P00B05_A131AppId ;
		private int[] P00B05_A1RepId ;
		private long[] P00B05_A678AppNumLast ;
		private DateTime[] P00B05_A679AppNumDate ;
		private long aP4_Id ;
	}

	/// <summary>
	/// Helper for the GAM data store; it defines no cursors, so pr_gam can run nothing.
	/// </summary>
	public class gamreturnappidentificators__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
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
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Holds the six cursor definitions used by pr_default; a cursor's index in def is the number
	/// passed to pr_default.execute.
	/// </summary>
	public class gamreturnappidentificators__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The SELECT cursors at indexes 0 and 3 are read row by row; the other four only
			// execute a statement.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			 ,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		/// <summary>
		/// Built lazily on the first getCursors call and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each parameter entry gives a name, an Npgsql type and size values, listed in
				 // the same order as the placeholders in the matching SQL text.
				 Object[] prmP00B02;
				 prmP00B02 = new Object[] {
				new Object[] {"AV10RepId",(NpgsqlDbType)8,9,0} ,
				new Object[] {"AV11AppId",(NpgsqlDbType)16,12,0}
				} ;
				 Object[] prmP00B03;
				 prmP00B03 = new Object[] {
				new Object[] {"AppNumLast",(NpgsqlDbType)16,12,0} ,
				new Object[] {"AppNumDate",(NpgsqlDbType)6,8,0} ,
				new Object[] {"RepId",(NpgsqlDbType)8,9,0} ,
				new Object[] {"AppId",(NpgsqlDbType)16,12,0} ,
				new Object[] {"AppNumId",(NpgsqlDbType)18,30,0}
				} ;
				 Object[] prmP00B04;
				 prmP00B04 = new Object[] {
				new Object[] {"RepId",(NpgsqlDbType)8,9,0} ,
				new Object[] {"AppId",(NpgsqlDbType)16,12,0} ,
				new Object[] {"AppNumId",(NpgsqlDbType)18,30,0} ,
				new Object[] {"AppNumLast",(NpgsqlDbType)16,12,0} ,
				new Object[] {"AppNumDate",(NpgsqlDbType)6,8,0}
				} ;
				 Object[] prmP00B05;
				 prmP00B05 = new Object[] {
				new Object[] {"AV10RepId",(NpgsqlDbType)8,9,0} ,
				new Object[] {"AV11AppId",(NpgsqlDbType)16,12,0}
				} ;
				 Object[] prmP00B06;
				 prmP00B06 = new Object[] {
				new Object[] {"AppNumLast",(NpgsqlDbType)16,12,0} ,
				new Object[] {"AppNumDate",(NpgsqlDbType)6,8,0} ,
				new Object[] {"RepId",(NpgsqlDbType)8,9,0} ,
				new Object[] {"AppId",(NpgsqlDbType)16,12,0} ,
				new Object[] {"AppNumId",(NpgsqlDbType)18,30,0}
				} ;
				 Object[] prmP00B07;
				 prmP00B07 = new Object[] {
				new Object[] {"RepId",(NpgsqlDbType)8,9,0} ,
				new Object[] {"AppId",(NpgsqlDbType)16,12,0} ,
				new Object[] {"AppNumId",(NpgsqlDbType)18,30,0} ,
				new Object[] {"AppNumLast",(NpgsqlDbType)16,12,0} ,
				new Object[] {"AppNumDate",(NpgsqlDbType)6,8,0}
				} ;
				 // Each write is wrapped in a PostgreSQL savepoint so that a failed statement can
				 // be rolled back by itself without ending the surrounding transaction. Each
				 // SELECT fixes AppNumId in its text and takes a row lock with FOR UPDATE.
				 def = new CursorDef[] {
					 new CursorDef("P00B02", "SELECT AppNumId, AppId, RepId, AppNumLast, AppNumDate FROM gam.ApplicationNum WHERE RepId = :AV10RepId and AppId = :AV11AppId and AppNumId = ( 'AppEnv') ORDER BY RepId, AppId, AppNumId  FOR UPDATE OF ApplicationNum", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP00B02,1, 0 ,true,true )
					,new CursorDef("P00B03", "SAVEPOINT gxupdate;UPDATE gam.ApplicationNum SET AppNumLast=:AppNumLast, AppNumDate=:AppNumDate  WHERE RepId = :RepId AND AppId = :AppId AND AppNumId = :AppNumId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKNOTFOUND ,prmP00B03)
					,new CursorDef("P00B04", "SAVEPOINT gxupdate;INSERT INTO gam.ApplicationNum(RepId, AppId, AppNumId, AppNumLast, AppNumDate) VALUES(:RepId, :AppId, :AppNumId, :AppNumLast, :AppNumDate);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,prmP00B04)
					,new CursorDef("P00B05", "SELECT AppNumId, AppId, RepId, AppNumLast, AppNumDate FROM gam.ApplicationNum WHERE RepId = :AV10RepId and AppId = :AV11AppId and AppNumId = ( 'AppMenu') ORDER BY RepId, AppId, AppNumId  FOR UPDATE OF ApplicationNum", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND, false, this,prmP00B05,1, 0 ,true,true )
					,new CursorDef("P00B06", "SAVEPOINT gxupdate;UPDATE gam.ApplicationNum SET AppNumLast=:AppNumLast, AppNumDate=:AppNumDate  WHERE RepId = :RepId AND AppId = :AppId AND AppNumId = :AppNumId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKNOTFOUND ,prmP00B06)
					,new CursorDef("P00B07", "SAVEPOINT gxupdate;INSERT INTO gam.ApplicationNum(RepId, AppId, AppNumId, AppNumLast, AppNumDate) VALUES(:RepId, :AppId, :AppNumId, :AppNumLast, :AppNumDate);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,prmP00B07)
				};
			}
		}

		/// <summary>
		/// Copies the columns of the current row, in SELECT order, into the buffers that initialize
		/// registered for cursors 0 and 3.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((String[]) buf[0])[0] = rslt.getString(1, 30);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						break;
					case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 30);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						break;
			}
		}

		/// <summary>
		/// Binds parms by position: element i goes to placeholder i+1, and parms follows the order
		/// of the array built at the execute call.
		/// </summary>
		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					// For the UPDATE cursors, the two SET values come first and the three key
					// columns of the WHERE clause follow.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						return;
					// For the INSERT cursors, the values follow the column list: RepId, AppId,
					// AppNumId, AppNumLast, AppNumDate.
					case 2 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
						return;
					case 3 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						return;
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameter(5, (String)parms[4]);
						return;
					case 5 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (String)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
						return;
			}
		}

		/// <summary>
		/// Reports "GAM" as the data store name.
		/// </summary>
		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
