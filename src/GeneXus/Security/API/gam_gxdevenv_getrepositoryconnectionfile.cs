/*
 * Builds XML text for a repository connection from an IDE connection object, after first checking
 * the connection and its user. executePrivate passes the stored connection by ref to a validation
 * procedure. Only when that call returns no errors does it pass the connection's repository and
 * connection name to the connection-file procedure, which fills the XML text, success flag and
 * error list. Callers get these results through out parameters copied from fields after the run.
 * cleanup runs on both paths and closes connections only when this instance created its own
 * context.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Xml.Serialization;
   public class gam_gxdevenv_getrepositoryconnectionfile : GXProcedure {
      public gam_gxdevenv_getrepositoryconnectionfile( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // A standalone instance owns its context, so cleanup will close that context's
         // connections.
         IsMain = true;

         context.SetDefaultTheme("Modern");
      }

      public gam_gxdevenv_getrepositoryconnectionfile( IGxContext context )
      {
         this.context = context;
         // The context belongs to the caller, so cleanup leaves its connections open.
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                           out string aP1_TextXML ,
                           out bool aP2_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         // Defaults are set before the run, so a run stopped by validation errors still returns
         // empty text and false.
         this.AV13TextXML = "" ;
         this.AV12isOK = false ;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         this.AV14GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
         initialize();
         executePrivate();
         aP1_TextXML=this.AV13TextXML;
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                                                       out string aP1_TextXML ,
                                                       out bool aP2_isOK )
      {
         // The error list goes through the aP3_Errors field, and the same collection is returned.
         execute(aP0_GAMGX_IDE_Connection, out aP1_TextXML, out aP2_isOK, out aP3_Errors);
         return AV11Errors ;
      }

      public void executeSubmit( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                                 out string aP1_TextXML ,
                                 out bool aP2_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gam_gxdevenv_getrepositoryconnectionfile objgam_gxdevenv_getrepositoryconnectionfile;
         objgam_gxdevenv_getrepositoryconnectionfile = new gam_gxdevenv_getrepositoryconnectionfile();
         objgam_gxdevenv_getrepositoryconnectionfile.AV13TextXML = "" ;
         objgam_gxdevenv_getrepositoryconnectionfile.AV12isOK = false ;
         objgam_gxdevenv_getrepositoryconnectionfile.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgam_gxdevenv_getrepositoryconnectionfile.AV14GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
         objgam_gxdevenv_getrepositoryconnectionfile.context.SetSubmitInitialConfig(context);
         objgam_gxdevenv_getrepositoryconnectionfile.initialize();
         // The work runs on a thread pool thread in a new instance, so the out values below come
         // from this instance's fields, not from the queued run.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgam_gxdevenv_getrepositoryconnectionfile);
         aP1_TextXML=this.AV13TextXML;
         aP2_isOK=this.AV12isOK;
         aP3_Errors=this.AV11Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gam_gxdevenv_getrepositoryconnectionfile)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            // The exception is logged and then rethrown unchanged.
            throw;
         }
      }

      void executePrivate( )
      {
         AV13TextXML = "" ;
         AV12isOK = false ;
         // The connection is passed by ref, so the object read on the next call may be the one the
         // validation procedure set.
         new gam_gxdevenv_validconnectionanduser(context ).execute(  ref AV14GAMGX_IDE_Connection, out  AV9CacheRepository, out  AV15User, out  AV11Errors) ;
         // Any validation error ends the run before the XML is generated, leaving the text empty
         // and isOK false.
         if ( AV11Errors.Count > 0 )
         {
            cleanup();
            return  ;
         }
         new gamrepositoryconnectionfile(context ).execute( AV14GAMGX_IDE_Connection.gxTpr_Repository, AV14GAMGX_IDE_Connection.gxTpr_Connname, out  AV13TextXML, out  AV12isOK, out  AV11Errors) ;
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

      public override void initialize( )
      {
         AV9CacheRepository = new SdtCacheRepository(context);
         AV15User = new SdtUserSDT(context);
         // The context error code is reset to 0 before each run.
         context.Gx_err = 0;
      }

      private string AV13TextXML ;
      private bool AV12isOK ;
      private string aP1_TextXML ;
      private bool aP2_isOK ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtCacheRepository AV9CacheRepository ;
      private SdtGAMGX_IDE_Connection AV14GAMGX_IDE_Connection ;
      private SdtUserSDT AV15User ;
   }

}
