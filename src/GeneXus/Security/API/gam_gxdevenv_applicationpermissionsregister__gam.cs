/*
 * Provides a data-store helper for the GAM store that defines no cursors, so getCursors hands back
 * an empty array and the parameter and result hooks do nothing.
 */
namespace GeneXus.Security.API
{
	using System;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	/// <summary>
	/// gam_gxdevenv_applicationpermissionsregister
	/// </summary>
	public class gam_gxdevenv_applicationpermissionsregister__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			// Only prepares the shared static definitions; each call still returns a new, empty
			// cursor array.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[0];
			return cursors;
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				def = new CursorDef[0];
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

		public String getDataStoreName()
		{
			// Names the store these cursors are bound to.
			return "GAM";
		}

	}

}
