/*
 * Writes one SysConnectionConfig row in the GAM schema from a SysConnectionConfigSDT as an upsert.
 * It first runs an UPDATE matched on key, repository and name, and runs the INSERT only when that
 * UPDATE matched nothing. execute stores the input, creates a fresh error collection and calls
 * initialize, which must run before executePrivate because it builds the cursor provider. The
 * helper class at the end holds the two SQL statements, with the update at index 0 and the insert
 * at index 1, plus the parameter shapes that bind to the value arrays passed in executePrivate.
 * The caller gets isOK true exactly when no error was collected.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class savesysconnectionconfig : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain true
		/// makes cleanup close the connections afterwards.
		/// </summary>
		public savesysconnectionconfig( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry for callers that pass their own context; IsMain false keeps cleanup from
		/// closing that context's connections.
		/// </summary>
		public savesysconnectionconfig( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtSysConnectionConfigSDT aP0_SysConnectionConfigSDT ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8SysConnectionConfigSDT = aP0_SysConnectionConfigSDT;
			this.AV9isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV10Errors;
		}

		void executePrivate( )
		{
			AV9isOK = false;
			// Key, repository, name, user and password are trimmed, so the WHERE match uses
			// trimmed values; the JSON text is passed on untrimmed.
			A1144SysConnCfgKey = StringUtil.Trim( AV8SysConnectionConfigSDT.gxTpr_Sysconncfgkey);
			A1145SysConnCfgRep = StringUtil.Trim( AV8SysConnectionConfigSDT.gxTpr_Sysconncfgrep);
			A1146SysConnCfgName = StringUtil.Trim( AV8SysConnectionConfigSDT.gxTpr_Sysconncfgname);
			A1147SysConnCfgUser = StringUtil.Trim( AV8SysConnectionConfigSDT.gxTpr_Sysconncfguser);
			A1148SysConnCfgPwd = StringUtil.Trim( AV8SysConnectionConfigSDT.gxTpr_Sysconncfgpwd);
			A1149SysConnCfgJson = AV8SysConnectionConfigSDT.gxTpr_Sysconncfgjson;
			// Flag for the upsert: it stays 0 when the UPDATE matched no row, which is the only
			// case that leads to the INSERT.
			AV12GXLvl9 = 0;
			/* Optimized UPDATE. */
			/* Using cursor P00SC2 */
			pr_default.execute(0, new Object[] {A1147SysConnCfgUser, A1148SysConnCfgPwd, A1149SysConnCfgJson, A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName});
			// Status 101 is read as no row affected; any other status marks an existing row as
			// updated, so the INSERT is skipped.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV12GXLvl9 = 1;
			}
			pr_default.close(0);
			// Marks the table as changed in the smart cache so that cached reads of it are
			// refreshed.
			pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig") ;
			/* End optimized UPDATE. */
			if ( AV12GXLvl9 == 0 )
			{
				/*
					INSERT RECORD ON TABLE SysConnectionConfig

				*/
				/* Using cursor P00SC3 */
				pr_default.execute(1, new Object[] {A1144SysConnCfgKey, A1145SysConnCfgRep, A1146SysConnCfgName, A1147SysConnCfgUser, A1148SysConnCfgPwd, A1149SysConnCfgJson});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysConnectionConfig") ;
				// A status of 1 from the INSERT is recorded as an error with code 30 and the
				// GXM_noupdate message, which turns isOK false; any other status clears the
				// context error state.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 30;
					AV11Error.gxTpr_Message = Gx_emsg;
					AV10Errors.Add(AV11Error, 0);
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// isOK is derived only from the collected errors, so an UPDATE that matched a row
			// counts as success.
			AV9isOK = (bool)((AV10Errors.Count==0));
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
			A1144SysConnCfgKey = "";
			A1145SysConnCfgRep = "";
			A1146SysConnCfgName = "";
			A1147SysConnCfgUser = "";
			A1148SysConnCfgPwd = "";
			A1149SysConnCfgJson = "";
			Gx_emsg = "";
			AV11Error = new SdtErrorSDT(context);
			// Both statement slots get empty result buffers because neither the UPDATE nor the
			// INSERT returns rows.
			pr_default = new DataStoreProvider(context, new savesysconnectionconfig__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		private short AV12GXLvl9 ;
		private bool AV9isOK ;
		private string A1144SysConnCfgKey ;
		private string A1145SysConnCfgRep ;
		private string A1146SysConnCfgName ;
		private string A1147SysConnCfgUser ;
		private string A1148SysConnCfgPwd ;
		private string A1149SysConnCfgJson ;
		private string Gx_emsg ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtSysConnectionConfigSDT AV8SysConnectionConfigSDT ;
		private SdtErrorSDT AV11Error ;
	}

	public class savesysconnectionconfig__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once on first use and shared by every instance, since it is static.
		/// </summary>
		private static CursorDef[] def ;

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
				Object[] prmP00SC2;
				// Parameter order must follow the value array in executePrivate: the three SET
				// values first, then the three WHERE key columns.
				prmP00SC2 = new Object[] {
				new ParDef("@SysConnCfgUser",GXType.NVarChar,400,0) ,
				new ParDef("@SysConnCfgPwd",GXType.NVarChar,400,0) ,
				new ParDef("@SysConnCfgJson",GXType.NVarChar,2048,0) ,
				new ParDef("@SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("@SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("@SysConnCfgName",GXType.NVarChar,120,0)
				};
				Object[] prmP00SC3;
				prmP00SC3 = new Object[] {
				new ParDef("@SysConnCfgKey",GXType.NChar,40,0) ,
				new ParDef("@SysConnCfgRep",GXType.NChar,40,0) ,
				new ParDef("@SysConnCfgName",GXType.NVarChar,120,0) ,
				new ParDef("@SysConnCfgUser",GXType.NVarChar,400,0) ,
				new ParDef("@SysConnCfgPwd",GXType.NVarChar,400,0) ,
				new ParDef("@SysConnCfgJson",GXType.NVarChar,2048,0)
				};
				def= new CursorDef[] {
					 new CursorDef("P00SC2", "UPDATE gam.[SysConnectionConfig] SET [SysConnCfgUser]=@SysConnCfgUser, [SysConnCfgPwd]=@SysConnCfgPwd, [SysConnCfgJson]=@SysConnCfgJson  WHERE [SysConnCfgKey] = @SysConnCfgKey and [SysConnCfgRep] = @SysConnCfgRep and [SysConnCfgName] = @SysConnCfgName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00SC2)
					,new CursorDef("P00SC3", "INSERT INTO gam.[SysConnectionConfig]([SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName], [SysConnCfgUser], [SysConnCfgPwd], [SysConnCfgJson]) VALUES(@SysConnCfgKey, @SysConnCfgRep, @SysConnCfgName, @SysConnCfgUser, @SysConnCfgPwd, @SysConnCfgJson)", GxErrorMask.GX_NOMASK,prmP00SC3)
				};
			}
		}

		/// <summary>
		/// Left empty because neither statement reads result rows.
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
