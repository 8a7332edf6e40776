/*
 * Data-store helper for the "GAM" store that defines no cursors: getCursors returns an empty
 * array, getResults reads nothing, and parameter binding is passed to the base class.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Application;
namespace GeneXus.Security.API{
	public class gam_gxdevenv_applicationwebregister__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the empty definition array is built once and shared by every instance.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0] {};
			return cursors ;
		}

		void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new GeneXus.Data.NTier.ADO.CursorDef[0] {};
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
		/// Explicit interface implementation, callable only through an IDataStoreHelper reference.
		/// </summary>
		void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int i1 ,  GeneXus.Data.NTier.IFieldSetter setter ,  Object[] buf )
		{
			base.setParameters( i1 , setter , buf );
		}

	}
}
