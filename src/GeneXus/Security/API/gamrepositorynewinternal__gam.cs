/*
 * Data-store helper for the store named GAM that defines no cursors, so getCursors always returns
 * an empty array and the buffer methods have nothing to read or bind.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data.Common;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
	public class gamrepositorynewinternal__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		#region Getting cursors
		public ICursor[] getCursors()
		{
         cursorDefinitions();
			return new Cursor[]{
			};
		}

		private void cursorDefinitions()
		{
			// def is static, so the empty definition array is built on first use and then shared
			// by every instance.
			if ( def== null )
				{
				 def = new CursorDef[]{
			};
			}
		}

		private static CursorDef[] def;
		#endregion

		#region Getting and setting values on database buffer
		/// <summary>
		/// No cursors exist, so there are no result columns to copy into buf.
		/// </summary>
		public  void getResults( int cursor ,
                                  IFieldGetter rslt,
                                  Object[] buf)
		{
		}

		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms)
		{
		}
		#endregion

		#region IDataStoreHelper Members

		/// <summary>
		/// The same constant name is returned for every instance.
		/// </summary>
		public string getDataStoreName()
		{
			return "GAM";
		}

		#endregion
	}
}
