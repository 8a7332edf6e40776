/*
 * Creates a security repository and then registers a connection configuration for it. execute
 * copies the inputs into fields, and initialize builds the buffers and data store providers.
 * executePrivate then runs the internal creation procedure and commits. Only when no errors came
 * back does it pick a connection key, build and save the connection configs, commit again and
 * produce the connection XML. The key comes from the request, else from the first
 * SysConnectionConfig row read through cursor 0 of the default provider, else from a new GUID.
 * Errors from the later steps are appended to the same error collection that is returned.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;

namespace GeneXus.Security.API
{
    public class gamrepositorynew : GXProcedure
    {
        /// <summary>
        /// Standalone entry: builds its own context and loads the data stores, and IsMain set to
        /// true makes cleanup close the connections afterwards.
        /// </summary>
        public gamrepositorynew( )
        {
            DisconnectAtCleanup = true;
            context = new GxContext( );
            DataStoreUtil.LoadDataStores( context);
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
            IsMain = true;
            context.SetDefaultTheme( "Modern" , false );
        }

        /// <summary>
        /// Runs inside a caller's context: the assignment to the parameter holds a clone, which
        /// then becomes this.context, and IsMain false leaves the connections open for the caller.
        /// </summary>
        public gamrepositorynew( IGxContext context )
        {
            DisconnectAtCleanup = true;
            context = context.UtlClone();
            this.context = context;
            IsMain = false;
            dsGAM = context.GetDataStore("GAM");
            dsDefault = context.GetDataStore("Gam");
        }

        /// <summary>
        /// Returns through the out parameters whatever executePrivate left in the fields;
        /// initialize must run before executePrivate because it creates pr_default, which the key
        /// lookup uses.
        /// </summary>
        public void execute( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                             short aP1_EnableTracing ,
                             out SdtRepositoryCreateNewSDT aP2_RepositoryNew ,
                             out bool aP3_isOK ,
                             out GXBaseCollection<SdtErrorSDT> aP4_Errors )
        {
            this.AV46RepositoryCreate = aP0_RepositoryCreate;
            this.AV63EnableTracing = aP1_EnableTracing;
            this.AV47RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
            this.AV62isOK = false ;
            this.AV61Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            initialize();
            executePrivate();
            aP2_RepositoryNew=this.AV47RepositoryNew;
            aP3_isOK=this.AV62isOK;
            aP4_Errors=this.AV61Errors;
        }

        /// <summary>
        /// Same run as execute, with the error collection as the return value instead of an out
        /// parameter; the out target here is the aP4_Errors field.
        /// </summary>
        public GXBaseCollection<SdtErrorSDT> executeUdp( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                                                         short aP1_EnableTracing ,
                                                         out SdtRepositoryCreateNewSDT aP2_RepositoryNew ,
                                                         out bool aP3_isOK )
        {
            execute(aP0_RepositoryCreate, aP1_EnableTracing, out aP2_RepositoryNew, out aP3_isOK, out aP4_Errors);
            return AV61Errors ;
        }

        /// <summary>
        /// Prepares a fresh instance whose context is configured from this one and queues
        /// executePrivateCatch on it through Submit; the out parameters are then read from this
        /// instance's fields.
        /// </summary>
        public void executeSubmit( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
                                   short aP1_EnableTracing ,
                                   out SdtRepositoryCreateNewSDT aP2_RepositoryNew ,
                                   out bool aP3_isOK ,
                                   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
        {
            gamrepositorynew objgamrepositorynew;
            objgamrepositorynew = new gamrepositorynew();
            objgamrepositorynew.AV46RepositoryCreate = aP0_RepositoryCreate;
            objgamrepositorynew.AV63EnableTracing = aP1_EnableTracing;
            objgamrepositorynew.AV47RepositoryNew = new SdtRepositoryCreateNewSDT(context) ;
            objgamrepositorynew.AV62isOK = false ;
            objgamrepositorynew.AV61Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
            objgamrepositorynew.context.SetSubmitInitialConfig(context);
            objgamrepositorynew.initialize();
            Submit( executePrivateCatch,objgamrepositorynew);
            aP2_RepositoryNew=this.AV47RepositoryNew;
            aP3_isOK=this.AV62isOK;
            aP4_Errors=this.AV61Errors;
        }

        /// <summary>
        /// Wraps executePrivate for submitted runs so that a failure is written to the event log
        /// and then rethrown unchanged.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((gamrepositorynew)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
                throw;
            }
        }

        void executePrivate( )
        {
            new gamrepositorynewinternal(context ).execute(  AV46RepositoryCreate,  AV63EnableTracing,  true,  true, out  AV47RepositoryNew, out  AV62isOK, out  AV61Errors) ;
            // Commits the repository created by the internal call, so it is persisted before the
            // connection configuration steps run.
            this.context.CommitDataStores("gamrepositorynew",pr_default);
            // Reset here so that when creation reported errors, Connectionfile ends up as an empty
            // string.
            AV68ConnectionFileXML = "";
            // Example: if the internal call returned one error, this block is skipped, isOK keeps
            // the value that call returned and no connection config is written.
            if ( AV61Errors.Count == 0 )
            {
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46RepositoryCreate.gxTpr_Connectionkey)) )
               {
                  AV66SysConnCfgKey = AV46RepositoryCreate.gxTpr_Connectionkey;
               }
               else
               {
                  /* Using cursor P002Z2 */
                  pr_default.execute(0);
                  // Status 101 means the cursor has no row, so with an empty table the loop body
                  // never runs and the key stays empty from initialize.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A1144SysConnCfgKey = P002Z2_A1144SysConnCfgKey[0];
                     A1145SysConnCfgRep = P002Z2_A1145SysConnCfgRep[0];
                     A1146SysConnCfgName = P002Z2_A1146SysConnCfgName[0];
                     AV66SysConnCfgKey = A1144SysConnCfgKey;
                     // Only the first row is taken; the query already limits the result to one
                     // row, the lowest by key.
                     break;
                  }
                  pr_default.close(0);
                  // Reached when the table is empty or its first key is blank after trimming; a
                  // new GUID then becomes the key.
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( AV66SysConnCfgKey)) )
                  {
                     GXt_char1 = AV66SysConnCfgKey;
                     new gamgenerateguid(context ).execute( out  GXt_char1) ;
                     AV66SysConnCfgKey = GXt_char1;
                  }
               }
               // Builds the configs for the chosen key, tied to the new repository's GUID and the
               // requested name; AV65CacheRepository is the empty instance made in initialize.
               new gamgivenrepconngetconnectionconfig(context ).execute(  AV65CacheRepository,  AV66SysConnCfgKey,  AV47RepositoryNew.gxTpr_Guid,  AV46RepositoryCreate.gxTpr_Name, ref  AV64SysConnectionConfigSDTColl, out  AV67Errors2) ;
               if ( AV67Errors2.Count == 0 )
               {
                  // Overwrites isOK with the save result. Example: creation succeeds, but the save
                  // returns false with one error, so isOK is false, the error is appended and
                  // Connectionfile stays empty.
                  new savesysconnectionconfigs(context ).execute(  AV64SysConnectionConfigSDTColl, out  AV62isOK, out  AV67Errors2) ;
                  if ( AV62isOK )
                  {
                     // The second commit persists the saved configs before the XML for the key is
                     // generated.
                     this.context.CommitDataStores("gamrepositorynew",pr_default);
                     GXt_char1 = AV68ConnectionFileXML;
                     new generateconnectiongamxml(context ).execute(  AV66SysConnCfgKey, out  GXt_char1) ;
                     AV68ConnectionFileXML = GXt_char1;
                  }
                  else
                  {
                     new gamconcaterrors(context ).execute( ref  AV61Errors,  AV67Errors2) ;
                  }
               }
               else
               {
                  // Config building failed; its errors are appended and isOK stays as the internal
                  // creation call left it.
                  new gamconcaterrors(context ).execute( ref  AV61Errors,  AV67Errors2) ;
               }
            }
            // Set on every path; it is empty unless the save succeeded.
            AV47RepositoryNew.gxTpr_Connectionfile = AV68ConnectionFileXML ;
            cleanup();
        }

        /// <summary>
        /// Closes the connections only when this instance owns its context, as with the
        /// parameterless constructor, then calls ExitApp.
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
        /// Resets every work variable and binds cursor 0's result columns to the single-element
        /// P002Z2 arrays, which getResults fills for each fetched row.
        /// </summary>
        public override void initialize( )
        {
            AV47RepositoryNew = new SdtRepositoryCreateNewSDT(context);
            AV61Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            AV68ConnectionFileXML = "";
            AV66SysConnCfgKey = "";
            scmdbuf = "";
            P002Z2_A1144SysConnCfgKey = new string[] {""} ;
            P002Z2_A1145SysConnCfgRep = new string[] {""} ;
            P002Z2_A1146SysConnCfgName = new string[] {""} ;
            A1144SysConnCfgKey = "";
            A1145SysConnCfgRep = "";
            A1146SysConnCfgName = "";
            AV65CacheRepository = new SdtCacheRepository(context);
            AV64SysConnectionConfigSDTColl = new GXBaseCollection<SdtSysConnectionConfigSDT>( context, "SysConnectionConfigSDT", "genexus.security");
            AV67Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
            GXt_char1 = "";
            // The GAM provider is given no cursors; the only read goes through pr_default.
            pr_gam = new DataStoreProvider(context, new gamrepositorynew__gam(),
               new Object[][] {
               }
            );
            pr_default = new DataStoreProvider(context, new gamrepositorynew__default(),
               new Object[][] {
                   new Object[] {
                  P002Z2_A1144SysConnCfgKey, P002Z2_A1145SysConnCfgRep, P002Z2_A1146SysConnCfgName
                  }
               }
            );
        }

        private short AV63EnableTracing ;
        /// <summary>
        /// Connection config key chosen in executePrivate: the request value, the first table row,
        /// or a new GUID.
        /// </summary>
        private string AV66SysConnCfgKey ;
        private string scmdbuf ;
        private string A1144SysConnCfgKey ;
        private string A1145SysConnCfgRep ;
        private string GXt_char1 ;
        private bool AV62isOK ;
        /// <summary>
        /// Connection XML produced after a successful save; empty otherwise.
        /// </summary>
        private string AV68ConnectionFileXML ;
        private string A1146SysConnCfgName ;
        private IGxDataStore dsGAM ;
        private IGxDataStore dsDefault ;
        private IDataStoreProvider pr_default ;
        private string[] P002Z2_A1144SysConnCfgKey ;
        private string[] P002Z2_A1145SysConnCfgRep ;
        private string[] P002Z2_A1146SysConnCfgName ;
        private SdtRepositoryCreateNewSDT aP2_RepositoryNew ;
        private bool aP3_isOK ;
        private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
        private IDataStoreProvider pr_gam ;
        private GXBaseCollection<SdtErrorSDT> AV61Errors ;
        private GXBaseCollection<SdtErrorSDT> AV67Errors2 ;
        private GXBaseCollection<SdtSysConnectionConfigSDT> AV64SysConnectionConfigSDTColl ;
        private SdtRepositoryCreateSDT AV46RepositoryCreate ;
        private SdtRepositoryCreateNewSDT AV47RepositoryNew ;
        private SdtCacheRepository AV65CacheRepository ;
    }

    public class gamrepositorynew__gam : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            return new Cursor[] {
            };
        }

        /// <summary>
        /// Cursor definitions are kept in a static array built on first use and shared by every
        /// instance.
        /// </summary>
        private static CursorDef[] def;
        private void cursorDefinitions( )
        {
            if ( def == null )
            {
               def= new CursorDef[] {
               };
            }
        }

        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
        }

        public override string getDataStoreName( )
        {
            return "GAM";
        }

    }

    public class gamrepositorynew__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            return new Cursor[] {
             new ForEachCursor(def[0])
            };
        }

        /// <summary>
        /// Built once on first use and shared by every instance, like the GAM helper's definitions.
        /// </summary>
        private static CursorDef[] def;
        private void cursorDefinitions( )
        {
            if ( def == null )
            {
               Object[] prmP002Z2;
               prmP002Z2 = new Object[] {
               } ;
               // Takes no parameters and reads at most one row, the lowest by key, then
               // repository, then name, with a NOLOCK hint so that shared locks are not taken.
               def= new CursorDef[] {
                   new CursorDef("P002Z2", "SELECT TOP 1 [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] FROM gam.[SysConnectionConfig] WITH (NOLOCK) ORDER BY [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002Z2,1, GxCacheFrequency.OFF ,false,true )
               };
            }
        }

        public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
        {
            // Cursor 0 copies the key and repository as fixed-length strings of 40 and the name as
            // a varchar into element 0 of the arrays bound in initialize.
            switch ( cursor )
            {
                  case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 40);
                     ((string[]) buf[1])[0] = rslt.getString(2, 40);
                     ((string[]) buf[2])[0] = rslt.getVarchar(3);
                     return;
            }
        }

        public override string getDataStoreName( )
        {
            // Reports the same data store name as the GAM helper.
            return "GAM";
        }

    }

}
