/*
 * Supplies an empty cursor set for the "GAM" data store: getCursors first makes sure the shared
 * definition table exists, then returns a cursor array with no entries, and getResults reads
 * nothing for any cursor number.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.Security;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs.dbaccess;
using GeneXus.Programs;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs.dbaccess;
using GeneXus.Programs;
namespace GeneXus.Security.API {
   public class gamrepositorynewinternal__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
	  /// <summary>
	  /// Static, so every instance shares one table, which is first built by cursorDefinitions.
	  /// </summary>
	  private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         // The null check builds the table once and reuses it on later calls.
         if ( def == null )
         {
            def =  new GeneXus.Data.NTier.ADO.CursorDef[] {
           };
         }
   }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // With no case labels, every cursor number falls through and buf is left untouched.
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
