/*
 * Raises the stored GAM version to 4.0.6 and makes no other data change. executePrivate runs an
 * UPDATE of the GAMVersion row in gam.SysPar. If that reports status 101, it inserts the row
 * instead, then commits and cleans up. Of the two helper classes, the GAM one defines no cursors
 * and the default one defines the update and the insert; both give GAM as their data store name.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class gammigra405to406 : GXProcedure
	{
		/// <summary>
		/// Standalone construction with its own context; IsMain set to true lets cleanup close the
		/// connections.
		/// </summary>
		public gammigra405to406( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's work on a cloned context and leaves the connections open for that
		/// caller.
		/// </summary>
		public gammigra405to406( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Initializes a new instance with the submit settings copied from this context and passes
		/// it to Submit, which runs executePrivateCatch. That method logs any exception and then
		/// rethrows it.
		/// </summary>
		public void executeSubmit( )
		{
			gammigra405to406 objgammigra405to406;
			objgammigra405to406 = new gammigra405to406();
			objgammigra405to406.context.SetSubmitInitialConfig(context);
			objgammigra405to406.initialize();
			Submit( executePrivateCatch,objgammigra405to406);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra405to406)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.5 to 4.0.6", "") );
			if ( AV9IsOk )
			{
				AV10GXLvl7 = 0;
				/* Using cursor P00QK2 */
				pr_default.execute(0);
				// The UPDATE sets the version whatever its old value was. Status 101 is taken to
				// mean no GAMVersion row was found, and only then is one inserted. Example: an
				// empty SysPar table gets GAMVersion = 4.0.6 through cursor 1.
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV10GXLvl7 = 1;
				}
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				if ( AV10GXLvl7 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.6";
					/* Using cursor P00QK3 */
					pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// An insert status of 1 is reported through Gx_err = 1 and GXM_noupdate, but
					// execution continues to the commit.
					if ( (pr_default.getStatus(1) == 1) )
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
			// The changes are committed here and again in cleanup.
			context.CommitDataStores( "gammigra405to406",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "gammigra405to406",pr_default);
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
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new gammigra405to406__gam(),
				new Object[][] {});
			// One empty buffer per cursor, because neither the update nor the insert returns rows.
			pr_default = new DataStoreProvider(context, new gammigra405to406__default(),
				new Object[][] {new Object[] {}, new Object[] {}});
		}

		private short AV10GXLvl7 ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private bool AV9IsOk ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	public class gammigra405to406__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
			// def is static, so the cursor definitions are built once and shared by all instances;
			// the GAM store has none here.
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

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		static CursorDef[] def;
	}

	public class gammigra405to406__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Positions 0 and 1 are the indexes executePrivate passes to execute, so this order
			// has to match def.
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00QK2;
				prmP00QK2 = new Object[] {
				};
				Object[] prmP00QK3;
				// The sizes 30 and 254 bound the id and the value passed to the insert.
				prmP00QK3 = new Object[] {
				new ParDef("@SysParId", GXType.VarChar, 30, 0) ,
				new ParDef("@SysParVal", GXType.VarChar, 254, 0)
				};
				// The version literal is written into the UPDATE text, while the insert takes it
				// as a parameter. GX_MASKLOOPLOCK is added only to the update.
				def = new CursorDef[] {
					 new CursorDef("P00QK2", "UPDATE gam.[SysPar] SET [SysParVal]='4.0.6'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QK2)
					,new CursorDef("P00QK3", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK, prmP00QK3)
				};
			}
		}

		/// <summary>
		/// No cursor here returns rows, so there is nothing to copy into buf.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			// Like the GAM helper, this one names GAM as its data store.
			return "GAM";
		}

		static CursorDef[] def;
	}

}
