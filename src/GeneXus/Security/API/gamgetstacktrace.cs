/*
 * Captures the current thread's stack trace as text and reports it through the context's status
 * message, prefixed with "GAMTrace-Caller:". The parameterless constructor creates and owns a new
 * context and loads its data stores, while the other constructor borrows the caller's context.
 * execute runs initialize and then the body inline; executeSubmit instead builds a fresh instance,
 * copies the submit configuration into it and runs it through Submit, logging any exception before
 * rethrowing it.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   public class gamgetstacktrace : GXProcedure
   {
      public gamgetstacktrace( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamgetstacktrace( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         gamgetstacktrace objgamgetstacktrace;
         objgamgetstacktrace = new gamgetstacktrace();
         objgamgetstacktrace.context.SetSubmitInitialConfig(context);
         objgamgetstacktrace.initialize();
         Submit( executePrivateCatch,objgamgetstacktrace);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgetstacktrace)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            // Rethrowing keeps the failure visible to the submitter after it has been logged.
            throw;
         }
      }

      void executePrivate( )
      {
         // The captured trace includes this procedure's own frames as well as those of its
         // callers.
         AV8String = Environment.StackTrace;
         context.StatusMessage( "GAMTrace-Caller:"+StringUtil.Trim( AV8String));
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context, so a borrowed
         // context stays usable by the caller.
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
         AV8String = "";
      }

      private string AV8String ;
   }

}
