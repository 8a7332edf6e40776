/*
 * Checks a user's profile against the fields a repository marks as required and reports each gap.
 * For each field, the code tests whether the repository requires it and whether the supplied
 * parameter says the user has it. Each missing required field adds one error entry, and the
 * overall flag is false whenever at least one entry exists. The check can run inline through
 * execute or executeUdp, or on a thread-pool thread through executeSubmit, and it always finishes
 * by calling cleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Properties;
using GeneXus.Procedure;
using GeneXus.Security.API;
using GeneXus.Security;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;

namespace GeneXus.Security.API
{
    /// <summary>
    /// Inputs and outputs move through the AV fields, so each public entry point must set them
    /// before executePrivate runs.
    /// </summary>
    public class gamuservalidrequireddatarepository : GXProcedure
    {
      /// <summary>
      /// Used when the procedure runs on its own: it builds a fresh context and loads its data
      /// stores, and IsMain set to true makes cleanup close that context's connections.
      /// </summary>
      public gamuservalidrequireddatarepository( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain set to false leaves the caller's connections
		/// open when cleanup runs.
		/// </summary>
		public gamuservalidrequireddatarepository( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

      /// <summary>
      /// Runs the check synchronously and returns the error list and the flag through out
      /// parameters.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
                           out bool aP3_CompleteUserDataOK )
		{
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
         // A new, empty collection on each call keeps errors from an earlier run off this result.
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         this.AV9CompleteUserDataOK = false ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV11Errors;
         aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
      }

      /// <summary>
      /// Does the same work as execute but also returns the flag, so callers can test it directly.
      /// </summary>
      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                           SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
         this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         this.AV9CompleteUserDataOK = false ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV11Errors;
         aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
         return AV9CompleteUserDataOK ;
      }

      /// <summary>
      /// Builds a separate instance with its own context and copies the caller's submit settings
      /// into it, then queues that instance's executePrivate and returns without waiting.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtValidRequiredDataParSDT aP1_ValidRequiredDataPar ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors ,
                                 out bool aP3_CompleteUserDataOK )
		{
         gamuservalidrequireddatarepository objgamuservalidrequireddatarepository;
         objgamuservalidrequireddatarepository = new gamuservalidrequireddatarepository();
         objgamuservalidrequireddatarepository.AV8CacheRepository = aP0_CacheRepository;
         objgamuservalidrequireddatarepository.AV14ValidRequiredDataPar = aP1_ValidRequiredDataPar;
         objgamuservalidrequireddatarepository.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamuservalidrequireddatarepository.AV9CompleteUserDataOK = false ;
         objgamuservalidrequireddatarepository.context.SetSubmitInitialConfig(context);
         objgamuservalidrequireddatarepository.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgamuservalidrequireddatarepository );
         // These values are read from this instance's fields, not from the queued instance, so
         // they are not the result of the background run.
         aP2_Errors=this.AV11Errors;
         aP3_CompleteUserDataOK=this.AV9CompleteUserDataOK;
      }

      /// <summary>
      /// Thread-pool entry point: stateInfo is the instance queued by executeSubmit, and any
      /// exception is written to the event log before it is thrown again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
           ((gamuservalidrequireddatarepository)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

		/// <summary>
		/// Starts from true and adds one error per unmet requirement, in a fixed order from email
		/// to photo; the flag turns false only at the end, from the error count.
		/// </summary>
		private void executePrivate( )
		{
         this.AV9CompleteUserDataOK = true ;
         // The email requirement is skipped when the authentication type is exactly "Twitter", so
         // such a user passes without an email even if the repository requires one.
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hasemail ) && AV8CacheRepository.gxTpr_Requiredemail && ( StringUtil.StrCmp(AV14ValidRequiredDataPar.gxTpr_Userauttypetype, "Twitter") != 0 ) )
         {
            // A new error object is made for each gap, so every collection entry is a separate
            // instance rather than one shared object.
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            // The message is the registered description for code 60, formatted with the localized
            // field name as its first argument.
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Email", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         // The remaining checks follow one rule: report only when the repository requires the
         // field and the parameter says it is absent. For example, no phone and no address, both
         // required, gives two code-60 errors and a false flag.
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hasfirstname ) && AV8CacheRepository.gxTpr_Requiredfirstname )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "First name", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Haslastname ) && AV8CacheRepository.gxTpr_Requiredlastname )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Last name", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hasbirthday ) && AV8CacheRepository.gxTpr_Requiredbirthday )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Birthday", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hasgender ) && AV8CacheRepository.gxTpr_Requiredgender )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Gender", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hasphone ) && AV8CacheRepository.gxTpr_Requiredphone )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Phone", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hasaddress ) && AV8CacheRepository.gxTpr_Requiredaddress )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Address", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hascity ) && AV8CacheRepository.gxTpr_Requiredcity )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "City", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hasstate ) && AV8CacheRepository.gxTpr_Requiredstate )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "State", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Haspostcode ) && AV8CacheRepository.gxTpr_Requiredpostcode )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Post Code", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hascountry ) && AV8CacheRepository.gxTpr_Requiredcountry )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Country", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Haslanguage ) && AV8CacheRepository.gxTpr_Requiredlanguage )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Language", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hastimezone ) && AV8CacheRepository.gxTpr_Requiredtimezone )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "TimeZone", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         if ( ! ( AV14ValidRequiredDataPar.gxTpr_Hasphoto ) && AV8CacheRepository.gxTpr_Requiredphoto )
         {
            AV10Error = new SdtErrorSDT(context);
            AV10Error.gxTpr_Code = 60;
            AV10Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code), context.GetMessage( "Photo", ""), "", "", "", "", "", "", "", "");
            AV11Errors.Add(AV10Error, 0);
         }
         // Example: with no gaps, the count is 0 and the flag stays true.
         if ( AV11Errors.Count > 0 )
         {
            this.AV9CompleteUserDataOK = false ;
         }
         // Cleanup runs only after a normal finish; an exception in any check skips it.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for an instance that created its own context.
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
      /// Called by every entry point before executePrivate, so the context error code starts at 0
      /// for each run.
      /// </summary>
      public override void initialize( )
      {
         AV10Error = new SdtErrorSDT(context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// The main result: true only when no required field is missing.
      /// </summary>
      private bool AV9CompleteUserDataOK ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private bool aP3_CompleteUserDataOK ;
      /// <summary>
      /// Collects errors in check order; it is replaced, not cleared, on each call.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      /// <summary>
      /// Supplies the required-field switches that are read in executePrivate.
      /// </summary>
      private SdtCacheRepository AV8CacheRepository ;
      /// <summary>
      /// Holds the most recently created error; each check replaces it before adding it to the
      /// list.
      /// </summary>
      private SdtErrorSDT AV10Error ;
      /// <summary>
      /// Supplies the has-field switches and the authentication type.
      /// </summary>
      private SdtValidRequiredDataParSDT AV14ValidRequiredDataPar ;
   }

}
