/*
 * Runs one insert, update, delete or display action on an application-permission object and then
 * commits or rolls back the data stores based on the result. execute copies its by-reference
 * arguments into fields, runs ExecutePrivate, then copies the fields back, so the caller receives
 * the possibly reloaded object, the messages and the status. The mode text must be exactly
 * "Insert", "Update", "Delete" or "Display"; any other value leaves the status false, which rolls
 * back and returns the object's messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class apppermissionbc : GXProcedure
   {
      /// <summary>
      /// Creates and owns its context and sets IsMain, so cleanup closes the connections.
      /// </summary>
      public apppermissionbc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the connections open for
      /// the caller.
      /// </summary>
      public apppermissionbc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( ref SdtAppPermission aP0_AppPermissionBC ,
                           ref string aP1_Mode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_StatusBC )
      {
         this.AV8AppPermissionBC = aP0_AppPermissionBC;
         this.AV9Mode = aP1_Mode;
         this.AV10Messages = aP2_Messages;
         this.AV11StatusBC = false ;
         initialize();
         ExecutePrivate();
         aP0_AppPermissionBC=this.AV8AppPermissionBC;
         aP1_Mode=this.AV9Mode;
         aP2_Messages=this.AV10Messages;
         aP3_StatusBC=this.AV11StatusBC;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV11StatusBC = false;
         if ( StringUtil.StrCmp(AV9Mode, "Insert") == 0 )
         {
            AV11StatusBC = AV8AppPermissionBC.Insert();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Update") == 0 )
         {
            AV11StatusBC = AV8AppPermissionBC.Update();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Delete") == 0 )
         {
            // Delete returns no result, so success is read afterwards from Success().
            AV8AppPermissionBC.Delete();
            AV11StatusBC = AV8AppPermissionBC.Success();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Display") == 0 )
         {
            // Reloads the object from its repository id, application id and permission GUID,
            // replacing its current field values.
            AV8AppPermissionBC.Load(AV8AppPermissionBC.gxTpr_Repid, AV8AppPermissionBC.gxTpr_Appid, AV8AppPermissionBC.gxTpr_Appprmguid);
            AV11StatusBC = AV8AppPermissionBC.Success();
         }
         if ( AV11StatusBC )
         {
            context.CommitDataStores("apppermissionbc");
         }
         else
         {
            // Messages are replaced only on failure; on success the caller's collection comes back
            // unchanged.
            AV10Messages = AV8AppPermissionBC.GetMessages();
            context.RollbackDataStores("apppermissionbc");
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // ExitApp runs whether or not this instance owns the context.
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
      private SdtAppPermission AV8AppPermissionBC ;
      private GXBaseCollection<SdtMessages_Message> AV10Messages ;
   }

}
