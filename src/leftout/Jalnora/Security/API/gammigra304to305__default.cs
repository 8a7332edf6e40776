/*
 * Migrates GAM security data in PostgreSQL by filling in creator and updater columns. Whole-table
 * updates copy each user's GUID or take supplied values, while locking SELECTs over membership,
 * role, permission, policy, application and permission tables feed row-by-row updates keyed on the
 * same columns. It also rewrites the GAMVersion system parameter, can insert system parameters,
 * and finds users by namespace and administrator name or by a combined login string. Callers get
 * the cursors from getCursors, then bind inputs through setParameters and read rows through
 * getResults, all keyed by one cursor index. The static def array is the only shared state.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System.Data.OleDb;
using System.Data.SqlClient;
namespace Jalnora.Security.API {
   /// <summary>
   /// The cursor index passed to setParameters and getResults selects both the SQL in def and the
   /// matching switch case, so the three must stay aligned when a cursor is added or moved.
   /// </summary>
   public class gammigra304to305__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so one set of definitions is shared by every instance; it stays null until
      /// cursorDefinitions first runs.
      /// </summary>
      static CursorDef[] def;

      /// <summary>
      /// Returns a new array of cursor objects on every call, but they all wrap the shared
      /// definitions, with cursors[i] built from def[i].
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first: the indexing below reads def, which is null until this call fills it.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[21];
         // SELECT statements get ForEachCursor (indexes 0, 2, 5, 7, 9, 11, 13 and 20) and
         // statements that change data get UpdateCursor; the choice follows the SQL at the same
         // index in def.
         cursors[0] = new ForEachCursor(def[0]);
         // Cursor 1 is an unconditional update; the locking reads at 2, 5, 7, 9, 11 and 13 are
         // each followed by an update at 3, 6, 8, 10, 12 and 14 whose WHERE clause uses that
         // read's key columns.
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new UpdateCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new UpdateCursor(def[6]);
         cursors[7] = new ForEachCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new ForEachCursor(def[9]);
         cursors[10] = new UpdateCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         cursors[12] = new UpdateCursor(def[12]);
         cursors[13] = new ForEachCursor(def[13]);
         cursors[14] = new UpdateCursor(def[14]);
         // Cursors 15 through 19 have no read partner: 15 to 17 overwrite every row of their
         // tables with bound values, 18 updates one system parameter and 19 inserts one.
         cursors[15] = new UpdateCursor(def[15]);
         cursors[16] = new UpdateCursor(def[16]);
         cursors[17] = new UpdateCursor(def[17]);
         cursors[18] = new UpdateCursor(def[18]);
         cursors[19] = new UpdateCursor(def[19]);
         cursors[20] = new ForEachCursor(def[20]);
         return cursors ;
      }

      /// <summary>
      /// Builds every parameter list and SQL statement once; later calls find def already set and
      /// do nothing.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test is the only guard, so the arrays built on the first call are reused by
         // all later getCursors calls.
         if ( def == null )
         {
            Object[] prmP00BZ2;
            // Each entry gives the placeholder name used in the SQL, the NpgsqlDbType, a length
            // and a further number. Cursor 0 also requires authentication type 'local' and
            // UserIsDlt false; it trims both sides of each comparison but lowercases only the user
            // name, so a passed "Admin " matches a stored "admin" while the namespace must match
            // in case.
            prmP00BZ2 = new Object[] {
            new object[] {"AV14Repo_1Namespace",NpgsqlTypes.NpgsqlDbType.Char,60,0} ,
            new object[] {"AV14Repo_2Administratoruserna",NpgsqlTypes.NpgsqlDbType.Varchar,100,60}
            } ;
            // Empty lists belong to statements without placeholders: cursor 1 sets UserUpdUser and
            // UserCreUser of every gam."User" row to that row's own UserGUID, with no WHERE
            // clause.
            Object[] prmP00BZ3;
            prmP00BZ3 = new Object[] {
            } ;
            // Cursor 2 reads every gam.UserMemRole row ordered by its key and locks the selected
            // rows with FOR UPDATE until the transaction ends, so cursor 3 updates rows that stay
            // locked meanwhile.
            Object[] prmP00BZ4;
            prmP00BZ4 = new Object[] {
            } ;
            Object[] prmP00BZ5;
            // Cursor 3 finds one membership row by UserGUID, RepId and UserMemRoleRoleId; the two
            // user columns come first and the three key values last, the order setParameters binds
            // them in.
            prmP00BZ5 = new Object[] {
            new object[] {"UserMemRoleCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"UserMemRoleUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"UserGUID",NpgsqlTypes.NpgsqlDbType.Char,40,0} ,
            new object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
            new object[] {"UserMemRoleRoleId",NpgsqlTypes.NpgsqlDbType.Bigint,12,0}
            } ;
            // Cursor 4 has no placeholders: like cursor 1 it stamps every gam.UserRepository row
            // with that row's UserGUID in both the updater and creator columns.
            Object[] prmP00BZ6;
            prmP00BZ6 = new Object[] {
            } ;
            Object[] prmP00BZ7;
            prmP00BZ7 = new Object[] {
            } ;
            Object[] prmP00BZ8;
            prmP00BZ8 = new Object[] {
            new object[] {"RoleCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"RoleUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
            new object[] {"RoleId",NpgsqlTypes.NpgsqlDbType.Bigint,12,0}
            } ;
            Object[] prmP00BZ9;
            prmP00BZ9 = new Object[] {
            } ;
            Object[] prmP00BZ10;
            // RoleAppPrm rows are keyed by five columns, so cursor 8 binds all of RepId, RoleId,
            // AppId, AppPrmGUID and RoleAppPrmToken; leaving one out of the WHERE clause would let
            // a single update reach several permission rows.
            prmP00BZ10 = new Object[] {
            new object[] {"RoleAppPrmCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"RoleAppPrmUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
            new object[] {"RoleId",NpgsqlTypes.NpgsqlDbType.Bigint,12,0} ,
            new object[] {"AppId",NpgsqlTypes.NpgsqlDbType.Bigint,12,0} ,
            new object[] {"AppPrmGUID",NpgsqlTypes.NpgsqlDbType.Char,40,0} ,
            new object[] {"RoleAppPrmToken",NpgsqlTypes.NpgsqlDbType.Char,254,0}
            } ;
            Object[] prmP00BZ11;
            prmP00BZ11 = new Object[] {
            } ;
            Object[] prmP00BZ12;
            prmP00BZ12 = new Object[] {
            new object[] {"SecPolCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"SecPolUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
            new object[] {"SecPolId",NpgsqlTypes.NpgsqlDbType.Integer,9,0}
            } ;
            Object[] prmP00BZ13;
            prmP00BZ13 = new Object[] {
            } ;
            Object[] prmP00BZ14;
            prmP00BZ14 = new Object[] {
            new object[] {"AppCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"AppUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
            new object[] {"AppId",NpgsqlTypes.NpgsqlDbType.Bigint,12,0}
            } ;
            Object[] prmP00BZ15;
            prmP00BZ15 = new Object[] {
            } ;
            Object[] prmP00BZ16;
            prmP00BZ16 = new Object[] {
            new object[] {"AppPrmCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"AppPrmUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
            new object[] {"AppId",NpgsqlTypes.NpgsqlDbType.Bigint,12,0} ,
            new object[] {"AppPrmGUID",NpgsqlTypes.NpgsqlDbType.Char,40,0}
            } ;
            Object[] prmP00BZ17;
            // Cursors 15, 16 and 17 have no WHERE clause, so the two bound values land on every
            // row of Repository, RepositoryConnection and AuthenticationType; their lists put the
            // updater before the creator, unlike the per-row updates.
            prmP00BZ17 = new Object[] {
            new object[] {"RepUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"RepCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60}
            } ;
            Object[] prmP00BZ18;
            prmP00BZ18 = new Object[] {
            new object[] {"RepConUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"RepConCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60}
            } ;
            Object[] prmP00BZ19;
            prmP00BZ19 = new Object[] {
            new object[] {"AutTypeUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
            new object[] {"AutTypeCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60}
            } ;
            // Cursor 18 has no parameters: it sets SysParVal of the row whose SysParId is
            // 'GAMVersion' to the literal in its SQL, and changes nothing if that row is absent.
            Object[] prmP00BZ20;
            prmP00BZ20 = new Object[] {
            } ;
            Object[] prmP00BZ21;
            // Cursor 19 inserts one system parameter inside its own savepoint; unlike every other
            // statement its error mask leaves out GX_NOMASK.
            prmP00BZ21 = new Object[] {
            new object[] {"SysParId",NpgsqlTypes.NpgsqlDbType.Char,30,0} ,
            new object[] {"SysParVal",NpgsqlTypes.NpgsqlDbType.Char,254,0}
            } ;
            Object[] prmP00BZ22;
            // Cursor 20 compares the login against namespace, authentication type and user name
            // joined by backslashes, the first two trimmed and lowercased and the name only
            // trimmed. Example: namespace "Main ", type "Local", name "admin" gives
            // "main\local\admin", so the caller must pass the login already in that form.
            prmP00BZ22 = new Object[] {
            new object[] {"AV19UserLogin",NpgsqlTypes.NpgsqlDbType.Varchar,250,60}
            } ;
            // Each statement's position in this array is its cursor index. The row-level updates
            // at 3, 6, 8, 10, 12 and 14 and the insert at 19 are wrapped in SAVEPOINT gxupdate and
            // RELEASE SAVEPOINT gxupdate, so each runs in its own savepoint; the whole-table
            // updates 1, 4 and 15 to 18 are not.
            def= new CursorDef[] {
                new CursorDef("P00BZ2", "SELECT UserIsDlt, UserName, UserAutTypeName, UserNameSpace, UserGUID FROM gam.\"User\" WHERE (RTRIM(LTRIM(UserNameSpace)) = ( RTRIM(LTRIM(:AV14Repo_1Namespace)))) AND (RTRIM(LTRIM(UserAutTypeName)) = ( 'local')) AND (RTRIM(LTRIM(LOWER(UserName))) = ( RTRIM(LTRIM(LOWER(:AV14Repo_2Administratoruserna))))) AND (UserIsDlt = FALSE) ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ2,1,0,false,true )
               ,new CursorDef("P00BZ3", "UPDATE gam.\"User\" SET UserUpdUser=UserGUID, UserCreUser=UserGUID ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ3)
               ,new CursorDef("P00BZ4", "SELECT UserMemRoleRoleId, UserMemRoleCreUser, UserMemRoleUpdUser, UserGUID, RepId FROM gam.UserMemRole ORDER BY UserGUID, RepId, UserMemRoleRoleId  FOR UPDATE OF UserMemRole",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ4,1,0,true,false )
               ,new CursorDef("P00BZ5", "SAVEPOINT gxupdate;UPDATE gam.UserMemRole SET UserMemRoleCreUser=:UserMemRoleCreUser, UserMemRoleUpdUser=:UserMemRoleUpdUser  WHERE UserGUID = :UserGUID AND RepId = :RepId AND UserMemRoleRoleId = :UserMemRoleRoleId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ5)
               ,new CursorDef("P00BZ6", "UPDATE gam.UserRepository SET UserRepUpdUser=UserGUID, UserRepCreUser=UserGUID ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ6)
               ,new CursorDef("P00BZ7", "SELECT RoleName, RoleCreUser, RoleUpdUser, RepId, RoleId FROM gam.Role ORDER BY RepId, RoleId  FOR UPDATE OF Role",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ7,1,1,true,false )
               ,new CursorDef("P00BZ8", "SAVEPOINT gxupdate;UPDATE gam.Role SET RoleCreUser=:RoleCreUser, RoleUpdUser=:RoleUpdUser  WHERE RepId = :RepId AND RoleId = :RoleId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ8)
               ,new CursorDef("P00BZ9", "SELECT RoleAppPrmType, RoleAppPrmCreUser, RoleAppPrmUpdUser, RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken FROM gam.RoleAppPrm ORDER BY RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken  FOR UPDATE OF RoleAppPrm",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ9,1,0,true,false )
               ,new CursorDef("P00BZ10", "SAVEPOINT gxupdate;UPDATE gam.RoleAppPrm SET RoleAppPrmCreUser=:RoleAppPrmCreUser, RoleAppPrmUpdUser=:RoleAppPrmUpdUser  WHERE RepId = :RepId AND RoleId = :RoleId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID AND RoleAppPrmToken = :RoleAppPrmToken;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ10)
               ,new CursorDef("P00BZ11", "SELECT SecPolName, SecPolCreUser, SecPolUpdUser, RepId, SecPolId FROM gam.SecurityPolicy ORDER BY RepId, SecPolId  FOR UPDATE OF SecurityPolicy",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ11,1,2,true,false )
               ,new CursorDef("P00BZ12", "SAVEPOINT gxupdate;UPDATE gam.SecurityPolicy SET SecPolCreUser=:SecPolCreUser, SecPolUpdUser=:SecPolUpdUser  WHERE RepId = :RepId AND SecPolId = :SecPolId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ12)
               ,new CursorDef("P00BZ13", "SELECT AppName, AppCreUser, AppUpdUser, RepId, AppId FROM gam.Application ORDER BY RepId, AppId  FOR UPDATE OF Application",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ13,1,2,true,false )
               ,new CursorDef("P00BZ14", "SAVEPOINT gxupdate;UPDATE gam.Application SET AppCreUser=:AppCreUser, AppUpdUser=:AppUpdUser  WHERE RepId = :RepId AND AppId = :AppId;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ14)
               ,new CursorDef("P00BZ15", "SELECT AppPrmDsc, AppPrmCreUser, AppPrmUpdUser, RepId, AppId, AppPrmGUID FROM gam.AppPermission ORDER BY RepId, AppId, AppPrmGUID  FOR UPDATE OF AppPermission",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ15,1,0,true,false )
               ,new CursorDef("P00BZ16", "SAVEPOINT gxupdate;UPDATE gam.AppPermission SET AppPrmCreUser=:AppPrmCreUser, AppPrmUpdUser=:AppPrmUpdUser  WHERE RepId = :RepId AND AppId = :AppId AND AppPrmGUID = :AppPrmGUID;RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ16)
               ,new CursorDef("P00BZ17", "UPDATE gam.Repository SET RepUpdUser=:RepUpdUser, RepCreUser=:RepCreUser ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ17)
               ,new CursorDef("P00BZ18", "UPDATE gam.RepositoryConnection SET RepConUpdUser=:RepConUpdUser, RepConCreUser=:RepConCreUser ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ18)
               ,new CursorDef("P00BZ19", "UPDATE gam.AuthenticationType SET AutTypeUpdUser=:AutTypeUpdUser, AutTypeCreUser=:AutTypeCreUser ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ19)
               ,new CursorDef("P00BZ20", "UPDATE gam.SysPar SET SysParVal='3.0.5'  WHERE SysParId = ( 'GAMVersion')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ20)
               ,new CursorDef("P00BZ21", "SAVEPOINT gxupdate;INSERT INTO gam.SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT,prmP00BZ21)
               ,new CursorDef("P00BZ22", "SELECT UserName, UserAutTypeName, UserNameSpace, UserGUID, UserIsDlt FROM gam.\"User\" WHERE RTRIM(LTRIM(LOWER(UserNameSpace))) || '\\' || RTRIM(LTRIM(LOWER(UserAutTypeName))) || '\\' || RTRIM(LTRIM(UserName)) = ( :AV19UserLogin) ORDER BY UserNameSpace, UserAutTypeName, UserName, UserIsDlt ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BZ22,1,0,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, where every slot is a one-element
      /// typed array filled at index 0; a slot whose array type differs from the cast throws
      /// InvalidCastException. Ordinals are 1-based in SELECT-list order. Cursors that return no
      /// rows have no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 returns UserIsDlt, UserName, then fixed-length reads of 60, 60 and 40
               // characters for authentication type, namespace and GUID.
               case 0 :
                  ((bool[]) buf[0])[0] = rslt.getBool(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  break;
               // For each nullable user column the value goes to one slot and rslt.wasNull for the
               // same ordinal to the next, so buf[2] and buf[4] flag null creator and updater
               // values; the key columns at ordinals 1, 4 and 5 have no flag.
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 40);
                  ((int[]) buf[6])[0] = rslt.getInt(5);
                  break;
               // Role rows start with RoleName read as a 254-character string with its own null
               // flag, then the creator and updater pairs, then RepId as int and RoleId as long,
               // the key order cursor 6 binds.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  break;
               // RoleAppPrmType is read with length 1 and no null flag; the five key columns fill
               // buf[5] to buf[9] in the same order cursor 8 binds them.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((long[]) buf[7])[0] = rslt.getLong(6);
                  ((string[]) buf[8])[0] = rslt.getString(7, 40);
                  ((string[]) buf[9])[0] = rslt.getString(8, 254);
                  break;
               // SecPolId is read with getInt, unlike the long ids of roles and applications,
               // matching its Integer parameter in cursor 10.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  break;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  break;
               // AppPermission rows add AppPrmGUID as a 40-character string in buf[8], the third
               // key part cursor 14 binds.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((long[]) buf[7])[0] = rslt.getLong(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 40);
                  break;
               // Cursor 20 returns the user name first and UserIsDlt last, the reverse of cursor
               // 0's column order.
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  break;
         }
      }

      /// <summary>
      /// Binds inputs for a cursor index from parms; positions are 1-based in the order of the
      /// placeholders in the matching prmP00BZ list. Cursors without placeholders (1, 2, 4, 5, 7,
      /// 9, 11, 13 and 18) have no case and bind nothing.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 3 :
                  // parms pairs a null flag with each nullable value, flag first and value right
                  // after, so a true flag binds SQL NULL and the string at the next index is
                  // ignored; this is the same flag-then-value order getResults writes for cursor
                  // 2.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  // Key values come last and must keep their boxed types: UserGUID as string,
                  // RepId as int, role id as long; any other type makes the unboxing cast throw.
                  stmt.SetParameter(3, (string)parms[4]);
                  stmt.SetParameter(4, (int)parms[5]);
                  stmt.SetParameter(5, (long)parms[6]);
                  break;
               case 6 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (long)parms[5]);
                  break;
               // After the two user columns come all five RoleAppPrm key parts, parms[4] to
               // parms[8], matching the five WHERE conditions.
               case 8 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (long)parms[5]);
                  stmt.SetParameter(5, (long)parms[6]);
                  stmt.SetParameter(6, (string)parms[7]);
                  stmt.SetParameter(7, (string)parms[8]);
                  break;
               // SecPolId is cast to int here, not long, because it is bound against an Integer
               // parameter.
               case 10 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (int)parms[5]);
                  break;
               case 12 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (long)parms[5]);
                  break;
               case 14 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (int)parms[4]);
                  stmt.SetParameter(4, (long)parms[5]);
                  stmt.SetParameter(5, (string)parms[6]);
                  break;
               // Cursors 15, 16 and 17 share one body: parms[0] goes to the updater placeholder
               // and parms[1] to the creator, with no null flags.
               case 15 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 16 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 17 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               // Binds SysParId then SysParVal for the insert.
               case 19 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               // Binds the combined login string that cursor 20 compares against.
               case 20 :
                  stmt.SetParameter(1, (string)parms[0]);
                  break;
         }
      }

      /// <summary>
      /// Names the data store these cursors run against.
      /// </summary>
      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
