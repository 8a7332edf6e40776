/*
 * Reads and writes user property rows in the gam.UserProp table of the GAM data store. The first
 * getCursors call builds five SQL definitions into a shared static array, and each call wraps them
 * as cursors. getResults then copies the columns of a fetched row into buffers supplied by the
 * caller. Only cursor 1 is a query: a locked select on the three key columns. Cursors 0, 2, 3 and
 * 4 insert, update, insert and delete. Results are mapped by position, so the buffer layout must
 * follow the select's column order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class userapi__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances; it stays null until the first getCursors call fills it, and
		/// later calls reuse it.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;

		/// <summary>
		/// The position of each cursor in this array is the cursor number callers use, and
		/// getResults relies on the select staying at position 1.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {
				 new UpdateCursor(def[0])
				,new ForEachCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Each parameter array lists the placeholders of one statement in the same order,
				 // with type and length; UserPropValue is the only nullable one.
				 Object[] prmP002B2;
				 prmP002B2 = new Object[] {
				 new GeneXus.Data.ADO.ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new GeneXus.Data.ADO.ParDef("@UserPropID",GXType.NChar,60,0) ,
				 new GeneXus.Data.ADO.ParDef("@UserPropToken",GXType.NChar,40,0) ,
				 new GeneXus.Data.ADO.ParDef("@UserPropValue",GXType.NVarChar,2048,100){Nullable=true}
				 } ;
				 Object[] prmP002B3;
				 prmP002B3 = new Object[] {
				 new GeneXus.Data.ADO.ParDef("@AV13UserBC__Userguid",GXType.Char,40,0) ,
				 new GeneXus.Data.ADO.ParDef("@AV106UserPropID",GXType.NChar,60,0) ,
				 new GeneXus.Data.ADO.ParDef("@AV107UserPropToken",GXType.NChar,40,0)
				 } ;
				 Object[] prmP002B4;
				 // The update text puts the new value first and then the three key columns of its
				 // WHERE clause, so this order must not change.
				 prmP002B4 = new Object[] {
				 new GeneXus.Data.ADO.ParDef("@UserPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
				 new GeneXus.Data.ADO.ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new GeneXus.Data.ADO.ParDef("@UserPropID",GXType.NChar,60,0) ,
				 new GeneXus.Data.ADO.ParDef("@UserPropToken",GXType.NChar,40,0)
				 } ;
				 Object[] prmP002B5;
				 prmP002B5 = new Object[] {
				 new GeneXus.Data.ADO.ParDef("@UserGUID",GXType.NChar,40,0) ,
				 new GeneXus.Data.ADO.ParDef("@UserPropID",GXType.NChar,60,0) ,
				 new GeneXus.Data.ADO.ParDef("@UserPropToken",GXType.NChar,40,0) ,
				 new GeneXus.Data.ADO.ParDef("@UserPropValue",GXType.NVarChar,2048,100){Nullable=true}
				 } ;
				 Object[] prmP002B6;
				 prmP002B6 = new Object[] {
				 new GeneXus.Data.ADO.ParDef("@AV13UserBC__Userguid",GXType.Char,40,0) ,
				 new GeneXus.Data.ADO.ParDef("@AV106UserPropID",GXType.NChar,60,0) ,
				 new GeneXus.Data.ADO.ParDef("@AV107UserPropToken",GXType.NChar,40,0)
				 } ;
				 // Index order here must match getCursors; the select's UPDLOCK keeps the row it
				 // reads locked for a following update or delete.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P002B2", "INSERT INTO gam.[UserProp]([UserGUID], [UserPropID], [UserPropToken], [UserPropValue]) VALUES(@UserGUID, @UserPropID, @UserPropToken, @UserPropValue)", GxErrorMask.GX_NOMASK,prmP002B2)
					,new GeneXus.Data.NTier.ADO.CursorDef("P002B3", "SELECT [UserPropToken], [UserPropID], [UserGUID], [UserPropValue] FROM gam.[UserProp] WITH (UPDLOCK) WHERE [UserGUID] = @AV13UserBC__Userguid and [UserPropID] = @AV106UserPropID and [UserPropToken] = @AV107UserPropToken ORDER BY [UserGUID], [UserPropID], [UserPropToken] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002B3,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P002B4", "UPDATE gam.[UserProp] SET [UserPropValue]=@UserPropValue  WHERE [UserGUID] = @UserGUID AND [UserPropID] = @UserPropID AND [UserPropToken] = @UserPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002B4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P002B5", "INSERT INTO gam.[UserProp]([UserGUID], [UserPropID], [UserPropToken], [UserPropValue]) VALUES(@UserGUID, @UserPropID, @UserPropToken, @UserPropValue)", GxErrorMask.GX_NOMASK,prmP002B5)
					,new GeneXus.Data.NTier.ADO.CursorDef("P002B6", "DELETE FROM gam.[UserProp]  WHERE [UserGUID] = @AV13UserBC__Userguid and [UserPropID] = @AV106UserPropID and [UserPropToken] = @AV107UserPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002B6)
				 };
			}
		}

		/// <summary>
		/// Only cursor 1 returns rows; any other number leaves buf unchanged, and each buf slot is
		/// a one-element array owned by the caller.
		/// </summary>
		public void getResults( int cursor ,
                                GeneXus.Data.NTier.IFieldGetter rslt ,
                                Object[] buf )
		{
			 int currentCursor = cursor;
			 switch ( currentCursor )
			 {
					// Columns come back as token (40), id (60) and guid (40), then the value,
					// matching the select list; buf[4] holds the null flag for the value.
					case 1 :
						  ((string[]) buf[0])[0] = rslt.getString(1, 40);
						  ((string[]) buf[1])[0] = rslt.getString(2, 60);
						  ((string[]) buf[2])[0] = rslt.getString(3, 40);
						  ((string[]) buf[3])[0] = rslt.getVarchar(4);
						  ((bool[]) buf[4])[0] = rslt.wasNull(4);
						  return;
			 }
		}

		/// <summary>
		/// This name ties the cursors above to the GAM data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}
	}

}
