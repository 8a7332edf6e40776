/*
 * Serves as the data store helper for the "GAM" data store with no cursors: getCursors returns an
 * empty cursor array, and the result and parameter hooks ignore every cursor number.
 */
using GeneXus.Cryptography;
using System;
using Jalnora.Security.API;
using Jalnora.Security.Common.Objects;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   public class apppermission_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[0] ;
      }

      /// <summary>
      /// Static, so all instances share one definition array, created on first use.
      /// </summary>
      private static CursorDef[] def ;
      private void cursorDefinitions( )
      {
         // Built only once; later calls keep the existing empty array.
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // With no cases, any cursor number leaves buf untouched.
         switch ( cursor )
         {
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // With no cases, parms are never bound for any cursor.
         switch ( cursor )
         {
         }
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
