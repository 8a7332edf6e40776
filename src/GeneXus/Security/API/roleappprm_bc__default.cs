/*
 * Holds the SQL statements this program uses to read and write RoleAppPrm rows and their
 * RoleAppPrmProp child rows in the gam schema, plus lookups against Role and AppPermission, and
 * copies each query's result columns into caller-supplied buffers. getCursors fills a static
 * statement table once and wraps each entry in a cursor object. The position of a cursor in the
 * returned array is the number later passed to getResults, which copies the current row by 1-based
 * column ordinal into slot 0 of one-element typed arrays. Parameter arrays, SQL column lists,
 * getCursors order and getResults cases are tied together by position, so they must be changed
 * together.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security.API;
using System;
namespace GeneXus.Security.API {
   /// <summary>
   /// Implements IDataStoreHelper for the GAM data store. The class keeps no per-instance state;
   /// all definitions live in the static def array.
   /// </summary>
   public class roleappprm_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled on the first cursorDefinitions call, with indexes 0 to
      /// 19. The number in each statement name is the index plus 2, so def[8] is BC000S10, the
      /// RoleAppPrm insert, and it binds prmB000S10.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns a fresh set of cursor objects on every call, but they all wrap the same shared
      /// CursorDef entries. ForEachCursor wraps the fourteen SELECT statements. UpdateCursor wraps
      /// the six INSERT, UPDATE and DELETE statements at indexes 8 to 10 and 15 to 17.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below; on the very first call def is still null and the
         // indexing would throw.
         cursorDefinitions();
         // Each array position becomes the cursor number that callers pass to getResults. For
         // example, position 6 is the RoleAppPrm and AppPermission join and is read by case 6.
         // Inserting or reordering an entry shifts every later case label.
         return new Cursor[] {new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
       };
      }
      /// <summary>
      /// Builds one parameter array per statement and then the CursorDef table that pairs each SQL
      /// text with its parameters. Only the first call does any work.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls find def already set and return at once, so the arrays below are built only
         // once per process.
         if ( def == null )
         {
            // Seven key parameters for def[0], the UPDLOCK read of one RoleAppPrmProp row. RepId
            // binds as Int32 and the two ids bind as Int64. The text keys bind as NChar with
            // lengths 40, 254, 60 and 40, and getResults uses the same lengths in its getString
            // calls.
            Object[] prmB000S2;
            prmB000S2 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmPropId",GXType.NChar, 60, 0) ,
	      new ParDef("@RoleAppPrmPropToken",GXType.NChar, 40, 0)
	      } ;
            // Same seven keys for def[1], the NOLOCK version of the same RoleAppPrmProp read.
            Object[] prmB000S3;
            prmB000S3 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmPropId",GXType.NChar, 60, 0) ,
	      new ParDef("@RoleAppPrmPropToken",GXType.NChar, 40, 0)
	      } ;
            // Five key parameters for def[2], the UPDLOCK read of one RoleAppPrm row. RoleAppPrm
            // is keyed without the two Prop columns.
            Object[] prmB000S4;
            prmB000S4 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0)
	      } ;
            // Same five keys for def[3], the NOLOCK version of the RoleAppPrm read.
            Object[] prmB000S5;
            prmB000S5 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0)
	      } ;
            // RepId and RoleId for def[4], the Role lookup.
            Object[] prmB000S6;
            prmB000S6 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0)
	      } ;
            // def[5] reads AppPermission by RepId, AppId and AppPrmGUID only. RoleId does not
            // appear in that query's filter, so it is not bound.
            Object[] prmB000S7;
            prmB000S7 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0)
	      } ;
            // Five keys for def[6], the RoleAppPrm read joined to AppPermission for AppPrmDsc.
            Object[] prmB000S8;
            prmB000S8 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0)
	      } ;
            // Five keys for def[7], which selects only the key columns of RoleAppPrm.
            Object[] prmB000S9;
            prmB000S9 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0)
	      } ;
            // def[8] insert into RoleAppPrm. The names follow the order of the VALUES list. The
            // four audit parameters are the only ones marked Nullable=true, so a null date or user
            // can be bound. These are the same four columns that getResults pairs with wasNull
            // flags.
            Object[] prmB000S10;
            prmB000S10 = new Object[] {
	      new ParDef("@AppPrmName",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmType",GXType.NChar, 1, 0) ,
	      new ParDef("@RoleAppPrmInh",GXType.Boolean, 4, 0) ,
	      new ParDef("@RoleAppPrmCreDate",GXType.Date, 10, 5){Nullable=true} ,
	      new ParDef("@RoleAppPrmCreUser",GXType.VarChar, 250, 60){Nullable=true} ,
	      new ParDef("@RoleAppPrmUpdDate",GXType.Date, 10, 5){Nullable=true} ,
	      new ParDef("@RoleAppPrmUpdUser",GXType.VarChar, 250, 60){Nullable=true} ,
	      new ParDef("@RepId",GXType.Int32,9,0) ,
	      new ParDef("@RoleId",GXType.Int64,12,0) ,
	      new ParDef("@AppId",GXType.Int64,12,0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0)
	      } ;
            // def[9] update of RoleAppPrm. The SET values come first and the WHERE keys last,
            // matching the order the names appear in the SQL text. RoleAppPrmToken sits at the end
            // because it appears only in the WHERE clause and is never changed by this statement.
            Object[] prmB000S11;
            prmB000S11 = new Object[] {
	      new ParDef("@AppPrmName",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmType",GXType.NChar, 1, 0) ,
	      new ParDef("@RoleAppPrmInh",GXType.Boolean, 4, 0) ,
	      new ParDef("@RoleAppPrmCreDate",GXType.Date, 10, 5){Nullable=true} ,
	      new ParDef("@RoleAppPrmCreUser",GXType.VarChar, 250, 60){Nullable=true} ,
	      new ParDef("@RoleAppPrmUpdDate",GXType.Date, 10, 5){Nullable=true} ,
	      new ParDef("@RoleAppPrmUpdUser",GXType.VarChar, 250, 60){Nullable=true} ,
	      new ParDef("@RepId",GXType.Int32,9,0) ,
	      new ParDef("@RoleId",GXType.Int64,12,0) ,
	      new ParDef("@AppId",GXType.Int64,12,0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0)
	      } ;
            // Five keys for def[10], the RoleAppPrm delete.
            Object[] prmB000S12;
            prmB000S12 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0)
	      } ;
            // def[11] repeats the AppPermission lookup of def[5] with the same three keys.
            Object[] prmB000S13;
            prmB000S13 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0)
	      } ;
            // def[12] repeats the join read of def[6] with the same five keys.
            Object[] prmB000S14;
            prmB000S14 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0)
	      } ;
            // Seven keys for def[13], an ordered read of RoleAppPrmProp on its full set of key
            // columns.
            Object[] prmB000S15;
            prmB000S15 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmPropId",GXType.NChar, 60, 0) ,
	      new ParDef("@RoleAppPrmPropToken",GXType.NChar, 40, 0)
	      } ;
            // Seven keys for def[14], which selects only the RoleAppPrmProp key columns.
            Object[] prmB000S16;
            prmB000S16 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmPropId",GXType.NChar, 60, 0) ,
	      new ParDef("@RoleAppPrmPropToken",GXType.NChar, 40, 0)
	      } ;
            // def[15] insert into RoleAppPrmProp. RoleId comes first and RepId and AppId come
            // last, following the column order of the INSERT. Unlike the RoleAppPrm insert, none
            // of the audit parameters here is marked Nullable.
            Object[] prmB000S17;
            prmB000S17 = new Object[] {
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmPropId",GXType.NChar, 60, 0) ,
	      new ParDef("@RoleAppPrmPropToken",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmPropUpdDate",GXType.Date, 10, 5) ,
	      new ParDef("@RoleAppPrmPropCreUser",GXType.VarChar, 250, 60) ,
	      new ParDef("@RoleAppPrmPropCreDate",GXType.Date, 10, 5) ,
	      new ParDef("@RoleAppPrmPropUpdUser",GXType.VarChar, 250, 60) ,
	      new ParDef("@RoleAppPrmPropValue",GXType.VarChar, 2048, 100) ,
	      new ParDef("@RepId",GXType.Int32,9,0) ,
	      new ParDef("@AppId",GXType.Int64,12,0)
	      } ;
            // def[16] update of RoleAppPrmProp. The five SET values come first, then all seven
            // keys. No key column is changed by this statement.
            Object[] prmB000S18;
            prmB000S18 = new Object[] {
	      new ParDef("@RoleAppPrmPropUpdDate",GXType.Date, 10, 5) ,
	      new ParDef("@RoleAppPrmPropCreUser",GXType.VarChar, 250, 60) ,
	      new ParDef("@RoleAppPrmPropCreDate",GXType.Date, 10, 5) ,
	      new ParDef("@RoleAppPrmPropUpdUser",GXType.VarChar, 250, 60) ,
	      new ParDef("@RoleAppPrmPropValue",GXType.VarChar, 2048, 100) ,
	      new ParDef("@RepId",GXType.Int32,9,0) ,
	      new ParDef("@RoleId",GXType.Int64,12,0) ,
	      new ParDef("@AppId",GXType.Int64,12,0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmPropId",GXType.NChar, 60, 0) ,
	      new ParDef("@RoleAppPrmPropToken",GXType.NChar, 40, 0)
	      } ;
            // Seven keys for def[17], the RoleAppPrmProp delete.
            Object[] prmB000S19;
            prmB000S19 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0) ,
	      new ParDef("@RoleAppPrmPropId",GXType.NChar, 60, 0) ,
	      new ParDef("@RoleAppPrmPropToken",GXType.NChar, 40, 0)
	      } ;
            // Only five keys for def[18]. Because RoleAppPrmPropId and RoleAppPrmPropToken are
            // left unfiltered, it returns every RoleAppPrmProp row under one RoleAppPrm, ordered
            // by those two columns.
            Object[] prmB000S20;
            prmB000S20 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppId", GXType.Int64, 12, 0) ,
	      new ParDef("@AppPrmGUID",GXType.NChar, 40, 0) ,
	      new ParDef("@RoleAppPrmToken",GXType.NChar, 254, 0)
	      } ;
            // RepId and RoleId for def[19], a second copy of the Role lookup.
            Object[] prmB000S21;
            prmB000S21 = new Object[] {
	      new ParDef("@RepId", GXType.Int32, 9, 0) ,
	      new ParDef("@RoleId", GXType.Int64, 12, 0)
	      } ;
            // SELECT entries use the long constructor and INSERT, UPDATE and DELETE entries use
            // the short one. On SELECT entries, the integer after the parameter array equals the n
            // of that statement's OPTION (FAST n) hint, or 1 where there is none. Only the two
            // Role lookups use GxCacheFrequency.TIME_TO_TIME; the rest are OFF. In SQL Server,
            // UPDLOCK in def[0] and def[2] holds an update lock on the rows read until the
            // transaction ends. NOLOCK in the other reads takes no shared locks, so those reads
            // can return uncommitted data.
            def= new CursorDef[] {
                new CursorDef("BC000S2", "SELECT [RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId] FROM gam.[RoleAppPrmProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmB000S2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S3", "SELECT [RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId] FROM gam.[RoleAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmB000S3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S4", "SELECT [RoleAppPrmToken], [RoleAppPrmType], [RoleAppPrmInh], [RoleAppPrmCreDate], [RoleAppPrmCreUser], [RoleAppPrmUpdDate], [RoleAppPrmUpdUser], [RepId], [RoleId], [AppId], [AppPrmGUID], [AppPrmName] FROM gam.[RoleAppPrm] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken ",true, GxErrorMask.GX_NOMASK, false, this,prmB000S4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S5", "SELECT [RoleAppPrmToken], [RoleAppPrmType], [RoleAppPrmInh], [RoleAppPrmCreDate], [RoleAppPrmCreUser], [RoleAppPrmUpdDate], [RoleAppPrmUpdUser], [RepId], [RoleId], [AppId], [AppPrmGUID], [AppPrmName] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken ",true, GxErrorMask.GX_NOMASK, false, this,prmB000S5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S6", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmB000S6,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
               ,new CursorDef("BC000S7", "SELECT [AppPrmName], [AppPrmDsc] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmB000S7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S8", "SELECT TM1.[RoleAppPrmToken], TM1.[AppPrmName], T2.[AppPrmDsc], TM1.[RoleAppPrmType], TM1.[RoleAppPrmInh], TM1.[RoleAppPrmCreDate], TM1.[RoleAppPrmCreUser], TM1.[RoleAppPrmUpdDate], TM1.[RoleAppPrmUpdUser], TM1.[RepId], TM1.[RoleId], TM1.[AppId], TM1.[AppPrmGUID] FROM (gam.[RoleAppPrm] TM1 WITH (NOLOCK) INNER JOIN gam.[AppPermission] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppPrmGUID] = TM1.[AppPrmGUID]) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId and TM1.[AppId] = @AppId and TM1.[AppPrmGUID] = @AppPrmGUID and TM1.[RoleAppPrmToken] = @RoleAppPrmToken ORDER BY TM1.[RepId], TM1.[RoleId], TM1.[AppId], TM1.[AppPrmGUID], TM1.[RoleAppPrmToken]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmB000S8,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S9", "SELECT [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmB000S9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S10", "INSERT INTO gam.[RoleAppPrm]([AppPrmName], [RoleAppPrmToken], [RoleAppPrmType], [RoleAppPrmInh], [RoleAppPrmCreDate], [RoleAppPrmCreUser], [RoleAppPrmUpdDate], [RoleAppPrmUpdUser], [RepId], [RoleId], [AppId], [AppPrmGUID]) VALUES(@AppPrmName, @RoleAppPrmToken, @RoleAppPrmType, @RoleAppPrmInh, @RoleAppPrmCreDate, @RoleAppPrmCreUser, @RoleAppPrmUpdDate, @RoleAppPrmUpdUser, @RepId, @RoleId, @AppId, @AppPrmGUID)", GxErrorMask.GX_NOMASK,prmB000S10)
               ,new CursorDef("BC000S11", "UPDATE gam.[RoleAppPrm] SET [AppPrmName]=@AppPrmName, [RoleAppPrmType]=@RoleAppPrmType, [RoleAppPrmInh]=@RoleAppPrmInh, [RoleAppPrmCreDate]=@RoleAppPrmCreDate, [RoleAppPrmCreUser]=@RoleAppPrmCreUser, [RoleAppPrmUpdDate]=@RoleAppPrmUpdDate, [RoleAppPrmUpdUser]=@RoleAppPrmUpdUser  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK,prmB000S11)
               ,new CursorDef("BC000S12", "DELETE FROM gam.[RoleAppPrm]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK,prmB000S12)
               ,new CursorDef("BC000S13", "SELECT [AppPrmName], [AppPrmDsc] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmB000S13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S14", "SELECT TM1.[RoleAppPrmToken], TM1.[AppPrmName], T2.[AppPrmDsc], TM1.[RoleAppPrmType], TM1.[RoleAppPrmInh], TM1.[RoleAppPrmCreDate], TM1.[RoleAppPrmCreUser], TM1.[RoleAppPrmUpdDate], TM1.[RoleAppPrmUpdUser], TM1.[RepId], TM1.[RoleId], TM1.[AppId], TM1.[AppPrmGUID] FROM (gam.[RoleAppPrm] TM1 WITH (NOLOCK) INNER JOIN gam.[AppPermission] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppId] = TM1.[AppId] AND T2.[AppPrmGUID] = TM1.[AppPrmGUID]) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId and TM1.[AppId] = @AppId and TM1.[AppPrmGUID] = @AppPrmGUID and TM1.[RoleAppPrmToken] = @RoleAppPrmToken ORDER BY TM1.[RepId], TM1.[RoleId], TM1.[AppId], TM1.[AppPrmGUID], TM1.[RoleAppPrmToken]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmB000S14,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S15", "SELECT [RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId] FROM gam.[RoleAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken and [RoleAppPrmPropId] = @RoleAppPrmPropId and [RoleAppPrmPropToken] = @RoleAppPrmPropToken ORDER BY [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmB000S15,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S16", "SELECT [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken] FROM gam.[RoleAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmB000S16,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S17", "INSERT INTO gam.[RoleAppPrmProp]([RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId]) VALUES(@RoleId, @AppPrmGUID, @RoleAppPrmToken, @RoleAppPrmPropId, @RoleAppPrmPropToken, @RoleAppPrmPropUpdDate, @RoleAppPrmPropCreUser, @RoleAppPrmPropCreDate, @RoleAppPrmPropUpdUser, @RoleAppPrmPropValue, @RepId, @AppId)", GxErrorMask.GX_NOMASK,prmB000S17)
               ,new CursorDef("BC000S18", "UPDATE gam.[RoleAppPrmProp] SET [RoleAppPrmPropUpdDate]=@RoleAppPrmPropUpdDate, [RoleAppPrmPropCreUser]=@RoleAppPrmPropCreUser, [RoleAppPrmPropCreDate]=@RoleAppPrmPropCreDate, [RoleAppPrmPropUpdUser]=@RoleAppPrmPropUpdUser, [RoleAppPrmPropValue]=@RoleAppPrmPropValue  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken", GxErrorMask.GX_NOMASK,prmB000S18)
               ,new CursorDef("BC000S19", "DELETE FROM gam.[RoleAppPrmProp]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken AND [RoleAppPrmPropId] = @RoleAppPrmPropId AND [RoleAppPrmPropToken] = @RoleAppPrmPropToken", GxErrorMask.GX_NOMASK,prmB000S19)
               ,new CursorDef("BC000S20", "SELECT [RoleId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken], [RoleAppPrmPropUpdDate], [RoleAppPrmPropCreUser], [RoleAppPrmPropCreDate], [RoleAppPrmPropUpdUser], [RoleAppPrmPropValue], [RepId], [AppId] FROM gam.[RoleAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken ORDER BY [RepId], [RoleId], [AppId], [AppPrmGUID], [RoleAppPrmToken], [RoleAppPrmPropId], [RoleAppPrmPropToken]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmB000S20,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC000S21", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmB000S21,1, GxCacheFrequency.TIME_TO_TIME ,true,false )
            };
         }
      }
      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf entry is a one-element typed
      /// array, and the value goes into its element 0. Column ordinals start at 1. For some
      /// nullable columns, the null flag from wasNull is read right after that column's value and
      /// stored in the next buf slot. Because of this, buf indexes drift ahead of column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There are no cases for cursors 8, 9, 10, 15, 16 and 17, because their INSERT, UPDATE
         // and DELETE statements return no rows. A cursor number without a case leaves buf
         // unchanged.
         switch ( cursor )
         {
               // RoleAppPrmProp row: columns 1 to 12 go one-for-one into buf[0] to buf[11], in
               // SELECT order. No null flags are read, so nulls in the date or varchar columns
               // come back as whatever the getters return.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  break;
               // Same layout as case 0, because def[1] selects the same columns and differs only
               // in its lock hint.
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  break;
               // RoleAppPrm row. Twelve columns fill sixteen slots, because columns 4 to 7 (the
               // create and update date and user) are each followed by a null flag. For example,
               // RoleAppPrmCreDate from column 4 lands in buf[3] with its flag in buf[4], and
               // RoleAppPrmCreUser from column 5 lands in buf[5]. RepId from column 8 ends up in
               // buf[11].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((string[]) buf[14])[0] = rslt.getString(11, 40);
                  ((string[]) buf[15])[0] = rslt.getString(12, 254);
                  break;
               // Same sixteen-slot layout as case 2, since def[3] selects the same columns without
               // the update lock.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((int[]) buf[11])[0] = rslt.getInt(8);
                  ((long[]) buf[12])[0] = rslt.getLong(9);
                  ((long[]) buf[13])[0] = rslt.getLong(10);
                  ((string[]) buf[14])[0] = rslt.getString(11, 40);
                  ((string[]) buf[15])[0] = rslt.getString(12, 254);
                  break;
               // The Role lookup selects only RepId, read here as an int into buf[0].
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               // AppPermission lookup: AppPrmName goes into buf[0] with no null flag. AppPrmDsc
               // goes into buf[1], and its null flag goes into buf[2].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // Join row, where thirteen columns fill eighteen slots. AppPrmDsc, from the joined
               // AppPermission table, is column 3 and gets a flag in buf[3]. The audit columns 6
               // to 9 each get a flag as well. With five flags ahead of it, RepId from column 10
               // lands in buf[14], and AppPrmGUID from column 13 lands in buf[17].
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.getBool(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((long[]) buf[15])[0] = rslt.getLong(11);
                  ((long[]) buf[16])[0] = rslt.getLong(12);
                  ((string[]) buf[17])[0] = rslt.getString(13, 40);
                  break;
               // Key columns only, in the order the SELECT lists them: RepId as int, RoleId and
               // AppId as long, then AppPrmGUID and RoleAppPrmToken.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  break;
               // Same layout as case 5, because def[11] runs the same AppPermission query.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               // Same eighteen-slot layout as case 6, because def[12] runs the same join.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 254);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[5])[0] = rslt.getBool(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((int[]) buf[14])[0] = rslt.getInt(10);
                  ((long[]) buf[15])[0] = rslt.getLong(11);
                  ((long[]) buf[16])[0] = rslt.getLong(12);
                  ((string[]) buf[17])[0] = rslt.getString(13, 40);
                  break;
               // def[13] selects the same twelve RoleAppPrmProp columns as def[0], so the layout
               // matches case 0 exactly, with no null flags.
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  break;
               // The seven RoleAppPrmProp key columns in SELECT order. RepId is read as int, and
               // the text keys use the same NChar lengths as their parameters.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 40);
                  break;
               // def[18] can return several RoleAppPrmProp rows. Each row fetched is copied with
               // the case 0 layout into the same buf slots, so each new row overwrites the
               // previous one.
               case 18 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 40);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((long[]) buf[11])[0] = rslt.getLong(12);
                  break;
               // Second Role lookup: like case 4, only RepId is read, into buf[0].
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
         }
      }
      /// <summary>
      /// Names the data store that every statement defined here belongs to; the value is the fixed
      /// text "GAM".
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }
   }

}
