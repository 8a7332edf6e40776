/*
 * Creates the default environment record of an application in the AppEnvironment table, then
 * records the environment number in ApplicationNum. Before any insert, executePrivate gives the
 * environment a GUID if it has none and gives it id 1 if its id is 0. When the caller supplies a
 * host, the caller's server settings and name are written. Otherwise the server settings come from
 * the current HTTP request, or from localhost defaults outside a web application. Callers run
 * execute directly, or run executeSubmit to queue the work on the thread pool. Both paths call
 * initialize before executePrivate, because initialize creates the cursor provider the inserts
 * use.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System;
namespace GeneXus.Security.API
{
	public class gamapplicationcreatedefaultenvironment : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads its data stores; IsMain = true makes cleanup close this
		/// context's connections when the work ends.
		/// </summary>
		public gamapplicationcreatedefaultenvironment( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamapplicationcreatedefaultenvironment( IGxContext context )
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
		/// Runs synchronously on the calling thread. The argument fields must be set before
		/// initialize and executePrivate run.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 int aP1_RepId ,
							 SdtApplicationSDT aP2_Application ,
							 string aP3_UserGUIDLoged )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV15RepId = aP1_RepId;
			this.AV8Application = aP2_Application;
			this.AV14UserGUIDLoged = aP3_UserGUIDLoged;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Copies the arguments into a new instance with a fresh context that takes the submit
		/// settings of this context. It then queues executePrivate of that instance on the thread
		/// pool and returns without waiting for it.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   int aP1_RepId ,
								   SdtApplicationSDT aP2_Application ,
								   string aP3_UserGUIDLoged )
		{
			gamapplicationcreatedefaultenvironment objgamapplicationcreatedefaultenvironment;
			objgamapplicationcreatedefaultenvironment = new gamapplicationcreatedefaultenvironment();
			objgamapplicationcreatedefaultenvironment.AV9CacheRepository = aP0_CacheRepository;
			objgamapplicationcreatedefaultenvironment.AV15RepId = aP1_RepId;
			objgamapplicationcreatedefaultenvironment.AV8Application = aP2_Application;
			objgamapplicationcreatedefaultenvironment.AV14UserGUIDLoged = aP3_UserGUIDLoged;
			objgamapplicationcreatedefaultenvironment.context.SetSubmitInitialConfig(context);
			objgamapplicationcreatedefaultenvironment.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgamapplicationcreatedefaultenvironment);
		}

		/// <summary>
		/// Thread-pool entry point; stateInfo is the instance prepared by executeSubmit. Exceptions
		/// are written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamapplicationcreatedefaultenvironment)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// A single timestamp is taken so the creation date, the update date and the
			// ApplicationNum date all come from the same moment.
			AV11Now = DateTimeUtil.Now( context );
			// The GUID is checked after right-trimming, so a GUID made only of blanks is also
			// replaced with a new one.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Guid)) )
			{
				GXt_char1 = "";
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV8Application.gxTpr_Environment.gxTpr_Guid = GXt_char1;
			}
			if ( 0 == AV8Application.gxTpr_Environment.gxTpr_Id )
			{
				AV8Application.gxTpr_Environment.gxTpr_Id = 1;
			}
			// A non-blank host selects cursor 0, which also stores the environment name. A blank
			// host selects cursor 1, which derives the server settings and has no name column.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Host)) )
			{
				/*
					INSERT RECORD ON TABLE AppEnvironment

				*/
				A1RepId = AV15RepId;
				A131AppId = AV8Application.gxTpr_Id;
				A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
				A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
				A715AppEnvName = AV8Application.gxTpr_Environment.gxTpr_Name;
				// Each n-prefixed flag set to false makes setParameters bind the value instead of
				// SQL NULL.
				n715AppEnvName = false;
				A581AppEnvSrvHttps = AV8Application.gxTpr_Environment.gxTpr_Secureprotocol;
				A578AppEnvSrvHost = AV8Application.gxTpr_Environment.gxTpr_Host;
				A579AppEnvSrvPort = AV8Application.gxTpr_Environment.gxTpr_Port;
				n579AppEnvSrvPort = false;
				A580AppEnvSrvVirDir = AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory;
				n580AppEnvSrvVirDir = false;
				A582AppEnvSrvPgmPac = AV8Application.gxTpr_Environment.gxTpr_Programpackage;
				n582AppEnvSrvPgmPac = false;
				A583AppEnvSrvPgmExt = AV8Application.gxTpr_Environment.gxTpr_Programextension;
				n583AppEnvSrvPgmExt = false;
				// The order is the environment id narrowed to int, so environment 1 gets order 1.
				A584AppEnvOrder = (int)(AV8Application.gxTpr_Environment.gxTpr_Id);
				A623AppEnvCreUser = AV14UserGUIDLoged;
				n623AppEnvCreUser = false;
				A622AppEnvCreDate = AV11Now;
				n622AppEnvCreDate = false;
				A625AppEnvUpdUser = AV14UserGUIDLoged;
				n625AppEnvUpdUser = false;
				A624AppEnvUpdDate = AV11Now;
				n624AppEnvUpdDate = false;
				/* Using cursor P00612 */
				pr_default.execute(0, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
				pr_default.close(0);
				// Marks AppEnvironment as updated in the Default data store's smart cache. This is
				// done whether or not the insert succeeded.
				dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment");
				// A status of 1 is reported as error 1 with the GXM_noupdate message in
				// context.Gx_err and Gx_emsg; execution still continues to the ApplicationNum
				// step.
				if ( (pr_default.getStatus(0) == 1) )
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
			else
			{
				/*
					INSERT RECORD ON TABLE AppEnvironment

				*/
				A1RepId = AV15RepId;
				A131AppId = AV8Application.gxTpr_Id;
				A576AppEnvId = AV8Application.gxTpr_Environment.gxTpr_Id;
				A577AppEnvGUID = AV8Application.gxTpr_Environment.gxTpr_Guid;
				// In a web application the server settings come from the request that is running
				// this procedure.
				if ( new gamiswebapplication(context).executeUdp( ) )
				{
					A581AppEnvSrvHttps = (bool)(Convert.ToBoolean(AV13URLExecute.Secure));
					A578AppEnvSrvHost = AV13URLExecute.ServerHost;
					// For ports 443 and 80 the port field keeps its default of 0 with a false null
					// flag, the same value the non-web branch writes.
					if ( ( AV13URLExecute.ServerPort != 443 ) && ( AV13URLExecute.ServerPort != 80 ) )
					{
						A579AppEnvSrvPort = AV13URLExecute.ServerPort;
						n579AppEnvSrvPort = false;
					}
					// Takes Len-2 characters starting at position 2 of ScriptPath, so a
					// seven-character script path yields a five-character virtual directory.
					A580AppEnvSrvVirDir = StringUtil.Substring( AV13URLExecute.ScriptPath, 2, StringUtil.Len( AV13URLExecute.ScriptPath)-2);
					n580AppEnvSrvVirDir = false;
					AV10isJava = false;
					if ( AV10isJava )
					{
						A582AppEnvSrvPgmPac = AV12PackageName;
						n582AppEnvSrvPgmPac = false;
						A583AppEnvSrvPgmExt = "";
						n583AppEnvSrvPgmExt = false;
					}
					else
					{
						A582AppEnvSrvPgmPac = "";
						n582AppEnvSrvPgmPac = false;
						// On this path the program package is empty and the extension is the text
						// the context returns for the message "aspx".
						A583AppEnvSrvPgmExt = context.GetMessage( "aspx", "");
						n583AppEnvSrvPgmExt = false;
					}
				}
				else
				{
					// Outside a web application the environment gets fixed defaults: plain HTTP,
					// host localhost, port 0 and empty path fields.
					A581AppEnvSrvHttps = false;
					A578AppEnvSrvHost = "localhost";
					A579AppEnvSrvPort = 0;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = "";
					n580AppEnvSrvVirDir = false;
					A582AppEnvSrvPgmPac = "";
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = "";
					n583AppEnvSrvPgmExt = false;
				}
				A584AppEnvOrder = (int)(AV8Application.gxTpr_Environment.gxTpr_Id);
				A623AppEnvCreUser = AV14UserGUIDLoged;
				n623AppEnvCreUser = false;
				A622AppEnvCreDate = AV11Now;
				n622AppEnvCreDate = false;
				A625AppEnvUpdUser = AV14UserGUIDLoged;
				n625AppEnvUpdUser = false;
				A624AppEnvUpdDate = AV11Now;
				n624AppEnvUpdDate = false;
				/* Using cursor P00613 */
				pr_default.execute(1, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment");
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
			// Records the environment id as the last number of the "AppEnv" counter for this
			// repository and application.
			if ( ! ( 0 == AV8Application.gxTpr_Environment.gxTpr_Id ) )
			{
				/*
					INSERT RECORD ON TABLE ApplicationNum

				*/
				A1RepId = AV15RepId;
				A131AppId = AV8Application.gxTpr_Id;
				A677AppNumId = "AppEnv";
				A678AppNumLast = AV8Application.gxTpr_Environment.gxTpr_Id;
				// ResetTime drops the time part, so the counter date keeps only the day of
				// AV11Now.
				A679AppNumDate = DateTimeUtil.ResetTime( AV11Now ) ;
				/* Using cursor P00614 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum");
				// When the insert returns status 1, the existing "AppEnv" row is updated with the
				// same date and number by cursor 3. Gx_err stays at 1 from the line above.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					/* Using cursor P00615 */
					pr_default.execute(3, new Object[] {DateTimeUtil.ResetTime( AV11Now ), AV8Application.gxTpr_Environment.gxTpr_Id, AV15RepId, AV8Application.gxTpr_Id});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Runs last and ends the procedure via exitApplication; connections are closed only
			// for an instance built by the parameterless constructor.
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

		/// <summary>
		/// Resets the work fields and binds AV13URLExecute to the current context. It also builds
		/// pr_default over the four cursors of the helper class. The empty buffers fit cursors that
		/// return no rows.
		/// </summary>
		public override void initialize( )
		{
			AV11Now = (DateTime)(DateTime.MinValue);
			GXt_char1 = "";
			A577AppEnvGUID = "";
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A580AppEnvSrvVirDir = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			A623AppEnvCreUser = "";
			A622AppEnvCreDate = DateTime.MinValue;
			A625AppEnvUpdUser = "";
			A624AppEnvUpdDate = DateTime.MinValue;
			Gx_emsg = "";
			AV13URLExecute = new GxHttpRequest(context);
			AV12PackageName = "";
			A677AppNumId = "";
			A679AppNumDate = DateTime.MinValue;
			pr_default = new DataStoreProvider(context, new gamapplicationcreatedefaultenvironment__default(),
				new Object[][] {
				new Object[] {
				},
				new Object[] {
				},
				new Object[] {
				},
				new Object[] {
				}
				}
			);
			context.Gx_err = 0;
		}

		private int AV15RepId ;
		private int GX_INS105 ;
		private int A1RepId ;
		private int A579AppEnvSrvPort ;
		private int A584AppEnvOrder ;
		private int GX_INS123 ;
		private long A131AppId ;
		private long A576AppEnvId ;
		private long A678AppNumLast ;
		private string AV14UserGUIDLoged ;
		private string GXt_char1 ;
		private string A577AppEnvGUID ;
		private string A715AppEnvName ;
		private string A578AppEnvSrvHost ;
		private string A580AppEnvSrvVirDir ;
		private string A582AppEnvSrvPgmPac ;
		private string A583AppEnvSrvPgmExt ;
		private string Gx_emsg ;
		private string AV12PackageName ;
		private string A677AppNumId ;
		private DateTime AV11Now ;
		private DateTime A622AppEnvCreDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime A679AppNumDate ;
		private bool n715AppEnvName ;
		private bool A581AppEnvSrvHttps ;
		private bool n579AppEnvSrvPort ;
		private bool n580AppEnvSrvVirDir ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n623AppEnvCreUser ;
		private bool n622AppEnvCreDate ;
		private bool n625AppEnvUpdUser ;
		private bool n624AppEnvUpdDate ;
		private bool AV10isJava ;
		private string A623AppEnvCreUser ;
		private string A625AppEnvUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private GxHttpRequest AV13URLExecute ;
		private SdtApplicationSDT AV8Application ;
		private SdtCacheRepository AV9CacheRepository ;
	}

}
