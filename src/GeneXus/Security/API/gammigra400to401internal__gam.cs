/*
 * Data-store helper for the "GAM" store that declares no cursors, so getCursors returns an empty
 * array and getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gammigra400to401internal__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The static array is built only on the first call and then shared by all instances.
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
