/*
 * Runs the SQL for one GAM schema migration step against the "GAM" data store. The statements set
 * the GAMVersion system parameter, read each application and its AccountActivationObject property,
 * tag role 2 with the 'is_gam_administrator' external id, update application versions found by
 * GUID and look up one menu by GUID. getCursors wraps the statements in cursor objects, and
 * getResults copies a fetched row into caller buffers. Both work by cursor number, and that number
 * is the position in the static definition array. Adding, removing or reordering an entry
 * therefore shifts every later number, and all three places must change together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class gammigra404to405__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and built only once. An entry's position in this array is the
		/// cursor number used by getCursors and getResults.
		/// </summary>
		static CursorDef[] def ;

		/// <summary>
		/// Calls cursorDefinitions first so def is filled before it is indexed. SELECT statements
		/// become ForEachCursor objects and UPDATE/INSERT statements become UpdateCursor objects.
		/// The returned array has 18 entries that line up one-to-one with def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions( );
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new ForEachCursor(def[7])
				,new UpdateCursor(def[8])
				,new ForEachCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new ForEachCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new ForEachCursor(def[15])
				,new UpdateCursor(def[16])
				,new ForEachCursor(def[17])
			};
		}

		/// <summary>
		/// Builds the definitions only while def is null, so later calls reuse the first array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Index 0 updates the GAMVersion parameter and index 1 inserts a SysPar row.
				 // Indices 4–6 and 10–11 hold identical UPDATE text, so each caller step has its
				 // own cursor. Index 3 and the Application lookups by GUID use UPDLOCK, because
				 // they read rows that are then updated. The other reads use NOLOCK. The first two
				 // items in the trailing pair of flags differ between index 12 (TOP 1) and index
				 // 15 (no TOP), although both share the same lookup.
				 def = new CursorDef[] {
					new CursorDef("P00OZ2", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[]{ new ParDef("@SysParVal",GXType.NChar,254,0)} )
					,new CursorDef("P00OZ3", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK ,new Object[]{ new ParDef("@SysParId",GXType.NChar,30,0) ,new ParDef("@SysParVal",GXType.NChar,254,0)} )
					,new CursorDef("P00OZ4", "SELECT [AppId], [RepId] FROM gam.[Application] WITH (NOLOCK) ORDER BY [RepId], [AppId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {},100, GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00OZ5", "SELECT TOP 1 [RepId], [AppId], [AppPropToken], [AppPropId], [AppPropValue] FROM gam.[ApplicationProp] WITH (UPDLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPropId] = 'AccountActivationObject' and [AppPropToken] = '*' ORDER BY [RepId], [AppId], [AppPropId], [AppPropToken] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@RepId", GXType.Int32, 9, 0) ,new ParDef("@AppId", GXType.Int64, 12, 0)} , 1 , GxCacheFrequency.HARDLY_EVER ,true,true )
					,new CursorDef("P00OZ6", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[]{ new ParDef("@AppPropValue",GXType.VarChar,2048,100){Nullable=true} ,new ParDef("@RepId",GXType.Int32,9,0) ,new ParDef("@AppId",GXType.Int64,12,0) ,new ParDef("@AppPropId",GXType.NChar,60,0) ,new ParDef("@AppPropToken",GXType.NChar,40,0)} )
					,new CursorDef("P00OZ7", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[]{ new ParDef("@AppPropValue",GXType.VarChar,2048,100){Nullable=true} ,new ParDef("@RepId",GXType.Int32,9,0) ,new ParDef("@AppId",GXType.Int64,12,0) ,new ParDef("@AppPropId",GXType.NChar,60,0) ,new ParDef("@AppPropToken",GXType.NChar,40,0)} )
					,new CursorDef("P00OZ8", "INSERT INTO gam.[ApplicationProp]([RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue]) VALUES(@RepId, @AppId, @AppPropId, @AppPropToken, @AppPropValue)", GxErrorMask.GX_NOMASK ,new Object[]{ new ParDef("@RepId",GXType.Int32,9,0) ,new ParDef("@AppId",GXType.Int64,12,0) ,new ParDef("@AppPropId",GXType.NChar,60,0) ,new ParDef("@AppPropToken",GXType.NChar,40,0) ,new ParDef("@AppPropValue",GXType.VarChar,2048,100){Nullable=true}} )
					,new CursorDef("P00OZ9", "SELECT TOP 1 [RoleExtId], [RoleId], [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RoleExtId] = 'is_gam_administrator' ORDER BY [RepId], [RoleId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {},1, GxCacheFrequency.TIME_TO_TIME ,false,true )
					,new CursorDef("P00OZ10", "UPDATE gam.[Role] SET [RoleExtId]='is_gam_administrator'  WHERE [RepId] = 1 and [RoleId] = 2", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[]{} )
					,new CursorDef("P00OZ11", "SELECT [RoleId], [RepId], [RoleExtId] FROM gam.[Role] WITH (UPDLOCK) WHERE [RepId] > 1 and [RoleId] = 2 ORDER BY [RepId], [RoleId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {},1, GxCacheFrequency.TIME_TO_TIME ,true,false )
					,new CursorDef("P00OZ12", "UPDATE gam.[Role] SET [RoleExtId]=@RoleExtId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[]{ new ParDef("@RoleExtId",GXType.VarChar,100,60){Nullable=true} ,new ParDef("@RepId",GXType.Int32,9,0) ,new ParDef("@RoleId",GXType.Int64,12,0)} )
					,new CursorDef("P00OZ13", "UPDATE gam.[Role] SET [RoleExtId]=@RoleExtId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[]{ new ParDef("@RoleExtId",GXType.VarChar,100,60){Nullable=true} ,new ParDef("@RepId",GXType.Int32,9,0) ,new ParDef("@RoleId",GXType.Int64,12,0)} )
					,new CursorDef("P00OZ14", "SELECT TOP 1 [AppGUID], [RepId], [AppId], [AppVer] FROM gam.[Application] WITH (UPDLOCK) WHERE [AppGUID] = @AV9AppGUID ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV9AppGUID", GXType.NChar, 40, 0)} , 1 , GxCacheFrequency.HARDLY_EVER ,true,true )
					,new CursorDef("P00OZ15", "UPDATE gam.[Application] SET [AppVer]=@AppVer  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[]{ new ParDef("@AppVer",GXType.NChar,60,0) ,new ParDef("@RepId",GXType.Int32,9,0) ,new ParDef("@AppId",GXType.Int64,12,0)} )
					,new CursorDef("P00OZ16", "UPDATE gam.[Application] SET [AppVer]=@AppVer  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[]{ new ParDef("@AppVer",GXType.NChar,60,0) ,new ParDef("@RepId",GXType.Int32,9,0) ,new ParDef("@AppId",GXType.Int64,12,0)} )
					,new CursorDef("P00OZ17", "SELECT [AppGUID], [RepId], [AppId], [AppVer] FROM gam.[Application] WITH (UPDLOCK) WHERE [AppGUID] = @AV9AppGUID ORDER BY [RepId], [AppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV9AppGUID", GXType.NChar, 40, 0)} , 1 , GxCacheFrequency.HARDLY_EVER ,true,false )
					,new CursorDef("P00OZ18", "UPDATE gam.[Application] SET [AppVer]=@AppVer  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,new Object[]{ new ParDef("@AppVer",GXType.NChar,60,0) ,new ParDef("@RepId",GXType.Int32,9,0) ,new ParDef("@AppId",GXType.Int64,12,0)} )
					,new CursorDef("P00OZ19", "SELECT TOP 1 [AppMnuGUID], [AppId], [RepId], [AppMnuId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE [RepId] = @AV19RepId and [AppId] = @AV10AppIdAppGAM and [AppMnuGUID] = '8d9934db-05db-4d64-adba-5e0466gam003' ORDER BY [RepId], [AppId], [AppMnuGUID] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {new ParDef("@AV19RepId", GXType.Int32, 9, 0) ,new ParDef("@AV10AppIdAppGAM", GXType.Int64, 12, 0)} , 1 , GxCacheFrequency.OFF ,false,true )
				 };
			 }
		}

		/// <summary>
		/// Fills slot [0] of each typed array in buf from the current row, in the order the SELECT
		/// lists its columns. A caller must pass arrays whose types match those positions, or the
		/// casts throw InvalidCastException.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			// Only the SELECT cursors 2, 3, 7, 9, 12, 15 and 17 have a case. Any other number
			// matches nothing and leaves buf unchanged.
			switch ( cursor )
			{
				// Reads AppId into buf[0] and RepId into buf[1], the same order as the SELECT
				// columns.
				case 2 :
					((long[])buf[0])[0] = rslt.getLong(1);
					((int[])buf[1])[0] = rslt.getInt(2);
					return;
				// Reads RepId, AppId, AppPropToken (40 characters), AppPropId (60 characters) and
				// AppPropValue. buf[5] records whether AppPropValue was NULL, so a null value can
				// be told apart from an empty string.
				case 3 :
					((int[])buf[0])[0] = rslt.getInt(1);
					((long[])buf[1])[0] = rslt.getLong(2);
					((string[])buf[2])[0] = rslt.getString(3, 40);
					((string[])buf[3])[0] = rslt.getString(4, 60);
					((string[])buf[4])[0] = rslt.getVarchar(5);
					((bool[])buf[5])[0] = rslt.wasNull(5);
					return;
				// The varchar RoleExtId comes first here, so its null flag lands in buf[1]. RoleId
				// and RepId follow in buf[2] and buf[3].
				case 7 :
					((string[])buf[0])[0] = rslt.getVarchar(1);
					((bool[])buf[1])[0] = rslt.wasNull(1);
					((long[])buf[2])[0] = rslt.getLong(2);
					((int[])buf[3])[0] = rslt.getInt(3);
					return;
				// The column order differs from cursor 7: RoleId, RepId, then RoleExtId with its
				// null flag in buf[3].
				case 9 :
					((long[])buf[0])[0] = rslt.getLong(1);
					((int[])buf[1])[0] = rslt.getInt(2);
					((string[])buf[2])[0] = rslt.getVarchar(3);
					((bool[])buf[3])[0] = rslt.wasNull(3);
					return;
				// Reads AppGUID, RepId, AppId and AppVer. The string lengths 40 and 60 match the
				// NChar sizes declared for those columns.
				case 12 :
					((string[])buf[0])[0] = rslt.getString(1, 40);
					((int[])buf[1])[0] = rslt.getInt(2);
					((long[])buf[2])[0] = rslt.getLong(3);
					((string[])buf[3])[0] = rslt.getString(4, 60);
					return;
				// Has the same layout as cursor 12, because both select the same four Application
				// columns.
				case 15 :
					((string[])buf[0])[0] = rslt.getString(1, 40);
					((int[])buf[1])[0] = rslt.getInt(2);
					((long[])buf[2])[0] = rslt.getLong(3);
					((string[])buf[3])[0] = rslt.getString(4, 60);
					return;
				// Reads AppMnuGUID, AppId, RepId and AppMnuId. AppId comes before RepId, following
				// the SELECT list.
				case 17 :
					((string[])buf[0])[0] = rslt.getString(1, 40);
					((long[])buf[1])[0] = rslt.getLong(2);
					((int[])buf[2])[0] = rslt.getInt(3);
					((long[])buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

		/// <summary>
		/// Names the data store the cursors run against. It must match a data store loaded in the
		/// context.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
