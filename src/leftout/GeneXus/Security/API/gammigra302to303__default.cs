/*
 * Defines the data-access cursors for a GAM repository migration and copies query rows into
 * buffers supplied by the caller. getCursors builds six SQL Server statements in a static array on
 * first use. Two of them are locking reads of repositories and of their connections. The others
 * update connection credentials and repository version fields, set the GAMVersion system parameter
 * to 3.0.3, and insert a system parameter. Callers pick a statement by its array position, and
 * getResults uses the same positions to read rows from the two reads.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class gammigra302to303__default : DataStoreHelperBase, IDataStoreHelper
	{

		/// <summary>
		/// The returned array follows the order of def, so cursors 0 and 1 are row-returning reads
		/// and 2 to 5 are statements that return no rows.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
		};
	}

	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// def is static, so the definitions are built on the first call and then reused by every
		// instance.
		if ( def == null )
		{
			 Object[] prmP00992;
			 prmP00992 = new Object[] {
			};
			 Object[] prmP00993;
			 prmP00993 = new Object[] {
			new ParDef("@RepId",GXType.Int32,9,0)
			};
			 Object[] prmP00994;
			 prmP00994 = new Object[] {
			new ParDef("@RepConUser",GXType.NChar,100,0) ,
			new ParDef("@RepConPwd",GXType.NChar,254,0) ,
			new ParDef("@RepId",GXType.Int32,9,0) ,
			new ParDef("@RepConName",GXType.NChar,120,0)
			};
			 Object[] prmP00995;
			 prmP00995 = new Object[] {
			new ParDef("@RepVer",GXType.NChar,60,0) ,
			new ParDef("@RepUpg",GXType.NChar,60,0) ,
			new ParDef("@RepId",GXType.Int32,9,0)
			};
			 Object[] prmP00996;
			 prmP00996 = new Object[] {
			};
			 Object[] prmP00997;
			 prmP00997 = new Object[] {
			new ParDef("@SysParId",GXType.NChar,30,0) ,
			new ParDef("@SysParVal",GXType.NChar,254,0)
			};
			 // WITH (UPDLOCK) makes SQL Server hold update locks on the rows read until the
			 // transaction ends, so the updates that follow act on the values just read.
			 def = new CursorDef[] {
				  new CursorDef("P00992", "SELECT [RepId], [RepCanRegUser], [RepVer], [RepUpg], [RepGUID] FROM gam.[Repository] WITH (UPDLOCK) ORDER BY [RepId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00992 , 1 , GxCacheFrequency.HARDLY_EVER ,true, false )
				, new CursorDef("P00993", "SELECT [RepId], [RepConUser], [RepConPwd], [RepConName] FROM gam.[RepositoryConnection] WITH (UPDLOCK) WHERE [RepId] = @RepId ORDER BY [RepId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00993 , 1 , GxCacheFrequency.OFF ,true, false )
				, new CursorDef("P00994", "UPDATE gam.[RepositoryConnection] SET [RepConUser]=@RepConUser, [RepConPwd]=@RepConPwd  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00994)
				, new CursorDef("P00995", "UPDATE gam.[Repository] SET [RepVer]=@RepVer, [RepUpg]=@RepUpg  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00995)
				, new CursorDef("P00996", "UPDATE gam.[SysPar] SET [SysParVal]='3.0.3'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00996)
				, new CursorDef("P00997", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00997)
			};
		}
	}

	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		// Each case fills element 0 of the pre-allocated typed arrays in buf, in column order; a
		// buf slot of another type makes its cast throw InvalidCastException.
		switch ( cursor )
		{
			case 0 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((bool[]) buf[1])[0] = rslt.getBool(2);
			((string[]) buf[2])[0] = rslt.getString(3, 60);
			((string[]) buf[3])[0] = rslt.getString(4, 60);
			((string[]) buf[4])[0] = rslt.getString(5, 40);
			break;
			case 1 :
			((int[]) buf[0])[0] = rslt.getInt(1);
			((string[]) buf[1])[0] = rslt.getString(2, 100);
			((string[]) buf[2])[0] = rslt.getString(3, 254);
			((string[]) buf[3])[0] = rslt.getString(4, 120);
			break;
		}
	}

	public override string getDataStoreName( )
	{
		// Binds every cursor here to the data store named GAM.
		return "GAM";
	}

}

}
