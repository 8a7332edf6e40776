/*
 * Holds the SQL statements and parameter lists for one gam.[AppPrmMemPrm] row, keyed by RepId,
 * AppId and the parent and child values. The row can be read, inserted, updated or deleted. Other
 * statements check that a parent or child value exists as an AppPrmGUID in gam.[AppPermission].
 * getCursors builds cursor objects over a static definition array that cursorDefinitions fills
 * once, and each cursor's position in that array is the number callers later pass to getResults.
 * getResults copies the current row's columns into caller-owned typed arrays, so each buffer
 * layout must follow the column order of its SELECT.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Security.API
{
	public class appprmmemprm_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and null until cursorDefinitions first runs. The index order of
		/// this array is what ties cursor numbers in getResults to their statements.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before def is indexed, since def is null on the first call.
			cursorDefinitions();
			// Builds twelve cursors in def order. Positions 0–5 and 9–11 are row-returning
			// ForEachCursor objects. Positions 6–8 are UpdateCursor objects for the INSERT, UPDATE
			// and DELETE statements, which return no rows and so have no case in getResults.
			return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]),new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]),new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]),new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]),new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]),new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]),new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]),new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]),new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]),new GeneXus.Data.NTier.ADO.ForEachCursor(def[9]),new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]),new GeneXus.Data.NTier.ADO.ForEachCursor(def[11])
			};
		}

		private void cursorDefinitions()
		{
			// Definitions are built only on the first call, and later calls reuse the static array
			// unchanged.
			if ( def == null )
			{
				// Each ParDef names a placeholder in the matching statement below, with its type
				// and size. The key is RepId as Int32 (9 digits), AppId as Int64 (12 digits) and
				// the parent and child values as VarChar of length 40.
				Object[] prmBC001E2;
				 prmBC001E2 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				Object[] prmBC001E3;
				 prmBC001E3 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				// Only three parameters are needed, because BC001E4 compares the parent value
				// alone against AppPermission.[AppPrmGUID].
				Object[] prmBC001E4;
				 prmBC001E4 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0)
				} ;
				// Same shape as prmBC001E4 but binds the child value instead, for BC001E5.
				Object[] prmBC001E5;
				 prmBC001E5 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				Object[] prmBC001E6;
				 prmBC001E6 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				Object[] prmBC001E7;
				 prmBC001E7 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				// The insert lists the four audit values first, marked Nullable so they can be
				// written as NULL. The four key values follow, in the same column order as the
				// INSERT statement.
				Object[] prmBC001E8;
				 prmBC001E8 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				// The four audit values feed the SET clause and the key values feed the WHERE
				// clause, so BC001E9 changes only audit columns and never the key of a row.
				Object[] prmBC001E9;
				 prmBC001E9 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				Object[] prmBC001E10;
				 prmBC001E10 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				Object[] prmBC001E11;
				 prmBC001E11 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				// Parent-only check for BC001E12, matching prmBC001E4.
				Object[] prmBC001E12;
				 prmBC001E12 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmParent",GXType.VarChar,40,0)
				} ;
				// Child-only check for BC001E13, matching prmBC001E5.
				Object[] prmBC001E13;
				 prmBC001E13 = new Object[] {
				new GeneXus.Data.ADO.ParDef("@RepId",GXType.Int32,9,0) ,
				new GeneXus.Data.ADO.ParDef("@AppId",GXType.Int64,12,0) ,
				new GeneXus.Data.ADO.ParDef("@AppPrmMemPrmChild",GXType.VarChar,40,0)
				} ;
				// Index to statement: 0 reads one row WITH (UPDLOCK), holding an update lock on it
				// for the rest of the transaction. 1 reads the same row WITH (NOLOCK). 2 and 3
				// check parent and child in AppPermission. 4 and 9 read the row ordered with FAST
				// 100 and a fetch size of 100. 5 returns only the key columns. 6 inserts, 7
				// updates and 8 deletes. 10 and 11 repeat the parent and child checks.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("BC001E2", "SELECT [AppPrmMemPrmCreDate], [AppPrmMemPrmCreUser], [AppPrmMemPrmUpdDate], [AppPrmMemPrmUpdUser], [RepId], [AppId], [AppPrmMemPrmParent] AS AppPrmMemPrmParent, [AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E2,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E3", "SELECT [AppPrmMemPrmCreDate], [AppPrmMemPrmCreUser], [AppPrmMemPrmUpdDate], [AppPrmMemPrmUpdUser], [RepId], [AppId], [AppPrmMemPrmParent] AS AppPrmMemPrmParent, [AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E3,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E4", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmMemPrmParent ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E4,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E5", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E5,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E6", "SELECT TM1.[AppPrmMemPrmCreDate], TM1.[AppPrmMemPrmCreUser], TM1.[AppPrmMemPrmUpdDate], TM1.[AppPrmMemPrmUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppPrmMemPrmParent] AS AppPrmMemPrmParent, TM1.[AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmMemPrmParent] = @AppPrmMemPrmParent and TM1.[AppPrmMemPrmChild] = @AppPrmMemPrmChild ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmMemPrmParent], TM1.[AppPrmMemPrmChild]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E6,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E7", "SELECT [RepId], [AppId], [AppPrmMemPrmParent] AS AppPrmMemPrmParent, [AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E7,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E8", "INSERT INTO gam.[AppPrmMemPrm]([AppPrmMemPrmCreDate], [AppPrmMemPrmCreUser], [AppPrmMemPrmUpdDate], [AppPrmMemPrmUpdUser], [RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild]) VALUES(@AppPrmMemPrmCreDate, @AppPrmMemPrmCreUser, @AppPrmMemPrmUpdDate, @AppPrmMemPrmUpdUser, @RepId, @AppId, @AppPrmMemPrmParent, @AppPrmMemPrmChild)", GxErrorMask.GX_NOMASK,prmBC001E8)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E9", "UPDATE gam.[AppPrmMemPrm] SET [AppPrmMemPrmCreDate]=@AppPrmMemPrmCreDate, [AppPrmMemPrmCreUser]=@AppPrmMemPrmCreUser, [AppPrmMemPrmUpdDate]=@AppPrmMemPrmUpdDate, [AppPrmMemPrmUpdUser]=@AppPrmMemPrmUpdUser  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild", GxErrorMask.GX_NOMASK,prmBC001E9)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E10", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmMemPrmParent] = @AppPrmMemPrmParent AND [AppPrmMemPrmChild] = @AppPrmMemPrmChild", GxErrorMask.GX_NOMASK,prmBC001E10)
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E11", "SELECT TM1.[AppPrmMemPrmCreDate], TM1.[AppPrmMemPrmCreUser], TM1.[AppPrmMemPrmUpdDate], TM1.[AppPrmMemPrmUpdUser], TM1.[RepId], TM1.[AppId], TM1.[AppPrmMemPrmParent] AS AppPrmMemPrmParent, TM1.[AppPrmMemPrmChild] AS AppPrmMemPrmChild FROM gam.[AppPrmMemPrm] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmMemPrmParent] = @AppPrmMemPrmParent and TM1.[AppPrmMemPrmChild] = @AppPrmMemPrmChild ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmMemPrmParent], TM1.[AppPrmMemPrmChild]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E11,100, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E12", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmMemPrmParent ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E12,1, GxCacheFrequency.OFF ,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("BC001E13", "SELECT [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmMemPrmChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001E13,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// cursor is the def index of the open statement. Each buf element is a one-element array
		/// supplied by the caller, and each column value is written into element [0]. Column
		/// ordinals on rslt start at 1. Each nullable audit column fills two adjacent slots, its
		/// value followed by a wasNull flag, so the slot count exceeds the column count.
		/// </summary>
		public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf)
		{
			switch ( cursor )
			{
				// Cursor 0 uses twelve slots. Slots 0–7 hold the four audit columns, each followed
				// by its null flag. Slot 8 is RepId, slot 9 is AppId, and slots 10 and 11 are
				// parent and child, read with getString at length 40. Example: if
				// AppPrmMemPrmCreUser is NULL in the row, buf[3][0] becomes true.
				case 0 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((string[]) buf[10])[0] = rslt.getString(7, 40);
					((string[]) buf[11])[0] = rslt.getString(8, 40);
					break;
				// Same twelve-slot layout as cursor 0, because the SELECT lists the same columns
				// in the same order and only the lock hint differs.
				case 1 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((string[]) buf[10])[0] = rslt.getString(7, 40);
					((string[]) buf[11])[0] = rslt.getString(8, 40);
					break;
				// Existence check against AppPermission: only the single RepId column is read,
				// into buf[0].
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				// Same as cursor 2, but the lookup matched the child value.
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				// Cursor 4 selects the same eight columns through alias TM1, so it keeps the
				// twelve-slot layout of cursor 0.
				case 4 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((string[]) buf[10])[0] = rslt.getString(7, 40);
					((string[]) buf[11])[0] = rslt.getString(8, 40);
					break;
				// Cursor 5 selects only the four key columns, none of them nullable here, so buf
				// has four slots and no null flags.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((string[]) buf[2])[0] = rslt.getString(3, 40);
					((string[]) buf[3])[0] = rslt.getString(4, 40);
					break;
				// Cursor 9 runs the same SELECT as cursor 4 and fills the same twelve slots.
				case 9 :
					((DateTime[]) buf[0])[0] = rslt.getGXDateTime(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((string[]) buf[6])[0] = rslt.getVarchar(4);
					((bool[]) buf[7])[0] = rslt.wasNull(4);
					((int[]) buf[8])[0] = rslt.getInt(5);
					((long[]) buf[9])[0] = rslt.getLong(6);
					((string[]) buf[10])[0] = rslt.getString(7, 40);
					((string[]) buf[11])[0] = rslt.getString(8, 40);
					break;
				// Cursors 10 and 11 repeat the one-column reads of cursors 2 and 3.
				case 10 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				case 11 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		/// <summary>
		/// Returns the name of the data store these cursors run against.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}
	}
}
