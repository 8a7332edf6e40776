/*
 * Data-store helper for the "GAM" store that declares no cursors, so its lookups, result reads and
 * parameter binds have nothing to act on.
 */
using System;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Messages;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Security.API
{
	public class roleapptypeprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		private void cursorDefinitions( )
		{
			// The null check builds the shared static array once, on the first getCursors call.
			if ( def == null )
			{
				 def = new CursorDef[] {
				 };
			 }
		}

		/// <summary>
		/// Leaves buf untouched for any cursor index.
		/// </summary>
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

		static private CursorDef[] def ;

		/// <summary>
		/// Names the store these definitions belong to.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
