/*
 * Reads the GAM version stored in the SysPar row whose id is GAMVersion and returns its value, or
 * an empty string when no such row exists. initialize binds a DataStoreProvider to the helper
 * class below. ExecutePrivate runs its single cursor and takes the value from the buffer arrays
 * that the helper fills. cleanup then closes cursors and, only for a top-level run, the
 * connections.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
 using GeneXus.Programs;
namespace GeneXus.Security.API {
	public class gamgetcurrentdbversion : GXProcedure
	{
		public gamgetcurrentdbversion( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetcurrentdbversion( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// Works on a clone of the caller's context, so the data-store state used here belongs
			// to this procedure.
			context = context.UtlClone() ;
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		public void execute( out string aP0_CurrentVersion )
		{
			this.AV9CurrentVersion = "" ;
			initialize();
			ExecutePrivate();
			aP0_CurrentVersion=this.AV9CurrentVersion;
		}

		public string executeUdp( )
		{
			execute(out aP0_CurrentVersion);
			return AV9CurrentVersion ;
		}

		public void executeSubmit( out string aP0_CurrentVersion )
		{
			this.AV9CurrentVersion = "" ;
			SubmitImpl();
			aP0_CurrentVersion=this.AV9CurrentVersion;
		}

		protected override void ExecutePrivate( )
		{
			/* Using cursor P00S52 */
			pr_default.execute(0);
			// The loop stops when the provider reports status 101, so an empty result skips the
			// body and the version stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P00S52_A36SysParId[0] ;
				A37SysParVal = P00S52_A37SysParVal[0] ;
				AV9CurrentVersion = A37SysParVal;
				// Only the first matching row is used, because the unconditional break leaves the
				// loop after one pass.
				if (true) break;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9CurrentVersion = "" ;
			P00S52_A36SysParId = new String[] {""} ;
			P00S52_A37SysParVal = new String[] {""} ;
			A36SysParId = "" ;
			A37SysParVal = "" ;
			// These arrays are the buffers that getResults writes into, so their order must match
			// the buf indexes used there.
			pr_default = new DataStoreProvider(context, new gamgetcurrentdbversion__default(),
				new Object[][] {
					new Object[] {
					P00S52_A36SysParId, P00S52_A37SysParVal
					}
				}
			);
		}

		private string A36SysParId ;
		private string A37SysParVal ;
		private string AV9CurrentVersion ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private string[] P00S52_A36SysParId ;
		private string[] P00S52_A37SysParVal ;
		private string aP0_CurrentVersion ;
	}

	public class gamgetcurrentdbversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			 };
		}

		/// <summary>
		/// Built once on first use and static, so every instance shares the same cursor
		/// definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {
				new CursorDef("P00S52", "SELECT SysParId, SysParVal FROM SysPar WHERE SysParId = N'GAMVersion' ORDER BY SysParId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {} ,1, GxCacheFrequency.OFF ,false,true )
				};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read with length 30 and column 2 with length 254, each into slot 0
				// of its buffer, which is the only slot the procedure reads.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 254);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
