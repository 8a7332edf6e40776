/*
 * Supplies the SQL statements that read and write rows of the gam.[Application] table in the GAM
 * data store. There are two lookups (one by repository and client id, one by repository and
 * application GUID), four updates and one insert. getCursors builds the definitions once into the
 * static def array and wraps each in a cursor; its position in the returned array is the index
 * callers use to pick it. After a lookup, getResults copies the fetched row into the caller's
 * buffers, giving each nullable column a null flag. Both selects take an update lock, which keeps
 * other writers off the row until the transaction ends.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataSource;
using Microsoft.SqlServer.Types;
using System;
#pragma warning disable CS1591

namespace GeneXus.Security.API
{
	public class gam_gxdevenv_applicationsdregister__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and filled on the first getCursors call; entry positions match
		/// the cursor indices used by getCursors and getResults.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Indices 0 and 3 are the two selects, read row by row; the rest are single data-changing
		/// statements. getResults must keep the same numbering.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run first, because each cursor is built from a def entry.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
			};
		}

		private void cursorDefinitions()
		{
			// Only the first call builds the definitions; later calls reuse them.
			if ( def == null )
			{
				// Parameters for the lookup by repository id and client id; the names match the @
				// placeholders in P007D2.
				Object[] prmP007D2 ;
				prmP007D2 = new Object[] {
				new ParDef("@AV16CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV31Appl_1Clientid",GXType.NVarChar,40,0)
				} ;
				// Update parameters: the SET values come first and the where-clause keys RepId and
				// AppId last, the same order as in the statement text. Entries marked
				// Nullable=true may be sent as NULL; AppCliEncKey, the auto-register flag and the
				// keys may not.
				Object[] prmP007D3 ;
				prmP007D3 = new Object[] {
				new ParDef("@AppName",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppDsc",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppCliSecret",GXType.VarChar,120,0){Nullable=true} ,
				new ParDef("@AppCliEncKey",GXType.VarChar,32,0) ,
				new ParDef("@AppCliAutoRegAnomymousUser",GXType.Boolean,4,0) ,
				new ParDef("@AppUpdUser",GXType.Char,250,60){Nullable=true} ,
				new ParDef("@AppUpdDate",GXType.Date,10,5){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.UInt64,12,0)
				} ;
				// Same list as P007D3, since P007D4 runs the same UPDATE text.
				Object[] prmP007D4 ;
				prmP007D4 = new Object[] {
				new ParDef("@AppName",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppDsc",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppCliSecret",GXType.VarChar,120,0){Nullable=true} ,
				new ParDef("@AppCliEncKey",GXType.VarChar,32,0) ,
				new ParDef("@AppCliAutoRegAnomymousUser",GXType.Boolean,4,0) ,
				new ParDef("@AppUpdUser",GXType.Char,250,60){Nullable=true} ,
				new ParDef("@AppUpdDate",GXType.Date,10,5){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.UInt64,12,0)
				} ;
				// Parameters for the lookup by repository id and application GUID in P007D5.
				Object[] prmP007D5 ;
				prmP007D5 = new Object[] {
				new ParDef("@AV16CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV31ApplicationCreate__Guid",GXType.NVarChar,40,0)
				} ;
				// Like the earlier update lists but with AppCliId added, because P007D6 also
				// rewrites the client id.
				Object[] prmP007D6 ;
				prmP007D6 = new Object[] {
				new ParDef("@AppName",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppDsc",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppCliId",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("@AppCliSecret",GXType.VarChar,120,0){Nullable=true} ,
				new ParDef("@AppCliEncKey",GXType.VarChar,32,0) ,
				new ParDef("@AppCliAutoRegAnomymousUser",GXType.Boolean,4,0) ,
				new ParDef("@AppUpdUser",GXType.Char,250,60){Nullable=true} ,
				new ParDef("@AppUpdDate",GXType.Date,10,5){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.UInt64,12,0)
				} ;
				// Same list as P007D6, matching the identical P007D7 statement.
				Object[] prmP007D7 ;
				prmP007D7 = new Object[] {
				new ParDef("@AppName",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppDsc",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppCliId",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("@AppCliSecret",GXType.VarChar,120,0){Nullable=true} ,
				new ParDef("@AppCliEncKey",GXType.VarChar,32,0) ,
				new ParDef("@AppCliAutoRegAnomymousUser",GXType.Boolean,4,0) ,
				new ParDef("@AppUpdUser",GXType.Char,250,60){Nullable=true} ,
				new ParDef("@AppUpdDate",GXType.Date,10,5){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.UInt64,12,0)
				} ;
				// Twenty-two values for the INSERT, one for each column listed before the literal
				// defaults in P007D8.
				Object[] prmP007D8 ;
				prmP007D8 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppId",GXType.UInt64,12,0) ,
				new ParDef("@AppName",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppGUID",GXType.VarChar,40,0) ,
				new ParDef("@AppVer",GXType.VarChar,60,0) ,
				new ParDef("@AppDsc",GXType.VarChar,254,0){Nullable=true} ,
				new ParDef("@AppOrder",GXType.Int32,9,0) ,
				new ParDef("@AppRetMnuOptWithoutPrm",GXType.Boolean,4,0) ,
				new ParDef("@AppCreDate",GXType.Date,10,5){Nullable=true} ,
				new ParDef("@AppCreUser",GXType.Char,250,60){Nullable=true} ,
				new ParDef("@AppUpdDate",GXType.Date,10,5){Nullable=true} ,
				new ParDef("@AppUpdUser",GXType.Char,250,60){Nullable=true} ,
				new ParDef("@AppIsBaseApplication",GXType.Boolean,4,0) ,
				new ParDef("@AppCliId",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("@AppCliSecret",GXType.VarChar,120,0){Nullable=true} ,
				new ParDef("@AppCliUserGUID",GXType.VarChar,40,0){Nullable=true} ,
				new ParDef("@AppCliRevoked",GXType.Date,10,5){Nullable=true} ,
				new ParDef("@AppType",GXType.NChar,1,0) ,
				new ParDef("@AppCliEncKey",GXType.VarChar,32,0) ,
				new ParDef("@AppAccessReqPrm",GXType.Boolean,4,0) ,
				new ParDef("@AppCliAccessUniqueByUser",GXType.Boolean,4,0) ,
				new ParDef("@AppCliAutoRegAnomymousUser",GXType.Boolean,4,0)
				} ;
				// Entry order fixes each statement's cursor index. The selects use WITH (UPDLOCK),
				// so the fetched row stays locked, ready for an update by RepId and AppId. The
				// insert fills fourteen further columns with literal empty strings or zero, so
				// those columns of a new row never depend on caller values.
				def= new CursorDef[] {
					new CursorDef("P007D2", "SELECT TOP 1 [AppCliId], [RepId], [AppName], [AppDsc], [AppCliSecret], [AppCliEncKey], [AppCliAutoRegAnomymousUser], [AppUpdUser], [AppUpdDate], [AppId] FROM gam.[Application] WITH (UPDLOCK) WHERE [RepId] = @AV16CacheRepository__Id and [AppCliId] = @AV31Appl_1Clientid ORDER BY [RepId], [AppCliId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007D2,1, GxCacheFrequency.HARDLY_EVER,true,true )
					,new CursorDef("P007D3", "UPDATE gam.[Application] SET [AppName]=@AppName, [AppDsc]=@AppDsc, [AppCliSecret]=@AppCliSecret, [AppCliEncKey]=@AppCliEncKey, [AppCliAutoRegAnomymousUser]=@AppCliAutoRegAnomymousUser, [AppUpdUser]=@AppUpdUser, [AppUpdDate]=@AppUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007D3)
					,new CursorDef("P007D4", "UPDATE gam.[Application] SET [AppName]=@AppName, [AppDsc]=@AppDsc, [AppCliSecret]=@AppCliSecret, [AppCliEncKey]=@AppCliEncKey, [AppCliAutoRegAnomymousUser]=@AppCliAutoRegAnomymousUser, [AppUpdUser]=@AppUpdUser, [AppUpdDate]=@AppUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007D4)
					,new CursorDef("P007D5", "SELECT [AppGUID], [RepId], [AppName], [AppDsc], [AppCliId], [AppCliSecret], [AppCliEncKey], [AppCliAutoRegAnomymousUser], [AppUpdUser], [AppUpdDate], [AppId] FROM gam.[Application] WITH (UPDLOCK) WHERE [RepId] = @AV16CacheRepository__Id and [AppGUID] = @AV31ApplicationCreate__Guid ORDER BY [RepId], [AppGUID] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007D5,1, GxCacheFrequency.HARDLY_EVER,true,true )
					,new CursorDef("P007D6", "UPDATE gam.[Application] SET [AppName]=@AppName, [AppDsc]=@AppDsc, [AppCliId]=@AppCliId, [AppCliSecret]=@AppCliSecret, [AppCliEncKey]=@AppCliEncKey, [AppCliAutoRegAnomymousUser]=@AppCliAutoRegAnomymousUser, [AppUpdUser]=@AppUpdUser, [AppUpdDate]=@AppUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007D6)
					,new CursorDef("P007D7", "UPDATE gam.[Application] SET [AppName]=@AppName, [AppDsc]=@AppDsc, [AppCliId]=@AppCliId, [AppCliSecret]=@AppCliSecret, [AppCliEncKey]=@AppCliEncKey, [AppCliAutoRegAnomymousUser]=@AppCliAutoRegAnomymousUser, [AppUpdUser]=@AppUpdUser, [AppUpdDate]=@AppUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007D7)
					,new CursorDef("P007D8", "INSERT INTO gam.[Application]([RepId], [AppId], [AppName], [AppGUID], [AppVer], [AppDsc], [AppOrder], [AppRetMnuOptWithoutPrm], [AppCreDate], [AppCreUser], [AppUpdDate], [AppUpdUser], [AppIsBaseApplication], [AppCliId], [AppCliSecret], [AppCliUserGUID], [AppCliRevoked], [AppType], [AppCliEncKey], [AppAccessReqPrm], [AppCliAccessUniqueByUser], [AppCliAutoRegAnomymousUser], [AppComName], [AppTypeId], [AppParAppId], [AppCopyright], [AppCurEnvId], [AppBaseAppId], [AppCliImageURL], [AppCliSiteURL], [AppCliSiteDomain], [AppCliDefPrmGUID], [AppCliAllowRemoteAuth], [AppCliAllowGetUserRoles], [AppCliAllowGetUserAdditionalDa], [AppCliLocalLoginURL]) VALUES(@RepId, @AppId, @AppName, @AppGUID, @AppVer, @AppDsc, @AppOrder, @AppRetMnuOptWithoutPrm, @AppCreDate, @AppCreUser, @AppUpdDate, @AppUpdUser, @AppIsBaseApplication, @AppCliId, @AppCliSecret, @AppCliUserGUID, @AppCliRevoked, @AppType, @AppCliEncKey, @AppAccessReqPrm, @AppCliAccessUniqueByUser, @AppCliAutoRegAnomymousUser, '', convert(int, 0), convert(int, 0), '', convert(int, 0), convert(int, 0), '', '', '', '', convert(bit, 0), convert(bit, 0), convert(bit, 0), '')", GxErrorMask.GX_NOMASK,prmP007D8)
				 };
			 }
		}
		/// <summary>
		/// Copies the current row of a select into the caller's buffers, where each slot is a
		/// one-element array. A nullable column takes two slots: its value, then the wasNull flag
		/// for that column. For cursor 0, AppName (column 3) lands in buf[3] and its null flag in
		/// buf[4]. Non-null columns such as RepId, AppCliEncKey, the auto-register flag and AppId
		/// get no flag, so case 0 fills 16 slots from 10 columns.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
				// Only the two selects return rows; any other index leaves buf untouched.
				switch ( cursor )
				{
					// Row of P007D2. The length passed to getString matches the size declared for
					// that column, for example 40 for the client id and 120 for the secret.
					case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 40);
							((bool[]) buf[1])[0] = rslt.wasNull(1);
							((int[]) buf[2])[0] = rslt.getInt(2);
							((string[]) buf[3])[0] = rslt.getString(3, 254);
							((bool[]) buf[4])[0] = rslt.wasNull(3);
							((string[]) buf[5])[0] = rslt.getString(4, 254);
							((bool[]) buf[6])[0] = rslt.wasNull(4);
							((string[]) buf[7])[0] = rslt.getString(5, 120);
							((bool[]) buf[8])[0] = rslt.wasNull(5);
							((string[]) buf[9])[0] = rslt.getString(6, 32);
							((bool[]) buf[10])[0] = rslt.getBool(7);
							((string[]) buf[11])[0] = rslt.getVarchar(8);
							((bool[]) buf[12])[0] = rslt.wasNull(8);
							((DateTime[]) buf[13])[0] = rslt.getGXDateTime(9);
							((bool[]) buf[14])[0] = rslt.wasNull(9);
							((long[]) buf[15])[0] = rslt.getLong(10);
							break;
					// Row of P007D5, which adds AppCliId as column 5, so every later column and
					// slot shifts by one compared with case 0. The GUID in column 1 has no null
					// flag, so case 3 fills 17 slots from 11 columns.
					case 3 :
							((string[]) buf[0])[0] = rslt.getString(1, 40);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((bool[]) buf[3])[0] = rslt.wasNull(3);
							((string[]) buf[4])[0] = rslt.getString(4, 254);
							((bool[]) buf[5])[0] = rslt.wasNull(4);
							((string[]) buf[6])[0] = rslt.getString(5, 40);
							((bool[]) buf[7])[0] = rslt.wasNull(5);
							((string[]) buf[8])[0] = rslt.getString(6, 120);
							((bool[]) buf[9])[0] = rslt.wasNull(6);
							((string[]) buf[10])[0] = rslt.getString(7, 32);
							((bool[]) buf[11])[0] = rslt.getBool(8);
							((string[]) buf[12])[0] = rslt.getVarchar(9);
							((bool[]) buf[13])[0] = rslt.wasNull(9);
							((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
							((bool[]) buf[15])[0] = rslt.wasNull(10);
							((long[]) buf[16])[0] = rslt.getLong(11);
							break;
				}
		}

		public override string getDataStoreName()
		{
			// Names the data store these cursors run against.
			return "GAM";
		}

	}


}
#pragma warning restore CS1591
