/*
 * Declares a "GAM" data-store helper with no statements. getCursors returns an empty array, def
 * becomes an empty CursorDef array on first use, and getResults ignores every call.
 */
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using System;
using System.Xml.Serialization ;
using System.Web.Services;

namespace GeneXus.Security.API
{
	public class gammigra304to305__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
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

		/// <summary>
		/// Returns the same store name as the helper in gammigra304to305__default.cs.
		/// </summary>
		public override String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
