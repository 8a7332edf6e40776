/*
 * Holds the SQL for a migration over the gam tables of the GAM data store, and maps each statement
 * to a cursor by its position. getCursors builds the statement list once into the static def array
 * and wraps each entry so that a caller picks a statement by its index. The SELECTs find rows to
 * repair: device users with an empty password or encryption, two named menus and their options,
 * environments with an empty GUID, and applications with their current environment. The matching
 * UPDATEs and INSERTs write the repaired values and the GAMVersion system parameter. getResults
 * copies each fetched row into the caller's buffers, switching on that same index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   /// <summary>
   /// A cursor's index is shared by getCursors, def and getResults, so the three must keep the same
   /// order.
   /// </summary>
   public class gammigra400to401internal__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns new cursor wrappers on each call, all over the shared definitions. Entry i wraps
      /// def[i]: a ForEachCursor for each SELECT, an UpdateCursor for each UPDATE or INSERT.
      /// Inserting or removing an entry shifts every later index that callers and getResults rely
      /// on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // The definitions must exist before def is indexed below.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new UpdateCursor(def[17])
       };
      }

      /// <summary>
      /// Built on the first call to cursorDefinitions that finds it null, then reused by every
      /// instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls skip the whole block and keep the arrays already built.
         if ( def == null )
         {
            // Each prm array lists the parameters of the statement at the same position in def.
            // Empty arrays belong to statements whose filters are written into the SQL as
            // literals.
            Object[] prmP00GZ2;
            prmP00GZ2 = new Object[] {
            };
            Object[] prmP00GZ3;
            // Each ParDef gives a placeholder's name, type, length and decimals. Nullable=true
            // lets a null be bound, here for UserPwdEncryption, which getResults also reads
            // together with a null flag.
            prmP00GZ3 = new Object[] {
            new ParDef("@UserPwdEncryption",GXType.NChar,3,0){Nullable=true} ,
            new ParDef("@UserPwd",GXType.NChar,254,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            Object[] prmP00GZ4;
            prmP00GZ4 = new Object[] {
            };
            Object[] prmP00GZ5;
            prmP00GZ5 = new Object[] {
            new ParDef("@AppMnuGUID",GXType.NChar,40,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            Object[] prmP00GZ6;
            prmP00GZ6 = new Object[] {
            };
            Object[] prmP00GZ7;
            prmP00GZ7 = new Object[] {
            new ParDef("@AppMnuGUID",GXType.NChar,40,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0)
            };
            Object[] prmP00GZ8;
            prmP00GZ8 = new Object[] {
            };
            Object[] prmP00GZ9;
            prmP00GZ9 = new Object[] {
            new ParDef("@AppEnvGUID",GXType.NChar,40,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0)
            };
            Object[] prmP00GZ10;
            prmP00GZ10 = new Object[] {
            };
            Object[] prmP00GZ11;
            prmP00GZ11 = new Object[] {
            };
            Object[] prmP00GZ12;
            prmP00GZ12 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            // These sixteen parameters follow the INSERT's column list one for one. Both
            // date-times are declared with 10 and 5, and the two user columns are the only
            // NVarChar ones.
            Object[] prmP00GZ13;
            prmP00GZ13 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvId",GXType.Int64,12,0) ,
            new ParDef("@AppEnvGUID",GXType.NChar,40,0) ,
            new ParDef("@AppEnvSrvHost",GXType.NChar,120,0) ,
            new ParDef("@AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
            new ParDef("@AppEnvSrvVirDir",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvSrvHttps",GXType.Boolean,4,0) ,
            new ParDef("@AppEnvSrvPgmPac",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppEnvSrvPgmExt",GXType.NChar,60,0){Nullable=true} ,
            new ParDef("@AppEnvOrder",GXType.Int32,9,0) ,
            new ParDef("@AppEnvName",GXType.NChar,120,0){Nullable=true} ,
            new ParDef("@AppEnvCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppEnvCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("@AppEnvUpdUser",GXType.NVarChar,250,60){Nullable=true}
            };
            Object[] prmP00GZ14;
            prmP00GZ14 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppNumId",GXType.NChar,30,0) ,
            new ParDef("@AppNumLast",GXType.Int64,12,0) ,
            new ParDef("@AppNumDate",GXType.Date,8,0)
            };
            // AppCurEnvId is nullable, so this UPDATE can set an application's current environment
            // to null.
            Object[] prmP00GZ15;
            prmP00GZ15 = new Object[] {
            new ParDef("@AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0)
            };
            Object[] prmP00GZ16;
            prmP00GZ16 = new Object[] {
            };
            Object[] prmP00GZ17;
            prmP00GZ17 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0) ,
            new ParDef("@SysParVal",GXType.NChar,254,0)
            };
            // These are named after variables rather than columns, because the statement filters
            // by values the caller supplies instead of writing a row.
            Object[] prmP00GZ18;
            prmP00GZ18 = new Object[] {
            new ParDef("@AV10RepId",GXType.Int32,9,0) ,
            new ParDef("@AV11AppId",GXType.Int64,12,0) ,
            new ParDef("@AV9AppMnuId",GXType.Int64,12,0)
            };
            Object[] prmP00GZ19;
            prmP00GZ19 = new Object[] {
            new ParDef("@AppMnuOptGUID",GXType.NChar,40,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuId",GXType.Int64,12,0) ,
            new ParDef("@AppMnuOptId",GXType.Int64,12,0)
            };
            // The position in this array is the cursor number. SELECTs whose rows are rewritten
            // take UPDLOCK, which holds those rows for the UPDATE by key that follows. The lookups
            // at 8 and 10, and the joined AppEnvironment side of 9, read WITH (NOLOCK) instead. In
            // cursor 0, a device user with UserPwd '' matches even when its encryption is set,
            // since either empty value is enough. SQL Server compares a blank-padded NChar as
            // equal to ''.
            def= new CursorDef[] {
                new CursorDef("P00GZ2", "SELECT [UserPwdEncryption], [UserPwd], [UserIsDevice], [UserName], [UserGUID] FROM gam.[User] WITH (UPDLOCK) WHERE ([UserIsDevice] = 1) AND (([UserPwd] = '') or ([UserPwdEncryption] = '')) ORDER BY [UserGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GZ2,1, GxCacheFrequency.OFF,true,false )
                ,new CursorDef("P00GZ3", "UPDATE gam.[User] SET [UserPwdEncryption]=@UserPwdEncryption, [UserPwd]=@UserPwd  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GZ3)
                ,new CursorDef("P00GZ4", "SELECT [AppMnuName], [AppMnuGUID], [RepId], [AppId], [AppMnuId] FROM gam.[AppMenu] WITH (UPDLOCK) WHERE [AppMnuName] = 'GAMBackendMainMenu' ORDER BY [RepId], [AppId], [AppMnuId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GZ4,1, GxCacheFrequency.OFF,true,false )
                ,new CursorDef("P00GZ5", "UPDATE gam.[AppMenu] SET [AppMnuGUID]=@AppMnuGUID  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GZ5)
                ,new CursorDef("P00GZ6", "SELECT [AppMnuName], [AppMnuGUID], [RepId], [AppId], [AppMnuId] FROM gam.[AppMenu] WITH (UPDLOCK) WHERE [AppMnuName] = 'GAMBackendSettingsMenu' ORDER BY [RepId], [AppId], [AppMnuId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GZ6,1, GxCacheFrequency.OFF,true,false )
                ,new CursorDef("P00GZ7", "UPDATE gam.[AppMenu] SET [AppMnuGUID]=@AppMnuGUID  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GZ7)
                ,new CursorDef("P00GZ8", "SELECT [AppEnvGUID], [RepId], [AppId], [AppEnvId] FROM gam.[AppEnvironment] WITH (UPDLOCK) WHERE ([AppEnvGUID] = '') ORDER BY [RepId], [AppId], [AppEnvId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GZ8,1, GxCacheFrequency.OFF,true,false )
                ,new CursorDef("P00GZ9", "UPDATE gam.[AppEnvironment] SET [AppEnvGUID]=@AppEnvGUID  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppEnvId] = @AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GZ9)
                ,new CursorDef("P00GZ10", "SELECT TOP 1 [AppEnvSrvVirDir], [AppEnvName], [AppEnvId], [RepId], [AppEnvSrvHttps], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppId] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE (Not ([AppEnvName] = '')) AND (Not ([AppEnvSrvVirDir] = '')) AND ([AppEnvId] = 1) ORDER BY [RepId], [AppId], [AppEnvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GZ10,1, GxCacheFrequency.OFF,false,true )
                ,new CursorDef("P00GZ11", "SELECT T2.[AppEnvUpdUser], T2.[AppEnvCreUser], T1.[AppId], T1.[RepId], T1.[AppCurEnvId] AS AppCurEnvId FROM (gam.[Application] T1 WITH (UPDLOCK) LEFT JOIN gam.[AppEnvironment] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppId] AND T2.[AppEnvId] = T1.[AppCurEnvId]) ORDER BY T1.[RepId], T1.[AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GZ11,1, GxCacheFrequency.OFF,true,false )
                ,new CursorDef("P00GZ12", "SELECT [RepId], [AppId], [AppEnvId] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = 1 ORDER BY [RepId], [AppId], [AppEnvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GZ12,1, GxCacheFrequency.OFF,false,true )
                ,new CursorDef("P00GZ13", "INSERT INTO gam.[AppEnvironment]([RepId], [AppId], [AppEnvId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvSrvPort], [AppEnvSrvVirDir], [AppEnvSrvHttps], [AppEnvSrvPgmPac], [AppEnvSrvPgmExt], [AppEnvOrder], [AppEnvName], [AppEnvCreDate], [AppEnvCreUser], [AppEnvUpdDate], [AppEnvUpdUser]) VALUES(@RepId, @AppId, @AppEnvId, @AppEnvGUID, @AppEnvSrvHost, @AppEnvSrvPort, @AppEnvSrvVirDir, @AppEnvSrvHttps, @AppEnvSrvPgmPac, @AppEnvSrvPgmExt, @AppEnvOrder, @AppEnvName, @AppEnvCreDate, @AppEnvCreUser, @AppEnvUpdDate, @AppEnvUpdUser)", GxErrorMask.GX_NOMASK,prmP00GZ13)
                ,new CursorDef("P00GZ14", "INSERT INTO gam.[ApplicationNum]([RepId], [AppId], [AppNumId], [AppNumLast], [AppNumDate]) VALUES(@RepId, @AppId, @AppNumId, @AppNumLast, @AppNumDate)", GxErrorMask.GX_NOMASK,prmP00GZ14)
                ,new CursorDef("P00GZ15", "UPDATE gam.[Application] SET [AppCurEnvId]=@AppCurEnvId  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GZ15)
                ,new CursorDef("P00GZ16", "UPDATE gam.[SysPar] SET [SysParVal]='4.0.1'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GZ16)
                ,new CursorDef("P00GZ17", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00GZ17)
                ,new CursorDef("P00GZ18", "SELECT [AppMnuId], [AppId], [RepId], [AppMnuOptName], [AppMnuOptGUID], [AppMnuOptId] FROM gam.[AppMenuOption] WITH (UPDLOCK) WHERE [RepId] = @AV10RepId and [AppId] = @AV11AppId and [AppMnuId] = @AV9AppMnuId ORDER BY [RepId], [AppId], [AppMnuId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GZ18,1, GxCacheFrequency.OFF,true,false )
                ,new CursorDef("P00GZ19", "UPDATE gam.[AppMenuOption] SET [AppMnuOptGUID]=@AppMnuOptGUID  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GZ19)
             };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, one single-element array per value, in
      /// the SELECT's column order. After each nullable column, the next slot takes its null flag
      /// from wasNull. Cursors 1, 3, 5 and 7 do nothing, and the other write cursors match no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // For cursor 0, buf[0] and buf[1] hold the encryption and whether it was null.
               // Column 4, UserName, is read as varchar with no length, unlike the NChar columns,
               // which are read with their declared size.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[3])[0] = rslt.getBool(3);
                  ((String[]) buf[4])[0] = rslt.getVarchar(4);
                  ((String[]) buf[5])[0] = rslt.getString(5, 40);
                  break;
               // Cursors 2 and 4 read the same five columns, so their buffer layouts match: the
               // name and its null flag, the GUID, then the three key parts.
               case 2 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 40);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  break;
               case 4 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 40);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((long[]) buf[4])[0] = rslt.getLong(4);
                  ((long[]) buf[5])[0] = rslt.getLong(5);
                  break;
               // Cursor 6 reads no null flag, because its filter AppEnvGUID = '' excludes nulls.
               case 6 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
               // Cursor 8's slots do not line up with its column numbers, because each of the four
               // nullable columns adds a flag slot. For example, column 7, AppEnvSrvPort, goes to
               // buf[8] and its null flag to buf[9], and the last column, AppId, lands in buf[14].
               case 8 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 120);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getString(2, 120);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((bool[]) buf[6])[0] = rslt.getBool(5);
                  ((String[]) buf[7])[0] = rslt.getString(6, 120);
                  ((int[]) buf[8])[0] = rslt.getInt(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((String[]) buf[10])[0] = rslt.getString(8, 254);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((String[]) buf[12])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((long[]) buf[14])[0] = rslt.getLong(10);
                  break;
               // Cursor 9 comes from a LEFT JOIN, so the two user columns from AppEnvironment
               // carry null flags, which are set when an application has no matching environment.
               // AppCurEnvId in buf[6] gets a flag too.
               case 9 :
                  ((String[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((String[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((long[]) buf[4])[0] = rslt.getLong(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  break;
               // Cursor 10 yields a row only when environment 1 exists for the given repository
               // and application; its three key values are copied back.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               // Cursor 16's SELECT starts with menu id, application id, then repository id. So
               // buf[0] and buf[1] are longs and buf[2] is the int repository, unlike the key
               // order of the other cursors. The option id comes last, in buf[6].
               case 16 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((String[]) buf[5])[0] = rslt.getString(5, 40);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  break;
               // Write cursors return no rows, so there is nothing to copy.
               case 1 :
                  break;
               case 3 :
                  break;
               case 5 :
                  break;
               case 7 :
                  break;
         }
      }

      /// <summary>
      /// The name identifies the data store whose connection runs these statements.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
