/*
 * Helper for the "GAM" data store that defines no cursors: getCursors lazily creates a shared,
 * empty definition array and returns an empty cursor array, while the result and parameter
 * callbacks do nothing.
 */
using System;
using System.Runtime;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class rolememrole_bc__gam: GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      /// <summary>
      /// Static, so the null check in cursorDefinitions builds it once for all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {  };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public string getDataStoreName( )
      {
         return "GAM" ;
      }

   }

}
