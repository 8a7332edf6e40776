/*
 * Defines the SQL for the gam.RoleMemRole table, whose rows link a parent role to a child role
 * within one repository and are keyed by RepId, RoleMemRoleParent and RoleMemRoleChild. It also
 * copies query rows into caller buffers. getCursors first makes cursorDefinitions build a static
 * array of statements, then wraps each entry at the same index: ForEachCursor for the SELECTs and
 * UpdateCursor for the INSERT, UPDATE and DELETE. getResults is then called with that index, so
 * each switch case must follow its SELECT's column list and order. Cursors 6 to 8 return no rows
 * and have no case.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class rolememrole_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance of the class. It stays null until the first getCursors call
		/// builds it, and later calls reuse it as it is.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a fresh set of cursor objects on each call, all wrapping the shared definitions.
		/// Position i in the returned array wraps def[i], so callers and getResults address a
		/// statement by that index.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Indexes 0 to 5 and 9 to 11 are queries. Index 6 is the insert, 7 the update and 8
			// the delete; these three are wrapped as UpdateCursor because they produce no result
			// set.
			return new Cursor[] {new ForEachCursor(def[0]),new ForEachCursor(def[1]),new ForEachCursor(def[2]),new ForEachCursor(def[3]),new ForEachCursor(def[4]),new ForEachCursor(def[5]),new UpdateCursor(def[6]),new UpdateCursor(def[7]),new UpdateCursor(def[8]),new ForEachCursor(def[9]),new ForEachCursor(def[10]),new ForEachCursor(def[11])
			};
		}

		private void cursorDefinitions()
		{
			// The null check makes the definitions get built only once. Any edit to the SQL below
			// takes effect only for the first build.
			if ( def == null )
			{
				Object[] prmBC00022;
				 // Each parameter list names its parameters in the same order as the placeholders
				 // appear in its statement. This list and the next serve the locked and unlocked
				 // reads of one link row by its full three-part key.
				 prmBC00022 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				Object[] prmBC00023;
				 prmBC00023 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				// Only RepId and the parent id: used by cursor 2, which checks that the parent
				// role exists in gam.Role by matching RoleId to the parent.
				Object[] prmBC00024;
				 prmBC00024 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0)
				} ;
				// Only RepId and the child id: used by cursor 3, which reads the child role's
				// columns from gam.Role.
				Object[] prmBC00025;
				 prmBC00025 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				Object[] prmBC00026;
				 prmBC00026 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				Object[] prmBC00027;
				 prmBC00027 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				// The four audit columns are marked Nullable so the insert can store NULL for
				// them. The key parameters come last because the VALUES list ends with RepId,
				// parent and child.
				Object[] prmBC00028;
				 prmBC00028 = new Object[] {
				new ParDef("@RoleMemRoleCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RoleMemRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RoleMemRoleUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RoleMemRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				// Same shape as the insert list: the UPDATE sets the four audit columns first and
				// then matches the row on the three key columns in its WHERE clause.
				Object[] prmBC00029;
				 prmBC00029 = new Object[] {
				new ParDef("@RoleMemRoleCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RoleMemRoleCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RoleMemRoleUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RoleMemRoleUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				Object[] prmBC000210;
				 prmBC000210 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				Object[] prmBC000211;
				 prmBC000211 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				Object[] prmBC000212;
				 prmBC000212 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0) ,
				new ParDef("@RoleMemRoleChild",GXType.Int64,12,0)
				} ;
				Object[] prmBC000213;
				 prmBC000213 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleMemRoleParent",GXType.Int64,12,0)
				} ;
				// Cursor 0 reads a link row WITH (UPDLOCK), so the row stays locked for update
				// within the current transaction. Cursor 1 is the same query WITH (NOLOCK).
				// Cursors 4 and 10 join the link row to its child role. Cursors 9 and 11 repeat
				// the SQL of 3 and 2 under their own parameter lists, so all four need their own
				// getResults cases.
				def= new CursorDef[] {
					new CursorDef("BC00022", "SELECT [RoleMemRoleCreDate], [RoleMemRoleCreUser], [RoleMemRoleUpdDate], [RoleMemRoleUpdUser], [RepId], [RoleMemRoleParent], [RoleMemRoleChild] FROM gam.[RoleMemRole] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00022,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00023", "SELECT [RoleMemRoleCreDate], [RoleMemRoleCreUser], [RoleMemRoleUpdDate], [RoleMemRoleUpdUser], [RepId], [RoleMemRoleParent], [RoleMemRoleChild] FROM gam.[RoleMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00023,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00024", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleMemRoleParent ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00024,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00025", "SELECT [RoleGUID] AS RoleGUIDChild, [RoleExtId] AS RoleExtIdChild, [RoleName] AS RoleNameChild, [RoleCreDate] AS RoleCreDateChild, [RoleCreUser] AS RoleCreUserChild, [RoleUpdDate] AS RoleUpdDateChild, [RoleUpdUser] AS RoleUpdUserChild, [SecPolId] AS RoleSecPolIdChild FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleMemRoleChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00025,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00026", "SELECT T2.[RoleGUID] AS RoleGUIDChild, T2.[RoleExtId] AS RoleExtIdChild, T2.[RoleName] AS RoleNameChild, T2.[RoleCreDate] AS RoleCreDateChild, T2.[RoleCreUser] AS RoleCreUserChild, T2.[RoleUpdDate] AS RoleUpdDateChild, T2.[RoleUpdUser] AS RoleUpdUserChild, TM1.[RoleMemRoleCreDate], TM1.[RoleMemRoleCreUser], TM1.[RoleMemRoleUpdDate], TM1.[RoleMemRoleUpdUser], TM1.[RepId], TM1.[RoleMemRoleParent], TM1.[RoleMemRoleChild], T2.[SecPolId] AS RoleSecPolIdChild FROM (gam.[RoleMemRole] TM1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[RoleId] = TM1.[RoleMemRoleChild]) WHERE TM1.[RepId] = @RepId and TM1.[RoleMemRoleParent] = @RoleMemRoleParent and TM1.[RoleMemRoleChild] = @RoleMemRoleChild ORDER BY TM1.[RepId], TM1.[RoleMemRoleParent], TM1.[RoleMemRoleChild]",true, GxErrorMask.GX_NOMASK, false, this,prmBC00026,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00027", "SELECT [RepId], [RoleMemRoleParent], [RoleMemRoleChild] FROM gam.[RoleMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00027,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00028", "INSERT INTO gam.[RoleMemRole]([RoleMemRoleCreDate], [RoleMemRoleCreUser], [RoleMemRoleUpdDate], [RoleMemRoleUpdUser], [RepId], [RoleMemRoleParent], [RoleMemRoleChild]) VALUES(@RoleMemRoleCreDate, @RoleMemRoleCreUser, @RoleMemRoleUpdDate, @RoleMemRoleUpdUser, @RepId, @RoleMemRoleParent, @RoleMemRoleChild)", GxErrorMask.GX_NOMASK,prmBC00028)
					,new CursorDef("BC00029", "UPDATE gam.[RoleMemRole] SET [RoleMemRoleCreDate]=@RoleMemRoleCreDate, [RoleMemRoleCreUser]=@RoleMemRoleCreUser, [RoleMemRoleUpdDate]=@RoleMemRoleUpdDate, [RoleMemRoleUpdUser]=@RoleMemRoleUpdUser  WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild", GxErrorMask.GX_NOMASK,prmBC00029)
					,new CursorDef("BC000210", "DELETE FROM gam.[RoleMemRole]  WHERE [RepId] = @RepId AND [RoleMemRoleParent] = @RoleMemRoleParent AND [RoleMemRoleChild] = @RoleMemRoleChild", GxErrorMask.GX_NOMASK,prmBC000210)
					,new CursorDef("BC000211", "SELECT [RoleGUID] AS RoleGUIDChild, [RoleExtId] AS RoleExtIdChild, [RoleName] AS RoleNameChild, [RoleCreDate] AS RoleCreDateChild, [RoleCreUser] AS RoleCreUserChild, [RoleUpdDate] AS RoleUpdDateChild, [RoleUpdUser] AS RoleUpdUserChild, [SecPolId] AS RoleSecPolIdChild FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleMemRoleChild ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000211,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000212", "SELECT T2.[RoleGUID] AS RoleGUIDChild, T2.[RoleExtId] AS RoleExtIdChild, T2.[RoleName] AS RoleNameChild, T2.[RoleCreDate] AS RoleCreDateChild, T2.[RoleCreUser] AS RoleCreUserChild, T2.[RoleUpdDate] AS RoleUpdDateChild, T2.[RoleUpdUser] AS RoleUpdUserChild, TM1.[RoleMemRoleCreDate], TM1.[RoleMemRoleCreUser], TM1.[RoleMemRoleUpdDate], TM1.[RoleMemRoleUpdUser], TM1.[RepId], TM1.[RoleMemRoleParent], TM1.[RoleMemRoleChild], T2.[SecPolId] AS RoleSecPolIdChild FROM (gam.[RoleMemRole] TM1 WITH (NOLOCK) INNER JOIN gam.[Role] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[RoleId] = TM1.[RoleMemRoleChild]) WHERE TM1.[RepId] = @RepId and TM1.[RoleMemRoleParent] = @RoleMemRoleParent and TM1.[RoleMemRoleChild] = @RoleMemRoleChild ORDER BY TM1.[RepId], TM1.[RoleMemRoleParent], TM1.[RoleMemRoleChild]",true, GxErrorMask.GX_NOMASK, false, this,prmBC000212,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000213", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleMemRoleParent ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000213,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Fills buf from the current row of the cursor at index cursor. Each buf element is a
		/// one-slot array supplied by the caller, and values go into slot [0]. rslt columns are
		/// numbered from 1 in SELECT order. Each nullable column is followed in buf by a bool set
		/// by wasNull for that same column number, so buf positions run ahead of column numbers.
		/// Key columns have no null flag.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf)
		{
			switch ( cursor )
			{
				// Link row by key (cursor 0, locked). Trace: column 1 goes to buf[0] with its flag
				// in buf[1], and so on up to column 4 in buf[6] with its flag in buf[7]. Columns 5
				// to 7 (RepId, parent, child) have no flags and land in buf[8], buf[9] and
				// buf[10], 11 slots in total.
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
					((long[]) buf[10])[0] = rslt.getLong(7);
					break;
				// Same SQL and column layout as case 0, read without a lock, so the buffer mapping
				// is identical.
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
					((long[]) buf[10])[0] = rslt.getLong(7);
					break;
				// Parent-role existence check: only RepId comes back, so reaching this case means
				// a matching row was found.
				case 2 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				// Child role columns: column 1 (RoleGUID) has no flag, so buf[0] holds it alone.
				// Columns 2 to 8 each take two slots, ending with SecPolId in buf[13] and its flag
				// in buf[14], 15 slots in total.
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((int[]) buf[13])[0] = rslt.getInt(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					break;
				// Joined row with 15 columns: the child role fields fill buf[0] to buf[12] as in
				// case 3. The four link audit columns, 8 to 11, fill buf[13] to buf[20] in pairs.
				// Key columns 12 to 14 go to buf[21] to buf[23] without flags. SecPolId, column
				// 15, comes last in buf[24] with its flag in buf[25].
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((int[]) buf[21])[0] = rslt.getInt(12);
					((long[]) buf[22])[0] = rslt.getLong(13);
					((long[]) buf[23])[0] = rslt.getLong(14);
					((int[]) buf[24])[0] = rslt.getInt(15);
					((bool[]) buf[25])[0] = rslt.wasNull(15);
					break;
				// Link-row existence check: only the three key columns come back, none nullable,
				// so there are three slots and no flags.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
				// Same SQL as cursor 3, so the 15-slot layout must stay identical to case 3.
				case 9 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((int[]) buf[13])[0] = rslt.getInt(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					break;
				// Same SQL as cursor 4, so the 26-slot layout must stay identical to case 4.
				case 10 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getVarchar(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getVarchar(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getVarchar(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((DateTime[]) buf[17])[0] = rslt.getGXDateTime(10);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getVarchar(11);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((int[]) buf[21])[0] = rslt.getInt(12);
					((long[]) buf[22])[0] = rslt.getLong(13);
					((long[]) buf[23])[0] = rslt.getLong(14);
					((int[]) buf[24])[0] = rslt.getInt(15);
					((bool[]) buf[25])[0] = rslt.wasNull(15);
					break;
				// Same single-column parent-role check as case 2.
				case 11 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		/// <summary>
		/// Names the data store the cursors run against. This matches the gam schema prefix used in
		/// every statement above.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}
	}
}
