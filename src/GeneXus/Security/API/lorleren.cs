/*
 * Command-line dispatcher for GAM development-environment calls. It takes a method name, an input
 * file and an output file, loads the input JSON into the SDT that method needs, and calls the
 * matching GAM procedure. It copies that procedure's results into a GAM_GXDevEnvOutput object and
 * writes that object as JSON to the output file. When the call does not report success, it sets
 * the runtime exit code to 1.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Core.genexus.common;
namespace GeneXus.Security.API
{
	public class lorleren: GXProcedure
	{
      /// <summary>
      /// ParseArgs takes args by ref, so executeCmdLine sees the array it leaves behind; any
      /// exception is turned into the return value by GXUtil.HandleException.
      /// </summary>
      public static int Main( string [] args )
      {
         try
         {
            Config.ParseArgs(ref args);
            return new lorleren().executeCmdLine(args);
         }
         catch ( Exception e )
         {
            return GXUtil.HandleException( e, "lorleren", args);
         }
      }

      /// <summary>
      /// Positional arguments are method, input file and output file, and a missing one becomes an
      /// empty string. For example, a single argument gamrepositorynew runs that method with empty
      /// file names.
      /// </summary>
      public int executeCmdLine( string[] args )
      {
         string aP0_GAMDevEnvMethod = (args.Length > 0 )?args[0]:"";
         string aP1_InputParmsFileName = (args.Length > 1 )?args[1]:"";
         string aP2_OutputParmsFileName = (args.Length > 2 )?args[2]:"";
         execute( aP0_GAMDevEnvMethod, aP1_InputParmsFileName, aP2_OutputParmsFileName);
         return GX.GXRuntime.ExitCode;
      }

		/// <summary>
		/// Standalone entry that creates its own context and loads the data stores; IsMain true
		/// makes cleanup close the connections.
		/// </summary>
		public lorleren()
		{
			context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
			IsMain = true;
         context.SetDefaultTheme( "Modern" , false );
		}

      /// <summary>
      /// Runs in the caller's context, leaving its connections open at cleanup.
      /// </summary>
      public lorleren( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GAMDevEnvMethod ,
                           string aP1_InputParmsFileName ,
                           string aP2_OutputParmsFileName )
      {
         this.AV13GAMDevEnvMethod = aP0_GAMDevEnvMethod;
         this.AV15InputParmsFileName = aP1_InputParmsFileName;
         this.AV17OutputParmsFileName = aP2_OutputParmsFileName;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         // Both GxFile objects are created against the context's physical path in initialize, and
         // only their Source is set here.
         AV22inputFile.Source = AV15InputParmsFileName;
         AV23outputFile.Source = AV17OutputParmsFileName;
         // The method name is matched by exact string comparison; each branch reads the input file
         // into a different SDT.
         if ( StringUtil.StrCmp(AV13GAMDevEnvMethod, "gaminitmetadata") == 0 )
         {
            AV18RepositoryCreate.FromJSonFile(AV22inputFile);
            // Only a null or empty name is defaulted here; the procedure itself applies a trimmed
            // check, and isFromIDE is passed as true.
            if ( String.IsNullOrEmpty(AV18RepositoryCreate.gxTpr_Administratorusername) )
            {
               AV18RepositoryCreate.gxTpr_Administratorusername = "gamadmin";
            }
            new GeneXus.Security.API.gaminitmetadata(context ).execute(  AV18RepositoryCreate,  true, out  AV28RepositoryNewOut, out  AV16isOK, out  AV10errorMessage) ;
            // The message is always wrapped as one ErrorSDT, so a successful run still outputs a
            // single error entry with an empty message.
            AV26ErrorSDT = new SdtErrorSDT(context);
            AV26ErrorSDT.gxTpr_Message = AV10errorMessage;
            AV11Errors.Add(AV26ErrorSDT, 0);
            AV24GAM_GXDevEnvOutput.gxTpr_Repositorynew = AV28RepositoryNewOut;
            AV24GAM_GXDevEnvOutput.gxTpr_Isok = AV16isOK;
            AV24GAM_GXDevEnvOutput.gxTpr_Errors = AV11Errors;
            // Passes AV29CacheRepository exactly as initialize created it.
            new GeneXus.Security.API.gamclearcache(context ).execute(  AV29CacheRepository) ;
         }
         else if ( StringUtil.StrCmp(AV13GAMDevEnvMethod, "gamrepositorynew") == 0 )
         {
            AV18RepositoryCreate.FromJSonFile(AV22inputFile);
            // Application creation is forced on regardless of the input file.
            AV18RepositoryCreate.gxTpr_Creategamapplication = true;
            new GeneXus.Security.API.gamrepositorynew(context ).execute(  AV18RepositoryCreate,  0, out  AV20RepositoryNew, out  AV16isOK, out  AV11Errors) ;
            AV24GAM_GXDevEnvOutput.gxTpr_Repositorynew = AV20RepositoryNew;
            AV24GAM_GXDevEnvOutput.gxTpr_Isok = AV16isOK;
            AV24GAM_GXDevEnvOutput.gxTpr_Errors = AV11Errors;
            new GeneXus.Security.API.gamclearcache(context ).execute(  AV29CacheRepository) ;
         }
         else if ( StringUtil.StrCmp(AV13GAMDevEnvMethod, "gam_gxdevenv_getrepositoryconnectionfile") == 0 )
         {
            AV14GAMGX_IDE_Connection.FromJSonFile(AV22inputFile);
            new GeneXus.Security.API.gam_gxdevenv_getrepositoryconnectionfile(context ).execute(  AV14GAMGX_IDE_Connection, out  AV21TextXML, out  AV16isOK, out  AV11Errors) ;
            AV24GAM_GXDevEnvOutput.gxTpr_Isok = AV16isOK;
            AV24GAM_GXDevEnvOutput.gxTpr_Textxml = AV21TextXML;
            AV24GAM_GXDevEnvOutput.gxTpr_Errors = AV11Errors;
         }
         else if ( StringUtil.StrCmp(AV13GAMDevEnvMethod, "gam_gxdevenv_applicationsdregister") == 0 )
         {
            AV27GAM_GXDevEnvInput.FromJSonFile(AV22inputFile);
            AV14GAMGX_IDE_Connection = AV27GAM_GXDevEnvInput.gxTpr_Ideconnection;
            AV9Applications = AV27GAM_GXDevEnvInput.gxTpr_Applications;
            new GeneXus.Security.API.gam_gxdevenv_applicationsdregister(context ).execute(  AV14GAMGX_IDE_Connection, ref  AV9Applications, out  AV16isOK, out  AV11Errors) ;
            AV24GAM_GXDevEnvOutput.gxTpr_Isok = AV16isOK;
            AV24GAM_GXDevEnvOutput.gxTpr_Errors = AV11Errors;
            AV24GAM_GXDevEnvOutput.gxTpr_Applications = AV9Applications;
         }
         else if ( StringUtil.StrCmp(AV13GAMDevEnvMethod, "gam_gxdevenv_applicationpermissionsregister") == 0 )
         {
            AV27GAM_GXDevEnvInput.FromJSonFile(AV22inputFile);
            AV14GAMGX_IDE_Connection = AV27GAM_GXDevEnvInput.gxTpr_Ideconnection;
            AV12FilesPath = AV27GAM_GXDevEnvInput.gxTpr_Filespath;
            // This procedure returns no error list, so the output carries the empty AV11Errors
            // from initialize.
            new GeneXus.Security.API.gam_gxdevenv_applicationpermissionsregister(context ).execute(  AV14GAMGX_IDE_Connection,  AV12FilesPath, out  AV16isOK) ;
            AV24GAM_GXDevEnvOutput.gxTpr_Isok = AV16isOK;
            AV24GAM_GXDevEnvOutput.gxTpr_Errors = AV11Errors;
         }
         else if ( StringUtil.StrCmp(AV13GAMDevEnvMethod, "gam_gxdevenv_applicationwebregister") == 0 )
         {
            AV27GAM_GXDevEnvInput.FromJSonFile(AV22inputFile);
            AV14GAMGX_IDE_Connection = AV27GAM_GXDevEnvInput.gxTpr_Ideconnection;
            // Only the first application in the input (index 1) is registered, and the updated
            // object is appended to the output's Applications.
            AV8Application = (SdtApplicationCreateSDT)(AV27GAM_GXDevEnvInput.gxTpr_Applications.Item(1));
            new GeneXus.Security.API.gam_gxdevenv_applicationwebregister(context ).execute(  AV14GAMGX_IDE_Connection, ref  AV8Application, out  AV16isOK, out  AV11Errors) ;
            AV24GAM_GXDevEnvOutput.gxTpr_Isok = AV16isOK;
            AV24GAM_GXDevEnvOutput.gxTpr_Errors = AV11Errors;
            AV24GAM_GXDevEnvOutput.gxTpr_Applications.Add(AV8Application, 0);
         }
         else if ( StringUtil.StrCmp(AV13GAMDevEnvMethod, "gam_gxdevenv_deleterepositorycache") == 0 )
         {
            AV27GAM_GXDevEnvInput.FromJSonFile(AV22inputFile);
            AV19RepositoryGUID = AV27GAM_GXDevEnvInput.gxTpr_Repositoryguid;
            new GeneXus.Security.API.gam_gxdevenv_deleterepositorycache(context ).execute(  AV19RepositoryGUID, out  AV16isOK) ;
            AV24GAM_GXDevEnvOutput.gxTpr_Isok = AV16isOK;
         }
         else
         {
         }
         // Output is written for every method name, and an unrecognized one writes the output
         // object untouched.
         AV23outputFile.WriteAllText( AV24GAM_GXDevEnvOutput.ToJSonString(false, true), "");
         // Any branch that leaves AV16isOK false sets exit code 1. That includes an unrecognized
         // method name, where the flag keeps its initial false.
         if ( ! AV16isOK )
         {
            new GeneXus.Core.genexus.common.SdtRuntime(context).gxTpr_Exitcode = 1;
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Creates all working objects; AV16isOK is not reset here, so it starts false only on a new
      /// instance.
      /// </summary>
      public override void initialize( )
      {
         AV22inputFile = new GxFile(context.GetPhysicalPath());
         AV23outputFile = new GxFile(context.GetPhysicalPath());
         AV18RepositoryCreate = new SdtRepositoryCreateSDT(context);
         AV28RepositoryNewOut = new SdtRepositoryCreateNewSDT(context);
         AV10errorMessage = "";
         AV26ErrorSDT = new SdtErrorSDT(context);
         AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV24GAM_GXDevEnvOutput = new SdtGAM_GXDevEnvOutput(context);
         AV29CacheRepository = new SdtCacheRepository(context);
         AV20RepositoryNew = new SdtRepositoryCreateNewSDT(context);
         AV14GAMGX_IDE_Connection = new SdtGAMGX_IDE_Connection(context);
         AV21TextXML = "";
         AV27GAM_GXDevEnvInput = new SdtGAM_GXDevEnvInput(context);
         AV9Applications = new GXBaseCollection<SdtApplicationCreateSDT>( context, "ApplicationCreateSDT", "genexus.security");
         AV12FilesPath = "";
         AV8Application = new SdtApplicationCreateSDT(context);
         AV19RepositoryGUID = "";
      }

      private bool AV16isOK ;
      private string AV13GAMDevEnvMethod ;
      private string AV15InputParmsFileName ;
      private string AV17OutputParmsFileName ;
      private string AV21TextXML ;
      private string AV12FilesPath ;
      private string AV19RepositoryGUID ;
      private string AV10errorMessage ;
      private GxFile AV22inputFile ;
      private GxFile AV23outputFile ;
      private GXBaseCollection<SdtApplicationCreateSDT> AV9Applications ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtApplicationCreateSDT AV8Application ;
      private SdtErrorSDT AV26ErrorSDT ;
      private SdtGAMGX_IDE_Connection AV14GAMGX_IDE_Connection ;
      private SdtRepositoryCreateSDT AV18RepositoryCreate ;
      private SdtRepositoryCreateNewSDT AV28RepositoryNewOut ;
      private SdtRepositoryCreateNewSDT AV20RepositoryNew ;
      private SdtGAM_GXDevEnvOutput AV24GAM_GXDevEnvOutput ;
      private SdtGAM_GXDevEnvInput AV27GAM_GXDevEnvInput ;
      private SdtCacheRepository AV29CacheRepository ;
	}
}
