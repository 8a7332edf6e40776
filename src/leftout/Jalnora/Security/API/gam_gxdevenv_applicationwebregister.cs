/*
 * Registers a web application in the security repository for a user connected from the IDE, or
 * refreshes it when an application with the same GUID already exists, and runs the whole job as
 * one transaction on the "Default" store. The connection and user are checked first. Then an
 * optional parent application is resolved. Next comes either an update of the matching application
 * and its environment, or a new application with freshly generated client id, secret and
 * encryption key. The S-numbered subroutines share state through instance fields: the parsed URL
 * parts, the run timestamp, the loaded user and the returnInSub flag, which every caller checks
 * after each subroutine so it can stop. The run commits when isOK ends true and rolls back
 * otherwise, and it returns results through the ApplicationCreate ref parameter, isOK and the
 * error collection.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using Jalnora.Security;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
namespace Jalnora.Security.API
{
    /// <summary>
    /// Procedure whose state lives in instance fields shared by executePrivate and its subroutines.
    /// Fields starting with P00AJ are one-element buffers that pr_default fills with the current
    /// row of a cursor; initialize binds them. The boolean fields starting with n are passed just
    /// before their paired column value in every statement call, and they are set to false whenever
    /// a value is assigned.
    /// </summary>
    public class gam_gxdevenv_applicationwebregister : GXProcedure
    {
        /// <summary>
        /// Standalone entry: builds its own context and loads the data stores itself. Setting
        /// IsMain to true makes cleanup close the connections at the end of the run.
        /// </summary>
        public gam_gxdevenv_applicationwebregister( )
        {
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
            IsMain = true;
            context.SetDefaultTheme("Modern");
        }

        /// <summary>
        /// Entry for calls made from another procedure, sharing the caller's context. IsMain is
        /// false, so cleanup leaves the caller's connections open, and commit or rollback still go
        /// through that shared context.
        /// </summary>
        public gam_gxdevenv_applicationwebregister( IGxContext context )
        {
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Default");
        }

        /// <summary>
        /// Holds nothing to free; the connection and cursor handling is done in cleanup.
        /// </summary>
        public void release( )
        {
        }

        /// <summary>
        /// Copies the inputs into fields, runs the procedure synchronously, and copies the results
        /// back. isOK starts false and becomes true only on the success paths inside
        /// executePrivate.
        /// </summary>
        public void execute( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                             ref SdtApplicationCreateSDT aP1_ApplicationCreate ,
                             out bool aP2_isOK ,
                             out GXBaseCollection<SdtErrorSDT> aP3_Errors )
        {
            this.AV28GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
            this.AV37ApplicationCreate = aP1_ApplicationCreate;
            this.AV16isOK = false ;
            // A fresh collection on every call keeps errors from an earlier call out of this one;
            // validation may later replace it with the collection it returns.
            this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
            // initialize must run before executePrivate, because it allocates the objects the run
            // writes into and binds the cursor buffers that pr_default fills.
            initialize();
            executePrivate();
            // The request object is handed back because the run writes into it: the application
            // Id, client id, secret, encryption key and, when missing, the environment GUID.
            aP1_ApplicationCreate=this.AV37ApplicationCreate;
            aP2_isOK=this.AV16isOK;
            aP3_Errors=this.AV14Errors;
        }

        /// <summary>
        /// Same flow as execute, but the error collection is also the return value, which lets a
        /// caller check for errors without declaring an extra out variable.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                                                         ref SdtApplicationCreateSDT aP1_ApplicationCreate ,
                                                         out bool aP2_isOK )
        {
            this.AV28GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
            this.AV37ApplicationCreate = aP1_ApplicationCreate;
            this.AV16isOK = false ;
            this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
            initialize();
            executePrivate();
            aP1_ApplicationCreate=this.AV37ApplicationCreate;
            aP2_isOK=this.AV16isOK;
            aP3_Errors=this.AV14Errors;
            return AV14Errors ;
         }

         /// <summary>
         /// Runs the registration on a thread-pool thread in a separate instance with its own
         /// context. The out and ref values are assigned as soon as the work item is queued; the
         /// caller does not wait for the background run to finish.
         /// </summary>
         public void executeSubmit( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                                    ref SdtApplicationCreateSDT aP1_ApplicationCreate ,
                                    out bool aP2_isOK ,
                                    out GXBaseCollection<SdtErrorSDT> aP3_Errors )
         {
            gam_gxdevenv_applicationwebregister objgam_gxdevenv_applicationwebregister;
            objgam_gxdevenv_applicationwebregister = new gam_gxdevenv_applicationwebregister();
            objgam_gxdevenv_applicationwebregister.AV28GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
            objgam_gxdevenv_applicationwebregister.AV37ApplicationCreate = aP1_ApplicationCreate;
            objgam_gxdevenv_applicationwebregister.AV16isOK = false ;
            objgam_gxdevenv_applicationwebregister.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
            // The new instance was built with the parameterless constructor and so has its own
            // context; this carries the submit settings of the calling context over to it.
            objgam_gxdevenv_applicationwebregister.context.SetSubmitInitialConfig(context);
            objgam_gxdevenv_applicationwebregister.initialize();
            // The work item gets the new instance as its state object, so executePrivateCatch runs
            // executePrivate on that instance and not on this one.
            ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgam_gxdevenv_applicationwebregister);
            aP1_ApplicationCreate=objgam_gxdevenv_applicationwebregister.AV37ApplicationCreate;
            aP2_isOK=this.AV16isOK;
            aP3_Errors=this.AV14Errors;
         }

         /// <summary>
         /// Wrapper for the background run. Any exception is written to the event log before it is
         /// rethrown, so a failure on the pool thread leaves a record.
         /// </summary>
         private void executePrivateCatch( object stateInfo )
         {
            try
            {
               ((gam_gxdevenv_applicationwebregister)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
               GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
               throw ;
            }
         }

         /// <summary>
         /// Main flow: validate, require a GUID, resolve the parent, then update or insert the
         /// application, then apply the default menu role, and finally commit or roll back based on
         /// isOK. Each early return goes through cleanup without committing.
         /// </summary>
         void executePrivate( )
         {
            // The flag is reset here because every path below relies on it staying false unless a
            // step succeeds.
            AV16isOK = false ;
            // Validates the IDE connection and the user. It fills the repository, the user and the
            // error collection through its out parameters, so the collection checked next is the
            // one this call returned.
            new Jalnora.Security.API.gam_gxdevenv_validconnectionanduser(context ).execute( ref  AV28GAMGX_IDE_Connection, out  AV12CacheRepository, out  AV29User, out  AV14Errors) ;
            if ( AV14Errors.Count > 0 )
            {
               cleanup();
               return  ;
            }
            // The logged-in user's GUID is stamped as the update or creation user on every row
            // this run writes.
            AV39UserGUIDLoged = AV29User.gxTpr_Guid ;
            // This external id is used by statement 0 and again in S151, where it fills a blank
            // role external id.
            AV38ExternalId = "is_gam_administrator" ;
            /* Using cursor P00AJ2 */
            pr_default.execute(0, new Object[] {n3RoleExtId, AV38ExternalId});
            // Statement 0 runs with the external id and its null flag and produces no rows to
            // read; the Role entry of the smart cache is then marked as updated because Role data
            // may have changed.
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("Role") ;
            // The GUID is trimmed on the right before the empty test, so a value made only of
            // spaces counts as missing. Error 39 is added and the run ends before any application
            // lookup.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Guid)) )
            {
               AV13Error = new SdtErrorSDT(context);
               AV13Error.gxTpr_Code = 39;
               // The message text is looked up from the error code, so only the code has to be set
               // by hand.
               AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
               AV14Errors.Add(AV13Error, 0);
               cleanup();
               return  ;
            }
            // One timestamp for the whole run, so the update and creation dates written in this
            // call match; gamreturnappidentificators receives it by ref and may replace it.
            AV27Now = DateTimeUtil.Now( context) ;
            /* Execute user subroutine: 'APPLICATIONPARENT' */
            S141 ();
            // S141 sets returnInSub when the named parent cannot be found or is a base
            // application; its errors are already in AV14Errors.
            if ( returnInSub )
            {
               cleanup();
               return  ;
            }
            // Stays 0 unless cursor 1 returns a row, and that choice decides between the update
            // path and the insert path below.
            AV48GXLvl28 = 0;
            /* Using cursor P00AJ3 */
            pr_default.execute(1, new Object[] {AV12CacheRepository.gxTpr_Id, AV37ApplicationCreate.gxTpr_Guid});
            // Looks up the application by repository id and GUID. The break at the end of the body
            // means at most one row is handled.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the row buffers into the fields used by the update statement and by S111.
               A311AppGUID = P00AJ3_A311AppGUID[0];
               A1RepId = P00AJ3_A1RepId[0];
               A131AppId = P00AJ3_A131AppId[0];
               A641AppCurEnvId = P00AJ3_A641AppCurEnvId[0];
               n641AppCurEnvId = P00AJ3_n641AppCurEnvId[0];
               A403AppUpdUser = P00AJ3_A403AppUpdUser[0];
               n403AppUpdUser = P00AJ3_n403AppUpdUser[0];
               A402AppUpdDate = P00AJ3_A402AppUpdDate[0];
               n402AppUpdDate = P00AJ3_n402AppUpdDate[0];
               A867AppCliId = P00AJ3_A867AppCliId[0];
               n867AppCliId = P00AJ3_n867AppCliId[0];
               A868AppCliSecret = P00AJ3_A868AppCliSecret[0];
               n868AppCliSecret = P00AJ3_n868AppCliSecret[0];
               A913AppCliEncKey = P00AJ3_A913AppCliEncKey[0];
               AV48GXLvl28 = 1;
               // The Id must be set before S111, because S111 looks up environments by repository
               // id, this application Id and the environment GUID.
               AV37ApplicationCreate.gxTpr_Id = A131AppId;
               /* Execute user subroutine: 'APPLICATIONENVIRONMENTEXIST' */
               S111 ();
               if ( returnInSub )
               {
                  // Cursor 1 is still open inside the loop, so it is closed before leaving early.
                  pr_default.close(1);
                  cleanup();
                  return  ;
               }
               // Marks environment 1 as the current one and stamps the update user and date; each
               // n flag is cleared so the value is written instead of null.
               A641AppCurEnvId = 1;
               n641AppCurEnvId = false ;
               A403AppUpdUser = AV39UserGUIDLoged;
               n403AppUpdUser = false ;
               A402AppUpdDate = AV27Now;
               n402AppUpdDate = false ;
               // An existing application keeps its stored client id, secret and encryption key;
               // they are returned to the caller and not regenerated.
               AV37ApplicationCreate.gxTpr_Clientid = A867AppCliId;
               AV37ApplicationCreate.gxTpr_Clientsecret = A868AppCliSecret;
               AV37ApplicationCreate.gxTpr_Clientencriptionkey = A913AppCliEncKey;
               // Set before the update so the run commits after DEFAULTMENUS, unless a later step
               // returns early.
               AV16isOK = true;
               /* Using cursor P00AJ4 */
               pr_default.execute(2, new Object[] {n641AppCurEnvId, A641AppCurEnvId, n403AppUpdUser, A403AppUpdUser, n402AppUpdDate, A402AppUpdDate, A1RepId, A131AppId});
               // Statement 2 wrote the current environment, update user and update date for the
               // row keyed by repository id and application id.
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("Application") ;
               if (true) break;
            }
            pr_default.close(1);
            // No application matched the GUID, so a new one is built and inserted.
            if ( AV48GXLvl28 == 0 )
            {
               GXt_char1 = "";
               // Two separate calls produce independent values for the client id and the secret;
               // AV27Now goes by ref and may change between them.
               new Jalnora.Security.API.gamgeneratetoken(context ).execute(  AV12CacheRepository,  32, ref  AV27Now, out  GXt_char1) ;
               AV37ApplicationCreate.gxTpr_Clientid = GXt_char1;
               GXt_char1 = "";
               new Jalnora.Security.API.gamgeneratetoken(context ).execute(  AV12CacheRepository,  32, ref  AV27Now, out  GXt_char1) ;
               AV37ApplicationCreate.gxTpr_Clientsecret = GXt_char1;
               // The encryption key comes from the Crypto library rather than from the token
               // generator.
               AV37ApplicationCreate.gxTpr_Clientencriptionkey = Crypto.GetEncryptionKey( );
               // Type is fixed at 1 and the descriptive fields are copied unchanged from the
               // request.
               AV9Application.gxTpr_Type = (short)(1);
               AV9Application.gxTpr_Guid = AV37ApplicationCreate.gxTpr_Guid;
               AV9Application.gxTpr_Version = AV37ApplicationCreate.gxTpr_Version;
               AV9Application.gxTpr_Name = AV37ApplicationCreate.gxTpr_Name;
               AV9Application.gxTpr_Description = AV37ApplicationCreate.gxTpr_Description;
               AV9Application.gxTpr_Companyname = AV37ApplicationCreate.gxTpr_Companyname;
               AV9Application.gxTpr_Copyright = AV37ApplicationCreate.gxTpr_Copyright;
               // A new application requires permission for access, hides menu options the user has
               // no permission for, and is not a base application.
               AV9Application.gxTpr_Accessrequirespermission = true;
               AV9Application.gxTpr_Returnmenuoptionswithoutpermission = false;
               AV9Application.gxTpr_Isbaseapplication = false;
               // The generated credentials go both into the record being inserted and into the
               // request object returned to the caller.
               AV9Application.gxTpr_Clientid = AV37ApplicationCreate.gxTpr_Clientid;
               AV9Application.gxTpr_Clientsecret = AV37ApplicationCreate.gxTpr_Clientsecret;
               AV9Application.gxTpr_Clientencryptionkey = AV37ApplicationCreate.gxTpr_Clientencriptionkey;
               /* Execute user subroutine: 'APPLICATIONENVIRONMENT' */
               S131 ();
               // S131 has already filled the environment part of AV9Application and the parsed URL
               // fields that S179 reads later.
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // The insert gets the repository id and the logged-in user GUID through its
               // parameter object.
               AV40GAMApplicationInsertParSDT.gxTpr_Repositoryid = AV12CacheRepository.gxTpr_Id;
               AV40GAMApplicationInsertParSDT.gxTpr_Userguidloged = AV39UserGUIDLoged;
               // AV9Application goes by ref, and AV14Errors is replaced with the collection the
               // insert returns.
               new Jalnora.Security.API.gamapplicationinsert(context ).execute(  AV12CacheRepository,  AV40GAMApplicationInsertParSDT, ref  AV9Application, out  AV14Errors) ;
               // Widget instances and default environments are created, and isOK is set, only when
               // the insert reported no errors; otherwise isOK stays false and the run rolls back.
               if ( AV14Errors.Count == 0 )
               {
                  /* Execute user subroutine: 'CREATEWIDGETINSTANCES' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return  ;
                  }
                  AV16isOK = true;
               }
            }
            // The commit-or-rollback choice rests on isOK alone, and both the update path and the
            // insert path set it.
            if ( AV16isOK )
            {
               /* Execute user subroutine: 'DEFAULTMENUS' */
               S151 ();
               // S151 sets no error itself, but returnInSub is still checked so a set flag stops
               // the run before the commit.
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // Makes every write of this run durable: statement 0, the application row, the
               // environments, the numbering row and the role.
               context.CommitDataStores( "gam_gxdevenv_applicationwebregister", pr_default);
            }
            else
            {
               // Undoes every write made since the run began, including the Role statement issued
               // before the GUID check.
               context.RollbackDataStores( "gam_gxdevenv_applicationwebregister", pr_default);
            }
            // Closes connections when standalone; see cleanup.
            cleanup();
         }

         /// <summary>
         /// Updates the environment whose GUID came with the request for the existing application.
         /// When none matches, it builds one through S131 and the default-environment procedure and
         /// then ensures default environments through S121.
         /// </summary>
         protected void S111( )
         {
            /* 'APPLICATIONENVIRONMENTEXIST' Routine */
            AV49GXLvl85 = 0;
            /* Using cursor P00AJ5 */
            pr_default.execute(3, new Object[] {AV12CacheRepository.gxTpr_Id, AV37ApplicationCreate.gxTpr_Id, AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid});
            // Looks up the environment by repository id, application Id and environment GUID. The
            // break at the end of the body means only the first match is updated.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A577AppEnvGUID = P00AJ5_A577AppEnvGUID[0];
               A131AppId = P00AJ5_A131AppId[0];
               A1RepId = P00AJ5_A1RepId[0];
               A576AppEnvId = P00AJ5_A576AppEnvId[0];
               A715AppEnvName = P00AJ5_A715AppEnvName[0];
               n715AppEnvName = P00AJ5_n715AppEnvName[0];
               A578AppEnvSrvHost = P00AJ5_A578AppEnvSrvHost[0];
               A579AppEnvSrvPort = P00AJ5_A579AppEnvSrvPort[0];
               n579AppEnvSrvPort = P00AJ5_n579AppEnvSrvPort[0];
               A580AppEnvSrvVirDir = P00AJ5_A580AppEnvSrvVirDir[0];
               n580AppEnvSrvVirDir = P00AJ5_n580AppEnvSrvVirDir[0];
               A581AppEnvSrvHttps = P00AJ5_A581AppEnvSrvHttps[0];
               A582AppEnvSrvPgmPac = P00AJ5_A582AppEnvSrvPgmPac[0];
               n582AppEnvSrvPgmPac = P00AJ5_n582AppEnvSrvPgmPac[0];
               A583AppEnvSrvPgmExt = P00AJ5_A583AppEnvSrvPgmExt[0];
               n583AppEnvSrvPgmExt = P00AJ5_n583AppEnvSrvPgmExt[0];
               AV49GXLvl85 = 1;
               // The environment id of the matched row is kept in AV25AppEnvId.
               AV25AppEnvId = A576AppEnvId;
               // The stored name is replaced by the name from the request.
               A715AppEnvName = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Name;
               n715AppEnvName = false ;
               // Splits the request URL into protocol flag, host, port and virtual directory.
               // These fields stay set and are reused by S179 when it fills default environments.
               new Jalnora.Security.API.gamparseurl(context ).execute(  AV37ApplicationCreate.gxTpr_Environment.gxTpr_Url, out  AV21SecureProtocol, out  AV15Host, out  AV18Port, out  AV23VirtualDirectory) ;
               A578AppEnvSrvHost = AV15Host;
               A579AppEnvSrvPort = AV18Port;
               n579AppEnvSrvPort = false ;
               A580AppEnvSrvVirDir = AV23VirtualDirectory;
               n580AppEnvSrvVirDir = false ;
               A581AppEnvSrvHttps = AV21SecureProtocol;
               // An empty package name, one made only of spaces, or the literal text "null" is
               // stored as an empty string and not as a database null, because the null flag is
               // cleared in both branches. Example: "null" gives "".
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename)) || ( StringUtil.StrCmp(AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename, "null") == 0 ) ) )
               {
                  A582AppEnvSrvPgmPac = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename;
                  n582AppEnvSrvPgmPac = false ;
               }
               else
               {
                  A582AppEnvSrvPgmPac = "";
                  n582AppEnvSrvPgmPac = false ;
               }
               // A programming language of "CSharp" gives the extension "aspx"; every other value,
               // "Java" included, gives an empty extension.
               if ( StringUtil.StrCmp(AV37ApplicationCreate.gxTpr_Environment.gxTpr_Programminglanguage, "CSharp") == 0 )
               {
                  A583AppEnvSrvPgmExt = "aspx";
                  n583AppEnvSrvPgmExt = false ;
               }
               else
               {
                  if ( StringUtil.StrCmp(AV37ApplicationCreate.gxTpr_Environment.gxTpr_Programminglanguage, "Java") == 0 )
                  {
                     A583AppEnvSrvPgmExt = "";
                     n583AppEnvSrvPgmExt = false ;
                  }
                  else
                  {
                     A583AppEnvSrvPgmExt = "";
                     n583AppEnvSrvPgmExt = false ;
                  }
               }
               /* Using cursor P00AJ6 */
               pr_default.execute(4, new Object[] {n715AppEnvName, A715AppEnvName, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A1RepId, A131AppId, A576AppEnvId});
               // Statement 4 wrote the name, host, port, virtual directory, HTTPS flag, package
               // and extension for the row keyed by repository id, application id and environment
               // id.
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment") ;
               if (true) break;
            }
            pr_default.close(3);
            // No environment of this application has the requested GUID, so one is created.
            if ( AV49GXLvl85 == 0 )
            {
               /* Execute user subroutine: 'APPLICATIONENVIRONMENT' */
               S131 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               // Ties the new environment to the existing application found in the outer loop.
               AV9Application.gxTpr_Id = AV37ApplicationCreate.gxTpr_Id;
               GXt_int2 = 0;
               GXt_dtime3 = AV27Now;
               // A1RepId and A131AppId still hold the application row read in executePrivate,
               // because cursor 3 returned no row to overwrite them. The call returns the next
               // identifier for "AppEnv" and may update the run timestamp through the ref
               // argument.
               new Jalnora.Security.API.gamreturnappidentificators(context ).execute(  A1RepId,  A131AppId,  "AppEnv", ref  GXt_dtime3, out  GXt_int2) ;
               AV27Now = GXt_dtime3;
               AV9Application.gxTpr_Environment.gxTpr_Id = GXt_int2;
               // The order takes the same value as the new identifier, so an identifier of 3 gives
               // order 3.
               AV9Application.gxTpr_Environment.gxTpr_Order = (int)(AV9Application.gxTpr_Environment.gxTpr_Id);
               // Creates the environment described in AV9Application for this repository, stamped
               // with the logged-in user.
               new Jalnora.Security.API.gamapplicationcreatedefaultenvironment(context ).execute(  AV12CacheRepository, AV12CacheRepository.gxTpr_Id,  AV9Application,  AV39UserGUIDLoged) ;
               /* Execute user subroutine: 'CREATEWIDGETINSTANCES' */
               S121 ();
               // Same stop check as after S131; S121 is the last step here, so the flag only
               // passes back to executePrivate.
               if ( returnInSub )
               {
                  if (true) return;
               }
            }
         }

         /// <summary>
         /// Fills the environment part of AV9Application from the request. A blank environment GUID
         /// is replaced by a new one, which is also written back into the request object so the
         /// caller gets it.
         /// </summary>
         protected void S131( )
         {
            /* 'APPLICATIONENVIRONMENT' Routine */
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid)) )
            {
               GXt_char1 = "";
               new Jalnora.Security.API.gamgenerateguid(context ).execute( out  GXt_char1) ;
               AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid = GXt_char1;
            }
            AV9Application.gxTpr_Environment.gxTpr_Guid = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid;
            AV9Application.gxTpr_Environment.gxTpr_Name = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Name;
            // Leaves protocol, host, port and virtual directory in the shared fields; S179 reads
            // them when it fills a default environment.
            new Jalnora.Security.API.gamparseurl(context ).execute(  AV37ApplicationCreate.gxTpr_Environment.gxTpr_Url, out  AV21SecureProtocol, out  AV15Host, out  AV18Port, out  AV23VirtualDirectory) ;
            AV9Application.gxTpr_Environment.gxTpr_Host = AV15Host;
            AV9Application.gxTpr_Environment.gxTpr_Port = AV18Port;
            AV9Application.gxTpr_Environment.gxTpr_Secureprotocol = AV21SecureProtocol;
            AV9Application.gxTpr_Environment.gxTpr_Virtualdirectory = AV23VirtualDirectory;
            AV41isJava = false ;
            if ( AV41isJava )
            {
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename)) || ( StringUtil.StrCmp(AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename, "null") == 0 ) ) )
               {
                  AV36AppEnvSrvPgmPac = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename;
               }
               else
               {
                  AV36AppEnvSrvPgmPac = "";
               }
               AV35AppEnvSrvPgmExt = "";
            }
            else
            {
               AV36AppEnvSrvPgmPac = "";
               // The extension text comes from the context's message lookup using the key "aspx".
               AV35AppEnvSrvPgmExt = context.GetMessage( "aspx", "");
            }
            // AV36AppEnvSrvPgmPac and AV35AppEnvSrvPgmExt are also the package and extension S179
            // writes into default environment rows.
            AV9Application.gxTpr_Environment.gxTpr_Programpackage = AV36AppEnvSrvPgmPac;
            AV9Application.gxTpr_Environment.gxTpr_Programextension = AV35AppEnvSrvPgmExt;
         }

         /// <summary>
         /// Resolves the optional parent named in the request. A blank name gives parent id 0.
         /// Otherwise the parent is looked up by repository id and GUID; a found, non-base
         /// application supplies its id, a base application adds error 80, and no match adds error
         /// 81. Both errors set returnInSub.
         /// </summary>
         protected void S141( )
         {
            /* 'APPLICATIONPARENT' Routine */
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Applicationparent)) )
            {
               AV11AppParAppId = 0;
            }
            else
            {
               AV50GXLvl168 = 0;
               /* Using cursor P00AJ8 */
               pr_default.execute(6, new Object[] {AV12CacheRepository.gxTpr_Id, AV37ApplicationCreate.gxTpr_Applicationparent});
               // The break at the end of the body means only the first matching row is examined.
               while ( (pr_default.getStatus(6) != 101) )
               {
                  A897AppType = P00AJ8_A897AppType[0];
                  A311AppGUID = P00AJ8_A311AppGUID[0];
                  A1RepId = P00AJ8_A1RepId[0];
                  A748AppIsBaseApplication = P00AJ8_A748AppIsBaseApplication[0];
                  A131AppId = P00AJ8_A131AppId[0];
                  AV50GXLvl168 = 1;
                  if ( ! A748AppIsBaseApplication )
                  {
                     AV11AppParAppId = A131AppId;
                  }
                  else
                  {
                     AV13Error = new SdtErrorSDT(context);
                     AV13Error.gxTpr_Code = 80;
                     AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
                     AV14Errors.Add(AV13Error, 0);
                     returnInSub = true;
                  }
                  if (true) break;
               }
               pr_default.close(6);
               // The flag is still 0 when cursor 6 returned no row, which means no application in
               // this repository has the parent GUID.
               if ( AV50GXLvl168 == 0 )
               {
                  AV13Error = new SdtErrorSDT(context);
                  AV13Error.gxTpr_Code = 81;
                  AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
                  AV14Errors.Add(AV13Error, 0);
                  returnInSub = true;
               }
            }
         }

         /// <summary>
         /// Applies the default external id to the administering role of the current user. The step
         /// is skipped when the application Id is 0.
         /// </summary>
         protected void S151( )
         {
            /* 'DEFAULTMENUS' Routine */
            if ( ! ( AV37ApplicationCreate.gxTpr_Id == 0 ) )
            {
               // Reset so a role id left from an earlier step cannot be used.
               AV31AdminRoleId = 0;
               /* Execute user subroutine: 'READUSERMAINROLE' */
               S161 ();
               if ( returnInSub )
               {
                  if (true) return;
               }
               // The user's main role in the repository is preferred; when it is 0, the first role
               // membership returned by cursor 7 is used instead.
               if ( ! ( AV30UserRepMainRoleId == 0 ) )
               {
                  AV31AdminRoleId = AV30UserRepMainRoleId;
               }
               else
               {
                  /* Using cursor P00AJ9 */
                  pr_default.execute(7, new Object[] {AV29User.gxTpr_Guid, AV12CacheRepository.gxTpr_Id});
                  while ( (pr_default.getStatus(7) != 101) )
                  {
                     A1RepId = P00AJ9_A1RepId[0];
                     A286UserGUID = P00AJ9_A286UserGUID[0];
                     A78UserMemRoleRoleId = P00AJ9_A78UserMemRoleRoleId[0];
                     AV31AdminRoleId = A78UserMemRoleRoleId;
                     if (true) break;
                  }
                  pr_default.close(7);
               }
               // With no main role and no membership the id stays 0, and no role is touched.
               if ( ! ( AV31AdminRoleId == 0 ) )
               {
                  /* Using cursor P00AJ10 */
                  pr_default.execute(8, new Object[] {AV12CacheRepository.gxTpr_Id, AV31AdminRoleId});
                  while ( (pr_default.getStatus(8) != 101) )
                  {
                     A2RoleId = P00AJ10_A2RoleId[0];
                     A1RepId = P00AJ10_A1RepId[0];
                     A3RoleExtId = P00AJ10_A3RoleExtId[0];
                     n3RoleExtId = P00AJ10_n3RoleExtId[0];
                     // A blank external id on the role is replaced with AV38ExternalId. A
                     // non-blank one is written back unchanged by statement 9, which runs in
                     // either case.
                     if ( String.IsNullOrEmpty(StringUtil.RTrim( A3RoleExtId)) )
                     {
                        A3RoleExtId = AV38ExternalId;
                        n3RoleExtId = false ;
                     }
                     /* Using cursor P00AJ11 */
                     pr_default.execute(9, new Object[] {n3RoleExtId, A3RoleExtId, A1RepId, A2RoleId});
                     pr_default.close(9);
                     dsDefault.SmartCacheProvider.SetUpdated("Role") ;
                     if (true) break;
                  }
                  pr_default.close(8);
               }
            }
         }

         /// <summary>
         /// Reads the user's main role id for the repository into AV30UserRepMainRoleId, using the
         /// first row found, and leaves 0 when the user has no row there.
         /// </summary>
         protected void S161( )
         {
            /* 'READUSERMAINROLE' Routine */
            AV53GXLvl225 = 0;
            /* Using cursor P00AJ12 */
            pr_default.execute(10, new Object[] {AV29User.gxTpr_Guid, AV12CacheRepository.gxTpr_Id});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A1RepId = P00AJ12_A1RepId[0];
               A286UserGUID = P00AJ12_A286UserGUID[0];
               A503UserRepMainRoleId = P00AJ12_A503UserRepMainRoleId[0];
               n503UserRepMainRoleId = P00AJ12_n503UserRepMainRoleId[0];
               AV53GXLvl225 = 1;
               AV30UserRepMainRoleId = A503UserRepMainRoleId;
               if (true) break;
            }
            pr_default.close(10);
            if ( AV53GXLvl225 == 0 )
            {
               AV30UserRepMainRoleId = 0;
            }
         }

         /// <summary>
         /// For every row cursor 11 returns, it passes that row's repository id and application id
         /// to S179. Unlike the other loops, this one advances with readNext instead of stopping at
         /// the first row.
         /// </summary>
         protected void S121( )
         {
            /* 'CREATEWIDGETINSTANCES' Routine */
            /* Using cursor P00AJ13 */
            pr_default.execute(11);
            while ( (pr_default.getStatus(11) != 101) )
            {
               A897AppType = P00AJ13_A897AppType[0];
               A1RepId = P00AJ13_A1RepId[0];
               A131AppId = P00AJ13_A131AppId[0];
               AV44RepId = A1RepId;
               AV43AppId = A131AppId;
               /* Execute user subroutine: 'DEFAULTENVIRONMENTEXISTS' */
               S179 ();
               // On a stop request the open cursor is closed and the flag is kept set so the
               // caller also stops.
               if ( returnInSub )
               {
                  pr_default.close(11);
                  returnInSub = true;
                  if (true) return;
               }
               // Moves to the next row; without this call the status would never reach 101 and the
               // loop would not end.
               pr_default.readNext(11);
            }
            pr_default.close(11);
         }

         /// <summary>
         /// Ensures the application in AV44RepId and AV43AppId has a default environment. The first
         /// existing environment is written back, and it is filled with defaults if both its name
         /// and virtual directory are blank. When no environment exists, environment 1 is inserted
         /// along with its numbering row.
         /// </summary>
         protected void S179( )
         {
            /* 'DEFAULTENVIRONMENTEXISTS' Routine */
            AV55GXLvl247 = 0;
            /* Using cursor P00AJ14 */
            pr_default.execute(12, new Object[] {AV44RepId, AV43AppId});
            while ( (pr_default.getStatus(12) != 101) )
            {
               A576AppEnvId = P00AJ14_A576AppEnvId[0];
               A131AppId = P00AJ14_A131AppId[0];
               A1RepId = P00AJ14_A1RepId[0];
               A580AppEnvSrvVirDir = P00AJ14_A580AppEnvSrvVirDir[0];
               n580AppEnvSrvVirDir = P00AJ14_n580AppEnvSrvVirDir[0];
               A715AppEnvName = P00AJ14_A715AppEnvName[0];
               n715AppEnvName = P00AJ14_n715AppEnvName[0];
               A581AppEnvSrvHttps = P00AJ14_A581AppEnvSrvHttps[0];
               A578AppEnvSrvHost = P00AJ14_A578AppEnvSrvHost[0];
               A579AppEnvSrvPort = P00AJ14_A579AppEnvSrvPort[0];
               n579AppEnvSrvPort = P00AJ14_n579AppEnvSrvPort[0];
               A582AppEnvSrvPgmPac = P00AJ14_A582AppEnvSrvPgmPac[0];
               n582AppEnvSrvPgmPac = P00AJ14_n582AppEnvSrvPgmPac[0];
               A583AppEnvSrvPgmExt = P00AJ14_A583AppEnvSrvPgmExt[0];
               n583AppEnvSrvPgmExt = P00AJ14_n583AppEnvSrvPgmExt[0];
               A584AppEnvOrder = P00AJ14_A584AppEnvOrder[0];
               A625AppEnvUpdUser = P00AJ14_A625AppEnvUpdUser[0];
               n625AppEnvUpdUser = P00AJ14_n625AppEnvUpdUser[0];
               A624AppEnvUpdDate = P00AJ14_A624AppEnvUpdDate[0];
               n624AppEnvUpdDate = P00AJ14_n624AppEnvUpdDate[0];
               AV55GXLvl247 = 1;
               // Only a row whose name and virtual directory are both blank after trimming is
               // overwritten. Any other row is written back by statement 13 with the values just
               // read.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A715AppEnvName)) && String.IsNullOrEmpty(StringUtil.RTrim( A580AppEnvSrvVirDir)) )
               {
                  A715AppEnvName = "Default";
                  n715AppEnvName = false ;
                  // These values come from the most recent gamparseurl call and from S131, so the
                  // request's URL, package and extension end up in the default environment.
                  A581AppEnvSrvHttps = AV21SecureProtocol;
                  A578AppEnvSrvHost = AV15Host;
                  A579AppEnvSrvPort = AV18Port;
                  n579AppEnvSrvPort = false ;
                  A580AppEnvSrvVirDir = AV23VirtualDirectory;
                  n580AppEnvSrvVirDir = false ;
                  A582AppEnvSrvPgmPac = AV36AppEnvSrvPgmPac;
                  n582AppEnvSrvPgmPac = false ;
                  A583AppEnvSrvPgmExt = AV35AppEnvSrvPgmExt;
                  n583AppEnvSrvPgmExt = false ;
                  A584AppEnvOrder = 1;
                  A625AppEnvUpdUser = AV39UserGUIDLoged;
                  n625AppEnvUpdUser = false ;
                  A624AppEnvUpdDate = AV27Now;
                  n624AppEnvUpdDate = false ;
               }
               /* Using cursor P00AJ15 */
               pr_default.execute(13, new Object[] {n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, n715AppEnvName, A715AppEnvName, A581AppEnvSrvHttps, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n625AppEnvUpdUser, A625AppEnvUpdUser, n624AppEnvUpdDate, A624AppEnvUpdDate, A1RepId, A131AppId, A576AppEnvId});
               pr_default.close(13);
               dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment") ;
               if (true) break;
            }
            pr_default.close(12);
            // Cursor 12 found no environment for this application, so one is created.
            if ( AV55GXLvl247 == 0 )
            {
               // The id is 1 because the application has no environment yet.
               A576AppEnvId = 1;
               GXt_char1 = A577AppEnvGUID;
               // The value preset from A577AppEnvGUID is replaced by the out parameter with a
               // newly generated GUID.
               new Jalnora.Security.API.gamgenerateguid(context ).execute( out  GXt_char1) ;
               A577AppEnvGUID = GXt_char1;
               A715AppEnvName = "Default";
               n715AppEnvName = false ;
               A581AppEnvSrvHttps = AV21SecureProtocol;
               A578AppEnvSrvHost = AV15Host;
               A579AppEnvSrvPort = AV18Port;
               n579AppEnvSrvPort = false ;
               A580AppEnvSrvVirDir = AV23VirtualDirectory;
               n580AppEnvSrvVirDir = false ;
               A582AppEnvSrvPgmPac = AV36AppEnvSrvPgmPac;
               n582AppEnvSrvPgmPac = false ;
               A583AppEnvSrvPgmExt = AV35AppEnvSrvPgmExt;
               n583AppEnvSrvPgmExt = false ;
               A584AppEnvOrder = 1;
               // A new row gets both creation and update stamps, all set to the logged-in user and
               // the run timestamp.
               A623AppEnvCreUser = AV39UserGUIDLoged;
               n623AppEnvCreUser = false ;
               A622AppEnvCreDate = AV27Now;
               n622AppEnvCreDate = false ;
               A625AppEnvUpdUser = AV39UserGUIDLoged;
               n625AppEnvUpdUser = false ;
               A624AppEnvUpdDate = AV27Now;
               n624AppEnvUpdDate = false ;
               /* Using cursor P00AJ16 */
               pr_default.execute(14, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
               pr_default.close(14);
               dsDefault.SmartCacheProvider.SetUpdated("AppEnvironment") ;
               // A status of 1 from statement 14 sets Gx_err to 1 with the GXM_noupdate message;
               // any other status clears both.
               if ( (pr_default.getStatus(14) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Records 1 as the last number for "AppEnv", which matches the environment id 1
               // just inserted. The date keeps only the day of the run timestamp, so 14:30 on a
               // day becomes 00:00 of that day.
               A677AppNumId = "AppEnv";
               A678AppNumLast = 1;
               A679AppNumDate = DateTimeUtil.ResetTime( AV27Now ) ;
               /* Using cursor P00AJ17 */
               pr_default.execute(15, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("ApplicationNum") ;
               // Same status handling as for the environment insert, applied to the numbering row.
               if ( (pr_default.getStatus(15) == 1) )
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

         /// <summary>
         /// Runs on every exit from executePrivate. Connections are closed only by a standalone
         /// instance, so a caller sharing the context keeps them open.
         /// </summary>
         public override void cleanup( )
         {
            CloseOpenCursors();
            if ( IsMain )
            {
               context.CloseConnections() ;
            }
            exitApplication();
         }

         protected void CloseOpenCursors( )
         {
         }

         /// <summary>
         /// Allocates every object the run writes into and gives each string and date field a
         /// starting value. It then binds the row buffers to the statements, and it must run before
         /// executePrivate.
         /// </summary>
         public override void initialize( )
         {
            AV12CacheRepository = new SdtCacheRepository(context);
            AV29User = new SdtUserSDT(context);
            AV39UserGUIDLoged = "";
            AV38ExternalId = "";
            A3RoleExtId = "";
            AV13Error = new SdtErrorSDT(context);
            // Stays at DateTime.MinValue until executePrivate reads the clock, which happens only
            // after the GUID check passes.
            AV27Now = (DateTime)(DateTime.MinValue);
            scmdbuf = "";
            P00AJ3_A311AppGUID = new string[] {""} ;
            P00AJ3_A1RepId = new int[1] ;
            P00AJ3_A131AppId = new long[1] ;
            P00AJ3_A641AppCurEnvId = new long[1] ;
            P00AJ3_n641AppCurEnvId = new bool[] {false} ;
            P00AJ3_A403AppUpdUser = new string[] {""} ;
            P00AJ3_n403AppUpdUser = new bool[] {false} ;
            P00AJ3_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
            P00AJ3_n402AppUpdDate = new bool[] {false} ;
            P00AJ3_A867AppCliId = new string[] {""} ;
            P00AJ3_n867AppCliId = new bool[] {false} ;
            P00AJ3_A868AppCliSecret = new string[] {""} ;
            P00AJ3_n868AppCliSecret = new bool[] {false} ;
            P00AJ3_A913AppCliEncKey = new string[] {""} ;
            A311AppGUID = "";
            A403AppUpdUser = "";
            A402AppUpdDate = (DateTime)(DateTime.MinValue);
            A867AppCliId = "";
            A868AppCliSecret = "";
            A913AppCliEncKey = "";
            AV9Application = new SdtApplicationSDT(context);
            AV40GAMApplicationInsertParSDT = new SdtGAMApplicationInsertParSDT(context);
            P00AJ5_A577AppEnvGUID = new string[] {""} ;
            P00AJ5_A131AppId = new long[1] ;
            P00AJ5_A1RepId = new int[1] ;
            P00AJ5_A576AppEnvId = new long[1] ;
            P00AJ5_A715AppEnvName = new string[] {""} ;
            P00AJ5_n715AppEnvName = new bool[] {false} ;
            P00AJ5_A578AppEnvSrvHost = new string[] {""} ;
            P00AJ5_A579AppEnvSrvPort = new int[1] ;
            P00AJ5_n579AppEnvSrvPort = new bool[] {false} ;
            P00AJ5_A580AppEnvSrvVirDir = new string[] {""} ;
            P00AJ5_n580AppEnvSrvVirDir = new bool[] {false} ;
            P00AJ5_A581AppEnvSrvHttps = new bool[] {false} ;
            P00AJ5_A582AppEnvSrvPgmPac = new string[] {""} ;
            P00AJ5_n582AppEnvSrvPgmPac = new bool[] {false} ;
            P00AJ5_A583AppEnvSrvPgmExt = new string[] {""} ;
            P00AJ5_n583AppEnvSrvPgmExt = new bool[] {false} ;
            A577AppEnvGUID = "";
            A715AppEnvName = "";
            A578AppEnvSrvHost = "";
            A580AppEnvSrvVirDir = "";
            A582AppEnvSrvPgmPac = "";
            A583AppEnvSrvPgmExt = "";
            AV15Host = "";
            AV23VirtualDirectory = "";
            GXt_dtime3 = (DateTime)(DateTime.MinValue);
            AV36AppEnvSrvPgmPac = "";
            AV35AppEnvSrvPgmExt = "";
            P00AJ8_A897AppType = new short[1] ;
            P00AJ8_A311AppGUID = new string[] {""} ;
            P00AJ8_A1RepId = new int[1] ;
            P00AJ8_A748AppIsBaseApplication = new bool[] {false} ;
            P00AJ8_A131AppId = new long[1] ;
            P00AJ9_A1RepId = new int[1] ;
            P00AJ9_A286UserGUID = new string[] {""} ;
            P00AJ9_A78UserMemRoleRoleId = new long[1] ;
            A286UserGUID = "";
            P00AJ10_A2RoleId = new long[1] ;
            P00AJ10_A1RepId = new int[1] ;
            P00AJ10_A3RoleExtId = new string[] {""} ;
            P00AJ10_n3RoleExtId = new bool[] {false} ;
            P00AJ12_A1RepId = new int[1] ;
            P00AJ12_A286UserGUID = new string[] {""} ;
            P00AJ12_A503UserRepMainRoleId = new long[1] ;
            P00AJ12_n503UserRepMainRoleId = new bool[] {false} ;
            P00AJ13_A897AppType = new short[1] ;
            P00AJ13_A1RepId = new int[1] ;
            P00AJ13_A131AppId = new long[1] ;
            P00AJ14_A576AppEnvId = new long[1] ;
            P00AJ14_A131AppId = new long[1] ;
            P00AJ14_A1RepId = new int[1] ;
            P00AJ14_A580AppEnvSrvVirDir = new string[] {""} ;
            P00AJ14_n580AppEnvSrvVirDir = new bool[] {false} ;
            P00AJ14_A715AppEnvName = new string[] {""} ;
            P00AJ14_n715AppEnvName = new bool[] {false} ;
            P00AJ14_A581AppEnvSrvHttps = new bool[] {false} ;
            P00AJ14_A578AppEnvSrvHost = new string[] {""} ;
            P00AJ14_A579AppEnvSrvPort = new int[1] ;
            P00AJ14_n579AppEnvSrvPort = new bool[] {false} ;
            P00AJ14_A582AppEnvSrvPgmPac = new string[] {""} ;
            P00AJ14_n582AppEnvSrvPgmPac = new bool[] {false} ;
            P00AJ14_A583AppEnvSrvPgmExt = new string[] {""} ;
            P00AJ14_n583AppEnvSrvPgmExt = new bool[] {false} ;
            P00AJ14_A584AppEnvOrder = new int[1] ;
            P00AJ14_A625AppEnvUpdUser = new string[] {""} ;
            P00AJ14_n625AppEnvUpdUser = new bool[] {false} ;
            P00AJ14_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
            P00AJ14_n624AppEnvUpdDate = new bool[] {false} ;
            A625AppEnvUpdUser = "";
            A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
            GXt_char1 = "";
            A623AppEnvCreUser = "";
            A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
            Gx_emsg = "";
            A677AppNumId = "";
            A679AppNumDate = (DateTime)(DateTime.MinValue);
            // pr_gam is bound to its helper with an empty statement list.
            pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new gam_gxdevenv_applicationwebregister__gam(),
               new Object[][] {
               }
            );
            // Position i of this array holds the buffers for pr_default.execute(i). For example,
            // position 1 holds the P00AJ3 buffers that cursor 1 fills. Statements that return no
            // rows get an empty array, so the order must match the statement numbers.
            pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new gam_gxdevenv_applicationwebregister__default(),
               new Object[][] {
                  new Object[] {
                  }
                  , new Object[] {
                  P00AJ3_A311AppGUID, P00AJ3_A1RepId, P00AJ3_A131AppId, P00AJ3_A641AppCurEnvId, P00AJ3_n641AppCurEnvId, P00AJ3_A403AppUpdUser, P00AJ3_n403AppUpdUser, P00AJ3_A402AppUpdDate, P00AJ3_n402AppUpdDate, P00AJ3_A867AppCliId,
                  P00AJ3_n867AppCliId, P00AJ3_A868AppCliSecret, P00AJ3_n868AppCliSecret, P00AJ3_A913AppCliEncKey
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00AJ5_A577AppEnvGUID, P00AJ5_A131AppId, P00AJ5_A1RepId, P00AJ5_A576AppEnvId, P00AJ5_A715AppEnvName, P00AJ5_n715AppEnvName, P00AJ5_A578AppEnvSrvHost, P00AJ5_A579AppEnvSrvPort, P00AJ5_n579AppEnvSrvPort, P00AJ5_A580AppEnvSrvVirDir,
                  P00AJ5_n580AppEnvSrvVirDir, P00AJ5_A581AppEnvSrvHttps, P00AJ5_A582AppEnvSrvPgmPac, P00AJ5_n582AppEnvSrvPgmPac, P00AJ5_A583AppEnvSrvPgmExt, P00AJ5_n583AppEnvSrvPgmExt
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00AJ8_A897AppType, P00AJ8_A311AppGUID, P00AJ8_A1RepId, P00AJ8_A748AppIsBaseApplication, P00AJ8_A131AppId
                  }
                  , new Object[] {
                  P00AJ9_A1RepId, P00AJ9_A286UserGUID, P00AJ9_A78UserMemRoleRoleId
                  }
                  , new Object[] {
                  P00AJ10_A2RoleId, P00AJ10_A1RepId, P00AJ10_A3RoleExtId, P00AJ10_n3RoleExtId
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  P00AJ12_A1RepId, P00AJ12_A286UserGUID, P00AJ12_A503UserRepMainRoleId, P00AJ12_n503UserRepMainRoleId
                  }
                  , new Object[] {
                  P00AJ13_A897AppType, P00AJ13_A1RepId, P00AJ13_A131AppId
                  }
                  , new Object[] {
                  P00AJ14_A576AppEnvId, P00AJ14_A131AppId, P00AJ14_A1RepId, P00AJ14_A580AppEnvSrvVirDir, P00AJ14_n580AppEnvSrvVirDir, P00AJ14_A715AppEnvName, P00AJ14_n715AppEnvName, P00AJ14_A581AppEnvSrvHttps, P00AJ14_A578AppEnvSrvHost, P00AJ14_A579AppEnvSrvPort,
                  P00AJ14_n579AppEnvSrvPort, P00AJ14_A582AppEnvSrvPgmPac, P00AJ14_n582AppEnvSrvPgmPac, P00AJ14_A583AppEnvSrvPgmExt, P00AJ14_n583AppEnvSrvPgmExt, P00AJ14_A584AppEnvOrder, P00AJ14_A625AppEnvUpdUser, P00AJ14_n625AppEnvUpdUser, P00AJ14_A624AppEnvUpdDate, P00AJ14_n624AppEnvUpdDate
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
                  , new Object[] {
                  }
               }
            );
            /* GeneXus formulas. */
            context.Gx_err = 0;
         }

         /// <summary>
         /// These short flags each start at 0 and are set to 1 once their lookup returns a row,
         /// which is how "not found" is detected after the loop.
         /// </summary>
         private short AV48GXLvl28 ;
         private short AV49GXLvl85 ;
         private short AV50GXLvl168 ;
         private short A897AppType ;
         private short AV53GXLvl225 ;
         private short AV55GXLvl247 ;
         private int A1RepId ;
         private int A579AppEnvSrvPort ;
         private int AV18Port ;
         private int AV44RepId ;
         private int A584AppEnvOrder ;
         private int GX_INS105 ;
         private int GX_INS123 ;
         private long A131AppId ;
         private long A641AppCurEnvId ;
         private long A576AppEnvId ;
         private long AV25AppEnvId ;
         private long GXt_int2 ;
         private long AV11AppParAppId ;
         private long AV31AdminRoleId ;
         private long AV30UserRepMainRoleId ;
         private long A78UserMemRoleRoleId ;
         private long A2RoleId ;
         private long A503UserRepMainRoleId ;
         private long AV43AppId ;
         private long A678AppNumLast ;
         private string AV39UserGUIDLoged ;
         private string scmdbuf ;
         /// <summary>
         /// Single timestamp shared by all rows written in one run.
         /// </summary>
         private DateTime AV27Now ;
         private DateTime A402AppUpdDate ;
         private DateTime GXt_dtime3 ;
         private DateTime A624AppEnvUpdDate ;
         private DateTime A622AppEnvCreDate ;
         private DateTime A679AppNumDate ;
         /// <summary>
         /// Decides between commit and rollback at the end of executePrivate.
         /// </summary>
         private bool AV16isOK ;
         private bool n3RoleExtId ;
         /// <summary>
         /// Set by a subroutine to ask its caller to stop; every caller checks it right after the
         /// call and returns.
         /// </summary>
         private bool returnInSub ;
         private bool n641AppCurEnvId ;
         private bool n403AppUpdUser ;
         private bool n402AppUpdDate ;
         private bool n867AppCliId ;
         private bool n868AppCliSecret ;
         private bool n715AppEnvName ;
         private bool n579AppEnvSrvPort ;
         private bool n580AppEnvSrvVirDir ;
         private bool A581AppEnvSrvHttps ;
         private bool n582AppEnvSrvPgmPac ;
         private bool n583AppEnvSrvPgmExt ;
         /// <summary>
         /// AV21SecureProtocol, AV15Host, AV18Port and AV23VirtualDirectory are filled by
         /// gamparseurl in S131 or S111 and read again by S179.
         /// </summary>
         private bool AV21SecureProtocol ;
         private bool AV41isJava ;
         private bool A748AppIsBaseApplication ;
         private bool n503UserRepMainRoleId ;
         private bool n625AppEnvUpdUser ;
         private bool n624AppEnvUpdDate ;
         private bool n623AppEnvCreUser ;
         private bool n622AppEnvCreDate ;
         private string AV38ExternalId ;
         private string A3RoleExtId ;
         private string A403AppUpdUser ;
         private string A625AppEnvUpdUser ;
         private string A623AppEnvCreUser ;
         private string A311AppGUID ;
         private string A867AppCliId ;
         private string A868AppCliSecret ;
         private string A913AppCliEncKey ;
         private string A577AppEnvGUID ;
         private string A715AppEnvName ;
         private string A578AppEnvSrvHost ;
         private string A580AppEnvSrvVirDir ;
         private string A582AppEnvSrvPgmPac ;
         private string A583AppEnvSrvPgmExt ;
         private string AV15Host ;
         private string AV23VirtualDirectory ;
         private string AV36AppEnvSrvPgmPac ;
         private string AV35AppEnvSrvPgmExt ;
         private string A286UserGUID ;
         /// <summary>
         /// Scratch target for out parameters that return strings: tokens and GUIDs.
         /// </summary>
         private string GXt_char1 ;
         private string Gx_emsg ;
         private string A677AppNumId ;
         private IGxDataStore dsGAM ;
         private IGxDataStore dsDefault ;
         private SdtApplicationCreateSDT aP1_ApplicationCreate ;
         /// <summary>
         /// Runs every numbered statement on the "Default" store and is the provider passed to
         /// commit and rollback.
         /// </summary>
         private IDataStoreProvider pr_default ;
         private string[] P00AJ3_A311AppGUID ;
         private int[] P00AJ3_A1RepId ;
         private long[] P00AJ3_A131AppId ;
         private long[] P00AJ3_A641AppCurEnvId ;
         private bool[] P00AJ3_n641AppCurEnvId ;
         private string[] P00AJ3_A403AppUpdUser ;
         private bool[] P00AJ3_n403AppUpdUser ;
         private DateTime[] P00AJ3_A402AppUpdDate ;
         private bool[] P00AJ3_n402AppUpdDate ;
         private string[] P00AJ3_A867AppCliId ;
         private bool[] P00AJ3_n867AppCliId ;
         private string[] P00AJ3_A868AppCliSecret ;
         private bool[] P00AJ3_n868AppCliSecret ;
         private string[] P00AJ3_A913AppCliEncKey ;
         private string[] P00AJ5_A577AppEnvGUID ;
         private long[] P00AJ5_A131AppId ;
         private int[] P00AJ5_A1RepId ;
         private long[] P00AJ5_A576AppEnvId ;
         private string[] P00AJ5_A715AppEnvName ;
         private bool[] P00AJ5_n715AppEnvName ;
         private string[] P00AJ5_A578AppEnvSrvHost ;
         private int[] P00AJ5_A579AppEnvSrvPort ;
         private bool[] P00AJ5_n579AppEnvSrvPort ;
         private string[] P00AJ5_A580AppEnvSrvVirDir ;
         private bool[] P00AJ5_n580AppEnvSrvVirDir ;
         private bool[] P00AJ5_A581AppEnvSrvHttps ;
         private string[] P00AJ5_A582AppEnvSrvPgmPac ;
         private bool[] P00AJ5_n582AppEnvSrvPgmPac ;
         private string[] P00AJ5_A583AppEnvSrvPgmExt ;
         private bool[] P00AJ5_n583AppEnvSrvPgmExt ;
         private short[] P00AJ8_A897AppType ;
         private string[] P00AJ8_A311AppGUID ;
         private int[] P00AJ8_A1RepId ;
         private bool[] P00AJ8_A748AppIsBaseApplication ;
         private long[] P00AJ8_A131AppId ;
         private int[] P00AJ9_A1RepId ;
         private string[] P00AJ9_A286UserGUID ;
         private long[] P00AJ9_A78UserMemRoleRoleId ;
         private long[] P00AJ10_A2RoleId ;
         private int[] P00AJ10_A1RepId ;
         private string[] P00AJ10_A3RoleExtId ;
         private bool[] P00AJ10_n3RoleExtId ;
         private int[] P00AJ12_A1RepId ;
         private string[] P00AJ12_A286UserGUID ;
         private long[] P00AJ12_A503UserRepMainRoleId ;
         private bool[] P00AJ12_n503UserRepMainRoleId ;
         private short[] P00AJ13_A897AppType ;
         private int[] P00AJ13_A1RepId ;
         private long[] P00AJ13_A131AppId ;
         private long[] P00AJ14_A576AppEnvId ;
         private long[] P00AJ14_A131AppId ;
         private int[] P00AJ14_A1RepId ;
         private string[] P00AJ14_A580AppEnvSrvVirDir ;
         private bool[] P00AJ14_n580AppEnvSrvVirDir ;
         private string[] P00AJ14_A715AppEnvName ;
         private bool[] P00AJ14_n715AppEnvName ;
         private bool[] P00AJ14_A581AppEnvSrvHttps ;
         private string[] P00AJ14_A578AppEnvSrvHost ;
         private int[] P00AJ14_A579AppEnvSrvPort ;
         private bool[] P00AJ14_n579AppEnvSrvPort ;
         private string[] P00AJ14_A582AppEnvSrvPgmPac ;
         private bool[] P00AJ14_n582AppEnvSrvPgmPac ;
         private string[] P00AJ14_A583AppEnvSrvPgmExt ;
         private bool[] P00AJ14_n583AppEnvSrvPgmExt ;
         private int[] P00AJ14_A584AppEnvOrder ;
         private string[] P00AJ14_A625AppEnvUpdUser ;
         private bool[] P00AJ14_n625AppEnvUpdUser ;
         private DateTime[] P00AJ14_A624AppEnvUpdDate ;
         private bool[] P00AJ14_n624AppEnvUpdDate ;
         private bool aP2_isOK ;
         private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
         private IDataStoreProvider pr_gam ;
         /// <summary>
         /// Collects errors for the caller and may be replaced by the collection returned from
         /// validation or from the insert.
         /// </summary>
         private GXBaseCollection<SdtErrorSDT> AV14Errors ;
         private SdtApplicationSDT AV9Application ;
         /// <summary>
         /// Request object shared with the caller; the run writes ids, credentials and the
         /// environment GUID back into it.
         /// </summary>
         private SdtApplicationCreateSDT AV37ApplicationCreate ;
         private SdtCacheRepository AV12CacheRepository ;
         private SdtErrorSDT AV13Error ;
         private SdtGAMGX_IDE_Connection AV28GAMGX_IDE_Connection ;
         private SdtUserSDT AV29User ;
         private SdtGAMApplicationInsertParSDT AV40GAMApplicationInsertParSDT ;
   }
}
