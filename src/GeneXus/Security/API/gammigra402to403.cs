/*
 * Migrates GAM data to the 4.0.3 level over the default data store. First, each menu option row
 * returned by cursor 0 gets its resource set to the program name and its relation parameters set
 * to the program parameters, and is written back through cursor 1. Next, for each application from
 * cursor 2, the first property found by cursor 3 is set to gam_dashboard; when none is found, a
 * HomeObject property with token * is inserted. Then cursor 7 runs, and only if it reports status
 * 101 is a GAMVersion row with 4.0.3 inserted. Changes are committed between the steps and again
 * in cleanup.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class gammigra402to403 : GXProcedure
	{
		/// <summary>
		/// Standalone construction: builds its own context and loads the data stores, and IsMain
		/// set to true makes cleanup close the connections at the end.
		/// </summary>
		public gammigra402to403( )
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
		/// Used from another procedure: it works on a clone of the caller's context, and IsMain set
		/// to false leaves connection closing to that caller.
		/// </summary>
		public gammigra402to403( IGxContext context )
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
			// initialize has to run first, because it creates pr_default and the fetch buffers
			// that executePrivate reads.
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the migration on a separate instance whose fresh context copies the submit settings
		/// from this one; that instance is initialized here and handed to Submit with
		/// executePrivateCatch as the callback.
		/// </summary>
		public void executeSubmit( )
		{
			gammigra402to403 objgammigra402to403;
			objgammigra402to403 = new gammigra402to403();
			objgammigra402to403.context.SetSubmitInitialConfig(context);
			objgammigra402to403.initialize();
			Submit( executePrivateCatch,objgammigra402to403);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra402to403)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions are written to the event log and then rethrown unchanged, so the
				// failure still propagates.
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// AV9IsOk starts true and nothing below clears it, so the version step always runs.
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.2 to 4.0.3", "") );
			/* Using cursor P00HM2 */
			pr_default.execute(0);
			// Status 101 ends the loop. Each readNext refills the one-element P00HM2 buffers,
			// which is why every field is read from index 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00HM2_A1RepId[0];
				A718AppMnuOptRelAppId = P00HM2_A718AppMnuOptRelAppId[0];
				n718AppMnuOptRelAppId = P00HM2_n718AppMnuOptRelAppId[0];
				A939AppMnuOptRelPrmGUID = P00HM2_A939AppMnuOptRelPrmGUID[0];
				n939AppMnuOptRelPrmGUID = P00HM2_n939AppMnuOptRelPrmGUID[0];
				A639AppMnuOptType = P00HM2_A639AppMnuOptType[0];
				A875AppPrmPgmName = P00HM2_A875AppPrmPgmName[0];
				n875AppPrmPgmName = P00HM2_n875AppPrmPgmName[0];
				A1117AppMnuOptResource = P00HM2_A1117AppMnuOptResource[0];
				n1117AppMnuOptResource = P00HM2_n1117AppMnuOptResource[0];
				A721AppMnuOptRelPrmPar = P00HM2_A721AppMnuOptRelPrmPar[0];
				n721AppMnuOptRelPrmPar = P00HM2_n721AppMnuOptRelPrmPar[0];
				A896AppPrmPgmPar = P00HM2_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = P00HM2_n896AppPrmPgmPar[0];
				A131AppId = P00HM2_A131AppId[0];
				A604AppMnuId = P00HM2_A604AppMnuId[0];
				A614AppMnuOptId = P00HM2_A614AppMnuOptId[0];
				// Core of the first step: the option resource takes the program name and the
				// relation parameters take the program parameters. The n-flags are forced to
				// false, so both values are passed as present even when n875AppPrmPgmName or
				// n896AppPrmPgmPar was true.
				A1117AppMnuOptResource = A875AppPrmPgmName;
				n1117AppMnuOptResource = false;
				A721AppMnuOptRelPrmPar = A896AppPrmPgmPar;
				n721AppMnuOptRelPrmPar = false;
				/* Using cursor P00HM3 */
				pr_default.execute(1, new Object[] {n1117AppMnuOptResource, A1117AppMnuOptResource, n721AppMnuOptRelPrmPar, A721AppMnuOptRelPrmPar, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
				// Cursor 1 is closed after each write. Its parameters are null flag and value
				// twice, then A1RepId, A131AppId, A604AppMnuId and A614AppMnuOptId as the key.
				pr_default.close(1);
				// Flags AppMenuOption as updated in the provider's smart cache after every single
				// write.
				pr_default.SmartCacheProvider.SetUpdated("AppMenuOption");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			/* Using cursor P00HM4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A131AppId = P00HM4_A131AppId[0];
				A1RepId = P00HM4_A1RepId[0];
				A311AppGUID = P00HM4_A311AppGUID[0];
				// AV11GXLvl31 records whether cursor 3 found any property for this repository and
				// application; a value of 0 leads to the insert below.
				AV11GXLvl31 = 0;
				/* Using cursor P00HM5 */
				pr_default.execute(3, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A699AppPropToken = P00HM5_A699AppPropToken[0];
					A345AppPropId = P00HM5_A345AppPropId[0];
					A347AppPropValue = P00HM5_A347AppPropValue[0];
					n347AppPropValue = P00HM5_n347AppPropValue[0];
					AV11GXLvl31 = 1;
					// Only the first property row is touched: its value becomes gam_dashboard
					// through cursor 4, and then the loop breaks.
					A347AppPropValue = "gam_dashboard";
					n347AppPropValue = false;
					/* Using cursor P00HM6 */
					pr_default.execute(4, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
				// Example: an application with no row from cursor 3 keeps AV11GXLvl31 at 0 and
				// gets a HomeObject property with token * and value gam_dashboard.
				if ( AV11GXLvl31 == 0 )
				{
					/*
						INSERT RECORD ON TABLE ApplicationProp

					*/
					A345AppPropId = "HomeObject";
					A699AppPropToken = "*";
					A347AppPropValue = "gam_dashboard";
					n347AppPropValue = false;
					/* Using cursor P00HM8 */
					pr_default.execute(6, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
					// If the insert through cursor 6 reports status 1, Gx_err becomes 1 with the
					// GXM_noupdate message and the same values are written through cursor 5.
					// Otherwise the error state is cleared.
					if ( (pr_default.getStatus(6) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						/* Using cursor P00HM7 */
						pr_default.execute(5, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
						pr_default.close(5);
						pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// Commits the menu and property changes before GAMVersion is touched.
			context.CommitDataStores( "gammigra402to403",pr_default);
			if ( AV9IsOk )
			{
				AV10GXLvl7 = 0;
				/* Using cursor P00HM9 */
				pr_default.execute(7);
				// Any status other than 101 from cursor 7 counts as the version already handled. A
				// status of 101 leads to inserting GAMVersion = 4.0.3 through cursor 8.
				if ( (pr_default.getStatus(7) != 101) )
				{
					AV10GXLvl7 = 1;
				}
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("SysPar");
				if ( AV10GXLvl7 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.3";
					/* Using cursor P00HM10 */
					pr_default.execute(8, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(8);
					pr_default.SmartCacheProvider.SetUpdated("SysPar");
					// Status 1 from the insert sets Gx_err to 1 with GXM_noupdate, but the
					// procedure still goes on to commit and clean up.
					if ( (pr_default.getStatus(8) == 1) )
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
			context.CommitDataStores( "gammigra402to403",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits once more before releasing resources. Connections are closed only for a
			// standalone instance, because a caller sharing the context is still using them.
			context.CommitDataStores( "gammigra402to403",pr_default);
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
			// Each P00HM array has one element that the provider overwrites on every fetch; the
			// n-flag arrays start false and the string arrays start empty.
			P00HM2_A1RepId = new int[1] ;
			P00HM2_A718AppMnuOptRelAppId = new long[1] ;
			P00HM2_n718AppMnuOptRelAppId = new bool[] {false} ;
			P00HM2_A939AppMnuOptRelPrmGUID = new string[] {""} ;
			P00HM2_n939AppMnuOptRelPrmGUID = new bool[] {false} ;
			P00HM2_A639AppMnuOptType = new string[] {""} ;
			P00HM2_A875AppPrmPgmName = new string[] {""} ;
			P00HM2_n875AppPrmPgmName = new bool[] {false} ;
			P00HM2_A1117AppMnuOptResource = new string[] {""} ;
			P00HM2_n1117AppMnuOptResource = new bool[] {false} ;
			P00HM2_A721AppMnuOptRelPrmPar = new string[] {""} ;
			P00HM2_n721AppMnuOptRelPrmPar = new bool[] {false} ;
			P00HM2_A896AppPrmPgmPar = new string[] {""} ;
			P00HM2_n896AppPrmPgmPar = new bool[] {false} ;
			P00HM2_A131AppId = new long[1] ;
			P00HM2_A604AppMnuId = new long[1] ;
			P00HM2_A614AppMnuOptId = new long[1] ;
			A939AppMnuOptRelPrmGUID = "";
			A639AppMnuOptType = "";
			A875AppPrmPgmName = "";
			A1117AppMnuOptResource = "";
			A721AppMnuOptRelPrmPar = "";
			A896AppPrmPgmPar = "";
			P00HM4_A131AppId = new long[1] ;
			P00HM4_A1RepId = new int[1] ;
			P00HM4_A311AppGUID = new string[] {""} ;
			A311AppGUID = "";
			P00HM5_A1RepId = new int[1] ;
			P00HM5_A131AppId = new long[1] ;
			P00HM5_A699AppPropToken = new string[] {""} ;
			P00HM5_A345AppPropId = new string[] {""} ;
			P00HM5_A347AppPropValue = new string[] {""} ;
			P00HM5_n347AppPropValue = new bool[] {false} ;
			A699AppPropToken = "";
			A345AppPropId = "";
			A347AppPropValue = "";
			A36SysParId = "";
			A37SysParVal = "";
			Gx_emsg = "";
			// pr_gam gets no cursor buffers. pr_default gets one buffer set per cursor index, nine
			// in all; only indexes 0, 2 and 3 carry arrays, and the write cursors get empty sets.
			pr_gam = new DataStoreProvider(context, new gammigra402to403__gam(),
				new Object[][] {});
			pr_default = new DataStoreProvider(context, new gammigra402to403__default(),
				new Object[][] {
					new Object[] {
					P00HM2_A1RepId, P00HM2_A718AppMnuOptRelAppId, P00HM2_n718AppMnuOptRelAppId, P00HM2_A939AppMnuOptRelPrmGUID, P00HM2_n939AppMnuOptRelPrmGUID, P00HM2_A639AppMnuOptType, P00HM2_A875AppPrmPgmName, P00HM2_n875AppPrmPgmName, P00HM2_A1117AppMnuOptResource, P00HM2_n1117AppMnuOptResource,
					P00HM2_A721AppMnuOptRelPrmPar, P00HM2_n721AppMnuOptRelPrmPar, P00HM2_A896AppPrmPgmPar, P00HM2_n896AppPrmPgmPar, P00HM2_A131AppId, P00HM2_A604AppMnuId, P00HM2_A614AppMnuOptId
					}
					, new Object[] {
					}
					, new Object[] {
					P00HM4_A131AppId, P00HM4_A1RepId, P00HM4_A311AppGUID
					}
					, new Object[] {
					P00HM5_A1RepId, P00HM5_A131AppId, P00HM5_A699AppPropToken, P00HM5_A345AppPropId, P00HM5_A347AppPropValue, P00HM5_n347AppPropValue
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Found flag for cursor 7 in the version step.
		/// </summary>
		private short AV10GXLvl7 ;
		private short AV11GXLvl31 ;
		private int A1RepId ;
		private int[] P00HM2_A1RepId ;
		private long[] P00HM2_A718AppMnuOptRelAppId ;
		private bool[] P00HM2_n718AppMnuOptRelAppId ;
		private string[] P00HM2_A939AppMnuOptRelPrmGUID ;
		private bool[] P00HM2_n939AppMnuOptRelPrmGUID ;
		private string[] P00HM2_A639AppMnuOptType ;
		private string[] P00HM2_A875AppPrmPgmName ;
		private bool[] P00HM2_n875AppPrmPgmName ;
		private string[] P00HM2_A1117AppMnuOptResource ;
		private bool[] P00HM2_n1117AppMnuOptResource ;
		private string[] P00HM2_A721AppMnuOptRelPrmPar ;
		private bool[] P00HM2_n721AppMnuOptRelPrmPar ;
		private string[] P00HM2_A896AppPrmPgmPar ;
		private bool[] P00HM2_n896AppPrmPgmPar ;
		private long[] P00HM2_A131AppId ;
		private long[] P00HM2_A604AppMnuId ;
		private long[] P00HM2_A614AppMnuOptId ;
		/// <summary>
		/// Working copies of the current row: executePrivate copies each fetch into these fields
		/// before it builds the cursor parameters.
		/// </summary>
		private long A718AppMnuOptRelAppId ;
		private bool n718AppMnuOptRelAppId ;
		private string A939AppMnuOptRelPrmGUID ;
		private bool n939AppMnuOptRelPrmGUID ;
		private string A639AppMnuOptType ;
		private string A875AppPrmPgmName ;
		private bool n875AppPrmPgmName ;
		private string A1117AppMnuOptResource ;
		private bool n1117AppMnuOptResource ;
		private string A721AppMnuOptRelPrmPar ;
		private bool n721AppMnuOptRelPrmPar ;
		private string A896AppPrmPgmPar ;
		private bool n896AppPrmPgmPar ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long A614AppMnuOptId ;
		private long[] P00HM4_A131AppId ;
		private int[] P00HM4_A1RepId ;
		private string[] P00HM4_A311AppGUID ;
		private string A311AppGUID ;
		private int[] P00HM5_A1RepId ;
		private long[] P00HM5_A131AppId ;
		private string[] P00HM5_A699AppPropToken ;
		private string[] P00HM5_A345AppPropId ;
		private string[] P00HM5_A347AppPropValue ;
		private bool[] P00HM5_n347AppPropValue ;
		private string A699AppPropToken ;
		private string A345AppPropId ;
		private string A347AppPropValue ;
		private bool n347AppPropValue ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string Gx_emsg ;
		private bool AV9IsOk ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

}
