/*
 * Runs one request against stored application permissions, chosen by a mode string: "Insert",
 * "Update", "Display" or "Delete"; any other value yields error 48. Every path first obtains the
 * repository from gamgetrepositoryconnection and works inside that repository and the given
 * application id. Insert and delete go through the apppermissionbc business component. Update
 * writes the permission row directly through data-store cursors and copies a changed name into
 * role and user grant rows, while display fills the caller's object from the component or a name
 * lookup and then adds token, environment and parent details. Errors gather in one collection
 * returned to the caller, and successful updates and deletes clear matching cache entries.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace Jalnora.Security.API
{
	/// <summary>
	/// One instance serves one call. The A-prefixed fields hold the current database row and the
	/// n-prefixed fields its null flags. The P007Y arrays are the single-row buffers handed to the
	/// data-store provider, and all of these are shared between executePrivate and its subroutines.
	/// </summary>
	public class applicationpermissionapi : GXProcedure
	{
		/// <summary>
		/// For standalone runs: creates its own context, loads its data stores and marks the
		/// instance as main, which makes cleanup close the connections it opened.
		/// </summary>
		public applicationpermissionapi( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// For calls from another program: the caller's context and connections are shared, and
		/// IsMain stays false so cleanup leaves them open.
		/// </summary>
		public applicationpermissionapi( IGxContext context )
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
		/// The error collection created here is replaced by the one gamgetrepositoryconnection
		/// returns. initialize must run before executePrivate because it creates the business
		/// components and the data-store provider that every mode uses. The caller's permission
		/// object is modified in place, so display results and audit fields reach the caller
		/// through aP2.
		/// </summary>
		public void execute( string aP0_APIMode ,
                           long aP1_ApplicationId ,
                           SdtApplicationPermissionSDT aP2_ApplicationPermission ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV23ApplicationId = aP1_ApplicationId;
			this.AV9ApplicationPermission = aP2_ApplicationPermission;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Runs the same flow as execute but returns the error collection, and also stores it in
		/// the aP3_Errors field.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_APIMode ,
                                                         long aP1_ApplicationId ,
                                                         SdtApplicationPermissionSDT aP2_ApplicationPermission )
		{
			this.AV8APIMode = aP0_APIMode;
			this.AV23ApplicationId = aP1_ApplicationId;
			this.AV9ApplicationPermission = aP2_ApplicationPermission;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP3_Errors=this.AV10Errors;
			return AV10Errors ;
		}

		/// <summary>
		/// Runs the request on a thread-pool thread using a new instance with its own context, so
		/// the call returns before the work starts or finishes.
		/// </summary>
		public void executeSubmit( string aP0_APIMode ,
                                   long aP1_ApplicationId ,
                                   SdtApplicationPermissionSDT aP2_ApplicationPermission ,
                                   out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			applicationpermissionapi objapplicationpermissionapi;
			objapplicationpermissionapi = new applicationpermissionapi();
			objapplicationpermissionapi.AV8APIMode = aP0_APIMode;
			objapplicationpermissionapi.AV23ApplicationId = aP1_ApplicationId;
			objapplicationpermissionapi.AV9ApplicationPermission = aP2_ApplicationPermission;
			objapplicationpermissionapi.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objapplicationpermissionapi.context.SetSubmitInitialConfig(context);
			objapplicationpermissionapi.initialize();
			// The new instance is passed as state, so executePrivateCatch runs executePrivate on
			// that instance and not on this one.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objapplicationpermissionapi);
			// The out value is this instance's AV10Errors, not the collection the queued run
			// fills.
			aP3_Errors=this.AV10Errors;
		}

		/// <summary>
		/// Logs any exception from the background run to the event log and rethrows it on the pool
		/// thread.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((applicationpermissionapi)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
            /* GAMGetRepositoryConnection Business Component */
            new gamgetrepositoryconnection(context ).execute( ref  AV15CacheRepository, out  AV16CacheConnectionCli, out  AV10Errors) ;
            // A non-empty error list from the connection step stops the request before any mode is
            // handled. This early return also skips the message merge at the end.
            if ( AV10Errors.Count > 0 )
            {
               cleanup();
               return  ;
            }
            // Starts false, and only the component calls and the display-by-name lookup set it.
            // The update path never sets it, so after an update the final merge of component
            // messages always runs.
            AV11StatusBC = false;
            // Insert builds a new component record from the input, validates the name and saves
            // only when no error has been recorded.
            if ( StringUtil.StrCmp(AV8APIMode, "Insert") == 0 )
            {
               // The keys come from the connected repository and the caller's application id, not
               // from the input object.
               AV14AppPermissionBC.gxTpr_Repid = AV15CacheRepository.gxTpr_Id;
               AV14AppPermissionBC.gxTpr_Appid = AV23ApplicationId;
               /* GAMGenerateGuid Business Component */
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Guid), "") == 0 )
               {
                  // GXt_char1 is scratch for out parameters. The generated GUID is written back
                  // into the input object, so the caller learns the new key.
                  GXt_char1 = "";
                  new gamgenerateguid(context ).execute( out  GXt_char1) ;
                  AV9ApplicationPermission.gxTpr_Guid = GXt_char1;
               }
               // A blank access type defaults to "R". Because of the RTrim before the comparison,
               // blank means empty or spaces only.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Accesstype), "") == 0 )
               {
                  AV9ApplicationPermission.gxTpr_Accesstype = "R";
               }
               // Trimming before validation means leading or trailing spaces cannot make a name
               // fail the pattern check, and the trimmed name is what gets stored.
               AV9ApplicationPermission.gxTpr_Name = StringUtil.Trim( AV9ApplicationPermission.gxTpr_Name);
               AV14AppPermissionBC.gxTpr_Appprmguid = AV9ApplicationPermission.gxTpr_Guid;
               AV14AppPermissionBC.gxTpr_Appprmcurenvid = AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id;
               AV14AppPermissionBC.gxTpr_Appprmname = AV9ApplicationPermission.gxTpr_Name;
               AV14AppPermissionBC.gxTpr_Appprmdsc = AV9ApplicationPermission.gxTpr_Description;
               AV14AppPermissionBC.gxTpr_Appprmpgmname = AV9ApplicationPermission.gxTpr_Resource;
               AV14AppPermissionBC.gxTpr_Appprmpgmpar = AV9ApplicationPermission.gxTpr_Resourceparameters;
               AV14AppPermissionBC.gxTpr_Appprmdeftype = AV9ApplicationPermission.gxTpr_Accesstype;
               AV14AppPermissionBC.gxTpr_Appprmtokentypeguid = AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid;
               // Permissions inserted through this API are never marked automatic, which keeps
               // them renamable by the update path.
               AV14AppPermissionBC.gxTpr_Appprmisgxauto = false;
               // These collections are indexed from 1, so the loop runs while the counter is at
               // most Count; an empty Descriptions collection adds no language rows.
               AV34GXV1 = 1;
               while ( AV34GXV1 <= AV9ApplicationPermission.gxTpr_Descriptions.Count )
               {
                  AV22Description = ((SdtDescriptionSDT)AV9ApplicationPermission.gxTpr_Descriptions.Item(AV34GXV1));
                  // A new child object is created per item, so each added row is a separate
                  // object.
                  AV20AppPermissionLngBC = new SdtAppPermission_Language(context);
                  AV20AppPermissionLngBC.gxTpr_Appprmlngid = AV22Description.gxTpr_Language;
                  AV20AppPermissionLngBC.gxTpr_Appprmnamelng = AV22Description.gxTpr_Name;
                  AV20AppPermissionLngBC.gxTpr_Appprmdsclng = AV22Description.gxTpr_Text;
                  AV14AppPermissionBC.gxTpr_Lng.Add(AV20AppPermissionLngBC, 0);
                  AV34GXV1 = (int)(AV34GXV1+1);
               }
               // Properties are copied the same way into the component's property rows.
               AV35GXV2 = 1;
               while ( AV35GXV2 <= AV9ApplicationPermission.gxTpr_Properties.Count )
               {
                  AV18ApplicationPermissionProp = ((SdtPropertySDT)AV9ApplicationPermission.gxTpr_Properties.Item(AV35GXV2));
                  AV17AppPermissionPropBC = new SdtAppPermission_Property(context);
                  AV17AppPermissionPropBC.gxTpr_Appprmpropid = AV18ApplicationPermissionProp.gxTpr_Id;
                  AV17AppPermissionPropBC.gxTpr_Appprmproptoken = AV18ApplicationPermissionProp.gxTpr_Token;
                  AV17AppPermissionPropBC.gxTpr_Appprmpropvalue = AV18ApplicationPermissionProp.gxTpr_Value;
                  AV14AppPermissionBC.gxTpr_Prop.Add(AV17AppPermissionPropBC, 0);
                  AV35GXV2 = (int)(AV35GXV2+1);
               }
               /* Execute user subroutine: 'VALIDATEDATA' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               // The component is called only if validation left the error list empty. Otherwise
               // AV11StatusBC stays false and the final merge runs.
               if ( AV10Errors.Count == 0 )
               {
                  /* GAMAppPermissionBC Business Component */
                  GXt_char1 = "Insert";
                  // The mode string is passed by ref in GXt_char1, which is why it is set right
                  // before each component call.
                  new apppermissionbc(context ).execute( ref  AV14AppPermissionBC, ref  GXt_char1,  ref  AV13Messages, out  AV11StatusBC) ;
                  // On success, the creation and update stamps the component filled are copied
                  // back to the caller's object.
                  if ( AV11StatusBC )
                  {
                     AV9ApplicationPermission.gxTpr_Datecreated = AV14AppPermissionBC.gxTpr_Appprmcredate;
                     AV9ApplicationPermission.gxTpr_Usercreated = AV14AppPermissionBC.gxTpr_Appprmcreuser;
                     AV9ApplicationPermission.gxTpr_Dateupdated = AV14AppPermissionBC.gxTpr_Appprmupddate;
                     AV9ApplicationPermission.gxTpr_Userupdated = AV14AppPermissionBC.gxTpr_Appprmupduser;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV8APIMode, "Update") == 0 )
            {
               // Reset on each call. It is set only when a non-automatic permission's stored name
               // differs from the new one.
               AV31UpdatePermissionNameRedundant = false;
               /* Execute user subroutine: 'LOADPERMISSIONGUID' */
               S121 ();
               if ( returnInSub )
               {
                  cleanup();
                  return  ;
               }
               if ( AV10Errors.Count == 0 )
               {
                  // A single timestamp taken before the loop becomes both the stored update date
                  // and the Dateupdated value returned to the caller.
                  AV29Now = (DateTime)(DateTimeUtil.Now( context));
                  // The name is trimmed before both validation and the comparison with the stored
                  // name, so " Orders " and "Orders" count as the same name.
                  AV9ApplicationPermission.gxTpr_Name = StringUtil.Trim( AV9ApplicationPermission.gxTpr_Name);
                  /* Using cursor P007Y2 */
                  pr_default.execute(0, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  // The loop body runs at most once because of the unconditional break. If no row
                  // matches the key, nothing is written and no error is added at this point.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     // Copies the fetched row out of the single-slot buffers into the row fields,
                     // null flags included. Columns the update does not change are therefore
                     // written back with their stored values.
                     A596AppPrmGUID = P007Y2_A596AppPrmGUID[0];
                     A131AppId = P007Y2_A131AppId[0];
                     A1RepId = P007Y2_A1RepId[0];
                     A877AppPrmDefType = P007Y2_A877AppPrmDefType[0];
                     A876AppPrmDsc = P007Y2_A876AppPrmDsc[0];
                     n876AppPrmDsc = P007Y2_n876AppPrmDsc[0];
                     A1026AppPrmIsGXAuto = P007Y2_A1026AppPrmIsGXAuto[0];
                     A599AppPrmName = P007Y2_A599AppPrmName[0];
                     A875AppPrmPgmName = P007Y2_A875AppPrmPgmName[0];
                     n875AppPrmPgmName = P007Y2_n875AppPrmPgmName[0];
                     A896AppPrmPgmPar = P007Y2_A896AppPrmPgmPar[0];
                     n896AppPrmPgmPar = P007Y2_n896AppPrmPgmPar[0];
                     A880AppPrmTokenTypeGUID = P007Y2_A880AppPrmTokenTypeGUID[0];
                     n880AppPrmTokenTypeGUID = P007Y2_n880AppPrmTokenTypeGUID[0];
                     A415AppPrmUpdUser = P007Y2_A415AppPrmUpdUser[0];
                     n415AppPrmUpdUser = P007Y2_n415AppPrmUpdUser[0];
                     A414AppPrmUpdDate = P007Y2_A414AppPrmUpdDate[0];
                     n414AppPrmUpdDate = P007Y2_n414AppPrmUpdDate[0];
                     A412AppPrmCreDate = P007Y2_A412AppPrmCreDate[0];
                     n412AppPrmCreDate = P007Y2_n412AppPrmCreDate[0];
                     A413AppPrmCreUser = P007Y2_A413AppPrmCreUser[0];
                     n413AppPrmCreUser = P007Y2_n413AppPrmCreUser[0];
                     // Access type and description are replaced for every permission, automatic or
                     // not.
                     A877AppPrmDefType = AV9ApplicationPermission.gxTpr_Accesstype;
                     A876AppPrmDsc = AV9ApplicationPermission.gxTpr_Description;
                     n876AppPrmDsc = false;
                     // Name and resource change only for non-automatic permissions; automatic ones
                     // keep both and skip name validation. Resource parameters, token, update user
                     // and update date below are replaced in both cases.
                     if ( ! A1026AppPrmIsGXAuto )
                     {
                        /* Execute user subroutine: 'VALIDATEDATA' */
                        S111 ();
                        if ( returnInSub )
                        {
                           pr_default.close(0);
                           cleanup();
                           return  ;
                        }
                        // A validation error leaves the loop before the row is written, so the
                        // update cursor is skipped.
                        if ( AV10Errors.Count > 0 )
                        {
                           break;
                        }
                        // Example: stored "ReadOrders" and new "ReadInvoices" set the flag, so
                        // after the loop the redundant name columns in role and user grants are
                        // rewritten as well.
                        if ( StringUtil.StrCmp(A599AppPrmName, AV9ApplicationPermission.gxTpr_Name) != 0 )
                        {
                           AV31UpdatePermissionNameRedundant = true;
                        }
                        A599AppPrmName = AV9ApplicationPermission.gxTpr_Name;
                        A875AppPrmPgmName = AV9ApplicationPermission.gxTpr_Resource;
                        n875AppPrmPgmName = false;
                     }
                     A896AppPrmPgmPar = AV9ApplicationPermission.gxTpr_Resourceparameters;
                     n896AppPrmPgmPar = false;
                     A880AppPrmTokenTypeGUID = AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid;
                     n880AppPrmTokenTypeGUID = false;
                     // The seed value is overwritten through the out parameter; the update user
                     // comes from getuserguidloged.
                     GXt_char1 = A415AppPrmUpdUser;
                     new getuserguidloged(context ).execute( out  GXt_char1) ;
                     A415AppPrmUpdUser = GXt_char1;
                     n415AppPrmUpdUser = false;
                     A414AppPrmUpdDate = AV29Now;
                     n414AppPrmUpdDate = false;
                     // The caller's object receives the stored creation stamps and the new update
                     // stamps before the write is attempted.
                     AV9ApplicationPermission.gxTpr_Datecreated = A412AppPrmCreDate;
                     AV9ApplicationPermission.gxTpr_Usercreated = A413AppPrmCreUser;
                     AV9ApplicationPermission.gxTpr_Dateupdated = A414AppPrmUpdDate;
                     AV9ApplicationPermission.gxTpr_Userupdated = A415AppPrmUpdUser;
                     // Cleared so that only this update's status decides whether error 154 is
                     // reported.
                     context.Gx_err = 0;
                     /* Using cursor P007Y3 */
                     pr_default.execute(1, new Object[] {A877AppPrmDefType, n876AppPrmDsc, A876AppPrmDsc, A599AppPrmName, n875AppPrmPgmName, A875AppPrmPgmName, n896AppPrmPgmPar, A896AppPrmPgmPar, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, n415AppPrmUpdUser, A415AppPrmUpdUser, n414AppPrmUpdDate, A414AppPrmUpdDate, A1RepId, A131AppId, A596AppPrmGUID});
                     // A status of 1 from the update cursor is taken to mean the row was not
                     // updated.
                     if ( (pr_default.getStatus(1) == 1) )
                     {
                        context.Gx_err = 1;
                     }
                     pr_default.close(1);
                     // The table is marked as updated for the smart cache right after the
                     // statement, whatever its outcome.
                     dsDefault.SmartCacheProvider.SetUpdated("AppPermission") ;
                     if ( context.Gx_err == 1 )
                     {
                        // Gx_emsg receives the framework message, but the error returned to the
                        // caller is code 154, with its text taken from the error-message domain.
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        AV12Error = new SdtErrorSDT(context);
                        AV12Error.gxTpr_Code = 154;
                        AV12Error.gxTpr_Message = (string)(gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code));
                        AV10Errors.Add(AV12Error, 0);
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // Closes the read cursor, whether the loop broke early or found no row.
                  pr_default.close(0);
                  // Cursors 2 and 3 copy the new name into RoleAppPrm and UserAppPrm rows keyed by
                  // the permission GUID. Each is followed by a cache mark for its table.
                  if ( AV31UpdatePermissionNameRedundant )
                  {
                     /* Using cursor P007Y4 */
                     pr_default.execute(2, new Object[] {AV9ApplicationPermission.gxTpr_Name, AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
                     /* Using cursor P007Y5 */
                     pr_default.execute(3, new Object[] {AV9ApplicationPermission.gxTpr_Name, AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("UserAppPrm") ;
                  }
                  // The cache is cleared only when the update produced no error, and the cache
                  // keys use the new name.
                  if ( AV10Errors.Count == 0 )
                  {
                     AV30ApplicationPermissionName = AV9ApplicationPermission.gxTpr_Name;
                     /* Execute user subroutine: 'CLEARPATTERN' */
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV8APIMode, "Display") == 0 )
            {
               // Displays by GUID when one is given, otherwise by name.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Guid), "") != 0 )
               {
                  AV14AppPermissionBC.gxTpr_Repid = AV15CacheRepository.gxTpr_Id;
                  AV14AppPermissionBC.gxTpr_Appid = AV23ApplicationId;
                  AV14AppPermissionBC.gxTpr_Appprmguid = AV9ApplicationPermission.gxTpr_Guid;
                  GXt_char1 = "Display";
                  // The component loads the permission by its keys. On success, each field is
                  // copied into the caller's object, including the automatic flag and the
                  // environment id.
                  new apppermissionbc(context ).execute( ref  AV14AppPermissionBC, ref  GXt_char1,  ref  AV13Messages, out  AV11StatusBC) ;
                  if ( AV11StatusBC )
                  {
                     AV9ApplicationPermission.gxTpr_Guid = AV14AppPermissionBC.gxTpr_Appprmguid;
                     AV9ApplicationPermission.gxTpr_Name = AV14AppPermissionBC.gxTpr_Appprmname;
                     AV9ApplicationPermission.gxTpr_Description = AV14AppPermissionBC.gxTpr_Appprmdsc;
                     AV9ApplicationPermission.gxTpr_Resource = AV14AppPermissionBC.gxTpr_Appprmpgmname;
                     AV9ApplicationPermission.gxTpr_Resourceparameters = AV14AppPermissionBC.gxTpr_Appprmpgmpar;
                     AV9ApplicationPermission.gxTpr_Accesstype = AV14AppPermissionBC.gxTpr_Appprmdeftype;
                     AV9ApplicationPermission.gxTpr_Isautomaticpermission = AV14AppPermissionBC.gxTpr_Appprmisgxauto;
                     AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid = AV14AppPermissionBC.gxTpr_Appprmtokentypeguid;
                     AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = AV14AppPermissionBC.gxTpr_Appprmcurenvid;
                     AV9ApplicationPermission.gxTpr_Datecreated = AV14AppPermissionBC.gxTpr_Appprmcredate;
                     AV9ApplicationPermission.gxTpr_Usercreated = AV14AppPermissionBC.gxTpr_Appprmcreuser;
                     AV9ApplicationPermission.gxTpr_Dateupdated = AV14AppPermissionBC.gxTpr_Appprmupddate;
                     AV9ApplicationPermission.gxTpr_Userupdated = AV14AppPermissionBC.gxTpr_Appprmupduser;
                     /* Using cursor P007Y6 */
                     pr_default.execute(4, new Object[] {AV14AppPermissionBC.gxTpr_Appprmguid});
                     // Any row found for this GUID marks the permission as a parent; the loop
                     // reads at most one row.
                     while ( (pr_default.getStatus(4) != 101) )
                     {
                        A671AppPrmMemPrmParent = P007Y6_A671AppPrmMemPrmParent[0];
                        A1RepId = P007Y6_A1RepId[0];
                        A131AppId = P007Y6_A131AppId[0];
                        A672AppPrmMemPrmChild = P007Y6_A672AppPrmMemPrmChild[0];
                        AV9ApplicationPermission.gxTpr_Isparent = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(4);
                     // Properties and descriptions are cleared before rebuilding, so items sent in
                     // by the caller are not mixed with stored ones.
                     AV9ApplicationPermission.gxTpr_Properties.Clear();
                     AV40GXV3 = 1;
                     // Rebuilds both collections from the component's child rows, 1-based like the
                     // insert loops.
                     while ( AV40GXV3 <= AV14AppPermissionBC.gxTpr_Prop.Count )
                     {
                        AV17AppPermissionPropBC = ((SdtAppPermission_Property)AV14AppPermissionBC.gxTpr_Prop.Item(AV40GXV3));
                        AV18ApplicationPermissionProp = new SdtPropertySDT(context);
                        AV18ApplicationPermissionProp.gxTpr_Id = AV17AppPermissionPropBC.gxTpr_Appprmpropid;
                        AV18ApplicationPermissionProp.gxTpr_Token = AV17AppPermissionPropBC.gxTpr_Appprmproptoken;
                        AV18ApplicationPermissionProp.gxTpr_Value = AV17AppPermissionPropBC.gxTpr_Appprmpropvalue;
                        AV9ApplicationPermission.gxTpr_Properties.Add(AV18ApplicationPermissionProp, 0);
                        AV40GXV3 = (int)(AV40GXV3+1);
                     }
                     AV9ApplicationPermission.gxTpr_Descriptions.Clear();
                     AV41GXV4 = 1;
                     while ( AV41GXV4 <= AV14AppPermissionBC.gxTpr_Lng.Count )
                     {
                        AV20AppPermissionLngBC = ((SdtAppPermission_Language)AV14AppPermissionBC.gxTpr_Lng.Item(AV41GXV4));
                        AV22Description = new SdtDescriptionSDT(context);
                        AV22Description.gxTpr_Language = AV20AppPermissionLngBC.gxTpr_Appprmlngid;
                        AV22Description.gxTpr_Name = AV20AppPermissionLngBC.gxTpr_Appprmnamelng;
                        AV22Description.gxTpr_Text = AV20AppPermissionLngBC.gxTpr_Appprmdsclng;
                        AV9ApplicationPermission.gxTpr_Descriptions.Add(AV22Description, 0);
                        AV41GXV4 = (int)(AV41GXV4+1);
                     }
                  }
               }
               else
               {
                  // The name lookup runs only when the GUID is blank and the name is not. With
                  // both blank, nothing loads, AV11StatusBC stays false and no error is added
                  // here.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Name), "") != 0 )
                  {
                     // Found flag: it stays 0 if the lookup returns no row, which triggers error
                     // 153.
                     AV42GXLvl168 = 0;
                     /* Using cursor P007Y7 */
                     pr_default.execute(5, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Name});
                     while ( (pr_default.getStatus(5) != 101) )
                     {
                        A599AppPrmName = P007Y7_A599AppPrmName[0];
                        A131AppId = P007Y7_A131AppId[0];
                        A1RepId = P007Y7_A1RepId[0];
                        A596AppPrmGUID = P007Y7_A596AppPrmGUID[0];
                        A876AppPrmDsc = P007Y7_A876AppPrmDsc[0];
                        n876AppPrmDsc = P007Y7_n876AppPrmDsc[0];
                        A875AppPrmPgmName = P007Y7_A875AppPrmPgmName[0];
                        n875AppPrmPgmName = P007Y7_n875AppPrmPgmName[0];
                        A896AppPrmPgmPar = P007Y7_A896AppPrmPgmPar[0];
                        n896AppPrmPgmPar = P007Y7_n896AppPrmPgmPar[0];
                        A877AppPrmDefType = P007Y7_A877AppPrmDefType[0];
                        A1026AppPrmIsGXAuto = P007Y7_A1026AppPrmIsGXAuto[0];
                        A880AppPrmTokenTypeGUID = P007Y7_A880AppPrmTokenTypeGUID[0];
                        n880AppPrmTokenTypeGUID = P007Y7_n880AppPrmTokenTypeGUID[0];
                        A890AppPrmCurEnvId = P007Y7_A890AppPrmCurEnvId[0];
                        n890AppPrmCurEnvId = P007Y7_n890AppPrmCurEnvId[0];
                        A412AppPrmCreDate = P007Y7_A412AppPrmCreDate[0];
                        n412AppPrmCreDate = P007Y7_n412AppPrmCreDate[0];
                        A413AppPrmCreUser = P007Y7_A413AppPrmCreUser[0];
                        n413AppPrmCreUser = P007Y7_n413AppPrmCreUser[0];
                        A414AppPrmUpdDate = P007Y7_A414AppPrmUpdDate[0];
                        n414AppPrmUpdDate = P007Y7_n414AppPrmUpdDate[0];
                        A415AppPrmUpdUser = P007Y7_A415AppPrmUpdUser[0];
                        n415AppPrmUpdUser = P007Y7_n415AppPrmUpdUser[0];
                        AV42GXLvl168 = 1;
                        AV9ApplicationPermission.gxTpr_Guid = A596AppPrmGUID;
                        AV9ApplicationPermission.gxTpr_Name = A599AppPrmName;
                        AV9ApplicationPermission.gxTpr_Description = A876AppPrmDsc;
                        AV9ApplicationPermission.gxTpr_Resource = A875AppPrmPgmName;
                        AV9ApplicationPermission.gxTpr_Resourceparameters = A896AppPrmPgmPar;
                        AV9ApplicationPermission.gxTpr_Accesstype = A877AppPrmDefType;
                        AV9ApplicationPermission.gxTpr_Isautomaticpermission = A1026AppPrmIsGXAuto;
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid = A880AppPrmTokenTypeGUID;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = A890AppPrmCurEnvId;
                        AV9ApplicationPermission.gxTpr_Datecreated = A412AppPrmCreDate;
                        AV9ApplicationPermission.gxTpr_Usercreated = A413AppPrmCreUser;
                        AV9ApplicationPermission.gxTpr_Dateupdated = A414AppPrmUpdDate;
                        AV9ApplicationPermission.gxTpr_Userupdated = A415AppPrmUpdUser;
                        // Set directly because this path makes no component call. It enables the
                        // property, description, token and environment loads that follow.
                        AV11StatusBC = true;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(5);
                     if ( AV42GXLvl168 == 0 )
                     {
                        AV12Error = new SdtErrorSDT(context);
                        AV12Error.gxTpr_Code = 153;
                        AV12Error.gxTpr_Message = (string)(gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code));
                        AV10Errors.Add(AV12Error, 0);
                     }
                     // Property and description rows are read with readNext until status 101, so
                     // every row is loaded, unlike the single-row lookups above.
                     if ( AV11StatusBC )
                     {
                        AV9ApplicationPermission.gxTpr_Properties.Clear();
                        /* Using cursor P007Y8 */
                        pr_default.execute(6, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                        while ( (pr_default.getStatus(6) != 101) )
                        {
                           A596AppPrmGUID = P007Y8_A596AppPrmGUID[0];
                           A131AppId = P007Y8_A131AppId[0];
                           A1RepId = P007Y8_A1RepId[0];
                           A708AppPrmPropId = P007Y8_A708AppPrmPropId[0];
                           A709AppPrmPropToken = P007Y8_A709AppPrmPropToken[0];
                           A710AppPrmPropValue = P007Y8_A710AppPrmPropValue[0];
                           AV18ApplicationPermissionProp = new SdtPropertySDT(context);
                           AV18ApplicationPermissionProp.gxTpr_Id = A708AppPrmPropId;
                           AV18ApplicationPermissionProp.gxTpr_Token = A709AppPrmPropToken;
                           AV18ApplicationPermissionProp.gxTpr_Value = A710AppPrmPropValue;
                           AV9ApplicationPermission.gxTpr_Properties.Add(AV18ApplicationPermissionProp, 0);
                           pr_default.readNext(6);
                        }
                        pr_default.close(6);
                        AV9ApplicationPermission.gxTpr_Descriptions.Clear();
                        /* Using cursor P007Y9 */
                        pr_default.execute(7, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                        while ( (pr_default.getStatus(7) != 101) )
                        {
                           A596AppPrmGUID = P007Y9_A596AppPrmGUID[0];
                           A131AppId = P007Y9_A131AppId[0];
                           A1RepId = P007Y9_A1RepId[0];
                           A878AppPrmLngId = P007Y9_A878AppPrmLngId[0];
                           A1024AppPrmNameLng = P007Y9_A1024AppPrmNameLng[0];
                           A879AppPrmDscLng = P007Y9_A879AppPrmDscLng[0];
                           AV22Description = new SdtDescriptionSDT(context);
                           AV22Description.gxTpr_Language = A878AppPrmLngId;
                           AV22Description.gxTpr_Name = A1024AppPrmNameLng;
                           AV22Description.gxTpr_Text = A879AppPrmDscLng;
                           AV9ApplicationPermission.gxTpr_Descriptions.Add(AV22Description, 0);
                           pr_default.readNext(7);
                        }
                        pr_default.close(7);
                     }
                  }
               }
               // Shared by both display paths: token type details, environment and the parent flag
               // are added only when the permission was found.
               if ( AV11StatusBC )
               {
                  // A blank token GUID skips the token lookup and leaves whatever token fields the
                  // object already had.
                  if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid), "") != 0 )
                  {
                     /* Using cursor P007Y10 */
                     pr_default.execute(8, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid});
                     // The token type header is read once. Its elements and translations are read
                     // by nested loops that take every row before the outer loop breaks.
                     while ( (pr_default.getStatus(8) != 101) )
                     {
                        A880AppPrmTokenTypeGUID = P007Y10_A880AppPrmTokenTypeGUID[0];
                        n880AppPrmTokenTypeGUID = P007Y10_n880AppPrmTokenTypeGUID[0];
                        A131AppId = P007Y10_A131AppId[0];
                        A1RepId = P007Y10_A1RepId[0];
                        A881AppPrmTokenTypeName = P007Y10_A881AppPrmTokenTypeName[0];
                        A882AppPrmTokenTypeDsc = P007Y10_A882AppPrmTokenTypeDsc[0];
                        n882AppPrmTokenTypeDsc = P007Y10_n882AppPrmTokenTypeDsc[0];
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Name = A881AppPrmTokenTypeName;
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Description = A882AppPrmTokenTypeDsc;
                        // Elements are cleared first so repeated displays on the same object do
                        // not duplicate them; rows arrive in element order.
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Elements.Clear();
                        /* Using cursor P007Y11 */
                        pr_default.execute(9, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid});
                        while ( (pr_default.getStatus(9) != 101) )
                        {
                           A880AppPrmTokenTypeGUID = P007Y11_A880AppPrmTokenTypeGUID[0];
                           n880AppPrmTokenTypeGUID = P007Y11_n880AppPrmTokenTypeGUID[0];
                           A131AppId = P007Y11_A131AppId[0];
                           A1RepId = P007Y11_A1RepId[0];
                           A894AppPrmTokenEleName = P007Y11_A894AppPrmTokenEleName[0];
                           A895AppPrmTokenEleDsc = P007Y11_A895AppPrmTokenEleDsc[0];
                           A887AppPrmTokenEleWSHost = P007Y11_A887AppPrmTokenEleWSHost[0];
                           A888AppPrmTokenELWSName = P007Y11_A888AppPrmTokenELWSName[0];
                           A1000AppPrmTokenEleOrder = P007Y11_A1000AppPrmTokenEleOrder[0];
                           AV21Element = new SdtApplicationTokenElementSDT(context);
                           AV21Element.gxTpr_Name = A894AppPrmTokenEleName;
                           AV21Element.gxTpr_Description = A895AppPrmTokenEleDsc;
                           AV21Element.gxTpr_Order = (short)(A1000AppPrmTokenEleOrder);
                           AV21Element.gxTpr_Webservicehost = A887AppPrmTokenEleWSHost;
                           AV21Element.gxTpr_Webservicename = A888AppPrmTokenELWSName;
                           AV9ApplicationPermission.gxTpr_Token.gxTpr_Elements.Add(AV21Element, 0);
                           pr_default.readNext(9);
                        }
                        pr_default.close(9);
                        // Token descriptions are cleared and then reloaded from every translation
                        // row of the token type.
                        AV9ApplicationPermission.gxTpr_Token.gxTpr_Descriptions.Clear();
                        /* Using cursor P007Y12 */
                        pr_default.execute(10, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Token.gxTpr_Guid});
                        while ( (pr_default.getStatus(10) != 101) )
                        {
                           A880AppPrmTokenTypeGUID = P007Y12_A880AppPrmTokenTypeGUID[0];
                           n880AppPrmTokenTypeGUID = P007Y12_n880AppPrmTokenTypeGUID[0];
                           A131AppId = P007Y12_A131AppId[0];
                           A1RepId = P007Y12_A1RepId[0];
                           A884AppPrmTokenTypeNameLng = P007Y12_A884AppPrmTokenTypeNameLng[0];
                           A883AppPrmTokenTypeLngId = P007Y12_A883AppPrmTokenTypeLngId[0];
                           A885AppPrmTokenTypeDscLng = P007Y12_A885AppPrmTokenTypeDscLng[0];
                           n885AppPrmTokenTypeDscLng = P007Y12_n885AppPrmTokenTypeDscLng[0];
                           AV22Description = new SdtDescriptionSDT(context);
                           AV22Description.gxTpr_Name = A884AppPrmTokenTypeNameLng;
                           AV22Description.gxTpr_Language = A883AppPrmTokenTypeLngId;
                           AV22Description.gxTpr_Text = A885AppPrmTokenTypeDscLng;
                           AV9ApplicationPermission.gxTpr_Token.gxTpr_Descriptions.Add(AV22Description, 0);
                           pr_default.readNext(10);
                        }
                        pr_default.close(10);
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     // Closes the token type cursor; the nested cursors were already closed inside
                     // the loop.
                     pr_default.close(8);
                  }
                  // An environment id of 0 means none, so no environment is loaded.
                  if ( AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id != 0 )
                  {
                     /* Using cursor P007Y13 */
                     pr_default.execute(11, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id});
                     while ( (pr_default.getStatus(11) != 101) )
                     {
                        // Only the first environment row is used; the break after its translations
                        // are loaded ends the loop.
                        A576AppEnvId = P007Y13_A576AppEnvId[0];
                        A131AppId = P007Y13_A131AppId[0];
                        A1RepId = P007Y13_A1RepId[0];
                        A577AppEnvGUID = P007Y13_A577AppEnvGUID[0];
                        A578AppEnvSrvHost = P007Y13_A578AppEnvSrvHost[0];
                        A715AppEnvName = P007Y13_A715AppEnvName[0];
                        n715AppEnvName = P007Y13_n715AppEnvName[0];
                        A584AppEnvOrder = P007Y13_A584AppEnvOrder[0];
                        A579AppEnvSrvPort = P007Y13_A579AppEnvSrvPort[0];
                        n579AppEnvSrvPort = P007Y13_n579AppEnvSrvPort[0];
                        A583AppEnvSrvPgmExt = P007Y13_A583AppEnvSrvPgmExt[0];
                        n583AppEnvSrvPgmExt = P007Y13_n583AppEnvSrvPgmExt[0];
                        A581AppEnvSrvHttps = P007Y13_A581AppEnvSrvHttps[0];
                        A580AppEnvSrvVirDir = P007Y13_A580AppEnvSrvVirDir[0];
                        n580AppEnvSrvVirDir = P007Y13_n580AppEnvSrvVirDir[0];
                        A623AppEnvCreUser = P007Y13_A623AppEnvCreUser[0];
                        n623AppEnvCreUser = P007Y13_n623AppEnvCreUser[0];
                        A625AppEnvUpdUser = P007Y13_A625AppEnvUpdUser[0];
                        n625AppEnvUpdUser = P007Y13_n625AppEnvUpdUser[0];
                        A622AppEnvCreDate = P007Y13_A622AppEnvCreDate[0];
                        n622AppEnvCreDate = P007Y13_n622AppEnvCreDate[0];
                        A624AppEnvUpdDate = P007Y13_A624AppEnvUpdDate[0];
                        n624AppEnvUpdDate = P007Y13_n624AppEnvUpdDate[0];
                        // Environment fields, including the application id, are taken from the
                        // fetched row rather than from the request.
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Id = A576AppEnvId;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Guid = A577AppEnvGUID;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Host = A578AppEnvSrvHost;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Applicationid = A131AppId;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Name = A715AppEnvName;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Order = A584AppEnvOrder;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Port = A579AppEnvSrvPort;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Programextension = A583AppEnvSrvPgmExt;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Programpackage = A583AppEnvSrvPgmExt;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Secureprotocol = A581AppEnvSrvHttps;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Virtualdirectory = A580AppEnvSrvVirDir;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Usercreated = A623AppEnvCreUser;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Userupdated = A625AppEnvUpdUser;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Datecreated = A622AppEnvCreDate;
                        AV9ApplicationPermission.gxTpr_Environment.gxTpr_Dateupdated = A624AppEnvUpdDate;
                        /* Using cursor P007Y14 */
                        pr_default.execute(12, new Object[] {A1RepId, A131AppId, A576AppEnvId});
                        // Translations are queried with the keys of the environment row just read,
                        // not with the request values.
                        while ( (pr_default.getStatus(12) != 101) )
                        {
                           A716AppEnvLngId = P007Y14_A716AppEnvLngId[0];
                           A717AppEnvNameLng = P007Y14_A717AppEnvNameLng[0];
                           n717AppEnvNameLng = P007Y14_n717AppEnvNameLng[0];
                           A743AppEnvDscLng = P007Y14_A743AppEnvDscLng[0];
                           n743AppEnvDscLng = P007Y14_n743AppEnvDscLng[0];
                           AV22Description = new SdtDescriptionSDT(context);
                           AV22Description.gxTpr_Language = A716AppEnvLngId;
                           AV22Description.gxTpr_Name = A717AppEnvNameLng;
                           AV22Description.gxTpr_Text = A743AppEnvDscLng;
                           // Translations are added to the environment's Descriptions as they
                           // stand; this branch does not clear that collection first.
                           AV9ApplicationPermission.gxTpr_Environment.gxTpr_Descriptions.Add(AV22Description, 0);
                           pr_default.readNext(12);
                        }
                        pr_default.close(12);
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     pr_default.close(11);
                  }
                  /* Using cursor P007Y15 */
                  pr_default.execute(13, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  // Checked after both display paths, so a permission with any row in this
                  // membership query is reported as a parent.
                  while ( (pr_default.getStatus(13) != 101) )
                  {
                     A671AppPrmMemPrmParent = P007Y15_A671AppPrmMemPrmParent[0];
                     A131AppId = P007Y15_A131AppId[0];
                     A1RepId = P007Y15_A1RepId[0];
                     A672AppPrmMemPrmChild = P007Y15_A672AppPrmMemPrmChild[0];
                     AV9ApplicationPermission.gxTpr_Isparent = true;
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(13);
               }
            }
            else if ( StringUtil.StrCmp(AV8APIMode, "Delete") == 0 )
            {
               // Delete works by GUID only; this path has no name lookup.
               AV14AppPermissionBC.gxTpr_Repid = AV15CacheRepository.gxTpr_Id;
               AV14AppPermissionBC.gxTpr_Appid = AV23ApplicationId;
               AV14AppPermissionBC.gxTpr_Appprmguid = AV9ApplicationPermission.gxTpr_Guid;
               // A Display call first loads the permission. Only if it succeeds do the dependent
               // statements and the component delete run.
               GXt_char1 = "Display";
               new apppermissionbc(context ).execute( ref  AV14AppPermissionBC, ref  GXt_char1,  ref  AV13Messages, out  AV11StatusBC) ;
               if ( AV11StatusBC )
               {
                  /* Using cursor P007Y16 */
                  pr_default.execute(14, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  // Cursors 14 to 20 each run one statement and are closed at once without reading
                  // rows. Each is followed by a smart-cache mark for the table named next to it,
                  // and all of them run before the component delete.
                  pr_default.close(14);
                  // AppPrmMemPrm is marked twice because two statements are run for it, each
                  // followed by its own mark.
                  dsDefault.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
                  /* Using cursor P007Y17 */
                  pr_default.execute(15, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  pr_default.close(15);
                  dsDefault.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
                  /* Using cursor P007Y18 */
                  pr_default.execute(16, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  pr_default.close(16);
                  dsDefault.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
                  /* Using cursor P007Y19 */
                  pr_default.execute(17, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  pr_default.close(17);
                  dsDefault.SmartCacheProvider.SetUpdated("UserAppPrm") ;
                  /* Using cursor P007Y20 */
                  pr_default.execute(18, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  pr_default.close(18);
                  dsDefault.SmartCacheProvider.SetUpdated("OauthGrantUserApp") ;
                  /* Using cursor P007Y21 */
                  pr_default.execute(19, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  pr_default.close(19);
                  dsDefault.SmartCacheProvider.SetUpdated("AppAuthReq") ;
                  /* Using cursor P007Y22 */
                  pr_default.execute(20, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Guid});
                  pr_default.close(20);
                  dsDefault.SmartCacheProvider.SetUpdated("AppMenuOption") ;
                  /* GAMAppPermissionBC Business Component */
                  GXt_char1 = "Delete";
                  // The component delete reuses the record the Display call loaded.
                  new apppermissionbc(context ).execute( ref  AV14AppPermissionBC, ref  GXt_char1,  ref  AV13Messages, out  AV11StatusBC) ;
                  if ( AV11StatusBC )
                  {
                     // The name comes from the loaded record because the caller may have sent only
                     // the GUID, and the cache keys are built from the name.
                     AV30ApplicationPermissionName = AV14AppPermissionBC.gxTpr_Appprmname;
                     /* Execute user subroutine: 'CLEARPATTERN' */
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return  ;
                     }
                  }
               }
               /* End Case */
            }
            else
            {
               // Any other mode string, including an empty one, adds error 48 and leaves
               // AV11StatusBC false.
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 48;
               AV12Error.gxTpr_Message = (string)(gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code));
               AV10Errors.Add(AV12Error, 0);
               /* End Case */
            }
            // Whenever no component call or lookup succeeded, the component messages in
            // AV13Messages go to gamconcaterrorsmessagesbc together with the error list, which is
            // passed by ref.
            if ( ! AV11StatusBC )
            {
               /* GAMConcatErrorsMessagesBC Business Component */
               new gamconcaterrorsmessagesbc(context ).execute(  ref  AV10Errors,  AV13Messages) ;
            }
            // Reached by every path except the early returns, and each of those calls cleanup
            // itself.
            cleanup();
		}

		/// <summary>
		/// Accepts a name only if it starts with an ASCII letter followed by letters, digits or
		/// underscores. An empty or blank name and a pattern mismatch both add error 152, so the
		/// routine adds at most one error.
		/// </summary>
		protected void S111( )
		{
         /* 'VALIDATEDATA' Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Name), "") == 0 )
         {
            AV12Error = new SdtErrorSDT(context);
            AV12Error.gxTpr_Code = 152;
            AV12Error.gxTpr_Message = (string)(gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code));
            AV10Errors.Add(AV12Error, 0);
         }
         else
         {
            // "Read_Orders2" passes, while "2ReadOrders", "Read-Orders" and "Read Orders" fail. A
            // match runs the empty branch and adds nothing.
            if ( GxRegex.IsMatch(AV9ApplicationPermission.gxTpr_Name,"^[a-zA-Z][a-zA-Z0-9_]*$") )
            {
            }
            else
            {
               AV12Error = new SdtErrorSDT(context);
               AV12Error.gxTpr_Code = 152;
               AV12Error.gxTpr_Message = (string)(gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code));
               AV10Errors.Add(AV12Error, 0);
            }
         }
		}

		/// <summary>
		/// Fills a blank GUID from the first permission whose name equals the input name. With no
		/// match, the GUID stays blank and no error is added here.
		/// </summary>
		protected void S121( )
		{
         /* 'LOADPERMISSIONGUID' Routine */
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9ApplicationPermission.gxTpr_Guid), "") == 0 )
         {
            /* Using cursor P007Y23 */
            pr_default.execute(21, new Object[] {AV15CacheRepository.gxTpr_Id, AV23ApplicationId, AV9ApplicationPermission.gxTpr_Name});
            while ( (pr_default.getStatus(21) != 101) )
            {
               A599AppPrmName = P007Y23_A599AppPrmName[0];
               A131AppId = P007Y23_A131AppId[0];
               A1RepId = P007Y23_A1RepId[0];
               A596AppPrmGUID = P007Y23_A596AppPrmGUID[0];
               // Only the GUID is copied back; the other fetched columns are not used by the
               // caller of this routine.
               AV9ApplicationPermission.gxTpr_Guid = A596AppPrmGUID;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(21);
         }
		}

		/// <summary>
		/// Removes cached entries for one permission name and application from four caches,
		/// AppPermissions, PermissionByRole, PermissionByUser and PermissionAppByUser. Each cache
		/// name is resolved through gamgetcachename before its pattern is removed.
		/// </summary>
		protected void S131( )
		{
         /* 'CLEARPATTERN' Routine */
         AV25CacheKey = "AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23ApplicationId), 12, 0)) + "-Prm:" + StringUtil.Trim( AV30ApplicationPermissionName);
         /* GAMGetCacheName Business Component */
         GXt_char1 = AV26CacheName;
         // For application 7 and name "ReadOrders" the first key is "AppId:7-Prm:ReadOrders"; Str
         // pads the number to 12 characters and Trim removes the padding.
         new gamgetcachename(context ).execute( "AppPermissions", out  GXt_char1) ;
         AV26CacheName = GXt_char1;
         AV28GAMCache.removecachepattern(AV26CacheName, AV25CacheKey);
         // With repository 3 this key becomes "RepId:3-AppId:7-Prm:ReadOrders-", ending in a
         // hyphen after the name, and it is used for both the role and the user cache.
         AV25CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23ApplicationId), 12, 0)) + "-Prm:" + StringUtil.Trim( AV30ApplicationPermissionName) + "-";
         /* GAMGetCacheName Business Component */
         GXt_char1 = AV26CacheName;
         new gamgetcachename(context ).execute( "PermissionByRole", out  GXt_char1) ;
         AV26CacheName = GXt_char1;
         AV28GAMCache.removecachepattern(AV26CacheName, AV25CacheKey);
         /* GAMGetCacheName Business Component */
         GXt_char1 = AV26CacheName;
         new gamgetcachename(context ).execute( "PermissionByUser", out  GXt_char1) ;
         AV26CacheName = GXt_char1;
         AV28GAMCache.removecachepattern(AV26CacheName, AV25CacheKey);
         /* GAMGetCacheName Business Component */
         GXt_char1 = AV26CacheName;
         new gamgetcachename(context ).execute( "PermissionAppByUser", out  GXt_char1) ;
         AV26CacheName = GXt_char1;
         // This last key has no permission name ("RepId:3-AppId:7" in the example) and is built
         // only after the cache name is resolved.
         AV25CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV15CacheRepository.gxTpr_Id), 9, 0)) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV23ApplicationId), 12, 0));
         AV28GAMCache.removecachepattern(AV26CacheName, AV25CacheKey);
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns its context, and then
		/// ends the program.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// True only for the parameterless constructor, so a caller's shared connections stay
			// open.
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
		/// Allocates every object, scratch value and single-element buffer array, then registers
		/// the buffers with a DataStoreProvider. It must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV15CacheRepository = new SdtCacheRepository(context);
			AV16CacheConnectionCli = new SdtCacheConnectionCli(context);
			AV14AppPermissionBC = new SdtAppPermission(context);
			AV22Description = new SdtDescriptionSDT(context);
			AV20AppPermissionLngBC = new SdtAppPermission_Language(context);
			AV18ApplicationPermissionProp = new SdtPropertySDT(context);
			AV17AppPermissionPropBC = new SdtAppPermission_Property(context);
			AV13Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			AV29Now = (DateTime)(DateTime.MinValue);
			scmdbuf = "";
			// Each P007Y array has one element; the loops read the current row from index 0 after
			// each fetch.
			P007Y2_A596AppPrmGUID = new string[] {""} ;
			P007Y2_A131AppId = new long[1] ;
			P007Y2_A1RepId = new int[1] ;
			P007Y2_A877AppPrmDefType = new string[] {""} ;
			P007Y2_A876AppPrmDsc = new string[] {""} ;
			P007Y2_n876AppPrmDsc = new bool[] {false} ;
			P007Y2_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P007Y2_A599AppPrmName = new string[] {""} ;
			P007Y2_A875AppPrmPgmName = new string[] {""} ;
			P007Y2_n875AppPrmPgmName = new bool[] {false} ;
			P007Y2_A896AppPrmPgmPar = new string[] {""} ;
			P007Y2_n896AppPrmPgmPar = new bool[] {false} ;
			P007Y2_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P007Y2_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P007Y2_A415AppPrmUpdUser = new string[] {""} ;
			P007Y2_n415AppPrmUpdUser = new bool[] {false} ;
			P007Y2_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P007Y2_n414AppPrmUpdDate = new bool[] {false} ;
			P007Y2_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P007Y2_n412AppPrmCreDate = new bool[] {false} ;
			P007Y2_A413AppPrmCreUser = new string[] {""} ;
			P007Y2_n413AppPrmCreUser = new bool[] {false} ;
			A596AppPrmGUID = "";
			A877AppPrmDefType = "";
			A876AppPrmDsc = "";
			A599AppPrmName = "";
			A875AppPrmPgmName = "";
			A896AppPrmPgmPar = "";
			A880AppPrmTokenTypeGUID = "";
			A415AppPrmUpdUser = "";
			A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			A413AppPrmCreUser = "";
			Gx_emsg = "";
			AV12Error = new SdtErrorSDT(context);
			AV30ApplicationPermissionName = "";
			P007Y6_A671AppPrmMemPrmParent = new string[] {""} ;
			P007Y6_A1RepId = new int[1] ;
			P007Y6_A131AppId = new long[1] ;
			P007Y6_A672AppPrmMemPrmChild = new string[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			P007Y7_A599AppPrmName = new string[] {""} ;
			P007Y7_A131AppId = new long[1] ;
			P007Y7_A1RepId = new int[1] ;
			P007Y7_A596AppPrmGUID = new string[] {""} ;
			P007Y7_A876AppPrmDsc = new string[] {""} ;
			P007Y7_n876AppPrmDsc = new bool[] {false} ;
			P007Y7_A875AppPrmPgmName = new string[] {""} ;
			P007Y7_n875AppPrmPgmName = new bool[] {false} ;
			P007Y7_A896AppPrmPgmPar = new string[] {""} ;
			P007Y7_n896AppPrmPgmPar = new bool[] {false} ;
			P007Y7_A877AppPrmDefType = new string[] {""} ;
			P007Y7_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P007Y7_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P007Y7_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P007Y7_A890AppPrmCurEnvId = new long[1] ;
			P007Y7_n890AppPrmCurEnvId = new bool[] {false} ;
			P007Y7_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P007Y7_n412AppPrmCreDate = new bool[] {false} ;
			P007Y7_A413AppPrmCreUser = new string[] {""} ;
			P007Y7_n413AppPrmCreUser = new bool[] {false} ;
			P007Y7_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P007Y7_n414AppPrmUpdDate = new bool[] {false} ;
			P007Y7_A415AppPrmUpdUser = new string[] {""} ;
			P007Y7_n415AppPrmUpdUser = new bool[] {false} ;
			P007Y8_A596AppPrmGUID = new string[] {""} ;
			P007Y8_A131AppId = new long[1] ;
			P007Y8_A1RepId = new int[1] ;
			P007Y8_A708AppPrmPropId = new string[] {""} ;
			P007Y8_A709AppPrmPropToken = new string[] {""} ;
			P007Y8_A710AppPrmPropValue = new string[] {""} ;
			A708AppPrmPropId = "";
			A709AppPrmPropToken = "";
			A710AppPrmPropValue = "";
			P007Y9_A596AppPrmGUID = new string[] {""} ;
			P007Y9_A131AppId = new long[1] ;
			P007Y9_A1RepId = new int[1] ;
			P007Y9_A878AppPrmLngId = new string[] {""} ;
			P007Y9_A1024AppPrmNameLng = new string[] {""} ;
			P007Y9_A879AppPrmDscLng = new string[] {""} ;
			A878AppPrmLngId = "";
			A1024AppPrmNameLng = "";
			A879AppPrmDscLng = "";
			P007Y10_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P007Y10_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P007Y10_A131AppId = new long[1] ;
			P007Y10_A1RepId = new int[1] ;
			P007Y10_A881AppPrmTokenTypeName = new string[] {""} ;
			P007Y10_A882AppPrmTokenTypeDsc = new string[] {""} ;
			P007Y10_n882AppPrmTokenTypeDsc = new bool[] {false} ;
			A881AppPrmTokenTypeName = "";
			A882AppPrmTokenTypeDsc = "";
			P007Y11_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P007Y11_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P007Y11_A131AppId = new long[1] ;
			P007Y11_A1RepId = new int[1] ;
			P007Y11_A894AppPrmTokenEleName = new string[] {""} ;
			P007Y11_A895AppPrmTokenEleDsc = new string[] {""} ;
			P007Y11_A887AppPrmTokenEleWSHost = new string[] {""} ;
			P007Y11_A888AppPrmTokenELWSName = new string[] {""} ;
			P007Y11_A1000AppPrmTokenEleOrder = new int[1] ;
			A894AppPrmTokenEleName = "";
			A895AppPrmTokenEleDsc = "";
			A887AppPrmTokenEleWSHost = "";
			A888AppPrmTokenELWSName = "";
			AV21Element = new SdtApplicationTokenElementSDT(context);
			P007Y12_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P007Y12_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P007Y12_A131AppId = new long[1] ;
			P007Y12_A1RepId = new int[1] ;
			P007Y12_A884AppPrmTokenTypeNameLng = new string[] {""} ;
			P007Y12_A883AppPrmTokenTypeLngId = new string[] {""} ;
			P007Y12_A885AppPrmTokenTypeDscLng = new string[] {""} ;
			P007Y12_n885AppPrmTokenTypeDscLng = new bool[] {false} ;
			A884AppPrmTokenTypeNameLng = "";
			A883AppPrmTokenTypeLngId = "";
			A885AppPrmTokenTypeDscLng = "";
			P007Y13_A576AppEnvId = new long[1] ;
			P007Y13_A131AppId = new long[1] ;
			P007Y13_A1RepId = new int[1] ;
			P007Y13_A577AppEnvGUID = new string[] {""} ;
			P007Y13_A578AppEnvSrvHost = new string[] {""} ;
			P007Y13_A715AppEnvName = new string[] {""} ;
			P007Y13_n715AppEnvName = new bool[] {false} ;
			P007Y13_A584AppEnvOrder = new int[1] ;
			P007Y13_A579AppEnvSrvPort = new int[1] ;
			P007Y13_n579AppEnvSrvPort = new bool[] {false} ;
			P007Y13_A583AppEnvSrvPgmExt = new string[] {""} ;
			P007Y13_n583AppEnvSrvPgmExt = new bool[] {false} ;
			P007Y13_A581AppEnvSrvHttps = new bool[] {false} ;
			P007Y13_A580AppEnvSrvVirDir = new string[] {""} ;
			P007Y13_n580AppEnvSrvVirDir = new bool[] {false} ;
			P007Y13_A623AppEnvCreUser = new string[] {""} ;
			P007Y13_n623AppEnvCreUser = new bool[] {false} ;
			P007Y13_A625AppEnvUpdUser = new string[] {""} ;
			P007Y13_n625AppEnvUpdUser = new bool[] {false} ;
			P007Y13_A622AppEnvCreDate = new DateTime[] {DateTime.MinValue} ;
			P007Y13_n622AppEnvCreDate = new bool[] {false} ;
			P007Y13_A624AppEnvUpdDate = new DateTime[] {DateTime.MinValue} ;
			P007Y13_n624AppEnvUpdDate = new bool[] {false} ;
			A577AppEnvGUID = "";
			A578AppEnvSrvHost = "";
			A715AppEnvName = "";
			A583AppEnvSrvPgmExt = "";
			A580AppEnvSrvVirDir = "";
			A623AppEnvCreUser = "";
			A625AppEnvUpdUser = "";
			A622AppEnvCreDate = (DateTime)(DateTime.MinValue);
			A624AppEnvUpdDate = (DateTime)(DateTime.MinValue);
			P007Y14_A1RepId = new int[1] ;
			P007Y14_A131AppId = new long[1] ;
			P007Y14_A576AppEnvId = new long[1] ;
			P007Y14_A716AppEnvLngId = new string[] {""} ;
			P007Y14_A717AppEnvNameLng = new string[] {""} ;
			P007Y14_n717AppEnvNameLng = new bool[] {false} ;
			P007Y14_A743AppEnvDscLng = new string[] {""} ;
			P007Y14_n743AppEnvDscLng = new bool[] {false} ;
			A716AppEnvLngId = "";
			A717AppEnvNameLng = "";
			A743AppEnvDscLng = "";
			P007Y15_A671AppPrmMemPrmParent = new string[] {""} ;
			P007Y15_A131AppId = new long[1] ;
			P007Y15_A1RepId = new int[1] ;
			P007Y15_A672AppPrmMemPrmChild = new string[] {""} ;
			P007Y23_A599AppPrmName = new string[] {""} ;
			P007Y23_A131AppId = new long[1] ;
			P007Y23_A1RepId = new int[1] ;
			P007Y23_A596AppPrmGUID = new string[] {""} ;
			AV25CacheKey = "";
			AV26CacheName = "";
			AV28GAMCache = new SdtGAMCache(context);
			GXt_char1 = "";
			// The outer array is positional: entry n is the buffer list for cursor n. For example,
			// entry 21 holds the P007Y23 buffers that S121 reads after executing cursor 21, and
			// cursors whose rows this class never reads get empty lists.
			pr_default = new DataStoreProvider(context, new Jalnora.Security.API.applicationpermissionapi__default(),
				new Object[][] {
					new Object[] {
					P007Y2_A596AppPrmGUID, P007Y2_A131AppId, P007Y2_A1RepId, P007Y2_A877AppPrmDefType, P007Y2_A876AppPrmDsc, P007Y2_n876AppPrmDsc, P007Y2_A1026AppPrmIsGXAuto, P007Y2_A599AppPrmName, P007Y2_A875AppPrmPgmName, P007Y2_n875AppPrmPgmName,
					P007Y2_A896AppPrmPgmPar, P007Y2_n896AppPrmPgmPar, P007Y2_A880AppPrmTokenTypeGUID, P007Y2_n880AppPrmTokenTypeGUID, P007Y2_A415AppPrmUpdUser, P007Y2_n415AppPrmUpdUser, P007Y2_A414AppPrmUpdDate, P007Y2_n414AppPrmUpdDate, P007Y2_A412AppPrmCreDate, P007Y2_n412AppPrmCreDate,
					P007Y2_A413AppPrmCreUser, P007Y2_n413AppPrmCreUser
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007Y6_A671AppPrmMemPrmParent, P007Y6_A1RepId, P007Y6_A131AppId, P007Y6_A672AppPrmMemPrmChild
					}
					, new Object[] {
					P007Y7_A599AppPrmName, P007Y7_A131AppId, P007Y7_A1RepId, P007Y7_A596AppPrmGUID, P007Y7_A876AppPrmDsc, P007Y7_n876AppPrmDsc, P007Y7_A875AppPrmPgmName, P007Y7_n875AppPrmPgmName, P007Y7_A896AppPrmPgmPar, P007Y7_n896AppPrmPgmPar,
					P007Y7_A877AppPrmDefType, P007Y7_A1026AppPrmIsGXAuto, P007Y7_A880AppPrmTokenTypeGUID, P007Y7_n880AppPrmTokenTypeGUID, P007Y7_A890AppPrmCurEnvId, P007Y7_n890AppPrmCurEnvId, P007Y7_A412AppPrmCreDate, P007Y7_n412AppPrmCreDate, P007Y7_A413AppPrmCreUser, P007Y7_n413AppPrmCreUser,
					P007Y7_A414AppPrmUpdDate, P007Y7_n414AppPrmUpdDate, P007Y7_A415AppPrmUpdUser, P007Y7_n415AppPrmUpdUser
					}
					, new Object[] {
					P007Y8_A596AppPrmGUID, P007Y8_A131AppId, P007Y8_A1RepId, P007Y8_A708AppPrmPropId, P007Y8_A709AppPrmPropToken, P007Y8_A710AppPrmPropValue
					}
					, new Object[] {
					P007Y9_A596AppPrmGUID, P007Y9_A131AppId, P007Y9_A1RepId, P007Y9_A878AppPrmLngId, P007Y9_A1024AppPrmNameLng, P007Y9_A879AppPrmDscLng
					}
					, new Object[] {
					P007Y10_A880AppPrmTokenTypeGUID, P007Y10_A131AppId, P007Y10_A1RepId, P007Y10_A881AppPrmTokenTypeName, P007Y10_A882AppPrmTokenTypeDsc, P007Y10_n882AppPrmTokenTypeDsc
					}
					, new Object[] {
					P007Y11_A880AppPrmTokenTypeGUID, P007Y11_A131AppId, P007Y11_A1RepId, P007Y11_A894AppPrmTokenEleName, P007Y11_A895AppPrmTokenEleDsc, P007Y11_A887AppPrmTokenEleWSHost, P007Y11_A888AppPrmTokenELWSName, P007Y11_A1000AppPrmTokenEleOrder
					}
					, new Object[] {
					P007Y12_A880AppPrmTokenTypeGUID, P007Y12_A131AppId, P007Y12_A1RepId, P007Y12_A884AppPrmTokenTypeNameLng, P007Y12_A883AppPrmTokenTypeLngId, P007Y12_A885AppPrmTokenTypeDscLng, P007Y12_n885AppPrmTokenTypeDscLng
					}
					, new Object[] {
					P007Y13_A576AppEnvId, P007Y13_A131AppId, P007Y13_A1RepId, P007Y13_A577AppEnvGUID, P007Y13_A578AppEnvSrvHost, P007Y13_A715AppEnvName, P007Y13_n715AppEnvName, P007Y13_A584AppEnvOrder, P007Y13_A579AppEnvSrvPort, P007Y13_n579AppEnvSrvPort,
					P007Y13_A583AppEnvSrvPgmExt, P007Y13_n583AppEnvSrvPgmExt, P007Y13_A581AppEnvSrvHttps, P007Y13_A580AppEnvSrvVirDir, P007Y13_n580AppEnvSrvVirDir, P007Y13_A623AppEnvCreUser, P007Y13_n623AppEnvCreUser, P007Y13_A625AppEnvUpdUser, P007Y13_n625AppEnvUpdUser, P007Y13_A622AppEnvCreDate,
					P007Y13_n622AppEnvCreDate, P007Y13_A624AppEnvUpdDate, P007Y13_n624AppEnvUpdDate
					}
					, new Object[] {
					P007Y14_A1RepId, P007Y14_A131AppId, P007Y14_A576AppEnvId, P007Y14_A716AppEnvLngId, P007Y14_A717AppEnvNameLng, P007Y14_n717AppEnvNameLng, P007Y14_A743AppEnvDscLng, P007Y14_n743AppEnvDscLng
					}
					, new Object[] {
					P007Y15_A671AppPrmMemPrmParent, P007Y15_A131AppId, P007Y15_A1RepId, P007Y15_A672AppPrmMemPrmChild
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P007Y23_A599AppPrmName, P007Y23_A131AppId, P007Y23_A1RepId, P007Y23_A596AppPrmGUID
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Set to 1 when the display-by-name lookup finds a row; 0 means not found.
		/// </summary>
		private short AV42GXLvl168 ;
		/// <summary>
		/// 1-based loop counters for descriptions, properties and the rebuilt display collections.
		/// </summary>
		private int AV34GXV1 ;
		private int AV35GXV2 ;
		private int A1RepId ;
		private int AV40GXV3 ;
		private int AV41GXV4 ;
		private int A1000AppPrmTokenEleOrder ;
		private int A584AppEnvOrder ;
		private int A579AppEnvSrvPort ;
		/// <summary>
		/// Application id from the caller, used in every query and cache key.
		/// </summary>
		private long AV23ApplicationId ;
		private long A131AppId ;
		private long A890AppPrmCurEnvId ;
		private long A576AppEnvId ;
		/// <summary>
		/// Mode string that selects the branch in executePrivate.
		/// </summary>
		private string AV8APIMode ;
		private string scmdbuf ;
		private string A596AppPrmGUID ;
		private string A877AppPrmDefType ;
		private string A876AppPrmDsc ;
		private string A599AppPrmName ;
		private string A875AppPrmPgmName ;
		private string A896AppPrmPgmPar ;
		private string A880AppPrmTokenTypeGUID ;
		private string Gx_emsg ;
		private string AV30ApplicationPermissionName ;
		private string A671AppPrmMemPrmParent ;
		private string A672AppPrmMemPrmChild ;
		private string A708AppPrmPropId ;
		private string A709AppPrmPropToken ;
		private string A878AppPrmLngId ;
		private string A1024AppPrmNameLng ;
		private string A879AppPrmDscLng ;
		private string A881AppPrmTokenTypeName ;
		private string A882AppPrmTokenTypeDsc ;
		private string A894AppPrmTokenEleName ;
		private string A895AppPrmTokenEleDsc ;
		private string A887AppPrmTokenEleWSHost ;
		private string A888AppPrmTokenELWSName ;
		private string A884AppPrmTokenTypeNameLng ;
		private string A883AppPrmTokenTypeLngId ;
		private string A885AppPrmTokenTypeDscLng ;
		private string A577AppEnvGUID ;
		private string A578AppEnvSrvHost ;
		private string A715AppEnvName ;
		private string A583AppEnvSrvPgmExt ;
		private string A580AppEnvSrvVirDir ;
		private string A716AppEnvLngId ;
		private string A717AppEnvNameLng ;
		private string A743AppEnvDscLng ;
		private string AV25CacheKey ;
		private string AV26CacheName ;
		/// <summary>
		/// Scratch for out and ref arguments: the generated GUID, mode strings, the user GUID and
		/// cache names all pass through it.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// Single update timestamp used for both the stored row and the returned object.
		/// </summary>
		private DateTime AV29Now ;
		private DateTime A414AppPrmUpdDate ;
		private DateTime A412AppPrmCreDate ;
		private DateTime A622AppEnvCreDate ;
		private DateTime A624AppEnvUpdDate ;
		/// <summary>
		/// True when a component call or the name lookup succeeded; false triggers the message
		/// merge.
		/// </summary>
		private bool AV11StatusBC ;
		private bool returnInSub ;
		/// <summary>
		/// Set when the stored name of a non-automatic permission differs from the new one, so the
		/// grant rows are renamed.
		/// </summary>
		private bool AV31UpdatePermissionNameRedundant ;
		/// <summary>
		/// Null flags paired with the A fields. In the update each is passed just before its value,
		/// so a fetched null stays null unless the value is replaced.
		/// </summary>
		private bool n876AppPrmDsc ;
		private bool A1026AppPrmIsGXAuto ;
		private bool n875AppPrmPgmName ;
		private bool n896AppPrmPgmPar ;
		private bool n880AppPrmTokenTypeGUID ;
		private bool n415AppPrmUpdUser ;
		private bool n414AppPrmUpdDate ;
		private bool n412AppPrmCreDate ;
		private bool n413AppPrmCreUser ;
		private bool n890AppPrmCurEnvId ;
		private bool n882AppPrmTokenTypeDsc ;
		private bool n885AppPrmTokenTypeDscLng ;
		private bool n715AppEnvName ;
		private bool n579AppEnvSrvPort ;
		private bool n583AppEnvSrvPgmExt ;
		private bool A581AppEnvSrvHttps ;
		private bool n580AppEnvSrvVirDir ;
		private bool n623AppEnvCreUser ;
		private bool n625AppEnvUpdUser ;
		private bool n622AppEnvCreDate ;
		private bool n624AppEnvUpdDate ;
		private bool n717AppEnvNameLng ;
		private bool n743AppEnvDscLng ;
		private string A415AppPrmUpdUser ;
		private string A413AppPrmCreUser ;
		private string A710AppPrmPropValue ;
		private string A623AppEnvCreUser ;
		private string A625AppEnvUpdUser ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs cursors by number against the helper's definitions and fills the
		/// registered buffers.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P007Y2_A596AppPrmGUID ;
		private long[] P007Y2_A131AppId ;
		private int[] P007Y2_A1RepId ;
		private string[] P007Y2_A877AppPrmDefType ;
		private string[] P007Y2_A876AppPrmDsc ;
		private bool[] P007Y2_n876AppPrmDsc ;
		private bool[] P007Y2_A1026AppPrmIsGXAuto ;
		private string[] P007Y2_A599AppPrmName ;
		private string[] P007Y2_A875AppPrmPgmName ;
		private bool[] P007Y2_n875AppPrmPgmName ;
		private string[] P007Y2_A896AppPrmPgmPar ;
		private bool[] P007Y2_n896AppPrmPgmPar ;
		private string[] P007Y2_A880AppPrmTokenTypeGUID ;
		private bool[] P007Y2_n880AppPrmTokenTypeGUID ;
		private string[] P007Y2_A415AppPrmUpdUser ;
		private bool[] P007Y2_n415AppPrmUpdUser ;
		private DateTime[] P007Y2_A414AppPrmUpdDate ;
		private bool[] P007Y2_n414AppPrmUpdDate ;
		private DateTime[] P007Y2_A412AppPrmCreDate ;
		private bool[] P007Y2_n412AppPrmCreDate ;
		private string[] P007Y2_A413AppPrmCreUser ;
		private bool[] P007Y2_n413AppPrmCreUser ;
		private string[] P007Y6_A671AppPrmMemPrmParent ;
		private int[] P007Y6_A1RepId ;
		private long[] P007Y6_A131AppId ;
		private string[] P007Y6_A672AppPrmMemPrmChild ;
		private string[] P007Y7_A599AppPrmName ;
		private long[] P007Y7_A131AppId ;
		private int[] P007Y7_A1RepId ;
		private string[] P007Y7_A596AppPrmGUID ;
		private string[] P007Y7_A876AppPrmDsc ;
		private bool[] P007Y7_n876AppPrmDsc ;
		private string[] P007Y7_A875AppPrmPgmName ;
		private bool[] P007Y7_n875AppPrmPgmName ;
		private string[] P007Y7_A896AppPrmPgmPar ;
		private bool[] P007Y7_n896AppPrmPgmPar ;
		private string[] P007Y7_A877AppPrmDefType ;
		private bool[] P007Y7_A1026AppPrmIsGXAuto ;
		private string[] P007Y7_A880AppPrmTokenTypeGUID ;
		private bool[] P007Y7_n880AppPrmTokenTypeGUID ;
		private long[] P007Y7_A890AppPrmCurEnvId ;
		private bool[] P007Y7_n890AppPrmCurEnvId ;
		private DateTime[] P007Y7_A412AppPrmCreDate ;
		private bool[] P007Y7_n412AppPrmCreDate ;
		private string[] P007Y7_A413AppPrmCreUser ;
		private bool[] P007Y7_n413AppPrmCreUser ;
		private DateTime[] P007Y7_A414AppPrmUpdDate ;
		private bool[] P007Y7_n414AppPrmUpdDate ;
		private string[] P007Y7_A415AppPrmUpdUser ;
		private bool[] P007Y7_n415AppPrmUpdUser ;
		private string[] P007Y8_A596AppPrmGUID ;
		private long[] P007Y8_A131AppId ;
		private int[] P007Y8_A1RepId ;
		private string[] P007Y8_A708AppPrmPropId ;
		private string[] P007Y8_A709AppPrmPropToken ;
		private string[] P007Y8_A710AppPrmPropValue ;
		private string[] P007Y9_A596AppPrmGUID ;
		private long[] P007Y9_A131AppId ;
		private int[] P007Y9_A1RepId ;
		private string[] P007Y9_A878AppPrmLngId ;
		private string[] P007Y9_A1024AppPrmNameLng ;
		private string[] P007Y9_A879AppPrmDscLng ;
		private string[] P007Y10_A880AppPrmTokenTypeGUID ;
		private bool[] P007Y10_n880AppPrmTokenTypeGUID ;
		private long[] P007Y10_A131AppId ;
		private int[] P007Y10_A1RepId ;
		private string[] P007Y10_A881AppPrmTokenTypeName ;
		private string[] P007Y10_A882AppPrmTokenTypeDsc ;
		private bool[] P007Y10_n882AppPrmTokenTypeDsc ;
		private string[] P007Y11_A880AppPrmTokenTypeGUID ;
		private bool[] P007Y11_n880AppPrmTokenTypeGUID ;
		private long[] P007Y11_A131AppId ;
		private int[] P007Y11_A1RepId ;
		private string[] P007Y11_A894AppPrmTokenEleName ;
		private string[] P007Y11_A895AppPrmTokenEleDsc ;
		private string[] P007Y11_A887AppPrmTokenEleWSHost ;
		private string[] P007Y11_A888AppPrmTokenELWSName ;
		private int[] P007Y11_A1000AppPrmTokenEleOrder ;
		private string[] P007Y12_A880AppPrmTokenTypeGUID ;
		private bool[] P007Y12_n880AppPrmTokenTypeGUID ;
		private long[] P007Y12_A131AppId ;
		private int[] P007Y12_A1RepId ;
		private string[] P007Y12_A884AppPrmTokenTypeNameLng ;
		private string[] P007Y12_A883AppPrmTokenTypeLngId ;
		private string[] P007Y12_A885AppPrmTokenTypeDscLng ;
		private bool[] P007Y12_n885AppPrmTokenTypeDscLng ;
		private long[] P007Y13_A576AppEnvId ;
		private long[] P007Y13_A131AppId ;
		private int[] P007Y13_A1RepId ;
		private string[] P007Y13_A577AppEnvGUID ;
		private string[] P007Y13_A578AppEnvSrvHost ;
		private string[] P007Y13_A715AppEnvName ;
		private bool[] P007Y13_n715AppEnvName ;
		private int[] P007Y13_A584AppEnvOrder ;
		private int[] P007Y13_A579AppEnvSrvPort ;
		private bool[] P007Y13_n579AppEnvSrvPort ;
		private string[] P007Y13_A583AppEnvSrvPgmExt ;
		private bool[] P007Y13_n583AppEnvSrvPgmExt ;
		private bool[] P007Y13_A581AppEnvSrvHttps ;
		private string[] P007Y13_A580AppEnvSrvVirDir ;
		private bool[] P007Y13_n580AppEnvSrvVirDir ;
		private string[] P007Y13_A623AppEnvCreUser ;
		private bool[] P007Y13_n623AppEnvCreUser ;
		private string[] P007Y13_A625AppEnvUpdUser ;
		private bool[] P007Y13_n625AppEnvUpdUser ;
		private DateTime[] P007Y13_A622AppEnvCreDate ;
		private bool[] P007Y13_n622AppEnvCreDate ;
		private DateTime[] P007Y13_A624AppEnvUpdDate ;
		private bool[] P007Y13_n624AppEnvUpdDate ;
		private int[] P007Y14_A1RepId ;
		private long[] P007Y14_A131AppId ;
		private long[] P007Y14_A576AppEnvId ;
		private string[] P007Y14_A716AppEnvLngId ;
		private string[] P007Y14_A717AppEnvNameLng ;
		private bool[] P007Y14_n717AppEnvNameLng ;
		private string[] P007Y14_A743AppEnvDscLng ;
		private bool[] P007Y14_n743AppEnvDscLng ;
		private string[] P007Y15_A671AppPrmMemPrmParent ;
		private long[] P007Y15_A131AppId ;
		private int[] P007Y15_A1RepId ;
		private string[] P007Y15_A672AppPrmMemPrmChild ;
		private string[] P007Y23_A599AppPrmName ;
		private long[] P007Y23_A131AppId ;
		private int[] P007Y23_A1RepId ;
		private string[] P007Y23_A596AppPrmGUID ;
		/// <summary>
		/// Receives the error collection in executeUdp; the returned value is what callers get.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
		/// <summary>
		/// Messages produced by apppermissionbc, merged into the errors when AV11StatusBC ends
		/// false.
		/// </summary>
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
		/// <summary>
		/// Errors returned to the caller, filled by the connection step, validation and each mode.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		/// <summary>
		/// Caller's permission object, read as input and written as output in place.
		/// </summary>
		private SdtApplicationPermissionSDT AV9ApplicationPermission ;
		private SdtDescriptionSDT AV22Description ;
		private SdtApplicationTokenElementSDT AV21Element ;
		private SdtPropertySDT AV18ApplicationPermissionProp ;
		/// <summary>
		/// Component record used for insert, display and delete.
		/// </summary>
		private SdtAppPermission AV14AppPermissionBC ;
		private SdtAppPermission_Language AV20AppPermissionLngBC ;
		private SdtAppPermission_Property AV17AppPermissionPropBC ;
		private SdtCacheConnectionCli AV16CacheConnectionCli ;
		/// <summary>
		/// Repository from the connection step; its Id scopes every query and cache key.
		/// </summary>
		private SdtCacheRepository AV15CacheRepository ;
		private SdtErrorSDT AV12Error ;
		/// <summary>
		/// Cache whose removecachepattern drops entries by key pattern in S131.
		/// </summary>
		private SdtGAMCache AV28GAMCache ;
	}

}
