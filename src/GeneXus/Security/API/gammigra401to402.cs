/*
 * Records GAM version 4.0.2 in the gam.SysPar table. It first updates the GAMVersion row and, when
 * the update reports no row, inserts that row instead. Both statements run through the default
 * provider, whose helper declares the two cursors, and the work is committed before cleanup ends
 * the run. The GAM helper declares no cursors.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Net.Security;
using System.Security;
using System.Xml.Serialization;

namespace GeneXus.Security.API
{
	public class gammigra401to402 : GXProcedure
	{
		public gammigra401to402( )
		{
			// DisconnectAtCleanup is set in both constructors.
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Clones the caller's context with UtlClone and works on the clone, with IsMain false.
		/// </summary>
		public gammigra401to402( IGxContext context )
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
		/// Runs a new instance through Submit, with its context set up by SetSubmitInitialConfig
		/// from this one.
		/// </summary>
		public void executeSubmit( )
		{
			gammigra401to402 objgammigra401to402;
			objgammigra401to402 = new gammigra401to402();
			objgammigra401to402.context.SetSubmitInitialConfig(context);
			objgammigra401to402.initialize();
			Submit( executePrivateCatch,objgammigra401to402);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra401to402)(stateInfo)).executePrivate();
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
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.1 to 4.0.2", "") );
			if ( AV9IsOk )
			{
				AV36GXLvl7 = 0;
				/* Using cursor P00H12 */
				pr_default.execute(0);
				// Status 101 after the update means no GAMVersion row matched; any other status
				// counts as the row having been updated.
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV36GXLvl7 = 1;
				}
				pr_default.close(0);
				// Tells the smart cache provider that SysPar has changed after each write.
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				// A row with value 4.0.2 is inserted only when the update found no GAMVersion row.
				if ( AV36GXLvl7 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.2";
					/* Using cursor P00H13 */
					pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// Status 1 from the insert is treated as the insert not taking effect, so
					// Gx_err is set to 1 with the GXM_noupdate message. Otherwise both are
					// cleared.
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
			// A commit runs here and again in cleanup, so ending through cleanup alone also
			// commits.
			context.CommitDataStores( "gammigra401to402",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "gammigra401to402",pr_default);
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
		/// The default provider gets two empty buffer sets, one for each cursor, since neither
		/// statement returns rows.
		/// </summary>
		public override void initialize( )
		{
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new gammigra401to402__gam(),
				new Object[][] {});
			pr_default = new DataStoreProvider(context, new gammigra401to402__default(),
				new Object[][] {new Object[] {}, new Object[] {}});
		}

		private short AV36GXLvl7 ;
		private int GX_INS6 ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private bool AV9IsOk ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	public class gammigra401to402__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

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

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		static CursorDef[] def;
	}

	/// <summary>
	/// Helper for the update and insert statements on gam.SysPar used by executePrivate.
	/// </summary>
	public class gammigra401to402__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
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
				Object[] prmP00H12;
				prmP00H12 = new Object[] {
				};
				Object[] prmP00H13;
				prmP00H13 = new Object[] {
				new ParDef("@SysParId", GXType.VarChar, 30, 0) ,
				new ParDef("@SysParVal", GXType.VarChar, 254, 0)
				};
				// The update writes the literal value 4.0.2 with no parameters. The insert takes
				// the id and value as parameters sized 30 and 254.
				def = new CursorDef[] {
					 new CursorDef("P00H12", "UPDATE gam.[SysPar] SET [SysParVal]='4.0.2'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00H12)
					,new CursorDef("P00H13", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK, prmP00H13)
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

}
