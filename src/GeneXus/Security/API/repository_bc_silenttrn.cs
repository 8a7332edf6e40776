/*
 * Runs a business-component transaction over an SdtRepository object and its three line
 * collections: language lines, property lines and numerator lines. The RowToVars and VarsToRow
 * pairs copy values between those objects and this instance's fields. Each public operation
 * follows the same pattern. It swaps context.GX_msglist for LclMsgLst, pulls the SDT into fields
 * with RowToVars30 and runs the shared logic. It then calls VarsToRow30 with the SDT and restores
 * the saved message list. SaveImpl and Check choose insert, update or delete from three things:
 * Gx_mode, RcdFound30, and whether A1RepId differs from Z1RepId. Check then rolls back the data
 * stores.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Search;
using GeneXus.Utils.Extensions;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Model;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.Security.API {
   public partial class repository_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Copies every header value of the SDT into the instance fields. The _Z properties go into
      /// the Z fields and the _N properties into the n flags. With forceLoad 0, which Load, Save,
      /// Insert, Update, InsertOrUpdate and Check pass, these fields keep whatever the instance
      /// already held: A1RepId, A404RepCreDate, A405RepCreUser, A406RepUpdDate and A407RepUpdUser.
      /// With forceLoad 1, from SetSDT and ReloadFromSDT, they are taken from the SDT too.
      /// </summary>
      public void RowToVars30( SdtRepository obj30 ,
                               int forceLoad )
      {
         Gx_mode = obj30.gxTpr_Mode;
         A200RepVer = obj30.gxTpr_Repver;
         A201RepUpg = obj30.gxTpr_Repupg;
         A438RepNameSpace = obj30.gxTpr_Repnamespace;
         A446RepName = obj30.gxTpr_Repname;
         A225RepDsc = obj30.gxTpr_Repdsc;
         // Clearing the flag here is only provisional; the value that stands is read from
         // gxTpr_Repdsc_N further down. The same holds for the other n flags set to false in this
         // block.
         n225RepDsc = false;
         A202RepDefAutTypeName = obj30.gxTpr_Repdefauttypename;
         n202RepDefAutTypeName = false;
         A308RepUserRemMeType = obj30.gxTpr_Repuserremmetype;
         A280RepUserRemMeTimeOut = obj30.gxTpr_Repuserremmetimeout;
         A722RepUserEmailSecAdm = obj30.gxTpr_Repuseremailsecadm;
         n722RepUserEmailSecAdm = false;
         A288RepCanRegUser = obj30.gxTpr_Repcanreguser;
         A309RepGiveAnoSes = obj30.gxTpr_Repgiveanoses;
         A366RepAnoUserGUID = obj30.gxTpr_Repanouserguid;
         n366RepAnoUserGUID = false;
         A1044RepAnoUserSDRoleId = obj30.gxTpr_Repanousersdroleid;
         n1044RepAnoUserSDRoleId = false;
         A367RepDefRoleId = obj30.gxTpr_Repdefroleid;
         n367RepDefRoleId = false;
         A208RepDefSecPolId = obj30.gxTpr_Repdefsecpolid;
         n208RepDefSecPolId = false;
         if ( forceLoad == 1 )
         {
            A407RepUpdUser = obj30.gxTpr_Repupduser;
         }
         A285RepGUID = obj30.gxTpr_Repguid;
         A993RepUserIdentification = obj30.gxTpr_Repuseridentification;
         A908RepAllowOauthAccess = obj30.gxTpr_Repallowoauthaccess;
         A206RepGenAud = obj30.gxTpr_Repgenaud;
         A282RepGenSesSta = obj30.gxTpr_Repgensessta;
         A738RepUserEmailUnique = obj30.gxTpr_Repuseremailunique;
         A994RepKeepSesOnlyOriIP = obj30.gxTpr_Repkeepsesonlyoriip;
         A204RepUserActType = obj30.gxTpr_Repuseracttype;
         A205RepUserActTimeOut = obj30.gxTpr_Repuseracttimeout;
         A501RepUserRecPwdKeyTimeOut = obj30.gxTpr_Repuserrecpwdkeytimeout;
         A284RepUserChrMinLog = obj30.gxTpr_Repuserchrminlog;
         A547RepUserAttLogLockUser = obj30.gxTpr_Repuserattloglockuser;
         A548RepUserAttLogLockSession = obj30.gxTpr_Repuserattloglocksession;
         A1038RepUserSessionCacheTimeout = obj30.gxTpr_Repusersessioncachetimeout;
         A723RepUserTimeToUnblock = obj30.gxTpr_Repusertimetounblock;
         A519RepUserReqPwd = obj30.gxTpr_Repuserreqpwd;
         A520RepUserReqEmail = obj30.gxTpr_Repuserreqemail;
         A521RepUserReqFirstName = obj30.gxTpr_Repuserreqfirstname;
         A522RepUserReqLastName = obj30.gxTpr_Repuserreqlastname;
         A523RepUserReqBir = obj30.gxTpr_Repuserreqbir;
         A524RepUserReqGen = obj30.gxTpr_Repuserreqgen;
         A525RepUserReqPhone = obj30.gxTpr_Repuserreqphone;
         A526RepUserReqAddress = obj30.gxTpr_Repuserreqaddress;
         A527RepUserReqCity = obj30.gxTpr_Repuserreqcity;
         A528RepUserReqState = obj30.gxTpr_Repuserreqstate;
         A529RepUserReqCountry = obj30.gxTpr_Repuserreqcountry;
         A530RepUserReqPostCode = obj30.gxTpr_Repuserreqpostcode;
         A531RepUserReqLng = obj30.gxTpr_Repuserreqlng;
         A532RepUserReqTimeZone = obj30.gxTpr_Repuserreqtimezone;
         A533RepUserReqPhoto = obj30.gxTpr_Repuserreqphoto;
         if ( forceLoad == 1 )
         {
            A404RepCreDate = obj30.gxTpr_Repcredate;
         }
         if ( forceLoad == 1 )
         {
            A405RepCreUser = obj30.gxTpr_Repcreuser;
         }
         if ( forceLoad == 1 )
         {
            A406RepUpdDate = obj30.gxTpr_Repupddate;
         }
         if ( forceLoad == 1 )
         {
            A1RepId = obj30.gxTpr_Repid;
         }
         // Both Z1RepId and O1RepId come from the SDT's Repid_Z. SaveImpl and Check compare
         // Z1RepId with A1RepId to tell whether the caller changed the key.
         Z1RepId = obj30.gxTpr_Repid_Z;
         O1RepId = obj30.gxTpr_Repid_Z;
         Z285RepGUID = obj30.gxTpr_Repguid_Z;
         Z200RepVer = obj30.gxTpr_Repver_Z;
         Z201RepUpg = obj30.gxTpr_Repupg_Z;
         Z438RepNameSpace = obj30.gxTpr_Repnamespace_Z;
         Z446RepName = obj30.gxTpr_Repname_Z;
         Z225RepDsc = obj30.gxTpr_Repdsc_Z;
         Z202RepDefAutTypeName = obj30.gxTpr_Repdefauttypename_Z;
         Z993RepUserIdentification = obj30.gxTpr_Repuseridentification_Z;
         Z908RepAllowOauthAccess = obj30.gxTpr_Repallowoauthaccess_Z;
         Z206RepGenAud = obj30.gxTpr_Repgenaud_Z;
         Z282RepGenSesSta = obj30.gxTpr_Repgensessta_Z;
         Z738RepUserEmailUnique = obj30.gxTpr_Repuseremailunique_Z;
         Z994RepKeepSesOnlyOriIP = obj30.gxTpr_Repkeepsesonlyoriip_Z;
         Z204RepUserActType = obj30.gxTpr_Repuseracttype_Z;
         Z205RepUserActTimeOut = obj30.gxTpr_Repuseracttimeout_Z;
         Z308RepUserRemMeType = obj30.gxTpr_Repuserremmetype_Z;
         Z280RepUserRemMeTimeOut = obj30.gxTpr_Repuserremmetimeout_Z;
         Z501RepUserRecPwdKeyTimeOut = obj30.gxTpr_Repuserrecpwdkeytimeout_Z;
         Z284RepUserChrMinLog = obj30.gxTpr_Repuserchrminlog_Z;
         Z547RepUserAttLogLockUser = obj30.gxTpr_Repuserattloglockuser_Z;
         Z548RepUserAttLogLockSession = obj30.gxTpr_Repuserattloglocksession_Z;
         Z1038RepUserSessionCacheTimeout = obj30.gxTpr_Repusersessioncachetimeout_Z;
         Z722RepUserEmailSecAdm = obj30.gxTpr_Repuseremailsecadm_Z;
         Z723RepUserTimeToUnblock = obj30.gxTpr_Repusertimetounblock_Z;
         Z288RepCanRegUser = obj30.gxTpr_Repcanreguser_Z;
         Z309RepGiveAnoSes = obj30.gxTpr_Repgiveanoses_Z;
         Z366RepAnoUserGUID = obj30.gxTpr_Repanouserguid_Z;
         Z1044RepAnoUserSDRoleId = obj30.gxTpr_Repanousersdroleid_Z;
         Z367RepDefRoleId = obj30.gxTpr_Repdefroleid_Z;
         Z208RepDefSecPolId = obj30.gxTpr_Repdefsecpolid_Z;
         Z519RepUserReqPwd = obj30.gxTpr_Repuserreqpwd_Z;
         Z520RepUserReqEmail = obj30.gxTpr_Repuserreqemail_Z;
         Z521RepUserReqFirstName = obj30.gxTpr_Repuserreqfirstname_Z;
         Z522RepUserReqLastName = obj30.gxTpr_Repuserreqlastname_Z;
         Z523RepUserReqBir = obj30.gxTpr_Repuserreqbir_Z;
         Z524RepUserReqGen = obj30.gxTpr_Repuserreqgen_Z;
         Z525RepUserReqPhone = obj30.gxTpr_Repuserreqphone_Z;
         Z526RepUserReqAddress = obj30.gxTpr_Repuserreqaddress_Z;
         Z527RepUserReqCity = obj30.gxTpr_Repuserreqcity_Z;
         Z528RepUserReqState = obj30.gxTpr_Repuserreqstate_Z;
         Z529RepUserReqCountry = obj30.gxTpr_Repuserreqcountry_Z;
         Z530RepUserReqPostCode = obj30.gxTpr_Repuserreqpostcode_Z;
         Z531RepUserReqLng = obj30.gxTpr_Repuserreqlng_Z;
         Z532RepUserReqTimeZone = obj30.gxTpr_Repuserreqtimezone_Z;
         Z533RepUserReqPhoto = obj30.gxTpr_Repuserreqphoto_Z;
         Z404RepCreDate = obj30.gxTpr_Repcredate_Z;
         Z405RepCreUser = obj30.gxTpr_Repcreuser_Z;
         Z406RepUpdDate = obj30.gxTpr_Repupddate_Z;
         Z407RepUpdUser = obj30.gxTpr_Repupduser_Z;
         // Convert.ToBoolean on the short _N value gives true for any nonzero value, so 1 sets the
         // flag and 0 clears it.
         n225RepDsc = (bool)(System.Convert.ToBoolean(obj30.gxTpr_Repdsc_N));
         n202RepDefAutTypeName = (bool)(System.Convert.ToBoolean(obj30.gxTpr_Repdefauttypename_N));
         n722RepUserEmailSecAdm = (bool)(System.Convert.ToBoolean(obj30.gxTpr_Repuseremailsecadm_N));
         n366RepAnoUserGUID = (bool)(System.Convert.ToBoolean(obj30.gxTpr_Repanouserguid_N));
         n1044RepAnoUserSDRoleId = (bool)(System.Convert.ToBoolean(obj30.gxTpr_Repanousersdroleid_N));
         n367RepDefRoleId = (bool)(System.Convert.ToBoolean(obj30.gxTpr_Repdefroleid_N));
         n208RepDefSecPolId = (bool)(System.Convert.ToBoolean(obj30.gxTpr_Repdefsecpolid_N));
         Gx_mode = obj30.gxTpr_Mode;
      }

      /// <summary>
      /// Writes the current language-line fields into one SdtRepository_Language item, together
      /// with the Z values, the n flags and the nIsMod_124 marker. RowToVars124 is the reverse
      /// copy.
      /// </summary>
      public void VarsToRow124( SdtRepository_Language obj124 )
      {
         obj124.gxTpr_Mode = Gx_mode;
         obj124.gxTpr_Repnamelng = A681RepNameLng;
         obj124.gxTpr_Repdsclng = A682RepDscLng;
         obj124.gxTpr_Replngid = A680RepLngId;
         obj124.gxTpr_Replngid_Z = Z680RepLngId;
         obj124.gxTpr_Repnamelng_Z = Z681RepNameLng;
         obj124.gxTpr_Repdsclng_Z = Z682RepDscLng;
         // Convert.ToInt16 on a bool gives 1 for true and 0 for false. RowToVars124 turns this
         // back with Convert.ToBoolean, so the flag survives a round trip.
         obj124.gxTpr_Repnamelng_N = (short)(Convert.ToInt16(n681RepNameLng));
         obj124.gxTpr_Repdsclng_N = (short)(Convert.ToInt16(n682RepDscLng));
         obj124.gxTpr_Modified = nIsMod_124;
         return  ;
      }

      /// <summary>
      /// Copies only the language-line key, A680RepLngId, and leaves the item's other properties
      /// untouched.
      /// </summary>
      public void KeyVarsToRow124( SdtRepository_Language obj124 )
      {
         obj124.gxTpr_Replngid = A680RepLngId;
         return  ;
      }

      /// <summary>
      /// Loads one language item into the shared fields, including its Modified marker into
      /// nIsMod_124. The forceLoad argument is not read here.
      /// </summary>
      public void RowToVars124( SdtRepository_Language obj124 ,
                                int forceLoad )
      {
         Gx_mode = obj124.gxTpr_Mode;
         A681RepNameLng = obj124.gxTpr_Repnamelng;
         n681RepNameLng = false;
         A682RepDscLng = obj124.gxTpr_Repdsclng;
         n682RepDscLng = false;
         A680RepLngId = obj124.gxTpr_Replngid;
         Z680RepLngId = obj124.gxTpr_Replngid_Z;
         Z681RepNameLng = obj124.gxTpr_Repnamelng_Z;
         Z682RepDscLng = obj124.gxTpr_Repdsclng_Z;
         n681RepNameLng = (bool)(System.Convert.ToBoolean(obj124.gxTpr_Repnamelng_N));
         n682RepDscLng = (bool)(System.Convert.ToBoolean(obj124.gxTpr_Repdsclng_N));
         nIsMod_124 = obj124.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Property lines are keyed by the pair A226RepPropId and A700RepPropToken. Both are written
      /// here and in KeyVarsToRow139, and only the value carries an n flag.
      /// </summary>
      public void VarsToRow139( SdtRepository_Property obj139 )
      {
         obj139.gxTpr_Mode = Gx_mode;
         obj139.gxTpr_Reppropval = A227RepPropVal;
         obj139.gxTpr_Reppropid = A226RepPropId;
         obj139.gxTpr_Repproptoken = A700RepPropToken;
         obj139.gxTpr_Reppropid_Z = Z226RepPropId;
         obj139.gxTpr_Repproptoken_Z = Z700RepPropToken;
         obj139.gxTpr_Reppropval_Z = Z227RepPropVal;
         obj139.gxTpr_Reppropval_N = (short)(Convert.ToInt16(n227RepPropVal));
         obj139.gxTpr_Modified = nIsMod_139;
         return  ;
      }

      public void KeyVarsToRow139( SdtRepository_Property obj139 )
      {
         obj139.gxTpr_Reppropid = A226RepPropId;
         obj139.gxTpr_Repproptoken = A700RepPropToken;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow139. The flag n227RepPropVal ends up as the item's Reppropval_N
      /// converted to bool, and nIsMod_139 takes the item's Modified marker.
      /// </summary>
      public void RowToVars139( SdtRepository_Property obj139 ,
                                int forceLoad )
      {
         Gx_mode = obj139.gxTpr_Mode;
         A227RepPropVal = obj139.gxTpr_Reppropval;
         n227RepPropVal = false;
         A226RepPropId = obj139.gxTpr_Reppropid;
         A700RepPropToken = obj139.gxTpr_Repproptoken;
         Z226RepPropId = obj139.gxTpr_Reppropid_Z;
         Z700RepPropToken = obj139.gxTpr_Repproptoken_Z;
         Z227RepPropVal = obj139.gxTpr_Reppropval_Z;
         n227RepPropVal = (bool)(System.Convert.ToBoolean(obj139.gxTpr_Reppropval_N));
         nIsMod_139 = obj139.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Numerator lines have no n flags, so only the current values, the Z values and nIsMod_76
      /// are copied.
      /// </summary>
      public void VarsToRow76( SdtRepository_Numerator obj76 )
      {
         obj76.gxTpr_Mode = Gx_mode;
         obj76.gxTpr_Repnumlast = A364RepNumLast;
         obj76.gxTpr_Repnumdate = A365RepNumDate;
         obj76.gxTpr_Repnumid = A363RepNumId;
         obj76.gxTpr_Repnumid_Z = Z363RepNumId;
         obj76.gxTpr_Repnumlast_Z = Z364RepNumLast;
         obj76.gxTpr_Repnumdate_Z = Z365RepNumDate;
         obj76.gxTpr_Modified = nIsMod_76;
         return  ;
      }

      public void KeyVarsToRow76( SdtRepository_Numerator obj76 )
      {
         obj76.gxTpr_Repnumid = A363RepNumId;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow76. forceLoad is accepted for a uniform signature but is not used.
      /// </summary>
      public void RowToVars76( SdtRepository_Numerator obj76 ,
                               int forceLoad )
      {
         Gx_mode = obj76.gxTpr_Mode;
         A364RepNumLast = obj76.gxTpr_Repnumlast;
         A365RepNumDate = obj76.gxTpr_Repnumdate;
         A363RepNumId = obj76.gxTpr_Repnumid;
         Z363RepNumId = obj76.gxTpr_Repnumid_Z;
         Z364RepNumLast = obj76.gxTpr_Repnumlast_Z;
         Z365RepNumDate = obj76.gxTpr_Repnumdate_Z;
         nIsMod_76 = obj76.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Loads the repository whose key is the first element of obj, then refills the three line
      /// collections from the database. On return, context.GX_msglist is the list that was in
      /// effect before the call.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // The caller's message list is parked in BackMsgLst so that messages from this load
         // collect in LclMsgLst. It is put back at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         // getParm(obj, 0) is cast straight to int, so the first element must hold an int. Any
         // further elements are ignored.
         A1RepId = (int)getParm(obj, 0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey0J30( ) ;
         ScanKeyStart0J30( ) ;
         // No header row found means the record is new, so the mode becomes INS. When a row is
         // found, the mode becomes UPD and the Z and O key copies are aligned with the key, so a
         // later save sees the key as unchanged.
         if ( ( RcdFound30 == 0 ) )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            O1RepId = A1RepId;
         }
         ZM0J30( -47) ;
         OnLoadActions0J30( ) ;
         AddRow0J30( ) ;
         // The collection is cleared even when the header was not found. An unknown key therefore
         // leaves all three line collections empty.
         bcRepository.gxTpr_Lng.ClearCollection();
         if ( RcdFound30 == 1 )
         {
            ScanKeyStart0J124( ) ;
            // Row indexes start at 1 and grow by one per scanned row. For example, three language
            // rows leave nGXsfl_124_idx at 4.
            nGXsfl_124_idx = 1;
            while ( RcdFound124 != 0 )
            {
               // The Z key copies are reset to the current row's key before each row is added, so
               // each added line starts with its key equal to its Z copy.
               Z1RepId = A1RepId;
               Z680RepLngId = A680RepLngId;
               ZM0J124( -53) ;
               OnLoadActions0J124( ) ;
               // Every row read from the database is marked as existing and not modified. A later
               // save then treats it as an untouched stored line.
               nRcdExists_124 = 1;
               nIsMod_124 = 0;
               AddRow0J124( ) ;
               nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
               ScanKeyNext0J124( ) ;
            }
            ScanKeyEnd0J124( ) ;
         }
         bcRepository.gxTpr_Prop.ClearCollection();
         if ( RcdFound30 == 1 )
         {
            ScanKeyStart0J139( ) ;
            nGXsfl_139_idx = 1;
            while ( RcdFound139 != 0 )
            {
               Z1RepId = A1RepId;
               Z226RepPropId = A226RepPropId;
               Z700RepPropToken = A700RepPropToken;
               ZM0J139( -54) ;
               OnLoadActions0J139( ) ;
               nRcdExists_139 = 1;
               nIsMod_139 = 0;
               AddRow0J139( ) ;
               nGXsfl_139_idx = (int)(nGXsfl_139_idx+1);
               ScanKeyNext0J139( ) ;
            }
            ScanKeyEnd0J139( ) ;
         }
         bcRepository.gxTpr_Num.ClearCollection();
         if ( RcdFound30 == 1 )
         {
            ScanKeyStart0J76( ) ;
            nGXsfl_76_idx = 1;
            while ( RcdFound76 != 0 )
            {
               Z1RepId = A1RepId;
               Z363RepNumId = A363RepNumId;
               ZM0J76( -55) ;
               OnLoadActions0J76( ) ;
               nRcdExists_76 = 1;
               nIsMod_76 = 0;
               AddRow0J76( ) ;
               nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
               ScanKeyNext0J76( ) ;
            }
            ScanKeyEnd0J76( ) ;
         }
         ScanKeyEnd0J30( ) ;
         // A missing key is reported only after all scans are ended. The message goes to the list
         // active at that point, and AnyError becomes 1.
         if ( RcdFound30 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same flow as LoadKey, but the key is not passed in. RowToVars30 is called with forceLoad
      /// 0, which does not copy the SDT's key, so the scan uses the A1RepId value the instance
      /// already holds.
      /// </summary>
      public void Load( )
      {
         // AnyError is reset and messages are cleared before the list swap, so removeAllItems acts
         // on the list that was current on entry.
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars30( bcRepository, 0) ;
         ScanKeyStart0J30( ) ;
         if ( ( RcdFound30 == 0 ) )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            O1RepId = A1RepId;
         }
         ZM0J30( -47) ;
         OnLoadActions0J30( ) ;
         AddRow0J30( ) ;
         bcRepository.gxTpr_Lng.ClearCollection();
         if ( RcdFound30 == 1 )
         {
            ScanKeyStart0J124( ) ;
            nGXsfl_124_idx = 1;
            while ( RcdFound124 != 0 )
            {
               Z1RepId = A1RepId;
               Z680RepLngId = A680RepLngId;
               ZM0J124( -53) ;
               OnLoadActions0J124( ) ;
               nRcdExists_124 = 1;
               nIsMod_124 = 0;
               AddRow0J124( ) ;
               nGXsfl_124_idx = (int)(nGXsfl_124_idx+1);
               ScanKeyNext0J124( ) ;
            }
            ScanKeyEnd0J124( ) ;
         }
         bcRepository.gxTpr_Prop.ClearCollection();
         if ( RcdFound30 == 1 )
         {
            ScanKeyStart0J139( ) ;
            nGXsfl_139_idx = 1;
            while ( RcdFound139 != 0 )
            {
               Z1RepId = A1RepId;
               Z226RepPropId = A226RepPropId;
               Z700RepPropToken = A700RepPropToken;
               ZM0J139( -54) ;
               OnLoadActions0J139( ) ;
               nRcdExists_139 = 1;
               nIsMod_139 = 0;
               AddRow0J139( ) ;
               nGXsfl_139_idx = (int)(nGXsfl_139_idx+1);
               ScanKeyNext0J139( ) ;
            }
            ScanKeyEnd0J139( ) ;
         }
         bcRepository.gxTpr_Num.ClearCollection();
         if ( RcdFound30 == 1 )
         {
            ScanKeyStart0J76( ) ;
            nGXsfl_76_idx = 1;
            while ( RcdFound76 != 0 )
            {
               Z1RepId = A1RepId;
               Z363RepNumId = A363RepNumId;
               ZM0J76( -55) ;
               OnLoadActions0J76( ) ;
               nRcdExists_76 = 1;
               nIsMod_76 = 0;
               AddRow0J76( ) ;
               nGXsfl_76_idx = (int)(nGXsfl_76_idx+1);
               ScanKeyNext0J76( ) ;
            }
            ScanKeyEnd0J76( ) ;
         }
         ScanKeyEnd0J30( ) ;
         if ( RcdFound30 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the header operation. With INS it inserts. With a found row and an unchanged key
      /// it deletes in DLT mode or else updates. With a found row and a changed key it restores the
      /// key and reports an error. With no found row it either reports an error or falls back to
      /// insert. Every path ends in AfterTrn.
      /// </summary>
      protected void SaveImpl( )
      {
         // Check sets nKeyPressed to 3 instead, so the value seen by GetKey0J30 depends on whether
         // a real save or only a check is run.
         nKeyPressed = 1;
         GetKey0J30( ) ;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            Insert0J30( ) ;
         }
         else
         {
            if ( RcdFound30 == 1 )
            {
               // Example: the row is found with Z1RepId 5, but the caller set A1RepId to 7. The
               // key is put back to 5 and GXM_getbeforeupd is reported, so nothing is written.
               if ( A1RepId != Z1RepId )
               {
                  A1RepId = Z1RepId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  Update0J30( ) ;
               }
            }
            else
            {
               // No stored row and mode DLT: there is nothing to delete, so an error is raised
               // instead.
               if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // No stored row but a changed key. In UPD mode this reports DuplicatePrimaryKey.
                  // In any other mode the record is inserted under the new key.
                  if ( A1RepId != Z1RepId )
                  {
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert0J30( ) ;
                     }
                  }
                  else
                  {
                     // No stored row and an unchanged key in UPD mode means the row was removed
                     // after it was read, so GXM_recdeleted is reported. In any other mode the
                     // record is inserted.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        Insert0J30( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
         return  ;
      }

      /// <summary>
      /// Full save with confirmation: the SDT is pulled into fields with forceLoad 0, SaveImpl
      /// decides the operation, and the results are handed back through VarsToRow30.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars30( bcRepository, 0) ;
         SaveImpl( ) ;
         VarsToRow30( bcRepository) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Forces INS whatever the SDT's mode is, so an existing key leads to an insert attempt. The
      /// return value is true only when AnyError stayed 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars30( bcRepository, 0) ;
         Gx_mode = "INS";
         Insert0J30( ) ;
         AfterTrn( ) ;
         VarsToRow30( bcRepository) ;
         context.GX_msglist = BackMsgLst;
         return AnyError==0 ;
      }

      /// <summary>
      /// In UPD mode this is a plain SaveImpl. Otherwise a fresh SdtRepository is loaded by
      /// A1RepId, this object's dirty values are applied to it with UpdateDirties, and it is saved.
      /// That transaction's messages, error state and mode are then adopted here.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            SaveImpl( ) ;
         }
         else
         {
            SdtRepository auxBC = new SdtRepository(context) ;
            auxBC.Load(A1RepId);
            auxBC.UpdateDirties(bcRepository);
            auxBC.Save();
            IGxSilentTrn auxTrn;
            auxTrn = auxBC.getTransaction();
            // LclMsgLst is replaced by the other transaction's list, and the context is pointed at
            // it. Messages from the nested save therefore survive until the caller's list is
            // restored.
            LclMsgLst = (msglist)(auxTrn.GetMessages());
            AnyError = (short)(auxTrn.Errors());
            Gx_mode = (string)(auxTrn.GetMode());
            context.GX_msglist = LclMsgLst;
            AfterTrn( ) ;
         }
         return  ;
      }

      /// <summary>
      /// Like Save, but routed through UpdateImpl, so a mode other than UPD takes the
      /// reload-and-merge path. The return value is true only when AnyError stayed 0.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars30( bcRepository, 0) ;
         UpdateImpl( ) ;
         VarsToRow30( bcRepository) ;
         context.GX_msglist = BackMsgLst;
         return AnyError==0 ;
      }

      /// <summary>
      /// Tries an insert first. If that leaves AnyError at 1, the messages are cleared and
      /// UpdateImpl runs. Gx_mode was set to INS before the insert, so unless Insert0J30 changed
      /// it, UpdateImpl takes its reload-and-merge branch. A successful insert only calls AfterTrn.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars30( bcRepository, 0) ;
         Gx_mode = "INS";
         Insert0J30( ) ;
         if ( AnyError == 1 )
         {
            AnyError = 0;
            context.GX_msglist.removeAllItems();
            UpdateImpl( ) ;
         }
         else
         {
            AfterTrn( ) ;
         }
         VarsToRow30( bcRepository) ;
         context.GX_msglist = BackMsgLst;
         return AnyError==0 ;
      }

      /// <summary>
      /// Runs the same key and mode decisions as SaveImpl, but calls the insert_Check, update_Check
      /// and delete_Check routines, with IsConfirmed set to 0. The data stores are rolled back at
      /// the end, so the checks leave nothing written.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars30( bcRepository, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey0J30( ) ;
         if ( RcdFound30 == 1 )
         {
            // A found row in INS mode means the key is already taken, so DuplicatePrimaryKey is
            // reported.
            if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( A1RepId != Z1RepId )
            {
               A1RepId = Z1RepId;
               GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
            {
               delete_Check( ) ;
            }
            else
            {
               Gx_mode = "UPD";
               update_Check( ) ;
            }
         }
         else
         {
            // When the key changed and no row was found, the record is checked as an insert
            // whatever the previous mode was. Unlike SaveImpl, UPD mode does not raise an error
            // here.
            if ( A1RepId != Z1RepId )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         // The rollback runs on every path, including successful checks, so Check never commits
         // the repository_bc stores.
         context.RollbackDataStores("repository_bc",pr_default);
         VarsToRow30( bcRepository) ;
         context.GX_msglist = BackMsgLst;
         return  ;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1. For example, an AnyError of 2 is still reported as 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return (int)(0) ;
         }
         return 1 ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The mode is read back from bcRepository and overwrites Gx_mode, so the SDT's mode wins
      /// over the instance field.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcRepository.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode in both the instance and the SDT so the two stay in step.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcRepository.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// If sdt is a different object, it is adopted as bcRepository, and an empty mode is
      /// defaulted to INS. With sdtToBc equal to 1, the instance fields are written into it through
      /// VarsToRow30. Any other value reads it into the fields with forceLoad 1, key and audit
      /// values included. If sdt is the object already held, only the empty-mode default is
      /// applied.
      /// </summary>
      public void SetSDT( GeneXus.Utils.GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( (object)(sdt) != (object)(bcRepository) )
         {
            bcRepository = (SdtRepository)(sdt);
            if ( StringUtil.StrCmp(bcRepository.gxTpr_Mode, "") == 0 )
            {
               bcRepository.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow30( bcRepository) ;
            }
            else
            {
               RowToVars30( bcRepository, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcRepository.gxTpr_Mode, "") == 0 )
            {
               bcRepository.gxTpr_Mode = "INS";
            }
         }
         return  ;
      }

      /// <summary>
      /// Re-reads the current SDT into the fields with forceLoad 1, so the key and the audit fields
      /// are overwritten as well.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars30( bcRepository, 1) ;
         return  ;
      }

      public SdtRepository Repository_BC
      {
         get {
            return bcRepository ;
         }

      }

      /// <summary>
      /// Only runs createObjects and initialize, and createObjects has an empty body here.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Flushes output and closes the cursors first. Connections are closed only when this
      /// instance is the main program.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes four cursors of pr_default, leaving the others as they are.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(7);
      }

   }

}
