/*
 * Stores a session object as JSON in the web session under the key "GAMSession" when the caller's
 * flag is set, and writes trace messages when the cache repository enables tracing. execute
 * returns errors through an out parameter, executeUdp returns them as a value, and executeSubmit
 * runs a fresh instance through Submit. Each path sets the inputs, calls initialize, then runs
 * executePrivate, which ends in cleanup.
 */
using GeneXus.Cryptography;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Http.Client;
namespace GeneXus.Security.API
{
	public class gamsavewebsessionsession : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain = true makes cleanup close this
		/// context's connections.
		/// </summary>
		public gamsavewebsessionsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context. IsMain = false leaves connections open for the caller.
		/// </summary>
		public gamsavewebsessionsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
                           bool aP1_isSaveWebSession ,
                           SdtSessionSDT aP2_Session ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10isSaveWebSession = aP1_isSaveWebSession;
			this.AV13Session = aP2_Session;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before executePrivate, because it takes the web session from the
			// context.
			initialize();
			executePrivate();
			aP3_Errors=this.AV9Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                      bool aP1_isSaveWebSession ,
                                                      SdtSessionSDT aP2_Session )
		{
			// Reuses execute and returns the collection that execute stored in AV9Errors.
			execute(aP0_CacheRepository, aP1_isSaveWebSession, aP2_Session, out aP3_Errors);
			return AV9Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 bool aP1_isSaveWebSession ,
                                 SdtSessionSDT aP2_Session ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamsavewebsessionsession objgamsavewebsessionsession;
			// The new instance has its own context and inputs, so the submitted run does not share
			// this object's fields.
			objgamsavewebsessionsession = new gamsavewebsessionsession();
			objgamsavewebsessionsession.AV8CacheRepository = aP0_CacheRepository;
			objgamsavewebsessionsession.AV10isSaveWebSession = aP1_isSaveWebSession;
			objgamsavewebsessionsession.AV13Session = aP2_Session;
			objgamsavewebsessionsession.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamsavewebsessionsession.context.SetSubmitInitialConfig(context);
			objgamsavewebsessionsession.initialize();
			Submit( executePrivateCatch,objgamsavewebsessionsession);
			aP3_Errors=this.AV9Errors;
		}

		/// <summary>
		/// Any exception is logged to the event log and then rethrown, so the failure still reaches
		/// Submit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamsavewebsessionsession)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk",e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Tracing is on for any Enabletracing above zero. The trace prints the repository id,
			// the flag and the session JSON.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMSaveWebSessionSession ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)));
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV10isSaveWebSession));
				context.StatusMessage( "GAMTrace-Parm3:"+AV13Session.ToJSonString(false, true));
			}
			if ( AV10isSaveWebSession )
			{
				// Overwrites any value already stored under "GAMSession" for this web session.
				AV11WebSession.Set("GAMSession", AV13Session.ToJSonString(false, true));
				if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
				{
					// Reads the stored value back, so the trace shows what the session actually
					// holds.
					AV12String = AV11WebSession.Get("GAMSession");
					context.StatusMessage( "GAMTrace-&WebSession:"+AV12String);
				}
			}
			else
			{
				if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
				{
					context.StatusMessage( "GAMTrace-&WebSession: Do not use websession");
				}
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context. ExitApp then
		/// runs in either case.
		/// </summary>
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
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// The session comes from whichever context the instance holds, so a submitted instance
			// uses its own context's session.
			AV11WebSession = context.GetSession();
			AV12String = "";
		}

		private string AV12String ;
		private bool AV10isSaveWebSession ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IGxSession AV11WebSession ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV13Session ;
	}

}
