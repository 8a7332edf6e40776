/*
 * Runs one insert, update, delete or load of an SdtApplication business component, chosen by a
 * mode string. It then commits the data stores when the component reports success, or rolls them
 * back and returns the component's messages. execute copies its by-ref arguments into fields, runs
 * ExecutePrivate and copies the fields back, so the caller sees the changed component, mode and
 * messages.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class applicationbc : GXProcedure
   {
      /// <summary>
      /// Used standalone, this builds its own context, so IsMain is true and cleanup closes the
      /// connections.
      /// </summary>
      public applicationbc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain stays false so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public applicationbc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      public void execute( ref SdtApplication aP0_ApplicationBC ,
                           ref string aP1_Mode ,
                           ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
                           out bool aP3_StatusBC )
      {
         this.AV8ApplicationBC = aP0_ApplicationBC;
         this.AV9Mode = aP1_Mode;
         this.AV10Messages = aP2_Messages;
         this.AV11StatusBC = false ;
         initialize();
         ExecutePrivate();
         aP0_ApplicationBC=this.AV8ApplicationBC;
         aP1_Mode=this.AV9Mode;
         aP2_Messages=this.AV10Messages;
         aP3_StatusBC=this.AV11StatusBC;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas */
         /* Output device settings */
         AV11StatusBC = false;
         // A mode that matches none of the four names runs no branch, so the status stays false,
         // the messages are fetched and the data stores are rolled back.
         if ( StringUtil.StrCmp(AV9Mode, "Insert") == 0 )
         {
            AV11StatusBC = AV8ApplicationBC.Insert();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Update") == 0 )
         {
            AV11StatusBC = AV8ApplicationBC.Update();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Delete") == 0 )
         {
            // Delete returns nothing, so success is read from Success() afterwards.
            AV8ApplicationBC.Delete();
            AV11StatusBC = AV8ApplicationBC.Success();
         }
         else if ( StringUtil.StrCmp(AV9Mode, "Display") == 0 )
         {
            // Reloads the row keyed by the component's own Repid and Appid values.
            AV8ApplicationBC.Load(AV8ApplicationBC.gxTpr_Repid, AV8ApplicationBC.gxTpr_Appid);
            AV11StatusBC = AV8ApplicationBC.Success();
         }
         if ( AV11StatusBC )
         {
            context.CommitDataStores("applicationbc");
         }
         else
         {
            // Messages are replaced only on failure; on success the caller's collection comes back
            // as it was passed.
            AV10Messages = AV8ApplicationBC.GetMessages();
            context.RollbackDataStores("applicationbc");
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
      private SdtApplication AV8ApplicationBC ;
      private GXBaseCollection<SdtMessages_Message> AV10Messages ;
   }

}
