/*
 * Migration step that sets the GAMVersion system parameter in gam.SysPar to 3.0.6. It first runs
 * an update, and inserts the row only when the update cursor reports status 101, which the code
 * treats as no row found. It then commits the data stores and cleans up. The default helper holds
 * the update and insert cursors in that order, and the GAM helper defines no cursors, so pr_gam
 * runs no statements here.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using NpgsqlTypes;
namespace GeneXus.Security.API
{
	public class gammigra305to306 : GXProcedure
	{
		public gammigra305to306( )
		{
			// DisconnectAtCleanup is set in both constructors.
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gammigra305to306( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// The nested form works on a clone of the caller's context rather than on the caller's
			// own instance; IsMain set to false keeps cleanup from closing connections.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The repository-create structure is passed by ref and handed back after the migration
		/// runs; executePrivate does not read it.
		/// </summary>
		public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			initialize();
			executePrivate();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
		}

		public SdtRepositoryCreateSDT executeUdp( )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			initialize();
			executePrivate();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
			return AV14RepositoryCreate ;
		}

		/// <summary>
		/// Queues the migration on the thread pool in a new standalone instance and returns without
		/// waiting for it.
		/// </summary>
		public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			gammigra305to306 objgammigra305to306;
			objgammigra305to306 = new gammigra305to306();
			objgammigra305to306.AV14RepositoryCreate = aP0_RepositoryCreate;
			objgammigra305to306.context.SetSubmitInitialConfig(context);
			objgammigra305to306.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgammigra305to306);
			aP0_RepositoryCreate=objgammigra305to306.AV14RepositoryCreate;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra305to306)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.5 to 3.0.6", ""));
			// AV28GXLvl5 becomes 1 when the update cursor does not report status 101, which skips
			// the insert.
			AV28GXLvl5 = 0;
			/* Using cursor P00CR2 */
			pr_default.execute(0);
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV28GXLvl5 = 1;
			}
			pr_default.close(0);
			// Marks SysPar as changed in the smart cache after the update, and again after the
			// insert.
			dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
			if ( AV28GXLvl5 == 0 )
			{
				A36SysParId = "GAMVersion";
				A37SysParVal = "3.0.6";
				/*
					INSERT RECORD ON TABLE SysPar

				*/
				/* Using cursor P00CR3 */
				pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
				// Status 1 from the insert sets Gx_err to 1 with the GXM_noupdate message; any
				// other status clears both.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// The commit runs whether the update or the insert ran, and before cleanup closes
			// connections.
			context.CommitDataStores("gammigra305to306",pr_default);
			cleanup();
		}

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

		public override void initialize( )
		{
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new gammigra305to306__gam(),
				new Object[][]{});
			// The default provider gets two empty buffer entries, one for each cursor, because
			// neither cursor returns columns.
			pr_default = new DataStoreProvider(context, new gammigra305to306__default(),
				new Object[][]{
					new Object[]{
					}
					, new Object[]{
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV28GXLvl5 ;
		private int GX_INS6 ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private bool AV9IsOk ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
		private SdtRepositoryCreateSDT AV14RepositoryCreate ;
	}

	public class gammigra305to306__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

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

		public string getDataStoreName( )
		{
			return "GAM";
		}
	}

	public class gammigra305to306__default : DataStoreHelperBase, IDataStoreHelper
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
				 Object[] prmP00CR2;
				 prmP00CR2 = new Object[] {
				} ;
				 Object[] prmP00CR3;
				 prmP00CR3 = new Object[] {
				new Object[] {"SysParId",NpgsqlDbType.Char,30,0} ,
				new Object[] {"SysParVal",NpgsqlDbType.Char,254,0}
				} ;
				 // The insert runs inside a savepoint so that a failed insert can be rolled back
				 // on its own (GX_ROLLBACKSAVEPOINT); the update has a fixed value and key, so it
				 // takes no parameters.
				 def = new CursorDef[] {
					 new CursorDef("P00CR2", "UPDATE gam.SysPar SET SysParVal='3.0.6'  WHERE SysParId = ( 'GAMVersion')", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00CR2)
					,new CursorDef("P00CR3", "SAVEPOINT gxupdate;INSERT INTO gam.SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK, prmP00CR3)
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
			// Only cursor 1, the insert, binds parameters: SysParId first, then SysParVal.
			switch ( cursor )
			{
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
			}
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
