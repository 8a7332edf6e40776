/*
 * Creates an application in a GAM repository, either by building a new record from the caller's
 * ApplicationSDT or by copying one application from another repository, and returns the updated
 * application and a collection of errors. execute stores the inputs in fields and calls
 * initialize, which allocates the row buffers and the cursor provider. executePrivate then picks
 * the copy or the create step, and when CopyApplication is set it runs S121 through S161 to copy
 * environments, permissions, menus and, if asked, roles and role permissions. All steps share
 * AV16Errors: save failures are added to it rather than thrown, and most commits happen only while
 * it is empty. AV39AppId, set by the create or copy step, is the application id that every later
 * copy step writes into the rows it copies.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// GAM procedure whose public entry points are execute, executeUdp and executeSubmit; all
	/// working state lives in instance fields, so one instance serves one call at a time.
	/// </summary>
	public class gamapplicationinsert : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so that cleanup also closes the connections this instance opened.
		/// </summary>
		public gamapplicationinsert( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Constructor for calls from other procedures: it reuses the caller's context and clears
		/// IsMain, so cleanup leaves the shared connections open for the caller.
		/// </summary>
		public gamapplicationinsert( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point: copies the inputs into fields, resets the error list, allocates
		/// buffers, runs the work and then hands back Application (which may have gained an id,
		/// GUID, client id and secret) and the errors.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 SdtGAMApplicationInsertParSDT aP1_GAMApplicationInsertParSDT ,
							 ref SdtApplicationSDT aP2_Application ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV13CacheRepository = aP0_CacheRepository;
			this.AV25GAMApplicationInsertParSDT = aP1_GAMApplicationInsertParSDT;
			this.AV9Application = aP2_Application;
			this.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize must run before executePrivate because it creates the business-component
			// objects and pr_default, which executePrivate and every subroutine use.
			initialize();
			executePrivate();
			aP2_Application=this.AV9Application;
			aP3_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Same work as execute, but returns the error collection as the method result instead of
		/// through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
														 SdtGAMApplicationInsertParSDT aP1_GAMApplicationInsertParSDT ,
														 ref SdtApplicationSDT aP2_Application )
		{
			execute(aP0_CacheRepository, aP1_GAMApplicationInsertParSDT, ref aP2_Application, out aP3_Errors);
			return AV16Errors ;
		}

		/// <summary>
		/// Runs the work on a fresh instance through Submit, so the caller's own fields are not
		/// touched while it runs.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   SdtGAMApplicationInsertParSDT aP1_GAMApplicationInsertParSDT ,
								   ref SdtApplicationSDT aP2_Application ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gamapplicationinsert objgamapplicationinsert;
			objgamapplicationinsert = new gamapplicationinsert();
			objgamapplicationinsert.AV13CacheRepository = aP0_CacheRepository;
			objgamapplicationinsert.AV25GAMApplicationInsertParSDT = aP1_GAMApplicationInsertParSDT;
			objgamapplicationinsert.AV9Application = aP2_Application;
			objgamapplicationinsert.AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// The new instance's context takes its submit settings from this instance's context
			// before initialize creates its cursor provider.
			objgamapplicationinsert.context.SetSubmitInitialConfig(context);
			objgamapplicationinsert.initialize();
			// Submit calls executePrivateCatch with the new instance as its state object.
			Submit( executePrivateCatch,objgamapplicationinsert);
			// Application is read back from the submitted instance after Submit returns.
			aP2_Application=objgamapplicationinsert.AV9Application;
			aP3_Errors=this.AV16Errors;
		}

		/// <summary>
		/// Wrapper for submitted runs: it logs any exception to the event log and then rethrows it,
		/// so the failure still reaches the caller.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamapplicationinsert)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Main flow: copy or create the application row, commit, then, when copying, run the
		/// child-copy subroutines in a fixed order, since each one writes rows under AV39AppId,
		/// which the first step sets.
		/// </summary>
		void executePrivate( )
		{
			// Tracing is on when either the repository cache or the insert parameters has
			// Enabletracing above zero; the same test guards every trace message in this class.
			if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-==+GAMApplicationInsert ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:" + AV13CacheRepository.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm2:" + AV25GAMApplicationInsertParSDT.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-Parm3:" + AV9Application.ToJSonString(false, true));
			}
			// Environment id 1 is used as the current environment of a new application, as a
			// cursor argument when environments are copied, and as the environment id set on the
			// returned Application.
			AV40DefaultEnvironmentId = 1;
			// One timestamp is taken per run and used both for token generation and for the
			// creation and update dates written by cursor 1.
			AV19Now = DateTimeUtil.Now( context);
			// The copy step runs only when CopyApplication is set and a non-zero source
			// application id is given; with CopyApplication set but a source id of 0, the create
			// step runs and the child copy steps below still run.
			if ( AV25GAMApplicationInsertParSDT.gxTpr_Copyapplication && ( AV25GAMApplicationInsertParSDT.gxTpr_Copyfromapplicationid != 0 ) )
			{
				if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
				{
					context.StatusMessage( "GAMTrace-Copy Application...");
				}
				// From here on, AV9Application.Id holds the source application id, and the copy
				// cursors in S121 to S161 read their source rows by this id together with the
				// copy-from repository id.
				AV9Application.gxTpr_Id = AV25GAMApplicationInsertParSDT.gxTpr_Copyfromapplicationid;
				/* Using cursor P00IN2 */
				pr_default.execute(0, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
				// Because of the break at the end of the body, at most one application row is
				// copied, even if the cursor returns more.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A131AppId = P00IN2_A131AppId[0];
					A1RepId = P00IN2_A1RepId[0];
					// The source row is loaded into the business component, moved to the target
					// repository, its current environment reset to 0 and its Num collection
					// cleared, and then saved.
					AV10ApplicationBC.Load(A1RepId, A131AppId);
					AV10ApplicationBC.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
					AV10ApplicationBC.gxTpr_Appcurenvid = 0;
					AV10ApplicationBC.gxTpr_Num.Clear();
					// The JSON of the record is taken before Save so each error message shows the
					// record exactly as it was when the save was attempted.
					Gx_msg = AV10ApplicationBC.ToJSonString(true, true);
					AV10ApplicationBC.Save();
					if ( AV10ApplicationBC.Success() )
					{
						// After a successful save, AV39AppId takes the Appid held by the business
						// component; later copy steps write this id into every child row.
						AV39AppId = AV10ApplicationBC.gxTpr_Appid;
					}
					else
					{
						// Messages are read with a 1-based index from 1 to Count, and each becomes
						// an ErrorSDT with code 42 and the saved record's JSON appended; an empty
						// message list adds no error.
						AV52GXV2 = 1;
						AV51GXV1 = AV10ApplicationBC.GetMessages();
						while ( AV52GXV2 <= AV51GXV1.Count )
						{
							AV27Message = ((SdtMessages_Message)AV51GXV1.Item(AV52GXV2));
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 42;
							AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
							AV16Errors.Add(AV15Error, 0);
							AV52GXV2 = (int)(AV52GXV2 + 1);
						}
					}
					break;
				}
				// The cursor is closed here whether the loop ran zero times or stopped at the
				// break.
				pr_default.close(0);
			}
			else
			{
				/* Execute user subroutine: 'DO CREATE APP' */
				S111 ();
				// Every subroutine clears returnInSub on entry, and this check after each call
				// ends the run through cleanup when the flag is set.
				if ( returnInSub )
				{
					cleanup();
					return;
				}
			}
			// The child copy steps depend only on the CopyApplication flag, not on which of the
			// two branches above ran.
			if ( AV25GAMApplicationInsertParSDT.gxTpr_Copyapplication )
			{
				if ( AV16Errors.Count == 0 )
				{
					// The application row is committed before its children are copied, and only if
					// no error has been collected so far.
					context.CommitDataStores( "gamapplicationinsert",pr_default);
				}
				/* Execute user subroutine: 'DO COPY APP ENVIRONMENT' */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: 'DO COPY APP PERMISSIONS' */
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				/* Execute user subroutine: 'DO COPY APP MENUS' */
				S141 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				// Roles and role permissions are copied only when CopyRoles is set; S161 also
				// checks its own CopyApplicationRolePermissions flag.
				if ( AV25GAMApplicationInsertParSDT.gxTpr_Copyroles )
				{
					/* Execute user subroutine: 'DO COPY APP ROLES' */
					S151 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
					/* Execute user subroutine: 'DO COPY APP_PRM_BY_ROLE' */
					S161 ();
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			// The closing trace dumps the business component, the returned application and the
			// collected errors.
			if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-&ApplicationBC:" + AV10ApplicationBC.ToJSonString(true, true));
				context.StatusMessage( "GAMTrace-&Application:" + AV9Application.ToJSonString(false, true));
				context.StatusMessage( "GAMTrace-&Errors:" + AV16Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==-GAMApplicationInsert ====== END !!!");
			}
			// cleanup runs on every path through this method, including the early returns above.
			cleanup();
		}

		/// <summary>
		/// Create step: fills the business component from the caller's ApplicationSDT, generating
		/// any missing identifiers, inserts it, and on success creates the default environment and
		/// stamps audit fields.
		/// </summary>
		protected void S111( )
		{
			/* 'DO CREATE APP' Routine */
			returnInSub = false;
			AV10ApplicationBC.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
			// A GUID that is empty after right-trimming is replaced by a newly generated one,
			// which is also written back to the caller's Application.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Guid), "") == 0 )
			{
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV9Application.gxTpr_Guid = GXt_char1;
			}
			// Only type 2 is kept; any other type value, for example 0 or 3, is stored as type 1.
			if ( AV9Application.gxTpr_Type == 2 )
			{
				AV12AppType = 2;
			}
			else
			{
				AV12AppType = 1;
			}
			if ( AV9Application.gxTpr_Clientautoregisteranomymoususer != true )
			{
				AV9Application.gxTpr_Clientautoregisteranomymoususer = false;
			}
			if ( AV9Application.gxTpr_Isbaseapplication != true )
			{
				AV9Application.gxTpr_Isbaseapplication = false;
			}
			// A base application has no base or parent, so both ids become 0; otherwise the ids go
			// through gamapplicationvalidapprelated, which may rewrite them.
			if ( AV9Application.gxTpr_Isbaseapplication )
			{
				AV8AppBaseAppId = 0;
				AV11AppParAppId = 0;
			}
			else
			{
				GXt_int2 = AV9Application.gxTpr_Applicationbase;
				GXt_int3 = AV9Application.gxTpr_Applicationparent;
				// The out parameter replaces AV16Errors with the collection that
				// gamapplicationvalidapprelated returns, so the error checks below see the result
				// of this validation.
				new gamapplicationvalidapprelated(context ).execute(  AV13CacheRepository,  AV9Application.gxTpr_Type, ref  GXt_int2, ref  GXt_int3,  true, out  AV16Errors) ;
				AV9Application.gxTpr_Applicationbase = GXt_int2;
				AV9Application.gxTpr_Applicationparent = GXt_int3;
				// The validated base and parent ids are written back to the caller's Application
				// and kept for the business component.
				AV8AppBaseAppId = GXt_int2;
				AV11AppParAppId = GXt_int3;
			}
			if ( 0 == AV9Application.gxTpr_Order )
			{
				AV9Application.gxTpr_Order = 0;
			}
			AV10ApplicationBC.gxTpr_Appguid = AV9Application.gxTpr_Guid;
			AV10ApplicationBC.gxTpr_Appcurenvid = AV40DefaultEnvironmentId;
			AV10ApplicationBC.gxTpr_Appisbaseapplication = AV9Application.gxTpr_Isbaseapplication;
			AV10ApplicationBC.gxTpr_Appbaseappid = AV8AppBaseAppId;
			AV10ApplicationBC.gxTpr_Appparappid = AV11AppParAppId;
			AV10ApplicationBC.gxTpr_Apporder = (int)(AV9Application.gxTpr_Order);
			AV10ApplicationBC.gxTpr_Apptype = (short)(AV12AppType);
			// Client id and client secret are generated by gamgeneratetoken only when they are
			// empty after right-trimming, with argument 40 for the id and 80 for the secret;
			// supplied values are kept.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Clientid), "") == 0 )
			{
				new gamgeneratetoken(context ).execute(  AV13CacheRepository,  40, ref  AV19Now, out  GXt_char1) ;
				AV9Application.gxTpr_Clientid = GXt_char1;
			}
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Application.gxTpr_Clientsecret), "") == 0 )
			{
				new gamgeneratetoken(context ).execute(  AV13CacheRepository,  80, ref  AV19Now, out  GXt_char1) ;
				AV9Application.gxTpr_Clientsecret = GXt_char1;
			}
			// The business component stores the secret trimmed on both sides, while the caller's
			// Application keeps it as given or generated.
			AV10ApplicationBC.gxTpr_Appclisecret = StringUtil.Trim( AV9Application.gxTpr_Clientsecret);
			// gamapplicationsaveattinproperties maps the application's attributes onto the
			// business component; any errors it reports are appended to AV16Errors through
			// gamconcaterrors.
			new gamapplicationsaveattinproperties(context ).execute(  AV13CacheRepository,  AV9Application, ref  AV10ApplicationBC, out  AV48ErrorsProperties) ;
			if ( AV48ErrorsProperties.Count > 0 )
			{
				new gamconcaterrors(context).execute( ref  AV16Errors,  AV48ErrorsProperties) ;
			}
			// The insert is attempted only when validation and property mapping left no errors;
			// otherwise nothing is written and the errors are returned.
			if ( AV16Errors.Count == 0 )
			{
				AV53GXV3 = 1;
				// Each description becomes one language row (language, name, text) on the business
				// component; an empty list adds none.
				while ( AV53GXV3 <= AV9Application.gxTpr_Descriptions.Count )
				{
					AV14Description = ((SdtDescriptionSDT)AV9Application.gxTpr_Descriptions.Item(AV53GXV3));
					AV17LanguageBC = new SdtApplication_Language(context);
					AV17LanguageBC.gxTpr_Applngid = AV14Description.gxTpr_Language;
					AV17LanguageBC.gxTpr_Appnamelng = AV14Description.gxTpr_Name;
					AV17LanguageBC.gxTpr_Appdsclng = AV14Description.gxTpr_Text;
					AV10ApplicationBC.gxTpr_Lng.Add(AV17LanguageBC, 0);
					AV53GXV3 = (int)(AV53GXV3 + 1);
				}
				AV54GXV4 = 1;
				while ( AV54GXV4 <= AV9Application.gxTpr_Properties.Count )
				{
					AV20Property = ((SdtPropertySDT)AV9Application.gxTpr_Properties.Item(AV54GXV4));
					// A property with an empty token gets the token "*" before it is added; this
					// also changes the caller's PropertySDT item.
					if ( StringUtil.StrCmp(StringUtil.RTrim( AV20Property.gxTpr_Token), "") == 0 )
					{
						AV20Property.gxTpr_Token = "*";
					}
					AV21PropertyBC = new SdtApplication_Property(context);
					AV21PropertyBC.gxTpr_Apppropid = AV20Property.gxTpr_Id;
					AV21PropertyBC.gxTpr_Appproptoken = AV20Property.gxTpr_Token;
					AV21PropertyBC.gxTpr_Apppropvalue = AV20Property.gxTpr_Value;
					AV10ApplicationBC.gxTpr_Prop.Add(AV21PropertyBC, 0);
					AV54GXV4 = (int)(AV54GXV4 + 1);
				}
				if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
				{
					context.StatusMessage( "GAMTrace-Create ApplicationBC:" + AV10ApplicationBC.ToJSonString(true, true));
				}
				// The mode string "Insert" is passed by reference to applicationbc, which reports
				// success in AV23StatusBC and any messages in AV18Messages.
				GXt_char1 = "Insert";
				new applicationbc(context).execute( ref  AV10ApplicationBC, ref  GXt_char1, ref  AV18Messages, out  AV23StatusBC) ;
				if ( AV23StatusBC )
				{
					if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
					{
						context.StatusMessage( "GAMTrace-Create ApplicationBC Success!!!");
					}
					if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
					{
						context.StatusMessage( "GAMTrace-Create Default App Environment...");
					}
					// On success, the generated Appid becomes both AV39AppId and the caller's
					// Application.Id, and the returned environment id is set to the default.
					AV39AppId = AV10ApplicationBC.gxTpr_Appid;
					AV9Application.gxTpr_Id = AV10ApplicationBC.gxTpr_Appid;
					AV9Application.gxTpr_Environment.gxTpr_Id = AV40DefaultEnvironmentId;
					AV24UserGUIDLoged = AV25GAMApplicationInsertParSDT.gxTpr_Userguidloged;
					// gamapplicationcreatedefaultenvironment runs before cursor 1, which then sets
					// the application's current environment to the default id.
					new gamapplicationcreatedefaultenvironment(context ).execute(  AV13CacheRepository,  AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid,  AV9Application,  AV24UserGUIDLoged) ;
					// Clearing the null indicators makes cursor 1 write the supplied values for
					// update and creation dates and users and the current environment id, rather
					// than nulls.
					n402AppUpdDate = false;
					n403AppUpdUser = false;
					n400AppCreDate = false;
					n401AppCreUser = false;
					n641AppCurEnvId = false;
					/* Using cursor P00IN3 */
					pr_default.execute(1, new Object[] {n402AppUpdDate, AV19Now, n403AppUpdUser, AV24UserGUIDLoged, n400AppCreDate, AV19Now, n401AppCreUser, AV24UserGUIDLoged, (int)(AV39AppId), n641AppCurEnvId, AV40DefaultEnvironmentId, AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid, AV39AppId});
					pr_default.close(1);
					// The Application table is marked as updated for the smart cache after the
					// direct cursor write.
					pr_default.SmartCacheProvider.SetUpdated( "Application" ) ;
					// gambuildapplicationenvironmenturl updates the caller's Application by
					// reference after the environment exists.
					new gambuildapplicationenvironmenturl(context ).execute( ref  AV9Application) ;
					if ( AV9Application.gxTpr_Clientallowremoteauthentication )
					{
						// For applications that allow remote authentication,
						// gamapplicationsaveauthremotepermissions saves those permissions, and its
						// out parameter replaces AV16Errors.
						new gamapplicationsaveauthremotepermissions(context ).execute(  AV13CacheRepository, ref  AV9Application, out  AV16Errors) ;
					}
				}
				else
				{
					// When the insert fails, the business-component messages are turned into
					// entries of AV16Errors.
					new gamconcaterrorsmessagesbc(context).execute( ref  AV16Errors,  AV18Messages) ;
					if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
					{
						context.StatusMessage( "GAMTrace-Create ApplicationBC Errors:" + AV16Errors.ToJSonString(false));
					}
				}
			}
		}

		/// <summary>
		/// Copies every environment of the source application, except as limited by the dynamic
		/// cursor conditions, into the new application and then sets its current environment.
		/// </summary>
		protected void S121( )
		{
			/* 'DO COPY APP ENVIRONMENT' Routine */
			returnInSub = false;
			if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-Copy App Environments...");
			}
			// dynParam supplies the values used to build cursor 2's dynamic conditions; the int
			// array gives one code per value, in the same order.
			pr_default.dynParam(2, new Object[]{ new Object[]{
												 AV25GAMApplicationInsertParSDT.gxTpr_Copyfromapplicationid ,
												 A576AppEnvId ,
												 AV40DefaultEnvironmentId ,
												 AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid ,
												 AV9Application.gxTpr_Id ,
												 A1RepId ,
												 A131AppId } ,
												 new int[]{
												 4, 4, 4, 3, 4, 3, 4
												 }
			});
			/* Using cursor P00IN4 */
			pr_default.execute(2, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id, AV40DefaultEnvironmentId});
			// Unlike the application copy, this loop goes through every row, advancing with
			// readNext until the status is 101.
			while ( (pr_default.getStatus(2) != 101) )
			{
				A576AppEnvId = P00IN4_A576AppEnvId[0];
				A131AppId = P00IN4_A131AppId[0];
				A1RepId = P00IN4_A1RepId[0];
				// Each environment is loaded by its source key, moved to the target repository and
				// to AV39AppId, and saved; a failed save adds its messages as errors and the loop
				// goes on with the next row.
				AV30AppEnvironment.Load(A1RepId, A131AppId, A576AppEnvId);
				AV30AppEnvironment.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
				AV30AppEnvironment.gxTpr_Appid = AV39AppId;
				Gx_msg = AV30AppEnvironment.ToJSonString(true, true);
				AV30AppEnvironment.Save();
				if ( AV30AppEnvironment.Fail() )
				{
					AV58GXV6 = 1;
					AV57GXV5 = AV30AppEnvironment.GetMessages();
					while ( AV58GXV6 <= AV57GXV5.Count )
					{
						AV27Message = ((SdtMessages_Message)AV57GXV5.Item(AV58GXV6));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Environments Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV58GXV6 = (int)(AV58GXV6 + 1);
					}
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
			// The environments are committed, then cursor 3 sets the new application's current
			// environment to the default id, and that change is committed too; any error skips all
			// of this.
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores( "gamapplicationinsert",pr_default);
				if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
				{
					context.StatusMessage( "GAMTrace-Update App current environments...  &RepositoryId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid), 9, 0)) + context.GetMessage( "&ApplicationId:", "") + StringUtil.Trim( StringUtil.Str( (decimal)(AV39AppId), 12, 0)));
				}
				n641AppCurEnvId = false;
				/* Using cursor P00IN5 */
				pr_default.execute(3, new Object[] {(int)(AV39AppId), n641AppCurEnvId, AV40DefaultEnvironmentId, AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid, AV39AppId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated( "Application" ) ;
				AV9Application.gxTpr_Environment.gxTpr_Id = AV40DefaultEnvironmentId;
				context.CommitDataStores( "gamapplicationinsert",pr_default);
			}
		}

		/// <summary>
		/// Copies three kinds of permission rows in order (permissions, permission token types,
		/// permission-to-permission links), each with the same load, retarget, save and
		/// collect-errors loop.
		/// </summary>
		protected void S131( )
		{
			/* 'DO COPY APP PERMISSIONS' Routine */
			returnInSub = false;
			if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-Copy App Permissions...");
			}
			/* Using cursor P00IN6 */
			pr_default.execute(4, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A131AppId = P00IN6_A131AppId[0];
				A1RepId = P00IN6_A1RepId[0];
				A596AppPrmGUID = P00IN6_A596AppPrmGUID[0];
				AV33AppPermission.Load(A1RepId, A131AppId, A596AppPrmGUID);
				AV33AppPermission.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
				AV33AppPermission.gxTpr_Appid = AV39AppId;
				Gx_msg = AV33AppPermission.ToJSonString(true, true);
				AV33AppPermission.Save();
				if ( AV33AppPermission.Fail() )
				{
					AV62GXV8 = 1;
					AV61GXV7 = AV33AppPermission.GetMessages();
					while ( AV62GXV8 <= AV61GXV7.Count )
					{
						AV27Message = ((SdtMessages_Message)AV61GXV7.Item(AV62GXV8));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Permissions Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV62GXV8 = (int)(AV62GXV8 + 1);
					}
				}
				pr_default.readNext(4);
			}
			pr_default.close(4);
			// Errors build up across the three loops, so once any save has failed, none of the
			// later commit checks in this run will commit.
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores( "gamapplicationinsert",pr_default);
			}
			/* Using cursor P00IN7 */
			pr_default.execute(5, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A131AppId = P00IN7_A131AppId[0];
				A1RepId = P00IN7_A1RepId[0];
				A880AppPrmTokenTypeGUID = P00IN7_A880AppPrmTokenTypeGUID[0];
				AV35AppPrmTokenType.Load(A1RepId, A131AppId, A880AppPrmTokenTypeGUID);
				AV35AppPrmTokenType.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
				AV35AppPrmTokenType.gxTpr_Appid = AV39AppId;
				Gx_msg = AV35AppPrmTokenType.ToJSonString(true, true);
				AV35AppPrmTokenType.Save();
				if ( AV35AppPrmTokenType.Fail() )
				{
					AV65GXV10 = 1;
					AV64GXV9 = AV35AppPrmTokenType.GetMessages();
					while ( AV65GXV10 <= AV64GXV9.Count )
					{
						AV27Message = ((SdtMessages_Message)AV64GXV9.Item(AV65GXV10));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Permission Tokens Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV65GXV10 = (int)(AV65GXV10 + 1);
					}
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores( "gamapplicationinsert",pr_default);
			}
			/* Using cursor P00IN8 */
			pr_default.execute(6, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A131AppId = P00IN8_A131AppId[0];
				A1RepId = P00IN8_A1RepId[0];
				A672AppPrmMemPrmChild = P00IN8_A672AppPrmMemPrmChild[0];
				A671AppPrmMemPrmParent = P00IN8_A671AppPrmMemPrmParent[0];
				// Permission links are keyed by parent and child permission strings, which are
				// copied unchanged; only repository and application are retargeted.
				AV34AppPrmMemPrm.Load(A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild);
				AV34AppPrmMemPrm.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
				AV34AppPrmMemPrm.gxTpr_Appid = AV39AppId;
				Gx_msg = AV34AppPrmMemPrm.ToJSonString(true, true);
				AV34AppPrmMemPrm.Save();
				if ( AV34AppPrmMemPrm.Fail() )
				{
					AV68GXV12 = 1;
					AV67GXV11 = AV34AppPrmMemPrm.GetMessages();
					while ( AV68GXV12 <= AV67GXV11.Count )
					{
						AV27Message = ((SdtMessages_Message)AV67GXV11.Item(AV68GXV12));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Permission child Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV68GXV12 = (int)(AV68GXV12 + 1);
					}
				}
				pr_default.readNext(6);
			}
			pr_default.close(6);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores( "gamapplicationinsert",pr_default);
			}
		}

		/// <summary>
		/// Copies menus first and then menu options, each with the same load, retarget, save and
		/// collect-errors loop, committing after each loop if no errors exist.
		/// </summary>
		protected void S141( )
		{
			/* 'DO COPY APP MENUS' Routine */
			returnInSub = false;
			if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-Copy App Menus...");
			}
			/* Using cursor P00IN9 */
			pr_default.execute(7, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A131AppId = P00IN9_A131AppId[0];
				A1RepId = P00IN9_A1RepId[0];
				A604AppMnuId = P00IN9_A604AppMnuId[0];
				AV31AppMenu.Load(A1RepId, A131AppId, A604AppMnuId);
				AV31AppMenu.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
				AV31AppMenu.gxTpr_Appid = AV39AppId;
				// The copied menu's Appmnuseropt is reset to 0 before saving.
				AV31AppMenu.gxTpr_Appmnuseropt = 0;
				Gx_msg = AV31AppMenu.ToJSonString(true, true);
				AV31AppMenu.Save();
				if ( AV31AppMenu.Fail() )
				{
					AV71GXV14 = 1;
					AV70GXV13 = AV31AppMenu.GetMessages();
					while ( AV71GXV14 <= AV70GXV13.Count )
					{
						AV27Message = ((SdtMessages_Message)AV70GXV13.Item(AV71GXV14));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Menus Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV71GXV14 = (int)(AV71GXV14 + 1);
					}
				}
				pr_default.readNext(7);
			}
			pr_default.close(7);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores( "gamapplicationinsert",pr_default);
			}
			/* Using cursor P00IN10 */
			pr_default.execute(8, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A131AppId = P00IN10_A131AppId[0];
				A1RepId = P00IN10_A1RepId[0];
				A614AppMnuOptId = P00IN10_A614AppMnuOptId[0];
				A604AppMnuId = P00IN10_A604AppMnuId[0];
				AV32AppMenuOption.Load(A1RepId, A131AppId, A604AppMnuId, A614AppMnuOptId);
				AV32AppMenuOption.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
				AV32AppMenuOption.gxTpr_Appid = AV39AppId;
				// The related application id of each option is also pointed at the new
				// application, not only its owning application id.
				AV32AppMenuOption.gxTpr_Appmnuoptrelappid = AV39AppId;
				Gx_msg = AV32AppMenuOption.ToJSonString(true, true);
				AV32AppMenuOption.Save();
				if ( AV32AppMenuOption.Fail() )
				{
					AV74GXV16 = 1;
					AV73GXV15 = AV32AppMenuOption.GetMessages();
					while ( AV74GXV16 <= AV73GXV15.Count )
					{
						AV27Message = ((SdtMessages_Message)AV73GXV15.Item(AV74GXV16));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Menu Options Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV74GXV16 = (int)(AV74GXV16 + 1);
					}
				}
				pr_default.readNext(8);
			}
			pr_default.close(8);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores( "gamapplicationinsert",pr_default);
			}
		}

		/// <summary>
		/// Copies the role links of the source application into the new application, mapping each
		/// source role id to a new one.
		/// </summary>
		protected void S151( )
		{
			/* 'DO COPY APP ROLES' Routine */
			returnInSub = false;
			if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
			{
				context.StatusMessage( "GAMTrace-Copy App Roles...");
			}
			/* Using cursor P00IN11 */
			pr_default.execute(9, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A487AppRoleAppId = P00IN11_A487AppRoleAppId[0];
				A1RepId = P00IN11_A1RepId[0];
				A488AppRoleRoleId = P00IN11_A488AppRoleRoleId[0];
				AV36AppRole.Load(A1RepId, A487AppRoleAppId, A488AppRoleRoleId);
				AV36AppRole.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
				AV36AppRole.gxTpr_Approleappid = AV39AppId;
				GXt_int3 = 0;
				// dp_idmapgetnewvalue looks up the source role id in the Roleidmap from the insert
				// parameters; GXt_int3 is reset to 0 before each call.
				new dp_idmapgetnewvalue(context ).execute(  AV25GAMApplicationInsertParSDT.gxTpr_Roleidmap,  A488AppRoleRoleId, out  GXt_int3) ;
				AV36AppRole.gxTpr_Approleroleid = (long)(GXt_int3);
				Gx_msg = AV36AppRole.ToJSonString(true, true);
				AV36AppRole.Save();
				if ( AV36AppRole.Fail() )
				{
					AV77GXV18 = 1;
					AV76GXV17 = AV36AppRole.GetMessages();
					while ( AV77GXV18 <= AV76GXV17.Count )
					{
						AV27Message = ((SdtMessages_Message)AV76GXV17.Item(AV77GXV18));
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 42;
						AV15Error.gxTpr_Message = context.GetMessage( "Copying Application Roles Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
						AV16Errors.Add(AV15Error, 0);
						AV77GXV18 = (int)(AV77GXV18 + 1);
					}
				}
				pr_default.readNext(9);
			}
			pr_default.close(9);
			if ( AV16Errors.Count == 0 )
			{
				context.CommitDataStores( "gamapplicationinsert",pr_default);
			}
		}

		/// <summary>
		/// Copies role-by-application-permission rows only when CopyApplicationRolePermissions is
		/// set; S151 only runs when CopyRoles is set.
		/// </summary>
		protected void S161( )
		{
			/* 'DO COPY APP_PRM_BY_ROLE' Routine */
			returnInSub = false;
			if ( AV25GAMApplicationInsertParSDT.gxTpr_Copyapplicationrolepermissions )
			{
				if ( (AV13CacheRepository.gxTpr_Enabletracing > 0) || (AV25GAMApplicationInsertParSDT.gxTpr_Enabletracing > 0) )
				{
					context.StatusMessage( "GAMTrace-Copy App Permissions by Role...");
				}
				/* Using cursor P00IN12 */
				pr_default.execute(10, new Object[] {AV25GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid, AV9Application.gxTpr_Id});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A131AppId = P00IN12_A131AppId[0];
					A1RepId = P00IN12_A1RepId[0];
					A889RoleAppPrmToken = P00IN12_A889RoleAppPrmToken[0];
					A596AppPrmGUID = P00IN12_A596AppPrmGUID[0];
					A2RoleId = P00IN12_A2RoleId[0];
					// The row is keyed by repository, role, application, permission GUID and
					// token; role and application are remapped while GUID and token stay
					// unchanged.
					AV37RoleAppPrm.Load(A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken);
					AV37RoleAppPrm.gxTpr_Repid = (int)(AV25GAMApplicationInsertParSDT.gxTpr_Repositoryid);
					GXt_int3 = 0;
					new dp_idmapgetnewvalue(context ).execute(  AV25GAMApplicationInsertParSDT.gxTpr_Roleidmap,  A2RoleId, out  GXt_int3) ;
					AV37RoleAppPrm.gxTpr_Roleid = (long)(GXt_int3);
					AV37RoleAppPrm.gxTpr_Appid = AV39AppId;
					Gx_msg = AV37RoleAppPrm.ToJSonString(true, true);
					AV37RoleAppPrm.Save();
					if ( AV37RoleAppPrm.Fail() )
					{
						AV80GXV20 = 1;
						AV79GXV19 = AV37RoleAppPrm.GetMessages();
						while ( AV80GXV20 <= AV79GXV19.Count )
						{
							AV27Message = ((SdtMessages_Message)AV79GXV19.Item(AV80GXV20));
							AV15Error = new SdtErrorSDT(context);
							AV15Error.gxTpr_Code = 42;
							AV15Error.gxTpr_Message = context.GetMessage( "Copying Role-Application-Permissions Error: ", "") + AV27Message.gxTpr_Description + " - " + Gx_msg;
							AV16Errors.Add(AV15Error, 0);
							AV80GXV20 = (int)(AV80GXV20 + 1);
						}
					}
					pr_default.readNext(10);
				}
				pr_default.close(10);
				if ( AV16Errors.Count == 0 )
				{
					context.CommitDataStores( "gamapplicationinsert",pr_default);
				}
			}
		}

		/// <summary>
		/// Ends a run: closes cursors, closes the connections only when this instance created its
		/// own context, then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every working object and the one-element buffers that the cursors fill on each
		/// read, and registers those buffers with the data store providers.
		/// </summary>
		public override void initialize( )
		{
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			// Each cursor writes the current row's columns into element 0 of these arrays, which
			// the loops copy into the A fields.
			P00IN2_A131AppId = new long[1] ;
			P00IN2_A1RepId = new int[1] ;
			AV10ApplicationBC = new SdtApplication(context);
			Gx_msg = "";
			AV51GXV1 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV27Message = new SdtMessages_Message(context);
			AV15Error = new SdtErrorSDT(context);
			AV12AppType = 1;
			GXt_dtime4 = (DateTime)(DateTime.MinValue);
			AV48ErrorsProperties = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14Description = new SdtDescriptionSDT(context);
			AV17LanguageBC = new SdtApplication_Language(context);
			AV20Property = new SdtPropertySDT(context);
			AV21PropertyBC = new SdtApplication_Property(context);
			GXt_char1 = "";
			AV18Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			AV24UserGUIDLoged = "";
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			A403AppUpdUser = "";
			A400AppCreDate = (DateTime)(DateTime.MinValue);
			A401AppCreUser = "";
			P00IN4_A576AppEnvId = new long[1] ;
			P00IN4_A131AppId = new long[1] ;
			P00IN4_A1RepId = new int[1] ;
			AV30AppEnvironment = new SdtAppEnvironment(context);
			AV57GXV5 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN6_A131AppId = new long[1] ;
			P00IN6_A1RepId = new int[1] ;
			P00IN6_A596AppPrmGUID = new string[] {""} ;
			A596AppPrmGUID = "";
			AV33AppPermission = new SdtAppPermission(context);
			AV61GXV7 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN7_A131AppId = new long[1] ;
			P00IN7_A1RepId = new int[1] ;
			P00IN7_A880AppPrmTokenTypeGUID = new string[] {""} ;
			A880AppPrmTokenTypeGUID = "";
			AV35AppPrmTokenType = new SdtAppPrmTokenType(context);
			AV64GXV9 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN8_A131AppId = new long[1] ;
			P00IN8_A1RepId = new int[1] ;
			P00IN8_A672AppPrmMemPrmChild = new string[] {""} ;
			P00IN8_A671AppPrmMemPrmParent = new string[] {""} ;
			A672AppPrmMemPrmChild = "";
			A671AppPrmMemPrmParent = "";
			AV34AppPrmMemPrm = new SdtAppPrmMemPrm(context);
			AV67GXV11 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN9_A131AppId = new long[1] ;
			P00IN9_A1RepId = new int[1] ;
			P00IN9_A604AppMnuId = new long[1] ;
			AV31AppMenu = new SdtAppMenu(context);
			AV70GXV13 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN10_A131AppId = new long[1] ;
			P00IN10_A1RepId = new int[1] ;
			P00IN10_A614AppMnuOptId = new long[1] ;
			P00IN10_A604AppMnuId = new long[1] ;
			AV32AppMenuOption = new SdtAppMenuOption(context);
			AV73GXV15 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN11_A487AppRoleAppId = new long[1] ;
			P00IN11_A1RepId = new int[1] ;
			P00IN11_A488AppRoleRoleId = new long[1] ;
			AV36AppRole = new SdtAppRole(context);
			AV76GXV17 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			P00IN12_A131AppId = new long[1] ;
			P00IN12_A1RepId = new int[1] ;
			P00IN12_A889RoleAppPrmToken = new string[] {""} ;
			P00IN12_A596AppPrmGUID = new string[] {""} ;
			P00IN12_A2RoleId = new long[1] ;
			A889RoleAppPrmToken = "";
			AV37RoleAppPrm = new SdtRoleAppPrm(context);
			AV79GXV19 = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			// The GAM-store provider is registered with no cursors.
			pr_gam = new DataStoreProvider(context, new gamapplicationinsert__gam(),
				 new Object[][] {
				 }
			);
			// The buffer groups are listed by cursor index 0 to 10, matching the numbers passed to
			// execute; the empty groups at 1 and 3 belong to the two cursors that write rows and
			// return none.
			pr_default = new DataStoreProvider(context, new gamapplicationinsert__default(),
				 new Object[][] {
				 new Object[] {
				P00IN2_A131AppId, P00IN2_A1RepId
				}
				, new Object[] {
				}
				, new Object[] {
				P00IN4_A576AppEnvId, P00IN4_A131AppId, P00IN4_A1RepId
				}
				, new Object[] {
				}
				, new Object[] {
				P00IN6_A131AppId, P00IN6_A1RepId, P00IN6_A596AppPrmGUID
				}
				, new Object[] {
				P00IN7_A131AppId, P00IN7_A1RepId, P00IN7_A880AppPrmTokenTypeGUID
				}
				, new Object[] {
				P00IN8_A131AppId, P00IN8_A1RepId, P00IN8_A672AppPrmMemPrmChild, P00IN8_A671AppPrmMemPrmParent
				}
				, new Object[] {
				P00IN9_A131AppId, P00IN9_A1RepId, P00IN9_A604AppMnuId
				}
				, new Object[] {
				P00IN10_A131AppId, P00IN10_A1RepId, P00IN10_A614AppMnuOptId, P00IN10_A604AppMnuId
				}
				, new Object[] {
				P00IN11_A487AppRoleAppId, P00IN11_A1RepId, P00IN11_A488AppRoleRoleId
				}
				, new Object[] {
				P00IN12_A131AppId, P00IN12_A1RepId, P00IN12_A889RoleAppPrmToken, P00IN12_A596AppPrmGUID, P00IN12_A2RoleId
				}
			}
			);
		}

		private short AV12AppType ;
		private int A1RepId ;
		private int AV52GXV2 ;
		private int AV53GXV3 ;
		private int AV54GXV4 ;
		private int A573AppOrder ;
		private int AV25GAMApplicationInsertParSDT_gxTpr_Copyfromrepositoryid ;
		private int AV58GXV6 ;
		private int AV62GXV8 ;
		private int AV65GXV10 ;
		private int AV68GXV12 ;
		private int AV71GXV14 ;
		private int AV74GXV16 ;
		private int AV77GXV18 ;
		private int AV80GXV20 ;
		private long AV40DefaultEnvironmentId ;
		private long A131AppId ;
		/// <summary>
		/// Id of the application that was created or copied; every copy subroutine writes it into
		/// the rows it saves.
		/// </summary>
		private long AV39AppId ;
		private long AV8AppBaseAppId ;
		private long AV11AppParAppId ;
		private long GXt_int2 ;
		private long A641AppCurEnvId ;
		private long AV25GAMApplicationInsertParSDT_gxTpr_Copyfromapplicationid ;
		private long AV9Application_gxTpr_Id ;
		private long A576AppEnvId ;
		private long A604AppMnuId ;
		private long A614AppMnuOptId ;
		private long A487AppRoleAppId ;
		private long A488AppRoleRoleId ;
		private long A2RoleId ;
		private long GXt_int3 ;
		private string scmdbuf ;
		private string Gx_msg ;
		private string GXt_char1 ;
		private string AV24UserGUIDLoged ;
		private string A596AppPrmGUID ;
		private string A880AppPrmTokenTypeGUID ;
		private string A672AppPrmMemPrmChild ;
		private string A671AppPrmMemPrmParent ;
		private string A889RoleAppPrmToken ;
		private DateTime AV19Now ;
		private DateTime GXt_dtime4 ;
		private DateTime A402AppUpdDate ;
		private DateTime A400AppCreDate ;
		/// <summary>
		/// Cleared at the start of every subroutine and checked after each call in executePrivate
		/// to end the run early.
		/// </summary>
		private bool returnInSub ;
		private bool AV23StatusBC ;
		private bool n402AppUpdDate ;
		private bool n403AppUpdUser ;
		private bool n400AppCreDate ;
		private bool n401AppCreUser ;
		private bool n641AppCurEnvId ;
		private string A403AppUpdUser ;
		private string A401AppCreUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtApplicationSDT aP2_Application ;
		private IDataStoreProvider pr_default ;
		private long[] P00IN2_A131AppId ;
		private int[] P00IN2_A1RepId ;
		private long[] P00IN4_A576AppEnvId ;
		private long[] P00IN4_A131AppId ;
		private int[] P00IN4_A1RepId ;
		private long[] P00IN6_A131AppId ;
		private int[] P00IN6_A1RepId ;
		private string[] P00IN6_A596AppPrmGUID ;
		private long[] P00IN7_A131AppId ;
		private int[] P00IN7_A1RepId ;
		private string[] P00IN7_A880AppPrmTokenTypeGUID ;
		private long[] P00IN8_A131AppId ;
		private int[] P00IN8_A1RepId ;
		private string[] P00IN8_A672AppPrmMemPrmChild ;
		private string[] P00IN8_A671AppPrmMemPrmParent ;
		private long[] P00IN9_A131AppId ;
		private int[] P00IN9_A1RepId ;
		private long[] P00IN9_A604AppMnuId ;
		private long[] P00IN10_A131AppId ;
		private int[] P00IN10_A1RepId ;
		private long[] P00IN10_A614AppMnuOptId ;
		private long[] P00IN10_A604AppMnuId ;
		private long[] P00IN11_A487AppRoleAppId ;
		private int[] P00IN11_A1RepId ;
		private long[] P00IN11_A488AppRoleRoleId ;
		private long[] P00IN12_A131AppId ;
		private int[] P00IN12_A1RepId ;
		private string[] P00IN12_A889RoleAppPrmToken ;
		private string[] P00IN12_A596AppPrmGUID ;
		private long[] P00IN12_A2RoleId ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtMessages_Message> AV51GXV1 ;
		private GXBaseCollection<SdtMessages_Message> AV18Messages ;
		private GXBaseCollection<SdtMessages_Message> AV57GXV5 ;
		private GXBaseCollection<SdtMessages_Message> AV61GXV7 ;
		private GXBaseCollection<SdtMessages_Message> AV64GXV9 ;
		private GXBaseCollection<SdtMessages_Message> AV67GXV11 ;
		private GXBaseCollection<SdtMessages_Message> AV70GXV13 ;
		private GXBaseCollection<SdtMessages_Message> AV73GXV15 ;
		private GXBaseCollection<SdtMessages_Message> AV76GXV17 ;
		private GXBaseCollection<SdtMessages_Message> AV79GXV19 ;
		/// <summary>
		/// Shared error list: filled by the create and copy steps, replaced outright by some
		/// callees' out parameters, and used to decide every commit.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		private GXBaseCollection<SdtErrorSDT> AV48ErrorsProperties ;
		private SdtAppEnvironment AV30AppEnvironment ;
		private SdtMessages_Message AV27Message ;
		private SdtApplicationSDT AV9Application ;
		private SdtDescriptionSDT AV14Description ;
		private SdtPropertySDT AV20Property ;
		private SdtApplication AV10ApplicationBC ;
		private SdtApplication_Language AV17LanguageBC ;
		private SdtApplication_Property AV21PropertyBC ;
		private SdtAppMenu AV31AppMenu ;
		private SdtAppMenuOption AV32AppMenuOption ;
		private SdtAppPermission AV33AppPermission ;
		private SdtAppPrmMemPrm AV34AppPrmMemPrm ;
		private SdtAppPrmTokenType AV35AppPrmTokenType ;
		private SdtAppRole AV36AppRole ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtErrorSDT AV15Error ;
		private SdtGAMApplicationInsertParSDT AV25GAMApplicationInsertParSDT ;
		private SdtRoleAppPrm AV37RoleAppPrm ;
	}

}
