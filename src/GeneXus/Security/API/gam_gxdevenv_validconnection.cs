/*
 * Validates a development-environment connection against GAM data. It builds a client cache
 * connection from the supplied connection's repository and user name, with type LAN and the client
 * machine name as server. It then looks up the matching repository connection row, encrypts the
 * supplied password with that row's key, and passes the result to gamrepconn. Problems are
 * gathered in the error collection: on success the connection takes the matched row's name,
 * otherwise the errors go to gamsaverepositoryerror. initialize must run before executePrivate,
 * because it creates the cache objects and the data store provider whose result arrays the cursor
 * fills.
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
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public class gam_gxdevenv_validconnection : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores; IsMain set to
		/// true makes cleanup close the connections.
		/// </summary>
		public gam_gxdevenv_validconnection( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context, and IsMain set to false leaves the
		/// caller's connections open at cleanup.
		/// </summary>
		public gam_gxdevenv_validconnection( IGxContext context )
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
		/// The connection is passed by ref because executePrivate may set its Name, and the errors
		/// are returned through the out parameter.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref SdtConnection aP1_Connection ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV13Connection = aP1_Connection;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Connection=this.AV13Connection;
			aP2_Errors=this.AV11Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
																			 ref SdtConnection aP1_Connection )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV13Connection = aP1_Connection;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_Connection=this.AV13Connection;
			aP2_Errors=this.AV11Errors;
			return AV11Errors ;
		}

		/// <summary>
		/// Runs on a new standalone instance whose context is set up from the caller's, and queues
		/// executePrivate on the thread pool, so this method returns before validation finishes.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref SdtConnection aP1_Connection ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			gam_gxdevenv_validconnection objgam_gxdevenv_validconnection;
			objgam_gxdevenv_validconnection = new gam_gxdevenv_validconnection();
			objgam_gxdevenv_validconnection.AV10CacheRepository = aP0_CacheRepository;
			objgam_gxdevenv_validconnection.AV13Connection = aP1_Connection;
			objgam_gxdevenv_validconnection.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objgam_gxdevenv_validconnection.context.SetSubmitInitialConfig(context);
			objgam_gxdevenv_validconnection.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgam_gxdevenv_validconnection);
			aP1_Connection=objgam_gxdevenv_validconnection.AV13Connection;
			aP2_Errors=this.AV11Errors;
		}

		/// <summary>
		/// Thread-pool entry point: writes any exception to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gam_gxdevenv_validconnection)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The repository value is bound as the RepGUID filter and the user name as the
			// RepConUser filter of cursor P00902.
			AV8CacheConnectionCli.gxTpr_Repository = AV13Connection.gxTpr_Repository;
			AV8CacheConnectionCli.gxTpr_Username = AV13Connection.gxTpr_Username;
			AV8CacheConnectionCli.gxTpr_Type = "LAN";
			GXt_char1 = "";
			// The server field is filled with the client machine name returned by
			// gamreturnclientmachinename.
			new gamreturnclientmachinename(context ).execute( out  GXt_char1) ;
			AV8CacheConnectionCli.gxTpr_Server = GXt_char1;
			if ( AV11Errors.Count == 0 )
			{
				// AV19GXLvl8 records whether the cursor returned any row: 0 for none, 1 for at
				// least one.
				AV19GXLvl8 = 0;
				/* Using cursor P00902 */
				pr_default.execute(0, new Object[] {AV8CacheConnectionCli.gxTpr_Repository, AV8CacheConnectionCli.gxTpr_Username});
				// Status 101 means there are no more rows. Only the first row, in RepId then
				// RepConName order, is used before the break.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1RepId = P00902_A1RepId[0];
					A307RepConUser = P00902_A307RepConUser[0];
					A285RepGUID = P00902_A285RepGUID[0];
					A264RepConKey = P00902_A264RepConKey[0];
					A261RepConName = P00902_A261RepConName[0];
					A285RepGUID = P00902_A285RepGUID[0];
					AV19GXLvl8 = 1;
					// The plain password from the connection is encrypted with this row's
					// RepConKey, which getResults reads as 32 characters.
					AV8CacheConnectionCli.gxTpr_Userpassword = Encrypt64( AV13Connection.gxTpr_Userpassword, A264RepConKey);
					AV8CacheConnectionCli.gxTpr_Name = A261RepConName;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					break;
				}
				pr_default.close(0);
				// With no matching row, error 32 is added, and the user name is placed into the
				// first slot of its message text.
				if ( AV19GXLvl8 == 0 )
				{
					AV16Error = new SdtErrorSDT(context);
					AV16Error.gxTpr_Code = 32;
					AV16Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription( context,AV16Error.gxTpr_Code), AV8CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
					AV11Errors.Add(AV16Error, 0);
				}
				if ( AV11Errors.Count == 0 )
				{
					// gamrepconn gets the repository, a fresh server cache connection and the
					// client connection by ref, and its out parameter replaces AV11Errors.
					new gamrepconn(context ).execute(  AV10CacheRepository,  AV9CacheConnectionSrv, ref  AV8CacheConnectionCli, out  AV11Errors) ;
				}
			}
			// The caller's connection is changed only when no error remains; otherwise the errors
			// are saved and Name keeps its input value.
			if ( AV11Errors.Count == 0 )
			{
				AV13Connection.gxTpr_Name = AV8CacheConnectionCli.gxTpr_Name;
			}
			else
			{
				new gamsaverepositoryerror(context ).execute(  AV11Errors) ;
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only for a standalone instance, then the application exits.
		/// </summary>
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
		/// The one-element P00902 arrays serve as the cursor's result buffers, and passing them to
		/// the provider lets getResults write each fetched row into them.
		/// </summary>
		public override void initialize( )
		{
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			GXt_char1 = "";
			scmdbuf = "";
			P00902_A1RepId = new int [1] ;
			P00902_A307RepConUser = new string [] {""} ;
			P00902_A285RepGUID = new string [] {""} ;
			P00902_A264RepConKey = new string [] {""} ;
			P00902_A261RepConName = new string [] {""} ;
			A307RepConUser = "";
			A285RepGUID = "";
			A264RepConKey = "";
			A261RepConName = "";
			AV16Error = new SdtErrorSDT(context);
			AV9CacheConnectionSrv = new SdtCacheConnectionSrv(context);
			pr_default = new DataStoreProvider(context, new gam_gxdevenv_validconnection__default(),
				new Object[][]{
					new Object[]{
					P00902_A1RepId, P00902_A307RepConUser, P00902_A285RepGUID, P00902_A264RepConKey, P00902_A261RepConName
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV19GXLvl8 ;
		private int A1RepId ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A307RepConUser ;
		private string A285RepGUID ;
		private string A264RepConKey ;
		private string A261RepConName ;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtConnection aP1_Connection ;
		private IDataStoreProvider pr_default ;
		private int[] P00902_A1RepId ;
		private string[] P00902_A307RepConUser ;
		private string[] P00902_A285RepGUID ;
		private string[] P00902_A264RepConKey ;
		private string[] P00902_A261RepConName ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		private SdtCacheConnectionSrv AV9CacheConnectionSrv ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtConnection AV13Connection ;
		private SdtErrorSDT AV16Error ;
	}

	/// <summary>
	/// Defines the single read cursor against the GAM data store, used through pr_default.
	/// </summary>
	public class gam_gxdevenv_validconnection__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// def is static and built lazily on first use, so all helper instances share one set of
		/// cursor definitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00902;
				 // The two Char parameters, 40 and 100 long, match the repository GUID and user
				 // name, in the order setParameters binds them.
				 prmP00902 = new Object[] {
				new Object[] {"AV8Cache_1Repository",NpgsqlDbType.Char,40,0} ,
				new Object[] {"AV8Cache_2Username",NpgsqlDbType.Char,100,0}
				} ;
				 def = new CursorDef[] {
					 new CursorDef("P00902", "SELECT T1.RepId, T1.RepConUser, T2.RepGUID, T1.RepConKey, T1.RepConName FROM (gam.RepositoryConnection T1 INNER JOIN gam.Repository T2 ON T2.RepId = T1.RepId) WHERE (T2.RepGUID = ( :AV8Cache_1Repository)) AND (T1.RepConUser = ( :AV8Cache_2Username)) ORDER BY T1.RepId, T1.RepConName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00902,1, 0 ,false,true )
				 };
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
					// Copies columns 1–5 into the buffers in SELECT order, with string lengths
					// 100, 40, 32 and 120.
					case 0 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 100);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((string[]) buf[3])[0] = rslt.getString(4, 32);
						((string[]) buf[4])[0] = rslt.getString(5, 120);
						return;
			}
		}

		public void setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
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
