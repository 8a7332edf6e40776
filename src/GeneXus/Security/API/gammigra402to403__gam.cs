/*
 * Declares no cursors for the GAM data store, so getCursors yields an empty array, getResults has
 * nothing to copy and setParameters only defers to the base helper.
 */
using System;

namespace GeneXus.Security.API
{
   public class gammigra402to403__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {

	  public GeneXus.Data.NTier.ICursor[] getCursors( )
	  {
		 cursorDefinitions();
		 return new GeneXus.Data.NTier.ADO.Cursor[] {
		 };
	  }

	  private static GeneXus.Data.NTier.ADO.CursorDef[] def;

	  private void cursorDefinitions( )
	  {
		 if ( def == null )
		 {
			 def =  new GeneXus.Data.NTier.ADO.CursorDef[] {
			 };
		 }
	  }

	  public override string getDataStoreName( )
	  {
		 return "GAM";
	  }

	  /// <summary>
	  /// Empty because no cursor exists whose rows would need copying into buf.
	  /// </summary>
	  public void getResults( int cursor ,
							  GeneXus.Data.NTier.IFieldGetter rslt ,
							  Object[] buf )
	  {
	  }

	  void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															 GeneXus.Data.NTier.IFieldSetter stmt ,
															 Object[] parms )
	  {
		 base.setParameters( cursor, stmt, parms);
	  }

   }

}
