/*
 * Seeds a backend administration application into a given repository. It saves the application
 * with a home-object property, puts it on an environment, builds a main menu and a settings menu,
 * and fills them with options that are each tied to a newly generated permission.
 * Business-component objects do most of the writes, and each step is followed by a commit. Three
 * cursors on the default data store handle the environment lookup, the application-row update and
 * the main-menu property. The steps run in a fixed order because later records need the ids and
 * GUIDs that earlier saves produce, and each return in executePrivate goes through cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Threading;
namespace Jalnora.Security.API
{
	/// <summary>
	/// All inputs, intermediate ids and cursor buffers are kept in fields, so one instance serves
	/// one run. executeSubmit therefore builds a separate instance for its background run instead
	/// of reusing this one.
	/// </summary>
	public class createappgam : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: creates its own context and loads its data stores. It marks itself as
		/// main so that cleanup also closes the connections.
		/// </summary>
		public createappgam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and is not main, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public createappgam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous run: stores the three inputs and then calls initialize, which must come
		/// before executePrivate. initialize creates the providers and buffers that every step
		/// uses.
		/// </summary>
		public void execute( SdtApplicationSDT aP0_Application ,
							 int aP1_RepId ,
							 string aP2_UserGUIDLoged )
		{
			this.AV33Application = aP0_Application;
			this.AV8RepId = aP1_RepId;
			this.AV34UserGUIDLoged = aP2_UserGUIDLoged;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Background run: a new instance gets the inputs and the caller's submit configuration and
		/// is initialized on this thread. Its executePrivate then runs on a thread-pool thread with
		/// the current culture carried over, and this method returns without waiting for it.
		/// </summary>
		public void executeSubmit( SdtApplicationSDT aP0_Application ,
								   int aP1_RepId ,
								   string aP2_UserGUIDLoged )
		{
			createappgam objcreateappgam;
			objcreateappgam = new createappgam();
			objcreateappgam.AV33Application = aP0_Application;
			objcreateappgam.AV8RepId = aP1_RepId;
			objcreateappgam.AV34UserGUIDLoged = aP2_UserGUIDLoged;
			objcreateappgam.context.SetSubmitInitialConfig(context);
			objcreateappgam.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objcreateappgam);
		}

		/// <summary>
		/// Thread-pool callback: an exception from the run is written to the event log and then
		/// rethrown, so it is not silently lost.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((createappgam)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
         // Environment id 1 is the id the application is made current on in S121. It is also the
         // id S121 searches for when it looks for an environment to reuse.
         AV29DefaultEnvironmentId = 1;
         // Captured once, so the creation and update timestamps written by cursor 2 in S121 share
         // the same value.
         AV35Now = DateTimeUtil.Now( context);
         context.StatusMessage( "Creating GAM Application ...");
         AV9ApplicationBC = new SdtApplication(context);
         AV9ApplicationBC.gxTpr_Repid = AV8RepId;
         AV9ApplicationBC.gxTpr_Appname = "GAM Backend";
         AV9ApplicationBC.gxTpr_Appver = "4.0.4";
         AV9ApplicationBC.gxTpr_Appcurenvid = 1;
         AV9ApplicationBC.gxTpr_Appcomname = "GeneXus";
         AV9ApplicationBC.gxTpr_Apptype = 1;
         AV9ApplicationBC.gxTpr_Appdsc = "GeneXus Access Manager";
         // Repository 1 gets one fixed application GUID and no access permission requirement. Any
         // other repository gets a second fixed GUID and requires permission. S121 compares
         // against the first GUID to decide how the environment is made.
         if ( AV8RepId == 1 )
         {
            AV28AppGUID = "8d9934db-05db-4d64-adba-5e0466c3a56f";
            AV9ApplicationBC.gxTpr_Appaccessreqprm = false;
         }
         else
         {
            AV28AppGUID = "8d9934db-05db-4d64-adba-5e0466c3appU";
            AV9ApplicationBC.gxTpr_Appaccessreqprm = true;
         }
         AV9ApplicationBC.gxTpr_Appguid = AV28AppGUID;
         // The home-object property (token "*", value gamhome) is added before the first Save, so
         // it is stored together with the application.
         AV26AppPropterty = new SdtApplication_Property(context);
         AV26AppPropterty.gxTpr_Apppropid = "HomeObject";
         AV26AppPropterty.gxTpr_Appproptoken = "*";
         AV26AppPropterty.gxTpr_Apppropvalue = "gamhome";
         AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
         AV9ApplicationBC.Save();
         // This id is the key that every later menu, permission, option and property row points
         // at.
         AV13AppIdAppGAM = AV9ApplicationBC.gxTpr_Appid;
         // On a failed save, an error with code 42 is built from the description of message item
         // 1, added to the error list and shown in the message list. The run then ends before
         // anything else is created.
         if ( AV9ApplicationBC.Fail() )
         {
            AV11Error = new SdtErrorSDT(context);
            AV11Error.gxTpr_Code = 42;
            AV11Error.gxTpr_Message = "ApplicationBC: " + ((SdtMessages_Message)AV9ApplicationBC.GetMessages().Item(1)).gxTpr_Description;
            AV19Errors.Add(AV11Error, 0);
            GX_msglist.addItem(AV11Error.gxTpr_Message);
            cleanup();
            if (true) return;
         }
         // The application is committed before S121, which reads and updates application data
         // through cursors.
         context.CommitDataStores("createappgam",pr_default);
         // returnInSub is checked after this call and after each S111 call; when it is set, the
         // run ends through cleanup.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.StatusMessage( "Creating GAM backend Menu ...");
         // Both menus are saved and committed before any option, because each option needs the
         // menu id that Save assigns.
         AV12AppMenuBC = new SdtAppMenu(context);
         AV12AppMenuBC.gxTpr_Repid = AV8RepId;
         AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
         // Menus and options carry fixed GUIDs, while each permission gets a fresh GUID from
         // gamgenerateguid on every run.
         AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam001";
         AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackendMainMenu";
         AV12AppMenuBC.Save();
         AV14MainMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
         context.CommitDataStores("createappgam",pr_default);
         AV12AppMenuBC = new SdtAppMenu(context);
         AV12AppMenuBC.gxTpr_Repid = AV8RepId;
         AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam002";
         AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackendSettingsMenu";
         AV12AppMenuBC.Save();
         AV16SettingsMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
         context.CommitDataStores("createappgam",pr_default);
         // Each settings entry repeats one pattern. First a permission is saved. Then a type S
         // option is saved on the settings menu, linking that permission's GUID and using the
         // program as its resource. Then S111 grants the permission to the administrator role, and
         // the work is committed.
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV13AppIdAppGAM;
         GXt_char1 = "";
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV15AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
         AV15AppPermissionBC.gxTpr_Appprmname = "gamexamplewwsecuritypolicies_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Security Policy", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gamexamplewwsecuritypolicies";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Security Policies", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         // The GUID is read back from the saved permission, so the option points at exactly the
         // permission just stored.
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam006";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplewwsecuritypolicies";
         AV17AppMenuOptionBC.Save();
         // S111 reads AV15AppPermissionBC, so it must run before that field is replaced by the
         // next permission.
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         // AV9ApplicationBC.gxTpr_Appid and AV13AppIdAppGAM hold the same id, both taken after the
         // application was saved.
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         GXt_char1 = "";
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV15AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
         AV15AppPermissionBC.gxTpr_Appprmname = "gamexamplewwapplications_Execute";
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Application", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = "gamexamplewwapplications";
         AV15AppPermissionBC.Save();
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Applications", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam007";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplewwapplications";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         GXt_char1 = "";
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV15AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
         // From here on, permission names and program names go through context.GetMessage, so a
         // message entry with that key changes the stored text. The option resource stays a plain
         // literal.
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamrepositoryconfiguration_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Repository configuration", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamrepositoryconfiguration", "");
         AV15AppPermissionBC.Save();
         AV18PermissionGUID = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Repository Configuration", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV18PermissionGUID;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam008";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamrepositoryconfiguration";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         GXt_char1 = "";
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV15AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamexamplewwconnections_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Connections", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamexamplewwconnections", "");
         AV15AppPermissionBC.Save();
         AV18PermissionGUID = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Repository Connections", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV18PermissionGUID;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam009";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplewwconnections";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         GXt_char1 = "";
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV15AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamexamplewwauthtypes_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Authentication Types", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamexamplewwauthtypes", "");
         AV15AppPermissionBC.Save();
         AV18PermissionGUID = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Authentication Types", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV18PermissionGUID;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam010";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplewwauthtypes";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         GXt_char1 = "";
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV15AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamexamplechangeyourpassword_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Change Password", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamexamplechangeyourpassword", "");
         AV15AppPermissionBC.Save();
         AV18PermissionGUID = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Change Password", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV18PermissionGUID;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam011";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplechangeyourpassword";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         GXt_char1 = "";
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV15AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamexamplechangerepository_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Change Working Repository", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamexamplechangerepository", "");
         AV15AppPermissionBC.Save();
         AV18PermissionGUID = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Change Working Repository", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV18PermissionGUID;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam012";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplechangerepository";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         GXt_char1 = "";
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV15AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamexamplewwusers_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Users", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamexamplewwusers", "");
         AV15AppPermissionBC.Save();
         AV18PermissionGUID = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         // Users and Roles are placed on the main menu rather than the settings menu.
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Users", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV18PermissionGUID;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam003";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplewwusers";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
         AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
         GXt_char1 = "";
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV15AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
         AV15AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamexamplewwroles_Execute", "");
         AV15AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "Roles", "");
         AV15AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamexamplewwroles", "");
         AV15AppPermissionBC.Save();
         AV18PermissionGUID = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Roles", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV18PermissionGUID;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam004";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplewwroles";
         AV17AppMenuOptionBC.Save();
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         context.CommitDataStores("createappgam",pr_default);
         // The Settings entry is type M. It links to the settings menu through Appmnuoptrelmnuid
         // instead of a permission, so it needs no permission and no S111 call. This nests the
         // settings menu under the main menu.
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
         AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "Settings", "");
         AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "M";
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelmnuid = AV16SettingsMenuId;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
         AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam005";
         AV17AppMenuOptionBC.Save();
         context.CommitDataStores("createappgam",pr_default);
         // The MainMenuId property is written through cursor 0 rather than the application object.
         // It stores the main menu id as text formatted with length 12 and no decimals, under
         // token "*".
         A1RepId = AV8RepId;
         A131AppId = AV13AppIdAppGAM;
         A345AppPropId = "MainMenuId";
         A699AppPropToken = "*";
         A347AppPropValue = StringUtil.Str( (decimal)(AV14MainMenuId), 12, 0);
         // False tells the cursor that the value column is not null.
         n347AppPropValue = false;
         pr_default.execute(0, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
         pr_default.close(0);
         // This write bypassed the business objects, so the smart cache for ApplicationProp is
         // flagged as changed to keep cached reads in step.
         dsDefault.SmartCacheProvider.SetUpdated("ApplicationProp") ;
         // Status 1 from cursor 0 sets Gx_err to 1 and loads the GXM_noupdate message; any other
         // status clears both. In either case the run still commits and ends normally.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         context.CommitDataStores("createappgam",pr_default);
         cleanup();
      }

      /// <summary>
      /// Grants the permission currently held in AV15AppPermissionBC to role 2 in the same
      /// repository, with type A, by calling roleappprmbc in Insert mode. A failure only adds the
      /// serialized messages to the message list, and the caller carries on.
      /// </summary>
      protected void S111( )
      {
         /* 'ADDPERMISSIONINTOADMINISTRATORROLE' Routine */
         AV22RoleAppPrmBC = new SdtRoleAppPrm(context);
         AV22RoleAppPrmBC.gxTpr_Repid = AV8RepId;
         AV22RoleAppPrmBC.gxTpr_Roleid = 2;
         AV22RoleAppPrmBC.gxTpr_Appid = AV15AppPermissionBC.gxTpr_Appid;
         AV22RoleAppPrmBC.gxTpr_Appprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
         AV22RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
         // The mode is passed by reference through the scratch string GXt_char1, which the GUID
         // calls in executePrivate also use. It is therefore set just before this call.
         GXt_char1 = "Insert";
         new roleappprmbc(context ).execute(  ref AV22RoleAppPrmBC, ref  GXt_char1, ref  AV23Messages, out  AV25StatusBC) ;
         if ( ! AV25StatusBC )
         {
            Gx_msg = AV23Messages.ToJSonString(false);
            GX_msglist.addItem(context.GetMessage( "Error when DatosMenuYAppGAM adding Permission into administrator role - Error:", "") + Gx_msg);
         }
      }

      /// <summary>
      /// Puts the new application on an environment. With the repository-1 GUID, it gives the
      /// caller's application object the new id and has gamapplicationcreatedefaultenvironment
      /// build the environment. Otherwise it reuses an environment found by cursor 1. The
      /// application row is updated only when one of these paths ran.
      /// </summary>
      protected void S121( )
      {
         /* 'ADDENVIRONMENTINTOAPPLICATION' Routine */
         AV30isEnvironmentOK = false;
         if ( StringUtil.StrCmp(AV28AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") == 0 )
         {
            AV33Application.gxTpr_Id = AV13AppIdAppGAM;
            // AV32CacheRepository is created in initialize and is not filled anywhere else in this
            // class before being passed here.
            new gamapplicationcreatedefaultenvironment(context ).execute(  AV32CacheRepository,  AV8RepId,  AV33Application,  AV34UserGUIDLoged) ;
            AV30isEnvironmentOK = true;
         }
         else
         {
            /* Using cursor P00GI3 */
            pr_default.execute(1, new Object[] {AV29DefaultEnvironmentId});
            // The loop stops on status 101. The break at the end means only the first row returned
            // is handled, so at most one environment is reused per run.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A576AppEnvId = P00GI3_A576AppEnvId[0];
               A311AppGUID = P00GI3_A311AppGUID[0];
               A1RepId = P00GI3_A1RepId[0];
               A131AppId = P00GI3_A131AppId[0];
               A311AppGUID = P00GI3_A311AppGUID[0];
               AV30isEnvironmentOK = true;
               // The found environment is loaded by its key, then given this repository and the
               // new application id before Save.
               AV27AppEnvironment.Load(A1RepId, A131AppId, A576AppEnvId);
               AV27AppEnvironment.gxTpr_Repid = AV8RepId;
               AV27AppEnvironment.gxTpr_Appid = AV13AppIdAppGAM;
               // The JSON is taken before Save, so the failure message shows the environment as it
               // was sent, not the errors from the save.
               Gx_msg = AV27AppEnvironment.ToJSonString(true);
               AV27AppEnvironment.Save();
               // A failed save only adds a message. The flag stays true, so the application row is
               // still updated below.
               if ( AV27AppEnvironment.Fail() )
               {
                  GX_msglist.addItem(context.GetMessage( "Error when DatosMenuYAppGAM adding Environment into GAM Backend application - Error:", "") + Gx_msg);
               }
               break;
            }
            pr_default.close(1);
         }
         // The commit runs first so the environment is stored. Cursor 2 then writes the
         // application's update and creation timestamps, the user GUID for both, and current
         // environment id 1, for this repository and application.
         if ( AV30isEnvironmentOK )
         {
            context.CommitDataStores("createappgam",pr_default);
            pr_default.execute(2, new Object[] {n402AppUpdDate, AV35Now, n403AppUpdUser, AV34UserGUIDLoged, n400AppCreDate, AV35Now, n401AppCreUser, AV34UserGUIDLoged, (int)(AV13AppIdAppGAM), n641AppCurEnvId, AV29DefaultEnvironmentId, AV8RepId, AV13AppIdAppGAM});
            pr_default.close(2);
            // Cursor 2 bypassed the business objects, so the Application smart cache is flagged as
            // changed.
            dsDefault.SmartCacheProvider.SetUpdated("Application") ;
            context.CommitDataStores("createappgam",pr_default);
         }
      }

      /// <summary>
      /// Single exit point. It commits whatever is pending, closes connections only when this
      /// instance created its own context, and then ends the procedure through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("createappgam",pr_default);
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
      /// Sets every field to an empty or minimum default and builds the two providers. The
      /// pr_default setup lists output buffers per cursor: none for cursor 0 (the property write)
      /// or cursor 2 (the application update), and the four P00GI3 arrays for cursor 1. That is why
      /// fetched columns appear in those arrays.
      /// </summary>
      public override void initialize( )
      {
         AV35Now = (DateTime)(DateTime.MinValue);
         AV9ApplicationBC = new SdtApplication(context);
         AV28AppGUID = "";
         AV26AppPropterty = new SdtApplication_Property(context);
         AV11Error = new SdtErrorSDT(context);
         AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV12AppMenuBC = new SdtAppMenu(context);
         AV15AppPermissionBC = new SdtAppPermission(context);
         AV17AppMenuOptionBC = new SdtAppMenuOption(context);
         AV18PermissionGUID = "";
         A345AppPropId = "";
         A699AppPropToken = "";
         A347AppPropValue = "";
         Gx_emsg = "";
         AV22RoleAppPrmBC = new SdtRoleAppPrm(context);
         GXt_char1 = "";
         AV23Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         Gx_msg = "";
         AV32CacheRepository = new SdtCacheRepository(context);
         scmdbuf = "";
         // These are one-slot arrays: each fetch fills element 0, which is the element S121 reads.
         P00GI3_A576AppEnvId = new long[1] ;
         P00GI3_A311AppGUID = new string[] {""} ;
         P00GI3_A1RepId = new int[1] ;
         P00GI3_A131AppId = new long[1] ;
         A311AppGUID = "";
         AV27AppEnvironment = new SdtAppEnvironment(context);
         A402AppUpdDate = (DateTime)(DateTime.MinValue);
         A403AppUpdUser = "";
         A400AppCreDate = (DateTime)(DateTime.MinValue);
         A401AppCreUser = "";
         // pr_gam is built with no cursors.
         pr_gam = new DataStoreProvider(context, new createappgam__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new createappgam__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00GI3_A576AppEnvId, P00GI3_A311AppGUID, P00GI3_A1RepId, P00GI3_A131AppId
               }
               , new Object[] {
               }
            }
         );
         // The run starts with a cleared error code; only the cursor 0 status check in
         // executePrivate changes it.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Repository that the whole run writes to. It is also the key for role grants and for cursor
      /// 2.
      /// </summary>
      private int AV8RepId ;
      private int GX_INS138 ;
      private int A1RepId ;
      private int A573AppOrder ;
      private long AV29DefaultEnvironmentId ;
      /// <summary>
      /// Id of the saved application, set once right after its save and reused as a foreign key
      /// everywhere afterwards.
      /// </summary>
      private long AV13AppIdAppGAM ;
      /// <summary>
      /// Id of GAMBackendMainMenu. Users, Roles and Settings options attach to it, and it is stored
      /// as the MainMenuId property.
      /// </summary>
      private long AV14MainMenuId ;
      /// <summary>
      /// Id of GAMBackendSettingsMenu. The type S settings options attach to it, and the Settings
      /// entry on the main menu links to it.
      /// </summary>
      private long AV16SettingsMenuId ;
      private long A131AppId ;
      private long A576AppEnvId ;
      private long A641AppCurEnvId ;
      /// <summary>
      /// GUID of the calling user, written as both the creating and the updating user of the
      /// application row.
      /// </summary>
      private string AV34UserGUIDLoged ;
      /// <summary>
      /// Fixed GUID chosen by repository id. S121 branches on its value.
      /// </summary>
      private string AV28AppGUID ;
      private string AV18PermissionGUID ;
      private string A345AppPropId ;
      private string A699AppPropToken ;
      private string Gx_emsg ;
      private string GXt_char1 ;
      private string Gx_msg ;
      private string scmdbuf ;
      private string A311AppGUID ;
      private DateTime AV35Now ;
      private DateTime A402AppUpdDate ;
      private DateTime A400AppCreDate ;
      /// <summary>
      /// Checked after each subroutine call; when true, executePrivate ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Null indicators sent with cursor parameters; false means the paired value is sent as
      /// given.
      /// </summary>
      private bool n347AppPropValue ;
      private bool AV25StatusBC ;
      private bool AV30isEnvironmentOK ;
      private bool n402AppUpdDate ;
      private bool n403AppUpdUser ;
      private bool n400AppCreDate ;
      private bool n401AppCreUser ;
      private bool n641AppCurEnvId ;
      private string A347AppPropValue ;
      private string A403AppUpdUser ;
      private string A401AppCreUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers bound to cursor 1; S121 copies element 0 of each into the A-prefixed key
      /// fields.
      /// </summary>
      private long[] P00GI3_A576AppEnvId ;
      private string[] P00GI3_A311AppGUID ;
      private int[] P00GI3_A1RepId ;
      private long[] P00GI3_A131AppId ;
      private IDataStoreProvider pr_gam ;
      private GXBaseCollection<SdtMessages_Message> AV23Messages ;
      private GXBaseCollection<SdtErrorSDT> AV19Errors ;
      private SdtApplication AV9ApplicationBC ;
      private SdtApplication_Property AV26AppPropterty ;
      /// <summary>
      /// Caller's application object. On the repository-1 path S121 writes the new id into it
      /// before passing it on.
      /// </summary>
      private SdtApplicationSDT AV33Application ;
      private SdtErrorSDT AV11Error ;
      private SdtAppMenu AV12AppMenuBC ;
      /// <summary>
      /// Holds the most recently saved permission. S111 reads its application id and GUID, so its
      /// value at each S111 call matters.
      /// </summary>
      private SdtAppPermission AV15AppPermissionBC ;
      private SdtAppMenuOption AV17AppMenuOptionBC ;
      private SdtRoleAppPrm AV22RoleAppPrmBC ;
      private SdtAppEnvironment AV27AppEnvironment ;
      private SdtCacheRepository AV32CacheRepository ;
   }

}
