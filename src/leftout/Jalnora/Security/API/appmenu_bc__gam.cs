/*
 * Describes a data store named GAM that has no cursors: getCursors first fills an empty static
 * definition array, then returns no cursors, so getResults and setParameters have no cursor index
 * to serve.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
namespace Jalnora.Security.API
{
	public class appmenu_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			 };
		}

		private void cursorDefinitions( )
		{
			// The field is static, so later instances reuse the array an earlier call made.
			if ( def == null )
			{
				def = new CursorDef[]{
				};
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
