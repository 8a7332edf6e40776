/*
 * Describes a data store named "GAM" that has no cursors: getCursors runs the one-time definition
 * step and returns an empty array, and parameter setting passes straight to the base helper.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class appmenuoption_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ICursor[] cursors = new Cursor[0];
			return cursors ;
		}
		
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int u ,  GeneXus.Data.NTier.IFieldSetter v ,  object [] w )
		{
			base.setParameters( u, v, w);
		}
		
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
		}
		
		public override String getDataStoreName( )
		{
			return "GAM";
		}
		public appmenuoption_bc__gam( )
		{
		}
		/// <summary>
		/// Static, so every instance shares it; it is set once to an empty array on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[0];
			}
		}
	}
}
