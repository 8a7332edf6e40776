/*
 * Deletes every application permission of one application in one repository, together with the
 * rows that hang off it in the gam schema. It first bulk-deletes AppPrmMemPrm rows; then, for each
 * role permission, user permission and application permission row found for the repository and
 * application, it deletes that row's dependent rows before the row itself. Each delete is followed
 * by SmartCacheProvider.SetUpdated with the table name, so cached data for that table is marked as
 * changed. The companion __default class holds the SQL, and its getResults fills the one-element
 * buffer arrays that executePrivate reads for the current row. initialize must run before
 * executePrivate because it creates the data store provider and those buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamdeleteallapppermissions : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns its context, so IsMain is true and cleanup later closes
      /// the connections.
      /// </summary>
      public gamdeleteallapppermissions( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Gam"));
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: runs on the caller's context and leaves its connections open when done.
      /// </summary>
      public gamdeleteallapppermissions( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = (IGxDataStore)(context.GetDataStore("GAM"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Gam"));
      }

      /// <summary>
      /// Runs synchronously on this instance: stores the inputs, then initialize builds the
      /// provider that executePrivate needs.
      /// </summary>
      public void execute( int aP0_repId ,
                           long aP1_AppId )
      {
         this.AV8repId = aP0_repId;
         this.AV9AppId = aP1_AppId;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs asynchronously on a fresh instance with its own context, which takes its submit
      /// settings from this context; the inputs are set on that new object, not on this one.
      /// </summary>
      public void executeSubmit( int aP0_repId ,
                                 long aP1_AppId )
      {
         gamdeleteallapppermissions objgamdeleteallapppermissions;
         objgamdeleteallapppermissions = new gamdeleteallapppermissions();
         objgamdeleteallapppermissions.AV8repId = aP0_repId;
         objgamdeleteallapppermissions.AV9AppId = aP1_AppId;
         objgamdeleteallapppermissions.context.SetSubmitInitialConfig(context);
         objgamdeleteallapppermissions.initialize();
         Submit( executePrivateCatch,objgamdeleteallapppermissions);
      }

      /// <summary>
      /// Writes any failure to the event log, then rethrows it unchanged.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamdeleteallapppermissions)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Cursor 0 removes all AppPrmMemPrm rows for the repository and application in one statement
      /// before any of the row-by-row loops start.
      /// </summary>
      private void executePrivate( )
      {
         pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
         pr_default.close(0);
         pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
         pr_default.execute(1, new Object[] {AV8repId, AV9AppId});
         // Status 101 means there is no current row; with no matching rows the loop body never
         // runs.
         while ( (pr_default.getStatus(1) != 101) )
         {
            // getResults writes each fetched row into element 0 of these buffers, so they are
            // copied into fields before the deletes reuse them.
            A889RoleAppPrmToken = P00QO3_A889RoleAppPrmToken[0];
            A596AppPrmGUID = P00QO3_A596AppPrmGUID[0];
            A131AppId = P00QO3_A131AppId[0];
            A2RoleId = P00QO3_A2RoleId[0];
            A1RepId = P00QO3_A1RepId[0];
            // Deletes the property rows of the current role permission first, matching all five
            // key columns read from it; cursor 3 then deletes the role permission row. For
            // example, three matching role permissions give six deletes in total.
            pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp");
            pr_default.execute(3, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
            pr_default.close(3);
            pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
            // Moves the SELECT to its next row; the rows were read WITH (UPDLOCK), so they stay
            // locked until the transaction ends.
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // Same pattern for user permissions: cursor 5 removes their property rows, then cursor 6
         // removes the row, keyed by the user GUID instead of a role id.
         pr_default.execute(4, new Object[] {AV8repId, AV9AppId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1005UserAppPrmToken = P00QO6_A1005UserAppPrmToken[0];
            A596AppPrmGUID = P00QO6_A596AppPrmGUID[0];
            A131AppId = P00QO6_A131AppId[0];
            A286UserGUID = P00QO6_A286UserGUID[0];
            A1RepId = P00QO6_A1RepId[0];
            pr_default.execute(5, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
            pr_default.close(5);
            pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp");
            pr_default.execute(6, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
            pr_default.close(6);
            pr_default.SmartCacheProvider.SetUpdated("UserAppPrm");
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // Application permissions are handled last, once the role and user rows above have been
         // deleted. For each one, cursors 8, 9 and 10 delete its language rows, its property rows
         // and then the permission itself.
         pr_default.execute(7, new Object[] {AV8repId, AV9AppId});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A596AppPrmGUID = P00QO9_A596AppPrmGUID[0];
            A131AppId = P00QO9_A131AppId[0];
            A1RepId = P00QO9_A1RepId[0];
            pr_default.execute(8, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
            pr_default.close(8);
            pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
            pr_default.execute(9, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
            pr_default.close(9);
            pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
            pr_default.execute(10, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
            pr_default.close(10);
            pr_default.SmartCacheProvider.SetUpdated("AppPermission");
            pr_default.readNext(7);
         }
         pr_default.close(7);
         // Releases resources when the work is done, so the instance is not meant to be reused
         // afterwards.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this procedure owns the context; a caller's context
         // stays open.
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
      /// Allocates the one-element fetch buffers and the provider. Cursors appear in the provider
      /// array in index order: entries 1, 4 and 7 hold the buffers for the three SELECTs, in the
      /// same order as their columns and as the buf slots in getResults, and the other entries are
      /// empty because those cursors are deletes.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00QO3_A889RoleAppPrmToken = new string[] {""} ;
         P00QO3_A596AppPrmGUID = new string[] {""} ;
         P00QO3_A131AppId = new long[1] ;
         P00QO3_A2RoleId = new long[1] ;
         P00QO3_A1RepId = new int[1] ;
         A889RoleAppPrmToken = "";
         A596AppPrmGUID = "";
         P00QO6_A1005UserAppPrmToken = new string[] {""} ;
         P00QO6_A596AppPrmGUID = new string[] {""} ;
         P00QO6_A131AppId = new long[1] ;
         P00QO6_A286UserGUID = new string[] {""} ;
         P00QO6_A1RepId = new int[1] ;
         A1005UserAppPrmToken = "";
         A286UserGUID = "";
         P00QO9_A596AppPrmGUID = new string[] {""} ;
         P00QO9_A131AppId = new long[1] ;
         P00QO9_A1RepId = new int[1] ;
         pr_default = new DataStoreProvider(context, new gamdeleteallapppermissions__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00QO3_A889RoleAppPrmToken, P00QO3_A596AppPrmGUID, P00QO3_A131AppId, P00QO3_A2RoleId, P00QO3_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00QO6_A1005UserAppPrmToken, P00QO6_A596AppPrmGUID, P00QO6_A131AppId, P00QO6_A286UserGUID, P00QO6_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00QO9_A596AppPrmGUID, P00QO9_A131AppId, P00QO9_A1RepId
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
      /// Input repository id; AV9AppId is the input application id. Both filter the initial delete
      /// and the three SELECTs.
      /// </summary>
      private int AV8repId ;
      /// <summary>
      /// Fields prefixed A hold the key columns of the row currently being processed and are shared
      /// by all three loops.
      /// </summary>
      private int A1RepId ;
      private long AV9AppId ;
      private long A131AppId ;
      private long A2RoleId ;
      private string scmdbuf ;
      private string A889RoleAppPrmToken ;
      private string A596AppPrmGUID ;
      private string A1005UserAppPrmToken ;
      private string A286UserGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers filled by getResults for cursor 1; the P00QO6 and P00QO9 arrays play
      /// the same role for cursors 4 and 7.
      /// </summary>
      private string[] P00QO3_A889RoleAppPrmToken ;
      private string[] P00QO3_A596AppPrmGUID ;
      private long[] P00QO3_A131AppId ;
      private long[] P00QO3_A2RoleId ;
      private int[] P00QO3_A1RepId ;
      private string[] P00QO6_A1005UserAppPrmToken ;
      private string[] P00QO6_A596AppPrmGUID ;
      private long[] P00QO6_A131AppId ;
      private string[] P00QO6_A286UserGUID ;
      private int[] P00QO6_A1RepId ;
      private string[] P00QO9_A596AppPrmGUID ;
      private long[] P00QO9_A131AppId ;
      private int[] P00QO9_A1RepId ;
   }

   /// <summary>
   /// Holds the eleven SQL statements used by gamdeleteallapppermissions and maps their result
   /// columns into its buffers.
   /// </summary>
   public class gamdeleteallapppermissions__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index is the cursor number used in executePrivate: 1, 4 and 7 are ForEachCursor
      /// because they return rows, and the rest are UpdateCursor deletes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
       };
    }

    /// <summary>
    /// Static and built once, on first use; it is then shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00QO2;
          // Ids are sent as integer or 12-digit decimal parameters, in the order of their
          // placeholders in the SQL.
          prmP00QO2 = new Object[] {
          new ParDef("@AV8repId",GXType.Int32,9,0) ,
          new ParDef("@AV9AppId",GXType.Decimal,12,0)
          };
          Object[] prmP00QO3;
          prmP00QO3 = new Object[] {
          new ParDef("@AV8repId",GXType.Int32,9,0) ,
          new ParDef("@AV9AppId",GXType.Decimal,12,0)
          };
          Object[] prmP00QO4;
          // The five parameters match, in order, the five values read from the current RoleAppPrm
          // row, so only that row's properties are deleted.
          prmP00QO4 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@RoleId",GXType.Decimal,12,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
          new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
          };
          Object[] prmP00QO5;
          prmP00QO5 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@RoleId",GXType.Decimal,12,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
          new ParDef("@RoleAppPrmToken",GXType.NChar,254,0)
          };
          Object[] prmP00QO6;
          prmP00QO6 = new Object[] {
          new ParDef("@AV8repId",GXType.Int32,9,0) ,
          new ParDef("@AV9AppId",GXType.Decimal,12,0)
          };
          Object[] prmP00QO7;
          prmP00QO7 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@UserGUID",GXType.NChar,40,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
          new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
          };
          Object[] prmP00QO8;
          prmP00QO8 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@UserGUID",GXType.NChar,40,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
          new ParDef("@UserAppPrmToken",GXType.NChar,254,0)
          };
          Object[] prmP00QO9;
          prmP00QO9 = new Object[] {
          new ParDef("@AV8repId",GXType.Int32,9,0) ,
          new ParDef("@AV9AppId",GXType.Decimal,12,0)
          };
          Object[] prmP00QO10;
          prmP00QO10 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0)
          };
          Object[] prmP00QO11;
          prmP00QO11 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0)
          };
          Object[] prmP00QO12;
          prmP00QO12 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0)
          };
          // The SELECTs lock the rows they read with UPDLOCK and have caching turned off.
          def= new CursorDef[] {
              new CursorDef("P00QO2", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QO2)
             ,new CursorDef("P00QO3", "SELECT [RoleAppPrmToken], [AppPrmGUID], [AppId], [RoleId], [RepId] FROM gam.[RoleAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00QO3 , 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00QO4", "DELETE FROM gam.[RoleAppPrmProp]  WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QO4)
             ,new CursorDef("P00QO5", "DELETE FROM gam.[RoleAppPrm]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QO5)
             ,new CursorDef("P00QO6", "SELECT [UserAppPrmToken], [AppPrmGUID], [AppId], [UserGUID], [RepId] FROM gam.[UserAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00QO6 , 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00QO7", "DELETE FROM gam.[UserAppPrmProp]  WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QO7)
             ,new CursorDef("P00QO8", "DELETE FROM gam.[UserAppPrm]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QO8)
             ,new CursorDef("P00QO9", "SELECT [AppPrmGUID], [AppId], [RepId] FROM gam.[AppPermission] WITH (UPDLOCK) WHERE [RepId] = @AV8repId and [AppId] = @AV9AppId ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00QO9 , 1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00QO10", "DELETE FROM gam.[AppPermissionLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QO10)
             ,new CursorDef("P00QO11", "DELETE FROM gam.[AppPermissionProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QO11)
             ,new CursorDef("P00QO12", "DELETE FROM gam.[AppPermission]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00QO12)
          };
       }
    }

    /// <summary>
    /// Copies the columns of the current row, by 1-based position, into element 0 of each buffer;
    /// string lengths match the column sizes, 254 for tokens and 40 for GUIDs. Cursors not listed
    /// in the switch return no rows, so nothing is copied for them.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                break;
             // Same layout as case 1, except that column 4 is the user GUID read as a string
             // instead of a numeric role id.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                break;
             case 7 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                break;
       }
    }

    /// <summary>
    /// All statements here run against the GAM data store.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
