/*
 * Supplies a data-store helper for the store named "GAM" that defines no cursors, so getCursors
 * returns an empty array and the result and parameter callbacks do nothing.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class authenticationtype_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled lazily on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}
		private void cursorDefinitions()
		{
			if (def == null)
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
		public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
		{
		}
		public string getDataStoreName()
		{
			return "GAM";
		}
	}
}
