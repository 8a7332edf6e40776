/*
 * Data-store helper bound to the GAM data store that defines no cursors. getCursors returns an
 * empty array, the static definition list is set once to an empty array, and getResults has no
 * case to fill.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
 using GeneXus.Programs;
namespace GeneXus.Security.API {
	public class gamrevokeusergrants__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{ };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 def = new CursorDef[] {};
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
