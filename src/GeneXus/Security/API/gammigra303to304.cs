/*
 * Runs one data step on GAM and then records version 3.0.4. Cursor 0 performs an update that marks
 * User as changed in the smart cache and is committed at once. Cursor 1 then updates the version
 * row, and cursor 2 inserts it only when cursor 1 ended with status 101. All cursors run by index
 * through pr_default, which initialize builds, so initialize must precede executePrivate. The
 * SdtRepositoryCreateSDT argument is kept on the instance and handed back, but executePrivate
 * neither reads nor changes it.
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
	public class gammigra303to304 : GXProcedure
	{
		public gammigra303to304( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gammigra303to304( IGxContext context )
		{
			DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			this.AV8RepositoryCreate = aP0_RepositoryCreate;
			initialize();
			executePrivate();
			// The instance's value is written back to the ref argument after the run.
			aP0_RepositoryCreate=this.AV8RepositoryCreate;
		}

		public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			gammigra303to304 objgammigra303to304;
			objgammigra303to304 = new gammigra303to304();
			// The ref argument is only copied into the new instance; because the run goes through
			// Submit, nothing is written back to it.
			objgammigra303to304.AV8RepositoryCreate = aP0_RepositoryCreate;
			objgammigra303to304.context.SetSubmitInitialConfig(context);
			objgammigra303to304.initialize();
			Submit( executePrivateCatch,objgammigra303to304);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra303to304)(stateInfo)).executePrivate();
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
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.3 to 3.0.4", "") );
			/* Optimized UPDATE. */
			/* Using cursor P00AM2 */
			pr_default.execute(0);
			// Committing right after this step makes the User update permanent before the version
			// step starts.
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("User");
			/* End optimized UPDATE. */
			context.CommitDataStores( "gammigra303to304",pr_default);
			if ( AV9IsOk )
			{
				AV10GXLvl7 = 0;
				/* Using cursor P00AM3 */
				pr_default.execute(1);
				// The flag stays 0 only for status 101 from the update, which is the one case that
				// reaches the insert.
				if ( (pr_default.getStatus(1) != 101) )
				{
					AV10GXLvl7 = 1;
				}
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				if ( AV10GXLvl7 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "3.0.4";
					/* Using cursor P00AM4 */
					pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// Status 1 from the insert becomes Gx_err 1 with the GXM_noupdate message; any
					// other status clears both.
					if ( (pr_default.getStatus(2) == 1) )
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
			context.CommitDataStores( "gammigra303to304",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "gammigra303to304",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// ExitApp runs last, after the commit and after any connection close owned by this
			// instance.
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
			// Three empty parameter slots, one for each cursor index 0 to 2 used by
			// executePrivate.
			pr_default = new DataStoreProvider(context, new gammigra303to304__default(),
				new Object[][] {new Object[] {}, new Object[] {}, new Object[] {}});
		}

		private short AV10GXLvl7 ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private bool AV9IsOk ;
		private SdtRepositoryCreateSDT AV8RepositoryCreate ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
