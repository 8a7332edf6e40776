/*
 * Validates an IDE connection request and then logs the user in, stopping at the first failing
 * step. It requires a repository GUID and gets the repository cache with a GET, loading it by GUID
 * when the GET reports errors. It then checks the connection user and password, which sets the
 * connection name, and looks up the repository's 'GAMLocal' authentication type. Last, it calls
 * the login procedure with the user credentials, which fills the output user. Every failure
 * reports the first error as a status message in the form "message (GAMcode)" and runs cleanup.
 * The helper class __default supplies the single authentication type query.
 */
namespace Jalnora.Security.API {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using RGeneXus = GeneXus;
   using RGeneXus_Utils = GeneXus.Utils;
   using RSoapService = System.Web.Services;
   using System.Threading;
   using Npgsql;
   using NpgsqlTypes;
   using GeneXus.Programs;
   public class gam_gxdevenv_validconnectionanduser : GXProcedure
   {
      /// <summary>
      /// The standalone constructor builds its own context, and IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public gam_gxdevenv_validconnectionanduser( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
      /// </summary>
      public gam_gxdevenv_validconnectionanduser( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public  void release( )
      {
      }

      /// <summary>
      /// The outputs are fresh objects before any step runs, so a caller still gets non-null values
      /// when an early check stops the run.
      /// </summary>
      public  void execute( ref SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                            out SdtCacheRepository aP1_CacheRepository ,
                            out SdtUserSDT aP2_User ,
                            out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV14GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
         this.AV11CacheRepository = new SdtCacheRepository(context) ;
         this.AV19User = new SdtUserSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_GAMGX_IDE_Connection=this.AV14GAMGX_IDE_Connection;
         aP1_CacheRepository=this.AV11CacheRepository;
         aP2_User=this.AV19User;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same sequence as execute, with the error collection also returned.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( ref SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                                                       out SdtCacheRepository aP1_CacheRepository ,
                                                       out SdtUserSDT aP2_User )
      {
         this.AV14GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
         this.AV11CacheRepository = new SdtCacheRepository(context) ;
         this.AV19User = new SdtUserSDT(context) ;
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         initialize();
         executePrivate();
         aP0_GAMGX_IDE_Connection=this.AV14GAMGX_IDE_Connection;
         aP1_CacheRepository=this.AV11CacheRepository;
         aP2_User=this.AV19User;
         aP3_Errors=this.AV13Errors;
         return AV13Errors ;
      }

      /// <summary>
      /// Queues the work on the thread pool through executePrivateCatch and returns without waiting
      /// for it.
      /// </summary>
      public void executeSubmit( ref SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                                 out SdtCacheRepository aP1_CacheRepository ,
                                 out SdtUserSDT aP2_User ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gam_gxdevenv_validconnectionanduser objgam_gxdevenv_validconnectionanduser;
         objgam_gxdevenv_validconnectionanduser = new gam_gxdevenv_validconnectionanduser();
         objgam_gxdevenv_validconnectionanduser.AV14GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
         objgam_gxdevenv_validconnectionanduser.AV11CacheRepository = new SdtCacheRepository(context) ;
         objgam_gxdevenv_validconnectionanduser.AV19User = new SdtUserSDT(context) ;
         objgam_gxdevenv_validconnectionanduser.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
         objgam_gxdevenv_validconnectionanduser.context.SetSubmitInitialConfig(context);
         objgam_gxdevenv_validconnectionanduser.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objgam_gxdevenv_validconnectionanduser));
         aP0_GAMGX_IDE_Connection=objgam_gxdevenv_validconnectionanduser.AV14GAMGX_IDE_Connection;
         aP1_CacheRepository=this.AV11CacheRepository;
         aP2_User=this.AV19User;
         aP3_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Logs the exception before rethrowing it on the pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gam_gxdevenv_validconnectionanduser)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Becomes 1 when the authentication type query returned a row.
      /// </summary>
      private short AV30GXLvl56 ;
      private int A1RepId ;
      private String AV27Texto ;
      private String scmdbuf ;
      private String A340AutTypeType ;
      private String A344AutTypeName ;
      /// <summary>
      /// Name of the repository's GAMLocal authentication type, or "" when there is none.
      /// </summary>
      private String AV20UserAutType ;
      private String AV16RedirURL ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private String[] P00BP2_A340AutTypeType ;
      private int[] P00BP2_A1RepId ;
      private String[] P00BP2_A344AutTypeName ;
      private SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ;
      private SdtCacheRepository aP1_CacheRepository ;
      private SdtUserSDT aP2_User ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtCacheRepository AV11CacheRepository ;
      private SdtCacheRepository_Authentication AV9AuthenticationType ;
      private SdtConnection AV12Connection ;
      private SdtErrorSDT AV24Error ;
      private SdtGAMAuthenticationLoginParSDT AV26GAMAuthenticationLoginPar ;
      private SdtGAMGX_IDE_Connection AV14GAMGX_IDE_Connection ;
      private SdtSecurityPolicySDT AV18SecurityPolicy ;
      private SdtUserSDT AV19User ;

      /// <summary>
      /// Each step overwrites AV13Errors with the callee's out collection, so the Count &gt; 0
      /// checks only see the latest step's errors.
      /// </summary>
      private void executePrivate( )
      {
         // A null, empty or all-blank repository gives code 2, formatted with the repository as
         // %1. The status text then reads "<message> (GAM2)"; LTrim removes the padding that Str
         // adds to the 12-wide number.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14GAMGX_IDE_Connection.gxTpr_Repository)) )
         {
            AV24Error = new SdtErrorSDT(context);
            AV24Error.gxTpr_Code = 2;
            AV24Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV24Error.gxTpr_Code);
            AV24Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV24Error.gxTpr_Code), AV14GAMGX_IDE_Connection.gxTpr_Repository, "", "", "", "", "", "", "", "");
            context.StatusMessage( StringUtil.Format( "%1 (GAM%2)", AV24Error.gxTpr_Message, StringUtil.LTrim( StringUtil.Str( (decimal)(AV24Error.gxTpr_Code), 12, 0)), "", "", "", "", "", "", "")) ;
            cleanup();
            return  ;
         }
         // The GUID is the key for the cache GET.
         AV11CacheRepository.gxTpr_Guid = AV14GAMGX_IDE_Connection.gxTpr_Repository;
         new Jalnora.Security.API.gamapirepositorycache(context ).execute( "GET", ref  AV11CacheRepository, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            // The GET errors are discarded before falling back to loading the cache from the
            // repository GUID.
            AV13Errors.Clear();
            new Jalnora.Security.API.gamloadrepositorycache(context ).execute(  AV14GAMGX_IDE_Connection.gxTpr_Repository, out  AV11CacheRepository, out  AV13Errors) ;
            if ( AV13Errors.Count > 0 )
            {
               // Only the error at Item(1) is reported; any others are not shown.
               context.StatusMessage( StringUtil.Format( "%1 (GAM%2)", ((SdtErrorSDT)AV13Errors.Item(1)).gxTpr_Message, StringUtil.LTrim( StringUtil.Str( (decimal)(((SdtErrorSDT)AV13Errors.Item(1)).gxTpr_Code), 12, 0)), "", "", "", "", "", "", "")) ;
               cleanup();
               return  ;
            }
         }
         // The connection is checked with the connection credentials, which are separate from the
         // user credentials used for login.
         AV12Connection.gxTpr_Repository = AV14GAMGX_IDE_Connection.gxTpr_Repository;
         AV12Connection.gxTpr_Username = AV14GAMGX_IDE_Connection.gxTpr_Connuser;
         AV12Connection.gxTpr_Userpassword = AV14GAMGX_IDE_Connection.gxTpr_Connpassword;
         new Jalnora.Security.API.gam_gxdevenv_validconnection(context ).execute(  AV11CacheRepository, ref  AV12Connection, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            AV27Texto = StringUtil.Format( "%1 (GAM%2)", ((SdtErrorSDT)AV13Errors.Item(1)).gxTpr_Message, StringUtil.LTrim( StringUtil.Str( (decimal)(((SdtErrorSDT)AV13Errors.Item(1)).gxTpr_Code), 12, 0)), "", "", "", "", "", "", "");
            // The composed text is formatted again, so a %1 left in the error message is filled
            // with the trimmed connection user.
            context.StatusMessage( StringUtil.Format( AV27Texto, StringUtil.Trim( AV14GAMGX_IDE_Connection.gxTpr_Connuser), "", "", "", "", "", "", "", "")) ;
            cleanup();
            return  ;
         }
         // The name found by the connection check goes back through the ref parameter and is
         // passed to the login.
         AV14GAMGX_IDE_Connection.gxTpr_Connname = AV12Connection.gxTpr_Name;
         AV30GXLvl56 = 0;
         /* Using cursor P00BP2 */
         pr_default.execute(0, new Object[] {AV11CacheRepository.gxTpr_Id});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A340AutTypeType = P00BP2_A340AutTypeType[0];
            A1RepId = P00BP2_A1RepId[0];
            A344AutTypeName = P00BP2_A344AutTypeName[0];
            AV30GXLvl56 = 1;
            AV20UserAutType = A344AutTypeName;
            // Only the first row is used.
            if (true) break;
         }
         pr_default.close(0);
         if ( AV30GXLvl56 == 0 )
         {
            AV20UserAutType = "";
         }
         // The login uses the authentication type name from the query with the user's name and
         // password.
         AV26GAMAuthenticationLoginPar.gxTpr_Sessiontype = 1;
         AV26GAMAuthenticationLoginPar.gxTpr_Userauthtypename = AV20UserAutType;
         AV26GAMAuthenticationLoginPar.gxTpr_Username = AV14GAMGX_IDE_Connection.gxTpr_Username;
         AV26GAMAuthenticationLoginPar.gxTpr_Userpassword = AV14GAMGX_IDE_Connection.gxTpr_Userpassword;
         // AV19User, filled here, is what execute returns as aP2_User.
         new Jalnora.Security.API.gamauthenticationlogin(context ).execute(  AV11CacheRepository,  AV14GAMGX_IDE_Connection.gxTpr_Connname, ref  AV26GAMAuthenticationLoginPar, out  AV9AuthenticationType, out  AV19User, out  AV18SecurityPolicy, out  AV16RedirURL, out  AV13Errors) ;
         if ( AV13Errors.Count > 0 )
         {
            context.StatusMessage( StringUtil.Format( "%1 (GAM%2)", ((SdtErrorSDT)AV13Errors.Item(1)).gxTpr_Message, StringUtil.LTrim( StringUtil.Str( (decimal)(((SdtErrorSDT)AV13Errors.Item(1)).gxTpr_Code), 12, 0)), "", "", "", "", "", "", "")) ;
            cleanup();
            return  ;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only for a standalone run, then exits.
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
      /// Creates AV12Connection and the login parameter object that executePrivate fills in, so it
      /// must run first.
      /// </summary>
      public override void initialize( )
      {
         AV24Error = new SdtErrorSDT(context);
         AV12Connection = new SdtConnection(context);
         AV27Texto = "";
         scmdbuf = "";
         P00BP2_A340AutTypeType = new String[] {""} ;
         P00BP2_A1RepId = new int[1] ;
         P00BP2_A344AutTypeName = new String[] {""} ;
         A340AutTypeType = "";
         A344AutTypeName = "";
         AV20UserAutType = "";
         AV26GAMAuthenticationLoginPar = new SdtGAMAuthenticationLoginParSDT(context);
         AV9AuthenticationType = new SdtCacheRepository_Authentication(context);
         AV18SecurityPolicy = new SdtSecurityPolicySDT(context);
         AV16RedirURL = "";
         // The single inner array maps P00BP2's three columns to cursor 0.
         pr_default = new DataStoreProvider(context, new Jalnora.Security.API.gam_gxdevenv_validconnectionanduser__default(),
            new Object[][] {
                new Object[] {
               P00BP2_A340AutTypeType, P00BP2_A1RepId, P00BP2_A344AutTypeName
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Defines the authentication type lookup against the GAM data store.
   /// </summary>
   public class gam_gxdevenv_validconnectionanduser__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Shared by all instances and built once, on first use.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00BP2;
          prmP00BP2 = new Object[] {
          new Object[] {"AV11CacheRepository__Id",NpgsqlDbType.Integer,9,0}
          } ;
          // Filters by repository and the fixed type 'GAMLocal', ordered by RepId.
          def= new CursorDef[] {
              new CursorDef("P00BP2", "SELECT AutTypeType, RepId, AutTypeName FROM gam.AuthenticationType WHERE (RepId = :AV11CacheRepository__Id) AND (AutTypeType = ( 'GAMLocal')) ORDER BY RepId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BP2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// The strings are read with lengths 30 and 60, in SELECT column order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 60);
                return;
       }
    }

    /// <summary>
    /// The repository id must be boxed as an int for the cast.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

    /// <summary>
    /// Binds the cursor to the "GAM" data store.
    /// </summary>
    public String getDataStoreName( )
    {
       return "GAM";
    }

 }
}
