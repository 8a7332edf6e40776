/*
 * Supplies eight read cursors over gam.[RepositoryProp] in the "GAM" store, each matching one
 * repository id and one property token bound from a language value. getCursors builds the shared
 * definitions on first use and wraps each one as a ForEachCursor; its position in the returned
 * array is the cursor number that callers later pass back. getResults then copies the current row
 * of that cursor into the caller's one-element buffers, so the buffer layout must follow the
 * column order of the SELECT.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class repositorygetemailtext__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// The definitions must exist before the wrappers are built, so cursorDefinitions runs
		/// first; once def is set, that call returns without doing anything.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
			};
		}

		/// <summary>
		/// Static, so every instance of this helper shares one definition array once it is built;
		/// index i here is cursor number i in getCursors and getResults.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Lazy build: the array is filled only while def is still null.
			if ( def == null )
			{
				Object[] prmP00S72;
				// Every cursor gets its own parameter list of the same shape: a 9-digit Int32
				// repository id, then an NVarChar token of up to 254 characters. They bind in that
				// order to the two placeholders.
				prmP00S72 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV15Language",GXType.NVarChar,254,0)
				};
				Object[] prmP00S73;
				prmP00S73 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV15Language",GXType.NVarChar,254,0)
				};
				Object[] prmP00S74;
				prmP00S74 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV15Language",GXType.NVarChar,254,0)
				};
				Object[] prmP00S75;
				prmP00S75 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV15Language",GXType.NVarChar,254,0)
				};
				Object[] prmP00S76;
				prmP00S76 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV15Language",GXType.NVarChar,254,0)
				};
				Object[] prmP00S77;
				prmP00S77 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV15Language",GXType.NVarChar,254,0)
				};
				Object[] prmP00S78;
				prmP00S78 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV15Language",GXType.NVarChar,254,0)
				};
				Object[] prmP00S79;
				prmP00S79 = new Object[] {
				new ParDef("@AV9CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV15Language",GXType.NVarChar,254,0)
				};
				// All eight statements share the same SQL text. WITH (NOLOCK) lets SQL Server read
				// without taking shared locks, and the ORDER BY sorts matches by repository,
				// property id and token. Columns come back as token, property id, repository id
				// and value, which is the order getResults relies on.
				def = new CursorDef[] {
					 new CursorDef("P00S72", "SELECT [RepPropToken], [RepPropId], [RepId], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [RepPropToken] = @AV15Language ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S72,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S73", "SELECT [RepPropToken], [RepPropId], [RepId], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [RepPropToken] = @AV15Language ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S73,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S74", "SELECT [RepPropToken], [RepPropId], [RepId], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [RepPropToken] = @AV15Language ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S74,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S75", "SELECT [RepPropToken], [RepPropId], [RepId], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [RepPropToken] = @AV15Language ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S75,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S76", "SELECT [RepPropToken], [RepPropId], [RepId], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [RepPropToken] = @AV15Language ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S76,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S77", "SELECT [RepPropToken], [RepPropId], [RepId], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [RepPropToken] = @AV15Language ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S77,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S78", "SELECT [RepPropToken], [RepPropId], [RepId], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [RepPropToken] = @AV15Language ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S78,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00S79", "SELECT [RepPropToken], [RepPropId], [RepId], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @AV9CacheRepository__Id and [RepPropToken] = @AV15Language ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00S79,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Called for each fetched row: buf holds one array per output column, and each value goes
		/// into element 0. A cursor number outside 0 to 7 writes nothing.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Column 2 (the property id) is read as a string and column 3 (the repository id)
				// as an int. buf[4] records whether column 4 (the value) was NULL, so callers can
				// tell a NULL from an empty string.
				case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				// Cases 1 to 7 repeat the layout of case 0 because their queries return the same
				// columns.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					return;
			}
		}

		/// <summary>
		/// Names the store these cursors run against; the role component's helper reports the same
		/// name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
