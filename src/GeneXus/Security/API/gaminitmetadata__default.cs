/*
 * Reads the GAMVersion row of gam.SysPar in the GAM data store through a single cursor. Its
 * definition is built lazily and shared by every instance, so getCursors must run before use;
 * getResults then copies the fetched row into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
   public class gaminitmetadata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {

	  public GeneXus.Data.NTier.ICursor[] getCursors( )
	  {
		 cursorDefinitions();
		 return new GeneXus.Data.NTier.ADO.Cursor[] {
				new ForEachCursor(def[0])
		 };
	  }

	  /// <summary>
	  /// Static and assigned only while null, so the definition is created on the first getCursors
	  /// call and reused after that.
	  /// </summary>
	  private static GeneXus.Data.NTier.ADO.CursorDef[] def;

	  private void cursorDefinitions( )
	  {
		 if ( def == null )
		 {
			 Object[] prmP00272;
			 prmP00272 = new Object[] {
			 };
			 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00272", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = 'GAMVersion' ORDER BY [SysParId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00272,1, GxCacheFrequency.OFF,false,true )
			 };
		 }
	  }

	  public override string getDataStoreName( )
	  {
		 return "GAM";
	  }

	  public void   getResults( int cursor ,
			 GeneXus.Data.NTier.IFieldGetter rslt ,
			 Object[] buf )
	  {
		 switch ( cursor )
		 {
			// Cursor 0 is the only one defined; the id goes to buf[0] and the value to buf[1],
			// read with widths 30 and 254.
			case 0 :
			   ((string[]) buf[0])[0] = rslt.getString(1, 30);
			   ((string[]) buf[1])[0] = rslt.getString(2, 254);
			   break;
		 }
	  }

	  void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															 GeneXus.Data.NTier.IFieldSetter stmt ,
															 Object[] parms )
	  {
		 base.setParameters( cursor, stmt, parms);
	  }

   }

}
