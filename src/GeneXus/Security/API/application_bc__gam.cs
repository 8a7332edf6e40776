/*
 * Serves as the "GAM" data store helper that initialize hands to pr_gam. It defines no cursors:
 * getCursors creates the shared empty definition list once and returns an empty array, and
 * getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class application_bc__gam : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf)
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}
	}
}
