/*
 * Links a client cache connection to a server connection of a repository and checks or fills in
 * the client's credentials. If the server connection passed in has a blank name, the repository's
 * connections are searched for one whose name matches the client's name, ignoring case and
 * surrounding spaces, and error 30 is added when none is found. Only while no error exists are the
 * client's user and password filled from, or checked against, the server connection (errors 32 and
 * 33), and then the client takes the server connection's name and the repository GUID. The client
 * object is changed in place and returned by ref together with the error collection.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamrepconn : GXProcedure
	{
		public gamrepconn( )
		{
			// Runs on its own: creates and owns a context, so cleanup closes its connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context, which it shares; IsMain false keeps cleanup from closing
		/// the caller's connections.
		/// </summary>
		public gamrepconn( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtCacheConnectionSrv aP1_CacheConnectionSrv ,
							 ref SdtCacheConnectionCli aP2_CacheConnectionCli ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9CacheConnectionSrv = aP1_CacheConnectionSrv;
			this.AV10CacheConnectionCli = aP2_CacheConnectionCli;
			// A fresh collection on every call, so errors from an earlier call never carry over;
			// an empty collection means success.
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_CacheConnectionCli=this.AV10CacheConnectionCli;
			aP3_Errors=this.AV11Errors;
		}

		void executePrivate( )
		{
			// RTrim turns a name of only spaces into "", so such a name also counts as blank and
			// starts the search.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CacheConnectionSrv.gxTpr_Name)) )
			{
				/* The repository's connection of the client's name */
				AV14GXV1 = 1;
				// The collection is indexed from 1 to Count inclusive; with 3 connections the loop
				// tries items 1, 2 and 3.
				while ( AV14GXV1 <= AV8CacheRepository.gxTpr_Connections.Count )
				{
					AV13ConnectionSrv = ((SdtCacheConnectionSrv)AV8CacheRepository.gxTpr_Connections.Item(AV14GXV1));
					// Both names are trimmed and lower-cased, so a stored " Main " matches a
					// client name "main".
					if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV13ConnectionSrv.gxTpr_Name)), StringUtil.Lower( StringUtil.Trim( AV10CacheConnectionCli.gxTpr_Name))) == 0 )
					{
						// The first matching connection wins; the break skips any later connection
						// with the same name.
						AV9CacheConnectionSrv = AV13ConnectionSrv;
						if (true) break;
					}
					AV14GXV1 = (int)(AV14GXV1+1);
				}
				// Still blank after the search: no connection matched, or the matched one itself
				// had a blank name.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9CacheConnectionSrv.gxTpr_Name)) )
				{
					AV12Error = new SdtErrorSDT(context);
					AV12Error.gxTpr_Code = 30;
					AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV12Error.gxTpr_Code);
					AV11Errors.Add(AV12Error, 0);
				}
			}
			// The credential step is skipped once error 30 has been recorded.
			if ( AV11Errors.Count == 0 )
			{
				// A client with no user name inherits both the user and the password of the server
				// connection.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10CacheConnectionCli.gxTpr_Username)) )
				{
					/* The client takes the user of the repository's connection */
					AV10CacheConnectionCli.gxTpr_Username = AV9CacheConnectionSrv.gxTpr_Username;
					AV10CacheConnectionCli.gxTpr_Userpassword = AV9CacheConnectionSrv.gxTpr_Userpassword;
				}
				else
				{
					// Both user names are trimmed before the comparison, so trailing or leading
					// spaces never cause error 32.
					if ( StringUtil.StrCmp(StringUtil.Trim( AV9CacheConnectionSrv.gxTpr_Username), StringUtil.Trim( AV10CacheConnectionCli.gxTpr_Username)) == 0 )
					{
						if ( StringUtil.StrCmp(StringUtil.Trim( AV9CacheConnectionSrv.gxTpr_Userpassword), StringUtil.Trim( AV10CacheConnectionCli.gxTpr_Userpassword)) != 0 )
						{
							AV12Error = new SdtErrorSDT(context);
							AV12Error.gxTpr_Code = 33;
							// The client's user name is placed into the first slot of the message
							// text; the other slots are left empty.
							AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV12Error.gxTpr_Code), AV10CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
							AV11Errors.Add(AV12Error, 0);
						}
					}
					else
					{
						AV12Error = new SdtErrorSDT(context);
						AV12Error.gxTpr_Code = 32;
						AV12Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV12Error.gxTpr_Code), AV10CacheConnectionCli.gxTpr_Username, "", "", "", "", "", "", "", "");
						AV11Errors.Add(AV12Error, 0);
					}
				}
			}
			// Checked again because the credential step may have added error 32 or 33.
			if ( AV11Errors.Count == 0 )
			{
				// The client ends up with the server connection's trimmed name, which may differ
				// in case or spacing from what the client sent.
				AV10CacheConnectionCli.gxTpr_Name = StringUtil.Trim( AV9CacheConnectionSrv.gxTpr_Name);
				AV10CacheConnectionCli.gxTpr_Repository = StringUtil.Trim( AV8CacheRepository.gxTpr_Guid);
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Written only when tracing is enabled on the repository.
				context.StatusMessage( "GAMTrace-GAMRepConn - &CacheConnectionCli:"+AV10CacheConnectionCli.ToJSonString(false, true)+":   &Errors:"+AV11Errors.ToJSonString(false));
			}
			// Cleanup runs here, before execute copies the results into its ref and out
			// parameters.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by the instance that created its own context.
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
			AV13ConnectionSrv = new SdtCacheConnectionSrv(context);
			AV12Error = new SdtErrorSDT(context);
		}

		/// <summary>
		/// Loop index for the search over the repository's connections.
		/// </summary>
		private int AV14GXV1 ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtCacheConnectionSrv AV9CacheConnectionSrv ;
		private SdtCacheConnectionSrv AV13ConnectionSrv ;
		private SdtCacheConnectionCli AV10CacheConnectionCli ;
		private SdtErrorSDT AV12Error ;
	}

}
