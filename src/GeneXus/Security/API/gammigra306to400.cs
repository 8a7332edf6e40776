/*
 * Runs a data migration from 3.0.6 to 4.0.0 as a fixed sequence of cursors on the pr_default
 * provider, plus calls to other procedures. executePrivate reads environment settings from the
 * first row of cursor 0 and creates an application in each repository listed by cursor 1 through
 * createappgam. It then walks the applications from cursor 2: where cursor 4 finds no environment,
 * it inserts a default environment and an ApplicationNum counter, and it always sets the current
 * environment to 1. After a commit, it inserts the GAMVersion parameter as 4.0.0 when cursor 8
 * returns no row, then commits and cleans up. The cursor buffers exist only after initialize, so
 * every entry point calls it before executePrivate.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// GXProcedure that holds every cursor result, saved value and working variable as instance
	/// fields, so one instance serves one run.
	/// </summary>
	public class gammigra306to400 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and IsMain =
		/// true lets cleanup close the connections afterwards.
		/// </summary>
		public gammigra306to400( )
		{
			this.DisconnectAtCleanup = true;
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM") ;
			dsDefault = context.GetDataStore("Default") ;
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for calls from other procedures: works on a clone of the caller's context,
		/// and IsMain = false keeps cleanup from closing connections the caller still uses.
		/// </summary>
		public gammigra306to400( IGxContext context )
		{
			this.DisconnectAtCleanup = true;
			this.context = context.UtlClone() ;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM") ;
			dsDefault = this.context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The ref argument is stored, the migration runs, and the same
		/// field is written back, so the caller gets whatever object AV14RepositoryCreate holds at
		/// the end.
		/// </summary>
		public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			initialize();
			executePrivate();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
		}

		/// <summary>
		/// Same sequence as execute, but the starting value comes from the aP0_RepositoryCreate
		/// field rather than an argument, and the final AV14RepositoryCreate is returned.
		/// </summary>
		public SdtRepositoryCreateSDT executeUdp( )
		{
			this.AV14RepositoryCreate = aP0_RepositoryCreate;
			initialize();
			executePrivate();
			aP0_RepositoryCreate=this.AV14RepositoryCreate;
			return AV14RepositoryCreate ;
		}

		/// <summary>
		/// Runs the migration on a thread-pool thread in a fresh instance. Only the instance's
		/// context setup, the input and initialize happen on the calling thread.
		/// </summary>
		public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
		{
			gammigra306to400 objgammigra306to400;
			objgammigra306to400 = new gammigra306to400();
			objgammigra306to400.AV14RepositoryCreate = aP0_RepositoryCreate;
			// Copies the submitting context's configuration into the new instance's own context
			// before initialize builds providers on it.
			objgammigra306to400.context.SetSubmitInitialConfig(context);
			objgammigra306to400.initialize();
			// PropagateCulture wraps the callback so the worker thread runs with the caller's
			// culture. The new instance is passed as state and becomes the object
			// executePrivateCatch casts and runs.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgammigra306to400);
			// Runs right after queuing, so the caller gets the value as it was before the
			// background work, not its result.
			aP0_RepositoryCreate=objgammigra306to400.AV14RepositoryCreate;
		}

		/// <summary>
		/// Thread-pool callback: runs executePrivate on the instance passed as stateInfo rather
		/// than on this.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra306to400)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Writes the exception to the event log before rethrowing, so a failure on the
				// background thread leaves a record.
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main migration body. Every cursor index used here matches the position of its buffer
		/// list in initialize, for example index 4 fills the P00FQ6 arrays.
		/// </summary>
		void executePrivate( )
		{
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 3.0.6 to 4.0.0", "") );
			// Today's date with the time part cleared. It is later used for the new environment's
			// create and update dates and for the ApplicationNum date.
			AV34Now = DateTimeUtil.ResetTime( DateTimeUtil.Now( context ) ) ;
			/* Using cursor P00FQ2 */
			pr_default.execute(0);
			// Status 101 means no more rows. The unconditional break below means only the first
			// row is copied, so with an empty result every setting keeps its initialize default,
			// such as an empty host and port 0.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A580AppEnvSrvVirDir = P00FQ2_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00FQ2_n580AppEnvSrvVirDir[0];
				A715AppEnvName = P00FQ2_A715AppEnvName[0];
				n715AppEnvName = P00FQ2_n715AppEnvName[0];
				A576AppEnvId = P00FQ2_A576AppEnvId[0];
				A1RepId = P00FQ2_A1RepId[0];
				A581AppEnvSrvHttps = P00FQ2_A581AppEnvSrvHttps[0];
				A578AppEnvSrvHost = P00FQ2_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00FQ2_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00FQ2_n579AppEnvSrvPort[0];
				A582AppEnvSrvPgmPac = P00FQ2_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00FQ2_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00FQ2_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00FQ2_n583AppEnvSrvPgmExt[0];
				A623AppEnvCreUser = P00FQ2_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00FQ2_n623AppEnvCreUser[0];
				A131AppId = P00FQ2_A131AppId[0];
				OV28Secure = AV28Secure;
				AV26RepositoryId = A1RepId;
				AV28Secure = A581AppEnvSrvHttps;
				AV29ServerHost = A578AppEnvSrvHost;
				AV30ServerPort = A579AppEnvSrvPort;
				AV31VirtualDir = A580AppEnvSrvVirDir;
				AV32Package = A582AppEnvSrvPgmPac;
				AV33Extension = A583AppEnvSrvPgmExt;
				AV37UserGUIDLoged = A623AppEnvCreUser;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Cursor 0 is closed after its single read, before cursor 1 runs.
			pr_default.close(0);
			// Every environment built by this run is named "Default", both in the SDT passed to
			// createappgam and in rows inserted further down.
			AV27Name = "Default";
			AV36Application.gxTpr_Environment.gxTpr_Name = AV27Name;
			AV36Application.gxTpr_Environment.gxTpr_Secureprotocol = AV28Secure;
			AV36Application.gxTpr_Environment.gxTpr_Host = AV29ServerHost;
			AV36Application.gxTpr_Environment.gxTpr_Port = AV30ServerPort;
			AV36Application.gxTpr_Environment.gxTpr_Virtualdirectory = AV31VirtualDir;
			AV36Application.gxTpr_Environment.gxTpr_Programpackage = AV32Package;
			AV36Application.gxTpr_Environment.gxTpr_Programextension = AV33Extension;
			/* Using cursor P00FQ3 */
			pr_default.execute(1);
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1RepId = P00FQ3_A1RepId[0];
				// Gathers all repository ids first and closes cursor 1 before any createappgam
				// call runs, so those calls do not share an open cursor with this loop.
				AV35RepIds.Add(A1RepId, 0);
				pr_default.readNext(1);
			}
			pr_default.close(1);
			// The collection index is 1-based: with ids {3, 7}, GetNumeric(1) gives 3 and
			// GetNumeric(2) gives 7, so createappgam runs twice.
			AV42GXV1 = 1;
			while ( AV42GXV1 <= AV35RepIds.Count )
			{
				AV24RepId = AV35RepIds.GetNumeric(AV42GXV1);
				// Called once per repository with the same AV36Application and the creating user
				// read from cursor 0. Being passed by ref, the SDT may come back changed before
				// the next repository.
				new createappgam(context ).executeUdp( ref AV36Application, AV24RepId, AV37UserGUIDLoged) ;
				AV42GXV1 = (int)(AV42GXV1+1);
			}
			/* Using cursor P00FQ4 */
			pr_default.execute(2);
			// Walks the application rows. Each row gets an environment check, an optional insert,
			// and an update of its current environment id.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A131AppId = P00FQ4_A131AppId[0];
				A1RepId = P00FQ4_A1RepId[0];
				A641AppCurEnvId = P00FQ4_A641AppCurEnvId[0];
				n641AppCurEnvId = P00FQ4_n641AppCurEnvId[0];
				/* Using cursor P00FQ5 */
				pr_default.execute(3, new Object[] {A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId});
				A625AppEnvUpdUser = P00FQ5_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00FQ5_n625AppEnvUpdUser[0];
				A623AppEnvCreUser = P00FQ5_A623AppEnvCreUser[0];
				n623AppEnvCreUser = P00FQ5_n623AppEnvCreUser[0];
				// Flag for cursor 4: it stays 0 when the application has no environment row and
				// becomes 1 when the first one is found.
				AV44GXLvl39 = 0;
				/* Using cursor P00FQ6 */
				pr_default.execute(4, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A576AppEnvId = P00FQ6_A576AppEnvId[0];
					AV44GXLvl39 = 1;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
				// Only applications without any environment get a new one. Others skip straight to
				// the current-environment update.
				if ( AV44GXLvl39 == 0 )
				{
					// Saves the current row values in the W fields so they can be restored after
					// the insert reuses the same A fields as parameters.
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
					// The new environment always gets id 1 and order 1, and a fresh GUID. Its
					// connection settings come from the first row read by cursor 0.
					A576AppEnvId = 1;
					GXt_char1 = A577AppEnvGUID;
					// GXt_char1 is a temporary so the out parameter can be passed without passing
					// the field directly.
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					A577AppEnvGUID = GXt_char1;
					A715AppEnvName = AV27Name;
					n715AppEnvName = false;
					A581AppEnvSrvHttps = AV28Secure;
					A578AppEnvSrvHost = AV29ServerHost;
					A579AppEnvSrvPort = AV30ServerPort;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = AV31VirtualDir;
					n580AppEnvSrvVirDir = false;
					A582AppEnvSrvPgmPac = AV32Package;
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = AV33Extension;
					n583AppEnvSrvPgmExt = false;
					A584AppEnvOrder = 1;
					A622AppEnvCreDate = DateTimeUtil.ResetTime(AV34Now);
					n622AppEnvCreDate = false;
					A624AppEnvUpdDate = DateTimeUtil.ResetTime(AV34Now);
					n624AppEnvUpdDate = false;
					/* Using cursor P00FQ7 */
					pr_default.execute(5, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
					pr_default.close(5);
					// Marks AppEnvironment as changed in the smart cache even when the insert
					// reports status 1.
					dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment");
					// Status 1 from the insert is turned into Gx_err 1 and the GXM_noupdate
					// message. The loop goes on either way, and AV9IsOk is not changed.
					if ( (pr_default.getStatus(5) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Restores the values saved before the insert, then copies the keys into W
					// again to protect them across the ApplicationNum insert.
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
					W1RepId = A1RepId;
					W131AppId = A131AppId;
					// Starts the application's AppEnv counter at 1, matching the environment id
					// just inserted.
					A677AppNumId = "AppEnv";
					A678AppNumLast = 1;
					A679AppNumDate = AV34Now;
					/* Using cursor P00FQ8 */
					pr_default.execute(6, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum");
					if ( (pr_default.getStatus(6) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					A1RepId = W1RepId;
					A131AppId = W131AppId;
				}
				// Runs for every application, whether or not an environment was inserted. Cursor 7
				// sets the current environment to 1, with the null flag cleared.
				A641AppCurEnvId = 1;
				n641AppCurEnvId = false;
				/* Using cursor P00FQ9 */
				pr_default.execute(7, new Object[] {n641AppCurEnvId, A641AppCurEnvId, A1RepId, A131AppId});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("Application");
				pr_default.readNext(2);
			}
			pr_default.close(2);
			pr_default.close(3);
			// The first commit makes the application and environment changes durable before the
			// version parameter is touched.
			context.CommitDataStores( "gammigra306to400", pr_default);
			// AV9IsOk is set to true at the start of executePrivate and not changed afterwards in
			// this method.
			if ( AV9IsOk )
			{
				AV45GXLvl76 = 0;
				/* Using cursor P00FQ10 */
				pr_default.execute(8);
				// A single status check: any row from cursor 8 sets the flag, and no columns are
				// read.
				if ( (pr_default.getStatus(8) != 101) )
				{
					AV45GXLvl76 = 1;
				}
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("SysPar");
				// The version parameter is inserted only when cursor 8 returned nothing, so a
				// second run does not insert it again.
				if ( AV45GXLvl76 == 0 )
				{
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.0";
					/* Using cursor P00FQ11 */
					pr_default.execute(9, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(9);
					dsDefault.SmartCacheProvider.SetUpdated("SysPar");
					if ( (pr_default.getStatus(9) == 1) )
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
			// executePrivate commits here, and cleanup commits once more before closing cursors.
			context.CommitDataStores( "gammigra306to400", pr_default);
			cleanup();
		}

		/// <summary>
		/// Commits any pending work, then closes connections only for a standalone run (IsMain),
		/// and ends through exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores( "gammigra306to400",pr_default);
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
		/// Must run before executePrivate. It resets the working fields and allocates one-element
		/// arrays that the providers fill with the current row.
		/// </summary>
		public override void initialize( )
		{
			AV34Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			// Each P00FQn array receives one column of the current row from its cursor. Nullable
			// columns have a matching n array for the null indicator.
			P00FQ2_A580AppEnvSrvVirDir = new string[] {""} ;
			P00FQ2_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00FQ2_A715AppEnvName = new string[] {""} ;
			P00FQ2_n715AppEnvName = new bool[] {false} ;
			P00FQ2_A576AppEnvId = new long[1] ;
			P00FQ2_A1RepId = new int[1] ;
			P00FQ2_A581AppEnvSrvHttps = new bool[] {false} ;
			P00FQ2_A578AppEnvSrvHost = new string[] {""} ;
			P00FQ2_A579AppEnvSrvPort = new int[1] ;
			P00FQ2_n579AppEnvSrvPort = new bool[] {false} ;
			P00FQ2_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00FQ2_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00FQ2_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00FQ2_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00FQ2_A623AppEnvCreUser = new string[] {""} ;
			P00FQ2_n623AppEnvCreUser = new bool[] {false} ;
			P00FQ2_A131AppId = new long[1] ;
			A580AppEnvSrvVirDir = "";
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			A623AppEnvCreUser = "";
			AV28Secure = false;
			AV29ServerHost = "";
			AV31VirtualDir = "";
			AV32Package = "";
			AV33Extension = "";
			AV37UserGUIDLoged = "";
			AV27Name = "";
			AV36Application = new SdtApplicationSDT(context);
			P00FQ3_A1RepId = new int[1] ;
			AV35RepIds = new GxSimpleCollection<int>();
			P00FQ4_A131AppId = new long[1] ;
			P00FQ4_A1RepId = new int[1] ;
			P00FQ4_A641AppCurEnvId = new long[1] ;
			P00FQ4_n641AppCurEnvId = new bool[] {false} ;
			P00FQ5_A625AppEnvUpdUser = new string[] {""} ;
			P00FQ5_n625AppEnvUpdUser = new bool[] {false} ;
			P00FQ5_A623AppEnvCreUser = new string[] {""} ;
			P00FQ5_n623AppEnvCreUser = new bool[] {false} ;
			A625AppEnvUpdUser = "";
			P00FQ6_A1RepId = new int[1] ;
			P00FQ6_A131AppId = new long[1] ;
			P00FQ6_A576AppEnvId = new long[1] ;
			W577AppEnvGUID = "";
			A577AppEnvGUID = "";
			W715AppEnvName = "";
			W578AppEnvSrvHost = "";
			W580AppEnvSrvVirDir = "";
			W582AppEnvSrvPgmPac = "";
			W583AppEnvSrvPgmExt = "";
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
			// The GAM provider gets a helper with no cursors and no buffers.
			pr_gam = new DataStoreProvider(context, new gammigra306to400__gam(),
				 new Object[][] {
				}
			);
			// The outer array is indexed by cursor number. Entries 0 to 4 list the buffers for the
			// columns read, and entries 5 to 9 are empty because no columns are read back from
			// those cursors.
			pr_default = new DataStoreProvider(context, new gammigra306to400__default(),
				 new Object[][] {
					new Object[] {
					P00FQ2_A580AppEnvSrvVirDir, P00FQ2_n580AppEnvSrvVirDir, P00FQ2_A715AppEnvName, P00FQ2_n715AppEnvName, P00FQ2_A576AppEnvId, P00FQ2_A1RepId, P00FQ2_A581AppEnvSrvHttps, P00FQ2_A578AppEnvSrvHost, P00FQ2_A579AppEnvSrvPort, P00FQ2_n579AppEnvSrvPort,
					P00FQ2_A582AppEnvSrvPgmPac, P00FQ2_n582AppEnvSrvPgmPac, P00FQ2_A583AppEnvSrvPgmExt, P00FQ2_n583AppEnvSrvPgmExt, P00FQ2_A623AppEnvCreUser, P00FQ2_n623AppEnvCreUser, P00FQ2_A131AppId
					}
					, new Object[] {
					P00FQ3_A1RepId
					}
					, new Object[] {
					P00FQ4_A131AppId, P00FQ4_A1RepId, P00FQ4_A641AppCurEnvId, P00FQ4_n641AppCurEnvId
					}
					, new Object[] {
					P00FQ5_A625AppEnvUpdUser, P00FQ5_n625AppEnvUpdUser, P00FQ5_A623AppEnvCreUser, P00FQ5_n623AppEnvCreUser
					}
					, new Object[] {
					P00FQ6_A1RepId, P00FQ6_A131AppId, P00FQ6_A576AppEnvId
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
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flag for the cursor 4 environment lookup inside the application loop.
		/// </summary>
		private short AV44GXLvl39 ;
		/// <summary>
		/// Found flag for the cursor 8 check that decides whether GAMVersion is inserted.
		/// </summary>
		private short AV45GXLvl76 ;
		private int A1RepId ;
		private int A579AppEnvSrvPort ;
		private int AV26RepositoryId ;
		private int AV30ServerPort ;
		private int AV42GXV1 ;
		private int AV24RepId ;
		/// <summary>
		/// W fields hold the A values saved around the inserts, so a row's own values survive reuse
		/// of the A fields as insert parameters.
		/// </summary>
		private int W1RepId ;
		private int W579AppEnvSrvPort ;
		private int W584AppEnvOrder ;
		private int A584AppEnvOrder ;
		private long A576AppEnvId ;
		private long A131AppId ;
		private long A641AppCurEnvId ;
		private long W131AppId ;
		private long W576AppEnvId ;
		private long A678AppNumLast ;
		private string scmdbuf ;
		private string A580AppEnvSrvVirDir ;
		private string A715AppEnvName ;
		private string A578AppEnvSrvHost ;
		private string A582AppEnvSrvPgmPac ;
		private string A583AppEnvSrvPgmExt ;
		private string AV29ServerHost ;
		private string AV31VirtualDir ;
		private string AV32Package ;
		private string AV33Extension ;
		private string AV37UserGUIDLoged ;
		private string AV27Name ;
		private string W577AppEnvGUID ;
		private string A577AppEnvGUID ;
		private string W715AppEnvName ;
		private string W578AppEnvSrvHost ;
		private string W580AppEnvSrvVirDir ;
		private string W582AppEnvSrvPgmPac ;
		private string W583AppEnvSrvPgmExt ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		private string A677AppNumId ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private DateTime W622AppEnvCreDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime W624AppEnvUpdDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime AV34Now ;
		private DateTime A679AppNumDate ;
		private bool AV9IsOk ;
		private bool n580AppEnvSrvVirDir ;
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		private bool n579AppEnvSrvPort ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n623AppEnvCreUser ;
		private bool OV28Secure ;
		private bool AV28Secure ;
		private bool n641AppCurEnvId ;
		private bool n625AppEnvUpdUser ;
		private bool W581AppEnvSrvHttps ;
		private bool n622AppEnvCreDate ;
		private bool n624AppEnvUpdDate ;
		private string A623AppEnvCreUser ;
		private string A625AppEnvUpdUser ;
		/// <summary>
		/// Repository ids collected from cursor 1, walked with AV42GXV1 starting at 1.
		/// </summary>
		private GxSimpleCollection<int> AV35RepIds ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Read only by executeUdp, as its starting value.
		/// </summary>
		private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
		private IDataStoreProvider pr_default ;
		private string[] P00FQ2_A580AppEnvSrvVirDir ;
		private bool[] P00FQ2_n580AppEnvSrvVirDir ;
		private string[] P00FQ2_A715AppEnvName ;
		private bool[] P00FQ2_n715AppEnvName ;
		private long[] P00FQ2_A576AppEnvId ;
		private int[] P00FQ2_A1RepId ;
		private bool[] P00FQ2_A581AppEnvSrvHttps ;
		private string[] P00FQ2_A578AppEnvSrvHost ;
		private int[] P00FQ2_A579AppEnvSrvPort ;
		private bool[] P00FQ2_n579AppEnvSrvPort ;
		private string[] P00FQ2_A582AppEnvSrvPgmPac ;
		private bool[] P00FQ2_n582AppEnvSrvPgmPac ;
		private string[] P00FQ2_A583AppEnvSrvPgmExt ;
		private bool[] P00FQ2_n583AppEnvSrvPgmExt ;
		private string[] P00FQ2_A623AppEnvCreUser ;
		private bool[] P00FQ2_n623AppEnvCreUser ;
		private long[] P00FQ2_A131AppId ;
		private int[] P00FQ3_A1RepId ;
		private long[] P00FQ4_A131AppId ;
		private int[] P00FQ4_A1RepId ;
		private long[] P00FQ4_A641AppCurEnvId ;
		private bool[] P00FQ4_n641AppCurEnvId ;
		private string[] P00FQ5_A625AppEnvUpdUser ;
		private bool[] P00FQ5_n625AppEnvUpdUser ;
		private string[] P00FQ5_A623AppEnvCreUser ;
		private bool[] P00FQ5_n623AppEnvCreUser ;
		private int[] P00FQ6_A1RepId ;
		private long[] P00FQ6_A131AppId ;
		private long[] P00FQ6_A576AppEnvId ;
		private IDataStoreProvider pr_gam ;
		private SdtRepositoryCreateSDT AV14RepositoryCreate ;
		private SdtApplicationSDT AV36Application ;
	}

	/// <summary>
	/// Data-store helper for the GAM store, which this procedure gives no cursors.
	/// </summary>
	public class gammigra306to400__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the empty definition array is created once and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				def = new CursorDef[0] ;
			}
		}

		/// <summary>
		/// No-op because there are no cursors whose results could be read.
		/// </summary>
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

		/// <summary>
		/// The store name returned here is "GAM", the name the constructors pass to GetDataStore
		/// for dsGAM.
		/// </summary>
		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
