/*
 * Resolves the repository and client connection for a cache repository and returns them with any
 * errors. With no repository GUID, it takes the first connection from the GAM connection file.
 * With no repository Id, it fills the repository from gamapirepositorycache and falls back to
 * gamloadrepositorycache. It then picks a server connection and hands everything to gamrepconn,
 * whose errors become the result.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamgetrepositoryconnection : GXProcedure
	{
		public gamgetrepositoryconnection( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetrepositoryconnection( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtCacheRepository aP0_CacheRepository ,
							 out SdtCacheConnectionCli aP1_CacheConnectionCli ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9CacheConnectionCli = new SdtCacheConnectionCli(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP0_CacheRepository=this.AV8CacheRepository;
			aP1_CacheConnectionCli=this.AV9CacheConnectionCli;
			aP2_Errors=this.AV10Errors;
		}

		void executePrivate( )
		{
			AV9CacheConnectionCli = new SdtCacheConnectionCli(context);
			// A caller-supplied GUID skips the file, leaving the client connection's name, user
			// and password empty.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8CacheRepository.gxTpr_Guid)) )
			{
				/* The repository and connection of the GAM connection file */
				GXt_objcol_SdtConnection1 = AV12Connections;
				new gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection1) ;
				AV12Connections = GXt_objcol_SdtConnection1;
				// No file connections: returns error 30, with its message taken from the GAM error
				// domain, and the repository unchanged.
				if ( AV12Connections.Count == 0 )
				{
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 30;
					AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV11Error.gxTpr_Code);
					AV10Errors.Add(AV11Error, 0);
					cleanup();
					if (true) return;
				}
				// Collection indexes start at 1, so this is the first file connection; any others
				// are ignored.
				AV13Connection = ((SdtConnection)AV12Connections.Item(1));
				AV8CacheRepository.gxTpr_Guid = StringUtil.Trim( AV13Connection.gxTpr_Repository);
				AV9CacheConnectionCli.gxTpr_Name = AV13Connection.gxTpr_Name;
				AV9CacheConnectionCli.gxTpr_Username = AV13Connection.gxTpr_Username;
				AV9CacheConnectionCli.gxTpr_Userpassword = AV13Connection.gxTpr_Userpassword;
			}
			AV9CacheConnectionCli.gxTpr_Repository = StringUtil.Trim( AV8CacheRepository.gxTpr_Guid);
			// Id 0 marks a repository not yet loaded; a nonzero Id skips both lookups.
			if ( 0 == AV8CacheRepository.gxTpr_Id )
			{
				new gamapirepositorycache(context ).execute(  "GET", ref  AV8CacheRepository, out  AV10Errors) ;
				if ( AV10Errors.Count > 0 )
				{
					// The errors from the first lookup are discarded before the fallback, which
					// loads by the GUID set above; if the fallback also fails, only its errors are
					// returned.
					AV10Errors.Clear();
					new gamloadrepositorycache(context ).execute(  AV9CacheConnectionCli.gxTpr_Repository,  true, out  AV8CacheRepository, out  AV10Errors) ;
					if ( AV10Errors.Count > 0 )
					{
						cleanup();
						if (true) return;
					}
				}
			}
			AV14CacheConnectionSrv = new SdtCacheConnectionSrv(context);
			// A blank client name with server connections available selects the first one;
			// otherwise an empty server connection is passed.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CacheConnectionCli.gxTpr_Name)) && ( AV8CacheRepository.gxTpr_Connections.Count > 0 ) )
			{
				/* No connection named: the repository's first one */
				AV14CacheConnectionSrv = ((SdtCacheConnectionSrv)AV8CacheRepository.gxTpr_Connections.Item(1));
			}
			// The errors collection is replaced by gamrepconn's output, so the returned errors are
			// those of this call.
			new gamrepconn(context ).execute(  AV8CacheRepository,  AV14CacheConnectionSrv, ref  AV9CacheConnectionCli, out  AV10Errors) ;
			// Tracing writes the repository Id, the connection name and the errors as JSON to the
			// status message.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMGetRepositoryConnection - RepId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0))+":   Connection:"+AV9CacheConnectionCli.gxTpr_Name+":   &Errors:"+AV10Errors.ToJSonString(false));
			}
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
			AV12Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			GXt_objcol_SdtConnection1 = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			AV13Connection = new SdtConnection(context);
			AV14CacheConnectionSrv = new SdtCacheConnectionSrv(context);
			AV11Error = new SdtErrorSDT(context);
		}

		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtConnection> AV12Connections ;
		private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection1 ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtCacheConnectionCli AV9CacheConnectionCli ;
		private SdtCacheConnectionSrv AV14CacheConnectionSrv ;
		private SdtConnection AV13Connection ;
		private SdtErrorSDT AV11Error ;
	}

}
