/*
 * Registers a batch of applications in a repository for an IDE connection, creating each one or
 * updating it in place. The execute methods copy the arguments into fields, initialize builds the
 * working objects and binds the cursor result arrays, and executePrivate does the work.
 * executePrivate first validates the connection and user, then handles each application in turn.
 * It updates the row found by client id, or failing that the row found by GUID, or else inserts a
 * new row with a generated secret, key and id. Errors and status messages build up as it goes, and
 * the batch commits at the end only if the isOK flag is still set.
 */
using System;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Services;
using System.Threading;
using System.Xml.Serialization;
namespace Jalnora.Security.API{
	/// <summary>
	/// Keeps all working values in fields shared by execute, initialize, executePrivate and
	/// cleanup; executeSubmit gives its background run a separate instance.
	/// </summary>
	public class gam_gxdevenv_applicationsdregister : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context and loads the data stores, and sets
		/// IsMain so cleanup closes the connections this instance opened.
		/// </summary>
		public gam_gxdevenv_applicationsdregister( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Constructor for calls from another procedure: reuses the caller's context, and IsMain is
		/// false so cleanup leaves the caller's connections open.
		/// </summary>
		public gam_gxdevenv_applicationsdregister( IGxContext context )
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
		/// Synchronous entry. Applications is passed by ref because executePrivate writes each
		/// item's Id into it, and also fills a blank Clientsecret or Clientencriptionkey with the
		/// stored or generated value. isOK and Errors are copied out after the run.
		/// </summary>
		public void execute( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
							 ref GXBaseCollection<SdtApplicationCreateSDT> aP1_Applications ,
							 out bool aP2_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV26GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV29Applications = aP1_Applications;
			this.AV11isOK = false ;
			// Starts with an empty error collection; executePrivate replaces it with the one
			// returned by the connection validation.
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// initialize must run before executePrivate: it creates the working objects and binds
			// the cursor buffers to pr_default.
			initialize();
			executePrivate();
			aP1_Applications=this.AV29Applications;
			aP2_isOK=this.AV11isOK;
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Runs execute and also returns the error collection. The out errors argument is written
		/// to the aP3_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
												ref GXBaseCollection<SdtApplicationCreateSDT> aP1_Applications ,
												out bool aP2_isOK )
		{
			execute(aP0_GAMGX_IDE_Connection, ref aP1_Applications, out aP2_isOK, out aP3_Errors);
			return AV10Errors ;
		}

		/// <summary>
		/// Queues the work on a thread-pool thread using a new instance that gets copies of the
		/// arguments. The values copied out at the end are read as soon as the work item is queued,
		/// without waiting for it to run.
		/// </summary>
		public void executeSubmit( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
								   ref GXBaseCollection<SdtApplicationCreateSDT> aP1_Applications ,
								   out bool aP2_isOK ,
								   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			gam_gxdevenv_applicationsdregister objgam_gxdevenv_applicationsdregister;
			objgam_gxdevenv_applicationsdregister = new gam_gxdevenv_applicationsdregister();
			objgam_gxdevenv_applicationsdregister.AV26GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			objgam_gxdevenv_applicationsdregister.AV29Applications = aP1_Applications;
			objgam_gxdevenv_applicationsdregister.AV11isOK = false ;
			objgam_gxdevenv_applicationsdregister.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			// Gives the new instance's own context the configuration of this instance's context.
			objgam_gxdevenv_applicationsdregister.context.SetSubmitInitialConfig(context);
			objgam_gxdevenv_applicationsdregister.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgam_gxdevenv_applicationsdregister);
			aP1_Applications=objgam_gxdevenv_applicationsdregister.AV29Applications;
			aP2_isOK=this.AV11isOK;
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Body of the thread-pool work item: any exception from the run is written to the event
		/// log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gam_gxdevenv_applicationsdregister)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// isOK is reset here and again for each application, so after the loop it reflects
			// only the last application processed. The commit below depends on it.
			AV11isOK = false;
			/* Execute user subroutine: Check Connection and User */
			new gam_gxdevenv_validconnectionanduser(context ).execute( ref  AV26GAMGX_IDE_Connection, out  AV16CacheRepository, out  AV28User, out  AV10Errors) ;
			// If the connection or user check returned any errors, the method stops before
			// touching any application; isOK stays false and nothing is committed.
			if ( AV10Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// The validated user's GUID is recorded as the updating user on every row written, and
			// as the creating user on inserts.
			AV27KBUserLogin = AV28User.gxTpr_Guid;
			// One timestamp is taken for the whole batch. The id and token calls on the insert
			// path receive it by ref and may change it for the applications that follow.
			AV24Now = DateTimeUtil.Now( context);
			// The collection is indexed from 1. For 3 applications the index takes the values 1, 2
			// and 3, and the loop ends when it reaches 4.
			AV33GXV1 = 1;
			while ( AV33GXV1 <= AV29Applications.Count )
			{
				AV25Application = ((SdtApplicationCreateSDT)AV29Applications.Item(AV33GXV1));
				AV11isOK = false;
				// An application with a blank name gets error 140 and is not stored, and isOK
				// stays false for it.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25Application.gxTpr_Name))  )
				{
					AV9Error = new SdtErrorSDT(context);
					AV9Error.gxTpr_Code = 140;
					AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
					AV10Errors.Add(AV9Error, 0);
				}
				else
				{
					// Both client id and GUID must be non-blank; otherwise the else branch records
					// error 174 and nothing is stored.
					if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV25Application.gxTpr_Clientid)) || String.IsNullOrEmpty(StringUtil.RTrim( AV25Application.gxTpr_Guid)) ) )
					{
						// This flag stays 0 unless the lookup by repository id and client id
						// yields a row; a 0 sends control to the lookup by GUID.
						AV34GXLvl18 = 0;
						/* Using cursor P007D2 */
						pr_default.execute(0, new Object[] {AV16CacheRepository.gxTpr_Id, AV25Application.gxTpr_Clientid});
						// The loop runs until the cursor reports status 101, but the break after
						// the update means it handles at most one row.
						while ( (pr_default.getStatus(0) != 101) )
						{
							// Copies the fetched row out of the bound one-element arrays; each
							// n-prefixed flag is read and written together with its value.
							A867AppCliId = P007D2_A867AppCliId[0];
							n867AppCliId = P007D2_n867AppCliId[0];
							A1RepId = P007D2_A1RepId[0];
							A310AppName = P007D2_A310AppName[0];
							n310AppName = P007D2_n310AppName[0];
							A445AppDsc = P007D2_A445AppDsc[0];
							n445AppDsc = P007D2_n445AppDsc[0];
							A868AppCliSecret = P007D2_A868AppCliSecret[0];
							n868AppCliSecret = P007D2_n868AppCliSecret[0];
							A913AppCliEncKey = P007D2_A913AppCliEncKey[0];
							A1035AppCliAutoRegAnomymousUser = P007D2_A1035AppCliAutoRegAnomymousUser[0];
							A403AppUpdUser = P007D2_A403AppUpdUser[0];
							n403AppUpdUser = P007D2_n403AppUpdUser[0];
							A402AppUpdDate = P007D2_A402AppUpdDate[0];
							n402AppUpdDate = P007D2_n402AppUpdDate[0];
							A131AppId = P007D2_A131AppId[0];
							AV34GXLvl18 = 1;
							// Name and description always take the input values, even when they
							// are blank. The client id is not rewritten because the row was found
							// by it.
							A310AppName = AV25Application.gxTpr_Name;
							n310AppName = false;
							A445AppDsc = AV25Application.gxTpr_Description;
							n445AppDsc = false;
							// A non-blank input secret replaces the stored one. A blank one
							// receives the stored secret instead, so the caller's item comes back
							// filled; for example, input "" with stored "abc" returns "abc".
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Application.gxTpr_Clientsecret)) )
							{
								A868AppCliSecret = AV25Application.gxTpr_Clientsecret;
								n868AppCliSecret = false;
							}
							else
							{
								AV25Application.gxTpr_Clientsecret = A868AppCliSecret;
							}
							// Same rule as for the secret: a non-blank input key is stored, and a
							// blank one is filled from the row.
							if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Application.gxTpr_Clientencriptionkey)) )
							{
								A913AppCliEncKey = AV25Application.gxTpr_Clientencriptionkey;
							}
							else
							{
								AV25Application.gxTpr_Clientencriptionkey = A913AppCliEncKey;
							}
							A1035AppCliAutoRegAnomymousUser = AV25Application.gxTpr_Clientautoregisteranomymoususer;
							A403AppUpdUser = AV27KBUserLogin;
							n403AppUpdUser = false;
							A402AppUpdDate = AV24Now;
							n402AppUpdDate = false;
							// Returns the existing application id to the caller through the ref
							// collection.
							AV25Application.gxTpr_Id = A131AppId;
							AV11isOK = true;
							/* Using cursor P007D3 */
							pr_default.execute(1, new Object[] {n310AppName, A310AppName, n445AppDsc, A445AppDsc, n868AppCliSecret, A868AppCliSecret, A913AppCliEncKey, A1035AppCliAutoRegAnomymousUser, n403AppUpdUser, A403AppUpdUser, n402AppUpdDate, A402AppUpdDate, A1RepId, A131AppId});
							// The update statement is closed right after it runs, before the next
							// application is handled.
							pr_default.close(1);
							// Tells the default data store's smart cache that Application data has
							// changed.
							dsDefault.SmartCacheProvider.SetUpdated("Application");
							/* Exiting from a For First loop. */
							if (true) break;
						}
						// The select cursor is closed whether or not a row was found.
						pr_default.close(0);
						// No row matched the client id, so the lookup is repeated by repository id
						// and GUID.
						if ( AV34GXLvl18 == 0 )
						{
							AV35GXLvl43 = 0;
							/* Using cursor P007D5 */
							pr_default.execute(3, new Object[] {AV16CacheRepository.gxTpr_Id, AV25Application.gxTpr_Guid});
							// Like the client-id branch, this handles at most one row, and then
							// breaks.
							while ( (pr_default.getStatus(3) != 101) )
							{
								A311AppGUID = P007D5_A311AppGUID[0];
								A1RepId = P007D5_A1RepId[0];
								A310AppName = P007D5_A310AppName[0];
								n310AppName = P007D5_n310AppName[0];
								A445AppDsc = P007D5_A445AppDsc[0];
								n445AppDsc = P007D5_n445AppDsc[0];
								A867AppCliId = P007D5_A867AppCliId[0];
								n867AppCliId = P007D5_n867AppCliId[0];
								A868AppCliSecret = P007D5_A868AppCliSecret[0];
								n868AppCliSecret = P007D5_n868AppCliSecret[0];
								A913AppCliEncKey = P007D5_A913AppCliEncKey[0];
								A1035AppCliAutoRegAnomymousUser = P007D5_A1035AppCliAutoRegAnomymousUser[0];
								A403AppUpdUser = P007D5_A403AppUpdUser[0];
								n403AppUpdUser = P007D5_n403AppUpdUser[0];
								A402AppUpdDate = P007D5_A402AppUpdDate[0];
								n402AppUpdDate = P007D5_n402AppUpdDate[0];
								A131AppId = P007D5_A131AppId[0];
								AV35GXLvl43 = 1;
								A310AppName = AV25Application.gxTpr_Name;
								n310AppName = false;
								A445AppDsc = AV25Application.gxTpr_Description;
								n445AppDsc = false;
								// Unlike the client-id branch, the row found by GUID also takes
								// the input client id, so the stored client id can change here.
								A867AppCliId = AV25Application.gxTpr_Clientid;
								n867AppCliId = false;
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Application.gxTpr_Clientsecret)) )
								{
									A868AppCliSecret = AV25Application.gxTpr_Clientsecret;
									n868AppCliSecret = false;
								}
								else
								{
									AV25Application.gxTpr_Clientsecret = A868AppCliSecret;
								}
								if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Application.gxTpr_Clientencriptionkey)) )
								{
									A913AppCliEncKey = AV25Application.gxTpr_Clientencriptionkey;
								}
								else
								{
									AV25Application.gxTpr_Clientencriptionkey = A913AppCliEncKey;
								}
								A1035AppCliAutoRegAnomymousUser = AV25Application.gxTpr_Clientautoregisteranomymoususer;
								A403AppUpdUser = AV27KBUserLogin;
								n403AppUpdUser = false;
								A402AppUpdDate = AV24Now;
								n402AppUpdDate = false;
								AV25Application.gxTpr_Id = A131AppId;
								AV11isOK = true;
								/* Using cursor P007D6 */
								pr_default.execute(4, new Object[] {n310AppName, A310AppName, n445AppDsc, A445AppDsc, n867AppCliId, A867AppCliId, n868AppCliSecret, A868AppCliSecret, A913AppCliEncKey, A1035AppCliAutoRegAnomymousUser, n403AppUpdUser, A403AppUpdUser, n402AppUpdDate, A402AppUpdDate, A1RepId, A131AppId});
								pr_default.close(4);
								dsDefault.SmartCacheProvider.SetUpdated("Application");
								/* Exiting from a For First loop. */
								if (true) break;
							}
							pr_default.close(3);
							// Neither lookup found a row, so a new application is inserted.
							if ( AV35GXLvl43 == 0 )
							{
								// A blank secret is replaced by a token from gamgeneratetoken,
								// which is called with the repository and 32. The result is also
								// returned to the caller through the item.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25Application.gxTpr_Clientsecret)) )
								{
									GXt_char1 = "";
									new gamgeneratetoken(context ).execute( AV16CacheRepository, 32, ref  AV24Now, out  GXt_char1) ;
									AV25Application.gxTpr_Clientsecret = GXt_char1;
								}
								if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25Application.gxTpr_Clientencriptionkey)) )
								{
									// A blank encryption key is replaced with a new key from
									// Crypto.GetEncryptionKey and returned to the caller.
									AV25Application.gxTpr_Clientencriptionkey = Crypto.GetEncryptionKey( );
								}
								A1RepId = AV16CacheRepository.gxTpr_Id;
								// The temporaries carry the ref and out arguments.
								// gamreturnidentificator returns the new "Application" id for this
								// repository and may also update the batch timestamp.
								GXt_int2 = A131AppId;
								GXt_dtime3 = AV24Now;
								new gamreturnidentificator(context ).execute(  AV16CacheRepository.gxTpr_Id, "Application", ref  GXt_dtime3, out  GXt_int2) ;
								AV24Now = GXt_dtime3;
								A131AppId = GXt_int2;
								A311AppGUID = AV25Application.gxTpr_Guid;
								// Every new application is stored with version "1.0.0".
								A325AppVer = "1.0.0";
								A310AppName = AV25Application.gxTpr_Name;
								n310AppName = false;
								A445AppDsc = AV25Application.gxTpr_Description;
								n445AppDsc = false;
								A869AppCliUserGUID = AV28User.gxTpr_Guid;
								n869AppCliUserGUID = false;
								A867AppCliId = AV25Application.gxTpr_Clientid;
								n867AppCliId = false;
								A868AppCliSecret = AV25Application.gxTpr_Clientsecret;
								n868AppCliSecret = false;
								A913AppCliEncKey = AV25Application.gxTpr_Clientencriptionkey;
								A1035AppCliAutoRegAnomymousUser = AV25Application.gxTpr_Clientautoregisteranomymoususer;
								// These fixed values are set on every inserted row. The revoked
								// date is DateTime.MinValue with its null flag false, so a value
								// is written rather than left empty.
								A748AppIsBaseApplication = false;
								A640AppRetMnuOptWithoutPrm = false;
								A1025AppAccessReqPrm = true;
								A1029AppCliAccessUniqueByUser = false;
								A873AppCliRevoked = DateTime.MinValue;
								n873AppCliRevoked = false;
								A897AppType = 2;
								// The order is the new id cast to int. In an unchecked context the
								// cast keeps only the low 32 bits, so an id above int.MaxValue
								// would give a different order.
								A573AppOrder = (int)(A131AppId);
								A401AppCreUser = AV27KBUserLogin;
								n401AppCreUser = false;
								A400AppCreDate = AV24Now;
								n400AppCreDate = false;
								A403AppUpdUser = AV27KBUserLogin;
								n403AppUpdUser = false;
								A402AppUpdDate = AV24Now;
								n402AppUpdDate = false;
								// isOK is set before the insert and cleared again below if the
								// insert reports status 1.
								AV11isOK = true;
								/* Using cursor P007D8 */
								pr_default.execute(6, new Object[] {A1RepId, A131AppId, n310AppName, A310AppName, A311AppGUID, A325AppVer, n445AppDsc, A445AppDsc, A573AppOrder, A640AppRetMnuOptWithoutPrm, n400AppCreDate, A400AppCreDate, n401AppCreUser, A401AppCreUser, n402AppUpdDate, A402AppUpdDate, n403AppUpdUser, A403AppUpdUser, A748AppIsBaseApplication, n867AppCliId, A867AppCliId, n868AppCliSecret, A868AppCliSecret, n869AppCliUserGUID, A869AppCliUserGUID, n873AppCliRevoked, A873AppCliRevoked, A897AppType, A913AppCliEncKey, A1025AppAccessReqPrm, A1029AppCliAccessUniqueByUser, A1035AppCliAutoRegAnomymousUser});
								pr_default.close(6);
								dsDefault.SmartCacheProvider.SetUpdated("Application");
								// The status is read after the close. A status of 1 sets Gx_err
								// and the GXM_noupdate message, clears isOK and adds error 138;
								// any other status resets Gx_err to 0.
								if ( (pr_default.getStatus(6) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "");
									AV11isOK = false;
									AV9Error = new SdtErrorSDT(context);
									AV9Error.gxTpr_Code = 138;
									AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
									AV10Errors.Add(AV9Error, 0);
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
							}
						}
					}
					else
					{
						AV9Error = new SdtErrorSDT(context);
						AV9Error.gxTpr_Code = 174;
						AV9Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV9Error.gxTpr_Code);
						AV10Errors.Add(AV9Error, 0);
					}
				}
				// One status line is written per application. On failure its text comes from
				// AV9Error, the most recently built error object.
				if ( AV11isOK )
				{
					AV30StatusRegister = context.GetMessage( "Success.", "");
				}
				else
				{
					AV30StatusRegister = context.GetMessage( "Error: ", "") + StringUtil.Trim( AV9Error.gxTpr_Message);
				}
				// %1 receives the application name and %2 the success or error text; the trailing
				// empty strings fill the unused placeholders.
				context.StatusMessage( StringUtil.Format( "Registering: %1 ... %2", AV25Application.gxTpr_Name, AV30StatusRegister, "", "", "", "", "", "", ""));
				AV33GXV1 = (int)(AV33GXV1+1);
			}
			// The commit runs only when the last application ended OK. With an empty collection
			// isOK stays false, so nothing is committed.
			if ( AV11isOK )
			{
				context.CommitDataStores( "gam_gxdevenv_applicationsdregister",pr_default);
			}
			// cleanup also calls exitApplication, so it runs last on every path through this
			// method.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes the connections only when this instance created its own context,
		/// and then calls exitApplication.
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
		/// Creates the working objects and the one-element buffers that DataStoreProvider fills on
		/// each fetch; executePrivate reads row values from these buffers. The position of each
		/// entry in the provider's array matches the cursor index used with pr_default.
		/// </summary>
		public override void initialize( )
		{
			AV16CacheRepository = new SdtCacheRepository(context);
			AV28User = new SdtUserSDT(context);
			AV27KBUserLogin = "";
			AV24Now = (DateTime)(DateTime.MinValue);
			AV25Application = new SdtApplicationCreateSDT(context);
			AV9Error = new SdtErrorSDT(context);
			scmdbuf = "";
			P007D2_A867AppCliId = new string[] {""} ;
			P007D2_n867AppCliId = new bool[] {false} ;
			P007D2_A1RepId = new int[1] ;
			P007D2_A310AppName = new string[] {""} ;
			P007D2_n310AppName = new bool[] {false} ;
			P007D2_A445AppDsc = new string[] {""} ;
			P007D2_n445AppDsc = new bool[] {false} ;
			P007D2_A868AppCliSecret = new string[] {""} ;
			P007D2_n868AppCliSecret = new bool[] {false} ;
			P007D2_A913AppCliEncKey = new string[] {""} ;
			P007D2_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			P007D2_A403AppUpdUser = new string[] {""} ;
			P007D2_n403AppUpdUser = new bool[] {false} ;
			P007D2_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P007D2_n402AppUpdDate = new bool[] {false} ;
			P007D2_A131AppId = new long[1] ;
			A867AppCliId = "";
			A310AppName = "";
			A445AppDsc = "";
			A868AppCliSecret = "";
			A913AppCliEncKey = "";
			A403AppUpdUser = "";
			A402AppUpdDate = (DateTime)(DateTime.MinValue);
			P007D5_A311AppGUID = new string[] {""} ;
			P007D5_A1RepId = new int[1] ;
			P007D5_A310AppName = new string[] {""} ;
			P007D5_n310AppName = new bool[] {false} ;
			P007D5_A445AppDsc = new string[] {""} ;
			P007D5_n445AppDsc = new bool[] {false} ;
			P007D5_A867AppCliId = new string[] {""} ;
			P007D5_n867AppCliId = new bool[] {false} ;
			P007D5_A868AppCliSecret = new string[] {""} ;
			P007D5_n868AppCliSecret = new bool[] {false} ;
			P007D5_A913AppCliEncKey = new string[] {""} ;
			P007D5_A1035AppCliAutoRegAnomymousUser = new bool[] {false} ;
			P007D5_A403AppUpdUser = new string[] {""} ;
			P007D5_n403AppUpdUser = new bool[] {false} ;
			P007D5_A402AppUpdDate = new DateTime[] {DateTime.MinValue} ;
			P007D5_n402AppUpdDate = new bool[] {false} ;
			P007D5_A131AppId = new long[1] ;
			A311AppGUID = "";
			Gx_emsg = "";
			GXt_char1 = "";
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			A325AppVer = "";
			A869AppCliUserGUID = "";
			A873AppCliRevoked = (DateTime)(DateTime.MinValue);
			A401AppCreUser = "";
			A400AppCreDate = (DateTime)(DateTime.MinValue);
			AV30StatusRegister = "";
			// pr_gam is created with no cursor buffers.
			pr_gam = new DataStoreProvider(context, new gam_gxdevenv_applicationsdregister__gam(),
				new Object[][] {
				}
			);
			// Position 0 receives the rows of the client-id lookup and position 3 those of the
			// GUID lookup. The empty entries belong to cursors that return no columns here, such
			// as 1 and 4 (updates) and 6 (insert).
			pr_default = new DataStoreProvider(context, new gam_gxdevenv_applicationsdregister__default(),
				new Object[][] {
					new Object[] {
					P007D2_A867AppCliId, P007D2_n867AppCliId, P007D2_A1RepId, P007D2_A310AppName, P007D2_n310AppName, P007D2_A445AppDsc, P007D2_n445AppDsc, P007D2_A868AppCliSecret, P007D2_n868AppCliSecret, P007D2_A913AppCliEncKey,
					P007D2_A1035AppCliAutoRegAnomymousUser, P007D2_A403AppUpdUser, P007D2_n403AppUpdUser, P007D2_A402AppUpdDate, P007D2_n402AppUpdDate, P007D2_A131AppId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007D5_A311AppGUID, P007D5_A1RepId, P007D5_A310AppName, P007D5_n310AppName, P007D5_A445AppDsc, P007D5_n445AppDsc, P007D5_A867AppCliId, P007D5_n867AppCliId, P007D5_A868AppCliSecret, P007D5_n868AppCliSecret,
					P007D5_A913AppCliEncKey, P007D5_A1035AppCliAutoRegAnomymousUser, P007D5_A403AppUpdUser, P007D5_n403AppUpdUser, P007D5_A402AppUpdDate, P007D5_n402AppUpdDate, P007D5_A131AppId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Found flags for the client-id and GUID lookups: each is 0 before its lookup and 1 once a
		/// row is processed.
		/// </summary>
		private short AV34GXLvl18 ;
		private short AV35GXLvl43 ;
		private short A897AppType ;
		/// <summary>
		/// 1-based position of the current application in AV29Applications.
		/// </summary>
		private int AV33GXV1 ;
		private int A1RepId ;
		private int GX_INS120 ;
		private int A573AppOrder ;
		/// <summary>
		/// A-prefixed fields hold the current row's values. A131AppId is a long and is cast to int
		/// for A573AppOrder.
		/// </summary>
		private long A131AppId ;
		private long GXt_int2 ;
		private string scmdbuf ;
		private string A867AppCliId ;
		private string A310AppName ;
		private string A445AppDsc ;
		private string A868AppCliSecret ;
		private string A913AppCliEncKey ;
		private string A311AppGUID ;
		private string Gx_emsg ;
		private string GXt_char1 ;
		private string A325AppVer ;
		private string A869AppCliUserGUID ;
		private string AV30StatusRegister ;
		private DateTime AV24Now ;
		private DateTime A402AppUpdDate ;
		private DateTime GXt_dtime3 ;
		private DateTime A873AppCliRevoked ;
		private DateTime A400AppCreDate ;
		private bool AV11isOK ;
		/// <summary>
		/// These n-prefixed flags are passed immediately before the same-named values in the update
		/// and insert parameter lists.
		/// </summary>
		private bool n867AppCliId ;
		private bool n310AppName ;
		private bool n445AppDsc ;
		private bool n868AppCliSecret ;
		private bool A1035AppCliAutoRegAnomymousUser ;
		private bool n403AppUpdUser ;
		private bool n402AppUpdDate ;
		private bool n869AppCliUserGUID ;
		private bool A748AppIsBaseApplication ;
		private bool A640AppRetMnuOptWithoutPrm ;
		private bool A1025AppAccessReqPrm ;
		private bool A1029AppCliAccessUniqueByUser ;
		private bool n873AppCliRevoked ;
		private bool n401AppCreUser ;
		private bool n400AppCreDate ;
		private string AV27KBUserLogin ;
		private string A403AppUpdUser ;
		private string A401AppCreUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtApplicationCreateSDT> aP1_Applications ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// The P007D2_ arrays are bound to cursor 0 and the P007D5_ arrays further down to cursor
		/// 3. Each holds one row at a time and is overwritten on each fetch.
		/// </summary>
		private string[] P007D2_A867AppCliId ;
		private bool[] P007D2_n867AppCliId ;
		private int[] P007D2_A1RepId ;
		private string[] P007D2_A310AppName ;
		private bool[] P007D2_n310AppName ;
		private string[] P007D2_A445AppDsc ;
		private bool[] P007D2_n445AppDsc ;
		private string[] P007D2_A868AppCliSecret ;
		private bool[] P007D2_n868AppCliSecret ;
		private string[] P007D2_A913AppCliEncKey ;
		private bool[] P007D2_A1035AppCliAutoRegAnomymousUser ;
		private string[] P007D2_A403AppUpdUser ;
		private bool[] P007D2_n403AppUpdUser ;
		private DateTime[] P007D2_A402AppUpdDate ;
		private bool[] P007D2_n402AppUpdDate ;
		private long[] P007D2_A131AppId ;
		private string[] P007D5_A311AppGUID ;
		private int[] P007D5_A1RepId ;
		private string[] P007D5_A310AppName ;
		private bool[] P007D5_n310AppName ;
		private string[] P007D5_A445AppDsc ;
		private bool[] P007D5_n445AppDsc ;
		private string[] P007D5_A867AppCliId ;
		private bool[] P007D5_n867AppCliId ;
		private string[] P007D5_A868AppCliSecret ;
		private bool[] P007D5_n868AppCliSecret ;
		private string[] P007D5_A913AppCliEncKey ;
		private bool[] P007D5_A1035AppCliAutoRegAnomymousUser ;
		private string[] P007D5_A403AppUpdUser ;
		private bool[] P007D5_n403AppUpdUser ;
		private DateTime[] P007D5_A402AppUpdDate ;
		private bool[] P007D5_n402AppUpdDate ;
		private long[] P007D5_A131AppId ;
		private bool aP2_isOK ;
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// The caller's collection, whose items are updated in place, and the error list returned
		/// to the caller.
		/// </summary>
		private GXBaseCollection<SdtApplicationCreateSDT> AV29Applications ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtApplicationCreateSDT AV25Application ;
		private SdtCacheRepository AV16CacheRepository ;
		private SdtErrorSDT AV9Error ;
		/// <summary>
		/// The connection passed by ref to the validation call, and the user it returns, whose GUID
		/// becomes the login stamped on rows.
		/// </summary>
		private SdtGAMGX_IDE_Connection AV26GAMGX_IDE_Connection ;
		private SdtUserSDT AV28User ;
	}

}
