/*
 * Runs one business-component operation on a security policy, chosen by a mode string, and then
 * commits or rolls back the data stores. execute copies its ref arguments into fields, runs the
 * operation, and copies the fields back so the caller sees the results. The status is true only
 * when the chosen operation reports success. On failure the caller's message collection is
 * replaced by the policy's messages before the rollback.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class securitypolicybc : GXProcedure
   {
      public securitypolicybc( )
      {
         // Without a caller context it builds and loads its own; IsMain makes cleanup close those
         // connections.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open for the caller.
      /// </summary>
      public securitypolicybc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// aP3_StatusBC starts false and is set only by ExecutePrivate; the other three arguments are
      /// written back after the run.
      /// </summary>
      public void execute( ref SdtSecurityPolicy aP0_SecurityPolicyBC ,
                           ref string aP1_Mode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_StatusBC )
      {
         this.AV8SecurityPolicyBC = aP0_SecurityPolicyBC;
         this.AV9Mode = aP1_Mode;
         this.AV10Messages = aP2_Messages;
         this.AV11StatusBC = false ;
         initialize();
         ExecutePrivate();
         aP0_SecurityPolicyBC=this.AV8SecurityPolicyBC;
         aP1_Mode=this.AV9Mode;
         aP2_Messages=this.AV10Messages;
         aP3_StatusBC=this.AV11StatusBC;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV11StatusBC = false;
         // Modes are matched exactly, so a value such as "insert" or "Edit" matches no branch,
         // leaves the status false and takes the rollback path.
         if ( StringUtil.StrCmp(AV9Mode, "Insert") == 0 )
         {
            AV11StatusBC = AV8SecurityPolicyBC.Insert();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Update") == 0 )
         {
            AV11StatusBC = AV8SecurityPolicyBC.Update();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Delete") == 0 )
         {
            // Delete returns no result here, so success is read separately through Success().
            AV8SecurityPolicyBC.Delete();
            AV11StatusBC = AV8SecurityPolicyBC.Success();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Display") == 0 )
         {
            // Display reloads the policy using the two key values already held in the object
            // itself.
            AV8SecurityPolicyBC.Load(AV8SecurityPolicyBC.gxTpr_Repid, AV8SecurityPolicyBC.gxTpr_Secpolid);
            AV11StatusBC = AV8SecurityPolicyBC.Success();
         }
         if ( AV11StatusBC )
         {
            context.CommitDataStores("securitypolicybc");
         }
         else
         {
            // Messages are replaced only on failure; on success the caller's collection comes back
            // unchanged.
            AV10Messages = AV8SecurityPolicyBC.GetMessages();
            context.RollbackDataStores("securitypolicybc");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         /* GeneXus formulas. */
      }

      private bool AV11StatusBC ;
      private string AV9Mode ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtSecurityPolicy AV8SecurityPolicyBC ;
      private GXBaseCollection<SdtMessages_Message> AV10Messages ;
   }

}
