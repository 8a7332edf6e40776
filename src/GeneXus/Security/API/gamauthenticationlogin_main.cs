/*
 * Checks a user name and password against the GAM repository tables and returns the matching user,
 * the authentication type and the security policy id for one repository. execute stores the inputs
 * in fields, initialize creates the outputs and the cursor provider, and executePrivate then reads
 * in turn the repository, its authentication type, the user row and the user's repository link.
 * Each read goes through a cursor of gamauthenticationlogin__default, which writes into
 * one-element arrays whose values are copied into A-prefixed fields. An unknown user, a wrong
 * password, an inactive or deleted user or a missing link adds one error and returns early;
 * otherwise S133 and S141 run. Any error present at the end empties the returned user.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
   /* The part of gamauthenticationlogin that src/trn/gamauthenticationlogin.cs does not hold (its cleanup and
      subroutines S133..S241 stand there): fields, constructors, execute, executePrivate, initialize and the
      helper with its cursors. */
   public partial class gamauthenticationlogin : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it creates a new context, loads its data stores
      /// and marks itself with IsMain set to true.
      /// </summary>
      public gamauthenticationlogin( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used from another procedure: it shares the caller's context, does not load data stores and
      /// sets IsMain to false.
      /// </summary>
      public gamauthenticationlogin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The login parameters come in and go back by reference through aP2; every other output is
      /// an out parameter set from its field after executePrivate.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_ConnectionName ,
                           ref SdtGAMAuthenticationLoginParSDT aP2_GAMAuthenticationLoginPar ,
                           out SdtCacheRepository_Authentication aP3_AuthenticationType ,
                           out SdtCacheRepository_Authentication aP4_AuthenticationType2FA ,
                           out SdtUserSDT aP5_User ,
                           out SdtSecurityPolicySDT aP6_SecurityPolicy ,
                           out string aP7_RedirURL ,
                           out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
                           out SdtGAMAuthenticationUserExecuteEventsSDT aP9_GAMAuthenticationUserExecuteEventsSDT ,
                           out GXBaseCollection<SdtErrorSDT> aP10_Errors )
      {
         this.AV14CacheRepository = aP0_CacheRepository;
         this.AV16ConnectionName = aP1_ConnectionName;
         this.AV100GAMAuthenticationLoginPar = aP2_GAMAuthenticationLoginPar;
         // initialize, called below, allocates new objects for these same output fields, so the
         // out parameters receive the objects made there.
         this.AV11AuthenticationType = new SdtCacheRepository_Authentication(context) ;
         this.AV12AuthenticationType2FA = new SdtCacheRepository_Authentication(context) ;
         this.AV60User = new SdtUserSDT(context) ;
         this.AV54SecurityPolicy = new SdtSecurityPolicySDT(context) ;
         this.AV50RedirURL = "" ;
         this.AV170GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context) ;
         this.AV190GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context) ;
         this.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize has to run before executePrivate because it builds pr_default and the buffer
         // arrays that every query reads through.
         initialize();
         executePrivate();
         aP2_GAMAuthenticationLoginPar=this.AV100GAMAuthenticationLoginPar;
         aP3_AuthenticationType=this.AV11AuthenticationType;
         aP4_AuthenticationType2FA=this.AV12AuthenticationType2FA;
         aP5_User=this.AV60User;
         aP6_SecurityPolicy=this.AV54SecurityPolicy;
         aP7_RedirURL=this.AV50RedirURL;
         aP8_GAMExternalAuthenticationOutput=this.AV170GAMExternalAuthenticationOutput;
         aP9_GAMAuthenticationUserExecuteEventsSDT=this.AV190GAMAuthenticationUserExecuteEventsSDT;
         aP10_Errors=this.AV22Errors;
      }

      void executePrivate( )
      {
         // Tracing is on for any Enabletracing value above zero; this message marks the start of
         // the login.
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMAuthenticationLogin ++++++");
         }
         // The four inputs are read once from the parameter object; AV92UserAutTypeName may still
         // be replaced below by the repository default.
         AV177SessionType = AV100GAMAuthenticationLoginPar.gxTpr_Sessiontype;
         AV93UserName = AV100GAMAuthenticationLoginPar.gxTpr_Username;
         AV94UserPassword = AV100GAMAuthenticationLoginPar.gxTpr_Userpassword;
         AV92UserAutTypeName = AV100GAMAuthenticationLoginPar.gxTpr_Userauthtypename;
         // Set to false before S211; the user lookup below runs only if it is still false
         // afterwards.
         AV178UserExist = false;
         /* Execute user subroutine: 'DETECTLOGINDEVICEANDAUTOREGISTER' */
         S211 ();
         /* Using cursor P00762 */
         pr_default.execute(0, new Object[] {AV14CacheRepository.gxTpr_Id});
         // The body runs at most once, because P00762 selects TOP 1 by RepId and the break leaves
         // after the first row. If no repository row exists, AV96RepNameSpace keeps its initial
         // value and the user lookup matches on that.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1RepId = P00762_A1RepId[0];
            A438RepNameSpace = P00762_A438RepNameSpace[0];
            A202RepDefAutTypeName = P00762_A202RepDefAutTypeName[0];
            AV96RepNameSpace = A438RepNameSpace;
            // A blank name (empty, or only trailing spaces that RTrim removes) falls back to the
            // repository's default type, while a given name such as 'local' is kept.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV92UserAutTypeName)) )
            {
               AV92UserAutTypeName = A202RepDefAutTypeName;
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // Each cursor is closed after its loop, whether the loop ended by break or found no row.
         pr_default.close(0);
         /* Using cursor P00763 */
         pr_default.execute(1, new Object[] {AV14CacheRepository.gxTpr_Id, AV92UserAutTypeName});
         // Looks up the authentication type by repository and the name chosen above; with no match
         // AV11AuthenticationType keeps the Type of the object created in initialize.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1RepId = P00763_A1RepId[0];
            A344AutTypeName = P00763_A344AutTypeName[0];
            A340AutTypeType = P00763_A340AutTypeType[0];
            AV11AuthenticationType.gxTpr_Type = A340AutTypeType;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(1);
         if ( ! AV178UserExist )
         {
            /* Using cursor P00764 */
            pr_default.execute(2, new Object[] {AV96RepNameSpace, AV92UserAutTypeName, AV93UserName});
            // The user is matched on namespace, authentication type name and user name together,
            // so the same user name under another type or namespace is a different user.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A437UserNameSpace = P00764_A437UserNameSpace[0];
               A358UserAutTypeName = P00764_A358UserAutTypeName[0];
               A40UserName = P00764_A40UserName[0];
               A53UserIsAct = P00764_A53UserIsAct[0];
               A39UserIsDlt = P00764_A39UserIsDlt[0];
               A1102UserPwdEncryption = P00764_A1102UserPwdEncryption[0];
               n1102UserPwdEncryption = P00764_n1102UserPwdEncryption[0];
               A51UserPwd = P00764_A51UserPwd[0];
               A41UserEMail = P00764_A41UserEMail[0];
               A43UserFirstName = P00764_A43UserFirstName[0];
               A44UserLastName = P00764_A44UserLastName[0];
               A286UserGUID = P00764_A286UserGUID[0];
               // An inactive or deleted user gets no password check and leaves AV178UserExist
               // false, which ends in the same error as a wrong password.
               if ( A53UserIsAct && ! A39UserIsDlt )
               {
                  // A blank or NULL stored encryption name falls back to the literal 'sh5' passed
                  // to gamhash; otherwise the stored name is used.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) || n1102UserPwdEncryption )
                  {
                     AV180UserPwdEncryption = "sh5";
                  }
                  else
                  {
                     AV180UserPwdEncryption = A1102UserPwdEncryption;
                  }
                  GXt_char2 = AV181UserPwd;
                  // The hash input is the trimmed GUID followed by the trimmed password, e.g. GUID
                  // 'g1' and password 'pw' give 'g1pw'; GXt_char2 carries the out value into
                  // AV181UserPwd.
                  new gamhash(context ).execute(  AV180UserPwdEncryption,  StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV94UserPassword), out  GXt_char2) ;
                  AV181UserPwd = GXt_char2;
                  // Both the stored and the computed hash are trimmed before the compare, so
                  // padding at either end does not affect the match.
                  if ( StringUtil.StrCmp(StringUtil.Trim( A51UserPwd), StringUtil.Trim( AV181UserPwd)) == 0 )
                  {
                     // On a match the GUID goes into the returned user, and
                     // AV192ValidRequiredDataPar records which of e-mail, first name and last name
                     // are non-blank.
                     AV91UserGUID = A286UserGUID;
                     AV60User.gxTpr_Guid = AV91UserGUID;
                     AV192ValidRequiredDataPar.gxTpr_Hasemail = ! String.IsNullOrEmpty(StringUtil.RTrim( A41UserEMail));
                     AV192ValidRequiredDataPar.gxTpr_Hasfirstname = ! String.IsNullOrEmpty(StringUtil.RTrim( A43UserFirstName));
                     AV192ValidRequiredDataPar.gxTpr_Haslastname = ! String.IsNullOrEmpty(StringUtil.RTrim( A44UserLastName));
                     AV178UserExist = true;
                  }
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
         }
         if ( AV178UserExist )
         {
            // AV195GXLvl96 shows whether P00765 returned a row: it starts at 0 and becomes 1
            // inside the loop.
            AV195GXLvl96 = 0;
            /* Using cursor P00765 */
            pr_default.execute(3, new Object[] {AV60User.gxTpr_Guid, AV14CacheRepository.gxTpr_Id});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A286UserGUID = P00765_A286UserGUID[0];
               A1RepId = P00765_A1RepId[0];
               A60UserRepSecPolId = P00765_A60UserRepSecPolId[0];
               n60UserRepSecPolId = P00765_n60UserRepSecPolId[0];
               AV195GXLvl96 = 1;
               // A NULL or zero policy on the user's repository link means the repository default
               // applies; e.g. NULL gives Defaultsecuritypolicyid, while 7 stays 7.
               if ( n60UserRepSecPolId || (0==A60UserRepSecPolId) )
               {
                  AV151SecurityPolicyId = AV14CacheRepository.gxTpr_Defaultsecuritypolicyid;
               }
               else
               {
                  AV151SecurityPolicyId = A60UserRepSecPolId;
               }
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            // A user with a valid password but no UserRepository row for this repository is
            // treated as unknown.
            if ( AV195GXLvl96 == 0 )
            {
               AV178UserExist = false;
            }
         }
         // Every failure so far ends here with one error, code 11, whose text comes from
         // gxdomaingamerrormessages; the user output is replaced by an empty SdtUserSDT so the
         // GUID set above is not returned.
         if ( ! AV178UserExist )
         {
            if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-User unknown or password incorrect: "+StringUtil.Trim( AV93UserName));
            }
            AV60User = new SdtUserSDT(context);
            AV21Error = new GeneXus.Security.API.SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 11;
            AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
            AV22Errors.Add(AV21Error, 0);
            // cleanup runs before the return, as it does at the normal end of executePrivate.
            cleanup();
            if (true) return;
         }
         // The policy id reaches the output only once the user and the link are confirmed.
         AV54SecurityPolicy.gxTpr_Id = AV151SecurityPolicyId;
         /* Execute user subroutine: 'VALIDREQUIREDDATAREPOSITORY' */
         S133 ();
         /* Execute user subroutine: 'VALIDUSERONCHANGEPASSWORDFLAG' */
         S141 ();
         // Any error in the list after S133 and S141, whichever step added it, clears the returned
         // user, so a GUID is returned only when the list is empty.
         if ( ((System.Collections.Generic.List<GeneXus.Security.API.SdtErrorSDT>)AV22Errors).Count > 0 )
         {
            AV60User = new SdtUserSDT(context);
         }
         cleanup();
      }

      /// <summary>
      /// Sets every field to an empty value and builds pr_default; each buffer array has one
      /// element because getResults writes each column to index 0.
      /// </summary>
      public override void initialize( )
      {
         AV11AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV12AuthenticationType2FA = new SdtCacheRepository_Authentication(context);
         AV60User = new SdtUserSDT(context);
         AV54SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV50RedirURL = "";
         AV170GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context);
         AV190GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context);
         AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV21Error = new GeneXus.Security.API.SdtErrorSDT(context);
         AV53Session = new SdtSessionSDT(context);
         AV111ErrorsSes = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV65UserMemRoleBC = new SdtUserMemRole(context);
         AV192ValidRequiredDataPar = new SdtValidRequiredDataParSDT(context);
         AV93UserName = "";
         AV94UserPassword = "";
         AV92UserAutTypeName = "";
         AV96RepNameSpace = "";
         AV91UserGUID = "";
         AV133RoleExtId = "";
         AV180UserPwdEncryption = "";
         AV181UserPwd = "";
         GXt_char2 = "";
         A438RepNameSpace = "";
         A202RepDefAutTypeName = "";
         A344AutTypeName = "";
         A340AutTypeType = "";
         A437UserNameSpace = "";
         A358UserAutTypeName = "";
         A40UserName = "";
         A1102UserPwdEncryption = "";
         A51UserPwd = "";
         A41UserEMail = "";
         A43UserFirstName = "";
         A44UserLastName = "";
         A286UserGUID = "";
         A3RoleExtId = "";
         // Buffer arrays are named after their cursor; a bool array whose name starts with n holds
         // the NULL flag of the column listed before it.
         P00762_A1RepId = new int[1] ;
         P00762_A438RepNameSpace = new string[] {""} ;
         P00762_A202RepDefAutTypeName = new string[] {""} ;
         P00763_A1RepId = new int[1] ;
         P00763_A344AutTypeName = new string[] {""} ;
         P00763_A340AutTypeType = new string[] {""} ;
         P00764_A437UserNameSpace = new string[] {""} ;
         P00764_A358UserAutTypeName = new string[] {""} ;
         P00764_A40UserName = new string[] {""} ;
         P00764_A53UserIsAct = new bool[] {false} ;
         P00764_A39UserIsDlt = new bool[] {false} ;
         P00764_A1102UserPwdEncryption = new string[] {""} ;
         P00764_n1102UserPwdEncryption = new bool[] {false} ;
         P00764_A51UserPwd = new string[] {""} ;
         P00764_A41UserEMail = new string[] {""} ;
         P00764_A43UserFirstName = new string[] {""} ;
         P00764_A44UserLastName = new string[] {""} ;
         P00764_A286UserGUID = new string[] {""} ;
         P00765_A286UserGUID = new string[] {""} ;
         P00765_A1RepId = new int[1] ;
         P00765_A60UserRepSecPolId = new int[1] ;
         P00765_n60UserRepSecPolId = new bool[] {false} ;
         P007623_A1040UserIsDevice = new bool[] {false} ;
         P007623_A286UserGUID = new string[] {""} ;
         P007624_A3RoleExtId = new string[] {""} ;
         P007624_n3RoleExtId = new bool[] {false} ;
         P007624_A1RepId = new int[1] ;
         P007624_A2RoleId = new long[1] ;
         P007625_A286UserGUID = new string[] {""} ;
         P007625_A1RepId = new int[1] ;
         P007625_A78UserMemRoleRoleId = new long[1] ;
         // The outer array is indexed by cursor number and must line up with getCursors and def:
         // 0-3 for the login reads, nulls for 4-20, 21-23 for the device, role and role-membership
         // reads, and empty arrays for 24-26, which return no columns. Inside each entry the order
         // is the buf order used in getResults; e.g. cursor 2 puts the encryption name at buf[5]
         // and its NULL flag at buf[6].
         pr_default = new DataStoreProvider(context, new GeneXus.Security.API.gamauthenticationlogin__default(),
            new Object[][] {
                new Object[] {
               P00762_A1RepId, P00762_A438RepNameSpace, P00762_A202RepDefAutTypeName
               }
               , new Object[] {
               P00763_A1RepId, P00763_A344AutTypeName, P00763_A340AutTypeType
               }
               , new Object[] {
               P00764_A437UserNameSpace, P00764_A358UserAutTypeName, P00764_A40UserName, P00764_A53UserIsAct, P00764_A39UserIsDlt, P00764_A1102UserPwdEncryption, P00764_n1102UserPwdEncryption, P00764_A51UserPwd, P00764_A41UserEMail, P00764_A43UserFirstName,
               P00764_A44UserLastName, P00764_A286UserGUID
               }
               , new Object[] {
               P00765_A286UserGUID, P00765_A1RepId, P00765_A60UserRepSecPolId, P00765_n60UserRepSecPolId
               }
               , null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null
               , new Object[] {
               P007623_A1040UserIsDevice, P007623_A286UserGUID
               }
               , new Object[] {
               P007624_A3RoleExtId, P007624_n3RoleExtId, P007624_A1RepId, P007624_A2RoleId
               }
               , new Object[] {
               P007625_A286UserGUID, P007625_A1RepId, P007625_A78UserMemRoleRoleId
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

      private short AV177SessionType ;
      private short AV182CountRolesOLD ;
      private short AV195GXLvl96 ;
      private int A1RepId ;
      private int A60UserRepSecPolId ;
      private int AV151SecurityPolicyId ;
      private long A2RoleId ;
      private long A78UserMemRoleRoleId ;
      private long AV18MainRoleId ;
      private string AV16ConnectionName ;
      private string AV50RedirURL ;
      private string AV93UserName ;
      private string AV94UserPassword ;
      private string AV92UserAutTypeName ;
      private string AV96RepNameSpace ;
      private string AV91UserGUID ;
      private string AV133RoleExtId ;
      private string AV180UserPwdEncryption ;
      private string AV181UserPwd ;
      private string GXt_char2 ;
      private string A438RepNameSpace ;
      private string A202RepDefAutTypeName ;
      private string A344AutTypeName ;
      private string A340AutTypeType ;
      private string A437UserNameSpace ;
      private string A358UserAutTypeName ;
      private string A40UserName ;
      private string A1102UserPwdEncryption ;
      private string A51UserPwd ;
      private string A41UserEMail ;
      private string A43UserFirstName ;
      private string A44UserLastName ;
      private string A286UserGUID ;
      private string A3RoleExtId ;
      /// <summary>
      /// Set true by a password match for an active, non-deleted user and set back to false when no
      /// UserRepository row exists; it decides between the error path and S133/S141.
      /// </summary>
      private bool AV178UserExist ;
      private bool AV95HasMainRole ;
      private bool AV97UserDataReqComplete ;
      private bool AV98ValidRequiredData ;
      private bool GXt_boolean1 ;
      private bool A53UserIsAct ;
      private bool A39UserIsDlt ;
      private bool A1040UserIsDevice ;
      /// <summary>
      /// NULL flags filled from wasNull in getResults; n1102UserPwdEncryption sends the hash to the
      /// default algorithm name and n60UserRepSecPolId to the repository default policy.
      /// </summary>
      private bool n1102UserPwdEncryption ;
      private bool n60UserRepSecPolId ;
      private bool n3RoleExtId ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every cursor of gamauthenticationlogin__default by its index; created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P00762_A1RepId ;
      private string[] P00762_A438RepNameSpace ;
      private string[] P00762_A202RepDefAutTypeName ;
      private int[] P00763_A1RepId ;
      private string[] P00763_A344AutTypeName ;
      private string[] P00763_A340AutTypeType ;
      private string[] P00764_A437UserNameSpace ;
      private string[] P00764_A358UserAutTypeName ;
      private string[] P00764_A40UserName ;
      private bool[] P00764_A53UserIsAct ;
      private bool[] P00764_A39UserIsDlt ;
      private string[] P00764_A1102UserPwdEncryption ;
      private bool[] P00764_n1102UserPwdEncryption ;
      private string[] P00764_A51UserPwd ;
      private string[] P00764_A41UserEMail ;
      private string[] P00764_A43UserFirstName ;
      private string[] P00764_A44UserLastName ;
      private string[] P00764_A286UserGUID ;
      private string[] P00765_A286UserGUID ;
      private int[] P00765_A1RepId ;
      private int[] P00765_A60UserRepSecPolId ;
      private bool[] P00765_n60UserRepSecPolId ;
      private bool[] P007623_A1040UserIsDevice ;
      private string[] P007623_A286UserGUID ;
      private string[] P007624_A3RoleExtId ;
      private bool[] P007624_n3RoleExtId ;
      private int[] P007624_A1RepId ;
      private long[] P007624_A2RoleId ;
      private string[] P007625_A286UserGUID ;
      private int[] P007625_A1RepId ;
      private long[] P007625_A78UserMemRoleRoleId ;
      /// <summary>
      /// Shared by all steps; its count at the end decides whether the user is returned.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV22Errors ;
      private GXBaseCollection<SdtErrorSDT> AV111ErrorsSes ;
      private SdtErrorSDT AV21Error ;
      private SdtCacheRepository AV14CacheRepository ;
      private SdtCacheRepository_Authentication AV11AuthenticationType ;
      private SdtCacheRepository_Authentication AV12AuthenticationType2FA ;
      private SdtGAMAuthenticationLoginParSDT AV100GAMAuthenticationLoginPar ;
      private SdtUserSDT AV60User ;
      private SdtSecurityPolicySDT AV54SecurityPolicy ;
      private SdtGAMExternalAuthenticationOutputSDT AV170GAMExternalAuthenticationOutput ;
      private SdtGAMAuthenticationUserExecuteEventsSDT AV190GAMAuthenticationUserExecuteEventsSDT ;
      private SdtSessionSDT AV53Session ;
      private SdtUserMemRole AV65UserMemRoleBC ;
      private SdtValidRequiredDataParSDT AV192ValidRequiredDataPar ;
   }

   /// <summary>
   /// Supplies the SQL, the parameter lists and the row reading for pr_default; one cursor index
   /// selects the entry in getCursors, def and getResults, so all three must be kept in step.
   /// </summary>
   public class gamauthenticationlogin__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds def first, since the cursors are made from it; the select statements get
      /// ForEachCursor and the three write statements, a DELETE and two UPDATEs, get UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         /* Cursors 4..20 (P00766..P007622) belong to the parts of GAMAuthenticationLogin that no file holds
            (external and two-factor authentication, sessions); nothing here executes them. */
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new UpdateCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and reused by every helper instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call fills def; later calls skip this block.
       if ( def == null )
       {
          // Each parameter list names the @ placeholders of its statement with type and size; e.g.
          // P00763 takes the repository id and the type name.
          Object[] prmP00762;
          prmP00762 = new Object[] {
          new ParDef("@AV14CacheRepository__Id",GXType.Int32,9,0)
          };
          Object[] prmP00763;
          prmP00763 = new Object[] {
          new ParDef("@AV14CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV92UserAutTypeName",GXType.NChar,60,0)
          };
          Object[] prmP00764;
          prmP00764 = new Object[] {
          new ParDef("@AV96RepNameSpace",GXType.NChar,60,0) ,
          new ParDef("@AV92UserAutTypeName",GXType.NChar,60,0) ,
          new ParDef("@AV93UserName",GXType.NVarChar,100,60)
          };
          Object[] prmP00765;
          prmP00765 = new Object[] {
          new ParDef("@AV60User__Guid",GXType.NChar,40,0) ,
          new ParDef("@AV14CacheRepository__Id",GXType.Int32,9,0)
          };
          Object[] prmP007623;
          prmP007623 = new Object[] {
          new ParDef("@AV53Session__User__Guid",GXType.NChar,40,0)
          };
          Object[] prmP007624;
          prmP007624 = new Object[] {
          new ParDef("@AV14CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV133RoleExtId",GXType.NVarChar,2048,0)
          };
          Object[] prmP007625;
          prmP007625 = new Object[] {
          new ParDef("@AV60User__Guid",GXType.NChar,40,0) ,
          new ParDef("@AV14CacheRepository__Id",GXType.Int32,9,0)
          };
          Object[] prmP007626;
          prmP007626 = new Object[] {
          new ParDef("@UserGUID",GXType.NChar,40,0) ,
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
          };
          Object[] prmP007627;
          prmP007627 = new Object[] {
          new ParDef("@AV60User__Guid",GXType.NChar,40,0) ,
          new ParDef("@AV14CacheRepository__Id",GXType.Int32,9,0)
          };
          // The policy parameter is nullable so P007628 can write NULL into UserRepSecPolId.
          Object[] prmP007628;
          prmP007628 = new Object[] {
          new ParDef("@UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
          new ParDef("@AV60User__Guid",GXType.NChar,40,0) ,
          new ParDef("@AV14CacheRepository__Id",GXType.Int32,9,0)
          };
          // Position in this array is the cursor index. The four login reads use TOP 1 with
          // NOLOCK; P007625 reads with UPDLOCK and is marked for update; P007626 to P007628 delete
          // a role membership, clear the main role and set the security policy on UserRepository.
          def = new CursorDef[] {
              new CursorDef("P00762", "SELECT TOP 1 [RepId], [RepNameSpace], [RepDefAutTypeName] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @AV14CacheRepository__Id ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00762,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00763", "SELECT TOP 1 [RepId], [AutTypeName], [AutTypeType] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @AV14CacheRepository__Id and [AutTypeName] = @AV92UserAutTypeName ORDER BY [RepId], [AutTypeName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00763,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00764", "SELECT TOP 1 [UserNameSpace], [UserAutTypeName], [UserName], [UserIsAct], [UserIsDlt], [UserPwdEncryption], [UserPwd], [UserEMail], [UserFirstName], [UserLastName], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserNameSpace] = @AV96RepNameSpace and [UserAutTypeName] = @AV92UserAutTypeName and [UserName] = @AV93UserName ORDER BY [UserNameSpace], [UserAutTypeName], [UserName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00764,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00765", "SELECT TOP 1 [UserGUID], [RepId], [UserRepSecPolId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @AV60User__Guid and [RepId] = @AV14CacheRepository__Id ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00765,1, GxCacheFrequency.OFF ,false,true )
             ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null
             ,new CursorDef("P007623", "SELECT TOP 1 [UserIsDevice], [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE ([UserGUID] = @AV53Session__User__Guid) AND ([UserIsDevice] = 1) ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007623,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P007624", "SELECT [RoleExtId], [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE ([RepId] = @AV14CacheRepository__Id) AND ([RoleExtId] = @AV133RoleExtId) ORDER BY [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007624,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P007625", "SELECT [UserGUID], [RepId], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (UPDLOCK) WHERE [UserGUID] = @AV60User__Guid and [RepId] = @AV14CacheRepository__Id ORDER BY [UserGUID], [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007625,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P007626", "DELETE FROM gam.[UserMemRole]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007626)
             ,new CursorDef("P007627", "UPDATE gam.[UserRepository] SET [UserRepMainRoleId]=NULL  WHERE [UserGUID] = @AV60User__Guid and [RepId] = @AV14CacheRepository__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007627)
             ,new CursorDef("P007628", "UPDATE gam.[UserRepository] SET [UserRepSecPolId]=@UserRepSecPolId  WHERE [UserGUID] = @AV60User__Guid and [RepId] = @AV14CacheRepository__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007628)
          };
       }
    }

    /// <summary>
    /// Copies the current row into the buffers of the given cursor: column n goes to buf[n-1][0]
    /// until a NULL flag is inserted, as in case 2, where column 6 fills buf[5], its wasNull fills
    /// buf[6], and each later column shifts by one. Fixed-width columns are read with their length,
    /// e.g. 60 or 40, and varchar ones with getVarchar.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursors that return rows have a case; any other index leaves the buffers unchanged.
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((string[]) buf[2])[0] = rslt.getString(3, 60);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 60);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.getBool(4);
                ((bool[]) buf[4])[0] = rslt.getBool(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 3);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 254);
                ((string[]) buf[8])[0] = rslt.getVarchar(8);
                ((string[]) buf[9])[0] = rslt.getString(9, 60);
                ((string[]) buf[10])[0] = rslt.getString(10, 60);
                ((string[]) buf[11])[0] = rslt.getString(11, 40);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             case 21 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
             case 22 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                return;
             case 23 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

    /// <summary>
    /// Makes the provider run these statements on the data store named GAM, the one the
    /// constructors fetch as dsGAM.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
