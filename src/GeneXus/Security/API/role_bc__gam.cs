/*
 * Defines a data store named "GAM" with no cursors: getCursors sets up an empty shared definition
 * table on first use and returns no cursors, and parameter binding goes to the base helper.
 */
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Security.API
{
   public class role_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share one table; it stays null until the first getCursors call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {  };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {  };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Explicit interface implementation, reached only through an IDataStoreHelper reference;
      /// forwards its arguments unchanged.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int u ,
                                                              IFieldSetter v ,
                                                              Object[] w )
      {
         base.setParameters(u, v, w);
      }

   }

}
