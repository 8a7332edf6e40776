/*
 * Serves as a data-store helper for the "GAM" store that defines no cursors, so getCursors returns
 * an empty array and the result and parameter callbacks do nothing.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Data.Types;
   using MsUtil = GeneXus.Utils.GxBaseCollection;
   using GeneXus.Application;
   using GeneXus.Data.Types;

   public class approle_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase,GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so one definition array is shared by every instance and is filled in lazily by
      /// cursorDefinitions.
      /// </summary>
      static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         // The null check builds the empty definition array on the first call only and reuses it
         // afterwards.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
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
         return "GAM";
      }

}

}
