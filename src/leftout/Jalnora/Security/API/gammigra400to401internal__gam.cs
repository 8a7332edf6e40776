/*
 * Implements a data-store helper for the store named GAM that defines no cursors, so getCursors
 * returns an empty array and the result and parameter callbacks have nothing to handle.
 */
using System ;
using GeneXus.Data.GxTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure ;

namespace Jalnora.Security.API
{
	public class gammigra400to401internal__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions()
		{
			// The static definition array is built on the first call and then shared by every
			// instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
		public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
		}
		public string getDataStoreName()
		{
			return "GAM";
		}
	}

}
