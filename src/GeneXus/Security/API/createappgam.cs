/*
 * Sets up the application named "GAM Backend" in one repository. It loads or creates the
 * application record and rewrites its properties, then prepares its default environment. It then
 * deletes the application's menus, permissions and roles, rebuilds three menus with their options
 * and permissions, and stores the main menu id as an application property. execute and executeUdp
 * do the work on the current instance; executeSubmit copies the inputs into a new instance and
 * passes executePrivate to Submit through executePrivateCatch. executePrivate runs every step in a
 * fixed order and calls the subroutines S121, S131, S141 and S111, which share state through
 * instance fields instead of parameters. Nearly every step is followed by CommitDataStores, so
 * work already saved stays committed when a later step stops the run.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	/// <summary>
	/// A GXProcedure whose state is held entirely in fields. In this code, AV-prefixed fields hold
	/// working values, A-prefixed fields hold column values passed to or read from cursors, and the
	/// P00GI arrays are one-element buffers that pr_default fills with the current row of a cursor.
	/// </summary>
	public class createappgam : GXProcedure
	{
		/// <summary>
		/// Constructor for standalone use. It builds its own GxContext and loads that context's
		/// data stores before fetching them. It sets IsMain to true, so cleanup later closes the
		/// connections this instance opened. The default theme is set only on this path.
		/// </summary>
		public createappgam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor that joins a caller's context. IsMain is false, so cleanup commits and exits
		/// but leaves the caller's connections open. Unlike the standalone constructor, it does not
		/// load data stores or set a theme, so the caller's context must already have them.
		/// </summary>
		public createappgam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the three inputs into fields and then calls initialize, which resets working
		/// fields and rebuilds the cursor providers but does not touch AV33Application, AV8RepId or
		/// AV34UserGUIDLoged, so the inputs survive. initialize also replaces the error collection
		/// created on the next lines with a new one. The ref application comes back as the same SDT
		/// reference; for repository 1, S121 has set its Id.
		/// </summary>
		public void execute( ref SdtApplicationSDT aP0_Application ,
							 int aP1_RepId ,
							 string aP2_UserGUIDLoged ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV33Application = aP0_Application;
			this.AV8RepId = aP1_RepId;
			this.AV34UserGUIDLoged = aP2_UserGUIDLoged;
			this.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP0_Application=this.AV33Application;
			aP3_Errors=this.AV19Errors;
		}

		/// <summary>
		/// Wraps execute and uses the aP3_Errors field as its out target. It returns AV19Errors,
		/// which is the same collection execute just stored in that field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtApplicationSDT aP0_Application ,
														 int aP1_RepId ,
														 string aP2_UserGUIDLoged )
		{
			execute(ref aP0_Application, aP1_RepId, aP2_UserGUIDLoged, out aP3_Errors);
			return AV19Errors ;
		}

		public void executeSubmit( ref SdtApplicationSDT aP0_Application ,
								   int aP1_RepId ,
								   string aP2_UserGUIDLoged ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			createappgam objcreateappgam;
			objcreateappgam = new createappgam();
			objcreateappgam.AV33Application = aP0_Application;
			objcreateappgam.AV8RepId = aP1_RepId;
			objcreateappgam.AV34UserGUIDLoged = aP2_UserGUIDLoged;
			objcreateappgam.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objcreateappgam.context.SetSubmitInitialConfig(context);
			objcreateappgam.initialize();
			Submit( executePrivateCatch,objcreateappgam);
			aP0_Application=objcreateappgam.AV33Application;
			aP3_Errors=this.AV19Errors;
		}

		/// <summary>
		/// Submit callback; stateInfo must be a createappgam, or the cast throws before
		/// executePrivate starts. Any exception is written to the event log under a fixed label and
		/// then rethrown with a bare throw, which keeps the original stack trace.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((createappgam)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Runs the whole setup: application record, its properties and Save, then S121 for the
		/// environment. Next come the deletions, the S141 role lookup, three menus, eleven
		/// permission-and-option pairs each granted through S111, two submenu links, and finally
		/// the MainMenuId property. Only a failed application Save reports errors back through
		/// AV19Errors and stops early. Saves of menus, permissions and options are not checked for
		/// success.
		/// </summary>
		void executePrivate( )
		{
			// Environment id 1 is the id that S131, the P00GI7 insert and the P00GI8 update in
			// S121 all use for this application's default environment.
			AV29DefaultEnvironmentId = 1L;
			// Taken once, so the creation and update timestamps that S121 writes through P00GI8
			// share one instant.
			AV35Now = DateTimeUtil.Now( context);
			// The nine language codes are used as tokens for the ApplicationLanguage properties
			// and as language ids for every menu and option translation. initialize blanks them,
			// so they must be assigned here before any block below uses them.
			AV57Spanish = "es-ES";
			AV58English = "en-US";
			AV60Arabic = "ar-SA";
			AV65Italian = "it-IT";
			AV61German = "de-DE";
			AV62Japanese = "ja-JP";
			AV63SimplifiedChinese = "zh-CN";
			AV64TraditionalChinese = "zh-TW";
			AV66Portuguese = "pt-BR";
			// This new BC is either overwritten by Load or replaced by another new BC in the
			// failure branches below.
			AV9ApplicationBC = new SdtApplication(context);
			// Repository 1 uses a fixed application id of 1. Any other repository looks up its id
			// through cursor P00GI2 before the same Load-or-create handling.
			if ( AV8RepId == 1 )
			{
				AV36AppId = 1L;
				AV9ApplicationBC.Load(AV8RepId, AV36AppId);
				if ( AV9ApplicationBC.Success() )
				{
					// On a successful Load, the language and property collections are emptied, so
					// the entries added below are not appended to the loaded ones. Save then
					// stores only the new lists.
					context.StatusMessage( "Updating GAM Application ...");
					AV9ApplicationBC.gxTpr_Lng.Clear();
					AV9ApplicationBC.gxTpr_Prop.Clear();
				}
				else
				{
					AV9ApplicationBC = new SdtApplication(context);
					AV9ApplicationBC.gxTpr_Repid = AV8RepId;
					context.StatusMessage( "Creating GAM Application ...");
				}
			}
			else
			{
				/* Using cursor P00GI2 */
				pr_default.execute(0, new Object[] {AV8RepId});
				while ( (pr_default.getStatus(0) != 101) )
				{
					A311AppGUID = P00GI2_A311AppGUID[0];
					A1RepId = P00GI2_A1RepId[0];
					A131AppId = P00GI2_A131AppId[0];
					AV36AppId = A131AppId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(0);
				// Same handling as the repository 1 branch: on success the collections are
				// cleared, on failure a new BC carries only the repository id.
				AV9ApplicationBC.Load(AV8RepId, AV36AppId);
				if ( AV9ApplicationBC.Success() )
				{
					context.StatusMessage( "Updating GAM Application ...");
					AV9ApplicationBC.gxTpr_Lng.Clear();
					AV9ApplicationBC.gxTpr_Prop.Clear();
				}
				else
				{
					AV9ApplicationBC = new SdtApplication(context);
					AV9ApplicationBC.gxTpr_Repid = AV8RepId;
					context.StatusMessage( "Creating GAM Application ...");
				}
			}
			// These five values are written on every run and overwrite whatever Load brought in.
			// After Save, name, version, company name, type and description always equal these
			// literals.
			AV9ApplicationBC.gxTpr_Appname = "GAM Backend";
			AV9ApplicationBC.gxTpr_Appver = "4.0.9";
			AV9ApplicationBC.gxTpr_Appcomname = "GeneXus";
			AV9ApplicationBC.gxTpr_Apptype = 1;
			AV9ApplicationBC.gxTpr_Appdsc = "GeneXus Access Manager";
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
			// A new property object is created before each Add. Single-value properties use token
			// "*", while each ApplicationLanguage entry uses its language code as token.
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "UseAbsoluteUrlByEnvironment";
			AV26AppPropterty.gxTpr_Appproptoken = "*";
			AV26AppPropterty.gxTpr_Apppropvalue = "0";
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "HomeObject";
			AV26AppPropterty.gxTpr_Appproptoken = "*";
			AV26AppPropterty.gxTpr_Apppropvalue = "gam_dashboard";
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "AccountActivationObject";
			AV26AppPropterty.gxTpr_Appproptoken = "*";
			// The %1 in this value is stored as it stands; nothing in this procedure replaces it.
			AV26AppPropterty.gxTpr_Apppropvalue = "gam_activateuseraccount?ActivationKey=%1";
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			// Each ApplicationLanguage value is built as three colon-separated fields. For English
			// this gives "True:English:English", and for Spanish "True:Spanish:Español". The six
			// empty arguments fill the unused placeholders %4 to %9.
			AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
			AV26AppPropterty.gxTpr_Appproptoken = AV58English;
			AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "True", "English", "English", "", "", "", "", "", "");
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
			AV26AppPropterty.gxTpr_Appproptoken = AV57Spanish;
			AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "True", "Spanish", "Español", "", "", "", "", "", "");
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
			AV26AppPropterty.gxTpr_Appproptoken = AV66Portuguese;
			AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "True", "Portuguese", "Português", "", "", "", "", "", "");
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
			AV26AppPropterty.gxTpr_Appproptoken = AV65Italian;
			// The first field is "True" for English, Spanish and Portuguese and "False" for
			// Italian, German, Arabic, both Chinese entries and Japanese.
			AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "Italian", "Italiano", "", "", "", "", "", "");
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
			AV26AppPropterty.gxTpr_Appproptoken = AV61German;
			AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "German", "Deutsch", "", "", "", "", "", "");
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
			AV26AppPropterty.gxTpr_Appproptoken = AV60Arabic;
			AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "Arabic", "????", "", "", "", "", "", "");
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
			AV26AppPropterty.gxTpr_Appproptoken = AV63SimplifiedChinese;
			AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "SimplifiedChinese", "????", "", "", "", "", "", "");
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
			AV26AppPropterty.gxTpr_Appproptoken = AV64TraditionalChinese;
			AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "TraditionalChinese", "????", "", "", "", "", "", "");
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			AV26AppPropterty = new SdtApplication_Property(context);
			AV26AppPropterty.gxTpr_Apppropid = "ApplicationLanguage";
			AV26AppPropterty.gxTpr_Appproptoken = AV62Japanese;
			AV26AppPropterty.gxTpr_Apppropvalue = StringUtil.Format( "%1:%2:%3", "False", "Japanese", "???", "", "", "", "", "", "");
			AV9ApplicationBC.gxTpr_Prop.Add(AV26AppPropterty, 0);
			// The application BC is saved with all properties and languages at once. Success then
			// decides whether the run goes on or stops below.
			AV9ApplicationBC.Save();
			// Read after Save, so it holds the saved record's id. It is the application key for
			// every menu, permission, option and environment write that follows, and S121 copies
			// it into the caller's SDT.
			AV13AppIdAppGAM = AV9ApplicationBC.gxTpr_Appid;
			if ( AV9ApplicationBC.Success() )
			{
				// The application is committed before S121 runs, so the environment work operates
				// on a committed application row.
				context.CommitDataStores("createappgam",pr_default);
			}
			else
			{
				// Failure path: the BC messages are appended to AV19Errors, which is the caller's
				// output, and the same messages as JSON go into a status message. The repository
				// id is formatted with width 9 and then trimmed, so repository 7 appears as
				// "Repository:7".
				new gamconcaterrorsmessagesbc(context ).execute( ref  AV19Errors,  AV9ApplicationBC.GetMessages()) ;
				Gx_msg = AV9ApplicationBC.GetMessages().ToJSonString(false);
				context.StatusMessage( StringUtil.Format( context.GetMessage( "Error when CreateAppGAM creating GAM Backend application - Repository:%1 Error:%2", ""), StringUtil.Trim( StringUtil.Str( (decimal)(AV8RepId), 9, 0)), Gx_msg, "", "", "", "", "", "", ""));
				// cleanup commits and exits. No environment, menu or permission work is done after
				// a failed application Save.
				cleanup();
				if (true) return;
			}
			// S121 needs AV13AppIdAppGAM and AV28AppGUID, both set above, so it must run after the
			// application Save.
			S121( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			// Menus, permissions and roles of this application are deleted, each with its own
			// commit. The fixed GUIDs below are therefore written into an application that no
			// longer holds the previous run's menus and permissions.
			new gamdeleteallappmenus(context ).execute(  AV8RepId,  AV13AppIdAppGAM) ;
			context.CommitDataStores("createappgam",pr_default);
			new gamdeleteallapppermissions(context ).execute(  AV8RepId,  AV13AppIdAppGAM) ;
			context.CommitDataStores("createappgam",pr_default);
			new gamdeleteallapproles(context ).execute(  AV8RepId,  AV13AppIdAppGAM) ;
			context.CommitDataStores("createappgam",pr_default);
			// S141 must run before the first S111 call, because S111 grants every permission to
			// the role id that S141 stores in AV38AdminRoleId.
			S141( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			// Main menu, GUID ending gam001. It holds the Dashboard, Users, Roles, Applications
			// and Security Policies options plus the Repository and Settings links.
			context.StatusMessage( "Creating GAM backend Menu ...");
			AV12AppMenuBC = new SdtAppMenu(context);
			AV12AppMenuBC.gxTpr_Repid = AV8RepId;
			AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam001";
			AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackofficeMainMenu";
			AV12AppMenuBC.gxTpr_Appmnudsc = "GAM Backoffice Main Menu";
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV57Spanish;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Menú Principal";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "Menú Principal del Backoffice GAM";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV58English;
			AV59AppMenuLng.gxTpr_Appmnunamelng = AV12AppMenuBC.gxTpr_Appmnuname;
			AV59AppMenuLng.gxTpr_Appmnudsclng = AV12AppMenuBC.gxTpr_Appmnudsc;
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV60Arabic;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "??????? ????????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "????? GAM Backoffice ????????";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV65Italian;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Menu principale";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "Menu principale di Backoffice GAM";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV61German;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Hauptmenü";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM Backoffice Hauptmenü";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV62Japanese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "???????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM??????????????";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV63SimplifiedChinese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "???";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM Backoffice???";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV66Portuguese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Menu principal";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "Menu principal do GAM Backoffice";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV64TraditionalChinese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "???";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM?????";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			// The id is read after Save. It parents the main-menu options and is written as the
			// MainMenuId property at the end.
			AV12AppMenuBC.Save();
			AV14MainMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
			context.CommitDataStores("createappgam",pr_default);
			// Repository menu, GUID ending gam002. Its id in AV37RepositoryMenuId parents
			// Configuration, Connections and Change Repository and is the target of the Repository
			// link option.
			AV12AppMenuBC = new SdtAppMenu(context);
			AV12AppMenuBC.gxTpr_Repid = AV8RepId;
			AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam002";
			AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackofficeRepositoryMenu";
			AV12AppMenuBC.gxTpr_Appmnudsc = "GAM Backoffice Repository Menu";
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV57Spanish;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Menú de Repositorio";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "Menú de Repositorio del Backoffice GAM";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV58English;
			AV59AppMenuLng.gxTpr_Appmnunamelng = AV12AppMenuBC.gxTpr_Appmnuname;
			AV59AppMenuLng.gxTpr_Appmnudsclng = AV12AppMenuBC.gxTpr_Appmnudsc;
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV60Arabic;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "????? ????????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "????? ?????? Office Back Office";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV65Italian;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Menu del repository";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "Menu repository di Backoffice GAM";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV61German;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Repository -Menü";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM -Back -Office -Repository -Menü";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV62Japanese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "?????????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM????????????????";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV63SimplifiedChinese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "?????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM Back Office?????";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV66Portuguese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Menu do repositório";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "Menu do repositório de back office do GAM";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV64TraditionalChinese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "?????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM Back Office?????";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV12AppMenuBC.Save();
			AV37RepositoryMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
			context.CommitDataStores("createappgam",pr_default);
			// Permission for gam_repositoryconfiguration, GUID ending gam010. Its Appid comes from
			// the saved application BC, which holds the same id as AV13AppIdAppGAM.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam010";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_repositoryconfiguration_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Repository configuration";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_repositoryconfiguration";
			AV15AppPermissionBC.Save();
			// A type "S" option is tied to its permission by Appmnuoptrelprmguid, which is copied
			// from the permission BC, so the permission must be filled in first. The option GUID
			// text matches the permission GUID, but the two are separate records.
			// Appmnuoptresource repeats the permission's program name.
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV37RepositoryMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Configuration";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Repository General Configuration";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam010";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_repositoryconfiguration";
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Configuración";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Configuración General de Repositorio";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			// As with the menus, the English translation copies the option's own name and
			// description.
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "?????? ??????? ?????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Configurazione";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Configurazione generale del repository";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Aufbau";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Repository Allgemeine Konfiguration";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Configuração";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Configuração geral do repositório";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			// One commit covers the permission, the option and the grant of this block.
			context.CommitDataStores("createappgam",pr_default);
			// Connections: permission and option GUIDs end in gam011, and the option goes under
			// the Repository menu.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam011";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwconnections_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Connections";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwconnections";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV37RepositoryMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Connections";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Connections";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam011";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwconnections";
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Conexiones";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabajar con Conexiones";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "?????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????? ?? ?????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Connessioni";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Lavorare con le connessioni";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Verbindungen";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Mit Verbindungen arbeiten";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Conexões";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabalhe com conexões";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Change Repository: GUIDs end in gam012, and the option goes under the Repository
			// menu.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam012";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_changerepository_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Change current Repository";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_changerepository";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV37RepositoryMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Change Repository";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Change current Repository";
			// This second assignment replaces the description set on the line above, so the option
			// takes the permission's description. Both currently hold the same text, and the
			// English translation copies whichever value is left.
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = AV15AppPermissionBC.gxTpr_Appprmdsc;
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam012";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_changerepository";
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Cambiar Repositorio";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Cambiar Repositorio actual";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????? ????????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????? ???????? ??????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Modifica il repository";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Modificare il repository corrente";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Repository ändern";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Ändern Sie das aktuelle Repository";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???????????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "?????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Mudança de repositório";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Altere o repositório atual";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "?????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			// The grant uses the gam012 permission, which is still in AV15AppPermissionBC here.
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Settings menu, GUID ending gam003. Its id in AV16SettingsMenuId parents four options
			// and is the target of the Settings link option.
			AV12AppMenuBC = new SdtAppMenu(context);
			AV12AppMenuBC.gxTpr_Repid = AV8RepId;
			AV12AppMenuBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV12AppMenuBC.gxTpr_Appmnuguid = "8d9934db-05db-4d64-adba-5e0466gam003";
			AV12AppMenuBC.gxTpr_Appmnuname = "GAMBackofficeSettingsMenu";
			AV12AppMenuBC.gxTpr_Appmnudsc = "GAM Backoffice Settings Menu";
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV57Spanish;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Menú de Ajustes";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "Menú de Ajustes del Backoffice GAM";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV58English;
			AV59AppMenuLng.gxTpr_Appmnunamelng = AV12AppMenuBC.gxTpr_Appmnuname;
			AV59AppMenuLng.gxTpr_Appmnudsclng = AV12AppMenuBC.gxTpr_Appmnudsc;
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV60Arabic;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "????? ?????????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "????? ??????? GAM Backoffice";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV65Italian;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Menu Impostazioni";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "Menu Impostazioni di Backoffice GAM";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV61German;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Einstellungsmenü";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM -Backoffice -Einstellungsmenü";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV62Japanese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "[??]????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM?????????????";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV63SimplifiedChinese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM??????";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV66Portuguese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "Menu de configurações";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "Menu Configurações de Backoffice GAM";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV59AppMenuLng.gxTpr_Appmnulngid = AV64TraditionalChinese;
			AV59AppMenuLng.gxTpr_Appmnunamelng = "????";
			AV59AppMenuLng.gxTpr_Appmnudsclng = "GAM??????";
			AV12AppMenuBC.gxTpr_Lng.Add(AV59AppMenuLng, 0);
			AV12AppMenuBC.Save();
			AV16SettingsMenuId = AV12AppMenuBC.gxTpr_Appmnuid;
			context.CommitDataStores("createappgam",pr_default);
			// Authentication Types: GUIDs end in gam015, and the option goes under the Settings
			// menu.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam015";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwauthtypes_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Authentication Types";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwauthtypes";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Authentication Types";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Authentication Types";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam015";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwauthtypes";
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Tipos de Autenticación";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabajar con Tipos de Autenticación";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????? ????????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????? ?? ????? ????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Tipi di autenticazione";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Lavorare con tipi di autenticazione";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Authentifizierungstypen";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Arbeiten Sie mit Authentifizierungstypen";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "?????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Tipos de autenticação";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabalhe com tipos de autenticação";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Event Subscriptions: GUIDs end in gam016, under the Settings menu.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam016";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_wweventsubscriptions_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Event Subscriptions";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wweventsubscriptions";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Event Subscriptions";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Event Subscriptions";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam016";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wweventsubscriptions";
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Suscripción a Eventos";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabajar con Suscripción a Eventos";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???????? ?????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????? ?? ???????? ???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Abbonamenti a Eventi";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Lavora con gli abbonamenti a Eventi";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Ereignisabonnements";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Arbeiten Sie mit Event -Abonnements";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "?????????????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????????????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Assinaturas de Eventos";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabalhe com assinaturas de Eventos";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Repositories: GUIDs end in gam013, under the Settings menu. The suffixes do not
			// follow creation order: 013 comes after 015 and 016, and 014 is used by the Settings
			// link later.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam013";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwrepositories_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Repositories";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwrepositories";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Repositories";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Repositories";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam013";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwrepositories";
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Repositorios";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabajar con Repositorios";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??????????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????? ?? ??????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Repository";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Lavorare con Repository";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Repositorys";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Arbeiten Sie mit Repositorys";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "?????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Repositórios";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabalhe com Repositórios";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// GAM Configuration: GUIDs end in gam017, under the Settings menu. The option
			// description "GAM Configuration Settings" differs in case from the permission
			// description, and the English translation takes the option's text.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam017";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_gamconfiguration_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "GAM configuration settings";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_gamconfiguration";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV16SettingsMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "GAM Configuration";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "GAM Configuration Settings";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam017";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_gamconfiguration";
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Configuración de GAM";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Ajustes de Configuración GAM";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????? GAM";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????? ????? GAM";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Configurazione GAM";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Impostazioni di configurazione GAM";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "GAM -Konfiguration";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "GAM -Konfigurationseinstellungen";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "GAM??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "GAM????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "GAM??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "GAM????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Configuração do GAM";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Configurações de configuração do GAM";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "GAM??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "GAM????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Dashboard: GUIDs end in gam004, under the main menu. Its program name matches the
			// HomeObject property value set on the application.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam004";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_dashboard_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Dashboard";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_dashboard";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Dashboard";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Dashboard";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam004";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_dashboard";
			// Only options under the main menu get an ApplicationMenuOptionIcon property, with
			// token "*" and a path under GAMResources. The options of the Repository and Settings
			// menus carry none.
			AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.statistics.svg";
			AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Panel Principal";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Panel Principal";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???? ???????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???? ???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Pannello di controllo";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Pannello di controllo";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Armaturenbrett";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Armaturenbrett";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Painel";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Painel";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Users: GUIDs end in gam005, under the main menu with the users icon.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam005";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwusers_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Users";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwusers";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Users";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Users";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam005";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwusers";
			AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.users.svg";
			AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Usuarios";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabajar con Usuarios";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??????????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????? ?? ??????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Utenti";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Lavorare con gli Utenti";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Benutzer";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Arbeiten Sie mit Benutzern";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Usuários";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabalhar com usuários";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Roles: GUIDs end in gam006, under the main menu with the roles icon.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam006";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwroles_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Roles";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwroles";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Roles";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Roles";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam006";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwroles";
			AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.roles.svg";
			AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Roles";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabajar con Roles";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "?????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????? ?? ???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Ruoli";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Lavorare con i Ruoli";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Rollen";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Mit Rollen arbeiten";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Papéis";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabalhar com Papéis";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Applications: GUIDs end in gam007, under the main menu with the applications icon.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV9ApplicationBC.gxTpr_Appid;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam007";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwapplications_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Applications";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwapplications";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Applications";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Applications";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam007";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwapplications";
			AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.applications.svg";
			AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Aplicaciones";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabajar con Aplicaciones";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "?????????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????? ?? ?????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Applicazioni";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Lavorare con le Applicazioni";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Anwendungen";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Arbeiten mit Anwendungen";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Aplicações";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabalhe com aplicações";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Security Policies: GUIDs end in gam008. Here Appid comes from AV13AppIdAppGAM rather
			// than from the application BC, which gives the same value because AV13 was copied
			// from the BC after Save.
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV15AppPermissionBC.gxTpr_Repid = AV8RepId;
			AV15AppPermissionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV15AppPermissionBC.gxTpr_Appprmguid = "8d9934db-05db-4d64-adba-5e0466gam008";
			AV15AppPermissionBC.gxTpr_Appprmname = "gam_wwsecuritypolicies_Execute";
			AV15AppPermissionBC.gxTpr_Appprmdsc = "Work with Security Policy";
			AV15AppPermissionBC.gxTpr_Appprmpgmname = "gam_wwsecuritypolicies";
			AV15AppPermissionBC.Save();
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Security Policies";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Work with Security Policies";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam008";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptresource = "gam_wwsecuritypolicies";
			AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.securitypolicies.svg";
			AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Políticas de Seguridad";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabajar con Políticas de Seguridad";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???????? ???????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????? ?? ?????? ?????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Politiche di Sicurezza";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Lavorare con le politiche di Sicurezza";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Sicherheitsrichtlinien";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Arbeiten Sie mit Sicherheitsrichtlinien";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??????????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????????????????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Políticas de segurança";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Trabalhe com políticas de segurança";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			S111( ) ;
			if (returnInSub) 
			{
				cleanup();
				if (true) return;
			}
			context.CommitDataStores("createappgam",pr_default);
			// Repository link: type "M" points at another menu through Appmnuoptrelmnuid instead
			// of at a permission. It has no permission of its own and no S111 call, so nothing is
			// granted for it. Its GUID ends in gam009.
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Repository";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Repository";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "M";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelmnuid = AV37RepositoryMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam009";
			AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.repository.svg";
			AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Repositorio";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Repositorio";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Repository";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Repository";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Repository";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Repository";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "?????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "?????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Repositório";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Repositório";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			// The link is saved and committed directly, with no grant step.
			AV17AppMenuOptionBC.Save();
			context.CommitDataStores("createappgam",pr_default);
			// Settings link, GUID ending gam014, type "M", pointing at the Settings menu.
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV17AppMenuOptionBC.gxTpr_Repid = AV8RepId;
			AV17AppMenuOptionBC.gxTpr_Appid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuid = AV14MainMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptname = "Settings";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc = "Settings";
			AV17AppMenuOptionBC.gxTpr_Appmnuopttype = "M";
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelmnuid = AV16SettingsMenuId;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV13AppIdAppGAM;
			AV17AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam014";
			AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropid = "ApplicationMenuOptionIcon";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptproptoken = "*";
			AV39AppMenuOptionPropBC.gxTpr_Appmnuoptpropvalue = "GAMResources/GAM.settings.svg";
			AV17AppMenuOptionBC.gxTpr_Prop.Add(AV39AppMenuOptionPropBC, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV57Spanish;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Ajustes";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Ajustes";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV58English;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = AV17AppMenuOptionBC.gxTpr_Appmnuoptname;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = AV17AppMenuOptionBC.gxTpr_Appmnuoptdsc;
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV60Arabic;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "???????";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "???????";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV65Italian;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Impostazioni";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Impostazioni";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV61German;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Einstellungen";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Einstellungen";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV62Japanese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV63SimplifiedChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV66Portuguese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "Configurações";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "Configurações";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV56AppMenuOptionLng.gxTpr_Appmnuoptlngid = AV64TraditionalChinese;
			AV56AppMenuOptionLng.gxTpr_Appmnuoptnamelng = "??";
			AV56AppMenuOptionLng.gxTpr_Appmnuoptdsclng = "??";
			AV17AppMenuOptionBC.gxTpr_Lng.Add(AV56AppMenuOptionLng, 0);
			AV17AppMenuOptionBC.Save();
			context.CommitDataStores("createappgam",pr_default);
			// The MainMenuId property is written straight through cursor P00GI3 rather than
			// through the application BC. It is keyed by repository, application, property id and
			// token "*".
			A1RepId = AV8RepId;
			A131AppId = AV13AppIdAppGAM;
			A345AppPropId = "MainMenuId";
			A699AppPropToken = "*";
			A347AppPropValue = StringUtil.Str( (decimal)(AV14MainMenuId), 12, 0);
			// Cleared before the write so the value is passed as present, not null.
			n347AppPropValue = false;
			/* Using cursor P00GI3 */
			pr_default.execute(1, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
			pr_default.close(1);
			// Marks ApplicationProp as updated in the provider's smart cache right after the
			// statement runs.
			pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
			// Status 1 from slot 1 sets Gx_err to 1 and loads the GXM_noupdate message. Any other
			// status clears both. The run continues to the final commit and cleanup either way.
			if ( (pr_default.getStatus(1) == 1) )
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
			// Normal end of the run: cleanup commits once more, closes connections when standalone
			// and exits.
			cleanup();
		}

		/// <summary>
		/// Grants the permission currently in AV15AppPermissionBC to the administrator role, but
		/// only when the stored version read from P00GI4 is above 405. It is called right after
		/// each of the eleven option saves. Failures are reported only as a status message and do
		/// not stop the run.
		/// </summary>
		protected void S111( )
		{
			// Reset on entry. This method never sets the flag again, so the returnInSub checks
			// after its calls only end the run if a value from elsewhere remained.
			returnInSub = false;
			/* Using cursor P00GI4 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A36SysParId = P00GI4_A36SysParId[0];
				A37SysParVal = P00GI4_A37SysParVal[0];
				AV40SysParVal = StringUtil.Trim( A37SysParVal);
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(2);
			// Dots are removed before the numeric comparison. So "4.0.6" becomes 406 and is
			// granted, "4.0.5" becomes 405 and is not, and "4.0.10" becomes 4010 and is granted.
			AV41GAMVersion = StringUtil.StringReplace( AV40SysParVal, ".", "");
			// The comparison is strictly greater than 405, so a value of exactly 405 skips the
			// grant.
			if ( NumberUtil.Val( AV41GAMVersion, ".") > Convert.ToDecimal( 405 ) )
			{
				// The grant record combines the administrator role from S141 with the application
				// id and GUID of the permission just saved, using type "A".
				AV22RoleAppPrmBC = new SdtRoleAppPrm(context);
				AV22RoleAppPrmBC.gxTpr_Repid = AV8RepId;
				AV22RoleAppPrmBC.gxTpr_Roleid = AV38AdminRoleId;
				AV22RoleAppPrmBC.gxTpr_Appid = AV15AppPermissionBC.gxTpr_Appid;
				AV22RoleAppPrmBC.gxTpr_Appprmguid = AV15AppPermissionBC.gxTpr_Appprmguid;
				AV22RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
				// The mode is passed by ref, so it is reset to "Insert" on each call rather than
				// relying on the value left by the previous call.
				GXt_char1 = "Insert";
				new roleappprmbc(context ).execute( ref  AV22RoleAppPrmBC, ref  GXt_char1, ref  AV23Messages, out  AV25StatusBC) ;
				// A failed insert is shown only in a status message with the messages as JSON. It
				// is not added to AV19Errors, and returnInSub stays false, so setup continues with
				// the next permission.
				if ( ! AV25StatusBC )
				{
					Gx_msg = AV23Messages.ToJSonString(false);
					context.StatusMessage( context.GetMessage( "Error when CreateAppGAM adding Permission into administrator role - Error:", "") + Gx_msg);
				}
			}
		}

		/// <summary>
		/// Prepares the application's default environment and then stamps the application row
		/// through P00GI8. The repository 1 path creates the environment through a procedure call
		/// and S131. Other repositories copy the first row of P00GI5 and store it under this
		/// application as environment 1. If neither path sets AV30isEnvironmentOK, the application
		/// row is not touched.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV30isEnvironmentOK = false;
			if ( StringUtil.StrCmp(AV28AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") == 0 )
			{
				// The saved application id is written into the caller's SDT before it is passed
				// on, so both the environment procedure and the caller see it.
				AV33Application.gxTpr_Id = AV13AppIdAppGAM;
				// AV32CacheRepository is the new object created in initialize. Nothing in this
				// procedure fills it before this call.
				new gamapplicationcreatedefaultenvironment(context ).execute(  AV32CacheRepository,  AV8RepId,  AV33Application,  AV34UserGUIDLoged) ;
				// S131 then writes an empty package name for environment 1 of this application.
				S131 ();
				if (returnInSub) return;
				AV30isEnvironmentOK = true;
			}
			else
			{
				/* Using cursor P00GI5 */
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A311AppGUID = P00GI5_A311AppGUID[0];
					A1RepId = P00GI5_A1RepId[0];
					A577AppEnvGUID = P00GI5_A577AppEnvGUID[0];
					A578AppEnvSrvHost = P00GI5_A578AppEnvSrvHost[0];
					A579AppEnvSrvPort = P00GI5_A579AppEnvSrvPort[0];
					n579AppEnvSrvPort = P00GI5_n579AppEnvSrvPort[0];
					A580AppEnvSrvVirDir = P00GI5_A580AppEnvSrvVirDir[0];
					n580AppEnvSrvVirDir = P00GI5_n580AppEnvSrvVirDir[0];
					A581AppEnvSrvHttps = P00GI5_A581AppEnvSrvHttps[0];
					A582AppEnvSrvPgmPac = P00GI5_A582AppEnvSrvPgmPac[0];
					n582AppEnvSrvPgmPac = P00GI5_n582AppEnvSrvPgmPac[0];
					A583AppEnvSrvPgmExt = P00GI5_A583AppEnvSrvPgmExt[0];
					n583AppEnvSrvPgmExt = P00GI5_n583AppEnvSrvPgmExt[0];
					A715AppEnvName = P00GI5_A715AppEnvName[0];
					n715AppEnvName = P00GI5_n715AppEnvName[0];
					A584AppEnvOrder = P00GI5_A584AppEnvOrder[0];
					A622AppEnvCreDate = P00GI5_A622AppEnvCreDate[0];
					n622AppEnvCreDate = P00GI5_n622AppEnvCreDate[0];
					A623AppEnvCreUser = P00GI5_A623AppEnvCreUser[0];
					n623AppEnvCreUser = P00GI5_n623AppEnvCreUser[0];
					A624AppEnvUpdDate = P00GI5_A624AppEnvUpdDate[0];
					n624AppEnvUpdDate = P00GI5_n624AppEnvUpdDate[0];
					A625AppEnvUpdUser = P00GI5_A625AppEnvUpdUser[0];
					n625AppEnvUpdUser = P00GI5_n625AppEnvUpdUser[0];
					A576AppEnvId = P00GI5_A576AppEnvId[0];
					A131AppId = P00GI5_A131AppId[0];
					A311AppGUID = P00GI5_A311AppGUID[0];
					// The OV fields keep the previous AV values before they are overwritten by
					// this row.
					OV46AppEnvSrvHttps = AV46AppEnvSrvHttps;
					OV51AppEnvUpdDate = AV51AppEnvUpdDate;
					AV30isEnvironmentOK = true;
					AV43AppEnvGUID = A577AppEnvGUID;
					AV53AppEnvSrvHost = A578AppEnvSrvHost;
					AV44AppEnvSrvPort = A579AppEnvSrvPort;
					AV45AppEnvSrvVirDir = A580AppEnvSrvVirDir;
					AV46AppEnvSrvHttps = A581AppEnvSrvHttps;
					AV47AppEnvSrvPgmPac = A582AppEnvSrvPgmPac;
					AV54AppEnvSrvPgmExt = A583AppEnvSrvPgmExt;
					AV48AppEnvName = A715AppEnvName;
					AV55AppEnvOrder = A584AppEnvOrder;
					AV49AppEnvCreDate = A622AppEnvCreDate;
					AV50AppEnvCreUser = A623AppEnvCreUser;
					AV51AppEnvUpdDate = A624AppEnvUpdDate;
					AV52AppEnvUpdUser = A625AppEnvUpdUser;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(3);
			}
			if ( AV30isEnvironmentOK )
			{
				// Only the non-repository-1 path runs P00GI6 for this repository and application
				// and commits. Then P00GI7 stores the copied environment under this application
				// with id 1.
				if ( StringUtil.StrCmp(AV28AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") != 0 )
				{
					/* Using cursor P00GI6 */
					pr_default.execute(4, new Object[] {AV8RepId, AV13AppIdAppGAM});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
					context.CommitDataStores("createappgam",pr_default);
					// The copied AV values are moved into the A column fields, and every paired
					// flag is cleared, so each nullable column is passed as having a value, even
					// an empty string.
					A1RepId = AV8RepId;
					A131AppId = AV13AppIdAppGAM;
					A576AppEnvId = AV29DefaultEnvironmentId;
					A577AppEnvGUID = AV43AppEnvGUID;
					A578AppEnvSrvHost = AV53AppEnvSrvHost;
					A579AppEnvSrvPort = AV44AppEnvSrvPort;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = AV45AppEnvSrvVirDir;
					n580AppEnvSrvVirDir = false;
					A581AppEnvSrvHttps = AV46AppEnvSrvHttps;
					A582AppEnvSrvPgmPac = AV47AppEnvSrvPgmPac;
					n582AppEnvSrvPgmPac = false;
					A583AppEnvSrvPgmExt = AV54AppEnvSrvPgmExt;
					n583AppEnvSrvPgmExt = false;
					A715AppEnvName = AV48AppEnvName;
					n715AppEnvName = false;
					A584AppEnvOrder = AV55AppEnvOrder;
					A622AppEnvCreDate = AV49AppEnvCreDate;
					n622AppEnvCreDate = false;
					A623AppEnvCreUser = AV50AppEnvCreUser;
					n623AppEnvCreUser = false;
					A624AppEnvUpdDate = AV51AppEnvUpdDate;
					n624AppEnvUpdDate = false;
					A625AppEnvUpdUser = AV52AppEnvUpdUser;
					n625AppEnvUpdUser = false;
					/* Using cursor P00GI7 */
					pr_default.execute(5, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
					// Status 1 from slot 5 sets Gx_err and the GXM_noupdate message. Otherwise
					// both are cleared. The commit follows in both cases.
					if ( (pr_default.getStatus(5) == 1) )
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
				}
				// Both paths reach here. P00GI8 sets the creation and update dates to AV35Now and
				// both users to the logged-in user GUID. It also passes the application id cast to
				// int and sets the current environment id to 1, all keyed by repository and
				// application id.
				n402AppUpdDate = false;
				n403AppUpdUser = false;
				n400AppCreDate = false;
				n401AppCreUser = false;
				n641AppCurEnvId = false;
				/* Using cursor P00GI8 */
				pr_default.execute(6, new Object[] {n402AppUpdDate, AV35Now, n403AppUpdUser, AV34UserGUIDLoged, n400AppCreDate, AV35Now, n401AppCreUser, AV34UserGUIDLoged, (int)(AV13AppIdAppGAM), n641AppCurEnvId, AV29DefaultEnvironmentId, AV8RepId, AV13AppIdAppGAM});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("Application");
				context.CommitDataStores("createappgam",pr_default);
			}
		}

		/// <summary>
		/// Stores in AV38AdminRoleId the RoleId of the first row that P00GI9 returns for this
		/// repository. If no row arrives, the field keeps its current value (0 on a new instance),
		/// and every S111 grant uses that id.
		/// </summary>
		protected void S141( )
		{
			returnInSub = false;
			/* Using cursor P00GI9 */
			pr_default.execute(7, new Object[] {AV8RepId});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A3RoleExtId = P00GI9_A3RoleExtId[0];
				n3RoleExtId = P00GI9_n3RoleExtId[0];
				A1RepId = P00GI9_A1RepId[0];
				A2RoleId = P00GI9_A2RoleId[0];
				AV38AdminRoleId = A2RoleId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Writes an empty package name for environment 1 of the application. The key is AV36AppId,
		/// not AV13AppIdAppGAM; on the repository 1 path, the only caller, both are 1. The flag is
		/// cleared so the empty string is passed as a value rather than null.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			AV42PackageName = "";
			n582AppEnvSrvPgmPac = false;
			n580AppEnvSrvVirDir = false;
			/* Using cursor P00GI10 */
			pr_default.execute(8, new Object[] {n582AppEnvSrvPgmPac, AV42PackageName, AV8RepId, AV36AppId, AV29DefaultEnvironmentId});
			pr_default.close(8);
			pr_default.SmartCacheProvider.SetUpdated("AppEnvironment");
		}

		/// <summary>
		/// Commits, closes cursors, closes connections only when this instance created its own
		/// context, and then exits. Every early return in executePrivate goes through here, so work
		/// done before an early stop is still committed.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("createappgam",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Empty, because every cursor in this procedure is closed right after its execute call.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets working fields, creates new BC objects and allocates the one-row buffers. It then
		/// builds the providers, so each run starts from empty values except the inputs and the ids
		/// that only executePrivate assigns.
		/// </summary>
		public override void initialize( )
		{
			AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV35Now = (DateTime)(DateTime.MinValue);
			AV57Spanish = "";
			AV58English = "";
			AV60Arabic = "";
			AV65Italian = "";
			AV61German = "";
			AV62Japanese = "";
			AV63SimplifiedChinese = "";
			AV64TraditionalChinese = "";
			AV66Portuguese = "";
			AV9ApplicationBC = new SdtApplication(context);
			scmdbuf = "";
			P00GI2_A311AppGUID = new string[] {""} ;
			P00GI2_A1RepId = new int[1] ;
			P00GI2_A131AppId = new long[1] ;
			A311AppGUID = "";
			AV28AppGUID = "";
			AV26AppPropterty = new SdtApplication_Property(context);
			Gx_msg = "";
			AV12AppMenuBC = new SdtAppMenu(context);
			AV59AppMenuLng = new SdtAppMenu_Language(context);
			AV15AppPermissionBC = new SdtAppPermission(context);
			AV17AppMenuOptionBC = new SdtAppMenuOption(context);
			AV56AppMenuOptionLng = new SdtAppMenuOption_Language(context);
			AV39AppMenuOptionPropBC = new SdtAppMenuOption_Property(context);
			A345AppPropId = "";
			A699AppPropToken = "";
			A347AppPropValue = "";
			Gx_emsg = "";
			P00GI4_A36SysParId = new string[] {""} ;
			P00GI4_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			AV40SysParVal = "";
			AV41GAMVersion = "";
			AV22RoleAppPrmBC = new SdtRoleAppPrm(context);
			GXt_char1 = "";
			AV23Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV32CacheRepository = new SdtCacheRepository(context);
			P00GI5_A311AppGUID = new string[] {""} ;
			P00GI5_A1RepId = new int[1] ;
			P00GI5_A577AppEnvGUID = new string[] {""} ;
			P00GI5_A578AppEnvSrvHost = new string[] {""} ;
			P00GI5_A579AppEnvSrvPort = new int[1] ;
			P00GI5_n579AppEnvSrvPort = new bool[] {false} ;
			P00GI5_A580AppEnvSrvVirDir = new string[] {""} ;
			P00GI5_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00GI5_A581AppEnvSrvHttps = new bool[] {false} ;
			P00GI5_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00GI5_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00GI5_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00GI5_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00GI5_A715AppEnvName = new string[] {""} ;
			P00GI5_n715AppEnvName = new bool[] {false} ;
			P00GI5_A584AppEnvOrder = new int[1] ;
			P00GI5_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
			P00GI5_n622AppEnvCreDate = new bool[] {false} ;
			P00GI5_A623AppEnvCreUser = new string[] {""} ;
			P00GI5_n623AppEnvCreUser = new bool[] {false} ;
			P00GI5_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00GI5_n624AppEnvUpdDate = new bool[] {false} ;
			P00GI5_A625AppEnvUpdUser = new string[] {""} ;
			P00GI5_n625AppEnvUpdUser = new bool[] {false} ;
			P00GI5_A576AppEnvId = new long[1] ;
			P00GI5_A131AppId = new long[1] ;
			A577AppEnvGUID = "";
			A578AppEnvSrvHost = "";
			A580AppEnvSrvVirDir = "";
			A582AppEnvSrvPgmPac = "";
			A583AppEnvSrvPgmExt = "";
			A715AppEnvName = "";
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			A623AppEnvCreUser = "";
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			A625AppEnvUpdUser = "";
			AV46AppEnvSrvHttps = false;
			OV51AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			// The update date starts at the current time. P00GI5 replaces it whenever that cursor
			// returns a row.
			AV51AppEnvUpdDate = DateTimeUtil.Now( context);
			AV43AppEnvGUID = "";
			AV53AppEnvSrvHost = "";
			AV45AppEnvSrvVirDir = "";
			AV47AppEnvSrvPgmPac = "";
			AV54AppEnvSrvPgmExt = "";
			AV48AppEnvName = "";
			AV49AppEnvCreDate = (DateTime)(DateTime.MinValue);
			AV50AppEnvCreUser = "";
			AV52AppEnvUpdUser = "";
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			A403AppUpdUser = "";
			A400AppCreDate = (DateTime)(DateTime.MinValue);
			A401AppCreUser = "";
			P00GI9_A3RoleExtId = new string[] {""} ;
			P00GI9_n3RoleExtId = new bool[] {false} ;
			P00GI9_A1RepId = new int[1] ;
			P00GI9_A2RoleId = new long[1] ;
			A3RoleExtId = "";
			AV42PackageName = "";
			// The provider built on the createappgam__gam helper gets an empty cursor list, and
			// nothing in this procedure executes through it.
			pr_gam = new DataStoreProvider(context, new createappgam__gam(),
				new Object[][] {
				}
			);
			// The nine inner arrays map one-to-one to the cursor numbers used in execute calls: 0
			// P00GI2, 1 P00GI3, 2 P00GI4, 3 P00GI5, 4 P00GI6, 5 P00GI7, 6 P00GI8, 7 P00GI9, 8
			// P00GI10. Slots with empty arrays return no rows. Reordering these entries would send
			// rows into the wrong buffers.
			pr_default = new DataStoreProvider(context, new createappgam__default(),
				new Object[][] {
				new Object[] {
				P00GI2_A311AppGUID, P00GI2_A1RepId, P00GI2_A131AppId
				}
				, new Object[] {
				}
				, new Object[] {
				P00GI4_A36SysParId, P00GI4_A37SysParVal
				}
				, new Object[] {
				P00GI5_A311AppGUID, P00GI5_A1RepId, P00GI5_A577AppEnvGUID, P00GI5_A578AppEnvSrvHost, P00GI5_A579AppEnvSrvPort, P00GI5_n579AppEnvSrvPort, P00GI5_A580AppEnvSrvVirDir, P00GI5_n580AppEnvSrvVirDir, P00GI5_A581AppEnvSrvHttps, P00GI5_A582AppEnvSrvPgmPac,
				P00GI5_n582AppEnvSrvPgmPac, P00GI5_A583AppEnvSrvPgmExt, P00GI5_n583AppEnvSrvPgmExt, P00GI5_A715AppEnvName, P00GI5_n715AppEnvName, P00GI5_A584AppEnvOrder, P00GI5_A622AppEnvCreDate, P00GI5_n622AppEnvCreDate, P00GI5_A623AppEnvCreUser, P00GI5_n623AppEnvCreUser,
				P00GI5_A624AppEnvUpdDate, P00GI5_n624AppEnvUpdDate, P00GI5_A625AppEnvUpdUser, P00GI5_n625AppEnvUpdUser, P00GI5_A576AppEnvId, P00GI5_A131AppId
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00GI9_A3RoleExtId, P00GI9_n3RoleExtId, P00GI9_A1RepId, P00GI9_A2RoleId
				}
				, new Object[] {
				}
			}
			);
		}

		/// <summary>
		/// Repository chosen by the caller. The value 1 selects the fixed application id and GUID,
		/// and also the environment path in S121.
		/// </summary>
		private int AV8RepId ;
		private int A1RepId ;
		private int GX_INS138 ;
		private int A579AppEnvSrvPort ;
		private int A584AppEnvOrder ;
		private int AV44AppEnvSrvPort ;
		private int AV55AppEnvOrder ;
		private int GX_INS105 ;
		private int A573AppOrder ;
		/// <summary>
		/// Default environment id, set to 1 at the start of executePrivate.
		/// </summary>
		private long AV29DefaultEnvironmentId ;
		/// <summary>
		/// Application id used for Load and by S131. AV13AppIdAppGAM below is the id read back
		/// after Save and used for everything else.
		/// </summary>
		private long AV36AppId ;
		private long A131AppId ;
		private long AV13AppIdAppGAM ;
		/// <summary>
		/// Ids of the main, repository and settings menus, read after each menu Save. They parent
		/// the options and the two submenu links.
		/// </summary>
		private long AV14MainMenuId ;
		private long AV37RepositoryMenuId ;
		private long AV16SettingsMenuId ;
		/// <summary>
		/// Administrator role id found by S141 and used by every S111 grant.
		/// </summary>
		private long AV38AdminRoleId ;
		private long A576AppEnvId ;
		private long A641AppCurEnvId ;
		private long A2RoleId ;
		private string AV34UserGUIDLoged ;
		private string AV57Spanish ;
		private string AV58English ;
		private string AV60Arabic ;
		private string AV65Italian ;
		private string AV61German ;
		private string AV62Japanese ;
		private string AV63SimplifiedChinese ;
		private string AV64TraditionalChinese ;
		private string AV66Portuguese ;
		private string scmdbuf ;
		private string A311AppGUID ;
		private string AV28AppGUID ;
		private string Gx_msg ;
		private string A345AppPropId ;
		private string A699AppPropToken ;
		private string Gx_emsg ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private string AV40SysParVal ;
		private string AV41GAMVersion ;
		private string GXt_char1 ;
		private string A577AppEnvGUID ;
		private string A578AppEnvSrvHost ;
		private string A580AppEnvSrvVirDir ;
		private string A582AppEnvSrvPgmPac ;
		private string A583AppEnvSrvPgmExt ;
		private string A715AppEnvName ;
		private string AV43AppEnvGUID ;
		private string AV53AppEnvSrvHost ;
		private string AV45AppEnvSrvVirDir ;
		private string AV47AppEnvSrvPgmPac ;
		private string AV54AppEnvSrvPgmExt ;
		private string AV48AppEnvName ;
		private string AV42PackageName ;
		private DateTime AV35Now ;
		private DateTime A622AppEnvCreDate ;
		private DateTime A624AppEnvUpdDate ;
		private DateTime OV51AppEnvUpdDate ;
		private DateTime AV51AppEnvUpdDate ;
		private DateTime AV49AppEnvCreDate ;
		private DateTime A402AppUpdDate ;
		private DateTime A400AppCreDate ;
		/// <summary>
		/// Checked after each subroutine call to decide whether executePrivate ends through
		/// cleanup. Each subroutine resets it to false on entry.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// These n-prefixed flags are passed to cursors next to their matching column values and
		/// cleared before each write.
		/// </summary>
		private bool n347AppPropValue ;
		private bool AV25StatusBC ;
		/// <summary>
		/// True only when S121 has either created the repository 1 environment or read a P00GI5
		/// row. It gates the environment copy and the P00GI8 update.
		/// </summary>
		private bool AV30isEnvironmentOK ;
		private bool n579AppEnvSrvPort ;
		private bool n580AppEnvSrvVirDir ;
		private bool A581AppEnvSrvHttps ;
		private bool n582AppEnvSrvPgmPac ;
		private bool n583AppEnvSrvPgmExt ;
		private bool n715AppEnvName ;
		private bool n622AppEnvCreDate ;
		private bool n623AppEnvCreUser ;
		private bool n624AppEnvUpdDate ;
		private bool n625AppEnvUpdUser ;
		/// <summary>
		/// Previous values of AV46AppEnvSrvHttps and AV51AppEnvUpdDate, saved in S121 just before
		/// the P00GI5 row replaces them.
		/// </summary>
		private bool OV46AppEnvSrvHttps ;
		private bool AV46AppEnvSrvHttps ;
		private bool n402AppUpdDate ;
		private bool n403AppUpdUser ;
		private bool n400AppCreDate ;
		private bool n401AppCreUser ;
		private bool n641AppCurEnvId ;
		private bool n3RoleExtId ;
		private string A347AppPropValue ;
		private string A623AppEnvCreUser ;
		private string A625AppEnvUpdUser ;
		private string AV50AppEnvCreUser ;
		private string AV52AppEnvUpdUser ;
		private string A403AppUpdUser ;
		private string A401AppCreUser ;
		private string A3RoleExtId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationSDT aP0_Application ;
		/// <summary>
		/// Provider for every cursor this procedure executes. Its slot order is fixed in
		/// initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers filled by P00GI2 in slot 0. Only element 0 is read.
		/// </summary>
		private string[] P00GI2_A311AppGUID ;
		private int[] P00GI2_A1RepId ;
		private long[] P00GI2_A131AppId ;
		private string[] P00GI4_A36SysParId ;
		private string[] P00GI4_A37SysParVal ;
		private string[] P00GI5_A311AppGUID ;
		private int[] P00GI5_A1RepId ;
		private string[] P00GI5_A577AppEnvGUID ;
		private string[] P00GI5_A578AppEnvSrvHost ;
		private int[] P00GI5_A579AppEnvSrvPort ;
		private bool[] P00GI5_n579AppEnvSrvPort ;
		private string[] P00GI5_A580AppEnvSrvVirDir ;
		private bool[] P00GI5_n580AppEnvSrvVirDir ;
		private bool[] P00GI5_A581AppEnvSrvHttps ;
		private string[] P00GI5_A582AppEnvSrvPgmPac ;
		private bool[] P00GI5_n582AppEnvSrvPgmPac ;
		private string[] P00GI5_A583AppEnvSrvPgmExt ;
		private bool[] P00GI5_n583AppEnvSrvPgmExt ;
		private string[] P00GI5_A715AppEnvName ;
		private bool[] P00GI5_n715AppEnvName ;
		private int[] P00GI5_A584AppEnvOrder ;
		private DateTime[] P00GI5_A622AppEnvCreDate ;
		private bool[] P00GI5_n622AppEnvCreDate ;
		private string[] P00GI5_A623AppEnvCreUser ;
		private bool[] P00GI5_n623AppEnvCreUser ;
		private DateTime[] P00GI5_A624AppEnvUpdDate ;
		private bool[] P00GI5_n624AppEnvUpdDate ;
		private string[] P00GI5_A625AppEnvUpdUser ;
		private bool[] P00GI5_n625AppEnvUpdUser ;
		private long[] P00GI5_A576AppEnvId ;
		private long[] P00GI5_A131AppId ;
		private string[] P00GI9_A3RoleExtId ;
		private bool[] P00GI9_n3RoleExtId ;
		private int[] P00GI9_A1RepId ;
		private long[] P00GI9_A2RoleId ;
		/// <summary>
		/// Out target that executeUdp passes to execute, so it ends up holding the same collection
		/// as AV19Errors.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtMessages_Message> AV23Messages ;
		/// <summary>
		/// Errors returned to the caller. Only a failed application Save adds entries.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV19Errors ;
		/// <summary>
		/// Caller's application SDT. S121 sets its Id for repository 1 and passes it to the
		/// environment procedure.
		/// </summary>
		private SdtApplicationSDT AV33Application ;
		/// <summary>
		/// Application BC that is loaded or created at the start of executePrivate. After Save it
		/// supplies the application id and, for most permissions, their Appid.
		/// </summary>
		private SdtApplication AV9ApplicationBC ;
		private SdtApplication_Property AV26AppPropterty ;
		private SdtAppMenu AV12AppMenuBC ;
		private SdtAppMenu_Language AV59AppMenuLng ;
		private SdtAppMenuOption AV17AppMenuOptionBC ;
		private SdtAppMenuOption_Language AV56AppMenuOptionLng ;
		private SdtAppMenuOption_Property AV39AppMenuOptionPropBC ;
		private SdtAppPermission AV15AppPermissionBC ;
		/// <summary>
		/// Created in initialize and passed unchanged to the default-environment procedure in S121.
		/// </summary>
		private SdtCacheRepository AV32CacheRepository ;
		private SdtRoleAppPrm AV22RoleAppPrmBC ;
	}
}
