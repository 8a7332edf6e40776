/*
 * Flattens the settings of an application SDT into a list of property records, each with an id, a
 * "*" token and a string value, on an application business component. Each public entry point
 * stores its inputs in fields, calls initialize and then executePrivate. executePrivate clears the
 * component's property list, appends one record per setting and ends by calling cleanup.
 * executeSubmit does the same work on a fresh instance queued to the thread pool. The cache
 * repository argument is stored with the other inputs.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Security.API
{
   public class gamapplicationsaveattinproperties : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own context and loads the data stores. IsMain is
      /// true, so cleanup also closes this context's connections.
      /// </summary>
      public gamapplicationsaveattinproperties( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Nested use: the caller's context is shared and IsMain is false, so cleanup leaves that
      /// context's connections open for the caller.
      /// </summary>
      public gamapplicationsaveattinproperties( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Fills the business component passed by reference in place. The same reference is handed
      /// back once the properties are rebuilt.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           ref SdtApplication aP2_ApplicationBC )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV8ApplicationBC = aP2_ApplicationBC;
         initialize();
         executePrivate();
         aP2_ApplicationBC=this.AV8ApplicationBC;
      }

      /// <summary>
      /// Starts from a new, empty SdtApplication instead of a caller's one and returns it after the
      /// property list is filled.
      /// </summary>
      public SdtApplication executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                        SdtApplicationSDT aP1_Application )
      {
         this.AV12CacheRepository = aP0_CacheRepository;
         this.AV9Application = aP1_Application;
         this.AV8ApplicationBC = new SdtApplication(context);
         initialize();
         executePrivate();
         aP2_ApplicationBC=this.AV8ApplicationBC;
         return AV8ApplicationBC ;
      }

      /// <summary>
      /// The work runs on a separate instance with its own context, and this method returns without
      /// waiting for the queued item. The ref argument therefore gets back the same object that was
      /// passed in, which the queued work fills later.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 ref SdtApplication aP2_ApplicationBC )
      {
         gamapplicationsaveattinproperties objgamapplicationsaveattinproperties;
         objgamapplicationsaveattinproperties = new gamapplicationsaveattinproperties();
         objgamapplicationsaveattinproperties.AV12CacheRepository = aP0_CacheRepository;
         objgamapplicationsaveattinproperties.AV9Application = aP1_Application;
         objgamapplicationsaveattinproperties.AV8ApplicationBC = aP2_ApplicationBC;
         // Copies the submit settings from the calling context into the new instance's own context
         // before it runs on another thread.
         objgamapplicationsaveattinproperties.context.SetSubmitInitialConfig(context);
         objgamapplicationsaveattinproperties.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamapplicationsaveattinproperties);
         aP2_ApplicationBC=objgamapplicationsaveattinproperties.AV8ApplicationBC;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the instance prepared by executeSubmit. Any exception
      /// is written to the event log and then rethrown.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamapplicationsaveattinproperties)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Clearing first makes the result a full replacement, so properties from an earlier save
         // that are not rebuilt below do not remain in the list.
         AV8ApplicationBC.gxTpr_Prop.Clear();
         // A new property object is created before each entry, because each Add stores that object
         // in the list and reusing it would change records already added.
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "ClientRepositoryGUID";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Clientrepositoryguid);
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "UseAbsoluteUrlByEnvironment";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         // Booleans are stored as the strings "1" and "0".
         if ( AV9Application.gxTpr_Useabsoluteurlbyenvironment )
         {
            AV11PropertyBC.gxTpr_Apppropvalue = "1";
         }
         else
         {
            AV11PropertyBC.gxTpr_Apppropvalue = "0";
         }
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "HomeObject";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Homeobject);
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "LogoutObject";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Logoutobject);
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "MainMenuId";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         // The numeric menu id is formatted with width 12 and no decimals, then trimmed, so 42 is
         // stored as "42".
         AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( StringUtil.Str( (decimal)(AV9Application.gxTpr_Mainmenuid), 12, 0));
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         AV11PropertyBC = new SdtApplication_Property(context);
         AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Enabled";
         AV11PropertyBC.gxTpr_Appproptoken = "*";
         if ( AV9Application.gxTpr_Isauthorizationdelegated )
         {
            AV11PropertyBC.gxTpr_Apppropvalue = "1";
         }
         else
         {
            AV11PropertyBC.gxTpr_Apppropvalue = "0";
         }
         AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         // The five detail entries are written only when delegation is on. A save therefore yields
         // six records without delegation and eleven with it, and "DelegateAuthorization.Enabled"
         // is "0" in the shorter case.
         if ( AV9Application.gxTpr_Isauthorizationdelegated )
         {
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Version";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Version);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.FileName";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Filename);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Package";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Package);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.ClassName";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Classname);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
            AV11PropertyBC = new SdtApplication_Property(context);
            AV11PropertyBC.gxTpr_Apppropid = "DelegateAuthorization.Method";
            AV11PropertyBC.gxTpr_Appproptoken = "*";
            AV11PropertyBC.gxTpr_Apppropvalue = StringUtil.Trim( AV9Application.gxTpr_Delegateauthorization.gxTpr_Method);
            AV8ApplicationBC.gxTpr_Prop.Add(AV11PropertyBC, 0);
         }
         // Running cleanup here means that every entry point finishes with cursor closing and
         // exitApplication once the properties are built.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure owns its context (IsMain). exitApplication
      /// runs in both cases.
      /// </summary>
      public override void cleanup( )
      {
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

      /// <summary>
      /// Resets the context's error code to 0, so a value left by an earlier call is not read as a
      /// failure of this run.
      /// </summary>
      public override void initialize( )
      {
         AV11PropertyBC = new SdtApplication_Property(context);
         context.Gx_err = 0;
      }

      private SdtApplication aP2_ApplicationBC ;
      /// <summary>
      /// The business component that receives the properties. It is shared by the entry points and
      /// executePrivate through this field.
      /// </summary>
      private SdtApplication AV8ApplicationBC ;
      private SdtApplication_Property AV11PropertyBC ;
      /// <summary>
      /// Source of every value written, read only by executePrivate.
      /// </summary>
      private SdtApplicationSDT AV9Application ;
      private SdtCacheRepository AV12CacheRepository ;
   }

}
