/*
 * Defines four parameterized SQL statements on the gam schema for the GAM data store, exposed as
 * update cursors by index. Cursor 0 updates a user attribute's value and multi-value flag, cursor
 * 1 inserts a new attribute row, cursor 2 deletes every multi-value entry for one user and
 * attribute, and cursor 3 inserts one multi-value entry. None of the statements returns rows, so
 * there is nothing to read back.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamauthenticationadduserdynamicattributes__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions first so def is populated; the position of each cursor in the
      /// returned array is the cursor number callers pass to execute. Every entry is an
      /// UpdateCursor because all four statements only write.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so it is shared by every instance and built only once, on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00MZ2;
          // Each parameter list follows the order of the @ placeholders in its SQL text; the value
          // is marked Nullable so a null attribute value can be stored.
          prmP00MZ2 = new Object[] {
          new ParDef("@UserAttVal",GXType.NVarChar,2048,100){Nullable=true} ,
          new ParDef("@UserAttIsMV",GXType.Boolean,4,0) ,
          new ParDef("@AV9User__Guid",GXType.Char,40,0) ,
          new ParDef("@AV10UserAttribute__Id",GXType.Char,60,0)
          };
          Object[] prmP00MZ3;
          // Order matches the INSERT column list; UserAttToken is not a parameter and is written
          // as the literal empty string.
          prmP00MZ3 = new Object[] {
          new ParDef("@UserGUID",GXType.NChar,40,0) ,
          new ParDef("@UserAttId",GXType.NChar,60,0) ,
          new ParDef("@UserAttIsMV",GXType.Boolean,4,0) ,
          new ParDef("@UserAttVal",GXType.NVarChar,2048,100){Nullable=true}
          };
          Object[] prmP00MZ4;
          // Only the user GUID and attribute id are needed, so the delete removes every
          // multi-value row for that pair, whatever its count.
          prmP00MZ4 = new Object[] {
          new ParDef("@AV9User__Guid",GXType.Char,40,0) ,
          new ParDef("@AV10UserAttribute__Id",GXType.Char,60,0)
          };
          Object[] prmP00MZ5;
          prmP00MZ5 = new Object[] {
          new ParDef("@UserGUID",GXType.NChar,40,0) ,
          new ParDef("@UserAttId",GXType.NChar,60,0) ,
          new ParDef("@UserAttMVId",GXType.NChar,60,0) ,
          new ParDef("@UserAttMVVal",GXType.NVarChar,2048,100){Nullable=true}
          };
          def= new CursorDef[] {
              new CursorDef("P00MZ2", "UPDATE gam.[UserAtt] SET [UserAttVal]=@UserAttVal, [UserAttIsMV]=@UserAttIsMV  WHERE [UserGUID] = @AV9User__Guid and [UserAttId] = @AV10UserAttribute__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00MZ2)
             ,new CursorDef("P00MZ3", "INSERT INTO gam.[UserAtt]([UserGUID], [UserAttId], [UserAttIsMV], [UserAttVal], [UserAttToken]) VALUES(@UserGUID, @UserAttId, @UserAttIsMV, @UserAttVal, '')", GxErrorMask.GX_NOMASK, prmP00MZ3)
             ,new CursorDef("P00MZ4", "DELETE FROM gam.[UserAttMultiValue]  WHERE [UserGUID] = @AV9User__Guid and [UserAttId] = @AV10UserAttribute__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , prmP00MZ4)
             ,new CursorDef("P00MZ5", "INSERT INTO gam.[UserAttMultiValue]([UserGUID], [UserAttId], [UserAttMVId], [UserAttMVVal]) VALUES(@UserGUID, @UserAttId, @UserAttMVId, @UserAttMVVal)", GxErrorMask.GX_NOMASK, prmP00MZ5)
          };
       }
    }

    /// <summary>
    /// Left empty because no cursor here produces a result set.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    /// <summary>
    /// Names the data store whose connection these statements run on.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
