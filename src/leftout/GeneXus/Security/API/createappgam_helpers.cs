/*
 * Defines two data-store helpers that hold the SQL statements a procedure runs against the
 * repository tables and copy fetched rows into caller buffers. The first helper declares no
 * cursors. The second builds a static table of nine cursor definitions the first time it is used,
 * pairing each SQL text with its parameter list. getCursors wraps each definition as a read cursor
 * or an update cursor, keeping its position. getResults is then called for each fetched row with
 * that position and writes each column into the first element of the matching typed array in buf.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Exposes an empty cursor array, so getResults has no row layout to handle and is left empty.
	/// </summary>
	public class createappgam__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			return new Cursor[] {
			 };
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}
	}

	public class createappgam__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Must run first because def is static and is null until this call fills it. A
			// cursor's position in the returned array is the index later passed to getResults.
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new UpdateCursor(def[6])
			,new ForEachCursor(def[7])
			,new UpdateCursor(def[8])
			 };
		}

		/// <summary>
		/// Copies one fetched row of the given cursor into buf. Each buf slot is a one-element
		/// typed array held by the caller, and slot order must follow the column order of the
		/// SELECT. The update cursors 1, 4, 5, 6 and 8 match no case, so nothing is written for
		/// them.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Cursor 0 yields the application with the highest AppId in the requested
					// repository, since its SELECT sorts descending and takes one row.
					case 0 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
					// Cursor 2 reads the first SysPar row by SysParId. Its fixed-width text
					// columns are read with getString at lengths 30 and 200.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 200);
						return;
					// Cursor 3 reads 17 columns into 26 slots. The environment columns come
					// through a LEFT JOIN, so they can be null. After each column that may be
					// null, a bool slot stores wasNull, which pushes buf indices ahead of column
					// numbers. For example, column 5 goes to buf[4] with its flag in buf[5], and
					// column 6 then goes to buf[6].
					case 3 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getVarchar(3);
						((string[]) buf[3])[0] = rslt.getString(4, 2);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((bool[]) buf[5])[0] = rslt.wasNull();
						((string[]) buf[6])[0] = rslt.getString(6, 20);
						((bool[]) buf[7])[0] = rslt.wasNull();
						((bool[]) buf[8])[0] = rslt.getBool(7);
						((string[]) buf[9])[0] = rslt.getString(8, 50);
						((bool[]) buf[10])[0] = rslt.wasNull();
						((string[]) buf[11])[0] = rslt.getVarchar(9);
						((bool[]) buf[12])[0] = rslt.wasNull();
						((string[]) buf[13])[0] = rslt.getVarchar(10);
						((bool[]) buf[14])[0] = rslt.wasNull();
						((int[]) buf[15])[0] = rslt.getInt(11);
						((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
						((bool[]) buf[17])[0] = rslt.wasNull();
						((string[]) buf[18])[0] = rslt.getVarchar(13);
						((bool[]) buf[19])[0] = rslt.wasNull();
						((DateTime[]) buf[20])[0] = rslt.getGXDateTime(14);
						((bool[]) buf[21])[0] = rslt.wasNull();
						((string[]) buf[22])[0] = rslt.getVarchar(15);
						((bool[]) buf[23])[0] = rslt.wasNull();
						((long[]) buf[24])[0] = rslt.getLong(16);
						((long[]) buf[25])[0] = rslt.getLong(17);
						return;
					// Cursor 7 gets RoleExtId through a LEFT JOIN onto Role, so it can be null;
					// its flag goes in buf[1], followed by RepId and RoleId.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull();
						((int[]) buf[2])[0] = rslt.getInt(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						return;
			}
		}

		/// <summary>
		/// Shared by every instance of this class and filled lazily on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;

		protected void cursorDefinitions( )
		{
			// Builds the definitions only once; later calls reuse the cached array.
			if ( def == null )
			{
				Object[] prmP00GI2;
				// Each parameter array lists its entries in the order of the ? markers in the
				// matching SQL, giving name, type, length and decimals. Nullable=true allows a
				// null value to be bound.
				prmP00GI2 = new Object[] {
				new ParDef("AV8RepId",GXType.Int32,9,0)
				};
				Object[] prmP00GI3;
				prmP00GI3 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,12,0) ,
				new ParDef("AppPropId",GXType.VarChar,60,0) ,
				new ParDef("AppPropToken",GXType.VarChar,60,0) ,
				new ParDef("AppPropValue",GXType.VarChar,2048,0){Nullable=true}
				};
				// P00GI4 and P00GI5 bind nothing. One has no filter, and the other filters on a
				// literal RepId and a fixed GUID written into its SQL.
				Object[] prmP00GI4;
				prmP00GI4 = new Object[] {
				};
				Object[] prmP00GI5;
				prmP00GI5 = new Object[] {
				};
				Object[] prmP00GI6;
				prmP00GI6 = new Object[] {
				new ParDef("AV8RepId",GXType.Int32,9,0) ,
				new ParDef("AV13AppIdAppGAM",GXType.Int64,12,0)
				};
				Object[] prmP00GI7;
				prmP00GI7 = new Object[] {
				new ParDef("RepId",GXType.Int32,9,0) ,
				new ParDef("AppId",GXType.Int64,12,0) ,
				new ParDef("AppEnvId",GXType.Int64,12,0) ,
				new ParDef("AppEnvGUID",GXType.VarChar,40,0) ,
				new ParDef("AppEnvSrvHost",GXType.VarChar,256,0) ,
				new ParDef("AppEnvSrvPort",GXType.Int32,6,0){Nullable=true} ,
				new ParDef("AppEnvSrvVirDir",GXType.VarChar,256,0){Nullable=true} ,
				new ParDef("AppEnvSrvHttps",GXType.Boolean,4,0) ,
				new ParDef("AppEnvSrvPgmPac",GXType.VarChar,256,0){Nullable=true} ,
				new ParDef("AppEnvSrvPgmExt",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("AppEnvOrder",GXType.Int32,9,0) ,
				new ParDef("AppEnvName",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("AppEnvCreDate",GXType.DateTime,10,8){Nullable=true} ,
				new ParDef("AppEnvCreUser",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("AppEnvUpdDate",GXType.DateTime,10,8){Nullable=true} ,
				new ParDef("AppEnvUpdUser",GXType.VarChar,40,0){Nullable=true}
				};
				// The six SET values come first and the two key values last, because binding
				// follows placeholder order in the UPDATE.
				Object[] prmP00GI8;
				prmP00GI8 = new Object[] {
				new ParDef("AppUpdDate",GXType.DateTime,10,8){Nullable=true} ,
				new ParDef("AppUpdUser",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("AppCreDate",GXType.DateTime,10,8){Nullable=true} ,
				new ParDef("AppCreUser",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("AppOrder",GXType.Int32,9,0) ,
				new ParDef("AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
				new ParDef("AV8RepId",GXType.Int32,9,0) ,
				new ParDef("AV13AppIdAppGAM",GXType.Int64,12,0)
				};
				Object[] prmP00GI9;
				prmP00GI9 = new Object[] {
				new ParDef("AV8RepId",GXType.Int32,9,0)
				};
				// The new AppEnvSrvPgmPac value is bound first, then the three key columns that
				// select a single environment row.
				Object[] prmP00GI10;
				prmP00GI10 = new Object[] {
				new ParDef("AppEnvSrvPgmPac",GXType.VarChar,256,0){Nullable=true} ,
				new ParDef("AV8RepId",GXType.Int32,9,0) ,
				new ParDef("AV36AppId",GXType.Int64,12,0) ,
				new ParDef("AV29DefaultEnvironmentId",GXType.Int64,12,0)
				};
				// Each write statement is wrapped in SAVEPOINT gxupdate and RELEASE gxupdate. The
				// reads end with LIMIT 1, except P00GI9, which can return several rows ordered by
				// RepId and RoleId.
				def = new CursorDef[] {
					new CursorDef("P00GI2", "SELECT AppGUID, RepId, AppId FROM Application WHERE RepId = ? ORDER BY RepId DESC, AppId DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmP00GI2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00GI3", "SAVEPOINT gxupdate;INSERT INTO ApplicationProp(RepId, AppId, AppPropId, AppPropToken, AppPropValue) VALUES(?, ?, ?, ?, ?);RELEASE gxupdate;", GxErrorMask.GX_NOMASK,prmP00GI3)
					,new CursorDef("P00GI4", "SELECT SysParId, SysParVal FROM SysPar ORDER BY SysParId LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmP00GI4,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00GI5", "SELECT P.AppGUID, P.RepId, T2.AppEnvGUID AS AppEnvGUID, T2.AppEnvSrvHost AS AppEnvSrvHost, T2.AppEnvSrvPort AS AppEnvSrvPort, T2.AppEnvSrvVirDir AS AppEnvSrvVirDir, T2.AppEnvSrvHttps AS AppEnvSrvHttps, T2.AppEnvSrvPgmPac AS AppEnvSrvPgmPac, T2.AppEnvSrvPgmExt AS AppEnvSrvPgmExt, T2.AppEnvName AS AppEnvName, T2.AppEnvOrder AS AppEnvOrder, T2.AppEnvCreDate AS AppEnvCreDate, T2.AppEnvCreUser AS AppEnvCreUser, T2.AppEnvUpdDate AS AppEnvUpdDate, T2.AppEnvUpdUser AS AppEnvUpdUser, T2.AppEnvId AS AppEnvId, P.AppId AS AppId FROM (Application P LEFT JOIN AppEnvironment T2 ON T2.RepId = P.RepId AND T2.AppId = P.AppId AND T2.AppEnvId = P.AppCurEnvId) WHERE P.RepId = 1 AND P.AppGUID = '8d9934db-05db-4d64-adba-5e0466c3a56f' ORDER BY T2.RepId, T2.AppId, T2.AppEnvId LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmP00GI5,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00GI6", "SAVEPOINT gxupdate;DELETE FROM AppEnvironment WHERE RepId = ? AND AppId = ?;RELEASE gxupdate;", GxErrorMask.GX_NOMASK,prmP00GI6)
					,new CursorDef("P00GI7", "SAVEPOINT gxupdate;INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?);RELEASE gxupdate;", GxErrorMask.GX_NOMASK,prmP00GI7)
					,new CursorDef("P00GI8", "SAVEPOINT gxupdate;UPDATE Application SET AppUpdDate=?, AppUpdUser=?, AppCreDate=?, AppCreUser=?, AppOrder=?, AppCurEnvId=?  WHERE RepId = ? AND AppId = ?;RELEASE gxupdate;", GxErrorMask.GX_NOMASK,prmP00GI8)
					,new CursorDef("P00GI9", "SELECT Role.RoleExtId, T1.RepId, T1.RoleId FROM (Repository T2 LEFT JOIN Role Role ON Role.RoleId = T2.CorrespondingRoleId), Repository T1 WHERE T1.RepId = ? AND T2.RepId = T1.RepId ORDER BY T1.RepId, T1.RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00GI9,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00GI10", "SAVEPOINT gxupdate;UPDATE AppEnvironment SET AppEnvSrvPgmPac=?  WHERE RepId = ? AND AppId = ? AND AppEnvId = ?;RELEASE gxupdate;", GxErrorMask.GX_NOMASK,prmP00GI10)
				 };
			}
		}
	}

}
