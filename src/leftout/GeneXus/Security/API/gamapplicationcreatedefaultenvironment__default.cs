/*
 * Supplies the GAM data-store helper with four prepared write statements used when a default
 * application environment is created. The first call to getCursors builds a static table of cursor
 * definitions and wraps each entry in an UpdateCursor, so cursor indexes 0 to 3 map to P00IP2
 * through P00IP5. Two statements insert an environment row and differ only in whether the name
 * comes from a parameter or from a literal in the SQL. The other two insert or update the
 * application's counter row whose id is 'AppEnv'. None of the statements returns rows.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamapplicationcreatedefaultenvironment__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first because def stays null until it runs. The order of the
      /// returned array fixes the cursor index each caller passes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and then shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call finds def null and builds the table. Later calls reuse it unchanged.
       if ( def == null )
       {
          // The order must match the placeholders in P00IP2's VALUES list. Entries marked Nullable
          // are the ones that may be bound to a database null.
          Object[] prmP00IP2;
          prmP00IP2 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Int64,12,0) ,
          new ParDef("@AppEnvId",GXType.Int64,12,0) ,
          new ParDef("@AppEnvGUID",GXType.NVarChar,40,0) ,
          new ParDef("@AppEnvSrvHost",GXType.NVarChar,120,0) ,
          new ParDef("@AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@AppEnvSrvVirDir",GXType.NVarChar,120,0){Nullable=true} ,
          new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0) ,
          new ParDef("@AppEnvSrvPgmPac",GXType.NVarChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvSrvPgmExt",GXType.NVarChar,60,0){Nullable=true} ,
          new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
          new ParDef("@AppEnvName",GXType.NVarChar,120,0){Nullable=true} ,
          new ParDef("@AppEnvCreDate",GXType.Date,10,5){Nullable=true} ,
          new ParDef("@AppEnvCreUser",GXType.NChar,250,60){Nullable=true} ,
          new ParDef("@AppEnvUpdDate",GXType.Date,10,5){Nullable=true} ,
          new ParDef("@AppEnvUpdUser",GXType.NChar,250,60){Nullable=true}
          } ;
          // Identical to prmP00IP2 except that @AppEnvName is left out, because P00IP3 writes that
          // column from a literal instead of a parameter.
          Object[] prmP00IP3;
          prmP00IP3 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Int64,12,0) ,
          new ParDef("@AppEnvId",GXType.Int64,12,0) ,
          new ParDef("@AppEnvGUID",GXType.NVarChar,40,0) ,
          new ParDef("@AppEnvSrvHost",GXType.NVarChar,120,0) ,
          new ParDef("@AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@AppEnvSrvVirDir",GXType.NVarChar,120,0){Nullable=true} ,
          new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0) ,
          new ParDef("@AppEnvSrvPgmPac",GXType.NVarChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvSrvPgmExt",GXType.NVarChar,60,0){Nullable=true} ,
          new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
          new ParDef("@AppEnvCreDate",GXType.Date,10,5){Nullable=true} ,
          new ParDef("@AppEnvCreUser",GXType.NChar,250,60){Nullable=true} ,
          new ParDef("@AppEnvUpdDate",GXType.Date,10,5){Nullable=true} ,
          new ParDef("@AppEnvUpdUser",GXType.NChar,250,60){Nullable=true}
          } ;
          // Binds the full key (repository, application, counter id) together with the counter's
          // last value and date for a new ApplicationNum row.
          Object[] prmP00IP4;
          prmP00IP4 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Int64,12,0) ,
          new ParDef("@AppNumId",GXType.NVarChar,30,0) ,
          new ParDef("@AppNumLast",GXType.Int64,12,0) ,
          new ParDef("@AppNumDate",GXType.LongVarChar,8,0)
          } ;
          // The two SET values come first, then the two key values used by the WHERE clause,
          // matching the placeholder order in P00IP5. The counter id needs no parameter because
          // the SQL fixes it to 'AppEnv'.
          Object[] prmP00IP5;
          prmP00IP5 = new Object[] {
          new ParDef("@AppNumDate",GXType.LongVarChar,8,0) ,
          new ParDef("@AppNumLast",GXType.Int64,12,0) ,
          new ParDef("@AV15RepId",GXType.Int32,9,0) ,
          new ParDef("@AV8Application__Id",GXType.Int64,12,0)
          } ;
          // The position in this array is the cursor index. Only the UPDATE adds GX_MASKLOOPLOCK
          // to its error mask.
          def= new CursorDef[] {
              new CursorDef("P00IP2", "INSERT INTO gam.[AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvName, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00IP2)
             ,new CursorDef("P00IP3", "INSERT INTO gam.[AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser], [AppEnvName]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser, '')", GxErrorMask.GX_NOMASK,prmP00IP3)
             ,new CursorDef("P00IP4", "INSERT INTO gam.[ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(@RepId, @AppId, @AppNumId, @AppNumLast, @AppNumDate)", GxErrorMask.GX_NOMASK,prmP00IP4)
             ,new CursorDef("P00IP5", "UPDATE gam.[ApplicationNum] SET [AppNumDate]=@AppNumDate, [AppNumLast]=@AppNumLast  WHERE [RepId] = @AV15RepId and [AppId] = @AV8Application__Id and [AppNumId] = 'AppEnv'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IP5)
          };
       }
    }

    /// <summary>
    /// Left empty because every cursor here is an INSERT or UPDATE with no result columns to copy
    /// into buf.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// The store name matches the gam schema that every statement above targets.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

   }

}
