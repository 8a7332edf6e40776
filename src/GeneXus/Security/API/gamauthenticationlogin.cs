/*
 * Partial procedure class holding login subroutines that share state through instance fields, such
 * as the cached repository, the current user and the error list, instead of through parameters.
 * S133 sets the AV98ValidRequiredData and AV97UserDataReqComplete flags, and S141 reads them, so
 * S133 must run first for S141 to see current values. The role routines and S2213 run numbered
 * cursors on pr_default. After each write they flag the affected table as updated in the smart
 * cache. Tracing messages are emitted only when the repository's tracing level is above zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
   public partial class gamauthenticationlogin : GXProcedure
   {
      public override void cleanup( )
      {
         // Cursors are closed first. Database connections are closed only when this procedure runs
         // as the main program, so a caller's shared context keeps its connections.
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

      protected void S211( )
      {
         /* 'DETECTLOGINDEVICEANDAUTOREGISTER' Routine */
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GAMAuthenticationLogin ==DetectLoginDeviceAndAutoRegister ++++++");
         }
         // Only session type 3 is treated as a device session. For any other type this routine
         // does nothing.
         if ( AV177SessionType == 3 )
         {
            if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&isFromDevice: True");
            }
            if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-&Session:" + AV53Session.ToJSonString(false));
            }
            // The lookup is skipped when the session already reported errors, or when the session
            // user is not auto-registered. In those cases AV178UserExist keeps whatever value it
            // had.
            if ( ((System.Collections.Generic.List<GeneXus.Security.API.SdtErrorSDT>)AV111ErrorsSes).Count == 0 )
            {
               if ( AV53Session.gxTpr_User.gxTpr_Isautoregistereduser )
               {
                  /* Using cursor P007623 */
                  pr_default.execute(21, new Object[] {AV53Session.gxTpr_User.gxTpr_Guid});
                  // Status 101 marks the end of the rows. The break keeps only the first matching
                  // row, so the user GUID comes from the first match.
                  while ( (pr_default.getStatus(21) != 101) )
                  {
                     A1040UserIsDevice = P007623_A1040UserIsDevice[0];
                     A286UserGUID = P007623_A286UserGUID[0];
                     if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
                     {
                        context.StatusMessage( "GAMTrace-GAMExternalAuthenticationInput AutoRegistered User GUID:" + StringUtil.Trim( AV53Session.gxTpr_User.gxTpr_Guid));
                     }
                     AV91UserGUID = A286UserGUID;
                     AV60User.gxTpr_Guid = AV91UserGUID;
                     AV178UserExist = true;
                     /* Exiting from a For First loop. */
                     break;
                  }
                  pr_default.close(21);
               }
            }
         }
      }

      protected void S241( )
      {
         /* 'ASSIGNUSERROLEBYDEFAULTROLEOFREPOSITORY' Routine */
         /* Using cursor P007624 */
         pr_default.execute(22, new Object[] {AV14CacheRepository.gxTpr_Id, AV133RoleExtId});
         // Each role row returned for this repository and external role id becomes a membership
         // for the current user. The first row also becomes the main role, because AV95HasMainRole
         // is set on the first pass.
         while ( (pr_default.getStatus(22) != 101) )
         {
            A3RoleExtId = P007624_A3RoleExtId[0];
            n3RoleExtId = P007624_n3RoleExtId[0];
            A1RepId = P007624_A1RepId[0];
            A2RoleId = P007624_A2RoleId[0];
            if ( ! AV95HasMainRole )
            {
               AV95HasMainRole = true;
               AV18MainRoleId = A2RoleId;
            }
            AV65UserMemRoleBC = new SdtUserMemRole(context);
            AV65UserMemRoleBC.gxTpr_Userguid = AV60User.gxTpr_Guid;
            AV65UserMemRoleBC.gxTpr_Repid = AV14CacheRepository.gxTpr_Id;
            AV65UserMemRoleBC.gxTpr_Usermemroleroleid = A2RoleId;
            AV65UserMemRoleBC.Save();
            // A failed save does not stop the loop. Its messages are appended to AV22Errors and
            // the required-data flag is cleared, so later roles are still attempted.
            if ( AV65UserMemRoleBC.Fail() )
            {
               AV65UserMemRoleBC.GetMessages();
               new GeneXus.Security.API.gamconcaterrorsmessagesbc(context ).execute( ref  AV22Errors,  AV65UserMemRoleBC.GetMessages());
               AV98ValidRequiredData = false;
            }
            pr_default.readNext(22);
         }
         pr_default.close(22);
      }

      protected void S231( )
      {
         /* 'ASSIGNUSERROLEBYDEFAULTROLEOFREPOSITORYOLD' Routine */
         AV182CountRolesOLD = 0;
         /* Using cursor P007625 */
         pr_default.execute(23, new Object[] {AV60User.gxTpr_Guid, AV14CacheRepository.gxTpr_Id});
         // Counts the user's role rows in this repository. For each row it runs cursor 24 with
         // that row's full key, then marks UserMemRole as updated in the cache.
         while ( (pr_default.getStatus(23) != 101) )
         {
            A286UserGUID = P007625_A286UserGUID[0];
            A1RepId = P007625_A1RepId[0];
            A78UserMemRoleRoleId = P007625_A78UserMemRoleRoleId[0];
            AV182CountRolesOLD = (short)(AV182CountRolesOLD+1);
            /* Using cursor P007626 */
            pr_default.execute(24, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
            pr_default.close(24);
            dsDefault.SmartCacheProvider.SetUpdated("UserMemRole") ;
            pr_default.readNext(23);
         }
         pr_default.close(23);
         /* Using cursor P007627 */
         pr_default.execute(25, new Object[] {AV60User.gxTpr_Guid, AV14CacheRepository.gxTpr_Id});
         pr_default.close(25);
         dsDefault.SmartCacheProvider.SetUpdated("UserRepository") ;
      }

      protected void S141( )
      {
         /* 'VALIDUSERONCHANGEPASSWORDFLAG' Routine */
         if ( ((System.Collections.Generic.List<GeneXus.Security.API.SdtErrorSDT>)AV22Errors).Count == 0 || AV98ValidRequiredData )
         {
            // Error 161 is added only when the error list is empty or the data was found valid,
            // and the required-data check reported it incomplete.
            if ( ! AV97UserDataReqComplete )
            {
               AV21Error = new GeneXus.Security.API.SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 161;
               AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
               AV22Errors.Add(AV21Error, 1);
            }
         }
      }

      protected void S133( )
      {
         /* 'VALIDREQUIREDDATAREPOSITORY' Routine */
         if ( AV14CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==ValidRequiredDataRepository ++++++");
         }
         AV98ValidRequiredData = false;
         // Reads as "no errors, or exactly one error whose last assigned AV21Error has code 63".
         // For example, a single error with code 63 is discarded by the Clear below and validation
         // proceeds.
         if ( ((System.Collections.Generic.List<GeneXus.Security.API.SdtErrorSDT>)AV22Errors).Count == 0 || ( ((System.Collections.Generic.List<GeneXus.Security.API.SdtErrorSDT>)AV22Errors).Count == 1 ) && ( AV21Error.gxTpr_Code == 63 ) )
         {
            AV22Errors.Clear();
            AV98ValidRequiredData = true;
            AV192ValidRequiredDataPar.gxTpr_Userauttypetype = AV11AuthenticationType.gxTpr_Type;
            GXt_boolean1 = AV97UserDataReqComplete;
            // The validator replaces AV22Errors with its own output. GXt_boolean1 carries the out
            // flag back into AV97UserDataReqComplete.
            new GeneXus.Security.API.gamuservalidrequireddatarepository(context ).execute(  AV14CacheRepository,  AV192ValidRequiredDataPar, out  AV22Errors, out  GXt_boolean1) ;
            AV97UserDataReqComplete = GXt_boolean1;
         }
      }

      protected void S2213( )
      {
         /* 'VERIFYINCREMENTAPHFAILEDATTEMPTSSCREENUNLOCK' Routine */
         /* Using cursor P007628 */
         pr_default.execute(26, new Object[] {n60UserRepSecPolId, AV151SecurityPolicyId, AV60User.gxTpr_Guid, AV14CacheRepository.gxTpr_Id});
         pr_default.close(26);
         dsDefault.SmartCacheProvider.SetUpdated("UserRepository") ;
      }

   }

}
