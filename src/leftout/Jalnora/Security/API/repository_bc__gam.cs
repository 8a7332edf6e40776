/*
 * Describes a data store named GAM that defines no cursors: getCursors sets up an empty shared
 * definition array and returns an empty cursor array, so getResults and setParameters have nothing
 * to read or bind.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus. Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	public class repository_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[0];
		}

		private void cursorDefinitions()
		{
			// The static array is shared by all instances and is only set on the first call.
			if ( def == null )
			{
				 def = new CursorDef[0];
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
			return "GAM" ;
		}

	}

}
