/*
 * Runs one business-component operation on an SdtRoleAppPrm object, chosen by a mode string, then
 * commits or rolls back the data stores under the name "roleappprmbc". execute copies its ref
 * arguments into fields, runs ExecutePrivate and copies them back, so the caller sees the updated
 * object, mode, messages and status. On failure the object's own messages replace the caller's
 * collection before the rollback.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class roleappprmbc : GXProcedure
   {
      public roleappprmbc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when another program supplies the context: IsMain stays false, so cleanup leaves that
      /// caller's connections open.
      /// </summary>
      public roleappprmbc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( ref SdtRoleAppPrm aP0_RoleAppPrmBC ,
                           ref string aP1_Mode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_StatusBC )
      {
         // Arguments are copied into fields because ExecutePrivate works only on fields; after it
         // returns, the fields are copied back through the ref and out parameters.
         this.AV8RoleAppPrmBC = aP0_RoleAppPrmBC;
         this.AV9Mode = aP1_Mode;
         this.AV10Messages = aP2_Messages;
         this.AV11StatusBC = false ;
         initialize();
         ExecutePrivate();
         aP0_RoleAppPrmBC=this.AV8RoleAppPrmBC;
         aP1_Mode=this.AV9Mode;
         aP2_Messages=this.AV10Messages;
         aP3_StatusBC=this.AV11StatusBC;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV11StatusBC = false;
         // Mode must match exactly. Any other value skips every branch and leaves status false,
         // which leads to the rollback path.
         if ( StringUtil.StrCmp(AV9Mode, "Insert") == 0 )
         {
            AV11StatusBC = AV8RoleAppPrmBC.Insert();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Update") == 0 )
         {
            AV11StatusBC = AV8RoleAppPrmBC.Update();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Delete") == 0 )
         {
            // Delete returns nothing, so success is read from Success afterward.
            AV8RoleAppPrmBC.Delete();
            AV11StatusBC = AV8RoleAppPrmBC.Success();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Display") == 0 )
         {
            // Display reloads the record using the key values already held in the object itself.
            AV8RoleAppPrmBC.Load(AV8RoleAppPrmBC.gxTpr_Repid, AV8RoleAppPrmBC.gxTpr_Roleid, AV8RoleAppPrmBC.gxTpr_Appid, AV8RoleAppPrmBC.gxTpr_Appprmguid, AV8RoleAppPrmBC.gxTpr_Roleappprmtoken);
            AV11StatusBC = AV8RoleAppPrmBC.Success();
         }
         if ( AV11StatusBC )
         {
            context.CommitDataStores("roleappprmbc");
         }
         else
         {
            // Messages replace the caller's collection only on failure; on success the collection
            // passed in comes back unchanged.
            AV10Messages = AV8RoleAppPrmBC.GetMessages();
            context.RollbackDataStores("roleappprmbc");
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
      private SdtRoleAppPrm AV8RoleAppPrmBC ;
      private GXBaseCollection<SdtMessages_Message> AV10Messages ;
   }

}
