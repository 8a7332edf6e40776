/*
 * Creates a new security repository from a request object and returns its identifiers, keys and
 * the credentials that were used. executePrivate first fills defaults and validates the request,
 * then checks the namespace against existing repositories and their connection-file passwords. It
 * then inserts the Repository row and an EnableTracing property, and builds the connection, the
 * local authentication type, the anonymous user, security policies, roles, the admin user and the
 * admin's memberships. Those later records are saved through business-component objects. The
 * public entry points copy their arguments into instance fields and must call initialize() before
 * executePrivate(), because initialize allocates every collection, component object and cursor
 * buffer that executePrivate uses. Most failures append an ErrorSDT to AV22Errors, roll back any
 * writes and leave through cleanup(); the core data is committed before the optional application
 * insert and the connection-file step.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Each run keeps its request, working values and cursor row buffers in instance fields.
	/// executePrivate reads and overwrites those fields, and cleanup ends the run with
	/// exitApplication, so an instance serves a single call.
	/// </summary>
	public class gamrepositorynewinternal : GeneXus.Procedure.GXProcedure
   {
		/// <summary>
		/// Standalone constructor: it builds its own context and loads the data stores itself.
		/// IsMain is true, so cleanup also closes the connections this instance opened.
		/// </summary>
		public gamrepositorynewinternal( )
		{
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
			IsMain = true;
         context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context and therefore the caller's
		/// transactions. IsMain is false, so cleanup leaves the connections open, but it still
		/// commits the default store.
		/// </summary>
		public gamrepositorynewinternal( GeneXus.Application.IGxContext context )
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
      /// Resets the outputs to a new empty result, false and an empty error list before running, so
      /// an early return still hands back well-formed values. The out values are read from the
      /// fields after the run because the error list object can be replaced during it (by the cache
      /// and anonymous-user calls).
      /// </summary>
      public void execute( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                           short aP1_EnableTracing ,
                           bool aP2_MustCreateRoles ,
                           bool aP3_MustCreateSecurityPolicies ,
                           out SdtRepositoryCreateNewSDT aP4_RepositoryNew ,
                           out bool aP5_isOK ,
                           out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         this.AV38RepositoryCreate = aP0_RepositoryCreate;
         this.AV65EnableTracing = aP1_EnableTracing;
         this.AV54MustCreateRoles = aP2_MustCreateRoles;
         this.AV55MustCreateSecurityPolicies = aP3_MustCreateSecurityPolicies;
         this.AV39RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
         this.AV25isOK = false ;
         this.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP4_RepositoryNew=this.AV39RepositoryNew;
         aP5_isOK=this.AV25isOK;
         aP6_Errors=this.AV22Errors;
      }

      /// <summary>
      /// Same flow as execute, except the error list is returned instead of passed out, and it is
      /// also kept in the aP6_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                                                short aP1_EnableTracing ,
                                                bool aP2_MustCreateRoles ,
                                                bool aP3_MustCreateSecurityPolicies ,
                                                out SdtRepositoryCreateNewSDT aP4_RepositoryNew ,
                                                out bool aP5_isOK )
      {
         this.AV38RepositoryCreate = aP0_RepositoryCreate;
         this.AV65EnableTracing = aP1_EnableTracing;
         this.AV54MustCreateRoles = aP2_MustCreateRoles;
         this.AV55MustCreateSecurityPolicies = aP3_MustCreateSecurityPolicies;
         this.AV39RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
         this.AV25isOK = false ;
         this.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP4_RepositoryNew=this.AV39RepositoryNew;
         aP5_isOK=this.AV25isOK;
         this.aP6_Errors=this.AV22Errors;
         return AV22Errors ;
      }

      /// <summary>
      /// Builds a fresh standalone instance, copies the inputs into it, sets the submit
      /// configuration from this context and initializes it. The instance is then queued on the
      /// thread pool with the current culture carried over, and the method returns without waiting
      /// for the work to finish.
      /// </summary>
      public void executeSubmit( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                                 short aP1_EnableTracing ,
                                 bool aP2_MustCreateRoles ,
                                 bool aP3_MustCreateSecurityPolicies ,
                                 out SdtRepositoryCreateNewSDT aP4_RepositoryNew ,
                                 out bool aP5_isOK ,
                                 out GXBaseCollection<SdtErrorSDT> aP6_Errors )
      {
         gamrepositorynewinternal objgamrepositorynewinternal;
         objgamrepositorynewinternal = new gamrepositorynewinternal();
         objgamrepositorynewinternal.AV38RepositoryCreate = aP0_RepositoryCreate;
         objgamrepositorynewinternal.AV65EnableTracing = aP1_EnableTracing;
         objgamrepositorynewinternal.AV54MustCreateRoles = aP2_MustCreateRoles;
         objgamrepositorynewinternal.AV55MustCreateSecurityPolicies = aP3_MustCreateSecurityPolicies;
         objgamrepositorynewinternal.AV39RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
         objgamrepositorynewinternal.AV25isOK = false ;
         objgamrepositorynewinternal.AV22Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgamrepositorynewinternal.context.SetSubmitInitialConfig(context);
         objgamrepositorynewinternal.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgamrepositorynewinternal);
         aP4_RepositoryNew=this.AV39RepositoryNew;
         aP5_isOK=this.AV25isOK;
         aP6_Errors=this.AV22Errors;
      }

      /// <summary>
      /// Runs on the pool thread. Any exception is written to the event log and rethrown, so the
      /// failure still reaches the thread pool.
      /// </summary>
      private void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((gamrepositorynewinternal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// The steps must stay in order. All validation comes before any write, the Repository insert
      /// comes before the component saves that refer to its id, and the commit at the end of the
      /// core steps comes before the application insert, which can roll back only its own work.
      /// </summary>
      void executePrivate( )
      {
         AV25isOK = false;
         AV20DefAutTypeName = "local";
         // An admin GUID is generated up front. It is replaced only when an existing admin with a
         // matching password is found in a shared namespace.
         GXt_char1 = AV11AdminUserGUID;
         new gamgenerateguid(context ).execute( out  GXt_char1) ;
         AV11AdminUserGUID = GXt_char1;
         AV9AdminAlreadyExist = false;
         // This timestamp is passed by ref to the id generator and then used for both the creation
         // and update stamps of the new repository.
         AV28Now = DateTimeUtil.Now( context);
         // Any positive EnableTracing value turns on status-message tracing. The request is traced
         // through TraceRepositoryCreate so that its passwords never reach the log.
         if ( AV65EnableTracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMRepositoryNewInternal ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+TraceRepositoryCreate( ));
            context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV54MustCreateRoles));
            context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.BoolToStr( AV55MustCreateSecurityPolicies));
         }
         // A blank or whitespace-only GUID is replaced with a generated one, and the filled GUID
         // then also becomes the GUID of the result.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Guid)) )
         {
            GXt_char1 = "";
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV38RepositoryCreate.gxTpr_Guid = GXt_char1;
         }
         // Namespace is the only mandatory field: a blank value records error 46 and ends the run
         // before anything is written.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Namespace)) )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 46;
            AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
            AV22Errors.Add(AV21Error, 0);
            cleanup();
            if (true) return;
         }
         // A false CanRegisterUsers or GiveAnonymousSession is switched to true, so the request
         // cannot turn either off at this point.
         if ( ! AV38RepositoryCreate.gxTpr_Canregisterusers )
         {
            AV38RepositoryCreate.gxTpr_Canregisterusers = true;
         }
         if ( ! AV38RepositoryCreate.gxTpr_Giveanonymoussession )
         {
            AV38RepositoryCreate.gxTpr_Giveanonymoussession = true;
         }
         // The default description is the literal "Repository " with a trailing space.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Description)) )
         {
            AV38RepositoryCreate.gxTpr_Description = "Repository ";
         }
         // Without an admin username, the admin becomes "admin" with a generated GUID as password.
         // A username given without a password is not filled here and fails with error 331 below.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Administratorusername)) )
         {
            AV38RepositoryCreate.gxTpr_Administratorusername = "admin";
            GXt_char1 = "";
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV38RepositoryCreate.gxTpr_Administratoruserpassword = GXt_char1;
         }
         // A blank connection username becomes the lower-cased namespace, so "Shop" gives "shop",
         // and the password is always generated in this case. If a username is given, only a blank
         // password is generated.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Connectionusername)) )
         {
            AV38RepositoryCreate.gxTpr_Connectionusername = StringUtil.Lower( AV38RepositoryCreate.gxTpr_Namespace);
            GXt_char1 = "";
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV38RepositoryCreate.gxTpr_Connectionuserpassword = GXt_char1;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Connectionuserpassword)) )
         {
            GXt_char1 = "";
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV38RepositoryCreate.gxTpr_Connectionuserpassword = GXt_char1;
         }
         // OAuth access is forced on whenever the request leaves it off.
         if ( ! AV38RepositoryCreate.gxTpr_Allowoauthaccess )
         {
            AV38RepositoryCreate.gxTpr_Allowoauthaccess = true;
         }
         if ( ! AV38RepositoryCreate.gxTpr_Canregisterusers )
         {
            AV38RepositoryCreate.gxTpr_Canregisterusers = true;
         }
         if ( ! AV38RepositoryCreate.gxTpr_Giveanonymoussession )
         {
            AV38RepositoryCreate.gxTpr_Giveanonymoussession = false;
         }
         // This check is reached only when an admin username was supplied without a password,
         // because the default branch above always generates one.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Administratoruserpassword)) )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 331;
            AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
            AV22Errors.Add(AV21Error, 0);
            cleanup();
            if (true) return;
         }
         // Any copy option needs a source repository: a missing id gives error 330. An id that
         // matches no repository, or an application id that is not in that repository, gives error
         // 332 with the source id in the message.
         if ( ( AV38RepositoryCreate.gxTpr_Copyfromapplicationid != 0 ) || AV38RepositoryCreate.gxTpr_Copyroles || AV38RepositoryCreate.gxTpr_Copysecuritypolicies || AV38RepositoryCreate.gxTpr_Copyapplication || AV38RepositoryCreate.gxTpr_Copyapplicationrolepermissions )
         {
            if ( AV38RepositoryCreate.gxTpr_Copyfromrepositoryid == 0 )
            {
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 330;
               AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
               AV22Errors.Add(AV21Error, 0);
               cleanup();
               if (true) return;
            }
            // The GXLvl flags record whether the lookup returned any row: 1 when a row was read, 0
            // when none was.
            AV71GXLvl73 = 0;
            /* Using cursor P00DR2 */
            pr_default.execute(0, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
            // These cursor loops run until the status reads 101, which ends the scan. Here the
            // loop breaks after the first row because it only tests existence.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1RepId = P00DR2_A1RepId[0] ;
               AV71GXLvl73 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            if ( AV71GXLvl73 == 0 )
            {
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 332;
               // The source id is formatted to 9 digits and then left-trimmed, so 17 becomes "17"
               // in the message.
               AV21Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code), StringUtil.LTrim( StringUtil.Str( AV38RepositoryCreate.gxTpr_Copyfromrepositoryid, 9, 0)), "", "", "", "", "", "", "", "");
               AV22Errors.Add(AV21Error, 0);
               cleanup();
               if (true) return;
            }
            // The application lookup is keyed on both the source repository and the application
            // id, so an application from another repository fails with 332.
            if ( AV38RepositoryCreate.gxTpr_Copyfromapplicationid != 0 )
            {
               AV72GXLvl85 = 0;
               /* Using cursor P00DR3 */
               pr_default.execute(1, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid, AV38RepositoryCreate.gxTpr_Copyfromapplicationid});
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A131AppId = P00DR3_A131AppId[0] ;
                  A1RepId = P00DR3_A1RepId[0] ;
                  AV72GXLvl85 = 1;
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(1);
               if ( AV72GXLvl85 == 0 )
               {
                  AV21Error = new SdtErrorSDT(context);
                  AV21Error.gxTpr_Code = 332;
                  AV21Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code), StringUtil.LTrim( StringUtil.Str( AV38RepositoryCreate.gxTpr_Copyfromrepositoryid, 9, 0)), "", "", "", "", "", "", "", "");
                  AV22Errors.Add(AV21Error, 0);
                  cleanup();
                  if (true) return;
               }
            }
         }
         // Naming a source application without also asking to copy the application is rejected
         // with error 333.
         if ( ( AV38RepositoryCreate.gxTpr_Copyfromapplicationid != 0 ) && ! AV38RepositoryCreate.gxTpr_Copyapplication )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 333;
            AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
            AV22Errors.Add(AV21Error, 0);
            cleanup();
            if (true) return;
         }
         // Copying application role permissions requires both copying the application and copying
         // roles. For example, with permissions and application set but roles not set, the check
         // evaluates to true and records error 334.
         if ( AV38RepositoryCreate.gxTpr_Copyapplicationrolepermissions && ( ! AV38RepositoryCreate.gxTpr_Copyapplication || ! AV38RepositoryCreate.gxTpr_Copyroles ) )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 334;
            AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
            AV22Errors.Add(AV21Error, 0);
            cleanup();
            if (true) return;
         }
         // Copying roles requires a nonzero AdministratorRoleId that exists in the source
         // repository; a zero id gives 335 and an unknown id gives 336.
         if ( AV38RepositoryCreate.gxTpr_Copyroles )
         {
            if ( AV38RepositoryCreate.gxTpr_Administratorroleid == 0 )
            {
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 335;
               AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
               AV22Errors.Add(AV21Error, 0);
               cleanup();
               if (true) return;
            }
            AV73GXLvl120 = 0;
            /* Using cursor P00DR4 */
            pr_default.execute(2, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid, AV38RepositoryCreate.gxTpr_Administratorroleid});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A2RoleId = P00DR4_A2RoleId[0] ;
               A1RepId = P00DR4_A1RepId[0] ;
               AV73GXLvl120 = 1;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(2);
            if ( AV73GXLvl120 == 0 )
            {
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 336;
               // This is the only error here whose message is a fixed text rather than a lookup of
               // the error code.
               AV21Error.gxTpr_Message = "You must configure an existing role in AdministratorRoleId property.";
               AV22Errors.Add(AV21Error, 0);
               cleanup();
               if (true) return;
            }
         }
         // The namespace starts as invalid unless the request allows reuse of an existing
         // namespace. When reuse is allowed, it stays valid whatever the scan finds.
         AV24InvalidNamespace = ! AV38RepositoryCreate.gxTpr_Allowuseexistingnamespace;
         AV26isSharedNameSpace = false;
         // The connections listed in the connection file are the candidates used to prove
         // ownership of an existing namespace.
         GXt_objcol_SdtConnection2 = AV17ConnectionCollection;
         new gamgetfileconnectiongam(context ).execute( out  GXt_objcol_SdtConnection2) ;
         AV17ConnectionCollection = GXt_objcol_SdtConnection2;
         AV74GXLvl139 = 0;
         /* Using cursor P00DR5 */
         pr_default.execute(3, new Object[] {AV38RepositoryCreate.gxTpr_Namespace});
         // Scans every repository that already uses this namespace and marks the namespace as
         // shared. When reuse is not allowed, an empty connection list ends the scan with the
         // namespace still invalid, which leads to error 170.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1RepId = P00DR5_A1RepId[0] ;
            A438RepNameSpace = P00DR5_A438RepNameSpace[0] ;
            A225RepDsc = P00DR5_A225RepDsc[0] ;
            n225RepDsc = P00DR5_n225RepDsc[0] ;
            A404RepCreDate = P00DR5_A404RepCreDate[0] ;
            A200RepVer = P00DR5_A200RepVer[0] ;
            A201RepUpg = P00DR5_A201RepUpg[0] ;
            AV74GXLvl139 = 1;
            AV26isSharedNameSpace = true;
            if ( ! AV38RepositoryCreate.gxTpr_Allowuseexistingnamespace )
            {
               if ( AV17ConnectionCollection.Count == 0 )
               {
                  if (true) break;
               }
               // The key of each existing repository is derived from its own version and upgrade
               // strings, and is used to decrypt the stored connection password.
               new gamreturnrepositorykey(context ).execute( "", A200RepVer, "", A201RepUpg, out  AV33RepKey) ;
               AV75GXV1 = 1;
               while ( AV75GXV1 <= AV17ConnectionCollection.Count )
               {
                  AV16Connection = ((SdtConnection)AV17ConnectionCollection.Item(AV75GXV1));
                  AV22Errors.Clear();
                  /* Using cursor P00DR6 */
                  pr_default.execute(4, new Object[] {A1RepId, AV16Connection.gxTpr_Name, AV16Connection.gxTpr_Username});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A307RepConUser = P00DR6_A307RepConUser[0] ;
                     A261RepConName = P00DR6_A261RepConName[0] ;
                     A264RepConKey = P00DR6_A264RepConKey[0] ;
                     A290RepConPwd = P00DR6_A290RepConPwd[0] ;
                     // The stored connection password, decrypted with the repository key, must
                     // equal the file password decrypted with the stored connection key. A single
                     // match on any connection and any repository with this namespace clears the
                     // invalid flag.
                     if ( StringUtil.StrCmp(this.Decrypt64( A290RepConPwd, AV33RepKey), this.Decrypt64( AV16Connection.gxTpr_Userpassword, A264RepConKey)) == 0 )
                     {
                        AV24InvalidNamespace = false;
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  pr_default.close(4);
                  AV75GXV1 = (int)(AV75GXV1+1);
               }
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
         // With no repository using this namespace, the namespace is valid even when reuse was not
         // allowed.
         if ( AV74GXLvl139 == 0 )
         {
            AV24InvalidNamespace = false;
         }
         if ( AV24InvalidNamespace )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 170;
            // The namespace is inserted into the text of error 170.
            AV21Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code), AV38RepositoryCreate.gxTpr_Namespace, "", "", "", "", "", "", "", "");
            AV22Errors.Add(AV21Error, 0);
            cleanup();
            if (true) return;
         }
         // In a shared namespace, a local user with the admin name may already exist. Its stored
         // hash must match the supplied password; a match reuses that user, and a mismatch records
         // error 49 and stops.
         if ( AV26isSharedNameSpace )
         {
            /* Using cursor P00DR7 */
            pr_default.execute(5, new Object[] {AV38RepositoryCreate.gxTpr_Namespace, AV20DefAutTypeName, AV38RepositoryCreate.gxTpr_Administratorusername});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A40UserName = P00DR7_A40UserName[0] ;
               A358UserAutTypeName = P00DR7_A358UserAutTypeName[0] ;
               A437UserNameSpace = P00DR7_A437UserNameSpace[0] ;
               A1102UserPwdEncryption = P00DR7_A1102UserPwdEncryption[0] ;
               n1102UserPwdEncryption = P00DR7_n1102UserPwdEncryption[0] ;
               A286UserGUID = P00DR7_A286UserGUID[0] ;
               A51UserPwd = P00DR7_A51UserPwd[0] ;
               // When a user's stored algorithm is empty or null, "sh5" is assumed, the same
               // algorithm new admins are created with below.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A1102UserPwdEncryption)) || P00DR7_n1102UserPwdEncryption[0] )
               {
                  AV63UserPwdEncription = "sh5";
               }
               else
               {
                  AV63UserPwdEncription = A1102UserPwdEncryption;
               }
               GXt_char1 = AV48UserPwd;
               // The hash input is the trimmed user GUID followed by the trimmed password. The
               // same formula is used when the admin is created, so the two hashes stay
               // comparable.
               new gamhash(context ).execute( AV63UserPwdEncription, StringUtil.Trim( A286UserGUID)+StringUtil.Trim( AV38RepositoryCreate.gxTpr_Administratoruserpassword), out  GXt_char1) ;
               AV48UserPwd = GXt_char1;
               if ( StringUtil.StrCmp(StringUtil.Trim( A51UserPwd), StringUtil.Trim( AV48UserPwd)) == 0 )
               {
                  AV11AdminUserGUID = A286UserGUID;
                  // Remembering the existing GUID skips the admin creation step. The repository,
                  // its roles and the memberships are then linked to this existing user instead.
                  AV9AdminAlreadyExist = true;
               }
               else
               {
                  AV21Error = new SdtErrorSDT(context);
                  AV21Error.gxTpr_Code = 49;
                  AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
                  AV22Errors.Add(AV21Error, 0);
                  // The cursor is closed explicitly because this path leaves the loop through
                  // return instead of the close after it.
                  pr_default.close(5);
                  cleanup();
                  if (true) return;
               }
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
         GXt_int3 = AV32RepId;
         // Gets the id for the new repository from the identifier procedure, which also receives
         // AV28Now by ref.
         new gamreturnidentificator(context ).execute(  AV32RepId,  "Repository", ref AV28Now, out  GXt_int3) ;
         AV32RepId = (int)(GXt_int3);
         // The version and upgrade strings are stored on the repository and later feed the key for
         // its connection password.
         new gamgeneraterepositoryversion(context ).execute( out  AV50Ver, out  AV45Upg) ;
         // Fills remaining blank or zero settings with defaults: "namema", "Minimum", "A", a 36
         // activation timeout, "Auth", at least 1 login character, and a 10 unblock timeout. The
         // remember-me and lock-attempt counts stay 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Useridentification)) )
         {
            AV38RepositoryCreate.gxTpr_Useridentification = "namema";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Generatesessionstatistics)) )
         {
            AV38RepositoryCreate.gxTpr_Generatesessionstatistics = "Minimum";
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Useractivationmethod)) )
         {
            AV38RepositoryCreate.gxTpr_Useractivationmethod = "A";
         }
         if ( AV38RepositoryCreate.gxTpr_Userautomaticactivationtimeout == 0 )
         {
            AV38RepositoryCreate.gxTpr_Userautomaticactivationtimeout = 36;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Userremembermetype)) )
         {
            AV38RepositoryCreate.gxTpr_Userremembermetype = "Auth";
         }
         if ( AV38RepositoryCreate.gxTpr_Userremembermetimeout == 0 )
         {
            AV38RepositoryCreate.gxTpr_Userremembermetimeout = 0;
         }
         if ( AV38RepositoryCreate.gxTpr_Minimumamountcharactersinlogin == 0 )
         {
            AV38RepositoryCreate.gxTpr_Minimumamountcharactersinlogin = 1;
         }
         if ( AV38RepositoryCreate.gxTpr_Loginattemptstolockuser == 0 )
         {
            AV38RepositoryCreate.gxTpr_Loginattemptstolockuser = 0;
         }
         if ( AV38RepositoryCreate.gxTpr_Loginattemptstolocksession == 0 )
         {
            AV38RepositoryCreate.gxTpr_Loginattemptstolocksession = 0;
         }
         if ( AV38RepositoryCreate.gxTpr_Gamunblockusertimeout == 0 )
         {
            AV38RepositoryCreate.gxTpr_Gamunblockusertimeout = 10;
         }
         // Copies the request into the insert fields. Some settings are fixed for every new
         // repository: unique email, required email and password, a 120 recovery-key timeout, a 60
         // session-cache timeout, "None" audit, and every other profile field optional. Creator
         // and updater are both the admin GUID.
         A1RepId = AV32RepId;
         A285RepGUID = AV38RepositoryCreate.gxTpr_Guid;
         A200RepVer = AV50Ver;
         A201RepUpg = AV45Upg;
         A446RepName = AV38RepositoryCreate.gxTpr_Name;
         A225RepDsc = AV38RepositoryCreate.gxTpr_Description;
         n225RepDsc = false;
         A438RepNameSpace = AV38RepositoryCreate.gxTpr_Namespace;
         A202RepDefAutTypeName = AV20DefAutTypeName;
         n202RepDefAutTypeName = false;
         A993RepUserIdentification = AV38RepositoryCreate.gxTpr_Useridentification;
         A738RepUserEmailUnique = true;
         A908RepAllowOauthAccess = AV38RepositoryCreate.gxTpr_Allowoauthaccess;
         A282RepGenSesSta = AV38RepositoryCreate.gxTpr_Generatesessionstatistics;
         A204RepUserActType = AV38RepositoryCreate.gxTpr_Useractivationmethod;
         A205RepUserActTimeOut = AV38RepositoryCreate.gxTpr_Userautomaticactivationtimeout;
         A308RepUserRemMeType = AV38RepositoryCreate.gxTpr_Userremembermetype;
         A280RepUserRemMeTimeOut = AV38RepositoryCreate.gxTpr_Userremembermetimeout;
         A284RepUserChrMinLog = AV38RepositoryCreate.gxTpr_Minimumamountcharactersinlogin;
         A547RepUserAttLogLockUser = AV38RepositoryCreate.gxTpr_Loginattemptstolockuser;
         A723RepUserTimeToUnblock = AV38RepositoryCreate.gxTpr_Gamunblockusertimeout;
         A548RepUserAttLogLockSession = AV38RepositoryCreate.gxTpr_Loginattemptstolocksession;
         A288RepCanRegUser = AV38RepositoryCreate.gxTpr_Canregisterusers;
         A309RepGiveAnoSes = AV38RepositoryCreate.gxTpr_Giveanonymoussession;
         A520RepUserReqEmail = true;
         A519RepUserReqPwd = true;
         A404RepCreDate = AV28Now;
         A405RepCreUser = AV11AdminUserGUID;
         A406RepUpdDate = AV28Now;
         A407RepUpdUser = AV11AdminUserGUID;
         A501RepUserRecPwdKeyTimeOut = 120;
         A1038RepUserSessionCacheTimeout = 60;
         A206RepGenAud = "None";
         A521RepUserReqFirstName = false;
         A522RepUserReqLastName = false;
         A523RepUserReqBir = false;
         A524RepUserReqGen = false;
         A525RepUserReqPhone = false;
         A526RepUserReqAddress = false;
         A527RepUserReqCity = false;
         A528RepUserReqState = false;
         A529RepUserReqCountry = false;
         A530RepUserReqPostCode = false;
         A531RepUserReqLng = false;
         A532RepUserReqTimeZone = false;
         A533RepUserReqPhoto = false;
         A994RepKeepSesOnlyOriIP = false;
         /*
            INSERT RECORD ON TABLE Repository

         */
         pr_default.execute(6, new Object[] {A1RepId, A200RepVer, A201RepUpg, n202RepDefAutTypeName, A202RepDefAutTypeName, A204RepUserActType, A205RepUserActTimeOut, A206RepGenAud, A280RepUserRemMeTimeOut, A282RepGenSesSta, A284RepUserChrMinLog, A285RepGUID, A288RepCanRegUser, A308RepUserRemMeType, A309RepGiveAnoSes, A404RepCreDate, A405RepCreUser, A406RepUpdDate, A407RepUpdUser, A438RepNameSpace, A501RepUserRecPwdKeyTimeOut, A519RepUserReqPwd, A520RepUserReqEmail, A521RepUserReqFirstName, A522RepUserReqLastName, A523RepUserReqBir, A524RepUserReqGen, A525RepUserReqPhone, A526RepUserReqAddress, A527RepUserReqCity, A528RepUserReqState, A529RepUserReqCountry, A530RepUserReqPostCode, A531RepUserReqLng, A532RepUserReqTimeZone, A533RepUserReqPhoto, A547RepUserAttLogLockUser, A548RepUserAttLogLockSession, n225RepDsc, A225RepDsc, A723RepUserTimeToUnblock, A446RepName, A738RepUserEmailUnique, A908RepAllowOauthAccess, A993RepUserIdentification, A994RepKeepSesOnlyOriIP, A1038RepUserSessionCacheTimeout});
         // After the insert, the Repository table is marked as updated for the smart cache,
         // whatever the outcome of the insert.
         pr_default.close(6);
         dsDefault.SmartCacheProvider.SetUpdated("Repository");
         // Status 1 after the insert is treated as a failed write: it sets Gx_err, records error
         // 115 and leads to the rollback just below.
         if ( (pr_default.getStatus(6) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 115;
            AV21Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV21Error.gxTpr_Code);
            AV22Errors.Add(AV21Error, 0);
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Rolls back before cleanup, because cleanup commits the default store and would
         // otherwise keep the partial insert.
         if ( AV22Errors.Count > 0 )
         {
            context.RollbackDataStores("gamrepositorynewinternal",pr_default);
            cleanup();
            if (true) return;
         }
         A1RepId = AV32RepId;
         A226RepPropId = "EnableTracing";
         A700RepPropToken = "*";
         // Stores the tracing level as trimmed text; for example, 3 is formatted as "   3" and
         // saved as "3". A failed insert here only sets Gx_err and adds no error entry.
         A227RepPropVal = StringUtil.Trim( StringUtil.Str( (decimal)(AV65EnableTracing), 4, 0));
         n227RepPropVal = false;
         /*
            INSERT RECORD ON TABLE RepositoryProp

         */
         pr_default.execute(7, new Object[] {A1RepId, A226RepPropId, A700RepPropToken, n227RepPropVal, A227RepPropVal});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("RepositoryProp");
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Derives the key of the new repository from its fresh version and upgrade strings.
         new gamreturnrepositorykey(context ).execute( "", AV50Ver, "", AV45Upg, out  AV33RepKey) ;
         AV15CacheRepository.gxTpr_Guid = AV38RepositoryCreate.gxTpr_Guid;
         // The cache call's out parameter replaces AV22Errors with the list it returns, so later
         // checks of that list see the cache call's errors.
         new gamapirepositorycache(context ).execute(  "RLO",  ref AV15CacheRepository, out  AV22Errors) ;
         // The connection record stores a fresh encryption key in RepConKey, while the password is
         // encrypted with the repository key. This is the same pair the namespace check decrypts
         // with when a later request shares this namespace.
         AV37RepositoryConnectionBC = new SdtRepositoryConnection(context);
         AV37RepositoryConnectionBC.gxTpr_Repid = AV32RepId;
         AV37RepositoryConnectionBC.gxTpr_Repconuser = AV38RepositoryCreate.gxTpr_Connectionusername;
         AV37RepositoryConnectionBC.gxTpr_Repconkey = GeneXus.Encryption.Crypto.GetEncryptionKey( );
         AV37RepositoryConnectionBC.gxTpr_Repconpwd = this.Encrypt64( AV38RepositoryCreate.gxTpr_Connectionuserpassword, AV33RepKey);
         AV37RepositoryConnectionBC.gxTpr_Repconname = AV38RepositoryCreate.gxTpr_Name;
         AV37RepositoryConnectionBC.gxTpr_Repconsrvspecify = false;
         AV37RepositoryConnectionBC.gxTpr_Repconchaexpire = 600;
         AV37RepositoryConnectionBC.gxTpr_Repconlng = " ";
         AV37RepositoryConnectionBC.Save();
         if ( AV37RepositoryConnectionBC.Fail() )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 42;
            // Only the first message from the component is reported, prefixed with the component
            // name.
            AV21Error.gxTpr_Message = "RepositoryConnectionBC: "+((SdtMessages_Message)AV37RepositoryConnectionBC.GetMessages().Item(1)).gxTpr_Description;
            AV22Errors.Add(AV21Error, 0);
            context.RollbackDataStores("gamrepositorynewinternal",pr_default);
            cleanup();
            if (true) return;
         }
         // Creates the "local" authentication type that the admin user and the shared-namespace
         // lookup refer to by name.
         context.StatusMessage( "Creating Authentication Type ...");
         AV29RepAutTypeBC = new SdtAuthenticationType(context);
         AV29RepAutTypeBC.gxTpr_Repid = AV32RepId;
         AV29RepAutTypeBC.gxTpr_Auttypename = AV20DefAutTypeName;
         AV29RepAutTypeBC.gxTpr_Auttypetype = "GAMLocal";
         AV29RepAutTypeBC.gxTpr_Auttypefunc = "AuthenticationAndRoles";
         AV29RepAutTypeBC.gxTpr_Auttypeisena = true;
         AV29RepAutTypeBC.gxTpr_Auttypedsc = AV20DefAutTypeName;
         AV29RepAutTypeBC.Save();
         if ( AV29RepAutTypeBC.Fail() )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 42;
            AV21Error.gxTpr_Message = "RepAutTypeBC: "+((SdtMessages_Message)AV29RepAutTypeBC.GetMessages().Item(1)).gxTpr_Description;
            AV22Errors.Add(AV21Error, 0);
            context.RollbackDataStores("gamrepositorynewinternal",pr_default);
            cleanup();
            if (true) return;
         }
         // The anonymous-user procedure also replaces AV22Errors, and any entry it returns
         // triggers a rollback.
         new repositoryanonymoususer(context ).execute(  AV32RepId, out  AV13AnonymousUserGUID, out  AV22Errors) ;
         if ( AV22Errors.Count > 0 )
         {
            context.RollbackDataStores("gamrepositorynewinternal",pr_default);
            cleanup();
            if (true) return;
         }
         // Security policies are copied from the source repository when asked, created as one
         // default when requested, or left out. The resulting default policy id is 0 when there is
         // none.
         if ( AV38RepositoryCreate.gxTpr_Copysecuritypolicies )
         {
            /* Using cursor P00DR10 */
            pr_default.execute(8, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
            // Takes the default policy id from the source repository's first matching row.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A1RepId = P00DR10_A1RepId[0] ;
               A208RepDefSecPolId = P00DR10_A208RepDefSecPolId[0] ;
               n208RepDefSecPolId = P00DR10_n208RepDefSecPolId[0] ;
               AV19DefaultSecPolId = A208RepDefSecPolId;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(8);
            /* Using cursor P00DR11 */
            pr_default.execute(9, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
            // Copies each policy by loading it from the source repository, pointing it at the new
            // repository and saving it. The same component object is reused for every row.
            while ( (pr_default.getStatus(9) != 101) )
            {
               A1RepId = P00DR11_A1RepId[0] ;
               A16SecPolId = P00DR11_A16SecPolId[0] ;
               AV42SecurityPolicyBC.Load(A1RepId, A16SecPolId);
               AV42SecurityPolicyBC.gxTpr_Repid = AV32RepId;
               AV42SecurityPolicyBC.Save();
               // On a failed save, every message is appended and the loop goes on to the next
               // policy. The combined errors are acted on only at the check after this branch.
               if ( AV42SecurityPolicyBC.Fail() )
               {
                  AV81GXV3 = 1;
                  AV80GXV2 = AV42SecurityPolicyBC.GetMessages();
                  while ( AV81GXV3 <= AV80GXV2.Count )
                  {
                     AV68Message = ((SdtMessages_Message)AV80GXV2.Item(AV81GXV3));
                     AV21Error = new SdtErrorSDT(context);
                     AV21Error.gxTpr_Code = 42;
                     AV21Error.gxTpr_Message = context.GetMessage( "Copying Security Policies: ", "")+AV68Message.gxTpr_Description;
                     AV22Errors.Add(AV21Error, 0);
                     AV81GXV3 = (int)(AV81GXV3+1);
                  }
               }
               pr_default.readNext(9);
            }
            pr_default.close(9);
         }
         else if ( AV55MustCreateSecurityPolicies )
         {
            context.StatusMessage( "Creating Security Policy ...");
            AV42SecurityPolicyBC = new SdtSecurityPolicy(context);
            AV42SecurityPolicyBC.gxTpr_Repid = AV32RepId;
            AV42SecurityPolicyBC.gxTpr_Secpolname = "Default Security Policy";
            // The default policy sets a minimum password length of 1 and 0 for the password-change
            // period, session timeout and OAuth token expiry.
            AV42SecurityPolicyBC.gxTpr_Secpolminlenpwd = 1;
            AV42SecurityPolicyBC.gxTpr_Secpolperchgpwd = 0;
            AV42SecurityPolicyBC.gxTpr_Secpolsestimeout = 0;
            AV42SecurityPolicyBC.gxTpr_Secpoloauthtokenexpire = 0;
            AV42SecurityPolicyBC.Save();
            if ( AV42SecurityPolicyBC.Fail() )
            {
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 42;
               AV21Error.gxTpr_Message = "SecurityPolicyBC: "+((SdtMessages_Message)AV42SecurityPolicyBC.GetMessages().Item(1)).gxTpr_Description;
               AV22Errors.Add(AV21Error, 0);
            }
            // The id is read even after a failed save; the error check below stops the run before
            // the id is used.
            AV19DefaultSecPolId = AV42SecurityPolicyBC.gxTpr_Secpolid;
         }
         else
         {
            // A zero id later stores a null default security policy on the repository.
            AV19DefaultSecPolId = 0;
         }
         if ( AV22Errors.Count > 0 )
         {
            context.RollbackDataStores("gamrepositorynewinternal",pr_default);
            cleanup();
            if (true) return;
         }
         // An "Unknown" role with a fixed GUID and no security policy is always created. Its id is
         // the default role unless roles are copied.
         context.StatusMessage( "Creating User Roles ...");
         AV40RoleBC = new SdtRole(context);
         AV40RoleBC.gxTpr_Repid = AV32RepId;
         AV40RoleBC.gxTpr_Rolename = "Unknown";
         AV40RoleBC.gxTpr_Roleguid = "ee6c4c2a-909b-4701-8874-3412e3f68c98";
         AV40RoleBC.gxTv_SdtRole_Rolesecpolid_SetNull();
         AV40RoleBC.Save();
         if ( AV40RoleBC.Fail() )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 42;
            AV21Error.gxTpr_Message = "RoleBC: "+((SdtMessages_Message)AV40RoleBC.GetMessages().Item(1)).gxTpr_Description;
            AV22Errors.Add(AV21Error, 0);
            context.RollbackDataStores("gamrepositorynewinternal",pr_default);
            cleanup();
            if (true) return;
         }
         AV44UnknownRoleId = AV40RoleBC.gxTpr_Roleid;
         AV18DefaultRoleId = AV44UnknownRoleId;
         AV10AdminRoleId = 0;
         // When roles are copied, the default role comes from the source repository and the admin
         // role id comes from the request, which was checked against the source earlier.
         if ( AV38RepositoryCreate.gxTpr_Copyroles )
         {
            /* Using cursor P00DR12 */
            pr_default.execute(10, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A1RepId = P00DR12_A1RepId[0] ;
               A367RepDefRoleId = P00DR12_A367RepDefRoleId[0] ;
               n367RepDefRoleId = P00DR12_n367RepDefRoleId[0] ;
               AV18DefaultRoleId = A367RepDefRoleId;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(10);
            if ( AV38RepositoryCreate.gxTpr_Administratorroleid != 0 )
            {
               AV10AdminRoleId = AV38RepositoryCreate.gxTpr_Administratorroleid;
            }
            /* Using cursor P00DR13 */
            pr_default.execute(11, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
            // Copies each source role into the new repository by loading it, changing its
            // repository id and saving it; every failure message is appended.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A13RoleGUID = P00DR13_A13RoleGUID[0] ;
               n13RoleGUID = P00DR13_n13RoleGUID[0] ;
               A1RepId = P00DR13_A1RepId[0] ;
               A2RoleId = P00DR13_A2RoleId[0] ;
               AV40RoleBC.Load(A1RepId, A2RoleId);
               AV40RoleBC.gxTpr_Repid = AV32RepId;
               AV40RoleBC.Save();
               if ( AV40RoleBC.Fail() )
               {
                  AV85GXV5 = 1;
                  AV84GXV4 = AV40RoleBC.GetMessages();
                  while ( AV85GXV5 <= AV84GXV4.Count )
                  {
                     AV68Message = ((SdtMessages_Message)AV84GXV4.Item(AV85GXV5));
                     AV21Error = new SdtErrorSDT(context);
                     AV21Error.gxTpr_Code = 42;
                     AV21Error.gxTpr_Message = context.GetMessage( "Copying Roles: ", "")+AV68Message.gxTpr_Description;
                     AV22Errors.Add(AV21Error, 0);
                     AV85GXV5 = (int)(AV85GXV5+1);
                  }
               }
               pr_default.readNext(11);
            }
            pr_default.close(11);
            /* Using cursor P00DR14 */
            pr_default.execute(12, new Object[] {AV38RepositoryCreate.gxTpr_Copyfromrepositoryid});
            // Copies the parent/child role memberships of the source repository in the same way,
            // after the roles themselves.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A13RoleGUID = P00DR14_A13RoleGUID[0] ;
               n13RoleGUID = P00DR14_n13RoleGUID[0] ;
               A1RepId = P00DR14_A1RepId[0] ;
               A19RoleMemRoleChild = P00DR14_A19RoleMemRoleChild[0] ;
               A18RoleMemRoleParent = P00DR14_A18RoleMemRoleParent[0] ;
               A13RoleGUID = P00DR14_A13RoleGUID[0] ;
               n13RoleGUID = P00DR14_n13RoleGUID[0] ;
               AV41RoleMemRoleBC.Load(A1RepId, A18RoleMemRoleParent, A19RoleMemRoleChild);
               AV41RoleMemRoleBC.gxTpr_Repid = AV32RepId;
               AV41RoleMemRoleBC.Save();
               if ( AV41RoleMemRoleBC.Fail() )
               {
                  AV88GXV7 = 1;
                  AV87GXV6 = AV41RoleMemRoleBC.GetMessages();
                  while ( AV88GXV7 <= AV87GXV6.Count )
                  {
                     AV68Message = ((SdtMessages_Message)AV87GXV6.Item(AV88GXV7));
                     AV21Error = new SdtErrorSDT(context);
                     AV21Error.gxTpr_Code = 42;
                     AV21Error.gxTpr_Message = context.GetMessage( "Copying Roles child: ", "")+AV68Message.gxTpr_Description;
                     AV22Errors.Add(AV21Error, 0);
                     AV88GXV7 = (int)(AV88GXV7+1);
                  }
               }
               pr_default.readNext(12);
            }
            pr_default.close(12);
         }
         else if ( AV54MustCreateRoles )
         {
            // Creates an Administrator role whose GUID is the admin user GUID and whose external
            // id is "is_gam_administrator".
            AV40RoleBC = new SdtRole(context);
            AV40RoleBC.gxTpr_Repid = AV32RepId;
            AV40RoleBC.gxTpr_Rolename = "Administrator";
            AV40RoleBC.gxTpr_Roleguid = AV11AdminUserGUID;
            AV40RoleBC.gxTpr_Roleextid = "is_gam_administrator";
            AV40RoleBC.gxTv_SdtRole_Rolesecpolid_SetNull();
            AV40RoleBC.Save();
            if ( AV40RoleBC.Fail() )
            {
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 42;
               AV21Error.gxTpr_Message = "RoleBC: "+((SdtMessages_Message)AV40RoleBC.GetMessages().Item(1)).gxTpr_Description;
               AV22Errors.Add(AV21Error, 0);
            }
            // The role id is read even after a failed save; the error check below stops the run
            // before it is used.
            AV10AdminRoleId = AV40RoleBC.gxTpr_Roleid;
         }
         else
         {
            AV10AdminRoleId = 0;
         }
         // Any error from the role steps rolls back everything written since the repository
         // insert.
         if ( AV22Errors.Count > 0 )
         {
            context.RollbackDataStores("gamrepositorynewinternal",pr_default);
            cleanup();
            if (true) return;
         }
         // The admin user is created only when no matching admin was found in a shared namespace.
         // The user is saved with "sh5" and with the same GUID-plus-password hash input used for
         // verification.
         if ( ! AV9AdminAlreadyExist )
         {
            context.StatusMessage( "Creating User admin ...");
            AV46UserBC = new SdtUser(context);
            AV46UserBC.gxTpr_Userguid = AV11AdminUserGUID;
            AV46UserBC.gxTpr_Usernamespace = AV38RepositoryCreate.gxTpr_Namespace;
            AV46UserBC.gxTpr_Userauttypename = AV20DefAutTypeName;
            AV46UserBC.gxTpr_Username = AV38RepositoryCreate.gxTpr_Administratorusername;
            // The admin's email is set to the admin username.
            AV46UserBC.gxTpr_Useremail = AV38RepositoryCreate.gxTpr_Administratorusername;
            AV46UserBC.gxTpr_Userfirstname = "Administrator";
            AV46UserBC.gxTpr_Userlastname = "User";
            AV46UserBC.gxTpr_Userisact = true;
            GXt_char1 = "";
            new gamhash(context ).execute( "sh5", StringUtil.Trim( AV11AdminUserGUID)+StringUtil.Trim( AV38RepositoryCreate.gxTpr_Administratoruserpassword), out  GXt_char1) ;
            AV46UserBC.gxTpr_Userpwd = GXt_char1;
            AV46UserBC.gxTpr_Userpwdencryption = "sh5";
            AV46UserBC.Save();
            if ( AV46UserBC.Fail() )
            {
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 42;
               AV21Error.gxTpr_Message = "UserBC: "+((SdtMessages_Message)AV46UserBC.GetMessages().Item(1)).gxTpr_Description;
               AV22Errors.Add(AV21Error, 0);
               context.RollbackDataStores("gamrepositorynewinternal",pr_default);
               cleanup();
               if (true) return;
            }
         }
         // Links the admin user to the new repository with no security policy of its own. The main
         // role is null when there is no admin role.
         AV49UserRepositoryBC = new SdtUserRepository(context);
         AV49UserRepositoryBC.gxTpr_Repid = AV32RepId;
         AV49UserRepositoryBC.gxTpr_Userguid = AV11AdminUserGUID;
         AV49UserRepositoryBC.gxTv_SdtUserRepository_Userrepsecpolid_SetNull();
         if ( AV10AdminRoleId == 0 )
         {
            AV49UserRepositoryBC.gxTv_SdtUserRepository_Userrepmainroleid_SetNull();
         }
         else
         {
            AV49UserRepositoryBC.gxTpr_Userrepmainroleid = AV10AdminRoleId;
         }
         AV49UserRepositoryBC.Save();
         if ( AV49UserRepositoryBC.Fail() )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 42;
            AV21Error.gxTpr_Message = "UserRepositoryBC: "+((SdtMessages_Message)AV49UserRepositoryBC.GetMessages().Item(1)).gxTpr_Description;
            AV22Errors.Add(AV21Error, 0);
            context.RollbackDataStores("gamrepositorynewinternal",pr_default);
            cleanup();
            if (true) return;
         }
         // The admin is made a member of the admin role only when one exists; with id 0 no
         // membership is saved.
         if ( AV10AdminRoleId != 0 )
         {
            AV47UserMemRoleBC = new SdtUserMemRole(context);
            AV47UserMemRoleBC.gxTpr_Repid = AV32RepId;
            AV47UserMemRoleBC.gxTpr_Userguid = AV11AdminUserGUID;
            AV47UserMemRoleBC.gxTpr_Usermemroleroleid = AV10AdminRoleId;
            AV47UserMemRoleBC.Save();
            if ( AV47UserMemRoleBC.Fail() )
            {
               AV21Error = new SdtErrorSDT(context);
               AV21Error.gxTpr_Code = 42;
               AV21Error.gxTpr_Message = "UserMemRoleBC: "+((SdtMessages_Message)AV47UserMemRoleBC.GetMessages().Item(1)).gxTpr_Description;
               AV22Errors.Add(AV21Error, 0);
               context.RollbackDataStores("gamrepositorynewinternal",pr_default);
               cleanup();
               if (true) return;
            }
         }
         // Reloads the inserted repository to set the references that did not exist at insert
         // time: the anonymous user, the default role and the default security policy (null when
         // 0).
         AV35RepositoryBC.Load(AV32RepId);
         AV35RepositoryBC.gxTpr_Repanouserguid = AV13AnonymousUserGUID;
         AV35RepositoryBC.gxTpr_Repdefroleid = AV18DefaultRoleId;
         if ( AV19DefaultSecPolId == 0 )
         {
            AV35RepositoryBC.gxTv_SdtRepository_Repdefsecpolid_SetNull();
         }
         else
         {
            AV35RepositoryBC.gxTpr_Repdefsecpolid = AV19DefaultSecPolId;
         }
         AV35RepositoryBC.Save();
         if ( AV35RepositoryBC.Fail() )
         {
            AV21Error = new SdtErrorSDT(context);
            AV21Error.gxTpr_Code = 42;
            AV21Error.gxTpr_Message = "RepositoryBC Update: "+((SdtMessages_Message)AV35RepositoryBC.GetMessages().Item(1)).gxTpr_Description;
            AV22Errors.Add(AV21Error, 0);
            context.RollbackDataStores("gamrepositorynewinternal",pr_default);
            cleanup();
            if (true) return;
         }
         // Commits the core repository data here, so the optional application steps below cannot
         // undo it.
         context.CommitDataStores("gamrepositorynewinternal",pr_default);
         if ( AV38RepositoryCreate.gxTpr_Creategamapplication )
         {
            // Creates an application from the request's application object when asked. The object
            // may be updated by that call and is written back into the request.
            GXt_SdtApplicationSDT4 = AV38RepositoryCreate.gxTpr_Application; new createappgam(context).executeUdp( ref  GXt_SdtApplicationSDT4,  AV32RepId,  AV11AdminUserGUID) ; AV38RepositoryCreate.gxTpr_Application = GXt_SdtApplicationSDT4;
         }
         if ( AV65EnableTracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&RepositoryId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV32RepId), 9, 0))+context.GetMessage( " - &RepositoryCreate:", "")+TraceRepositoryCreate( ));
         }
         // An application insert runs when the request carries an application with a non-blank
         // GUID, or when a source application id is given. Its own errors roll back only the
         // application work and are added to AV22Errors.
         if ( ( new SdtApplicationSDT() != AV38RepositoryCreate.gxTpr_Application ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV38RepositoryCreate.gxTpr_Application.gxTpr_Guid)) || ( AV38RepositoryCreate.gxTpr_Copyfromapplicationid != 0 ) )
         {
            AV67GAMApplicationInsertParSDT.gxTpr_Enabletracing = AV65EnableTracing;
            AV67GAMApplicationInsertParSDT.gxTpr_Repositoryid = AV32RepId;
            AV67GAMApplicationInsertParSDT.gxTpr_Copyfromrepositoryid = AV38RepositoryCreate.gxTpr_Copyfromrepositoryid;
            AV67GAMApplicationInsertParSDT.gxTpr_Copyroles = AV38RepositoryCreate.gxTpr_Copyroles;
            AV67GAMApplicationInsertParSDT.gxTpr_Copysecuritypolicies = AV38RepositoryCreate.gxTpr_Copysecuritypolicies;
            AV67GAMApplicationInsertParSDT.gxTpr_Copyapplication = AV38RepositoryCreate.gxTpr_Copyapplication;
            AV67GAMApplicationInsertParSDT.gxTpr_Copyfromapplicationid = AV38RepositoryCreate.gxTpr_Copyfromapplicationid;
            AV67GAMApplicationInsertParSDT.gxTpr_Copyapplicationrolepermissions = AV38RepositoryCreate.gxTpr_Copyapplicationrolepermissions;
            AV67GAMApplicationInsertParSDT.gxTpr_Userguidloged = AV11AdminUserGUID;
            if ( AV65EnableTracing > 0 )
            {
               context.StatusMessage( "GAMTrace-Creating App...");
            }
            // The repository id is set on the cache object before it is passed to the application
            // insert.
            AV15CacheRepository.gxTpr_Id = AV32RepId;
            GXt_SdtApplicationSDT4 = AV38RepositoryCreate.gxTpr_Application;
            new gamapplicationinsert(context ).execute( AV15CacheRepository,  AV67GAMApplicationInsertParSDT, ref  GXt_SdtApplicationSDT4, out  AV66ErrorsApp) ;
            AV38RepositoryCreate.gxTpr_Application = GXt_SdtApplicationSDT4;
            if ( AV66ErrorsApp.Count > 0 )
            {
               context.RollbackDataStores("gamrepositorynewinternal",pr_default);
               new gamconcaterrors(context ).execute(  ref AV22Errors,  AV66ErrorsApp) ;
            }
            else
            {
               context.CommitDataStores("gamrepositorynewinternal",pr_default);
            }
         }
         // The connection file is generated only when no errors were recorded, and isOK comes from
         // that step. For example, an application insert error leaves isOK false even though the
         // core repository stays committed.
         if ( AV22Errors.Count == 0 )
         {
            new gamrepositoryconnectionfile(context ).execute(  AV38RepositoryCreate.gxTpr_Guid,  AV38RepositoryCreate.gxTpr_Name, out  AV43TextXML, out  AV25isOK, out  AV23Errors2) ;
            if ( ! AV25isOK )
            {
               new gamconcaterrors(context ).execute(  ref AV22Errors,  AV23Errors2) ;
            }
         }
         // The result carries the repository key and both passwords in clear text, including any
         // that were generated above.
         AV39RepositoryNew = new SdtRepositoryCreateNewSDT(context);
         AV39RepositoryNew.gxTpr_Id = AV32RepId;
         AV39RepositoryNew.gxTpr_Guid = AV38RepositoryCreate.gxTpr_Guid;
         AV39RepositoryNew.gxTpr_Encriptionkey = AV33RepKey;
         AV39RepositoryNew.gxTpr_Defaultroleid = AV18DefaultRoleId;
         AV39RepositoryNew.gxTpr_Defaultsecuritypolicyid = AV19DefaultSecPolId;
         AV39RepositoryNew.gxTpr_Anonymoususerguid = AV13AnonymousUserGUID;
         AV39RepositoryNew.gxTpr_Adminuserguid = AV11AdminUserGUID;
         AV39RepositoryNew.gxTpr_Adminroleid = AV10AdminRoleId;
         AV39RepositoryNew.gxTpr_Connectionfile = AV43TextXML;
         AV39RepositoryNew.gxTpr_Administratorusername = AV38RepositoryCreate.gxTpr_Administratorusername;
         AV39RepositoryNew.gxTpr_Administratoruserpassword = AV38RepositoryCreate.gxTpr_Administratoruserpassword;
         AV39RepositoryNew.gxTpr_Connectionusername = AV38RepositoryCreate.gxTpr_Connectionusername;
         AV39RepositoryNew.gxTpr_Connectionuserpassword = AV38RepositoryCreate.gxTpr_Connectionuserpassword;
         // The final trace shows the result through TraceRepositoryNew, so the key and passwords
         // are blanked there.
         if ( AV65EnableTracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&RepositoryNew:"+TraceRepositoryNew( ));
            context.StatusMessage( "GAMTrace-&isOK..:"+StringUtil.BoolToStr( AV25isOK));
            context.StatusMessage( "GAMTrace-&Errors:"+AV22Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMRepositoryNewInternal ====== END !!!");
         }
         // A normal finish also passes through cleanup, which commits the default store once more
         // and ends the run.
         cleanup();
      }

      /// <summary>
      /// Round-trips the request through JSON into a separate object and blanks both passwords
      /// there. The request itself keeps its passwords, which the later steps still need.
      /// </summary>
      private string TraceRepositoryCreate( )
      {
         SdtRepositoryCreateSDT traceCopy = new SdtRepositoryCreateSDT(context);
         traceCopy.FromJSonString(AV38RepositoryCreate.ToJSonString(false));
         traceCopy.gxTpr_Administratoruserpassword = "";
         traceCopy.gxTpr_Connectionuserpassword = "";
         return traceCopy.ToJSonString(false);
      }

      /// <summary>
      /// Same JSON copy for the result, blanking the encryption key and both passwords before
      /// tracing.
      /// </summary>
      private string TraceRepositoryNew( )
      {
         SdtRepositoryCreateNewSDT traceCopy = new SdtRepositoryCreateNewSDT(context);
         traceCopy.FromJSonString(AV39RepositoryNew.ToJSonString(false));
         traceCopy.gxTpr_Encriptionkey = "";
         traceCopy.gxTpr_Administratoruserpassword = "";
         traceCopy.gxTpr_Connectionuserpassword = "";
         return traceCopy.ToJSonString(false);
      }

      /// <summary>
      /// Called on every exit path. It commits the default store, closes connections only for a
      /// standalone instance, and then ends the run.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gamrepositorynewinternal",pr_default);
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
      /// Must run before executePrivate: it resets the working strings and creates every
      /// collection, component object and one-element row buffer that the cursors fill.
      /// </summary>
      public override void initialize( )
      {
         AV20DefAutTypeName = "";
         AV11AdminUserGUID = "";
         AV28Now = (System.DateTime)(System.DateTime.MinValue);
         AV21Error = new SdtErrorSDT(context);
         scmdbuf = "";
         P00DR2_A1RepId = new int[1] ;
         P00DR3_A131AppId = new long[1] ;
         P00DR3_A1RepId = new int[1] ;
         P00DR4_A2RoleId = new long[1] ;
         P00DR4_A1RepId = new int[1] ;
         AV17ConnectionCollection = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
         GXt_objcol_SdtConnection2 = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
         P00DR5_A1RepId = new int[1] ;
         P00DR5_A438RepNameSpace = new string[] {""} ;
         P00DR5_A225RepDsc = new string[] {""} ;
         P00DR5_n225RepDsc = new bool[] {false} ;
         P00DR5_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
         P00DR5_A200RepVer = new string[] {""} ;
         P00DR5_A201RepUpg = new string[] {""} ;
         A438RepNameSpace = "";
         A225RepDsc = "";
         A404RepCreDate = (System.DateTime)(System.DateTime.MinValue);
         A200RepVer = "";
         A201RepUpg = "";
         AV33RepKey = "";
         AV16Connection = new SdtConnection(context);
         P00DR6_A1RepId = new int[1] ;
         P00DR6_A307RepConUser = new string[] {""} ;
         P00DR6_A261RepConName = new string[] {""} ;
         P00DR6_A264RepConKey = new string[] {""} ;
         P00DR6_A290RepConPwd = new string[] {""} ;
         A307RepConUser = "";
         A261RepConName = "";
         A264RepConKey = "";
         A290RepConPwd = "";
         P00DR7_A40UserName = new string[] {""} ;
         P00DR7_A358UserAutTypeName = new string[] {""} ;
         P00DR7_A437UserNameSpace = new string[] {""} ;
         P00DR7_A1102UserPwdEncryption = new string[] {""} ;
         P00DR7_n1102UserPwdEncryption = new bool[] {false} ;
         P00DR7_A286UserGUID = new string[] {""} ;
         P00DR7_A51UserPwd = new string[] {""} ;
         A40UserName = "";
         A358UserAutTypeName = "";
         A437UserNameSpace = "";
         A1102UserPwdEncryption = "";
         A286UserGUID = "";
         A51UserPwd = "";
         AV63UserPwdEncription = "";
         AV48UserPwd = "";
         AV50Ver = "";
         AV45Upg = "";
         A285RepGUID = "";
         A446RepName = "";
         A202RepDefAutTypeName = "";
         A993RepUserIdentification = "";
         A282RepGenSesSta = "";
         A204RepUserActType = "";
         A308RepUserRemMeType = "";
         A405RepCreUser = "";
         A406RepUpdDate = (System.DateTime)(System.DateTime.MinValue);
         A407RepUpdUser = "";
         A206RepGenAud = "";
         Gx_emsg = "";
         A226RepPropId = "";
         A700RepPropToken = "";
         A227RepPropVal = "";
         AV15CacheRepository = new SdtCacheRepository(context);
         AV37RepositoryConnectionBC = new SdtRepositoryConnection(context);
         AV29RepAutTypeBC = new SdtAuthenticationType(context);
         AV13AnonymousUserGUID = "";
         P00DR10_A1RepId = new int[1] ;
         P00DR10_A208RepDefSecPolId = new int[1] ;
         P00DR10_n208RepDefSecPolId = new bool[] {false} ;
         P00DR11_A1RepId = new int[1] ;
         P00DR11_A16SecPolId = new int[1] ;
         AV42SecurityPolicyBC = new SdtSecurityPolicy(context);
         AV80GXV2 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV68Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV40RoleBC = new SdtRole(context);
         P00DR12_A1RepId = new int[1] ;
         P00DR12_A367RepDefRoleId = new long[1] ;
         P00DR12_n367RepDefRoleId = new bool[] {false} ;
         P00DR13_A13RoleGUID = new string[] {""} ;
         P00DR13_n13RoleGUID = new bool[] {false} ;
         P00DR13_A1RepId = new int[1] ;
         P00DR13_A2RoleId = new long[1] ;
         A13RoleGUID = "";
         AV84GXV4 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         P00DR14_A13RoleGUID = new string[] {""} ;
         P00DR14_n13RoleGUID = new bool[] {false} ;
         P00DR14_A1RepId = new int[1] ;
         P00DR14_A19RoleMemRoleChild = new long[1] ;
         P00DR14_A18RoleMemRoleParent = new long[1] ;
         AV41RoleMemRoleBC = new SdtRoleMemRole(context);
         AV87GXV6 = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV46UserBC = new SdtUser(context);
         GXt_char1 = "";
         AV49UserRepositoryBC = new SdtUserRepository(context);
         AV47UserMemRoleBC = new SdtUserMemRole(context);
         AV35RepositoryBC = new SdtRepository(context);
         AV67GAMApplicationInsertParSDT = new SdtGAMApplicationInsertParSDT(context);
         GXt_SdtApplicationSDT4 = new SdtApplicationSDT(context);
         AV66ErrorsApp = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         AV43TextXML = "";
         AV23Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
         // The GAM store provider is created with no cursors; all reads and writes here go through
         // pr_default.
         pr_gam = new DataStoreProvider(context, new gamrepositorynewinternal__gam(),
            new Object[][] {
            }
         );
         // The position of each group is the cursor number passed to pr_default.execute, from 0 to
         // 12. Groups 6 and 7 are empty because those two numbers are the Repository and
         // RepositoryProp inserts, which return no rows.
         pr_default = new DataStoreProvider(context, new gamrepositorynewinternal__default(),
            new Object[][] {
                new Object[] {
               P00DR2_A1RepId
               }
               , new Object[] {
               P00DR3_A131AppId, P00DR3_A1RepId
               }
               , new Object[] {
               P00DR4_A2RoleId, P00DR4_A1RepId
               }
               , new Object[] {
               P00DR5_A1RepId, P00DR5_A438RepNameSpace, P00DR5_A225RepDsc, P00DR5_n225RepDsc, P00DR5_A404RepCreDate, P00DR5_A200RepVer, P00DR5_A201RepUpg
               }
               , new Object[] {
               P00DR6_A1RepId, P00DR6_A307RepConUser, P00DR6_A261RepConName, P00DR6_A264RepConKey, P00DR6_A290RepConPwd
               }
               , new Object[] {
               P00DR7_A40UserName, P00DR7_A358UserAutTypeName, P00DR7_A437UserNameSpace, P00DR7_A1102UserPwdEncryption, P00DR7_n1102UserPwdEncryption, P00DR7_A286UserGUID, P00DR7_A51UserPwd
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00DR10_A1RepId, P00DR10_A208RepDefSecPolId, P00DR10_n208RepDefSecPolId
               }
               , new Object[] {
               P00DR11_A1RepId, P00DR11_A16SecPolId
               }
               , new Object[] {
               P00DR12_A1RepId, P00DR12_A367RepDefRoleId, P00DR12_n367RepDefRoleId
               }
               , new Object[] {
               P00DR13_A13RoleGUID, P00DR13_A1RepId, P00DR13_A2RoleId
               }
               , new Object[] {
               P00DR14_A13RoleGUID, P00DR14_n13RoleGUID, P00DR14_A1RepId, P00DR14_A19RoleMemRoleChild, P00DR14_A18RoleMemRoleParent
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Tracing level taken from the caller; any positive value turns on the status-message traces
      /// and is stored as the EnableTracing property.
      /// </summary>
      private short AV65EnableTracing ;
      /// <summary>
      /// Row-found flags for the existence lookups: 0 means the cursor returned no row.
      /// </summary>
      private short AV71GXLvl73 ;
      private short AV72GXLvl85 ;
      private short AV73GXLvl120 ;
      private short AV74GXLvl139 ;
      private short A205RepUserActTimeOut ;
      private short A280RepUserRemMeTimeOut ;
      private short A284RepUserChrMinLog ;
      private short A547RepUserAttLogLockUser ;
      private short A723RepUserTimeToUnblock ;
      private short A548RepUserAttLogLockSession ;
      private short A501RepUserRecPwdKeyTimeOut ;
      private short A1038RepUserSessionCacheTimeout ;
      private int A1RepId ;
      private int AV75GXV1 ;
      /// <summary>
      /// Id of the new repository, obtained before the insert and used by every record created
      /// afterwards.
      /// </summary>
      private int AV32RepId ;
      private int GX_INS30 ;
      private int GX_INS139 ;
      private int A208RepDefSecPolId ;
      /// <summary>
      /// Default security policy for the new repository; 0 stands for none and is saved as null.
      /// </summary>
      private int AV19DefaultSecPolId ;
      private int A16SecPolId ;
      private int AV81GXV3 ;
      private int AV85GXV5 ;
      private int AV88GXV7 ;
      private int AV8RepDefSecPolId ;
      private long A131AppId ;
      private long A2RoleId ;
      private long GXt_int3 ;
      private long AV44UnknownRoleId ;
      private long AV18DefaultRoleId ;
      /// <summary>
      /// Admin role linked to the admin user; 0 means no role, so the main role stays null and no
      /// membership is saved.
      /// </summary>
      private long AV10AdminRoleId ;
      private long A367RepDefRoleId ;
      private long A19RoleMemRoleChild ;
      private long A18RoleMemRoleParent ;
      private string AV20DefAutTypeName ;
      /// <summary>
      /// Generated at the start of the run, or taken from an existing admin whose password matched
      /// in a shared namespace.
      /// </summary>
      private string AV11AdminUserGUID ;
      private string scmdbuf ;
      private string A438RepNameSpace ;
      private string A225RepDsc ;
      private string A200RepVer ;
      private string A201RepUpg ;
      /// <summary>
      /// Holds the key of each existing repository during the namespace scan, and later the key of
      /// the new repository, which is also returned.
      /// </summary>
      private string AV33RepKey ;
      private string A307RepConUser ;
      private string A261RepConName ;
      private string A264RepConKey ;
      private string A290RepConPwd ;
      private string A358UserAutTypeName ;
      private string A437UserNameSpace ;
      private string A1102UserPwdEncryption ;
      private string A286UserGUID ;
      private string A51UserPwd ;
      private string AV63UserPwdEncription ;
      private string AV48UserPwd ;
      private string AV50Ver ;
      private string AV45Upg ;
      private string A285RepGUID ;
      private string A446RepName ;
      private string A202RepDefAutTypeName ;
      private string A993RepUserIdentification ;
      private string A282RepGenSesSta ;
      private string A204RepUserActType ;
      private string A308RepUserRemMeType ;
      private string A206RepGenAud ;
      private string Gx_emsg ;
      private string A226RepPropId ;
      private string A700RepPropToken ;
      private string AV13AnonymousUserGUID ;
      private string A13RoleGUID ;
      private string GXt_char1 ;
      private string AV43TextXML ;
      private System.DateTime AV28Now ;
      private System.DateTime A404RepCreDate ;
      private System.DateTime A406RepUpdDate ;
      private bool AV54MustCreateRoles ;
      private bool AV55MustCreateSecurityPolicies ;
      private bool AV25isOK ;
      /// <summary>
      /// Set when an existing admin's password hash matched, which skips the creation of the admin
      /// user.
      /// </summary>
      private bool AV9AdminAlreadyExist ;
      /// <summary>
      /// True when the namespace cannot be used; it is cleared by reuse permission, by the absence
      /// of any repository using it, or by a matching connection password.
      /// </summary>
      private bool AV24InvalidNamespace ;
      /// <summary>
      /// True when at least one repository already uses the namespace, which turns on the
      /// existing-admin lookup.
      /// </summary>
      private bool AV26isSharedNameSpace ;
      private bool n225RepDsc ;
      private bool n1102UserPwdEncryption ;
      private bool n202RepDefAutTypeName ;
      private bool A738RepUserEmailUnique ;
      private bool A908RepAllowOauthAccess ;
      private bool A288RepCanRegUser ;
      private bool A309RepGiveAnoSes ;
      private bool A520RepUserReqEmail ;
      private bool A519RepUserReqPwd ;
      private bool A521RepUserReqFirstName ;
      private bool A522RepUserReqLastName ;
      private bool A523RepUserReqBir ;
      private bool A524RepUserReqGen ;
      private bool A525RepUserReqPhone ;
      private bool A526RepUserReqAddress ;
      private bool A527RepUserReqCity ;
      private bool A528RepUserReqState ;
      private bool A529RepUserReqCountry ;
      private bool A530RepUserReqPostCode ;
      private bool A531RepUserReqLng ;
      private bool A532RepUserReqTimeZone ;
      private bool A533RepUserReqPhoto ;
      private bool A994RepKeepSesOnlyOriIP ;
      private bool n227RepPropVal ;
      private bool n208RepDefSecPolId ;
      private bool n367RepDefRoleId ;
      private bool n13RoleGUID ;
      private string A40UserName ;
      private string A405RepCreUser ;
      private string A407RepUpdUser ;
      private string A227RepPropVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP6_Errors ;
      private IDataStoreProvider pr_gam ;
      /// <summary>
      /// Provider for all the cursors and inserts used here; it is the store that cleanup commits
      /// and that the error paths roll back.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P00DR2_A1RepId ;
      private long[] P00DR3_A131AppId ;
      private int[] P00DR3_A1RepId ;
      private long[] P00DR4_A2RoleId ;
      private int[] P00DR4_A1RepId ;
      private int[] P00DR5_A1RepId ;
      private string[] P00DR5_A438RepNameSpace ;
      private string[] P00DR5_A225RepDsc ;
      private bool[] P00DR5_n225RepDsc ;
      private DateTime[] P00DR5_A404RepCreDate ;
      private string[] P00DR5_A200RepVer ;
      private string[] P00DR5_A201RepUpg ;
      private int[] P00DR6_A1RepId ;
      private string[] P00DR6_A307RepConUser ;
      private string[] P00DR6_A261RepConName ;
      private string[] P00DR6_A264RepConKey ;
      private string[] P00DR6_A290RepConPwd ;
      private string[] P00DR7_A40UserName ;
      private string[] P00DR7_A358UserAutTypeName ;
      private string[] P00DR7_A437UserNameSpace ;
      private string[] P00DR7_A1102UserPwdEncryption ;
      private bool[] P00DR7_n1102UserPwdEncryption ;
      private string[] P00DR7_A286UserGUID ;
      private string[] P00DR7_A51UserPwd ;
      private int[] P00DR10_A1RepId ;
      private int[] P00DR10_A208RepDefSecPolId ;
      private bool[] P00DR10_n208RepDefSecPolId ;
      private int[] P00DR11_A1RepId ;
      private int[] P00DR11_A16SecPolId ;
      private int[] P00DR12_A1RepId ;
      private long[] P00DR12_A367RepDefRoleId ;
      private bool[] P00DR12_n367RepDefRoleId ;
      private string[] P00DR13_A13RoleGUID ;
      private bool[] P00DR13_n13RoleGUID ;
      private int[] P00DR13_A1RepId ;
      private long[] P00DR13_A2RoleId ;
      private string[] P00DR14_A13RoleGUID ;
      private bool[] P00DR14_n13RoleGUID ;
      private int[] P00DR14_A1RepId ;
      private long[] P00DR14_A19RoleMemRoleChild ;
      private long[] P00DR14_A18RoleMemRoleParent ;
      private SdtRepositoryCreateNewSDT aP4_RepositoryNew ;
      private bool aP5_isOK ;
      private GXBaseCollection<SdtConnection> AV17ConnectionCollection ;
      private GXBaseCollection<SdtConnection> GXt_objcol_SdtConnection2 ;
      /// <summary>
      /// Collects the errors returned to the caller. The cache and anonymous-user calls replace it,
      /// and the application and connection-file steps append to it.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV22Errors ;
      private GXBaseCollection<SdtErrorSDT> AV66ErrorsApp ;
      private GXBaseCollection<SdtErrorSDT> AV23Errors2 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV80GXV2 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV84GXV4 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV87GXV6 ;
      private SdtCacheRepository AV15CacheRepository ;
      private SdtConnection AV16Connection ;
      private SdtErrorSDT AV21Error ;
      private SdtGAMApplicationInsertParSDT AV67GAMApplicationInsertParSDT ;
      private GeneXus.Utils.SdtMessages_Message AV68Message ;
      private SdtAuthenticationType AV29RepAutTypeBC ;
      private SdtRepository AV35RepositoryBC ;
      private SdtRepositoryConnection AV37RepositoryConnectionBC ;
      /// <summary>
      /// Request object; executePrivate fills its blank fields with defaults, so the caller's
      /// object sees those changes.
      /// </summary>
      private SdtRepositoryCreateSDT AV38RepositoryCreate ;
      private SdtApplicationSDT GXt_SdtApplicationSDT4 ;
      /// <summary>
      /// Result object, rebuilt at the end of a run that reaches the last step and left as the
      /// empty initial object on early returns.
      /// </summary>
      private SdtRepositoryCreateNewSDT AV39RepositoryNew ;
      private SdtRole AV40RoleBC ;
      private SdtRoleMemRole AV41RoleMemRoleBC ;
      private SdtSecurityPolicy AV42SecurityPolicyBC ;
      private SdtUser AV46UserBC ;
      private SdtUserMemRole AV47UserMemRoleBC ;
      private SdtUserRepository AV49UserRepositoryBC ;
   }

}
