/*
 * Holds the nine SQL statements the GAM data store uses for a migration: reading and updating menu
 * options of type 'S', reading, updating or inserting an application's HomeObject property, and
 * setting or inserting the GAMVersion parameter of gam.SysPar. getCursors wraps each definition in
 * a cursor at the same index, so the cursor number passed to getResults and setParameters is the
 * position in def. The three SELECT cursors (0, 2 and 3) fill caller buffers in getResults, while
 * the UPDATE and INSERT cursors return no rows and have no case there. The definitions are static
 * and built on the first getCursors call.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
   public class gammigra402to403__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {

	  public GeneXus.Data.NTier.ICursor[] getCursors( )
	  {
		 cursorDefinitions();
		 return new GeneXus.Data.NTier.ADO.Cursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
		 };
	  }

	  /// <summary>
	  /// Static, so the nine definitions are created once and shared by every instance; the order
	  /// of entries fixes the cursor numbers used elsewhere.
	  /// </summary>
	  private static GeneXus.Data.NTier.ADO.CursorDef[] def;

	  private void cursorDefinitions( )
	  {
		 if ( def == null )
		 {
			 Object[] prmP00HM2;
			 prmP00HM2 = new Object[] {
			 };
			 // Parameters follow the order of their placeholders in the UPDATE: the two new values
			 // first, then the four key columns of the row.
			 Object[] prmP00HM3;
			 prmP00HM3 = new Object[] {
			 new ParDef("@AppMnuOptResource",GXType.NVarChar,2048,250){Nullable=true} ,
			 new ParDef("@AppMnuOptRelPrmPar",GXType.NVarChar,2048,250){Nullable=true} ,
			 new ParDef("@RepId",GXType.Int32,9,0) ,
			 new ParDef("@AppId",GXType.Decimal,12,0) ,
			 new ParDef("@AppMnuId",GXType.Decimal,12,0) ,
			 new ParDef("@AppMnuOptId",GXType.Decimal,12,0)
			 };
			 Object[] prmP00HM4;
			 prmP00HM4 = new Object[] {
			 };
			 // Keys the lookup of one application's HomeObject property with token '*'; the WHERE
			 // clause of cursor 3 fixes the property id and token as literals.
			 Object[] prmP00HM5;
			 prmP00HM5 = new Object[] {
			 new ParDef("@RepId",GXType.Int32,9,0) ,
			 new ParDef("@AppId",GXType.Decimal,12,0)
			 };
			 Object[] prmP00HM6;
			 prmP00HM6 = new Object[] {
			 new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
			 new ParDef("@RepId",GXType.Int32,9,0) ,
			 new ParDef("@AppId",GXType.Decimal,12,0) ,
			 new ParDef("@AppPropId",GXType.NChar,60,0) ,
			 new ParDef("@AppPropToken",GXType.NChar,40,0)
			 };
			 // Same layout as the list for cursor 4, whose statement is identical, so either
			 // cursor can update a property row by its full key.
			 Object[] prmP00HM7;
			 prmP00HM7 = new Object[] {
			 new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true} ,
			 new ParDef("@RepId",GXType.Int32,9,0) ,
			 new ParDef("@AppId",GXType.Decimal,12,0) ,
			 new ParDef("@AppPropId",GXType.NChar,60,0) ,
			 new ParDef("@AppPropToken",GXType.NChar,40,0)
			 };
			 // The order differs from the UPDATE lists because it follows the column list of the
			 // INSERT, with the value last.
			 Object[] prmP00HM8;
			 prmP00HM8 = new Object[] {
			 new ParDef("@RepId",GXType.Int32,9,0) ,
			 new ParDef("@AppId",GXType.Decimal,12,0) ,
			 new ParDef("@AppPropId",GXType.NChar,60,0) ,
			 new ParDef("@AppPropToken",GXType.NChar,40,0) ,
			 new ParDef("@AppPropValue",GXType.NVarChar,2048,100){Nullable=true}
			 };
			 Object[] prmP00HM9;
			 prmP00HM9 = new Object[] {
			 };
			 // Unlike cursor 7, which writes a fixed version literal, this INSERT takes both the
			 // id and the value as parameters, sized like the SysPar columns read elsewhere as 30
			 // and 254 characters.
			 Object[] prmP00HM10;
			 prmP00HM10 = new Object[] {
			 new ParDef("@SysParId",GXType.NChar,30,0) ,
			 new ParDef("@SysParVal",GXType.NChar,254,0)
			 };
			 // Cursor 0 reads gam.AppMenuOption WITH (UPDLOCK), so SQL Server holds update locks
			 // on the rows it returns until the transaction ends. Cursor 1 then updates rows
			 // matched on the same four key columns. The LEFT JOIN keeps options that have no
			 // matching permission row, leaving the permission columns null.
			 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00HM2", "SELECT T1.[RepId], T1.[AppMnuOptRelAppId] AS AppMnuOptRelAppId, T1.[AppMnuOptRelPrmGUID] AS AppMnuOptRelPrmGUID, T1.[AppMnuOptType], T2.[AppPrmPgmName], T1.[AppMnuOptResource], T1.[AppMnuOptRelPrmPar], T2.[AppPrmPgmPar], T1.[AppId], T1.[AppMnuId], T1.[AppMnuOptId] FROM (gam.[AppMenuOption] T1 WITH (UPDLOCK) LEFT JOIN gam.[AppPermission] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId] AND T2.[AppId] = T1.[AppMnuOptRelAppId] AND T2.[AppPrmGUID] = T1.[AppMnuOptRelPrmGUID]) WHERE T1.[AppMnuOptType] = 'S' ORDER BY T1.[RepId], T1.[AppId], T1.[AppMnuId], T1.[AppMnuOptId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HM2,1, GxCacheFrequency.OFF,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00HM3", "UPDATE gam.[AppMenuOption] SET [AppMnuOptResource]=@AppMnuOptResource, [AppMnuOptRelPrmPar]=@AppMnuOptRelPrmPar  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HM3)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00HM4", "SELECT [AppId], [RepId], [AppGUID] FROM gam.[Application] WITH (NOLOCK) WHERE [AppGUID] = '8d9934db-05db-4d64-adba-5e0466c3a56f' or [AppGUID] = '8d9934db-05db-4d64-adba-5e0466c3a56f' ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HM4,100, GxCacheFrequency.HARDLY_EVER,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00HM5", "SELECT TOP 1 [RepId], [AppId], [AppPropToken], [AppPropId], [AppPropValue] FROM gam.[ApplicationProp] WITH (UPDLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPropId] = 'HomeObject' and [AppPropToken] = '*' ORDER BY [RepId], [AppId], [AppPropId], [AppPropToken] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HM5,1, GxCacheFrequency.HARDLY_EVER,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00HM6", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HM6)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00HM7", "UPDATE gam.[ApplicationProp] SET [AppPropValue]=@AppPropValue  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPropId] = @AppPropId AND [AppPropToken] = @AppPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HM7)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00HM8", "INSERT INTO gam.[ApplicationProp]([RepId], [AppId], [AppPropId], [AppPropToken], [AppPropValue]) VALUES(@RepId, @AppId, @AppPropId, @AppPropToken, @AppPropValue)", GxErrorMask.GX_NOMASK,prmP00HM8)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00HM9", "UPDATE gam.[SysPar] SET [SysParVal]='4.0.3'  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00HM9)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00HM10", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00HM10)
			 };
		 }
	  }

	  public override string getDataStoreName( )
	  {
		 return "GAM";
	  }

	  public void   getResults( int cursor ,
			 GeneXus.Data.NTier.IFieldGetter rslt ,
			 Object[] buf )
	  {
		 switch ( cursor )
		 {
			// Nullable columns get a flag right after their value: column 2 goes to buf[1] and
			// wasNull(2) to buf[2], so the 11 columns fill buf[0] to buf[16]. The last three key
			// columns have no flag.
			case 0 :
			   ((int[]) buf[0])[0] = rslt.getInt(1);
			   ((long[]) buf[1])[0] = rslt.getLong(2);
			   ((bool[]) buf[2])[0] = rslt.wasNull(2);
			   ((string[]) buf[3])[0] = rslt.getString(3, 40);
			   ((bool[]) buf[4])[0] = rslt.wasNull(3);
			   ((string[]) buf[5])[0] = rslt.getString(4, 1);
			   ((string[]) buf[6])[0] = rslt.getString(5, 254);
			   ((bool[]) buf[7])[0] = rslt.wasNull(5);
			   ((string[]) buf[8])[0] = rslt.getVarchar(6);
			   ((bool[]) buf[9])[0] = rslt.wasNull(6);
			   ((string[]) buf[10])[0] = rslt.getVarchar(7);
			   ((bool[]) buf[11])[0] = rslt.wasNull(7);
			   ((string[]) buf[12])[0] = rslt.getString(8, 254);
			   ((bool[]) buf[13])[0] = rslt.wasNull(8);
			   ((long[]) buf[14])[0] = rslt.getLong(9);
			   ((long[]) buf[15])[0] = rslt.getLong(10);
			   ((long[]) buf[16])[0] = rslt.getLong(11);
			   break;
			// Cursor 2 selects AppId, RepId and AppGUID in that order, so buf[0] receives the long
			// AppId and buf[1] the int RepId, the reverse of cursors 0 and 3.
			case 2 :
			   ((long[]) buf[0])[0] = rslt.getLong(1);
			   ((int[]) buf[1])[0] = rslt.getInt(2);
			   ((string[]) buf[2])[0] = rslt.getString(3, 40);
			   break;
			// Only AppPropValue, read as a varchar, carries a null flag; the four key columns are
			// read without one.
			case 3 :
			   ((int[]) buf[0])[0] = rslt.getInt(1);
			   ((long[]) buf[1])[0] = rslt.getLong(2);
			   ((string[]) buf[2])[0] = rslt.getString(3, 40);
			   ((string[]) buf[3])[0] = rslt.getString(4, 60);
			   ((string[]) buf[4])[0] = rslt.getVarchar(5);
			   ((bool[]) buf[5])[0] = rslt.wasNull(5);
			   break;
		 }
	  }

	  void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
															 GeneXus.Data.NTier.IFieldSetter stmt ,
															 Object[] parms )
	  {
		 base.setParameters( cursor, stmt, parms);
	  }

   }

}
