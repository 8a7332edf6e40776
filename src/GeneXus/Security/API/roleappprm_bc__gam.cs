/*
 * Declares a data store helper tied to the "GAM" store that defines no cursors. getCursors lazily
 * fills an empty shared definition array and returns an empty cursor array, getResults reads
 * nothing, and parameter binding is handed to the base class.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
   public class roleappprm_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public roleappprm_bc__gam( )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          };
      }

      private void cursorDefinitions( )
      {
         // The static array is built once and then shared by every instance.
         if ( def== null )
         {
            def =  new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] buf )
      {
         // The explicit interface member routes setParameters calls to the base implementation.
         base.setParameters( cursor, stmt, buf );
      }

      private static CursorDef[] def;
   }

}
