/*
 * Holds the SQL Server statements that the web-register procedure runs against the gam tables, and
 * copies their result rows into buffers. cursorDefinitions fills a static def array on first use,
 * pairing each SQL text with a parameter list in the order its @names appear. getCursors wraps def
 * position by position: selects become ForEachCursor, UPDATE and INSERT statements become
 * UpdateCursor, and position 4 is null. getResults is called for each fetched row with that
 * position number and copies columns by their 1-based index into the caller's one-element arrays.
 * getDataStoreName names the "GAM" store the cursors run on.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /* The cursors of gam_gxdevenv_applicationwebregister (P00AJ2..P00AJ16), written from the procedure's use of them. */
   public class gam_gxdevenv_applicationwebregister__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new array on each call, and position n wraps def[n], which is also the cursor
      /// number getResults receives. Every entry is named two above its position, so position 11 is
      /// P00AJ13. The null slot keeps the later positions aligned with def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below; it does nothing after the first call.
         cursorDefinitions();
         /* P00AJ6 (cursor 4): the procedure executes no statement with it. */
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,null
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
       };
    }

    /// <summary>
    /// Shared by all instances: the first cursorDefinitions call builds it, and after that it is
    /// only read.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Guards the one-time build; later calls keep the existing definitions.
       if ( def == null )
       {
          Object[] prmP00AJ2;
          // P00AJ2 (position 0) reads one application row by repository id and GUID under UPDLOCK.
          // It returns RepId and AppId, the key columns that P00AJ3's WHERE clause matches on.
          prmP00AJ2 = new Object[] {
          new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV37ApplicationCreate__Guid",GXType.NChar,40,0)
          };
          Object[] prmP00AJ3;
          // P00AJ3 (position 1) sets the current environment id and the update user and date, all
          // three nullable; the key pair RepId, AppId is bound last, as in the statement.
          prmP00AJ3 = new Object[] {
          new ParDef("@AppCurEnvId",GXType.Decimal,12,0){Nullable=true} ,
          new ParDef("@AppUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0)
          };
          Object[] prmP00AJ4;
          // P00AJ4 (position 2) joins the environment to its application, so the row also carries
          // AppGUID. It picks one environment by repository, application and environment id under
          // UPDLOCK.
          prmP00AJ4 = new Object[] {
          new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV37ApplicationCreate__Id",GXType.Decimal,12,0) ,
          new ParDef("@AV46DefaultEnvironmentId",GXType.Decimal,12,0)
          };
          Object[] prmP00AJ5;
          // P00AJ5 (position 3) rewrites name, host, port, directory, HTTPS flag and PgmPac of one
          // environment. Host and the HTTPS flag are the only SET values not marked nullable.
          prmP00AJ5 = new Object[] {
          new ParDef("@AppEnvName",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvSrvHost",GXType.NChar,254,0) ,
          new ParDef("@AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@AppEnvSrvVirDir",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0) ,
          new ParDef("@AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppEnvId",GXType.Decimal,12,0)
          };
          Object[] prmP00AJ7;
          // P00AJ7 (position 5) looks up the parent application by GUID without locking, and only
          // among rows whose AppType is 1.
          prmP00AJ7 = new Object[] {
          new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV37ApplicationCreate__Applicationparent",GXType.NChar,40,0)
          };
          Object[] prmP00AJ8;
          // P00AJ8 (position 6) finds the user's row in one repository by UserGUID and returns a
          // role id from UserMemRole; the user GUID is bound first, as in the WHERE clause.
          prmP00AJ8 = new Object[] {
          new ParDef("@AV29User__Guid",GXType.NChar,40,0) ,
          new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0)
          };
          Object[] prmP00AJ9;
          // P00AJ9 (position 7) reads one role by repository and role id under UPDLOCK, returning
          // the RoleExtId that P00AJ10 writes.
          prmP00AJ9 = new Object[] {
          new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV31AdminRoleId",GXType.Decimal,12,0)
          };
          Object[] prmP00AJ10;
          // P00AJ10 (position 8) writes RoleExtId, a nullable NVarChar of up to 2048 characters,
          // for one role by RepId and RoleId.
          prmP00AJ10 = new Object[] {
          new ParDef("@RoleExtId",GXType.NVarChar,2048,0){Nullable=true} ,
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@RoleId",GXType.Decimal,12,0)
          };
          Object[] prmP00AJ11;
          // P00AJ11 (position 9) has the same parameters as P00AJ8 but reads the main role id from
          // UserRepository.
          prmP00AJ11 = new Object[] {
          new ParDef("@AV29User__Guid",GXType.NChar,40,0) ,
          new ParDef("@AV12CacheRepository__Id",GXType.Int32,9,0)
          };
          Object[] prmP00AJ12;
          // P00AJ12 (position 10) takes no parameters: it scans every application of AppType 1 in
          // all repositories, ordered by RepId and AppId.
          prmP00AJ12 = new Object[] {
          };
          Object[] prmP00AJ13;
          // P00AJ13 (position 11) reads one environment by the same three keys as P00AJ4, but
          // takes the repository and application ids from their own parameters. It returns the
          // column set that P00AJ14 writes back.
          prmP00AJ13 = new Object[] {
          new ParDef("@AV44RepId",GXType.Int32,9,0) ,
          new ParDef("@AV43AppId",GXType.Decimal,12,0) ,
          new ParDef("@AV46DefaultEnvironmentId",GXType.Decimal,12,0)
          };
          Object[] prmP00AJ14;
          // P00AJ14 (position 12) updates ten environment columns and then matches RepId, AppId
          // and AppEnvId. The thirteen parameters follow the statement's placeholder order.
          prmP00AJ14 = new Object[] {
          new ParDef("@AppEnvSrvVirDir",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvName",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0) ,
          new ParDef("@AppEnvSrvHost",GXType.NChar,254,0) ,
          new ParDef("@AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvSrvPgmExt",GXType.NChar,20,0){Nullable=true} ,
          new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
          new ParDef("@AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppEnvId",GXType.Decimal,12,0)
          };
          Object[] prmP00AJ15;
          // P00AJ15 (position 13) inserts a complete environment row with its GUID and its
          // creation and update stamps. Its sixteen parameters mirror the column list one to one.
          prmP00AJ15 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppEnvId",GXType.Decimal,12,0) ,
          new ParDef("@AppEnvGUID",GXType.NChar,40,0) ,
          new ParDef("@AppEnvSrvHost",GXType.NChar,254,0) ,
          new ParDef("@AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("@AppEnvSrvVirDir",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0) ,
          new ParDef("@AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvSrvPgmExt",GXType.NChar,20,0){Nullable=true} ,
          new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
          new ParDef("@AppEnvName",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true}
          };
          Object[] prmP00AJ16;
          // P00AJ16 (position 14) inserts an ApplicationNum row; AppNumDate is bound as a Date,
          // unlike the DateTime stamp columns above.
          prmP00AJ16 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppNumId",GXType.NChar,40,0) ,
          new ParDef("@AppNumLast",GXType.Decimal,12,0) ,
          new ParDef("@AppNumDate",GXType.Date,8,0)
          };
          // Array order is the cursor numbering, and slot 4 stays null. In each select the first
          // boolean is true on every UPDLOCK query and false on every NOLOCK one. The number after
          // the parameter array is 1 for each TOP 1 query and 100 for P00AJ12, the only one
          // without TOP. Inserts pass GX_NOMASK alone, while selects and updates add
          // GX_MASKLOOPLOCK.
          def = new CursorDef[] {
              new CursorDef("P00AJ2", "SELECT TOP 1 [AppGUID], [RepId], [AppId], [AppCurEnvId], [AppUpdUser], [AppUpdDate], [AppCliId], [AppCliSecret], [AppCliEncKey] FROM gam.[Application] WITH (UPDLOCK) WHERE [RepId] = @AV12CacheRepository__Id and [AppGUID] = @AV37ApplicationCreate__Guid ORDER BY [RepId], [AppGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00AJ3", "UPDATE gam.[Application] SET [AppCurEnvId]=@AppCurEnvId, [AppUpdUser]=@AppUpdUser, [AppUpdDate]=@AppUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AJ3)
             ,new CursorDef("P00AJ4", "SELECT TOP 1 T1.[AppEnvId], T1.[AppId], T1.[RepId], T2.[AppGUID], T1.[AppEnvName], T1.[AppEnvSrvHost], T1.[AppEnvSrvPort], T1.[AppEnvSrvVirDir], T1.[AppEnvSrvHttps], T1.[AppEnvSrvPgmPac] FROM (gam.[AppEnvironment] T1 WITH (UPDLOCK) INNER JOIN gam.[Application] T2 ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId]) WHERE T1.[RepId] = @AV12CacheRepository__Id and T1.[AppId] = @AV37ApplicationCreate__Id and T1.[AppEnvId] = @AV46DefaultEnvironmentId ORDER BY T1.[RepId], T1.[AppId], T1.[AppEnvId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00AJ5", "UPDATE gam.[AppEnvironment] SET [AppEnvName]=@AppEnvName, [AppEnvSrvHost]=@AppEnvSrvHost, [AppEnvSrvPort]=@AppEnvSrvPort, [AppEnvSrvVirDir]=@AppEnvSrvVirDir, [AppEnvSrvHttps]=@AppEnvSrvHttps, [AppEnvSrvPgmPac]=@AppEnvSrvPgmPac  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AJ5)
             ,null
             ,new CursorDef("P00AJ7", "SELECT TOP 1 [AppType], [AppGUID], [RepId], [AppIsBaseApplication], [AppId] FROM gam.[Application] WITH (NOLOCK) WHERE ([RepId] = @AV12CacheRepository__Id and [AppGUID] = @AV37ApplicationCreate__Applicationparent) AND ([AppType] = 1) ORDER BY [RepId], [AppGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00AJ8", "SELECT TOP 1 [RepId], [UserGUID], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [UserGUID] = @AV29User__Guid and [RepId] = @AV12CacheRepository__Id ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ8,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00AJ9", "SELECT TOP 1 [RoleId], [RepId], [RoleExtId] FROM gam.[Role] WITH (UPDLOCK) WHERE [RepId] = @AV12CacheRepository__Id and [RoleId] = @AV31AdminRoleId ORDER BY [RepId], [RoleId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ9,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00AJ10", "UPDATE gam.[Role] SET [RoleExtId]=@RoleExtId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AJ10)
             ,new CursorDef("P00AJ11", "SELECT TOP 1 [RepId], [UserGUID], [UserRepMainRoleId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @AV29User__Guid and [RepId] = @AV12CacheRepository__Id ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ11,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00AJ12", "SELECT [AppType], [RepId], [AppId], [AppGUID] FROM gam.[Application] WITH (NOLOCK) WHERE [AppType] = 1 ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ12,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00AJ13", "SELECT TOP 1 [AppEnvId], [AppId], [RepId], [AppEnvSrvVirDir], [AppEnvName], [AppEnvSrvHttps], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvUpdUser], [AppEnvUpdDate] FROM gam.[AppEnvironment] WITH (UPDLOCK) WHERE [RepId] = @AV44RepId and [AppId] = @AV43AppId and [AppEnvId] = @AV46DefaultEnvironmentId ORDER BY [RepId], [AppId], [AppEnvId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AJ13,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00AJ14", "UPDATE gam.[AppEnvironment] SET [AppEnvSrvVirDir]=@AppEnvSrvVirDir, [AppEnvName]=@AppEnvName, [AppEnvSrvHttps]=@AppEnvSrvHttps, [AppEnvSrvHost]=@AppEnvSrvHost, [AppEnvSrvPort]=@AppEnvSrvPort, [AppEnvSrvPgmPac]=@AppEnvSrvPgmPac, [AppEnvSrvPgmExt]=@AppEnvSrvPgmExt, [AppEnvOrder]=@AppEnvOrder, [AppEnvUpdUser]=@AppEnvUpdUser, [AppEnvUpdDate]=@AppEnvUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AJ14)
             ,new CursorDef("P00AJ15", "INSERT INTO gam.[AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvName, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00AJ15)
             ,new CursorDef("P00AJ16", "INSERT INTO gam.[ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(@RepId, @AppId, @AppNumId, @AppNumLast, @AppNumDate)", GxErrorMask.GX_NOMASK,prmP00AJ16)
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the caller's one-element arrays. Each nullable column takes two
    /// slots, its value and then its wasNull flag, so buffer indexes run ahead of column numbers.
    /// In case 0, column 4 fills buf[3] and its flag buf[4], so column 5 lands in buf[5].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only select positions have a case; update and insert positions 1, 3, 8, 12, 13 and 14,
       // and the null slot 4, return no rows, and nothing is written.
       switch ( cursor )
       {
             // Position 0, P00AJ2: nine columns fill fourteen slots, five of them null flags.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((string[]) buf[9])[0] = rslt.getVarchar(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((string[]) buf[11])[0] = rslt.getVarchar(8);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((string[]) buf[13])[0] = rslt.getVarchar(9);
                return;
             // Position 2, P00AJ4: ten columns in SELECT order, with null flags after name, port,
             // directory and PgmPac; host and the HTTPS flag have none.
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((string[]) buf[4])[0] = rslt.getString(5, 254);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 254);
                ((int[]) buf[7])[0] = rslt.getInt(7);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((string[]) buf[9])[0] = rslt.getString(8, 254);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((bool[]) buf[11])[0] = rslt.getBool(9);
                ((string[]) buf[12])[0] = rslt.getString(10, 254);
                ((bool[]) buf[13])[0] = rslt.wasNull(10);
                return;
             // Position 5, P00AJ7: AppType is read as a short, and none of the five columns is
             // checked for null.
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((bool[]) buf[3])[0] = rslt.getBool(4);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                return;
             // Position 6, P00AJ8: repository id, user GUID and role id, in SELECT order.
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // Position 7, P00AJ9: RoleExtId is the only column here with a null flag.
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Position 9, P00AJ11: like case 6, but the role id also reports whether it was null.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // Position 10, P00AJ12: called once per row of the multi-row scan, each call
             // overwriting the same first element of every buffer.
             case 10 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                return;
             // Position 11, P00AJ13: thirteen columns fill twenty slots. AppEnvSrvPgmExt is read
             // at length 20, and AppEnvOrder, column 11, has no null flag.
             case 11 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 254);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 254);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((bool[]) buf[7])[0] = rslt.getBool(6);
                ((string[]) buf[8])[0] = rslt.getString(7, 254);
                ((int[]) buf[9])[0] = rslt.getInt(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((string[]) buf[11])[0] = rslt.getString(9, 254);
                ((bool[]) buf[12])[0] = rslt.wasNull(9);
                ((string[]) buf[13])[0] = rslt.getString(10, 20);
                ((bool[]) buf[14])[0] = rslt.wasNull(10);
                ((int[]) buf[15])[0] = rslt.getInt(11);
                ((string[]) buf[16])[0] = rslt.getVarchar(12);
                ((bool[]) buf[17])[0] = rslt.wasNull(12);
                ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(13);
                ((bool[]) buf[19])[0] = rslt.wasNull(13);
                return;
       }
    }

    /// <summary>
    /// Names the data store these cursors run on; the SQL itself qualifies every table with the gam
    /// schema.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
