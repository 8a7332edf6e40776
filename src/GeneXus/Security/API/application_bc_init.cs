/*
 * Holds the setup and confirm logic of application_bc, which derives from GXHttpHandler and
 * implements IGxSilentTrn: two constructors, the step run after a transaction ends, the confirm
 * chain, and initialize, which gives every working field its default. Most fields come in families
 * that share a name stem, such as A310AppName, Z310AppName and n310AppName. Besides these are
 * one-element BC000Qn buffer arrays, which initialize registers, grouped per entry, with the
 * pr_default provider. CONFIRM_0Q0 runs the 0Q120 checks and then CONFIRM_0Q114, CONFIRM_0Q138 and
 * CONFIRM_0Q123 in that order, stopping at the first nonzero AnyError and putting Gx_mode back
 * afterwards. AfterTrn reports a pending end message and, after an insert, switches to "UPD" with
 * the new key copied into Z1RepId and Z131AppId.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public partial class application_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Stand-alone entry. It builds its own GxContext and loads the data stores into it before
      /// the two GetDataStore lookups, so both lookups run against a context whose stores are
      /// already loaded. It then sets IsMain to true and applies "Modern" as the default theme. The
      /// two lookups pass names that differ only in letter case, and their results go into separate
      /// fields.
      /// </summary>
      public application_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Embedded use. It shares the caller's context instead of creating one, so it calls neither
      /// LoadDataStores nor SetDefaultTheme and relies on whatever the caller's context already
      /// holds for both lookups. IsMain is false here, the opposite of the parameterless
      /// constructor.
      /// </summary>
      public application_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Its body runs only when trnEnded is exactly 1, and it resets trnEnded to 0, so a second
      /// call with no new ending only clears the message text. endTrnMsgTxt is cleared on every
      /// call, whether or not a transaction ended.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // The message is added only if something other than trailing blanks remains. For
            // example, "Saved  " trims to "Saved" and is passed to GX_msglist with endTrnMsgCod,
            // while "   " trims to an empty string and is skipped.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            // standaloneNotModal runs before standaloneModal. Both run after trnEnded is reset and
            // before the insert-mode check below.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // Only after an insert: the keys A1RepId and A131AppId are copied into Z1RepId and
            // Z131AppId, and SetMode switches the mode to "UPD". The instance then holds the keys
            // it has just written rather than staying in insert mode.
            if ( IsIns( )  )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call, so a message text is reported by at most one AfterTrn call
         // unless something sets it again.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Confirms the parent record and then its three child groups, stopping as soon as AnyError
      /// becomes nonzero. IsConfirmed becomes 1 only when every step passes. This method never
      /// clears IsConfirmed, so on failure it keeps whatever value it had before.
      /// </summary>
      protected void CONFIRM_0Q0( )
      {
         // BeforeValidate0Q120 runs in every mode, delete included. If it sets AnyError, both the
         // delete branch and the non-delete branch are skipped, and so are the child confirms.
         BeforeValidate0Q120( ) ;
         if ( AnyError == 0 )
         {
            // A delete runs only OnDeleteControls0Q120. CheckExtendedTable0Q120, the ZM0Q120 calls
            // and the cursor close belong to the non-delete branch.
            if ( IsDlt( ) )
            {
               OnDeleteControls0Q120( ) ;
            }
            else
            {
               // The ZM0Q120 calls run only if CheckExtendedTable0Q120 left AnyError at 0. They
               // take the arguments 26 to 30 in ascending order.
               CheckExtendedTable0Q120( ) ;
               if ( AnyError == 0 )
               {
                  ZM0Q120( 26) ;
                  ZM0Q120( 27) ;
                  ZM0Q120( 28) ;
                  ZM0Q120( 29) ;
                  ZM0Q120( 30) ;
               }
               // This call sits outside the error check, so it runs even when
               // CheckExtendedTable0Q120 set AnyError.
               CloseExtendedTableCursors0Q120( ) ;
            }
         }
         // AnyError is read again because the branch above may have set it. The child confirms
         // start only when the parent steps finished without error.
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode120 = Gx_mode;
            // The child steps run in the fixed order 114, 138, 123, and each one runs only if
            // AnyError is still 0. For example, if CONFIRM_0Q114 fails, CONFIRM_0Q138 and
            // CONFIRM_0Q123 never run. Gx_mode is restored from sMode120 after the chain whether
            // it succeeded or not, so the parent mode is back in place after any child step.
            CONFIRM_0Q114( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_0Q138( ) ;
               if ( AnyError == 0 )
               {
                  CONFIRM_0Q123( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Restore parent mode. */
                     Gx_mode = sMode120;
                     // Reached only at the innermost level, that is, when BeforeValidate0Q120, the
                     // parent checks and all three child confirms left AnyError at 0.
                     IsConfirmed = 1;
                  }
               }
            }
            /* Restore parent mode. */
            Gx_mode = sMode120;
         }
      }

      /// <summary>
      /// Resets the working fields to known defaults and builds the two data store providers. The
      /// provider setup comes between the blanking block and the defaults block. Afterwards the Z,
      /// A and i forms of each defaulted field hold matching starting values, except where each
      /// form gets its own call to DateTimeUtil.Now or gamgenerateguid. The method ends with
      /// INITTRN and standaloneNotModal, so both run after every default is in place.
      /// </summary>
      public override void initialize( )
      {
         // Strings start as empty strings, not null. Checks such as the RTrim and IsNullOrEmpty
         // test in AfterTrn therefore see text of length zero.
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         sMode120 = "";
         // The A-prefixed application values are blanked first. A311AppGUID is replaced further
         // down by a gamgenerateguid result, so the empty string set here does not last past
         // initialize.
         A325AppVer = "";
         A311AppGUID = "";
         A310AppName = "";
         A445AppDsc = "";
         A326AppComName = "";
         A572AppCopyright = "";
         A867AppCliId = "";
         A868AppCliSecret = "";
         // Dates use DateTime.MinValue as their blank value. The three AppUpdDate forms are
         // overwritten with the current time near the end of initialize, while A400AppCreDate and
         // Z400AppCreDate end at MinValue.
         A873AppCliRevoked = (DateTime)(DateTime.MinValue);
         A1076AppCliLocalLoginURL = "";
         A872AppCliSiteDomain = "";
         A871AppCliSiteURL = "";
         A870AppCliImageURL = "";
         A913AppCliEncKey = "";
         A869AppCliUserGUID = "";
         A934AppCliDefPrmGUID = "";
         A400AppCreDate = (DateTime)(DateTime.MinValue);
         A401AppCreUser = "";
         A402AppUpdDate = (DateTime)(DateTime.MinValue);
         A403AppUpdUser = "";
         // AV19Now and AV20UserGUIDLoged receive only these blank values in initialize.
         AV19Now = (DateTime)(DateTime.MinValue);
         AV20UserGUIDLoged = "";
         // Each language-row field, name, description and id, is blanked in both its Z and A form.
         Z659AppNameLng = "";
         A659AppNameLng = "";
         Z660AppDscLng = "";
         A660AppDscLng = "";
         Z658AppLngId = "";
         A658AppLngId = "";
         Z325AppVer = "";
         Z311AppGUID = "";
         Z310AppName = "";
         Z445AppDsc = "";
         Z326AppComName = "";
         Z572AppCopyright = "";
         Z867AppCliId = "";
         Z868AppCliSecret = "";
         Z873AppCliRevoked = (DateTime)(DateTime.MinValue);
         Z1076AppCliLocalLoginURL = "";
         Z872AppCliSiteDomain = "";
         Z871AppCliSiteURL = "";
         Z870AppCliImageURL = "";
         Z913AppCliEncKey = "";
         Z869AppCliUserGUID = "";
         Z934AppCliDefPrmGUID = "";
         Z400AppCreDate = (DateTime)(DateTime.MinValue);
         Z401AppCreUser = "";
         Z402AppUpdDate = (DateTime)(DateTime.MinValue);
         Z403AppUpdUser = "";
         GXt_char1 = "";
         // sMode114, sMode138 and sMode123 share the suffixes of the three child confirm calls, as
         // sMode120 does for the parent. Here they are only blanked.
         sMode114 = "";
         Z347AppPropValue = "";
         A347AppPropValue = "";
         Z345AppPropId = "";
         A345AppPropId = "";
         Z699AppPropToken = "";
         A699AppPropToken = "";
         sMode138 = "";
         // The number-row date starts at MinValue in both forms. A678AppNumLast and Z678AppNumLast
         // are never assigned in initialize and keep the long default of 0.
         Z679AppNumDate = (DateTime)(DateTime.MinValue);
         A679AppNumDate = (DateTime)(DateTime.MinValue);
         Z677AppNumId = "";
         A677AppNumId = "";
         sMode123 = "";
         // The i forms are blanked here and then assigned again in the defaults block after the
         // providers are built.
         i402AppUpdDate = (DateTime)(DateTime.MinValue);
         i401AppCreUser = "";
         i400AppCreDate = (DateTime)(DateTime.MinValue);
         i311AppGUID = "";
         // Each BC000Qn buffer is a one-element array. Numeric buffers are created as new T[1] and
         // start at 0; string buffers start as "", date buffers as DateTime.MinValue and bool
         // buffers as false. Arrays are reference types, so the arrays registered with pr_default
         // below are the same objects these fields hold, and anything stored into element 0
         // through the provider can be read back through them.
         BC000Q2_A678AppNumLast = new long[1] ;
         BC000Q2_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q3_A677AppNumId = new string[] {""} ;
         BC000Q3_A678AppNumLast = new long[1] ;
         BC000Q3_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         // Property buffers. BC000Q4 holds only the value and its n-prefixed flag, while BC000Q5
         // puts the id and token ahead of the same two.
         BC000Q4_A347AppPropValue = new string[] {""} ;
         BC000Q4_n347AppPropValue = new bool[] {false} ;
         BC000Q5_A345AppPropId = new string[] {""} ;
         BC000Q5_A699AppPropToken = new string[] {""} ;
         BC000Q5_A347AppPropValue = new string[] {""} ;
         BC000Q5_n347AppPropValue = new bool[] {false} ;
         // Language buffers follow the same pattern: BC000Q6 holds name, description and the
         // description flag, and BC000Q7 adds the language id in front.
         BC000Q6_A659AppNameLng = new string[] {""} ;
         BC000Q6_A660AppDscLng = new string[] {""} ;
         BC000Q6_n660AppDscLng = new bool[] {false} ;
         BC000Q7_A658AppLngId = new string[] {""} ;
         BC000Q7_A659AppNameLng = new string[] {""} ;
         BC000Q7_A660AppDscLng = new string[] {""} ;
         BC000Q7_n660AppDscLng = new bool[] {false} ;
         // BC000Q8 is the full application column set, without A1RepId, A131AppId or
         // A643AppCurEnvOrder. Most values have an n-prefixed bool partner right after them. The
         // ones without a partner are A573AppOrder, A325AppVer, A311AppGUID, A913AppCliEncKey,
         // A897AppType, and the flags A640AppRetMnuOptWithoutPrm, A1025AppAccessReqPrm,
         // A748AppIsBaseApplication, A1029AppCliAccessUniqueByUser and
         // A1035AppCliAutoRegAnomymousUser.
         BC000Q8_A573AppOrder = new int[1] ;
         BC000Q8_A325AppVer = new string[] {""} ;
         BC000Q8_A311AppGUID = new string[] {""} ;
         BC000Q8_A310AppName = new string[] {""} ;
         BC000Q8_n310AppName = new bool[] {false} ;
         BC000Q8_A445AppDsc = new string[] {""} ;
         BC000Q8_n445AppDsc = new bool[] {false} ;
         BC000Q8_A326AppComName = new string[] {""} ;
         BC000Q8_n326AppComName = new bool[] {false} ;
         BC000Q8_A572AppCopyright = new string[] {""} ;
         BC000Q8_n572AppCopyright = new bool[] {false} ;
         BC000Q8_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         BC000Q8_A1025AppAccessReqPrm = new bool[] {false} ;
         BC000Q8_A748AppIsBaseApplication = new bool[] {false} ;
         BC000Q8_A867AppCliId = new string[] {""} ;
         BC000Q8_n867AppCliId = new bool[] {false} ;
         BC000Q8_A868AppCliSecret = new string[] {""} ;
         BC000Q8_n868AppCliSecret = new bool[] {false} ;
         BC000Q8_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         BC000Q8_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         BC000Q8_n873AppCliRevoked = new bool[] {false} ;
         BC000Q8_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q8_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q8_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q8_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q8_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q8_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q8_A1076AppCliLocalLoginURL = new string[] {""} ;
         BC000Q8_n1076AppCliLocalLoginURL = new bool[] {false} ;
         BC000Q8_A872AppCliSiteDomain = new string[] {""} ;
         BC000Q8_n872AppCliSiteDomain = new bool[] {false} ;
         BC000Q8_A871AppCliSiteURL = new string[] {""} ;
         BC000Q8_n871AppCliSiteURL = new bool[] {false} ;
         BC000Q8_A870AppCliImageURL = new string[] {""} ;
         BC000Q8_n870AppCliImageURL = new bool[] {false} ;
         BC000Q8_A913AppCliEncKey = new string[] {""} ;
         BC000Q8_A869AppCliUserGUID = new string[] {""} ;
         BC000Q8_n869AppCliUserGUID = new bool[] {false} ;
         BC000Q8_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         BC000Q8_A934AppCliDefPrmGUID = new string[] {""} ;
         BC000Q8_n934AppCliDefPrmGUID = new bool[] {false} ;
         BC000Q8_A897AppType = new short[1] ;
         BC000Q8_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q8_n400AppCreDate = new bool[] {false} ;
         BC000Q8_A401AppCreUser = new string[] {""} ;
         BC000Q8_n401AppCreUser = new bool[] {false} ;
         BC000Q8_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q8_n402AppUpdDate = new bool[] {false} ;
         BC000Q8_A403AppUpdUser = new string[] {""} ;
         BC000Q8_n403AppUpdUser = new bool[] {false} ;
         BC000Q8_A641AppCurEnvId = new long[1] ;
         BC000Q8_n641AppCurEnvId = new bool[] {false} ;
         BC000Q8_A328AppTypeId = new long[1] ;
         BC000Q8_n328AppTypeId = new bool[] {false} ;
         BC000Q8_A436AppParAppId = new long[1] ;
         BC000Q8_n436AppParAppId = new bool[] {false} ;
         BC000Q8_A644AppBaseAppId = new long[1] ;
         BC000Q8_n644AppBaseAppId = new bool[] {false} ;
         // BC000Q9 repeats the BC000Q8 set and adds A1RepId and A131AppId just before
         // A641AppCurEnvId.
         BC000Q9_A573AppOrder = new int[1] ;
         BC000Q9_A325AppVer = new string[] {""} ;
         BC000Q9_A311AppGUID = new string[] {""} ;
         BC000Q9_A310AppName = new string[] {""} ;
         BC000Q9_n310AppName = new bool[] {false} ;
         BC000Q9_A445AppDsc = new string[] {""} ;
         BC000Q9_n445AppDsc = new bool[] {false} ;
         BC000Q9_A326AppComName = new string[] {""} ;
         BC000Q9_n326AppComName = new bool[] {false} ;
         BC000Q9_A572AppCopyright = new string[] {""} ;
         BC000Q9_n572AppCopyright = new bool[] {false} ;
         BC000Q9_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         BC000Q9_A1025AppAccessReqPrm = new bool[] {false} ;
         BC000Q9_A748AppIsBaseApplication = new bool[] {false} ;
         BC000Q9_A867AppCliId = new string[] {""} ;
         BC000Q9_n867AppCliId = new bool[] {false} ;
         BC000Q9_A868AppCliSecret = new string[] {""} ;
         BC000Q9_n868AppCliSecret = new bool[] {false} ;
         BC000Q9_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         BC000Q9_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         BC000Q9_n873AppCliRevoked = new bool[] {false} ;
         BC000Q9_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q9_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q9_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q9_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q9_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q9_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q9_A1076AppCliLocalLoginURL = new string[] {""} ;
         BC000Q9_n1076AppCliLocalLoginURL = new bool[] {false} ;
         BC000Q9_A872AppCliSiteDomain = new string[] {""} ;
         BC000Q9_n872AppCliSiteDomain = new bool[] {false} ;
         BC000Q9_A871AppCliSiteURL = new string[] {""} ;
         BC000Q9_n871AppCliSiteURL = new bool[] {false} ;
         BC000Q9_A870AppCliImageURL = new string[] {""} ;
         BC000Q9_n870AppCliImageURL = new bool[] {false} ;
         BC000Q9_A913AppCliEncKey = new string[] {""} ;
         BC000Q9_A869AppCliUserGUID = new string[] {""} ;
         BC000Q9_n869AppCliUserGUID = new bool[] {false} ;
         BC000Q9_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         BC000Q9_A934AppCliDefPrmGUID = new string[] {""} ;
         BC000Q9_n934AppCliDefPrmGUID = new bool[] {false} ;
         BC000Q9_A897AppType = new short[1] ;
         BC000Q9_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q9_n400AppCreDate = new bool[] {false} ;
         BC000Q9_A401AppCreUser = new string[] {""} ;
         BC000Q9_n401AppCreUser = new bool[] {false} ;
         BC000Q9_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q9_n402AppUpdDate = new bool[] {false} ;
         BC000Q9_A403AppUpdUser = new string[] {""} ;
         BC000Q9_n403AppUpdUser = new bool[] {false} ;
         BC000Q9_A1RepId = new int[1] ;
         BC000Q9_A131AppId = new long[1] ;
         BC000Q9_A641AppCurEnvId = new long[1] ;
         BC000Q9_n641AppCurEnvId = new bool[] {false} ;
         BC000Q9_A328AppTypeId = new long[1] ;
         BC000Q9_n328AppTypeId = new bool[] {false} ;
         BC000Q9_A436AppParAppId = new long[1] ;
         BC000Q9_n436AppParAppId = new bool[] {false} ;
         BC000Q9_A644AppBaseAppId = new long[1] ;
         BC000Q9_n644AppBaseAppId = new bool[] {false} ;
         // BC000Q11, and BC000Q22 further down, each hold only an A643AppCurEnvOrder buffer.
         BC000Q11_A643AppCurEnvOrder = new int[1] ;
         // BC000Q15 is the BC000Q8 set with A643AppCurEnvOrder inserted right after the
         // description value and its flag.
         BC000Q15_A573AppOrder = new int[1] ;
         BC000Q15_A325AppVer = new string[] {""} ;
         BC000Q15_A311AppGUID = new string[] {""} ;
         BC000Q15_A310AppName = new string[] {""} ;
         BC000Q15_n310AppName = new bool[] {false} ;
         BC000Q15_A445AppDsc = new string[] {""} ;
         BC000Q15_n445AppDsc = new bool[] {false} ;
         BC000Q15_A643AppCurEnvOrder = new int[1] ;
         BC000Q15_A326AppComName = new string[] {""} ;
         BC000Q15_n326AppComName = new bool[] {false} ;
         BC000Q15_A572AppCopyright = new string[] {""} ;
         BC000Q15_n572AppCopyright = new bool[] {false} ;
         BC000Q15_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         BC000Q15_A1025AppAccessReqPrm = new bool[] {false} ;
         BC000Q15_A748AppIsBaseApplication = new bool[] {false} ;
         BC000Q15_A867AppCliId = new string[] {""} ;
         BC000Q15_n867AppCliId = new bool[] {false} ;
         BC000Q15_A868AppCliSecret = new string[] {""} ;
         BC000Q15_n868AppCliSecret = new bool[] {false} ;
         BC000Q15_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         BC000Q15_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         BC000Q15_n873AppCliRevoked = new bool[] {false} ;
         BC000Q15_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q15_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q15_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q15_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q15_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q15_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q15_A1076AppCliLocalLoginURL = new string[] {""} ;
         BC000Q15_n1076AppCliLocalLoginURL = new bool[] {false} ;
         BC000Q15_A872AppCliSiteDomain = new string[] {""} ;
         BC000Q15_n872AppCliSiteDomain = new bool[] {false} ;
         BC000Q15_A871AppCliSiteURL = new string[] {""} ;
         BC000Q15_n871AppCliSiteURL = new bool[] {false} ;
         BC000Q15_A870AppCliImageURL = new string[] {""} ;
         BC000Q15_n870AppCliImageURL = new bool[] {false} ;
         BC000Q15_A913AppCliEncKey = new string[] {""} ;
         BC000Q15_A869AppCliUserGUID = new string[] {""} ;
         BC000Q15_n869AppCliUserGUID = new bool[] {false} ;
         BC000Q15_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         BC000Q15_A934AppCliDefPrmGUID = new string[] {""} ;
         BC000Q15_n934AppCliDefPrmGUID = new bool[] {false} ;
         BC000Q15_A897AppType = new short[1] ;
         BC000Q15_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q15_n400AppCreDate = new bool[] {false} ;
         BC000Q15_A401AppCreUser = new string[] {""} ;
         BC000Q15_n401AppCreUser = new bool[] {false} ;
         BC000Q15_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q15_n402AppUpdDate = new bool[] {false} ;
         BC000Q15_A403AppUpdUser = new string[] {""} ;
         BC000Q15_n403AppUpdUser = new bool[] {false} ;
         BC000Q15_A641AppCurEnvId = new long[1] ;
         BC000Q15_n641AppCurEnvId = new bool[] {false} ;
         BC000Q15_A328AppTypeId = new long[1] ;
         BC000Q15_n328AppTypeId = new bool[] {false} ;
         BC000Q15_A436AppParAppId = new long[1] ;
         BC000Q15_n436AppParAppId = new bool[] {false} ;
         BC000Q15_A644AppBaseAppId = new long[1] ;
         BC000Q15_n644AppBaseAppId = new bool[] {false} ;
         BC000Q22_A643AppCurEnvOrder = new int[1] ;
         // BC000Q38 is the BC000Q15 set plus A1RepId and A131AppId, placed just before
         // A641AppCurEnvId, the same spot they take in BC000Q9.
         BC000Q38_A573AppOrder = new int[1] ;
         BC000Q38_A325AppVer = new string[] {""} ;
         BC000Q38_A311AppGUID = new string[] {""} ;
         BC000Q38_A310AppName = new string[] {""} ;
         BC000Q38_n310AppName = new bool[] {false} ;
         BC000Q38_A445AppDsc = new string[] {""} ;
         BC000Q38_n445AppDsc = new bool[] {false} ;
         BC000Q38_A643AppCurEnvOrder = new int[1] ;
         BC000Q38_A326AppComName = new string[] {""} ;
         BC000Q38_n326AppComName = new bool[] {false} ;
         BC000Q38_A572AppCopyright = new string[] {""} ;
         BC000Q38_n572AppCopyright = new bool[] {false} ;
         BC000Q38_A640AppRetMnuOptWithoutPrm = new bool[] {false} ;
         BC000Q38_A1025AppAccessReqPrm = new bool[] {false} ;
         BC000Q38_A748AppIsBaseApplication = new bool[] {false} ;
         BC000Q38_A867AppCliId = new string[] {""} ;
         BC000Q38_n867AppCliId = new bool[] {false} ;
         BC000Q38_A868AppCliSecret = new string[] {""} ;
         BC000Q38_n868AppCliSecret = new bool[] {false} ;
         BC000Q38_A1029AppCliAccessUniqueByUser = new bool[] {false} ;
         BC000Q38_A873AppCliRevoked = new DateTime[] {DateTime.MinValue} ;
         BC000Q38_n873AppCliRevoked = new bool[] {false} ;
         BC000Q38_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q38_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         BC000Q38_A1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q38_n1077AppCliAllowGetUserRoles = new bool[] {false} ;
         BC000Q38_A1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q38_n1078AppCliAllowGetUserAdditionalDa = new bool[] {false} ;
         BC000Q38_A1076AppCliLocalLoginURL = new string[] {""} ;
         BC000Q38_n1076AppCliLocalLoginURL = new bool[] {false} ;
         BC000Q38_A872AppCliSiteDomain = new string[] {""} ;
         BC000Q38_n872AppCliSiteDomain = new bool[] {false} ;
         BC000Q38_A871AppCliSiteURL = new string[] {""} ;
         BC000Q38_n871AppCliSiteURL = new bool[] {false} ;
         BC000Q38_A870AppCliImageURL = new string[] {""} ;
         BC000Q38_n870AppCliImageURL = new bool[] {false} ;
         BC000Q38_A913AppCliEncKey = new string[] {""} ;
         BC000Q38_A869AppCliUserGUID = new string[] {""} ;
         BC000Q38_n869AppCliUserGUID = new bool[] {false} ;
         BC000Q38_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
         BC000Q38_A934AppCliDefPrmGUID = new string[] {""} ;
         BC000Q38_n934AppCliDefPrmGUID = new bool[] {false} ;
         BC000Q38_A897AppType = new short[1] ;
         BC000Q38_A400AppCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q38_n400AppCreDate = new bool[] {false} ;
         BC000Q38_A401AppCreUser = new string[] {""} ;
         BC000Q38_n401AppCreUser = new bool[] {false} ;
         BC000Q38_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q38_n402AppUpdDate = new bool[] {false} ;
         BC000Q38_A403AppUpdUser = new string[] {""} ;
         BC000Q38_n403AppUpdUser = new bool[] {false} ;
         BC000Q38_A1RepId = new int[1] ;
         BC000Q38_A131AppId = new long[1] ;
         BC000Q38_A641AppCurEnvId = new long[1] ;
         BC000Q38_n641AppCurEnvId = new bool[] {false} ;
         BC000Q38_A328AppTypeId = new long[1] ;
         BC000Q38_n328AppTypeId = new bool[] {false} ;
         BC000Q38_A436AppParAppId = new long[1] ;
         BC000Q38_n436AppParAppId = new bool[] {false} ;
         BC000Q38_A644AppBaseAppId = new long[1] ;
         BC000Q38_n644AppBaseAppId = new bool[] {false} ;
         // Fresh arrays that repeat earlier shapes. BC000Q39 and BC000Q44 match BC000Q6 and
         // BC000Q7, BC000Q45 and BC000Q50 match BC000Q4 and BC000Q5, and BC000Q51 and BC000Q56
         // match BC000Q2 and BC000Q3.
         BC000Q39_A659AppNameLng = new string[] {""} ;
         BC000Q39_A660AppDscLng = new string[] {""} ;
         BC000Q39_n660AppDscLng = new bool[] {false} ;
         BC000Q44_A658AppLngId = new string[] {""} ;
         BC000Q44_A659AppNameLng = new string[] {""} ;
         BC000Q44_A660AppDscLng = new string[] {""} ;
         BC000Q44_n660AppDscLng = new bool[] {false} ;
         BC000Q45_A347AppPropValue = new string[] {""} ;
         BC000Q45_n347AppPropValue = new bool[] {false} ;
         BC000Q50_A345AppPropId = new string[] {""} ;
         BC000Q50_A699AppPropToken = new string[] {""} ;
         BC000Q50_A347AppPropValue = new string[] {""} ;
         BC000Q50_n347AppPropValue = new bool[] {false} ;
         BC000Q51_A678AppNumLast = new long[1] ;
         BC000Q51_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000Q56_A677AppNumId = new string[] {""} ;
         BC000Q56_A678AppNumLast = new long[1] ;
         BC000Q56_A679AppNumDate = new DateTime[] {DateTime.MinValue} ;
         // BackMsgLst and LclMsgLst are two separate instances, both empty at this point.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // pr_gam gets the application_bc__gam helper and an empty buffer list, which matches that
         // helper's empty cursor set.
         pr_gam = new DataStoreProvider(context, new application_bc__gam(),
            new Object[][] {
            }
         );
         // Each inner array is the buffer list for one entry, and the entry at index i carries the
         // BC000Q(i+2) buffers. For example, BC000Q2 sits at 0, BC000Q8 at 6, BC000Q15 at 13,
         // BC000Q38 at 36 and BC000Q56 at 54, for 56 entries in all. Entries with no buffers still
         // appear as empty arrays, so removing one would shift every later entry to a different
         // index. Within an entry, the buffers are listed in the same order in which they were
         // allocated above.
         pr_default = new DataStoreProvider(context, new application_bc__default(),
            new Object[][] {
               new Object[] {
               BC000Q2_A678AppNumLast, BC000Q2_A679AppNumDate
               }
               , new Object[] {
               BC000Q3_A677AppNumId, BC000Q3_A678AppNumLast, BC000Q3_A679AppNumDate
               }
               , new Object[] {
               BC000Q4_A347AppPropValue, BC000Q4_n347AppPropValue
               }
               , new Object[] {
               BC000Q5_A345AppPropId, BC000Q5_A699AppPropToken, BC000Q5_A347AppPropValue, BC000Q5_n347AppPropValue
               }
               , new Object[] {
               BC000Q6_A659AppNameLng, BC000Q6_A660AppDscLng, BC000Q6_n660AppDscLng
               }
               , new Object[] {
               BC000Q7_A658AppLngId, BC000Q7_A659AppNameLng, BC000Q7_A660AppDscLng, BC000Q7_n660AppDscLng
               }
               , new Object[] {
               BC000Q8_A573AppOrder, BC000Q8_A325AppVer, BC000Q8_A311AppGUID, BC000Q8_A310AppName, BC000Q8_n310AppName, BC000Q8_A445AppDsc, BC000Q8_n445AppDsc, BC000Q8_A326AppComName, BC000Q8_n326AppComName, BC000Q8_A572AppCopyright,
               BC000Q8_n572AppCopyright, BC000Q8_A640AppRetMnuOptWithoutPrm, BC000Q8_A1025AppAccessReqPrm, BC000Q8_A748AppIsBaseApplication, BC000Q8_A867AppCliId, BC000Q8_n867AppCliId, BC000Q8_A868AppCliSecret, BC000Q8_n868AppCliSecret, BC000Q8_A1029AppCliAccessUniqueByUser, BC000Q8_A873AppCliRevoked,
               BC000Q8_n873AppCliRevoked, BC000Q8_A1075AppCliAllowRemoteAuth, BC000Q8_n1075AppCliAllowRemoteAuth, BC000Q8_A1077AppCliAllowGetUserRoles, BC000Q8_n1077AppCliAllowGetUserRoles, BC000Q8_A1078AppCliAllowGetUserAdditionalDa, BC000Q8_n1078AppCliAllowGetUserAdditionalDa, BC000Q8_A1076AppCliLocalLoginURL, BC000Q8_n1076AppCliLocalLoginURL, BC000Q8_A872AppCliSiteDomain,
               BC000Q8_n872AppCliSiteDomain, BC000Q8_A871AppCliSiteURL, BC000Q8_n871AppCliSiteURL, BC000Q8_A870AppCliImageURL, BC000Q8_n870AppCliImageURL, BC000Q8_A913AppCliEncKey, BC000Q8_A869AppCliUserGUID, BC000Q8_n869AppCliUserGUID, BC000Q8_A1035AppCliAutoRegAnomymousUser, BC000Q8_A934AppCliDefPrmGUID,
               BC000Q8_n934AppCliDefPrmGUID, BC000Q8_A897AppType, BC000Q8_A400AppCreDate, BC000Q8_n400AppCreDate, BC000Q8_A401AppCreUser, BC000Q8_n401AppCreUser, BC000Q8_A402AppUpdDate, BC000Q8_n402AppUpdDate, BC000Q8_A403AppUpdUser, BC000Q8_n403AppUpdUser,
               BC000Q8_A641AppCurEnvId, BC000Q8_n641AppCurEnvId, BC000Q8_A328AppTypeId, BC000Q8_n328AppTypeId, BC000Q8_A436AppParAppId, BC000Q8_n436AppParAppId, BC000Q8_A644AppBaseAppId, BC000Q8_n644AppBaseAppId
               }
               , new Object[] {
               BC000Q9_A573AppOrder, BC000Q9_A325AppVer, BC000Q9_A311AppGUID, BC000Q9_A310AppName, BC000Q9_n310AppName, BC000Q9_A445AppDsc, BC000Q9_n445AppDsc, BC000Q9_A326AppComName, BC000Q9_n326AppComName, BC000Q9_A572AppCopyright,
               BC000Q9_n572AppCopyright, BC000Q9_A640AppRetMnuOptWithoutPrm, BC000Q9_A1025AppAccessReqPrm, BC000Q9_A748AppIsBaseApplication, BC000Q9_A867AppCliId, BC000Q9_n867AppCliId, BC000Q9_A868AppCliSecret, BC000Q9_n868AppCliSecret, BC000Q9_A1029AppCliAccessUniqueByUser, BC000Q9_A873AppCliRevoked,
               BC000Q9_n873AppCliRevoked, BC000Q9_A1075AppCliAllowRemoteAuth, BC000Q9_n1075AppCliAllowRemoteAuth, BC000Q9_A1077AppCliAllowGetUserRoles, BC000Q9_n1077AppCliAllowGetUserRoles, BC000Q9_A1078AppCliAllowGetUserAdditionalDa, BC000Q9_n1078AppCliAllowGetUserAdditionalDa, BC000Q9_A1076AppCliLocalLoginURL, BC000Q9_n1076AppCliLocalLoginURL, BC000Q9_A872AppCliSiteDomain,
               BC000Q9_n872AppCliSiteDomain, BC000Q9_A871AppCliSiteURL, BC000Q9_n871AppCliSiteURL, BC000Q9_A870AppCliImageURL, BC000Q9_n870AppCliImageURL, BC000Q9_A913AppCliEncKey, BC000Q9_A869AppCliUserGUID, BC000Q9_n869AppCliUserGUID, BC000Q9_A1035AppCliAutoRegAnomymousUser, BC000Q9_A934AppCliDefPrmGUID,
               BC000Q9_n934AppCliDefPrmGUID, BC000Q9_A897AppType, BC000Q9_A400AppCreDate, BC000Q9_n400AppCreDate, BC000Q9_A401AppCreUser, BC000Q9_n401AppCreUser, BC000Q9_A402AppUpdDate, BC000Q9_n402AppUpdDate, BC000Q9_A403AppUpdUser, BC000Q9_n403AppUpdUser,
               BC000Q9_A1RepId, BC000Q9_A131AppId, BC000Q9_A641AppCurEnvId, BC000Q9_n641AppCurEnvId, BC000Q9_A328AppTypeId, BC000Q9_n328AppTypeId, BC000Q9_A436AppParAppId, BC000Q9_n436AppParAppId, BC000Q9_A644AppBaseAppId, BC000Q9_n644AppBaseAppId
               }
               , new Object[] {
               }
               , new Object[] {
               BC000Q11_A643AppCurEnvOrder
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000Q15_A573AppOrder, BC000Q15_A325AppVer, BC000Q15_A311AppGUID, BC000Q15_A310AppName, BC000Q15_n310AppName, BC000Q15_A445AppDsc, BC000Q15_n445AppDsc, BC000Q15_A643AppCurEnvOrder, BC000Q15_A326AppComName, BC000Q15_n326AppComName,
               BC000Q15_A572AppCopyright, BC000Q15_n572AppCopyright, BC000Q15_A640AppRetMnuOptWithoutPrm, BC000Q15_A1025AppAccessReqPrm, BC000Q15_A748AppIsBaseApplication, BC000Q15_A867AppCliId, BC000Q15_n867AppCliId, BC000Q15_A868AppCliSecret, BC000Q15_n868AppCliSecret, BC000Q15_A1029AppCliAccessUniqueByUser,
               BC000Q15_A873AppCliRevoked, BC000Q15_n873AppCliRevoked, BC000Q15_A1075AppCliAllowRemoteAuth, BC000Q15_n1075AppCliAllowRemoteAuth, BC000Q15_A1077AppCliAllowGetUserRoles, BC000Q15_n1077AppCliAllowGetUserRoles, BC000Q15_A1078AppCliAllowGetUserAdditionalDa, BC000Q15_n1078AppCliAllowGetUserAdditionalDa, BC000Q15_A1076AppCliLocalLoginURL, BC000Q15_n1076AppCliLocalLoginURL,
               BC000Q15_A872AppCliSiteDomain, BC000Q15_n872AppCliSiteDomain, BC000Q15_A871AppCliSiteURL, BC000Q15_n871AppCliSiteURL, BC000Q15_A870AppCliImageURL, BC000Q15_n870AppCliImageURL, BC000Q15_A913AppCliEncKey, BC000Q15_A869AppCliUserGUID, BC000Q15_n869AppCliUserGUID, BC000Q15_A1035AppCliAutoRegAnomymousUser,
               BC000Q15_A934AppCliDefPrmGUID, BC000Q15_n934AppCliDefPrmGUID, BC000Q15_A897AppType, BC000Q15_A400AppCreDate, BC000Q15_n400AppCreDate, BC000Q15_A401AppCreUser, BC000Q15_n401AppCreUser, BC000Q15_A402AppUpdDate, BC000Q15_n402AppUpdDate, BC000Q15_A403AppUpdUser,
               BC000Q15_n403AppUpdUser, BC000Q15_A641AppCurEnvId, BC000Q15_n641AppCurEnvId, BC000Q15_A328AppTypeId, BC000Q15_n328AppTypeId, BC000Q15_A436AppParAppId, BC000Q15_n436AppParAppId, BC000Q15_A644AppBaseAppId, BC000Q15_n644AppBaseAppId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000Q22_A643AppCurEnvOrder
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000Q38_A573AppOrder, BC000Q38_A325AppVer, BC000Q38_A311AppGUID, BC000Q38_A310AppName, BC000Q38_n310AppName, BC000Q38_A445AppDsc, BC000Q38_n445AppDsc, BC000Q38_A643AppCurEnvOrder, BC000Q38_A326AppComName, BC000Q38_n326AppComName,
               BC000Q38_A572AppCopyright, BC000Q38_n572AppCopyright, BC000Q38_A640AppRetMnuOptWithoutPrm, BC000Q38_A1025AppAccessReqPrm, BC000Q38_A748AppIsBaseApplication, BC000Q38_A867AppCliId, BC000Q38_n867AppCliId, BC000Q38_A868AppCliSecret, BC000Q38_n868AppCliSecret, BC000Q38_A1029AppCliAccessUniqueByUser,
               BC000Q38_A873AppCliRevoked, BC000Q38_n873AppCliRevoked, BC000Q38_A1075AppCliAllowRemoteAuth, BC000Q38_n1075AppCliAllowRemoteAuth, BC000Q38_A1077AppCliAllowGetUserRoles, BC000Q38_n1077AppCliAllowGetUserRoles, BC000Q38_A1078AppCliAllowGetUserAdditionalDa, BC000Q38_n1078AppCliAllowGetUserAdditionalDa, BC000Q38_A1076AppCliLocalLoginURL, BC000Q38_n1076AppCliLocalLoginURL,
               BC000Q38_A872AppCliSiteDomain, BC000Q38_n872AppCliSiteDomain, BC000Q38_A871AppCliSiteURL, BC000Q38_n871AppCliSiteURL, BC000Q38_A870AppCliImageURL, BC000Q38_n870AppCliImageURL, BC000Q38_A913AppCliEncKey, BC000Q38_A869AppCliUserGUID, BC000Q38_n869AppCliUserGUID, BC000Q38_A1035AppCliAutoRegAnomymousUser,
               BC000Q38_A934AppCliDefPrmGUID, BC000Q38_n934AppCliDefPrmGUID, BC000Q38_A897AppType, BC000Q38_A400AppCreDate, BC000Q38_n400AppCreDate, BC000Q38_A401AppCreUser, BC000Q38_n401AppCreUser, BC000Q38_A402AppUpdDate, BC000Q38_n402AppUpdDate, BC000Q38_A403AppUpdUser,
               BC000Q38_n403AppUpdUser, BC000Q38_A1RepId, BC000Q38_A131AppId, BC000Q38_A641AppCurEnvId, BC000Q38_n641AppCurEnvId, BC000Q38_A328AppTypeId, BC000Q38_n328AppTypeId, BC000Q38_A436AppParAppId, BC000Q38_n436AppParAppId, BC000Q38_A644AppBaseAppId,
               BC000Q38_n644AppBaseAppId
               }
               , new Object[] {
               BC000Q39_A659AppNameLng, BC000Q39_A660AppDscLng, BC000Q39_n660AppDscLng
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000Q44_A658AppLngId, BC000Q44_A659AppNameLng, BC000Q44_A660AppDscLng, BC000Q44_n660AppDscLng
               }
               , new Object[] {
               BC000Q45_A347AppPropValue, BC000Q45_n347AppPropValue
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000Q50_A345AppPropId, BC000Q50_A699AppPropToken, BC000Q50_A347AppPropValue, BC000Q50_n347AppPropValue
               }
               , new Object[] {
               BC000Q51_A678AppNumLast, BC000Q51_A679AppNumDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000Q56_A677AppNumId, BC000Q56_A678AppNumLast, BC000Q56_A679AppNumDate
               }
               , new Object[] {
               }
            }
         );
         // These defaults come after the providers are built and replace the blank values set
         // earlier. A402AppUpdDate, Z402AppUpdDate and i402AppUpdDate each get their own
         // DateTimeUtil.Now call, so they can differ by the time that passes between the calls.
         // n402AppUpdDate is set to false after each one.
         Z402AppUpdDate = DateTimeUtil.Now( context);
         n402AppUpdDate = false;
         A402AppUpdDate = DateTimeUtil.Now( context);
         n402AppUpdDate = false;
         i402AppUpdDate = DateTimeUtil.Now( context);
         n402AppUpdDate = false;
         // The boolean defaults are false in all three forms.
         Z1035AppCliAutoRegAnomymousUser = false;
         A1035AppCliAutoRegAnomymousUser = false;
         i1035AppCliAutoRegAnomymousUser = false;
         Z748AppIsBaseApplication = false;
         A748AppIsBaseApplication = false;
         i748AppIsBaseApplication = false;
         // Creation user and creation date are set back to "" and MinValue, and n401AppCreUser or
         // n400AppCreDate is set to false after each assignment.
         Z401AppCreUser = "";
         n401AppCreUser = false;
         A401AppCreUser = "";
         n401AppCreUser = false;
         i401AppCreUser = "";
         n401AppCreUser = false;
         Z400AppCreDate = (DateTime)(DateTime.MinValue);
         n400AppCreDate = false;
         A400AppCreDate = (DateTime)(DateTime.MinValue);
         n400AppCreDate = false;
         i400AppCreDate = (DateTime)(DateTime.MinValue);
         n400AppCreDate = false;
         // Three separate gamgenerateguid runs supply Z311AppGUID, A311AppGUID and i311AppGUID.
         // Nothing here copies one value into the others.
         Z311AppGUID = (new gamgenerateguid(context)).executeUdp( );
         A311AppGUID = (new gamgenerateguid(context)).executeUdp( );
         i311AppGUID = (new gamgenerateguid(context)).executeUdp( );
         Z640AppRetMnuOptWithoutPrm = false;
         A640AppRetMnuOptWithoutPrm = false;
         i640AppRetMnuOptWithoutPrm = false;
         Z1025AppAccessReqPrm = false;
         A1025AppAccessReqPrm = false;
         i1025AppAccessReqPrm = false;
         Z1029AppCliAccessUniqueByUser = false;
         A1029AppCliAccessUniqueByUser = false;
         i1029AppCliAccessUniqueByUser = false;
         // A897AppType gets the only nonzero short default in initialize, 1 in all three forms.
         // initialize assigns no other short field, so those keep the C# default of 0.
         Z897AppType = 1;
         A897AppType = 1;
         i897AppType = 1;
         // INITTRN and standaloneNotModal run last, after every default above is in place.
         // AfterTrn also calls standaloneNotModal, there ahead of standaloneModal.
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// CONFIRM_0Q0 sets this to 1 once all confirm steps pass and never sets it back to 0.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// CONFIRM_0Q0 checks this after each step and continues only while it is 0. Any other value
      /// stops the chain.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short Gx_BScreen ;
      /// <summary>
      /// RcdFound, nIsMod, nRcdExists and Gxremove come in sets for 114, 138 and 123, the same
      /// suffixes as CONFIRM_0Q114, CONFIRM_0Q138, CONFIRM_0Q123 and sMode114, sMode138 and
      /// sMode123. RcdFound120 shares the suffix of sMode120 and the 0Q120 calls.
      /// </summary>
      private short RcdFound114 ;
      private short nIsMod_114 ;
      private short nRcdExists_114 ;
      private short Gxremove114 ;
      private short RcdFound138 ;
      private short nIsMod_138 ;
      private short nRcdExists_138 ;
      private short Gxremove138 ;
      private short RcdFound123 ;
      private short nIsMod_123 ;
      private short nRcdExists_123 ;
      private short Gxremove123 ;
      private short RcdFound120 ;
      /// <summary>
      /// initialize defaults this to 1, as it does Z897AppType and i897AppType.
      /// </summary>
      private short A897AppType ;
      /// <summary>
      /// The nIsDirty fields use the same 114, 120, 138 and 123 suffixes as the groups above.
      /// </summary>
      private short nIsDirty_114 ;
      private short Z897AppType ;
      private short nIsDirty_120 ;
      private short nIsDirty_138 ;
      private short nIsDirty_123 ;
      private short i897AppType ;
      /// <summary>
      /// AfterTrn acts only when this equals 1 and then sets it back to 0.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Together with A131AppId, this forms the key pair that AfterTrn copies into Z1RepId and
      /// Z131AppId after an insert.
      /// </summary>
      private int A1RepId ;
      private int A643AppCurEnvOrder ;
      /// <summary>
      /// These row indexes for the 114, 138 and 123 groups start at 1 instead of the int default of
      /// 0.
      /// </summary>
      private int nGXsfl_114_idx=1 ;
      private int nGXsfl_138_idx=1 ;
      private int nGXsfl_123_idx=1 ;
      private int A573AppOrder ;
      /// <summary>
      /// Only Z1RepId and, below, Z131AppId are written in the shown methods, both by AfterTrn.
      /// initialize leaves the other Z numeric fields at 0.
      /// </summary>
      private int Z1RepId ;
      private int Z573AppOrder ;
      private int Z643AppCurEnvOrder ;
      private long A131AppId ;
      private long A641AppCurEnvId ;
      private long A328AppTypeId ;
      private long A436AppParAppId ;
      private long A644AppBaseAppId ;
      private long GXt_int2 ;
      private long Z131AppId ;
      private long Z641AppCurEnvId ;
      private long Z328AppTypeId ;
      private long Z436AppParAppId ;
      private long Z644AppBaseAppId ;
      /// <summary>
      /// Neither AppNumLast form is assigned in initialize, so both start at 0. The BC000Q2,
      /// BC000Q3, BC000Q51 and BC000Q56 buffers carry the same column.
      /// </summary>
      private long Z678AppNumLast ;
      private long A678AppNumLast ;
      /// <summary>
      /// The mode string is blanked by initialize, tested through IsIns and IsDlt, switched by
      /// SetMode("UPD") in AfterTrn, and saved into sMode120 around the child confirms.
      /// </summary>
      private String Gx_mode ;
      /// <summary>
      /// AfterTrn adds the text, with endTrnMsgCod, to GX_msglist only when it is non-blank after
      /// trailing spaces are trimmed, and it clears the text on every call.
      /// </summary>
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String scmdbuf ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      /// <summary>
      /// Holds Gx_mode while CONFIRM_0Q114, CONFIRM_0Q138 and CONFIRM_0Q123 run, so the parent mode
      /// can be written back after them.
      /// </summary>
      private String sMode120 ;
      /// <summary>
      /// Current application values. Each has a Z twin declared further down, and those with
      /// defaults also have an i twin.
      /// </summary>
      private String A325AppVer ;
      private String A311AppGUID ;
      private String A310AppName ;
      private String A445AppDsc ;
      private String A326AppComName ;
      private String A572AppCopyright ;
      private String A867AppCliId ;
      private String A868AppCliSecret ;
      private String A1076AppCliLocalLoginURL ;
      private String A872AppCliSiteDomain ;
      private String A871AppCliSiteURL ;
      private String A870AppCliImageURL ;
      private String A913AppCliEncKey ;
      private String A869AppCliUserGUID ;
      private String A934AppCliDefPrmGUID ;
      private String A401AppCreUser ;
      private String A403AppUpdUser ;
      /// <summary>
      /// initialize only blanks AV20UserGUIDLoged and AV19Now; the shown methods give them no other
      /// value.
      /// </summary>
      private String AV20UserGUIDLoged ;
      private String Z659AppNameLng ;
      private String A659AppNameLng ;
      private String Z660AppDscLng ;
      private String A660AppDscLng ;
      private String Z658AppLngId ;
      private String A658AppLngId ;
      private String Z325AppVer ;
      private String Z311AppGUID ;
      private String Z310AppName ;
      private String Z445AppDsc ;
      private String Z326AppComName ;
      private String Z572AppCopyright ;
      private String Z867AppCliId ;
      private String Z868AppCliSecret ;
      private String Z1076AppCliLocalLoginURL ;
      private String Z872AppCliSiteDomain ;
      private String Z871AppCliSiteURL ;
      private String Z870AppCliImageURL ;
      private String Z913AppCliEncKey ;
      private String Z869AppCliUserGUID ;
      private String Z934AppCliDefPrmGUID ;
      private String Z401AppCreUser ;
      private String Z403AppUpdUser ;
      private String GXt_char1 ;
      private String sMode114 ;
      private String Z347AppPropValue ;
      private String A347AppPropValue ;
      private String Z345AppPropId ;
      private String A345AppPropId ;
      private String Z699AppPropToken ;
      private String A699AppPropToken ;
      private String sMode138 ;
      private String Z677AppNumId ;
      private String A677AppNumId ;
      private String sMode123 ;
      /// <summary>
      /// The i forms hold the starting values that initialize assigns: "" for the creation user, a
      /// gamgenerateguid result for the GUID, and MinValue or the current time for the dates.
      /// </summary>
      private String i401AppCreUser ;
      private String i311AppGUID ;
      /// <summary>
      /// In initialize, DateTime fields use DateTime.MinValue as their blank value. The AppUpdDate
      /// forms are the exception and end at the current time.
      /// </summary>
      private DateTime A873AppCliRevoked ;
      private DateTime A400AppCreDate ;
      private DateTime A402AppUpdDate ;
      private DateTime AV19Now ;
      private DateTime Z873AppCliRevoked ;
      private DateTime Z400AppCreDate ;
      private DateTime Z402AppUpdDate ;
      private DateTime Z679AppNumDate ;
      private DateTime A679AppNumDate ;
      private DateTime i402AppUpdDate ;
      private DateTime i400AppCreDate ;
      private bool Gx_longc ;
      private bool mustCommit ;
      /// <summary>
      /// Each n-prefixed bool sits beside the value it is named after. initialize sets
      /// n400AppCreDate, n401AppCreUser and n402AppUpdDate to false and leaves the rest at the C#
      /// default, which is also false.
      /// </summary>
      private bool n641AppCurEnvId ;
      private bool n310AppName ;
      private bool n445AppDsc ;
      private bool n326AppComName ;
      private bool n572AppCopyright ;
      /// <summary>
      /// initialize sets the A, Z and i forms of these flags to false. A1075AppCliAllowRemoteAuth,
      /// A1077AppCliAllowGetUserRoles and A1078AppCliAllowGetUserAdditionalDa have no i twin and
      /// are not assigned there.
      /// </summary>
      private bool A640AppRetMnuOptWithoutPrm ;
      private bool A1025AppAccessReqPrm ;
      private bool A748AppIsBaseApplication ;
      private bool n867AppCliId ;
      private bool n868AppCliSecret ;
      private bool A1029AppCliAccessUniqueByUser ;
      private bool n873AppCliRevoked ;
      private bool A1075AppCliAllowRemoteAuth ;
      private bool n1075AppCliAllowRemoteAuth ;
      private bool A1077AppCliAllowGetUserRoles ;
      private bool n1077AppCliAllowGetUserRoles ;
      private bool A1078AppCliAllowGetUserAdditionalDa ;
      private bool n1078AppCliAllowGetUserAdditionalDa ;
      private bool n1076AppCliLocalLoginURL ;
      private bool n872AppCliSiteDomain ;
      private bool n871AppCliSiteURL ;
      private bool n870AppCliImageURL ;
      private bool n869AppCliUserGUID ;
      private bool A1035AppCliAutoRegAnomymousUser ;
      private bool n934AppCliDefPrmGUID ;
      private bool n400AppCreDate ;
      private bool n401AppCreUser ;
      private bool n402AppUpdDate ;
      private bool n403AppUpdUser ;
      private bool n328AppTypeId ;
      private bool n436AppParAppId ;
      private bool n644AppBaseAppId ;
      private bool returnInSub ;
      private bool n660AppDscLng ;
      /// <summary>
      /// The Z forms of the flags. Those for 640, 1025, 748, 1029 and 1035 are set to false in
      /// initialize, and the others keep the bool default.
      /// </summary>
      private bool Z640AppRetMnuOptWithoutPrm ;
      private bool Z1025AppAccessReqPrm ;
      private bool Z748AppIsBaseApplication ;
      private bool Z1029AppCliAccessUniqueByUser ;
      private bool Z1075AppCliAllowRemoteAuth ;
      private bool Z1077AppCliAllowGetUserRoles ;
      private bool Z1078AppCliAllowGetUserAdditionalDa ;
      private bool Z1035AppCliAutoRegAnomymousUser ;
      private bool n347AppPropValue ;
      /// <summary>
      /// The i forms of the flag defaults, all false after initialize.
      /// </summary>
      private bool i1035AppCliAutoRegAnomymousUser ;
      private bool i748AppIsBaseApplication ;
      private bool i640AppRetMnuOptWithoutPrm ;
      private bool i1025AppAccessReqPrm ;
      private bool i1029AppCliAccessUniqueByUser ;
      private SdtApplication bcApplication ;
      /// <summary>
      /// Both constructors fill this field and dsDefault through GetDataStore, one with "GAM" and
      /// one with "Gam".
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Created in initialize with the application_bc__default helper and the 56 buffer entries.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element result buffers named BC000Qn_ followed by the field they mirror. Each buffer
      /// appears in entry n minus 2 of pr_default's buffer list; for example, the BC000Q2 pair sits
      /// in entry 0.
      /// </summary>
      private long[] BC000Q2_A678AppNumLast ;
      private DateTime[] BC000Q2_A679AppNumDate ;
      private String[] BC000Q3_A677AppNumId ;
      private long[] BC000Q3_A678AppNumLast ;
      private DateTime[] BC000Q3_A679AppNumDate ;
      private String[] BC000Q4_A347AppPropValue ;
      private bool[] BC000Q4_n347AppPropValue ;
      private String[] BC000Q5_A345AppPropId ;
      private String[] BC000Q5_A699AppPropToken ;
      private String[] BC000Q5_A347AppPropValue ;
      private bool[] BC000Q5_n347AppPropValue ;
      private String[] BC000Q6_A659AppNameLng ;
      private String[] BC000Q6_A660AppDscLng ;
      private bool[] BC000Q6_n660AppDscLng ;
      private String[] BC000Q7_A658AppLngId ;
      private String[] BC000Q7_A659AppNameLng ;
      private String[] BC000Q7_A660AppDscLng ;
      private bool[] BC000Q7_n660AppDscLng ;
      /// <summary>
      /// The BC000Q8 set has 58 buffers in entry 6: each column value, plus its n-prefixed partner
      /// where one exists.
      /// </summary>
      private int[] BC000Q8_A573AppOrder ;
      private String[] BC000Q8_A325AppVer ;
      private String[] BC000Q8_A311AppGUID ;
      private String[] BC000Q8_A310AppName ;
      private bool[] BC000Q8_n310AppName ;
      private String[] BC000Q8_A445AppDsc ;
      private bool[] BC000Q8_n445AppDsc ;
      private String[] BC000Q8_A326AppComName ;
      private bool[] BC000Q8_n326AppComName ;
      private String[] BC000Q8_A572AppCopyright ;
      private bool[] BC000Q8_n572AppCopyright ;
      private bool[] BC000Q8_A640AppRetMnuOptWithoutPrm ;
      private bool[] BC000Q8_A1025AppAccessReqPrm ;
      private bool[] BC000Q8_A748AppIsBaseApplication ;
      private String[] BC000Q8_A867AppCliId ;
      private bool[] BC000Q8_n867AppCliId ;
      private String[] BC000Q8_A868AppCliSecret ;
      private bool[] BC000Q8_n868AppCliSecret ;
      private bool[] BC000Q8_A1029AppCliAccessUniqueByUser ;
      private DateTime[] BC000Q8_A873AppCliRevoked ;
      private bool[] BC000Q8_n873AppCliRevoked ;
      private bool[] BC000Q8_A1075AppCliAllowRemoteAuth ;
      private bool[] BC000Q8_n1075AppCliAllowRemoteAuth ;
      private bool[] BC000Q8_A1077AppCliAllowGetUserRoles ;
      private bool[] BC000Q8_n1077AppCliAllowGetUserRoles ;
      private bool[] BC000Q8_A1078AppCliAllowGetUserAdditionalDa ;
      private bool[] BC000Q8_n1078AppCliAllowGetUserAdditionalDa ;
      private String[] BC000Q8_A1076AppCliLocalLoginURL ;
      private bool[] BC000Q8_n1076AppCliLocalLoginURL ;
      private String[] BC000Q8_A872AppCliSiteDomain ;
      private bool[] BC000Q8_n872AppCliSiteDomain ;
      private String[] BC000Q8_A871AppCliSiteURL ;
      private bool[] BC000Q8_n871AppCliSiteURL ;
      private String[] BC000Q8_A870AppCliImageURL ;
      private bool[] BC000Q8_n870AppCliImageURL ;
      private String[] BC000Q8_A913AppCliEncKey ;
      private String[] BC000Q8_A869AppCliUserGUID ;
      private bool[] BC000Q8_n869AppCliUserGUID ;
      private bool[] BC000Q8_A1035AppCliAutoRegAnomymousUser ;
      private String[] BC000Q8_A934AppCliDefPrmGUID ;
      private bool[] BC000Q8_n934AppCliDefPrmGUID ;
      private short[] BC000Q8_A897AppType ;
      private DateTime[] BC000Q8_A400AppCreDate ;
      private bool[] BC000Q8_n400AppCreDate ;
      private String[] BC000Q8_A401AppCreUser ;
      private bool[] BC000Q8_n401AppCreUser ;
      private DateTime[] BC000Q8_A402AppUpdDate ;
      private bool[] BC000Q8_n402AppUpdDate ;
      private String[] BC000Q8_A403AppUpdUser ;
      private bool[] BC000Q8_n403AppUpdUser ;
      private long[] BC000Q8_A641AppCurEnvId ;
      private bool[] BC000Q8_n641AppCurEnvId ;
      private long[] BC000Q8_A328AppTypeId ;
      private bool[] BC000Q8_n328AppTypeId ;
      private long[] BC000Q8_A436AppParAppId ;
      private bool[] BC000Q8_n436AppParAppId ;
      private long[] BC000Q8_A644AppBaseAppId ;
      private bool[] BC000Q8_n644AppBaseAppId ;
      /// <summary>
      /// The BC000Q9 set has 60 buffers in entry 7: the BC000Q8 columns plus A1RepId and A131AppId.
      /// </summary>
      private int[] BC000Q9_A573AppOrder ;
      private String[] BC000Q9_A325AppVer ;
      private String[] BC000Q9_A311AppGUID ;
      private String[] BC000Q9_A310AppName ;
      private bool[] BC000Q9_n310AppName ;
      private String[] BC000Q9_A445AppDsc ;
      private bool[] BC000Q9_n445AppDsc ;
      private String[] BC000Q9_A326AppComName ;
      private bool[] BC000Q9_n326AppComName ;
      private String[] BC000Q9_A572AppCopyright ;
      private bool[] BC000Q9_n572AppCopyright ;
      private bool[] BC000Q9_A640AppRetMnuOptWithoutPrm ;
      private bool[] BC000Q9_A1025AppAccessReqPrm ;
      private bool[] BC000Q9_A748AppIsBaseApplication ;
      private String[] BC000Q9_A867AppCliId ;
      private bool[] BC000Q9_n867AppCliId ;
      private String[] BC000Q9_A868AppCliSecret ;
      private bool[] BC000Q9_n868AppCliSecret ;
      private bool[] BC000Q9_A1029AppCliAccessUniqueByUser ;
      private DateTime[] BC000Q9_A873AppCliRevoked ;
      private bool[] BC000Q9_n873AppCliRevoked ;
      private bool[] BC000Q9_A1075AppCliAllowRemoteAuth ;
      private bool[] BC000Q9_n1075AppCliAllowRemoteAuth ;
      private bool[] BC000Q9_A1077AppCliAllowGetUserRoles ;
      private bool[] BC000Q9_n1077AppCliAllowGetUserRoles ;
      private bool[] BC000Q9_A1078AppCliAllowGetUserAdditionalDa ;
      private bool[] BC000Q9_n1078AppCliAllowGetUserAdditionalDa ;
      private String[] BC000Q9_A1076AppCliLocalLoginURL ;
      private bool[] BC000Q9_n1076AppCliLocalLoginURL ;
      private String[] BC000Q9_A872AppCliSiteDomain ;
      private bool[] BC000Q9_n872AppCliSiteDomain ;
      private String[] BC000Q9_A871AppCliSiteURL ;
      private bool[] BC000Q9_n871AppCliSiteURL ;
      private String[] BC000Q9_A870AppCliImageURL ;
      private bool[] BC000Q9_n870AppCliImageURL ;
      private String[] BC000Q9_A913AppCliEncKey ;
      private String[] BC000Q9_A869AppCliUserGUID ;
      private bool[] BC000Q9_n869AppCliUserGUID ;
      private bool[] BC000Q9_A1035AppCliAutoRegAnomymousUser ;
      private String[] BC000Q9_A934AppCliDefPrmGUID ;
      private bool[] BC000Q9_n934AppCliDefPrmGUID ;
      private short[] BC000Q9_A897AppType ;
      private DateTime[] BC000Q9_A400AppCreDate ;
      private bool[] BC000Q9_n400AppCreDate ;
      private String[] BC000Q9_A401AppCreUser ;
      private bool[] BC000Q9_n401AppCreUser ;
      private DateTime[] BC000Q9_A402AppUpdDate ;
      private bool[] BC000Q9_n402AppUpdDate ;
      private String[] BC000Q9_A403AppUpdUser ;
      private bool[] BC000Q9_n403AppUpdUser ;
      private int[] BC000Q9_A1RepId ;
      private long[] BC000Q9_A131AppId ;
      private long[] BC000Q9_A641AppCurEnvId ;
      private bool[] BC000Q9_n641AppCurEnvId ;
      private long[] BC000Q9_A328AppTypeId ;
      private bool[] BC000Q9_n328AppTypeId ;
      private long[] BC000Q9_A436AppParAppId ;
      private bool[] BC000Q9_n436AppParAppId ;
      private long[] BC000Q9_A644AppBaseAppId ;
      private bool[] BC000Q9_n644AppBaseAppId ;
      /// <summary>
      /// Single-buffer entries for A643AppCurEnvOrder: BC000Q11 at index 9 and BC000Q22 at index 20
      /// of pr_default's list.
      /// </summary>
      private int[] BC000Q11_A643AppCurEnvOrder ;
      /// <summary>
      /// The BC000Q15 set has 59 buffers in entry 13: the BC000Q8 columns with A643AppCurEnvOrder
      /// added.
      /// </summary>
      private int[] BC000Q15_A573AppOrder ;
      private String[] BC000Q15_A325AppVer ;
      private String[] BC000Q15_A311AppGUID ;
      private String[] BC000Q15_A310AppName ;
      private bool[] BC000Q15_n310AppName ;
      private String[] BC000Q15_A445AppDsc ;
      private bool[] BC000Q15_n445AppDsc ;
      private int[] BC000Q15_A643AppCurEnvOrder ;
      private String[] BC000Q15_A326AppComName ;
      private bool[] BC000Q15_n326AppComName ;
      private String[] BC000Q15_A572AppCopyright ;
      private bool[] BC000Q15_n572AppCopyright ;
      private bool[] BC000Q15_A640AppRetMnuOptWithoutPrm ;
      private bool[] BC000Q15_A1025AppAccessReqPrm ;
      private bool[] BC000Q15_A748AppIsBaseApplication ;
      private String[] BC000Q15_A867AppCliId ;
      private bool[] BC000Q15_n867AppCliId ;
      private String[] BC000Q15_A868AppCliSecret ;
      private bool[] BC000Q15_n868AppCliSecret ;
      private bool[] BC000Q15_A1029AppCliAccessUniqueByUser ;
      private DateTime[] BC000Q15_A873AppCliRevoked ;
      private bool[] BC000Q15_n873AppCliRevoked ;
      private bool[] BC000Q15_A1075AppCliAllowRemoteAuth ;
      private bool[] BC000Q15_n1075AppCliAllowRemoteAuth ;
      private bool[] BC000Q15_A1077AppCliAllowGetUserRoles ;
      private bool[] BC000Q15_n1077AppCliAllowGetUserRoles ;
      private bool[] BC000Q15_A1078AppCliAllowGetUserAdditionalDa ;
      private bool[] BC000Q15_n1078AppCliAllowGetUserAdditionalDa ;
      private String[] BC000Q15_A1076AppCliLocalLoginURL ;
      private bool[] BC000Q15_n1076AppCliLocalLoginURL ;
      private String[] BC000Q15_A872AppCliSiteDomain ;
      private bool[] BC000Q15_n872AppCliSiteDomain ;
      private String[] BC000Q15_A871AppCliSiteURL ;
      private bool[] BC000Q15_n871AppCliSiteURL ;
      private String[] BC000Q15_A870AppCliImageURL ;
      private bool[] BC000Q15_n870AppCliImageURL ;
      private String[] BC000Q15_A913AppCliEncKey ;
      private String[] BC000Q15_A869AppCliUserGUID ;
      private bool[] BC000Q15_n869AppCliUserGUID ;
      private bool[] BC000Q15_A1035AppCliAutoRegAnomymousUser ;
      private String[] BC000Q15_A934AppCliDefPrmGUID ;
      private bool[] BC000Q15_n934AppCliDefPrmGUID ;
      private short[] BC000Q15_A897AppType ;
      private DateTime[] BC000Q15_A400AppCreDate ;
      private bool[] BC000Q15_n400AppCreDate ;
      private String[] BC000Q15_A401AppCreUser ;
      private bool[] BC000Q15_n401AppCreUser ;
      private DateTime[] BC000Q15_A402AppUpdDate ;
      private bool[] BC000Q15_n402AppUpdDate ;
      private String[] BC000Q15_A403AppUpdUser ;
      private bool[] BC000Q15_n403AppUpdUser ;
      private long[] BC000Q15_A641AppCurEnvId ;
      private bool[] BC000Q15_n641AppCurEnvId ;
      private long[] BC000Q15_A328AppTypeId ;
      private bool[] BC000Q15_n328AppTypeId ;
      private long[] BC000Q15_A436AppParAppId ;
      private bool[] BC000Q15_n436AppParAppId ;
      private long[] BC000Q15_A644AppBaseAppId ;
      private bool[] BC000Q15_n644AppBaseAppId ;
      private int[] BC000Q22_A643AppCurEnvOrder ;
      /// <summary>
      /// The BC000Q38 set has 61 buffers in entry 36: the BC000Q15 columns plus A1RepId and
      /// A131AppId.
      /// </summary>
      private int[] BC000Q38_A573AppOrder ;
      private String[] BC000Q38_A325AppVer ;
      private String[] BC000Q38_A311AppGUID ;
      private String[] BC000Q38_A310AppName ;
      private bool[] BC000Q38_n310AppName ;
      private String[] BC000Q38_A445AppDsc ;
      private bool[] BC000Q38_n445AppDsc ;
      private int[] BC000Q38_A643AppCurEnvOrder ;
      private String[] BC000Q38_A326AppComName ;
      private bool[] BC000Q38_n326AppComName ;
      private String[] BC000Q38_A572AppCopyright ;
      private bool[] BC000Q38_n572AppCopyright ;
      private bool[] BC000Q38_A640AppRetMnuOptWithoutPrm ;
      private bool[] BC000Q38_A1025AppAccessReqPrm ;
      private bool[] BC000Q38_A748AppIsBaseApplication ;
      private String[] BC000Q38_A867AppCliId ;
      private bool[] BC000Q38_n867AppCliId ;
      private String[] BC000Q38_A868AppCliSecret ;
      private bool[] BC000Q38_n868AppCliSecret ;
      private bool[] BC000Q38_A1029AppCliAccessUniqueByUser ;
      private DateTime[] BC000Q38_A873AppCliRevoked ;
      private bool[] BC000Q38_n873AppCliRevoked ;
      private bool[] BC000Q38_A1075AppCliAllowRemoteAuth ;
      private bool[] BC000Q38_n1075AppCliAllowRemoteAuth ;
      private bool[] BC000Q38_A1077AppCliAllowGetUserRoles ;
      private bool[] BC000Q38_n1077AppCliAllowGetUserRoles ;
      private bool[] BC000Q38_A1078AppCliAllowGetUserAdditionalDa ;
      private bool[] BC000Q38_n1078AppCliAllowGetUserAdditionalDa ;
      private String[] BC000Q38_A1076AppCliLocalLoginURL ;
      private bool[] BC000Q38_n1076AppCliLocalLoginURL ;
      private String[] BC000Q38_A872AppCliSiteDomain ;
      private bool[] BC000Q38_n872AppCliSiteDomain ;
      private String[] BC000Q38_A871AppCliSiteURL ;
      private bool[] BC000Q38_n871AppCliSiteURL ;
      private String[] BC000Q38_A870AppCliImageURL ;
      private bool[] BC000Q38_n870AppCliImageURL ;
      private String[] BC000Q38_A913AppCliEncKey ;
      private String[] BC000Q38_A869AppCliUserGUID ;
      private bool[] BC000Q38_n869AppCliUserGUID ;
      private bool[] BC000Q38_A1035AppCliAutoRegAnomymousUser ;
      private String[] BC000Q38_A934AppCliDefPrmGUID ;
      private bool[] BC000Q38_n934AppCliDefPrmGUID ;
      private short[] BC000Q38_A897AppType ;
      private DateTime[] BC000Q38_A400AppCreDate ;
      private bool[] BC000Q38_n400AppCreDate ;
      private String[] BC000Q38_A401AppCreUser ;
      private bool[] BC000Q38_n401AppCreUser ;
      private DateTime[] BC000Q38_A402AppUpdDate ;
      private bool[] BC000Q38_n402AppUpdDate ;
      private String[] BC000Q38_A403AppUpdUser ;
      private bool[] BC000Q38_n403AppUpdUser ;
      private int[] BC000Q38_A1RepId ;
      private long[] BC000Q38_A131AppId ;
      private long[] BC000Q38_A641AppCurEnvId ;
      private bool[] BC000Q38_n641AppCurEnvId ;
      private long[] BC000Q38_A328AppTypeId ;
      private bool[] BC000Q38_n328AppTypeId ;
      private long[] BC000Q38_A436AppParAppId ;
      private bool[] BC000Q38_n436AppParAppId ;
      private long[] BC000Q38_A644AppBaseAppId ;
      private bool[] BC000Q38_n644AppBaseAppId ;
      /// <summary>
      /// Second copies of the language, property and number buffers. They sit in entries 37, 42,
      /// 43, 48, 49 and 54 for BC000Q39, BC000Q44, BC000Q45, BC000Q50, BC000Q51 and BC000Q56.
      /// </summary>
      private String[] BC000Q39_A659AppNameLng ;
      private String[] BC000Q39_A660AppDscLng ;
      private bool[] BC000Q39_n660AppDscLng ;
      private String[] BC000Q44_A658AppLngId ;
      private String[] BC000Q44_A659AppNameLng ;
      private String[] BC000Q44_A660AppDscLng ;
      private bool[] BC000Q44_n660AppDscLng ;
      private String[] BC000Q45_A347AppPropValue ;
      private bool[] BC000Q45_n347AppPropValue ;
      private String[] BC000Q50_A345AppPropId ;
      private String[] BC000Q50_A699AppPropToken ;
      private String[] BC000Q50_A347AppPropValue ;
      private bool[] BC000Q50_n347AppPropValue ;
      private long[] BC000Q51_A678AppNumLast ;
      private DateTime[] BC000Q51_A679AppNumDate ;
      private String[] BC000Q56_A677AppNumId ;
      private long[] BC000Q56_A678AppNumLast ;
      private DateTime[] BC000Q56_A679AppNumDate ;
      /// <summary>
      /// BackMsgLst and LclMsgLst are two separate lists, each new and empty after initialize.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Built by initialize with the application_bc__gam helper and no buffer entries.
      /// </summary>
      private IDataStoreProvider pr_gam ;
   }

}
