/*
 * Defines the SQL for each database cursor of the application-permission API and moves values
 * between those statements and buffers the caller owns. getCursors wraps each definition in a
 * cursor object whose kind follows the statement. setParameters binds a caller's parameter array
 * to the ? placeholders of the chosen cursor. getResults copies the current row of a SELECT cursor
 * into one-element arrays the caller supplies. All three methods share one cursor numbering, so
 * the position of each definition is part of the contract with the calling procedure, and every
 * statement is scoped by repository and application.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
using GeneXus.Utils;
using GeneXus.Security;
using GeneXus.Http.Client;
using System.Runtime.Caching;
namespace GeneXus.Security.API {
	/// <summary>
	/// Holds no state apart from the static definition table, which every instance shares.
	/// </summary>
	public class applicationpermissionapi__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Builds a fresh cursor array on each call from the shared definitions. The SELECT entries
		/// (0, 8 to 17, 20, 23, 28 and 32) become ForEachCursor and every other entry becomes
		/// UpdateCursor. Moving or inserting an entry here without doing the same in def,
		/// getResults and setParameters would bind parameters and read columns for the wrong
		/// statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first, because def stays null until cursorDefinitions fills it and the
			// array below indexes it directly.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
				,new ForEachCursor(def[9])
				,new ForEachCursor(def[10])
				,new ForEachCursor(def[11])
				,new ForEachCursor(def[12])
				,new ForEachCursor(def[13])
				,new ForEachCursor(def[14])
				,new ForEachCursor(def[15])
				,new ForEachCursor(def[16])
				,new ForEachCursor(def[17])
				,new UpdateCursor(def[18])
				,new UpdateCursor(def[19])
				,new ForEachCursor(def[20])
				,new UpdateCursor(def[21])
				,new UpdateCursor(def[22])
				,new ForEachCursor(def[23])
				,new UpdateCursor(def[24])
				,new UpdateCursor(def[25])
				,new UpdateCursor(def[26])
				,new UpdateCursor(def[27])
				,new ForEachCursor(def[28])
				,new UpdateCursor(def[29])
				,new UpdateCursor(def[30])
				,new UpdateCursor(def[31])
				,new ForEachCursor(def[32])
			 };
		}

		/// <summary>
		/// Static, so the table is built once per process and shared by every instance; the names
		/// P007Y2 to P007Y34 sit at positions 0 to 32.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the table; later calls reuse it as it stands.
			if ( def == null )
			{
				 // Each ? is filled by position from setParameters, first the SET or VALUES list
				 // and then the WHERE keys. Deletes of dependent rows are listed before deletes of
				 // the rows they belong to, for example RoleAppPrmProp (21) before RoleAppPrm
				 // (22), and AppMenuOptionLng and AppMenuOptionProp (29, 30) before AppMenuOption
				 // (31). The list order by itself executes nothing.
				 def = new CursorDef[] {
					 new CursorDef("P007Y2", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmName], [AppPrmDefType], [AppPrmDsc], [AppPrmIsGXAuto], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmTokenTypeGUID], [AppPrmUpdUser], [AppPrmUpdDate], [AppPrmCreDate], [AppPrmCreUser] FROM [AppPermission] WHERE ([RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmGUID] = ( ?)) ORDER BY [AppPrmName] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y3", "UPDATE [AppPermission] SET [AppPrmName]=?, [AppPrmDefType]=?, [AppPrmDsc]=?, [AppPrmPgmName]=?, [AppPrmPgmPar]=?, [AppPrmTokenTypeGUID]=?, [AppPrmUpdUser]=?, [AppPrmUpdDate]=?  WHERE [RepId] = ? AND [AppId] = ? AND [AppPrmGUID] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y4", "UPDATE [RoleAppPrm] SET [AppPrmName]=?  WHERE [RepId] = ? AND [AppId] = ? AND [AppPrmGUID] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y5", "UPDATE [UserAppPrm] SET [AppPrmName]=?  WHERE [RepId] = ? AND [AppId] = ? AND [AppPrmGUID] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y6", "DELETE FROM [AppPermissionLng]  WHERE [RepId] = ? AND [AppId] = ? AND [AppPrmGUID] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y7", "INSERT INTO [AppPermissionLng] ([RepId], [AppId], [AppPrmGUID], [AppPrmLngId], [AppPrmDscLng], [AppPrmNameLng]) VALUES (?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y8", "DELETE FROM [AppPermissionProp]  WHERE [RepId] = ? AND [AppId] = ? AND [AppPrmGUID] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y9", "INSERT INTO [AppPermissionProp] ([RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropValue]) VALUES (?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y10", "SELECT [AppPrmMemPrmParent], [RepId], [AppId], [AppPrmMemPrmChild] FROM [AppPrmMemPrm] WHERE ([RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmMemPrmParent] = ( ?)) ORDER BY [AppPrmMemPrmParent] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y11", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID], [AppPrmDsc], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmDefType], [AppPrmIsGXAuto], [AppPrmTokenTypeGUID], [AppPrmCurEnvId], [AppPrmCreDate], [AppPrmCreUser], [AppPrmUpdDate], [AppPrmUpdUser] FROM [AppPermission] WHERE ([RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmName] = ( ?)) ORDER BY [AppPrmName] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y12", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropValue] FROM [AppPermissionProp] WHERE [RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmGUID] = ( ?) ORDER BY [AppPrmPropId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y13", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmLngId], [AppPrmNameLng], [AppPrmDscLng] FROM [AppPermissionLng] WHERE [RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmGUID] = ( ?) ORDER BY [AppPrmLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y14", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc] FROM [AppPrmTokenType] WHERE [RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmTokenTypeGUID] = ( ?) ORDER BY [AppPrmTokenTypeGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y15", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenEleName], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [AppPrmTokenEleOrder] FROM [AppPrmTokenElement] WHERE [RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmTokenTypeGUID] = ( ?) ORDER BY [AppPrmTokenTypeGUID], [AppPrmTokenEleOrder] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y16", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeLngId], [AppPrmTokenTypeDscLng] FROM [AppPrmTokenTypeLng] WHERE ([RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmTokenTypeGUID] = ( ?)) ORDER BY [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y17", "SELECT [AppEnvId], [AppId], [RepId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvName], [AppEnvOrder], [AppEnvSrvPort], [AppEnvSrvPgmExt], [AppEnvSrvHttps], [AppEnvSrvVirDir], [AppEnvCreUser], [AppEnvUpdUser], [AppEnvCreDate], [AppEnvUpdDate] FROM [AppEnv] WHERE ([RepId] = ( ?) AND [AppId] = ( ?) AND [AppEnvId] = ( ?)) ORDER BY [AppEnvId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y18", "SELECT [RepId], [AppId], [AppEnvId], [AppEnvLngId], [AppEnvNameLng], [AppEnvDscLng] FROM [AppEnvLng] WHERE ([RepId] = ( ?) AND [AppId] = ( ?) AND [AppEnvId] = ( ?)) ORDER BY [AppEnvLngId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y19", "SELECT [AppPrmMemPrmParent], [AppId], [RepId], [AppPrmMemPrmChild] FROM [AppPrmMemPrm] WHERE ([RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmMemPrmChild] = ( ?)) ORDER BY [AppPrmMemPrmChild] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y20", "DELETE FROM [AppPrmMemPrm]  WHERE [RepId] = ? AND [AppId] = ? AND [AppPrmMemPrmParent] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y21", "DELETE FROM [AppPrmMemPrm]  WHERE [RepId] = ? AND [AppId] = ? AND [AppPrmMemPrmChild] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y22", "SELECT [RoleAppPrmToken], [AppPrmGUID], [AppId], [RoleId], [RepId] FROM [RoleAppPrm] WHERE [RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmGUID] = ( ?) ORDER BY [RoleId], [RepId], [AppId], [AppPrmGUID], [RoleAppPrmToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y23", "DELETE FROM [RoleAppPrmProp]  WHERE [RepId] = ? AND [RoleId] = ? AND [AppId] = ? AND [AppPrmGUID] = ? AND [RoleAppPrmToken] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y24", "DELETE FROM [RoleAppPrm]  WHERE [RepId] = ? AND [RoleId] = ? AND [AppId] = ? AND [AppPrmGUID] = ? AND [RoleAppPrmToken] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y25", "SELECT [UserAppPrmToken], [AppPrmGUID], [AppId], [UserGUID], [RepId] FROM [UserAppPrm] WHERE [RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmGUID] = ( ?) ORDER BY [UserGUID], [RepId], [AppId], [AppPrmGUID], [UserAppPrmToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y26", "DELETE FROM [UserAppPrmProp]  WHERE [RepId] = ? AND [UserGUID] = ? AND [AppId] = ? AND [AppPrmGUID] = ? AND [UserAppPrmToken] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y27", "DELETE FROM [UserAppPrm]  WHERE [RepId] = ? AND [UserGUID] = ? AND [AppId] = ? AND [AppPrmGUID] = ? AND [UserAppPrmToken] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y28", "DELETE FROM [OauthGrantUserApp]  WHERE [RepId] = ? AND [AppId] = ? AND [AppPrmGUID] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y29", "DELETE FROM [AppAuthReq]  WHERE [RepId] = ? AND [AppId] = ? AND [AppPrmGUID] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y30", "SELECT [AppMnuOptId], [AppMnuId], [AppId], [RepId], [AppMnuOptRelPrmGUID] FROM [AppMenuOption] WHERE [RepId] = ( ?) AND [AppId] = ( ?) AND [AppMnuOptRelPrmGUID] = ( ?) ORDER BY [AppMnuId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
					,new CursorDef("P007Y31", "DELETE FROM [AppMenuOptionLng]  WHERE [RepId] = ? AND [AppId] = ? AND [AppMnuId] = ? AND [AppMnuOptId] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y32", "DELETE FROM [AppMenuOptionProp]  WHERE [RepId] = ? AND [AppId] = ? AND [AppMnuId] = ? AND [AppMnuOptId] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y33", "DELETE FROM [AppMenuOption]  WHERE [RepId] = ? AND [AppId] = ? AND [AppMnuId] = ? AND [AppMnuOptId] = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK)
					,new CursorDef("P007Y34", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID] FROM [AppPermission] WHERE ([RepId] = ( ?) AND [AppId] = ( ?) AND [AppPrmName] = ( ?)) ORDER BY [AppPrmName] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKMAXSEVERITY, false, this)
				 };
			}
		}

		/// <summary>
		/// Each case reads the columns in SELECT order and writes slot 0 of the typed array at the
		/// matching buf position. buf must therefore hold arrays of exactly these element types in
		/// this order, or the casts throw InvalidCastException. A nullable column takes two slots:
		/// its value, then a wasNull flag for the same column index.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only SELECT cursors have a case; a cursor number without one returns without
			// touching buf.
			switch ( cursor )
			{
					// Cursor 0 reads fourteen columns into twenty-two slots. Eight nullable
					// columns, from description through creation user, each add a flag; GUID, ids,
					// name, definition type and the automatic flag do not. GUID and token type
					// GUID are read as 40-character fixed strings and the definition type as a
					// 1-character string.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((bool[]) buf[7])[0] = rslt.getBool(7);
						((string[]) buf[8])[0] = rslt.getVarchar(8);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						((string[]) buf[10])[0] = rslt.getVarchar(9);
						((bool[]) buf[11])[0] = rslt.wasNull(9);
						((string[]) buf[12])[0] = rslt.getString(10, 40);
						((bool[]) buf[13])[0] = rslt.wasNull(10);
						((string[]) buf[14])[0] = rslt.getVarchar(11);
						((bool[]) buf[15])[0] = rslt.wasNull(11);
						((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
						((bool[]) buf[17])[0] = rslt.wasNull(12);
						((DateTime[]) buf[18])[0] = rslt.getGXDateTime(13);
						((bool[]) buf[19])[0] = rslt.wasNull(13);
						((string[]) buf[20])[0] = rslt.getVarchar(14);
						((bool[]) buf[21])[0] = rslt.wasNull(14);
						return;
					// Cursor 8 lists memberships where the given GUID is the parent, returning
					// parent and child as 40-character strings. RepId is read as int before AppId
					// as long because the SELECT lists them in that order.
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						return;
					// Cursor 9 looks up a permission by name and starts with AppPrmName as a
					// varchar. Unlike cursor 0 it also returns the current environment id as a
					// nullable long in slots 14 and 15, giving fifteen columns in twenty-four
					// slots.
					case 9 :
						((string[]) buf[0])[0] = rslt.getVarchar(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getVarchar(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						((string[]) buf[8])[0] = rslt.getVarchar(7);
						((bool[]) buf[9])[0] = rslt.wasNull(7);
						((string[]) buf[10])[0] = rslt.getString(8, 1);
						((bool[]) buf[11])[0] = rslt.getBool(9);
						((string[]) buf[12])[0] = rslt.getString(10, 40);
						((bool[]) buf[13])[0] = rslt.wasNull(10);
						((long[]) buf[14])[0] = rslt.getLong(11);
						((bool[]) buf[15])[0] = rslt.wasNull(11);
						((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
						((bool[]) buf[17])[0] = rslt.wasNull(12);
						((string[]) buf[18])[0] = rslt.getVarchar(13);
						((bool[]) buf[19])[0] = rslt.wasNull(13);
						((DateTime[]) buf[20])[0] = rslt.getGXDateTime(14);
						((bool[]) buf[21])[0] = rslt.wasNull(14);
						((string[]) buf[22])[0] = rslt.getVarchar(15);
						((bool[]) buf[23])[0] = rslt.wasNull(15);
						return;
					// Cursor 10 reads the permission's properties in property-id order. The value
					// column is read as a fixed 255-character string while the token is a varchar,
					// and none of them carries a null flag.
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getString(6, 255);
						return;
					// Cursor 11 reads per-language names and descriptions; the language id is a
					// 6-character fixed string.
					case 11 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 6);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						return;
					// Cursor 12 reads the token type header; only its description is nullable.
					case 12 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
					// Cursor 13 reads token elements sorted by AppPrmTokenEleOrder, which comes
					// last as an int.
					case 13 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((string[]) buf[6])[0] = rslt.getVarchar(7);
						((int[]) buf[7])[0] = rslt.getInt(8);
						return;
					// Cursor 14 reads token type translations with the translated name before the
					// 6-character language id, following its own SELECT list rather than the order
					// used by cursor 11.
					case 14 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getVarchar(4);
						((string[]) buf[4])[0] = rslt.getString(5, 6);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						return;
					// Cursor 15 reads one environment: the environment id comes first as a long,
					// port is a nullable int, and the HTTPS column is a bool with no null flag.
					// Fifteen columns fill twenty-three slots, since eight of them are nullable.
					case 15 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((string[]) buf[5])[0] = rslt.getVarchar(6);
						((bool[]) buf[6])[0] = rslt.wasNull(6);
						((int[]) buf[7])[0] = rslt.getInt(7);
						((int[]) buf[8])[0] = rslt.getInt(8);
						((bool[]) buf[9])[0] = rslt.wasNull(8);
						((string[]) buf[10])[0] = rslt.getVarchar(9);
						((bool[]) buf[11])[0] = rslt.wasNull(9);
						((bool[]) buf[12])[0] = rslt.getBool(10);
						((string[]) buf[13])[0] = rslt.getVarchar(11);
						((bool[]) buf[14])[0] = rslt.wasNull(11);
						((string[]) buf[15])[0] = rslt.getVarchar(12);
						((bool[]) buf[16])[0] = rslt.wasNull(12);
						((string[]) buf[17])[0] = rslt.getVarchar(13);
						((bool[]) buf[18])[0] = rslt.wasNull(13);
						((DateTime[]) buf[19])[0] = rslt.getGXDateTime(14);
						((bool[]) buf[20])[0] = rslt.wasNull(14);
						((DateTime[]) buf[21])[0] = rslt.getGXDateTime(15);
						((bool[]) buf[22])[0] = rslt.wasNull(15);
						return;
					// Cursor 16 reads environment translations, and its SELECT starts with RepId,
					// so slot 0 is an int array here rather than a string array.
					case 16 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 6);
						((string[]) buf[4])[0] = rslt.getVarchar(5);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						((string[]) buf[6])[0] = rslt.getVarchar(6);
						((bool[]) buf[7])[0] = rslt.wasNull(6);
						return;
					// Cursor 17 reads the same membership table as cursor 8 but filters on the
					// child GUID, and its column order puts AppId before RepId.
					case 17 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						return;
					// Cursor 20 returns the five key values of each role grant, which are exactly
					// the keys cursors 21 and 22 take to delete that grant's properties and then
					// the grant.
					case 20 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((long[]) buf[3])[0] = rslt.getLong(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					// Cursor 23 does the same for user grants. The user is a 40-character GUID
					// string instead of a numeric id, which is why the second parameter of cursors
					// 24 and 25 is a string.
					case 23 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((string[]) buf[1])[0] = rslt.getString(2, 40);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						((int[]) buf[4])[0] = rslt.getInt(5);
						return;
					// Cursor 28 finds menu options pointing at the permission. Option id, menu id
					// and application id are longs and the related GUID is nullable, giving six
					// slots whose ids match the keys of cursors 29 to 31.
					case 28 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						((string[]) buf[4])[0] = rslt.getString(5, 40);
						((bool[]) buf[5])[0] = rslt.wasNull(5);
						return;
					// Cursor 32 resolves a name to its GUID; here the name is read as a
					// 40-character fixed string, whereas cursor 9 reads it as a varchar.
					case 32 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 40);
						return;
			}
		}

		/// <summary>
		/// Binds placeholders 1 to n of the chosen cursor from parms, whose indices start at 0.
		/// Each cast must match the boxed type the caller stored at that index, for example an int
		/// for the repository id and a long for the application id, or unboxing throws
		/// InvalidCastException. A cursor number without a case binds nothing.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					// The key order RepId, AppId, GUID follows the WHERE clause of definition 0,
					// and this three-key shape recurs in most cases below.
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					// Update 1 takes seventeen values for eleven placeholders: two plain values,
					// six (null flag, value) pairs and three keys. When a flag is true, the
					// placeholder is set to SQL NULL of the column's type and the following value
					// is ignored. For example, parms[2] = true makes placeholder 3 (AppPrmDsc)
					// NULL whatever parms[3] holds.
					case 1 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(3, (string)parms[3]);
						}
						if ( (bool)parms[4] )
						{
							stmt.setNull( 4 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[5]);
						}
						if ( (bool)parms[6] )
						{
							stmt.setNull( 5 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(5, (string)parms[7]);
						}
						if ( (bool)parms[8] )
						{
							// When null, placeholder 6, the token type GUID, is bound as NChar,
							// while the other text columns use VarChar.
							stmt.setNull( 6 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(6, (string)parms[9]);
						}
						if ( (bool)parms[10] )
						{
							stmt.setNull( 7 , SqlDbType.VarChar );
						}
						else
						{
							stmt.SetParameter(7, (string)parms[11]);
						}
						if ( (bool)parms[12] )
						{
							// The update date is bound through SetParameterDatetime rather than
							// SetParameter.
							stmt.setNull( 8 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameterDatetime(8, (DateTime)parms[13]);
						}
						// Keys come last because the WHERE clause follows the SET list; parms[14]
						// must be an int and parms[15] a long.
						stmt.SetParameter(9, (int)parms[14]);
						stmt.SetParameter(10, (long)parms[15]);
						stmt.SetParameter(11, (string)parms[16]);
						return;
					// Cases 2 and 3 bind the new name first and then the three keys, matching the
					// single SET column of definitions 2 and 3.
					case 2 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
					case 3 :
						stmt.SetParameter(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						return;
					// A plain three-key delete of every language row of one permission; case 6
					// does the same for property rows.
					case 4 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					// The insert follows the column list of definition 5: three keys, the language
					// id, then the description (parms[4]) before the name (parms[5]). Swapping the
					// two would store the name as the description.
					case 5 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						return;
					case 6 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					// The property insert binds the keys, then property id, token and value from
					// parms[3] to parms[5].
					case 7 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						stmt.SetParameter(6, (string)parms[5]);
						return;
					case 8 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					// Cases 9 to 14 take the same three keys. For case 9 the third value is the
					// permission name, and for 12 to 14 it is the token type GUID.
					case 9 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 10 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 11 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 12 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 13 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 14 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					// Cases 15 and 16 bind the environment id as a long, unlike the string GUID in
					// the neighbouring cases.
					case 15 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 16 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						return;
					case 17 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 18 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 19 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 20 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					// Cases 21 and 22 take the five grant keys in WHERE order. RoleId at parms[1]
					// and AppId at parms[2] are both unboxed as long.
					case 21 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						return;
					case 22 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						return;
					case 23 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					// Cases 24 and 25 differ from 21 and 22 only in the user GUID string at
					// parms[1].
					case 24 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						return;
					case 25 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (string)parms[3]);
						stmt.SetParameter(5, (string)parms[4]);
						return;
					case 26 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 27 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 28 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					// Cases 29 to 31 take RepId and then three longs, the application, menu and
					// option ids, in the order of the WHERE clause.
					case 29 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						return;
					case 30 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						return;
					case 31 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (long)parms[2]);
						stmt.SetParameter(4, (long)parms[3]);
						return;
					// Name lookup keys: repository, application and the name string.
					case 32 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
			}
		}

	}

}
