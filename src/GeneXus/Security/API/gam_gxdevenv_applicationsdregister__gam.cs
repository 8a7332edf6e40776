/*
 * Data store helper for the GAM store that defines no statements. getCursors returns an empty
 * array and getResults does nothing, so no cursor index is valid here.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataSource;
using Microsoft.SqlServer.Types;
using System;
#pragma warning disable CS1591

namespace GeneXus.Security.API
{
	public class gam_gxdevenv_applicationsdregister__gam : DataStoreHelperBase, IDataStoreHelper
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
				def = new CursorDef[] {
				};
			 }
		}
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}

		public override string getDataStoreName()
		{
			return "GAM";
		}

	}


}
#pragma warning restore CS1591
