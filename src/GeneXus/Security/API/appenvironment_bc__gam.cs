/*
 * Provides a data-store helper with no statements: getCursors returns an empty array, getResults
 * copies nothing, and parameter binding goes straight to the base class.
 */
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class appenvironment_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {  };
			 }
		}

		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit IDataStoreHelper implementation that only forwards to
		/// DataStoreHelperBase.setParameters, so a call through the interface behaves like the base
		/// method.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int u ,
		                                                        GeneXus.Data.NTier.IFieldSetter v ,
		                                                        Object[] w )
		{
			 base.setParameters(u, v, w);
		}

		public appenvironment_bc__gam( )
		{
		}

	}
}
