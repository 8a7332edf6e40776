/*
 * Runs the GAM data migration step from 4.0.8 to 4.0.9. It first runs
 * gamupdatesgamapplicationallrepositories, then S111 adds three application properties, and
 * finally writes "4.0.9" into the SysPar row keyed GAMVersion, updating that row or inserting it
 * when absent. All SQL sits in gammigra408to409__default as eight cursor definitions indexed 0 to
 * 7. The procedure calls pr_default.execute with an index and parameters, and reads query rows
 * through the single-element P00RK* arrays that getResults fills. A-prefixed fields hold the
 * current row, W-prefixed fields save them around each insert, and n-prefixed flags mark nulls.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.Types;
namespace GeneXus.Security.API
{
   public class gammigra408to409 : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores before looking up GAM. IsMain is true, so
      /// cleanup also closes the connections.
      /// </summary>
      public gammigra408to409( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Works on a clone of the caller's context. IsMain is false, so cleanup leaves the
      /// connections open for the caller.
      /// </summary>
      public gammigra408to409( IGxContext context )
      {
         DisconnectAtCleanup = true;
         // The parameter shadows the field, so the clone is first held in the parameter and then
         // stored in the field on the next line. The data stores are then looked up on that clone.
         context = context.UtlClone();
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Must run before executePrivate, because it creates pr_default and the result buffers that
      /// every cursor call relies on.
      /// </summary>
      public override void initialize( )
      {
         AV9NewVersion = "";
         A37SysParVal = "";
         A36SysParId = "";
         Gx_emsg = "";
         scmdbuf = "";
         P00RK4_A131AppId = new long[1] ;
         P00RK4_A1RepId = new int[1] ;
         P00RK4_A1075AppCliAllowRemoteAuth = new bool[] {false} ;
         P00RK4_n1075AppCliAllowRemoteAuth = new bool[] {false} ;
         A345AppPropId = "";
         A699AppPropToken = "";
         A347AppPropValue = "";
         P00RK6_A347AppPropValue = new string[] {""} ;
         P00RK6_n347AppPropValue = new bool[] {false} ;
         P00RK6_A699AppPropToken = new string[] {""} ;
         P00RK6_A345AppPropId = new string[] {""} ;
         P00RK6_A131AppId = new long[1] ;
         P00RK6_A1RepId = new int[1] ;
         W345AppPropId = "";
         W699AppPropToken = "";
         W347AppPropValue = "";
         P00RK8_A131AppId = new long[1] ;
         P00RK8_A1RepId = new int[1] ;
         pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new gammigra408to409__gam(),
            new Object[][] {
            }
         );
         // The outer array is positional: entry k belongs to def[k] in gammigra408to409__default.
         // Only entries 2, 4 and 6 are SELECT cursors, so only they carry buffers, in the same
         // order that getResults writes buf[0], buf[1] and so on.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new gammigra408to409__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00RK4_A131AppId, P00RK4_A1RepId, P00RK4_A1075AppCliAllowRemoteAuth, P00RK4_n1075AppCliAllowRemoteAuth
               }
               , new Object[] {
               }
               , new Object[] {
               P00RK6_A347AppPropValue, P00RK6_n347AppPropValue, P00RK6_A699AppPropToken, P00RK6_A345AppPropId, P00RK6_A131AppId, P00RK6_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               P00RK8_A131AppId, P00RK8_A1RepId
               }
               , new Object[] {
               }
            }
         );
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the migration asynchronously on a fresh instance that gets the submit configuration
      /// of this context and is initialized before Submit hands it to executePrivateCatch.
      /// </summary>
      public void executeSubmit( )
      {
         gammigra408to409 objgammigra408to409;
         objgammigra408to409 = new gammigra408to409();
         objgammigra408to409.context.SetSubmitInitialConfig(context);
         objgammigra408to409.initialize();
         Submit( new Action<object>(executePrivateCatch),objgammigra408to409);
      }

      /// <summary>
      /// Logs the exception and then rethrows it, so the failure is recorded and still reaches the
      /// caller of the submitted action.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gammigra408to409)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8IsOk = true;
         context.StatusMessage( context.GetMessage( "Data migration from 4.0.8 to 4.0.9", ""));
         AV9NewVersion = "4.0.9";
         // Application-level updates run before any property rows are inserted or the version is
         // stamped.
         new gamupdatesgamapplicationallrepositories(context ).execute( ) ;
         /* Execute user subroutine: 'DO' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         // Flag that records whether the version UPDATE found a row. It stays 0 until the status
         // check below sets it to 1.
         AV11GXLvl12 = 0;
         /* Optimized UPDATE. */
         /* Using cursor P00RK2 */
         pr_default.execute(0, new Object[] {AV9NewVersion});
         if ( (pr_default.getStatus(0) != 101) )
         {
            AV11GXLvl12 = 1;
         }
         pr_default.close(0);
         // Marks SysPar as changed in the smart cache so cached reads of it are not reused after
         // this write.
         pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
         if ( AV11GXLvl12 == 0 )
         {
            /* Optimized INSERT. */
            A36SysParId = "GAMVersion";
            A37SysParVal = AV9NewVersion;
            /* Using cursor P00RK3 */
            pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
            // Status 1 is treated as a failed write, which sets Gx_err to 1 and the GXM_noupdate
            // message. Any other status clears both.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         context.CommitDataStores("gammigra408to409",pr_default);
         cleanup();
      }

      /// <summary>
      /// Runs three independent passes. Each pass reads rows with one SELECT cursor and inserts one
      /// ApplicationProp row per row read, with token "*" and value "1". A failed insert only sets
      /// Gx_err and the loop goes on, so Gx_err and Gx_emsg reflect just the last insert.
      /// </summary>
      protected void S111( )
      {
         /* 'DO' Routine */
         returnInSub = false;
         /* Using cursor P00RK4 */
         pr_default.execute(2);
         // Pass 1 covers only applications whose AppCliAllowRemoteAuth is 1, and each gets
         // ClientAllowGetUserData.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A131AppId = P00RK4_A131AppId[0];
            A1RepId = P00RK4_A1RepId[0];
            A1075AppCliAllowRemoteAuth = P00RK4_A1075AppCliAllowRemoteAuth[0];
            n1075AppCliAllowRemoteAuth = P00RK4_n1075AppCliAllowRemoteAuth[0];
            /* Using cursor P00RK5 */
            W1RepId = A1RepId;
            W131AppId = A131AppId;
            A345AppPropId = "ClientAllowGetUserData";
            A699AppPropToken = "*";
            A347AppPropValue = "1";
            n347AppPropValue = false;
            // Six values fill five parameter definitions: the null flag n347AppPropValue comes
            // just before the nullable AppPropValue it describes. False means the value is sent as
            // given.
            pr_default.execute(3, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A1RepId = W1RepId;
            A131AppId = W131AppId;
            // Advances the cursor. The loop ends when getStatus reports 101 at the end of the
            // rows.
            pr_default.readNext(2);
         }
         pr_default.close(2);
         /* Using cursor P00RK6 */
         pr_default.execute(4);
         // Pass 2 covers only applications that already have ClientAllowRemoteRestAuthentication
         // set to "1" with token "*", and each gets ClientAllowGetUserDataRest.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A347AppPropValue = P00RK6_A347AppPropValue[0];
            n347AppPropValue = P00RK6_n347AppPropValue[0];
            A699AppPropToken = P00RK6_A699AppPropToken[0];
            A345AppPropId = P00RK6_A345AppPropId[0];
            A131AppId = P00RK6_A131AppId[0];
            A1RepId = P00RK6_A1RepId[0];
            /* Using cursor P00RK7 */
            W1RepId = A1RepId;
            W131AppId = A131AppId;
            // The row read here is itself an ApplicationProp row, so its property id, token and
            // value are saved too. They are overwritten for the insert and restored afterwards.
            W345AppPropId = A345AppPropId;
            W699AppPropToken = A699AppPropToken;
            W347AppPropValue = A347AppPropValue;
            n347AppPropValue = false;
            A345AppPropId = "ClientAllowGetUserDataRest";
            A699AppPropToken = "*";
            A347AppPropValue = "1";
            n347AppPropValue = false;
            pr_default.execute(5, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A1RepId = W1RepId;
            A131AppId = W131AppId;
            A345AppPropId = W345AppPropId;
            A699AppPropToken = W699AppPropToken;
            A347AppPropValue = W347AppPropValue;
            n347AppPropValue = false;
            pr_default.readNext(4);
         }
         pr_default.close(4);
         /* Using cursor P00RK8 */
         pr_default.execute(6);
         // Pass 3 covers every application with no filter, and each gets
         // ClientAuthenticationRequestMustIncludeUserScopes.
         while ( (pr_default.getStatus(6) != 101) )
         {
            A131AppId = P00RK8_A131AppId[0];
            A1RepId = P00RK8_A1RepId[0];
            /* Using cursor P00RK9 */
            W1RepId = A1RepId;
            W131AppId = A131AppId;
            A345AppPropId = "ClientAuthenticationRequestMustIncludeUserScopes";
            A699AppPropToken = "*";
            A347AppPropValue = "1";
            n347AppPropValue = false;
            pr_default.execute(7, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
            pr_default.close(7);
            pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A1RepId = W1RepId;
            A131AppId = W131AppId;
            pr_default.readNext(6);
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Commits once more, then closes cursors, closes connections only when this instance owns
      /// its context, and ends through ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gammigra408to409",pr_default);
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
      /// Set by executePrivate: 1 when the version UPDATE matched a row, 0 when the INSERT is
      /// needed.
      /// </summary>
      private short AV11GXLvl12 ;
      private int GX_INS6 ;
      /// <summary>
      /// RepId together with AppId identifies an application. Both are sent as the first two insert
      /// parameters.
      /// </summary>
      private int A1RepId ;
      private int GX_INS138 ;
      private int W1RepId ;
      private long A131AppId ;
      private long W131AppId ;
      private string AV9NewVersion ;
      private string A37SysParVal ;
      private string A36SysParId ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A345AppPropId ;
      private string A699AppPropToken ;
      private string W345AppPropId ;
      private string W699AppPropToken ;
      private bool AV8IsOk ;
      private bool returnInSub ;
      private bool A1075AppCliAllowRemoteAuth ;
      private bool n1075AppCliAllowRemoteAuth ;
      /// <summary>
      /// Null indicator for A347AppPropValue. False means the value is present.
      /// </summary>
      private bool n347AppPropValue ;
      private string A347AppPropValue ;
      private string W347AppPropValue ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Each buffer has exactly one element, because getResults writes only index 0 for the row
      /// the cursor is on.
      /// </summary>
      private long[] P00RK4_A131AppId ;
      private int[] P00RK4_A1RepId ;
      private bool[] P00RK4_A1075AppCliAllowRemoteAuth ;
      private bool[] P00RK4_n1075AppCliAllowRemoteAuth ;
      private string[] P00RK6_A347AppPropValue ;
      private bool[] P00RK6_n347AppPropValue ;
      private string[] P00RK6_A699AppPropToken ;
      private string[] P00RK6_A345AppPropId ;
      private long[] P00RK6_A131AppId ;
      private int[] P00RK6_A1RepId ;
      private long[] P00RK8_A131AppId ;
      private int[] P00RK8_A1RepId ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Data store helper for GAM that defines no cursors. pr_gam is built on it with an empty buffer
   /// list.
   /// </summary>
   public class gammigra408to409__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{  };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the empty definition array is created once and shared by all
         // instances.
         if ( def == null )
         {
            def = new CursorDef[]{  };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Holds every statement the migration runs. getCursors wraps def[i] as an UpdateCursor for
   /// writes and a ForEachCursor for reads, and the indexes match those passed to
   /// pr_default.execute.
   /// </summary>
   public class gammigra408to409__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
       };
   }

      /// <summary>
      /// Built lazily on first use and shared across instances, so the ParDef arrays and SQL are
      /// set up only once.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RK2;
            // Only the value is a parameter, because the UPDATE has the 'GAMVersion' key written
            // into its WHERE clause.
            prmP00RK2 = new Object[] {
            new ParDef("@SysParVal",GXType.NChar,254,0)
            };
            Object[] prmP00RK3;
            prmP00RK3 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0) ,
            new ParDef("@SysParVal",GXType.NChar,254,0)
            };
            Object[] prmP00RK4;
            prmP00RK4 = new Object[] {
            };
            Object[] prmP00RK5;
            prmP00RK5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPropToken",GXType.NChar,40,0) ,
            new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true}
            };
            Object[] prmP00RK6;
            prmP00RK6 = new Object[] {
            };
            Object[] prmP00RK7;
            prmP00RK7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPropToken",GXType.NChar,40,0) ,
            new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true}
            };
            Object[] prmP00RK8;
            prmP00RK8 = new Object[] {
            };
            Object[] prmP00RK9;
            prmP00RK9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPropId",GXType.NChar,60,0) ,
            new ParDef("@AppPropToken",GXType.NChar,40,0) ,
            new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true}
            };
            // The array order sets each cursor index: 0 is the version UPDATE, 1 the version
            // INSERT, and 2 to 7 are three SELECT/INSERT pairs, one pair per pass in S111. Each
            // SELECT reads with NOLOCK and orders by RepId and AppId.
            def = new CursorDef[] {
                new CursorDef("P00RK2", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00RK2)
                ,new CursorDef("P00RK3", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK, prmP00RK3)
                ,new CursorDef("P00RK4", "SELECT [AppId], [RepId], [AppCliAllowRemoteAuth] FROM gam.[Application] WITH (NOLOCK) WHERE [AppCliAllowRemoteAuth] = 1 ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RK4,100, GxCacheFrequency.HARDLY_EVER,true,false )
                ,new CursorDef("P00RK5", "INSERT INTO gam.[ApplicationProp]([RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue]) VALUES(@RepId, @AppId, @AppPropId, @AppPropToken, @AppPropValue)", GxErrorMask.GX_NOMASK, prmP00RK5)
                ,new CursorDef("P00RK6", "SELECT [AppPropValue], [AppPropToken], [AppPropId], [AppId], [RepId] FROM gam.[ApplicationProp] WITH (NOLOCK) WHERE ([AppPropId] = 'ClientAllowRemoteRestAuthentication') AND ([AppPropToken] = '*') AND ([AppPropValue] = '1') ORDER BY [RepId], [AppId], [AppPropId], [AppPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RK6,100, GxCacheFrequency.HARDLY_EVER,true,false )
                ,new CursorDef("P00RK7", "INSERT INTO gam.[ApplicationProp]([RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue]) VALUES(@RepId, @AppId, @AppPropId, @AppPropToken, @AppPropValue)", GxErrorMask.GX_NOMASK, prmP00RK7)
                ,new CursorDef("P00RK8", "SELECT [AppId], [RepId] FROM gam.[Application] WITH (NOLOCK) ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RK8,100, GxCacheFrequency.HARDLY_EVER,true,false )
                ,new CursorDef("P00RK9", "INSERT INTO gam.[ApplicationProp]([RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue]) VALUES(@RepId, @AppId, @AppPropId, @AppPropToken, @AppPropValue)", GxErrorMask.GX_NOMASK, prmP00RK9)
             };
         }
      }

      /// <summary>
      /// Copies the current row into the buffers registered in initialize. Column numbers are
      /// 1-based and follow the SELECT column order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 3 is read twice: once as the flag value and once through wasNull for its
               // null indicator.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Widths 40 and 60 match the NChar sizes declared for AppPropToken and AppPropId.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 40);
                  ((string[]) buf[3])[0] = rslt.getString(3, 60);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  return;
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Binding is left to the base helper, which receives the cursor index and the values passed
      /// to execute.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }
   }

}
