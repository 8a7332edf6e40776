/*
 * Stores a new GAM version string in the SysPar table under the fixed id GAMVersion, as an upsert.
 * An UPDATE is tried first, and an INSERT follows only when the update reports no row. The
 * statements live in gammigradbversion__default and run by index through pr_default. The work is
 * committed at the end of ExecutePrivate and again in cleanup. An insert failure shows up in
 * context.Gx_err and Gx_emsg rather than as an exception.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gammigradbversion : GXProcedure
	{
		public gammigradbversion( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
			DisconnectAtCleanup=true;
		}

		/// <summary>
		/// The incoming context is replaced by its clone, so the data stores and commits below
		/// belong to the clone. DisconnectAtCleanup is also set here.
		/// </summary>
		public gammigradbversion( IGxContext context )
		{
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			DisconnectAtCleanup=true;
		}

		public void execute( String aP0_NewVersion )
		{
			this.AV9NewVersion = aP0_NewVersion;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( String aP0_NewVersion )
		{
			this.AV9NewVersion = aP0_NewVersion;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			// AV11GXLvl2 stays 0 only when the UPDATE returns status 101, which is read as no row
			// with id GAMVersion. Any other status counts as updated and skips the insert.
			AV11GXLvl2 = 0;
			/* Using cursor P00S32 */
			pr_default.execute(0, new Object[] {AV9NewVersion});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV11GXLvl2 = 1;
			}
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
			if ( AV11GXLvl2 == 0 )
			{
				A36SysParId = "GAMVersion";
				A37SysParVal = AV9NewVersion;
				/*
					INSERT RECORD ON TABLE SysPar

				*/
				/* Using cursor P00S33 */
				pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
				// Status 1 from the insert is taken as failure: Gx_err becomes 1 and Gx_emsg gets
				// the GXM_noupdate message. Otherwise both are cleared.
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
			context.CommitDataStores("gammigradbversion",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores("gammigradbversion",pr_default);
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			A37SysParVal = "";
			A36SysParId = "";
			Gx_emsg = "";
			pr_gam = new DataStoreProvider(context, new gammigradbversion__gam(),
				new Object[][] {
					}
			);
			pr_default = new DataStoreProvider(context, new gammigradbversion__default(),
				new Object[][] {
					new Object[]{
					}
					, new Object[]{
					}
				}
			);
		}

		private short AV11GXLvl2 ;
		private int GX_INS6 ;
		private String A37SysParVal ;
		private String A36SysParId ;
		private String Gx_emsg ;
		private String AV9NewVersion ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Helper for the GAM data store with no cursors and no results, so pr_gam has nothing to
	/// execute.
	/// </summary>
	public class gammigradbversion__gam : DataStoreHelperBase, IDataStoreHelper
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

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class gammigradbversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and shared by all instances. Index 0
		/// is the UPDATE and index 1 the INSERT, matching pr_default.execute(0) and execute(1).
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00S32;
				 prmP00S32 = new Object[] {
				new ParDef("SysParVal",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				 Object[] prmP00S33;
				 prmP00S33 = new Object[] {
				new ParDef("SysParId",GXType.NChar,30,0){ChkEmpty=true} ,
				new ParDef("SysParVal",GXType.NChar,254,0){ChkEmpty=true}
				} ;
				 def = new CursorDef[] {
					  new CursorDef("P00S32", "UPDATE SysPar SET SysParVal=:SysParVal  WHERE SysParId = N'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00S32)
					 ,new CursorDef("P00S33", "INSERT INTO SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal)", GxErrorMask.GX_NOMASK,prmP00S33)
				};
			}
		}

		/// <summary>
		/// Neither statement returns rows, so there is nothing to read back.
		/// </summary>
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
