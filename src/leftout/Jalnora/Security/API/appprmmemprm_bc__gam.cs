using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
	/// <summary>
	/// appprmmemprm_bc__gam.
	/// </summary>
	public class appprmmemprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static CursorDef[] def;
		/// <summary>
		/// The s_list of cursors
		/// </summary>
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			// No cursors are defined, so this is always empty.
			return new Cursor[]{
			};
		}

		private void cursorDefinitions()
		{
			// The definitions are static, so they are built once and shared by every instance; an
			// empty array still counts as built.
			if ( def == null )
			{
				def = new CursorDef[]{
				};
			}
		}

		/// <summary>
		/// The getResults method
		/// </summary>
		/// <param name="cursor">cursor of the datastore</param>
		/// <param name="rslt">rslt</param>
		public void  getResults( int cursor ,
				IFieldGetter rslt ,
				Object[] buf )
		{

			 // Every cursor number falls to the default case, leaving buf unchanged.
			 switch ( cursor )
			 {
				default:
					break;
			 }
		}

		/// <summary>
		/// The setParameters method
		/// </summary>
		/// <param name="cursor">cursor of the datastore</param>
		/// <param name="stmt">sql statement</param>
		/// <param name="parms">Parameters</param>
		public void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] parms )
		{

			 // Every cursor number falls to the default case, so nothing is bound to stmt.
			 switch ( cursor )
			 {
				default:
					break;
			 }
		}
		/// <summary>
		/// Gets the Datastore Name
		/// </summary>
		/// <returns>The name of the datastore</returns>
		public String getDataStoreName()
		{
			return "GAM";
		}
	}
}
