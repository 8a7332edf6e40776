/*
 * Migrates GAM repository data from 3.0.2 to 3.0.3 in a PostgreSQL store. executePrivate walks
 * every gam.Repository row under a row lock and generates a fresh version and upgrade pair for it.
 * It derives a repository key from that pair and uses it to encrypt the connection password taken
 * from the SdtRepositoryCreateSDT input. The encrypted password goes into each existing
 * RepositoryConnection row, or into a new connection when the repository has none and its GUID
 * matches the input, and then the new version is written back. After a commit it sets the
 * GAMVersion system parameter to 3.0.3, inserting it when the update finds no row, and commits
 * again. The __default helper supplies the cursors by index, and their select results land in the
 * one-element P00992/P00993 buffers.
 */
using System;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using NpgsqlTypes;
using System.Threading;
namespace GeneXus.Security.API
{
   public class gammigra302to303 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores; IsMain is true, so cleanup also closes the
      /// connections.
      /// </summary>
      public gammigra302to303( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true;
         context.SetDefaultTheme("Modern");
      }

      /// <summary>
      /// Works on a clone of the caller's context; IsMain is false, so cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public gammigra302to303( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // Reassigns the parameter, not the field; the next line stores the clone in the field.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      public void release( )
      {
      }

      /// <summary>
      /// The SDT is kept in a field because executePrivate reads the connection name, user,
      /// password and GUID from it; the same reference is handed back through ref.
      /// </summary>
      public void execute( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         this.AV14RepositoryCreate = aP0_RepositoryCreate;
         initialize();
         executePrivate();
         aP0_RepositoryCreate=this.AV14RepositoryCreate;
      }

      public SdtRepositoryCreateSDT executeUdp( )
      {
         execute(ref aP0_RepositoryCreate);
         return AV14RepositoryCreate ;
      }

      /// <summary>
      /// Runs the migration on a separate instance with a fresh context on a thread-pool worker and
      /// returns without waiting, so the ref argument gets back the same object while the work may
      /// still be in progress.
      /// </summary>
      public void executeSubmit( ref SdtRepositoryCreateSDT aP0_RepositoryCreate )
      {
         gammigra302to303 objgammigra302to303;
         objgammigra302to303 = new gammigra302to303();
         objgammigra302to303.AV14RepositoryCreate = aP0_RepositoryCreate;
         objgammigra302to303.context.SetSubmitInitialConfig(context);
         objgammigra302to303.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgammigra302to303);
         aP0_RepositoryCreate=objgammigra302to303.AV14RepositoryCreate;
      }

      /// <summary>
      /// Runs on the pool thread; any exception is written to the event log and rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gammigra302to303)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV9IsOk = true;
         context.StatusMessage( context.GetMessage( "Data migration from 3.0.2 to 3.0.3", "")) ;
         /* Using cursor P00992 */
         pr_default.execute(0);
         // Status 101 marks the end of the cursor; each pass fetches one row into index 0 of the
         // P00992 buffers, which is then copied into the A fields.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1RepId = P00992_A1RepId[0];
            A288RepCanRegUser = P00992_A288RepCanRegUser[0];
            A200RepVer = P00992_A200RepVer[0];
            A201RepUpg = P00992_A201RepUpg[0];
            A285RepGUID = P00992_A285RepGUID[0];
            // A new version and upgrade pair is generated for every repository, and the key on the
            // next line is derived from that pair. The password is therefore encrypted with a key
            // matching the version written by cursor 3.
            new gamgeneraterepositoryversion(context ).execute( out  AV16Ver, out  AV15Upg) ;
            A200RepVer = AV16Ver;
            A201RepUpg = AV15Upg;
            new gamreturnrepositorykey(context ).execute( "", AV16Ver, "", AV15Upg, out  AV13RepKey) ;
            // Becomes 1 once at least one connection row exists for this repository, which decides
            // whether a connection is created further down.
            AV22GXLvl10 = 0;
            // Cursor 1 selects and locks the connection rows whose RepId equals the current
            // repository's.
            pr_default.execute(1, new Object[] {A1RepId});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A307RepConUser = P00993_A307RepConUser[0];
               A290RepConPwd = P00993_A290RepConPwd[0];
               A261RepConName = P00993_A261RepConName[0];
               AV22GXLvl10 = 1;
               // The password is trimmed before encryption, so " secret " is encrypted as
               // "secret".
               AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
               AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
               // Every connection of the repository gets the same user name and password from the
               // input SDT.
               A307RepConUser = AV14RepositoryCreate.gxTpr_Connectionusername;
               A290RepConPwd = AV8ConPwd;
               context.Gx_err = 0;
               /* Using cursor P00994 */
               pr_default.execute(2, new Object[] {A307RepConUser, A290RepConPwd, A1RepId, A261RepConName});
               if ( (pr_default.getStatus(2) == 1) )
               {
                  context.Gx_err = 1;
               }
               pr_default.close(2);
               // Flags the RepositoryConnection table as changed for the smart cache.
               dsDefault.SmartCacheProvider.SetUpdated("RepositoryConnection");
               // On a failed update only the message and password variables are set; the loop goes
               // on with the next connection.
               if ( context.Gx_err == 1 )
               {
                  Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  AV11RepConPwd = StringUtil.Trim( AV14RepositoryCreate.gxTpr_Connectionuserpassword);
                  AV8ConPwd = Encrypt64( AV11RepConPwd, AV13RepKey);
                  A290RepConPwd = AV8ConPwd;
               }
               pr_default.readNext(1);
            }
            pr_default.close(1);
            // Reached only when the repository had no connection rows.
            if ( AV22GXLvl10 == 0 )
            {
               // A connection is created only for the repository whose GUID equals the GUID in the
               // input.
               if ( StringUtil.StrCmp(A285RepGUID, AV14RepositoryCreate.gxTpr_Guid) == 0 )
               {
                  AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
                  AV18RepositoryConnectionBC.gxTpr_Repid = A1RepId;
                  AV18RepositoryConnectionBC.gxTpr_Repconuser = AV14RepositoryCreate.gxTpr_Connectionusername;
                  // The stored connection key comes from Crypto.GetEncryptionKey, while the
                  // password below is encrypted with the repository key from the generated
                  // version.
                  AV18RepositoryConnectionBC.gxTpr_Repconkey = Crypto.GetEncryptionKey( );
                  // Unlike the update path, the password is encrypted here without trimming.
                  AV18RepositoryConnectionBC.gxTpr_Repconpwd = Encrypt64( AV14RepositoryCreate.gxTpr_Connectionuserpassword, AV13RepKey);
                  AV18RepositoryConnectionBC.gxTpr_Repconname = AV14RepositoryCreate.gxTpr_Name;
                  AV18RepositoryConnectionBC.gxTpr_Repconsrvspecify = false;
                  AV18RepositoryConnectionBC.gxTpr_Repconchaexpire = 0;
                  // Saves through the business component; the change is committed together with
                  // the rest at the first CommitDataStores call.
                  AV18RepositoryConnectionBC.Save();
               }
            }
            /* Using cursor P00995 */
            pr_default.execute(3, new Object[] {A200RepVer, A201RepUpg, A1RepId});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("Repository");
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Commits all repository and connection changes before the system parameter is touched.
         context.CommitDataStores("gammigra302to303",pr_default);
         if ( AV9IsOk )
         {
            AV23GXLvl40 = 0;
            /* Using cursor P00996 */
            pr_default.execute(4);
            // A status other than 101 means an existing GAMVersion row was updated, so no insert
            // is needed.
            if ( (pr_default.getStatus(4) != 101) )
            {
               AV23GXLvl40 = 1;
            }
            pr_default.close(4);
            dsDefault.SmartCacheProvider.SetUpdated("SysPar");
            if ( AV23GXLvl40 == 0 )
            {
               // Falls back to inserting the parameter when no GAMVersion row existed.
               A36SysParId = "GAMVersion";
               A37SysParVal = "3.0.3";
               /* Using cursor P00997 */
               pr_default.execute(5, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("SysPar");
               // The insert status is read after the cursor is closed; status 1 sets the error
               // state, anything else clears it.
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
            }
         }
         context.CommitDataStores("gammigra302to303",pr_default);
         // cleanup commits once more, closes connections only for the main instance and ends the
         // application.
         cleanup();
      }

      public override void cleanup( )
      {
         context.CommitDataStores("gammigra302to303",pr_default);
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
      /// Each buffer has one element because every fetch fills index 0. The arrays are registered
      /// with pr_default in cursor order, which must match the def indexes in the helper. Entries 0
      /// and 1 hold the two selects' result buffers, and entries 2 to 5 stay empty because those
      /// statements return no columns.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00992_A1RepId = new int[1] ;
         P00992_A288RepCanRegUser = new bool[] {false} ;
         P00992_A200RepVer = new string[] {""} ;
         P00992_A201RepUpg = new string[] {""} ;
         P00992_A285RepGUID = new string[] {""} ;
         A200RepVer = "" ;
         A201RepUpg = "" ;
         A285RepGUID = "" ;
         AV16Ver = "" ;
         AV15Upg = "" ;
         AV13RepKey = "" ;
         P00993_A1RepId = new int[1] ;
         P00993_A307RepConUser = new string[] {""} ;
         P00993_A290RepConPwd = new string[] {""} ;
         P00993_A261RepConName = new string[] {""} ;
         A307RepConUser = "" ;
         A290RepConPwd = "" ;
         A261RepConName = "" ;
         AV11RepConPwd = "" ;
         AV8ConPwd = "" ;
         Gx_emsg = "" ;
         AV18RepositoryConnectionBC = new SdtRepositoryConnection(context);
         A36SysParId = "" ;
         A37SysParVal = "" ;
         // The GAM data store is opened with no cursors; all SQL here runs through pr_default.
         pr_gam = new DataStoreProvider(context, new gammigra302to303__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gammigra302to303__default(),
            new Object[][] {
                new Object[] {
               P00992_A1RepId, P00992_A288RepCanRegUser, P00992_A200RepVer, P00992_A201RepUpg, P00992_A285RepGUID
               }
               , new Object[] {
               P00993_A1RepId, P00993_A307RepConUser, P00993_A290RepConPwd, P00993_A261RepConName
               }
               , new Object[] {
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
      /// Flag for the connection loop: 0 while no connection row has been seen for the current
      /// repository.
      /// </summary>
      private short AV22GXLvl10 ;
      /// <summary>
      /// Flag for the SysPar update: 1 when the update touched an existing row.
      /// </summary>
      private short AV23GXLvl40 ;
      private int A1RepId ;
      private int GX_INS6 ;
      private String scmdbuf ;
      private String A200RepVer ;
      private String A201RepUpg ;
      private String A285RepGUID ;
      private String AV16Ver ;
      private String AV15Upg ;
      private String AV13RepKey ;
      private String A307RepConUser ;
      private String A290RepConPwd ;
      private String A261RepConName ;
      private String AV11RepConPwd ;
      private String AV8ConPwd ;
      private String Gx_emsg ;
      private String A36SysParId ;
      private String A37SysParVal ;
      private bool AV9IsOk ;
      private bool A288RepCanRegUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtRepositoryCreateSDT aP0_RepositoryCreate ;
      private IDataStoreProvider pr_default ;
      private int[] P00992_A1RepId ;
      private bool[] P00992_A288RepCanRegUser ;
      private String[] P00992_A200RepVer ;
      private String[] P00992_A201RepUpg ;
      private String[] P00992_A285RepGUID ;
      private int[] P00993_A1RepId ;
      private String[] P00993_A307RepConUser ;
      private String[] P00993_A290RepConPwd ;
      private String[] P00993_A261RepConName ;
      private IDataStoreProvider pr_gam ;
      private SdtRepositoryCreateSDT AV14RepositoryCreate ;
      private SdtRepositoryConnection AV18RepositoryConnectionBC ;
   }

   /// <summary>
   /// Helper for the GAM data store; it defines no cursors, so getResults and setParameters have
   /// nothing to handle.
   /// </summary>
   public class gammigra302to303__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
}

      /// <summary>
      /// Static, so the definitions are shared by all instances and built once on the first
      /// getCursors call.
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

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Supplies the SQL, parameter lists and result mapping for pr_default. Cursor n here
   /// corresponds to pr_default.execute(n) in the procedure.
   /// </summary>
   public class gammigra302to303__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Indexes 0 and 1 are iterating selects; 2 to 5 are single statements run through
         // UpdateCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
}

      /// <summary>
      /// Built lazily and shared by all instances; the array order fixes the cursor numbers used by
      /// the procedure.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00992;
            prmP00992 = new Object[] {
            };
            Object[] prmP00993;
            // Each parameter entry gives the bind name, its NpgsqlDbType and a size; the order
            // must match the SetParameter positions in setParameters.
            prmP00993 = new Object[] {
            new Object[] {"RepId",NpgsqlDbType.Integer,9,0}
            };
            Object[] prmP00994;
            prmP00994 = new Object[] {
            new Object[] {"RepConUser",NpgsqlDbType.Text,100,0} ,
            new Object[] {"RepConPwd",NpgsqlDbType.Text,254,0} ,
            new Object[] {"RepId",NpgsqlDbType.Integer,9,0} ,
            new Object[] {"RepConName",NpgsqlDbType.Text,120,0}
            };
            Object[] prmP00995;
            prmP00995 = new Object[] {
            new Object[] {"RepVer",NpgsqlDbType.Text,60,0} ,
            new Object[] {"RepUpg",NpgsqlDbType.Text,60,0} ,
            new Object[] {"RepId",NpgsqlDbType.Integer,9,0}
            };
            Object[] prmP00996;
            prmP00996 = new Object[] {
            };
            Object[] prmP00997;
            prmP00997 = new Object[] {
            new Object[] {"SysParId",NpgsqlDbType.Text,30,0} ,
            new Object[] {"SysParVal",NpgsqlDbType.Text,254,0}
            };
            // Both selects lock their rows with FOR UPDATE OF. Updates and the insert run between
            // SAVEPOINT gxupdate and RELEASE SAVEPOINT, together with the GX_ROLLBACKSAVEPOINT
            // mask. The insert is the only statement without GX_NOMASK in its error mask.
            def= new CursorDef[] {
                new CursorDef("P00992", "SELECT RepId, RepCanRegUser, RepVer, RepUpg, RepGUID FROM gam.Repository ORDER BY RepId  FOR UPDATE OF Repository",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00992,1, 2,true,false )
               ,new CursorDef("P00993", "SELECT RepId, RepConUser, RepConPwd, RepConName FROM gam.RepositoryConnection WHERE RepId = :RepId ORDER BY RepId  FOR UPDATE OF RepositoryConnection",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00993,1, 0,true,false )
               ,new CursorDef("P00994", "SAVEPOINT gxupdate;UPDATE gam.RepositoryConnection SET RepConUser=:RepConUser, RepConPwd=:RepConPwd  WHERE RepId = :RepId AND RepConName = :RepConName;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00994)
               ,new CursorDef("P00995", "SAVEPOINT gxupdate;UPDATE gam.Repository SET RepVer=:RepVer, RepUpg=:RepUpg  WHERE RepId = :RepId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00995)
               ,new CursorDef("P00996", "UPDATE gam.SysPar SET SysParVal='3.0.3'  WHERE SysParId = ( 'GAMVersion')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00996)
               ,new CursorDef("P00997", "SAVEPOINT gxupdate;INSERT INTO gam.SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00997)
            };
         }
      }

      /// <summary>
      /// Copies the current row's columns into index 0 of the buffers registered for that cursor,
      /// using 1-based column positions. The string lengths match the declared column sizes, such
      /// as 60 for RepVer and 40 for RepGUID.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer order is RepId, RepCanRegUser, RepVer, RepUpg, RepGUID, the same order as
               // the SELECT list.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 60);
                  ((String[]) buf[3])[0] = rslt.getString(4, 60);
                  ((String[]) buf[4])[0] = rslt.getString(5, 40);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 100);
                  ((String[]) buf[2])[0] = rslt.getString(3, 254);
                  ((String[]) buf[3])[0] = rslt.getString(4, 120);
                  return;
         }
      }

      /// <summary>
      /// Binds parms in order to 1-based positions. Cursors 0 and 4 take no parameters, so they
      /// have no case.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Order must follow the SQL: user and password in SET, then RepId and RepConName in
               // WHERE.
               case 2 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (String)parms[3]);
                  return;
               // Version and upgrade first, then the RepId that selects the row.
               case 3 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (String)parms[0]);
                  stmt.SetParameter(2, (String)parms[1]);
                  return;
         }
      }

      /// <summary>
      /// Reports the data store name used for these cursors.
      /// </summary>
      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
