/*
 * Registers a web application in a GAM repository for an IDE connection. It first validates the
 * connection and user and checks the optional parent application. It then either updates the
 * application found by GUID, returning its stored client credentials, or inserts a new one with
 * freshly generated credentials. Environment 1 is created or refreshed for that application, and
 * S121 extends environment rows to the applications returned by cursor 10 whenever a default
 * environment had to be created. The S-routines share state through instance fields instead of
 * parameters: the parsed URL parts, the logged user GUID, the single captured timestamp and the
 * returnInSub flag that tells each caller to stop. Writes are committed only when AV16isOK ends
 * true; otherwise they are rolled back.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using System;
using GeneXus.Security.API;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Metadata;
using GeneXus.Data.NTier.IBatches;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Procedure class; every run goes through execute, executeUdp or executeSubmit, which all end
	/// in executePrivate and then cleanup.
	/// </summary>
	[GXUseTrn(false, false)]
	[GXUseDefaultValues(false)]
	public class gam_gxdevenv_applicationwebregister : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores. IsMain is set so
		/// that cleanup later closes the connections this instance opened.
		/// </summary>
		public gam_gxdevenv_applicationwebregister( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested entry: it shares the caller's context and its data stores. IsMain false keeps
		/// cleanup from closing the caller's connections.
		/// </summary>
		public gam_gxdevenv_applicationwebregister( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the inputs into fields, runs the registration and copies back the possibly
		/// changed request, the success flag and the error list. initialize must run between the
		/// two steps, because it allocates the cursor buffers and the pr_default provider that
		/// every routine uses.
		/// </summary>
		public void execute( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
							 ref SdtApplicationCreateSDT aP1_ApplicationCreate ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV28GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV37ApplicationCreate = aP1_ApplicationCreate;
			this.AV16isOK = false ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			initialize();
			executePrivate();
			aP1_ApplicationCreate=this.AV37ApplicationCreate;
			aP2_isOK=this.AV16isOK;
			aP3_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Same as execute, but the error list comes back as the return value instead of an out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
														 ref SdtApplicationCreateSDT aP1_ApplicationCreate ,
														 out bool aP2_isOK )
		{
			execute(aP0_GAMGX_IDE_Connection, ref aP1_ApplicationCreate, out aP2_isOK, out aP3_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Runs the registration on a fresh instance with its own context. The caller's
		/// configuration is copied in through SetSubmitInitialConfig, and Submit calls
		/// executePrivateCatch with that instance as the state object.
		/// </summary>
		public void executeSubmit( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
								   ref SdtApplicationCreateSDT aP1_ApplicationCreate ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gam_gxdevenv_applicationwebregister objgam_gxdevenv_applicationwebregister;
			objgam_gxdevenv_applicationwebregister = new gam_gxdevenv_applicationwebregister();
			objgam_gxdevenv_applicationwebregister.AV28GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			objgam_gxdevenv_applicationwebregister.AV37ApplicationCreate = aP1_ApplicationCreate;
			objgam_gxdevenv_applicationwebregister.AV16isOK = false ;
			objgam_gxdevenv_applicationwebregister.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			objgam_gxdevenv_applicationwebregister.context.SetSubmitInitialConfig(context);
			objgam_gxdevenv_applicationwebregister.initialize();
			Submit( executePrivateCatch,objgam_gxdevenv_applicationwebregister);
			aP1_ApplicationCreate=objgam_gxdevenv_applicationwebregister.AV37ApplicationCreate;
			aP2_isOK=this.AV16isOK;
			aP3_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Wrapper used by Submit: it runs the instance passed as state, writes any exception to
		/// the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gam_gxdevenv_applicationwebregister)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				// A bare throw keeps the original stack trace for whoever handles it above.
				throw;
			}
		}

		void executePrivate( )
		{
			// Cleared first, so every early return reports failure.
			AV16isOK = false;
			// Resolves the repository settings and the logged user from the IDE connection.
			// AV14Errors is replaced by the callee's list, so any entry in it ends the run before
			// anything is written.
			new gam_gxdevenv_validconnectionanduser(context).execute(  ref  AV28GAMGX_IDE_Connection,  out  AV12CacheRepository,  out  AV29User,  out  AV14Errors) ;
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The logged user's GUID is stamped as the update or creation user on every row
			// written below.
			AV39UserGUIDLoged = AV29User.gxTpr_Guid;
			// Environment 1 is the only environment this procedure creates or updates. The same
			// value is used as its id, its order and the ApplicationNum last number.
			AV46DefaultEnvironmentId = 1;
			// Captured once, so the timestamps written in one run share a value. It is passed by
			// ref to the token generator, which can therefore change it before later writes use
			// it.
			AV27Now = DateTimeUtil.Now( context);
			// With this flag false, the routines take the branches that leave the program package
			// empty and set the program extension to aspx.
			AV41isJava = false;
			// RTrim makes a GUID of only spaces count as missing. Such a request gets error 39 and
			// nothing is read or written.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Guid)) )
			{
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 39;
				AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
				AV14Errors.Add(AV13Error, 0);
				cleanup();
				return  ;
			}
			// Parent check; when it adds an error it sets returnInSub, and the run stops before
			// any write.
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// Status messages are emitted only when the repository has tracing enabled (value
			// above 0).
			if ( AV12CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( StringUtil.Format( "Registering WebApplication: %1   GUID: %2", AV37ApplicationCreate.gxTpr_Name, AV37ApplicationCreate.gxTpr_Guid, "", "", "", "", "", "", ""));
				context.StatusMessage( StringUtil.Format( "WebApplication Languages: %1 ", AV37ApplicationCreate.gxTpr_Languages.ToJSonString(false), "", "", "", "", "", "", "", ""));
			}
			// Found flag for the application lookup; it stays 0 when cursor 0 returns no row.
			AV47GXLvl26 = 0;
			/* Using cursor P00AJ2 */
			pr_default.execute(0, new Object[] {AV12CacheRepository.gxTpr_Id, AV37ApplicationCreate.gxTpr_Guid});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A311AppGUID = P00AJ2_A311AppGUID[0];
				A1RepId = P00AJ2_A1RepId[0];
				A131AppId = P00AJ2_A131AppId[0];
				A641AppCurEnvId = P00AJ2_A641AppCurEnvId[0];
				n641AppCurEnvId = P00AJ2_n641AppCurEnvId[0];
				A403AppUpdUser = P00AJ2_A403AppUpdUser[0];
				n403AppUpdUser = P00AJ2_n403AppUpdUser[0];
				A402AppUpdDate = P00AJ2_A402AppUpdDate[0];
				n402AppUpdDate = P00AJ2_n402AppUpdDate[0];
				A867AppCliId = P00AJ2_A867AppCliId[0];
				n867AppCliId = P00AJ2_n867AppCliId[0];
				A868AppCliSecret = P00AJ2_A868AppCliSecret[0];
				n868AppCliSecret = P00AJ2_n868AppCliSecret[0];
				A913AppCliEncKey = P00AJ2_A913AppCliEncKey[0];
				AV47GXLvl26 = 1;
				// The found id goes into the request first, because S111 queries environment 1
				// through AV37ApplicationCreate.Id.
				AV37ApplicationCreate.gxTpr_Id = A131AppId;
				S111 ();
				if ( returnInSub )
				{
					pr_default.close(0);
					cleanup();
					return  ;
				}
				// Points the application at environment 1 and stamps the update user and time.
				// Clearing the n-flags makes cursor 1 write these columns as non-null values.
				A641AppCurEnvId = AV46DefaultEnvironmentId;
				n641AppCurEnvId = false;
				A403AppUpdUser = AV39UserGUIDLoged;
				n403AppUpdUser = false;
				A402AppUpdDate = AV27Now;
				n402AppUpdDate = false;
				AV9Application.gxTpr_Id = AV37ApplicationCreate.gxTpr_Id;
				AV9Application.gxTpr_Languages = AV37ApplicationCreate.gxTpr_Languages;
				// Syncs the application's languages with the list in the request.
				new gam_gxdevenv_applanguages(context ).execute(  AV12CacheRepository,  AV9Application) ;
				// An existing application keeps its credentials, so the caller receives the stored
				// client id, secret and encryption key instead of new ones.
				AV37ApplicationCreate.gxTpr_Clientid = A867AppCliId;
				AV37ApplicationCreate.gxTpr_Clientsecret = A868AppCliSecret;
				AV37ApplicationCreate.gxTpr_Clientencriptionkey = A913AppCliEncKey;
				AV16isOK = true;
				/* Using cursor P00AJ3 */
				pr_default.execute(1, new Object[] {n641AppCurEnvId, A641AppCurEnvId, n403AppUpdUser, A403AppUpdUser, n402AppUpdDate, A402AppUpdDate, A1RepId, A131AppId});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("Application") ;
				if (true) break;
			}
			pr_default.close(0);
			// No application with this GUID exists in the repository, so a new one is built and
			// inserted.
			if ( AV47GXLvl26 == 0 )
			{
				GXt_char1 = "";
				// Two separate calls, each given 40 and AV27Now by ref, yield the client id and
				// then the client secret. The encryption key is left empty.
				new gamgeneratetoken(context ).execute(  AV12CacheRepository,  40,  ref  AV27Now, out  GXt_char1) ;
				AV37ApplicationCreate.gxTpr_Clientid = GXt_char1;
				GXt_char1 = "";
				new gamgeneratetoken(context ).execute(  AV12CacheRepository,  40,  ref  AV27Now, out  GXt_char1) ;
				AV37ApplicationCreate.gxTpr_Clientsecret = GXt_char1;
				AV37ApplicationCreate.gxTpr_Clientencriptionkey = "";
				// Copies the request into the application record with fixed settings: type 1,
				// access requires permission, menu options without permission not returned, not a
				// base application, and absolute URLs by environment.
				AV9Application.gxTpr_Type = 1;
				AV9Application.gxTpr_Guid = AV37ApplicationCreate.gxTpr_Guid;
				AV9Application.gxTpr_Version = AV37ApplicationCreate.gxTpr_Version;
				AV9Application.gxTpr_Name = AV37ApplicationCreate.gxTpr_Name;
				AV9Application.gxTpr_Description = AV37ApplicationCreate.gxTpr_Description;
				AV9Application.gxTpr_Companyname = AV37ApplicationCreate.gxTpr_Companyname;
				AV9Application.gxTpr_Copyright = AV37ApplicationCreate.gxTpr_Copyright;
				AV9Application.gxTpr_Languages = AV37ApplicationCreate.gxTpr_Languages;
				AV9Application.gxTpr_Accessrequirespermission = true;
				AV9Application.gxTpr_Returnmenuoptionswithoutpermission = false;
				AV9Application.gxTpr_Isbaseapplication = false;
				AV9Application.gxTpr_Clientid = AV37ApplicationCreate.gxTpr_Clientid;
				AV9Application.gxTpr_Clientsecret = AV37ApplicationCreate.gxTpr_Clientsecret;
				AV9Application.gxTpr_Clientencryptionkey = AV37ApplicationCreate.gxTpr_Clientencriptionkey;
				AV9Application.gxTpr_Useabsoluteurlbyenvironment = true;
				AV9Application.gxTpr_Accountactivationobject = "gamexampleactivateuseraccount?ActivationKey=%1";
				// Fills AV9Application.Environment and the shared parsed URL fields, which S121
				// later reads when it writes environment rows.
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				AV40GAMApplicationInsertParSDT.gxTpr_Repositoryid = AV12CacheRepository.gxTpr_Id;
				AV40GAMApplicationInsertParSDT.gxTpr_Userguidloged = AV39UserGUIDLoged;
				// Inserts the application for the logged user in the current repository.
				// AV14Errors is replaced by the callee's list, and the assigned id is copied back
				// into the request even when errors came back.
				new gamapplicationinsert(context ).execute(  AV12CacheRepository,  AV40GAMApplicationInsertParSDT,  ref  AV9Application, out  AV14Errors) ;
				AV37ApplicationCreate.gxTpr_Id = AV9Application.gxTpr_Id;
				// Environments for other applications are extended, and success reported, only
				// when the insert returned no errors.
				if ( AV14Errors.Count == 0 )
				{
					S121 ();
					if ( returnInSub )
					{
						cleanup();
						return  ;
					}
					AV16isOK = true;
				}
			}
			// One decision for all writes of this run: commit when registration succeeded, roll
			// back otherwise.
			if ( AV16isOK )
			{
				// Runs before the commit, so the role update is committed together with the
				// application changes.
				S151 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				context.CommitDataStores("gam_gxdevenv_applicationwebregister",pr_default);
			}
			else
			{
				context.RollbackDataStores("gam_gxdevenv_applicationwebregister",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// Makes sure the application has environment 1. If the row exists, it is updated in place
		/// from the request's environment name and URL. If it is missing, S131 builds the
		/// environment, gamapplicationcreatedefaultenvironment creates it, and S121 fills
		/// environment 1 for the applications returned by cursor 10.
		/// </summary>
		protected void S111( )
		{
			/* 'SETDEFAULTENVIRONMENT' Routine */
			returnInSub = false;
			// By default the stored program package is overwritten; the check below can turn that
			// off.
			AV45UpdatePackage = true;
			AV48GXLvl97 = 0;
			/* Using cursor P00AJ4 */
			pr_default.execute(2, new Object[] {AV12CacheRepository.gxTpr_Id, AV37ApplicationCreate.gxTpr_Id, AV46DefaultEnvironmentId});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A576AppEnvId = P00AJ4_A576AppEnvId[0];
				A131AppId = P00AJ4_A131AppId[0];
				A1RepId = P00AJ4_A1RepId[0];
				A311AppGUID = P00AJ4_A311AppGUID[0];
				A715AppEnvName = P00AJ4_A715AppEnvName[0];
				n715AppEnvName = P00AJ4_n715AppEnvName[0];
				A578AppEnvSrvHost = P00AJ4_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00AJ4_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00AJ4_n579AppEnvSrvPort[0];
				A580AppEnvSrvVirDir = P00AJ4_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00AJ4_n580AppEnvSrvVirDir[0];
				A581AppEnvSrvHttps = P00AJ4_A581AppEnvSrvHttps[0];
				A582AppEnvSrvPgmPac = P00AJ4_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00AJ4_n582AppEnvSrvPgmPac[0];
				A311AppGUID = P00AJ4_A311AppGUID[0];
				AV48GXLvl97 = 1;
				// Only when AV41isJava is set, the two fixed application GUIDs keep their stored
				// program package.
				if ( AV41isJava && ( ( StringUtil.StrCmp(A311AppGUID, "8d9934db-05db-4d64-adba-5e0466c3appU") == 0 ) || ( StringUtil.StrCmp(A311AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") == 0 ) ) )
				{
					AV45UpdatePackage = false;
				}
				A715AppEnvName = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Name;
				n715AppEnvName = false;
				// Splits the environment URL into protocol, host, port and virtual directory. The
				// results are kept in shared fields that S131 and S178 also read.
				new gamparseurl(context ).execute(  AV37ApplicationCreate.gxTpr_Environment.gxTpr_Url, out  AV21SecureProtocol, out  AV15Host, out  AV18Port, out  AV23VirtualDirectory) ;
				A578AppEnvSrvHost = AV15Host;
				A579AppEnvSrvPort = AV18Port;
				n579AppEnvSrvPort = false;
				A580AppEnvSrvVirDir = AV23VirtualDirectory;
				n580AppEnvSrvVirDir = false;
				A581AppEnvSrvHttps = AV21SecureProtocol;
				if ( AV45UpdatePackage )
				{
					// A package name that is blank or the literal text null is stored as an empty
					// string. It is never stored as a database null, because the n-flag is cleared
					// in both branches.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename)) && ( StringUtil.StrCmp(AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename, "null") != 0 ) )
					{
						A582AppEnvSrvPgmPac = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename;
						n582AppEnvSrvPgmPac = false;
					}
					else
					{
						A582AppEnvSrvPgmPac = "";
						n582AppEnvSrvPgmPac = false;
					}
				}
				if ( AV41isJava )
				{
					AV35AppEnvSrvPgmExt = "";
				}
				else
				{
					AV36AppEnvSrvPgmPac = "";
					AV35AppEnvSrvPgmExt = "aspx";
				}
				/* Using cursor P00AJ5 */
				pr_default.execute(3, new Object[] {n715AppEnvName, A715AppEnvName, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, A1RepId, A131AppId, A576AppEnvId});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
				if (true) break;
			}
			pr_default.close(2);
			// No environment 1 was found, so it is created from the request and then extended to
			// the applications returned by cursor 10.
			if ( AV48GXLvl97 == 0 )
			{
				S131 ();
				if (returnInSub) return;
				AV9Application.gxTpr_Id = AV37ApplicationCreate.gxTpr_Id;
				AV9Application.gxTpr_Environment.gxTpr_Id = AV46DefaultEnvironmentId;
				// The order takes the environment id, so environment 1 gets order 1.
				AV9Application.gxTpr_Environment.gxTpr_Order = (int)(AV9Application.gxTpr_Environment.gxTpr_Id);
				new gamapplicationcreatedefaultenvironment(context ).execute(  AV12CacheRepository,  AV12CacheRepository.gxTpr_Id,  AV9Application,  AV39UserGUIDLoged) ;
				S121 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Copies the request's environment into AV9Application.Environment. A missing environment
		/// GUID is generated and written back into the request, so the caller also sees it. The URL
		/// is parsed into the shared protocol, host, port and directory fields. Program package and
		/// extension are chosen by AV41isJava.
		/// </summary>
		protected void S131( )
		{
			/* 'CREATEDEFAULTENVIRONMENT' Routine */
			returnInSub = false;
			// A GUID of only spaces also counts as missing here, because of the RTrim.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid)) )
			{
				GXt_char1 = "";
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid = GXt_char1;
			}
			AV9Application.gxTpr_Environment.gxTpr_Guid = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Guid;
			AV9Application.gxTpr_Environment.gxTpr_Name = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Name;
			new gamparseurl(context ).execute(  AV37ApplicationCreate.gxTpr_Environment.gxTpr_Url, out  AV21SecureProtocol, out  AV15Host, out  AV18Port, out  AV23VirtualDirectory) ;
			AV9Application.gxTpr_Environment.gxTpr_Host = AV15Host;
			AV9Application.gxTpr_Environment.gxTpr_Port = AV18Port;
			AV9Application.gxTpr_Environment.gxTpr_Secureprotocol = AV21SecureProtocol;
			AV9Application.gxTpr_Environment.gxTpr_Virtualdirectory = AV23VirtualDirectory;
			if ( AV41isJava )
			{
				// As in S111, a blank package or the literal text null becomes an empty package.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename)) && ( StringUtil.StrCmp(AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename, "null") != 0 ) )
				{
					AV36AppEnvSrvPgmPac = AV37ApplicationCreate.gxTpr_Environment.gxTpr_Packagename;
				}
				else
				{
					AV36AppEnvSrvPgmPac = "";
				}
				AV35AppEnvSrvPgmExt = "";
			}
			else
			{
				AV36AppEnvSrvPgmPac = "";
				AV35AppEnvSrvPgmExt = "aspx";
			}
			AV9Application.gxTpr_Environment.gxTpr_Programpackage = AV36AppEnvSrvPgmPac;
			AV9Application.gxTpr_Environment.gxTpr_Programextension = AV35AppEnvSrvPgmExt;
		}

		/// <summary>
		/// Resolves the optional parent application by GUID. A blank parent leaves AV11AppParAppId
		/// at 0. Otherwise cursor 5 looks it up in the current repository. A found application that
		/// is not a base application gives its id; a base application adds error 80; no match adds
		/// error 81. Both errors set returnInSub.
		/// </summary>
		protected void S141( )
		{
			/* 'CHECKAPPLICATIONPARENT' Routine */
			returnInSub = false;
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV37ApplicationCreate.gxTpr_Applicationparent)) )
			{
				AV11AppParAppId = 0;
			}
			else
			{
				AV49GXLvl182 = 0;
				/* Using cursor P00AJ7 */
				pr_default.execute(5, new Object[] {AV12CacheRepository.gxTpr_Id, AV37ApplicationCreate.gxTpr_Applicationparent});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A897AppType = P00AJ7_A897AppType[0];
					A311AppGUID = P00AJ7_A311AppGUID[0];
					A1RepId = P00AJ7_A1RepId[0];
					A748AppIsBaseApplication = P00AJ7_A748AppIsBaseApplication[0];
					A131AppId = P00AJ7_A131AppId[0];
					AV49GXLvl182 = 1;
					// Only the first matching row is checked, because of the break below.
					if ( ! A748AppIsBaseApplication )
					{
						AV11AppParAppId = A131AppId;
					}
					else
					{
						AV13Error = new SdtErrorSDT(context);
						AV13Error.gxTpr_Code = 80;
						AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
						AV14Errors.Add(AV13Error, 0);
						returnInSub = true;
					}
					if (true) break;
				}
				pr_default.close(5);
				if ( AV49GXLvl182 == 0 )
				{
					AV13Error = new SdtErrorSDT(context);
					AV13Error.gxTpr_Code = 81;
					AV13Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV13Error.gxTpr_Code);
					AV14Errors.Add(AV13Error, 0);
					returnInSub = true;
				}
			}
		}

		/// <summary>
		/// Fills the external id of one role of the logged user when that id is blank. The user's
		/// main role for this repository is preferred; if there is none, the first role membership
		/// from cursor 6 is used. Nothing happens while the request carries application id 0.
		/// </summary>
		protected void S151( )
		{
			/* 'ASSIGNUSERROLE' Routine */
			returnInSub = false;
			if ( ! (0==AV37ApplicationCreate.gxTpr_Id) )
			{
				AV31AdminRoleId = 0;
				S161 ();
				if (returnInSub) return;
				// A main role id of 0 means none was found, so the first role membership of the
				// user in this repository is taken instead.
				if ( ! (0==AV30UserRepMainRoleId) )
				{
					AV31AdminRoleId = AV30UserRepMainRoleId;
				}
				else
				{
					/* Using cursor P00AJ8 */
					pr_default.execute(6, new Object[] {AV29User.gxTpr_Guid, AV12CacheRepository.gxTpr_Id});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A1RepId = P00AJ8_A1RepId[0];
						A286UserGUID = P00AJ8_A286UserGUID[0];
						A78UserMemRoleRoleId = P00AJ8_A78UserMemRoleRoleId[0];
						AV31AdminRoleId = A78UserMemRoleRoleId;
						if (true) break;
					}
					pr_default.close(6);
				}
				// Role id 0 here means the user has neither a main role nor a membership, and no
				// role is touched.
				if ( ! (0==AV31AdminRoleId) )
				{
					/* Using cursor P00AJ9 */
					pr_default.execute(7, new Object[] {AV12CacheRepository.gxTpr_Id, AV31AdminRoleId});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A2RoleId = P00AJ9_A2RoleId[0];
						A1RepId = P00AJ9_A1RepId[0];
						A3RoleExtId = P00AJ9_A3RoleExtId[0];
						n3RoleExtId = P00AJ9_n3RoleExtId[0];
						// Only a blank external id is replaced by AV38ExternalId. Cursor 8 then
						// writes the row back in either case and marks cached Role data as
						// changed.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( A3RoleExtId)) )
						{
							A3RoleExtId = AV38ExternalId;
							n3RoleExtId = false;
						}
						/* Using cursor P00AJ10 */
						pr_default.execute(8, new Object[] {n3RoleExtId, A3RoleExtId, A1RepId, A2RoleId});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("Role") ;
						if (true) break;
					}
					pr_default.close(7);
				}
			}
		}

		/// <summary>
		/// Reads the user's main role id for the current repository into AV30UserRepMainRoleId.
		/// When no user-repository row exists, the value is 0, which S151 reads as no main role.
		/// </summary>
		protected void S161( )
		{
			/* 'GETUSERMAINROLEID' Routine */
			returnInSub = false;
			AV52GXLvl239 = 0;
			/* Using cursor P00AJ11 */
			pr_default.execute(9, new Object[] {AV29User.gxTpr_Guid, AV12CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A1RepId = P00AJ11_A1RepId[0];
				A286UserGUID = P00AJ11_A286UserGUID[0];
				A503UserRepMainRoleId = P00AJ11_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = P00AJ11_n503UserRepMainRoleId[0];
				AV52GXLvl239 = 1;
				AV30UserRepMainRoleId = A503UserRepMainRoleId;
				if (true) break;
			}
			pr_default.close(9);
			if ( AV52GXLvl239 == 0 )
			{
				AV30UserRepMainRoleId = 0;
			}
		}

		/// <summary>
		/// Walks every row returned by cursor 10 with readNext; it is the only loop here that does
		/// not stop after the first row. For each application it sets AV44RepId, AV43AppId and the
		/// package flag, then calls S178. It depends on the shared URL, package and extension
		/// fields already set by S111 or S131; before that, initialize leaves them empty or 0, and
		/// those values would be written.
		/// </summary>
		protected void S121( )
		{
			/* 'ADDENVIRONMENTTOALLAPPLICATIONS' Routine */
			returnInSub = false;
			/* Using cursor P00AJ12 */
			pr_default.execute(10);
			while ( (pr_default.getStatus(10) != 101) )
			{
				A897AppType = P00AJ12_A897AppType[0];
				A1RepId = P00AJ12_A1RepId[0];
				A131AppId = P00AJ12_A131AppId[0];
				A311AppGUID = P00AJ12_A311AppGUID[0];
				AV44RepId = A1RepId;
				AV43AppId = A131AppId;
				// The package is updated by default; only when AV41isJava is set are the two fixed
				// GUIDs kept from having it overwritten.
				AV45UpdatePackage = true;
				if ( AV41isJava && ( ( StringUtil.StrCmp(A311AppGUID, "8d9934db-05db-4d64-adba-5e0466c3appU") == 0 ) || ( StringUtil.StrCmp(A311AppGUID, "8d9934db-05db-4d64-adba-5e0466c3a56f") == 0 ) ) )
				{
					AV45UpdatePackage = false;
				}
				S178 ();
				if (returnInSub)
				{
					// The cursor is closed before leaving, so an early exit does not leave it
					// open.
					pr_default.close(10);
					returnInSub = true;
					if (true) return;
				}
				pr_default.readNext(10);
			}
			pr_default.close(10);
		}

		/// <summary>
		/// Ensures that the application in AV43AppId of repository AV44RepId has environment 1. An
		/// existing row is filled only when it is still blank; a missing row is inserted with a new
		/// GUID, and an ApplicationNum counter entry is inserted with it.
		/// </summary>
		protected void S178( )
		{
			/* 'UPDATEAPPENVIRONMENT' Routine */
			returnInSub = false;
			AV54GXLvl266 = 0;
			/* Using cursor P00AJ13 */
			pr_default.execute(11, new Object[] {AV44RepId, AV43AppId, AV46DefaultEnvironmentId});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A576AppEnvId = P00AJ13_A576AppEnvId[0];
				A131AppId = P00AJ13_A131AppId[0];
				A1RepId = P00AJ13_A1RepId[0];
				A580AppEnvSrvVirDir = P00AJ13_A580AppEnvSrvVirDir[0];
				n580AppEnvSrvVirDir = P00AJ13_n580AppEnvSrvVirDir[0];
				A715AppEnvName = P00AJ13_A715AppEnvName[0];
				n715AppEnvName = P00AJ13_n715AppEnvName[0];
				A581AppEnvSrvHttps = P00AJ13_A581AppEnvSrvHttps[0];
				A578AppEnvSrvHost = P00AJ13_A578AppEnvSrvHost[0];
				A579AppEnvSrvPort = P00AJ13_A579AppEnvSrvPort[0];
				n579AppEnvSrvPort = P00AJ13_n579AppEnvSrvPort[0];
				A582AppEnvSrvPgmPac = P00AJ13_A582AppEnvSrvPgmPac[0];
				n582AppEnvSrvPgmPac = P00AJ13_n582AppEnvSrvPgmPac[0];
				A583AppEnvSrvPgmExt = P00AJ13_A583AppEnvSrvPgmExt[0];
				n583AppEnvSrvPgmExt = P00AJ13_n583AppEnvSrvPgmExt[0];
				A584AppEnvOrder = P00AJ13_A584AppEnvOrder[0];
				A625AppEnvUpdUser = P00AJ13_A625AppEnvUpdUser[0];
				n625AppEnvUpdUser = P00AJ13_n625AppEnvUpdUser[0];
				A624AppEnvUpdDate = P00AJ13_A624AppEnvUpdDate[0];
				n624AppEnvUpdDate = P00AJ13_n624AppEnvUpdDate[0];
				AV54GXLvl266 = 1;
				// An existing row is filled only when both its name and virtual directory are
				// blank. Otherwise cursor 12 writes back the values it just read, unchanged.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A715AppEnvName)) && String.IsNullOrEmpty(StringUtil.RTrim( A580AppEnvSrvVirDir)) )
				{
					A715AppEnvName = "Default";
					n715AppEnvName = false;
					A581AppEnvSrvHttps = AV21SecureProtocol;
					A578AppEnvSrvHost = AV15Host;
					A579AppEnvSrvPort = AV18Port;
					n579AppEnvSrvPort = false;
					A580AppEnvSrvVirDir = AV23VirtualDirectory;
					n580AppEnvSrvVirDir = false;
					// The package is set only when allowed for this application; the extension and
					// the other fields are always set.
					if ( AV45UpdatePackage )
					{
						A582AppEnvSrvPgmPac = AV36AppEnvSrvPgmPac;
						n582AppEnvSrvPgmPac = false;
					}
					A583AppEnvSrvPgmExt = AV35AppEnvSrvPgmExt;
					n583AppEnvSrvPgmExt = false;
					// The long environment id 1 is narrowed to the int order column, giving order
					// 1.
					A584AppEnvOrder = (int)(AV46DefaultEnvironmentId);
					A625AppEnvUpdUser = AV39UserGUIDLoged;
					n625AppEnvUpdUser = false;
					A624AppEnvUpdDate = AV27Now;
					n624AppEnvUpdDate = false;
				}
				/* Using cursor P00AJ14 */
				pr_default.execute(12, new Object[] {n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, n715AppEnvName, A715AppEnvName, A581AppEnvSrvHttps, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n625AppEnvUpdUser, A625AppEnvUpdUser, n624AppEnvUpdDate, A624AppEnvUpdDate, A1RepId, A131AppId, A576AppEnvId});
				pr_default.close(12);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
				if (true) break;
			}
			pr_default.close(11);
			// No environment 1 exists for this application, so a full row is inserted, named
			// Default, with creation and update stamps from the logged user and AV27Now.
			if ( AV54GXLvl266 == 0 )
			{
				A576AppEnvId = AV46DefaultEnvironmentId;
				GXt_char1 = A577AppEnvGUID;
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				A577AppEnvGUID = GXt_char1;
				A715AppEnvName = "Default";
				n715AppEnvName = false;
				A581AppEnvSrvHttps = AV21SecureProtocol;
				A578AppEnvSrvHost = AV15Host;
				A579AppEnvSrvPort = AV18Port;
				n579AppEnvSrvPort = false;
				A580AppEnvSrvVirDir = AV23VirtualDirectory;
				n580AppEnvSrvVirDir = false;
				A582AppEnvSrvPgmPac = AV36AppEnvSrvPgmPac;
				n582AppEnvSrvPgmPac = false;
				A583AppEnvSrvPgmExt = AV35AppEnvSrvPgmExt;
				n583AppEnvSrvPgmExt = false;
				A584AppEnvOrder = (int)(AV46DefaultEnvironmentId);
				A623AppEnvCreUser = AV39UserGUIDLoged;
				n623AppEnvCreUser = false;
				A622AppEnvCreDate = AV27Now;
				n622AppEnvCreDate = false;
				A625AppEnvUpdUser = AV39UserGUIDLoged;
				n625AppEnvUpdUser = false;
				A624AppEnvUpdDate = AV27Now;
				n624AppEnvUpdDate = false;
				/* Using cursor P00AJ15 */
				pr_default.execute(13, new Object[] {A1RepId, A131AppId, A576AppEnvId, A577AppEnvGUID, A578AppEnvSrvHost, n579AppEnvSrvPort, A579AppEnvSrvPort, n580AppEnvSrvVirDir, A580AppEnvSrvVirDir, A581AppEnvSrvHttps, n582AppEnvSrvPgmPac, A582AppEnvSrvPgmPac, n583AppEnvSrvPgmExt, A583AppEnvSrvPgmExt, A584AppEnvOrder, n715AppEnvName, A715AppEnvName, n622AppEnvCreDate, A622AppEnvCreDate, n623AppEnvCreUser, A623AppEnvCreUser, n624AppEnvUpdDate, A624AppEnvUpdDate, n625AppEnvUpdUser, A625AppEnvUpdUser});
				pr_default.close(13);
				pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
				// An insert status of 1 is recorded as Gx_err 1 with the GXM_noupdate message.
				// Execution continues either way.
				if ( (pr_default.getStatus(13) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// Records environment id 1 as the last number used under the AppEnv key for this
				// application.
				A677AppNumId = "AppEnv";
				A678AppNumLast = AV46DefaultEnvironmentId;
				// ResetTime keeps only the date: a run at 14:30 stores that day at 00:00.
				A679AppNumDate = DateTimeUtil.ResetTime( AV27Now ) ;
				/* Using cursor P00AJ16 */
				pr_default.execute(14, new Object[] {A1RepId, A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate});
				pr_default.close(14);
				pr_default.SmartCacheProvider.SetUpdated("ApplicationNum") ;
				// Same status handling as the environment insert above; the result only sets
				// Gx_err and Gx_emsg.
				if ( (pr_default.getStatus(14) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Ends every run. Connections are closed only when this instance owns its context
		/// (IsMain); a nested call leaves the caller's connections open.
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
		/// Gives every work field a starting value and allocates a one-element buffer array for
		/// each column a cursor returns. These buffers are bound into pr_default in cursor-index
		/// order: entry 0 holds P00AJ2's columns, 2 P00AJ4's, 5 P00AJ7's, 6 P00AJ8's, 7 P00AJ9's, 9
		/// P00AJ11's, 10 P00AJ12's and 11 P00AJ13's; entries without columns are empty. Each
		/// execute or readNext fills element 0, which the loops copy into the A-fields. Reordering
		/// either list breaks the link between cursor numbers and buffers.
		/// </summary>
		public override void initialize( )
		{
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV12CacheRepository = new SdtCacheRepository(context);
			AV29User = new SdtUserSDT(context);
			AV39UserGUIDLoged = "";
			AV27Now = (DateTime)(DateTime.MinValue);
			AV13Error = new SdtErrorSDT(context);
			scmdbuf = "";
			P00AJ2_A311AppGUID = new string[] {""} ;
			P00AJ2_A1RepId = new int[1] ;
			P00AJ2_A131AppId = new long[1] ;
			P00AJ2_A641AppCurEnvId = new long[1] ;
			P00AJ2_n641AppCurEnvId = new bool[] {false} ;
			P00AJ2_A403AppUpdUser = new string[] {""} ;
			P00AJ2_n403AppUpdUser = new bool[] {false} ;
			P00AJ2_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AJ2_n402AppUpdDate = new bool[] {false} ;
			P00AJ2_A867AppCliId = new string[] {""} ;
			P00AJ2_n867AppCliId = new bool[] {false} ;
			P00AJ2_A868AppCliSecret = new string[] {""} ;
			P00AJ2_n868AppCliSecret = new bool[] {false} ;
			P00AJ2_A913AppCliEncKey = new string[] {""} ;
			A311AppGUID = "";
			A403AppUpdUser = "";
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			A867AppCliId = "";
			A868AppCliSecret = "";
			A913AppCliEncKey = "";
			AV9Application = new SdtApplicationSDT(context);
			AV40GAMApplicationInsertParSDT = new SdtGAMApplicationInsertParSDT(context);
			P00AJ4_A576AppEnvId = new long[1] ;
			P00AJ4_A131AppId = new long[1] ;
			P00AJ4_A1RepId = new int[1] ;
			P00AJ4_A311AppGUID = new string[] {""} ;
			P00AJ4_A715AppEnvName = new string[] {""} ;
			P00AJ4_n715AppEnvName = new bool[] {false} ;
			P00AJ4_A578AppEnvSrvHost = new string[] {""} ;
			P00AJ4_A579AppEnvSrvPort = new int[1] ;
			P00AJ4_n579AppEnvSrvPort = new bool[] {false} ;
			P00AJ4_A580AppEnvSrvVirDir = new string[] {""} ;
			P00AJ4_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00AJ4_A581AppEnvSrvHttps = new bool[] {false} ;
			P00AJ4_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00AJ4_n582AppEnvSrvPgmPac = new bool[] {false} ;
			A715AppEnvName = "";
			A578AppEnvSrvHost = "";
			A580AppEnvSrvVirDir = "";
			A582AppEnvSrvPgmPac = "";
			AV15Host = "";
			AV23VirtualDirectory = "";
			AV35AppEnvSrvPgmExt = "";
			AV36AppEnvSrvPgmPac = "";
			P00AJ7_A897AppType = new short[1] ;
			P00AJ7_A311AppGUID = new string[] {""} ;
			P00AJ7_A1RepId = new int[1] ;
			P00AJ7_A748AppIsBaseApplication = new bool[] {false} ;
			P00AJ7_A131AppId = new long[1] ;
			P00AJ8_A1RepId = new int[1] ;
			P00AJ8_A286UserGUID = new string[] {""} ;
			P00AJ8_A78UserMemRoleRoleId = new long[1] ;
			A286UserGUID = "";
			P00AJ9_A2RoleId = new long[1] ;
			P00AJ9_A1RepId = new int[1] ;
			P00AJ9_A3RoleExtId = new string[] {""} ;
			P00AJ9_n3RoleExtId = new bool[] {false} ;
			A3RoleExtId = "";
			AV38ExternalId = "";
			P00AJ11_A1RepId = new int[1] ;
			P00AJ11_A286UserGUID = new string[] {""} ;
			P00AJ11_A503UserRepMainRoleId = new long[1] ;
			P00AJ11_n503UserRepMainRoleId = new bool[] {false} ;
			P00AJ12_A897AppType = new short[1] ;
			P00AJ12_A1RepId = new int[1] ;
			P00AJ12_A131AppId = new long[1] ;
			P00AJ12_A311AppGUID = new string[] {""} ;
			P00AJ13_A576AppEnvId = new long[1] ;
			P00AJ13_A131AppId = new long[1] ;
			P00AJ13_A1RepId = new int[1] ;
			P00AJ13_A580AppEnvSrvVirDir = new string[] {""} ;
			P00AJ13_n580AppEnvSrvVirDir = new bool[] {false} ;
			P00AJ13_A715AppEnvName = new string[] {""} ;
			P00AJ13_n715AppEnvName = new bool[] {false} ;
			P00AJ13_A581AppEnvSrvHttps = new bool[] {false} ;
			P00AJ13_A578AppEnvSrvHost = new string[] {""} ;
			P00AJ13_A579AppEnvSrvPort = new int[1] ;
			P00AJ13_n579AppEnvSrvPort = new bool[] {false} ;
			P00AJ13_A582AppEnvSrvPgmPac = new string[] {""} ;
			P00AJ13_n582AppEnvSrvPgmPac = new bool[] {false} ;
			P00AJ13_A583AppEnvSrvPgmExt = new string[] {""} ;
			P00AJ13_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P00AJ13_A584AppEnvOrder = new int[1] ;
			P00AJ13_A625AppEnvUpdUser = new string[] {""} ;
			P00AJ13_n625AppEnvUpdUser = new bool[] {false} ;
			P00AJ13_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AJ13_n624AppEnvUpdDate = new bool[] {false} ;
			A583AppEnvSrvPgmExt = "";
			A625AppEnvUpdUser = "";
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			A577AppEnvGUID = "";
			GXt_char1 = "";
			A623AppEnvCreUser = "";
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			A677AppNumId = "";
			A679AppNumDate = (DateTime)(DateTime.MinValue);
			pr_gam = new DataStoreProvider(context, new gam_gxdevenv_applicationwebregister__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gam_gxdevenv_applicationwebregister__default(),
				new Object[][] {
				new Object[] {
				P00AJ2_A311AppGUID, P00AJ2_A1RepId, P00AJ2_A131AppId, P00AJ2_A641AppCurEnvId, P00AJ2_n641AppCurEnvId, P00AJ2_A403AppUpdUser, P00AJ2_n403AppUpdUser, P00AJ2_A402AppUpdDate, P00AJ2_n402AppUpdDate, P00AJ2_A867AppCliId,
				P00AJ2_n867AppCliId, P00AJ2_A868AppCliSecret, P00AJ2_n868AppCliSecret, P00AJ2_A913AppCliEncKey
				}
				, new Object[] {
				}
				, new Object[] {
				P00AJ4_A576AppEnvId, P00AJ4_A131AppId, P00AJ4_A1RepId, P00AJ4_A311AppGUID, P00AJ4_A715AppEnvName, P00AJ4_n715AppEnvName, P00AJ4_A578AppEnvSrvHost, P00AJ4_A579AppEnvSrvPort, P00AJ4_n579AppEnvSrvPort, P00AJ4_A580AppEnvSrvVirDir,
				P00AJ4_n580AppEnvSrvVirDir, P00AJ4_A581AppEnvSrvHttps, P00AJ4_A582AppEnvSrvPgmPac, P00AJ4_n582AppEnvSrvPgmPac
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00AJ7_A897AppType, P00AJ7_A311AppGUID, P00AJ7_A1RepId, P00AJ7_A748AppIsBaseApplication, P00AJ7_A131AppId
				}
				, new Object[] {
				P00AJ8_A1RepId, P00AJ8_A286UserGUID, P00AJ8_A78UserMemRoleRoleId
				}
				, new Object[] {
				P00AJ9_A2RoleId, P00AJ9_A1RepId, P00AJ9_A3RoleExtId, P00AJ9_n3RoleExtId
				}
				, new Object[] {
				}
				, new Object[] {
				P00AJ11_A1RepId, P00AJ11_A286UserGUID, P00AJ11_A503UserRepMainRoleId, P00AJ11_n503UserRepMainRoleId
				}
				, new Object[] {
				P00AJ12_A897AppType, P00AJ12_A1RepId, P00AJ12_A131AppId, P00AJ12_A311AppGUID
				}
				, new Object[] {
				P00AJ13_A576AppEnvId, P00AJ13_A131AppId, P00AJ13_A1RepId, P00AJ13_A580AppEnvSrvVirDir, P00AJ13_n580AppEnvSrvVirDir, P00AJ13_A715AppEnvName, P00AJ13_n715AppEnvName, P00AJ13_A581AppEnvSrvHttps, P00AJ13_A578AppEnvSrvHost, P00AJ13_A579AppEnvSrvPort,
				P00AJ13_n579AppEnvSrvPort, P00AJ13_A582AppEnvSrvPgmPac, P00AJ13_n582AppEnvSrvPgmPac, P00AJ13_A583AppEnvSrvPgmExt, P00AJ13_n583AppEnvSrvPgmExt, P00AJ13_A584AppEnvOrder, P00AJ13_A625AppEnvUpdUser, P00AJ13_n625AppEnvUpdUser, P00AJ13_A624AppEnvUpdDate, P00AJ13_n624AppEnvUpdDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
				}
			);
		}

		/// <summary>
		/// Found flags: each is set to 1 when its cursor loop reads a row, and the code after the
		/// loop branches on 0.
		/// </summary>
		private short AV47GXLvl26;
		private short AV48GXLvl97;
		private short AV49GXLvl182;
		private short A897AppType;
		private short AV52GXLvl239;
		private short AV54GXLvl266;
		/// <summary>
		/// A-prefixed fields hold the columns of the row currently read or about to be written, and
		/// serve as the cursor parameters.
		/// </summary>
		private int A1RepId;
		private int A579AppEnvSrvPort;
		private int AV18Port;
		private int AV44RepId;
		private int A584AppEnvOrder;
		private int GX_INS105;
		private int GX_INS123;
		/// <summary>
		/// Always 1 once executePrivate starts; used as the environment id, the environment order
		/// and the ApplicationNum last number.
		/// </summary>
		private long AV46DefaultEnvironmentId;
		private long A131AppId;
		private long A641AppCurEnvId;
		private long A576AppEnvId;
		private long AV11AppParAppId;
		private long AV31AdminRoleId;
		private long AV30UserRepMainRoleId;
		private long A78UserMemRoleRoleId;
		private long A2RoleId;
		private long A503UserRepMainRoleId;
		private long AV43AppId;
		private long A678AppNumLast;
		private string AV39UserGUIDLoged;
		private string scmdbuf;
		private string A311AppGUID;
		private string A867AppCliId;
		private string A868AppCliSecret;
		private string A913AppCliEncKey;
		private string A715AppEnvName;
		private string A578AppEnvSrvHost;
		private string A580AppEnvSrvVirDir;
		private string A582AppEnvSrvPgmPac;
		private string AV15Host;
		private string AV23VirtualDirectory;
		private string AV35AppEnvSrvPgmExt;
		private string AV36AppEnvSrvPgmPac;
		private string A286UserGUID;
		private string A583AppEnvSrvPgmExt;
		private string A577AppEnvGUID;
		private string GXt_char1;
		private string Gx_emsg;
		private string A677AppNumId;
		private DateTime AV27Now;
		private DateTime A402AppUpdDate;
		private DateTime A624AppEnvUpdDate;
		private DateTime A622AppEnvCreDate;
		private DateTime A679AppNumDate;
		private bool AV16isOK;
		private bool AV41isJava;
		/// <summary>
		/// Set by a routine to tell its caller to stop. Every routine resets it to false on entry,
		/// so it must be checked right after each call.
		/// </summary>
		private bool returnInSub;
		/// <summary>
		/// n-prefixed flags are the null indicators passed next to their values in cursor
		/// parameters; false writes the value as non-null.
		/// </summary>
		private bool n641AppCurEnvId;
		private bool n403AppUpdUser;
		private bool n402AppUpdDate;
		private bool n867AppCliId;
		private bool n868AppCliSecret;
		private bool AV45UpdatePackage;
		private bool n715AppEnvName;
		private bool n579AppEnvSrvPort;
		private bool n580AppEnvSrvVirDir;
		private bool A581AppEnvSrvHttps;
		private bool n582AppEnvSrvPgmPac;
		private bool AV21SecureProtocol;
		private bool A748AppIsBaseApplication;
		private bool n3RoleExtId;
		private bool n503UserRepMainRoleId;
		private bool n583AppEnvSrvPgmExt;
		private bool n625AppEnvUpdUser;
		private bool n624AppEnvUpdDate;
		private bool n623AppEnvCreUser;
		private bool n622AppEnvCreDate;
		private string A403AppUpdUser;
		private string A3RoleExtId;
		private string AV38ExternalId;
		private string A625AppEnvUpdUser;
		private string A623AppEnvCreUser;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private SdtApplicationCreateSDT aP1_ApplicationCreate;
		/// <summary>
		/// Provider for every cursor this procedure runs; the cursor number passed to execute,
		/// getStatus, readNext and close selects the statement and its bound buffers.
		/// </summary>
		private IDataStoreProvider pr_default;
		/// <summary>
		/// One-element buffers that the provider fills with the current row of the cursor named in
		/// the prefix.
		/// </summary>
		private string[] P00AJ2_A311AppGUID;
		private int[] P00AJ2_A1RepId;
		private long[] P00AJ2_A131AppId;
		private long[] P00AJ2_A641AppCurEnvId;
		private bool[] P00AJ2_n641AppCurEnvId;
		private string[] P00AJ2_A403AppUpdUser;
		private bool[] P00AJ2_n403AppUpdUser;
		private DateTime[] P00AJ2_A402AppUpdDate;
		private bool[] P00AJ2_n402AppUpdDate;
		private string[] P00AJ2_A867AppCliId;
		private bool[] P00AJ2_n867AppCliId;
		private string[] P00AJ2_A868AppCliSecret;
		private bool[] P00AJ2_n868AppCliSecret;
		private string[] P00AJ2_A913AppCliEncKey;
		private long[] P00AJ4_A576AppEnvId;
		private long[] P00AJ4_A131AppId;
		private int[] P00AJ4_A1RepId;
		private string[] P00AJ4_A311AppGUID;
		private string[] P00AJ4_A715AppEnvName;
		private bool[] P00AJ4_n715AppEnvName;
		private string[] P00AJ4_A578AppEnvSrvHost;
		private int[] P00AJ4_A579AppEnvSrvPort;
		private bool[] P00AJ4_n579AppEnvSrvPort;
		private string[] P00AJ4_A580AppEnvSrvVirDir;
		private bool[] P00AJ4_n580AppEnvSrvVirDir;
		private bool[] P00AJ4_A581AppEnvSrvHttps;
		private string[] P00AJ4_A582AppEnvSrvPgmPac;
		private bool[] P00AJ4_n582AppEnvSrvPgmPac;
		private short[] P00AJ7_A897AppType;
		private string[] P00AJ7_A311AppGUID;
		private int[] P00AJ7_A1RepId;
		private bool[] P00AJ7_A748AppIsBaseApplication;
		private long[] P00AJ7_A131AppId;
		private int[] P00AJ8_A1RepId;
		private string[] P00AJ8_A286UserGUID;
		private long[] P00AJ8_A78UserMemRoleRoleId;
		private long[] P00AJ9_A2RoleId;
		private int[] P00AJ9_A1RepId;
		private string[] P00AJ9_A3RoleExtId;
		private bool[] P00AJ9_n3RoleExtId;
		private int[] P00AJ11_A1RepId;
		private string[] P00AJ11_A286UserGUID;
		private long[] P00AJ11_A503UserRepMainRoleId;
		private bool[] P00AJ11_n503UserRepMainRoleId;
		private short[] P00AJ12_A897AppType;
		private int[] P00AJ12_A1RepId;
		private long[] P00AJ12_A131AppId;
		private string[] P00AJ12_A311AppGUID;
		private long[] P00AJ13_A576AppEnvId;
		private long[] P00AJ13_A131AppId;
		private int[] P00AJ13_A1RepId;
		private string[] P00AJ13_A580AppEnvSrvVirDir;
		private bool[] P00AJ13_n580AppEnvSrvVirDir;
		private string[] P00AJ13_A715AppEnvName;
		private bool[] P00AJ13_n715AppEnvName;
		private bool[] P00AJ13_A581AppEnvSrvHttps;
		private string[] P00AJ13_A578AppEnvSrvHost;
		private int[] P00AJ13_A579AppEnvSrvPort;
		private bool[] P00AJ13_n579AppEnvSrvPort;
		private string[] P00AJ13_A582AppEnvSrvPgmPac;
		private bool[] P00AJ13_n582AppEnvSrvPgmPac;
		private string[] P00AJ13_A583AppEnvSrvPgmExt;
		private bool[] P00AJ13_n583AppEnvSrvPgmExt;
		private int[] P00AJ13_A584AppEnvOrder;
		private string[] P00AJ13_A625AppEnvUpdUser;
		private bool[] P00AJ13_n625AppEnvUpdUser;
		private DateTime[] P00AJ13_A624AppEnvUpdDate;
		private bool[] P00AJ13_n624AppEnvUpdDate;
		private bool aP2_isOK;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors;
		private IDataStoreProvider pr_gam;
		private GXBaseCollection<SdtErrorSDT> AV14Errors;
		private SdtApplicationSDT AV9Application;
		private SdtApplicationCreateSDT AV37ApplicationCreate;
		private SdtCacheRepository AV12CacheRepository;
		private SdtErrorSDT AV13Error;
		private SdtGAMGX_IDE_Connection AV28GAMGX_IDE_Connection;
		private SdtUserSDT AV29User;
		private SdtGAMApplicationInsertParSDT AV40GAMApplicationInsertParSDT;
	}

}
