/*
 * Declares a data store helper for the store named "GAM" that defines no cursors, so cursor
 * requests yield an empty array, result reading does nothing, and parameter setting goes straight
 * to the base helper.
 */
namespace GeneXus.Security.API {
	using System;
	public class securitypolicy_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		public GeneXus.Data.NTier.ICursor[] getCursors() {
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] { };
		}

		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions() {
			// The definition array is static, so it is built once and then shared by every
			// instance.
			if ( def == null )
			{
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					};
			}
		}

		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt,
										Object[] buf)
		{
		}

		public override String getDataStoreName() {
			return "GAM";
		}

		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int u , GeneXus.Data.NTier.IFieldSetter v , Object[] w ) { base.setParameters( u, v, w); }
	}
}
