/*
 * Data store helper for the GAM store that defines no cursors: getCursors returns an empty array
 * and getResults reads nothing.
 */
using GeneXus;
using System;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class createappgam__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The empty def array is still built once, so the null check stops the build from
            // repeating.
            def = new CursorDef[] {
            };
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      private static CursorDef[] def;
   }

}
