/*
 * Runs a one-off data migration of authentication data in six committed phases, all through the
 * cursors of pr_default. First each user's password column is replaced with a gamhash result built
 * from the user's GUID and name. Next two sets of application menus, and their options through
 * S111, get fixed GUIDs. Every environment then gets a freshly generated GUID. Each application
 * lacking an environment gets one copied from the first environment row, and its current
 * environment is set to 1. Finally a GAMVersion system parameter is inserted if none exists. All
 * row values pass through shared instance fields, so initialize must bind the cursor buffers
 * before executePrivate runs.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gammigra400to401internal : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
		/// that cleanup also closes the database connections it opened.
		/// </summary>
		public gammigra400to401internal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Used when called from other code that already owns a context; IsMain is false, so
		/// cleanup commits but leaves the caller's connections open.
		/// </summary>
		public gammigra400to401internal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: initialize must come first because it creates the result arrays that
		/// every cursor loop in executePrivate reads from.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Asynchronous run: a separate instance copies the caller's submit configuration, is
		/// initialized on the calling thread, and is then executed on a thread-pool thread while
		/// this call returns at once.
		/// </summary>
		public void executeSubmit( )
		{
			gammigra400to401internal objgammigra400to401internal;
			objgammigra400to401internal = new gammigra400to401internal();
			objgammigra400to401internal.context.SetSubmitInitialConfig(context);
			objgammigra400to401internal.initialize();
			// The new instance is passed as the state object, and executePrivateCatch casts it
			// back to run its migration.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture( new WaitCallback( executePrivateCatch ) ), objgammigra400to401internal);
		}

		/// <summary>
		/// Records any exception from the background run in the event log before rethrowing it,
		/// since no caller is waiting on this thread to observe it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gammigra400to401internal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}

		}

		void executePrivate( )
		{
			// AV8IsOk gates the final step that inserts the version parameter.
			AV8IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.0 to 4.0.1", "")) ;
			/* Using cursor P00GZ2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1102UserPwdEncryption = P00GZ2_A1102UserPwdEncryption[0];
				n1102UserPwdEncryption = P00GZ2_n1102UserPwdEncryption[0];
				A51UserPwd = P00GZ2_A51UserPwd[0];
				A1040UserIsDevice = P00GZ2_A1040UserIsDevice[0];
				A40UserName = P00GZ2_A40UserName[0];
				A286UserGUID = P00GZ2_A286UserGUID[0];
				GXt_char1 = A51UserPwd;
				// The new value is a hash of the trimmed GUID, then the trimmed name, then the
				// GUID again, with "sh5" as the method argument. For example, GUID "g1" and name
				// "ann" hash the string "g1anng1". The old password only pre-fills the out
				// variable and is discarded.
				new gamhash(context ).execute(  "sh5",  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( A40UserName)+StringUtil.Trim( A286UserGUID), out  GXt_char1) ;
				A51UserPwd = GXt_char1;
				A1102UserPwdEncryption = "sh5";
				// Clearing the null flag makes the update write the encryption column as a real
				// value rather than null.
				n1102UserPwdEncryption = false;
				/* Using cursor P00GZ3 */
				pr_default.execute(1, new Object[] {n1102UserPwdEncryption, A1102UserPwdEncryption, A51UserPwd, A286UserGUID});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("User");
				// Advancing cursor 0 refills the P00GZ2 buffers, so the A fields above must be
				// re-read at the top of each pass.
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Committing here keeps the password phase even if a later phase ends the run early
			// through cleanup.
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A606AppMnuName = P00GZ4_A606AppMnuName[0];
				n606AppMnuName = P00GZ4_n606AppMnuName[0];
				A605AppMnuGUID = P00GZ4_A605AppMnuGUID[0];
				A1RepId = P00GZ4_A1RepId[0];
				A131AppId = P00GZ4_A131AppId[0];
				A604AppMnuId = P00GZ4_A604AppMnuId[0];
				A605AppMnuGUID = "8d9934db-05db-4d64-adba-5e0466gam001";
				AV10RepId = A1RepId;
				AV11AppId = A131AppId;
				AV9AppMnuId = A604AppMnuId;
				// Options are rewritten before their menu. S111 never touches A605AppMnuGUID, so
				// the fixed GUID set above is still in place for cursor 3.
				S111 ();
				// If the subroutine asks for an exit, the open cursor is closed and the run ends
				// through cleanup, which still commits.
				if ( returnInSub )
				{
					pr_default.close(2);
					cleanup();
					return;
				}
				/* Using cursor P00GZ5 */
				pr_default.execute(3, new Object[] {A605AppMnuGUID, A1RepId, A131AppId, A604AppMnuId});
				pr_default.close(3);
				dsDefault.SmartCacheProvider.SetUpdated("AppMenu");
				pr_default.readNext(2);
			}
			pr_default.close(2);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ6 */
			pr_default.execute(4);
			while ( (pr_default.getStatus(4) != 101) )
			{
				A606AppMnuName = P00GZ6_A606AppMnuName[0];
				n606AppMnuName = P00GZ6_n606AppMnuName[0];
				A605AppMnuGUID = P00GZ6_A605AppMnuGUID[0];
				A1RepId = P00GZ6_A1RepId[0];
				A131AppId = P00GZ6_A131AppId[0];
				A604AppMnuId = P00GZ6_A604AppMnuId[0];
				A605AppMnuGUID = "8d9934db-05db-4d64-adba-5e0466gam002";
				AV10RepId = A1RepId;
				AV11AppId = A131AppId;
				AV9AppMnuId = A604AppMnuId;
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(4);
					cleanup();
					return;
				}
				/* Using cursor P00GZ7 */
				pr_default.execute(5, new Object[] {A605AppMnuGUID, A1RepId, A131AppId, A604AppMnuId});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("AppMenu");
				pr_default.readNext(4);
			}
			pr_default.close(4);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			/* Using cursor P00GZ8 */
			pr_default.execute(6);
			while ( (pr_default.getStatus(6) != 101) )
			{
				A577AppEnvGUID = P00GZ8_A577AppEnvGUID[0];
				A1RepId = P00GZ8_A1RepId[0];
				A131AppId = P00GZ8_A131AppId[0];
				A576AppEnvId = P00GZ8_A576AppEnvId[0];
				GXt_char1 = A577AppEnvGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A577AppEnvGUID = GXt_char1;
				/* Using cursor P00GZ9 */
				pr_default.execute(7, new Object[] {A577AppEnvGUID, A1RepId, A131AppId, A576AppEnvId});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment");
				pr_default.readNext(6);
			}
			pr_default.close(6);
			/* Using cursor P00GZ10 */
			pr_default.execute(8);
			while ( (pr_default.getStatus(8) != 101) )
			{
				A580AppEnvSrvVirDir = P00GZ10_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00GZ10_n580AppEnvSrvVirDir[0];
				A715AppEnvName = P00GZ10_A715AppEnvName[0];
				n715AppEnvName = P00GZ10_n715AppEnvName[0];
				A576AppEnvId = P00GZ10_A576AppEnvId[0];
				A1RepId = P00GZ10_A1RepId[0];
				A581AppEnvSrvHttps = P00GZ10_A581AppEnvSrvHttps[0];
				A578AppEnvSrvHost = P00GZ10_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00GZ10_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00GZ10_n579AppEnvSrvPort[0];
				A582AppEnvSrvPgmPac = P00GZ10_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00GZ10_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00GZ10_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00GZ10_n583AppEnvSrvPgmExt[0];
				A131AppId = P00GZ10_A131AppId[0];
				OV13Secure = AV13Secure;
				AV26Repositoryid = A1RepId;
				AV13Secure = A581AppEnvSrvHttps;
				AV14ServerHost = A578AppEnvSrvHost;
				AV15ServerPort = A579AppEnvSrvPort;
				AV18VirtualDir = A580AppEnvSrvVirDir;
				AV17Package = A582AppEnvSrvPgmPac;
				AV16Extension = A583AppEnvSrvPgmExt;
				break;
			}
			pr_default.close(8);
			// AV12Name is the localized "Default" message and becomes the name of every
			// environment created below.
			AV12Name = context.GetMessage( "Default", "");
			/* Using cursor P00GZ11 */
			pr_default.execute(9);
			while ( (pr_default.getStatus(9) != 101) )
			{
				A131AppId = P00GZ11_A131AppId[0];
				A1RepId = P00GZ11_A1RepId[0];
				A641AppCurEnvId = P00GZ11_A641AppCurEnvId[0];
				n641AppCurEnvId = P00GZ11_n641AppCurEnvId[0];
				/* Using cursor P00GZ12 */
				pr_default.execute(10, new Object[] {A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId});
				A625AppEnvUpdUser = P00GZ12_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00GZ12_n625AppEnvUpdUser[0];
				A623AppEnvCreUser = P00GZ12_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00GZ12_n623AppEnvCreUser[0];
				// AV28GXLvl58 acts as a found flag: it stays 0 unless cursor 11 returns at least
				// one environment for this repository and application.
				AV28GXLvl58 = 0;
				/* Using cursor P00GZ13 */
				pr_default.execute(11, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A576AppEnvId = P00GZ13_A576AppEnvId[0];
					AV28GXLvl58 = 1;
					break;
				}
				pr_default.close(11);
				// No environment exists, so one is inserted. The buffer fields are first saved
				// into the W fields and restored after the inserts, so the row keys used by the
				// Application update below are unchanged.
				if ( AV28GXLvl58 == 0 )
				{
					W1RepId = A1RepId;
					W131AppId = A131AppId;
					W576AppEnvId = A576AppEnvId;
					W577AppEnvGUID = A577AppEnvGUID;
					W715AppEnvName = A715AppEnvName;
					n715AppEnvName = false;
					W581AppEnvSrvHttps = A581AppEnvSrvHttps;
					W578AppEnvSrvHost = A578AppEnvSrvHost;
					W579AppEnvSrvPort = A579AppEnvSrvPort;
					n579AppEnvSrvPort = false;
					W580AppEnvSrvVirDir = A580AppEnvSrvVirDir;
					n580AppEnvSrvVirDir = false;
					W582AppEnvSrvPgmPac = A582AppEnvSrvPgmPac;
					n582AppEnvSrvPgmPac = false;
					W583AppEnvSrvPgmExt = A583AppEnvSrvPgmExt;
					n583AppEnvSrvPgmExt = false;
					W584AppEnvOrder = A584AppEnvOrder;
					W622AppEnvCreDate = A622AppEnvCreDate;
					n622AppEnvCreDate = false;
					W624AppEnvUpdDate = A624AppEnvUpdDate;
					n624AppEnvUpdDate = false;
					// The new environment gets id 1, a new GUID, the "Default" name, the template
					// server settings, order 1, and the current time as both its creation and
					// update dates.
					A576AppEnvId = 1;
					GXt_char1 = A577AppEnvGUID;
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					A577AppEnvGUID = GXt_char1;
					A715AppEnvName = AV12Name;
					n715AppEnvName = false;
					A581AppEnvSrvHttps = AV13Secure;
					A578AppEnvSrvHost = AV14ServerHost;
					A579AppEnvSrvPort = AV15ServerPort;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = AV18VirtualDir;
					n580AppEnvSrvVirDir = false;
					A582AppEnvSrvPgmPac = AV17Package;
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = AV16Extension;
					n583AppEnvSrvPgmExt = false;
					A584AppEnvOrder = 1;
					A622AppEnvCreDate = DateTimeUtil.Now( context);
					n622AppEnvCreDate = false;
					A624AppEnvUpdDate = DateTimeUtil.Now( context);
					n624AppEnvUpdDate = false;
					/*
						INSERT RECORD ON TABLE AppEnvironment

					*/
					/* Using cursor P00GZ14 */
					pr_default.execute(12, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
					pr_default.close(12);
					dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment");
					// Status 1 after an insert is treated as a failure: Gx_err is set to 1 with
					// the no-update message. Otherwise both are cleared. The loop continues either
					// way.
					if ( (pr_default.getStatus(12) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A1RepId = W1RepId;
					A131AppId = W131AppId;
					A576AppEnvId = W576AppEnvId;
					A577AppEnvGUID = W577AppEnvGUID;
					A715AppEnvName = W715AppEnvName;
					n715AppEnvName = false;
					A581AppEnvSrvHttps = W581AppEnvSrvHttps;
					A578AppEnvSrvHost = W578AppEnvSrvHost;
					A579AppEnvSrvPort = W579AppEnvSrvPort;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = W580AppEnvSrvVirDir;
					n580AppEnvSrvVirDir = false;
					A582AppEnvSrvPgmPac = W582AppEnvSrvPgmPac;
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = W583AppEnvSrvPgmExt;
					n583AppEnvSrvPgmExt = false;
					A584AppEnvOrder = W584AppEnvOrder;
					A622AppEnvCreDate = W622AppEnvCreDate;
					n622AppEnvCreDate = false;
					A624AppEnvUpdDate = W624AppEnvUpdDate;
					n624AppEnvUpdDate = false;
					// The repository and application ids are saved again so that the numbering
					// insert cannot leave them altered.
					W1RepId = A1RepId;
					W131AppId = A131AppId;
					// The numbering row "AppEnv" records 1 as its last value, the same id as the
					// environment just inserted, dated today with the time part reset.
					A677AppNumId = "AppEnv";
					A678AppNumLast = 1;
					A679AppNumDate = DateTimeUtil.ResetTime( DateTimeUtil.Now( context));
					/*
						INSERT RECORD ON TABLE ApplicationNum

					*/
					/* Using cursor P00GZ15 */
					pr_default.execute(13, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
					pr_default.close(13);
					dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum");
					if ( (pr_default.getStatus(13) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A1RepId = W1RepId;
					A131AppId = W131AppId;
				}
				// Every application row, whether or not an environment was just inserted, gets
				// current environment id 1, with its null flag cleared.
				A641AppCurEnvId = 1;
				n641AppCurEnvId = false;
				/* Using cursor P00GZ16 */
				pr_default.execute(14, new Object[] {n641AppCurEnvId, A641AppCurEnvId, A1RepId, A131AppId});
				pr_default.close(14);
				dsDefault.SmartCacheProvider.SetUpdated("Application");
				pr_default.readNext(9);
			}
			pr_default.close(9);
			// Cursor 10 was executed on each pass but closed only here, after the application loop
			// ends.
			pr_default.close(10);
			context.CommitDataStores("gammigra400to401internal",pr_default);
			if ( AV8IsOk )
			{
				// Phase 6: AV29GXLvl96 becomes 1 if cursor 15 finds any row. The parameter is
				// inserted only when nothing was found, so an existing row is left unchanged.
				AV29GXLvl96 = 0;
				/* Using cursor P00GZ17 */
				pr_default.execute(15);
				if ( (pr_default.getStatus(15) != 101) )
				{
					AV29GXLvl96 = 1;
				}
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("SysPar");
				if ( AV29GXLvl96 == 0 )
				{
					// A new parameter "GAMVersion" gets the value "4.0.1".
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.1";
					/* Using cursor P00GZ18 */
					pr_default.execute(16, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(16);
					dsDefault.SmartCacheProvider.SetUpdated("SysPar");
					if ( (pr_default.getStatus(16) == 1) )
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
			}
			// This final commit covers phase 6, and cleanup then commits once more.
			context.CommitDataStores("gammigra400to401internal",pr_default);
			cleanup();
		}

		/// <summary>
		/// Rewrites every option of the menu given by AV10RepId, AV11AppId and AV9AppMnuId. Each of
		/// the nine listed option names maps to its own fixed GUID. Other names keep the GUID just
		/// read, and all rows are written back through cursor 18.
		/// </summary>
		protected void S111( )
		{
			/* Using cursor P00GZ19 */
			pr_default.execute(17, new Object[] {AV10RepId, AV11AppId, AV9AppMnuId});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A604AppMnuId = P00GZ19_A604AppMnuId[0];
				A131AppId = P00GZ19_A131AppId[0];
				A1RepId = P00GZ19_A1RepId[0];
				A616AppMnuOptName = P00GZ19_A616AppMnuOptName[0];
				n616AppMnuOptName = P00GZ19_n616AppMnuOptName[0];
				A615AppMnuOptGUID = P00GZ19_A615AppMnuOptGUID[0];
				A614AppMnuOptId = P00GZ19_A614AppMnuOptId[0];
				// The checks are independent, not chained. Since each compares against a different
				// literal, at most one of them matches a given name.
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Users") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam003";
				}
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Roles") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam004";
				}
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Settings") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam005";
				}
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Security Policies") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam006";
				}
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Repository Configuration") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam008";
				}
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Repository Connections") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam009";
				}
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Authentication Types") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam010";
				}
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Change Password") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam011";
				}
				if ( StringUtil.StrCmp(A616AppMnuOptName, "Change Working Repository") == 0 )
				{
					A615AppMnuOptGUID = "8d9934db-05db-4d64-adba-5e0466gam012";
				}
				/* Using cursor P00GZ20 */
				pr_default.execute(18, new Object[] {A615AppMnuOptGUID, A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId});
				pr_default.close(18);
				dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption");
				pr_default.readNext(17);
			}
			pr_default.close(17);
		}

		/// <summary>
		/// Shared by the normal end and the early exits: it commits pending work, closes
		/// connections only for a standalone run, and then ends the program through
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gammigra400to401internal",pr_default);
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
		/// Creates one-element arrays that the cursors fill with the current row and binds them to
		/// the providers. The outer array for pr_default is indexed by cursor number: index 0 holds
		/// the P00GZ2 arrays, 9 the P00GZ11 arrays and 17 the P00GZ19 arrays. Cursors that only
		/// update, insert or test for existence get empty entries. Reordering these entries would
		/// break every execute call that uses a cursor number.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00GZ2_A1102UserPwdEncryption = new string[] {""} ;
			P00GZ2_n1102UserPwdEncryption = new bool[] {false} ;
			P00GZ2_A51UserPwd = new string[] {""} ;
			P00GZ2_A1040UserIsDevice = new bool[] {false} ;
			P00GZ2_A40UserName = new string[] {""} ;
			P00GZ2_A286UserGUID = new string[] {""} ;
			A1102UserPwdEncryption = "";
			A51UserPwd = "";
			A40UserName = "";
			A286UserGUID = "";
			P00GZ4_A606AppMnuName = new string[] {""} ;
			P00GZ4_n606AppMnuName = new bool[] {false} ;
			P00GZ4_A605AppMnuGUID = new string[] {""} ;
			P00GZ4_A1RepId = new int[1] ;
			P00GZ4_A131AppId = new long[1] ;
			P00GZ4_A604AppMnuId = new long[1] ;
			A606AppMnuName = "";
			A605AppMnuGUID = "";
			P00GZ6_A606AppMnuName = new string[] {""} ;
			P00GZ6_n606AppMnuName = new bool[] {false} ;
			P00GZ6_A605AppMnuGUID = new string[] {""} ;
			P00GZ6_A1RepId = new int[1] ;
			P00GZ6_A131AppId = new long[1] ;
			P00GZ6_A604AppMnuId = new long[1] ;
			P00GZ8_A577AppEnvGUID = new string[] {""} ;
			P00GZ8_A1RepId = new int[1] ;
			P00GZ8_A131AppId = new long[1] ;
			P00GZ8_A576AppEnvId = new long[1] ;
			A577AppEnvGUID = "";
			P00GZ10_A580AppEnvSrvVirDir = new string[] {""} ;
			P00GZ10_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00GZ10_A715AppEnvName = new string[] {""} ;
			P00GZ10_n715AppEnvName = new bool[] {false} ;
			P00GZ10_A576AppEnvId = new long[1] ;
			P00GZ10_A1RepId = new int[1] ;
			P00GZ10_A581AppEnvSrvHttps = new bool[] {false} ;
			P00GZ10_A578AppEnvSrvHost = new string[] {""} ;
			P00GZ10_A579AppEnvSrvPort = new int[1] ;
			P00GZ10_n579AppEnvSrvPort = new bool[] {false} ;
			P00GZ10_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00GZ10_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00GZ10_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00GZ10_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00GZ10_A131AppId = new long[1] ;
			A580AppEnvSrvVirDir = "";
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			AV13Secure = false;
			AV14ServerHost = "";
			AV18VirtualDir = "";
			AV17Package = "";
			AV16Extension = "";
			AV12Name = "";
			P00GZ11_A131AppId = new long[1] ;
			P00GZ11_A1RepId = new int[1] ;
			P00GZ11_A641AppCurEnvId = new long[1] ;
			P00GZ11_n641AppCurEnvId = new bool[] {false} ;
			P00GZ12_A625AppEnvUpdUser = new string[] {""} ;
			P00GZ12_n625AppEnvUpdUser = new bool[] {false} ;
			P00GZ12_A623AppEnvCreUser = new string[] {""} ;
			P00GZ12_n623AppEnvCreUser = new bool[] {false} ;
			A625AppEnvUpdUser = "";
			A623AppEnvCreUser = "";
			P00GZ13_A1RepId = new int[1] ;
			P00GZ13_A131AppId = new long[1] ;
			P00GZ13_A576AppEnvId = new long[1] ;
			W577AppEnvGUID = "";
			W715AppEnvName = "";
			W578AppEnvSrvHost = "";
			W580AppEnvSrvVirDir = "";
			W582AppEnvSrvPgmPac = "";
			W583AppEnvSrvPgmExt = "";
			// Date fields start at DateTime.MinValue until a row or DateTimeUtil.Now assigns them.
			W622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			W624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			Gx_emsg = "";
			A677AppNumId = "";
			A679AppNumDate = (DateTime)(DateTime.MinValue);
			A36SysParId = "";
			A37SysParVal = "";
			P00GZ19_A604AppMnuId = new long[1] ;
			P00GZ19_A131AppId = new long[1] ;
			P00GZ19_A1RepId = new int[1] ;
			P00GZ19_A616AppMnuOptName = new string[] {""} ;
			P00GZ19_n616AppMnuOptName = new bool[] {false} ;
			P00GZ19_A615AppMnuOptGUID = new string[] {""} ;
			P00GZ19_A614AppMnuOptId = new long[1] ;
			A616AppMnuOptName = "";
			A615AppMnuOptGUID = "";
			// The GAM store provider is created with no cursors, and every statement in this
			// procedure goes through pr_default.
			pr_gam = new DataStoreProvider(context, new gammigra400to401internal__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gammigra400to401internal__default(),
				new Object[][] {
					new Object[] {
					P00GZ2_A1102UserPwdEncryption, P00GZ2_n1102UserPwdEncryption, P00GZ2_A51UserPwd, P00GZ2_A1040UserIsDevice, P00GZ2_A40UserName, P00GZ2_A286UserGUID
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ4_A606AppMnuName, P00GZ4_n606AppMnuName, P00GZ4_A605AppMnuGUID, P00GZ4_A1RepId, P00GZ4_A131AppId, P00GZ4_A604AppMnuId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ6_A606AppMnuName, P00GZ6_n606AppMnuName, P00GZ6_A605AppMnuGUID, P00GZ6_A1RepId, P00GZ6_A131AppId, P00GZ6_A604AppMnuId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ8_A577AppEnvGUID, P00GZ8_A1RepId, P00GZ8_A131AppId, P00GZ8_A576AppEnvId
					}
					, new Object[] {
					}
					, new Object[] {
					P00GZ10_A580AppEnvSrvVirDir, P00GZ10_n580AppEnvSrvVirDir, P00GZ10_A715AppEnvName, P00GZ10_n715AppEnvName, P00GZ10_A576AppEnvId, P00GZ10_A1RepId, P00GZ10_A581AppEnvSrvHttps, P00GZ10_A578AppEnvSrvHost, P00GZ10_A579AppEnvSrvPort, P00GZ10_n579AppEnvSrvPort,
					P00GZ10_A582AppEnvSrvPgmPac, P00GZ10_n582AppEnvSrvPgmPac, P00GZ10_A583AppEnvSrvPgmExt, P00GZ10_n583AppEnvSrvPgmExt, P00GZ10_A131AppId
					}
					, new Object[] {
					P00GZ11_A131AppId, P00GZ11_A1RepId, P00GZ11_A641AppCurEnvId, P00GZ11_n641AppCurEnvId
					}
					, new Object[] {
					P00GZ12_A625AppEnvUpdUser, P00GZ12_n625AppEnvUpdUser, P00GZ12_A623AppEnvCreUser, P00GZ12_n623AppEnvCreUser
					}
					, new Object[] {
					P00GZ13_A1RepId, P00GZ13_A131AppId, P00GZ13_A576AppEnvId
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
					, new Object[] {
					P00GZ19_A604AppMnuId, P00GZ19_A131AppId, P00GZ19_A1RepId, P00GZ19_A616AppMnuOptName, P00GZ19_n616AppMnuOptName, P00GZ19_A615AppMnuOptGUID, P00GZ19_A614AppMnuOptId
					}
					, new Object[] {
					}
				}
			);
			// Gx_err starts cleared and is changed only by the insert status checks in
			// executePrivate.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flags: AV28GXLvl58 for the environment check in phase 5 and AV29GXLvl96 for the
		/// version-parameter check in phase 6.
		/// </summary>
		private short AV28GXLvl58 ;
		private short AV29GXLvl96 ;
		/// <summary>
		/// A fields hold the current row's column values. They are overwritten by each cursor read
		/// and reused across phases, so each loop re-reads them from its own buffers before use.
		/// </summary>
		private int A1RepId ;
		/// <summary>
		/// AV10RepId, AV11AppId and AV9AppMnuId carry the current menu's keys into S111, because
		/// S111 overwrites the A key fields.
		/// </summary>
		private int AV10RepId ;
		private int A579AppEnvSrvPort ;
		private int AV26Repositoryid ;
		private int AV15ServerPort ;
		private int GX_INS105 ;
		/// <summary>
		/// W fields save the A buffer values while phase 5 inserts a new environment and its
		/// numbering row, and are copied back afterwards.
		/// </summary>
		private int W1RepId ;
		private int W579AppEnvSrvPort ;
		private int W584AppEnvOrder ;
		private int A584AppEnvOrder ;
		private int GX_INS123 ;
		private int GX_INS6 ;
		private long A131AppId ;
		private long A604AppMnuId ;
		private long AV11AppId ;
		private long AV9AppMnuId ;
		private long A576AppEnvId ;
		private long A641AppCurEnvId ;
		private long W131AppId ;
		private long W576AppEnvId ;
		private long A678AppNumLast ;
		private long A614AppMnuOptId ;
		private String scmdbuf ;
		private String A1102UserPwdEncryption ;
		private String A51UserPwd ;
		private String A286UserGUID ;
		private String A606AppMnuName ;
		private String A605AppMnuGUID ;
		private String A577AppEnvGUID ;
		private String A580AppEnvSrvVirDir ;
		private String A715AppEnvName ;
		private String A578AppEnvSrvHost ;
		private String A582AppEnvSrvPgmPac ;
		private String A583AppEnvSrvPgmExt ;
		private String AV14ServerHost ;
		private String AV18VirtualDir ;
		private String AV17Package ;
		private String AV16Extension ;
		private String AV12Name ;
		private String W577AppEnvGUID ;
		private String W715AppEnvName ;
		private String W578AppEnvSrvHost ;
		private String W580AppEnvSrvVirDir ;
		private String W582AppEnvSrvPgmPac ;
		private String W583AppEnvSrvPgmExt ;
		private String GXt_char1 ;
		private String Gx_emsg ;
		private String A677AppNumId ;
		private String A36SysParId ;
		private String A37SysParVal ;
		private String A616AppMnuOptName ;
		private String A615AppMnuOptGUID ;
		private DateTime W622AppEnvCreDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime W624AppEnvUpdDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime A679AppNumDate ;
		private bool AV8IsOk ;
		private bool n1102UserPwdEncryption ;
		private bool A1040UserIsDevice ;
		private bool n606AppMnuName ;
		/// <summary>
		/// When true after S111, executePrivate closes its open cursor and stops through cleanup.
		/// </summary>
		private bool returnInSub ;
		private bool n580AppEnvSrvVirDir ;
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		private bool n579AppEnvSrvPort ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool OV13Secure ;
		private bool AV13Secure ;
		private bool n641AppCurEnvId ;
		private bool n625AppEnvUpdUser ;
		private bool n623AppEnvCreUser ;
		private bool W581AppEnvSrvHttps ;
		private bool n622AppEnvCreDate ;
		private bool n624AppEnvUpdDate ;
		private bool n616AppMnuOptName ;
		private String A40UserName ;
		private String A625AppEnvUpdUser ;
		private String A623AppEnvCreUser ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Runs every statement of this procedure, identified by cursor number, and fills the bound
		/// result arrays.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Each P00GZ array has one element, holding the matching column of the current row of its
		/// cursor. The n-prefixed arrays hold the null flags of nullable columns.
		/// </summary>
		private String[] P00GZ2_A1102UserPwdEncryption ;
		private bool[] P00GZ2_n1102UserPwdEncryption ;
		private String[] P00GZ2_A51UserPwd ;
		private bool[] P00GZ2_A1040UserIsDevice ;
		private String[] P00GZ2_A40UserName ;
		private String[] P00GZ2_A286UserGUID ;
		private String[] P00GZ4_A606AppMnuName ;
		private bool[] P00GZ4_n606AppMnuName ;
		private String[] P00GZ4_A605AppMnuGUID ;
		private int[] P00GZ4_A1RepId ;
		private long[] P00GZ4_A131AppId ;
		private long[] P00GZ4_A604AppMnuId ;
		private String[] P00GZ6_A606AppMnuName ;
		private bool[] P00GZ6_n606AppMnuName ;
		private String[] P00GZ6_A605AppMnuGUID ;
		private int[] P00GZ6_A1RepId ;
		private long[] P00GZ6_A131AppId ;
		private long[] P00GZ6_A604AppMnuId ;
		private String[] P00GZ8_A577AppEnvGUID ;
		private int[] P00GZ8_A1RepId ;
		private long[] P00GZ8_A131AppId ;
		private long[] P00GZ8_A576AppEnvId ;
		private String[] P00GZ10_A580AppEnvSrvVirDir ;
		private bool[] P00GZ10_n580AppEnvSrvVirDir ;
		private String[] P00GZ10_A715AppEnvName ;
		private bool[] P00GZ10_n715AppEnvName ;
		private long[] P00GZ10_A576AppEnvId ;
		private int[] P00GZ10_A1RepId ;
		private bool[] P00GZ10_A581AppEnvSrvHttps ;
		private String[] P00GZ10_A578AppEnvSrvHost ;
		private int[] P00GZ10_A579AppEnvSrvPort ;
		private bool[] P00GZ10_n579AppEnvSrvPort ;
		private String[] P00GZ10_A582AppEnvSrvPgmPac ;
		private bool[] P00GZ10_n582AppEnvSrvPgmPac ;
		private String[] P00GZ10_A583AppEnvSrvPgmExt ;
		private bool[] P00GZ10_n583AppEnvSrvPgmExt ;
		private long[] P00GZ10_A131AppId ;
		private long[] P00GZ11_A131AppId ;
		private int[] P00GZ11_A1RepId ;
		private long[] P00GZ11_A641AppCurEnvId ;
		private bool[] P00GZ11_n641AppCurEnvId ;
		private String[] P00GZ12_A625AppEnvUpdUser ;
		private bool[] P00GZ12_n625AppEnvUpdUser ;
		private String[] P00GZ12_A623AppEnvCreUser ;
		private bool[] P00GZ12_n623AppEnvCreUser ;
		private int[] P00GZ13_A1RepId ;
		private long[] P00GZ13_A131AppId ;
		private long[] P00GZ13_A576AppEnvId ;
		private long[] P00GZ19_A604AppMnuId ;
		private long[] P00GZ19_A131AppId ;
		private int[] P00GZ19_A1RepId ;
		private String[] P00GZ19_A616AppMnuOptName ;
		private bool[] P00GZ19_n616AppMnuOptName ;
		private String[] P00GZ19_A615AppMnuOptGUID ;
		private long[] P00GZ19_A614AppMnuOptId ;
		private IDataStoreProvider pr_gam ;
	}

}
