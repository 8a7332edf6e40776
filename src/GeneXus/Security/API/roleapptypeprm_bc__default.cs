/*
 * Defines the 24 parameterized SQL statements that read and write
 * role-to-application-type-parameter rows (gam.RoleAppTypePrm) and their property rows
 * (gam.RoleAppTypePrmProp), plus lookups into gam.Role, AppTypePrm, AppTypeRes and AppTypeAct. It
 * also maps each SELECT's result columns into caller buffers. cursorDefinitions fills the shared
 * static def array once; getCursors wraps each definition in a cursor at the same index;
 * getResults uses that index to pick which columns to read. A statement's position in def, its
 * cursor in getCursors and its case in getResults must therefore stay aligned.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Holds no per-instance state; its only field is the static def, so every instance shares the
	/// same statement definitions once they are built.
	/// </summary>
	public class roleapptypeprm_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Null until the first getCursors call, then shared by all instances. Index i here is the
		/// cursor number that getResults receives.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds a new cursor array on each call while reusing the shared definitions. Indices
		/// 10–12 and 19–21 are the INSERT, UPDATE and DELETE statements, so they get UpdateCursor;
		/// every other index is a SELECT and gets ForEachCursor. Reordering this list without
		/// reordering def and the getResults cases would bind the wrong reader to a statement.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the array is built, because each cursor takes def[i].
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0]),new ForEachCursor(def[1]),new ForEachCursor(def[2]),new ForEachCursor(def[3]),new ForEachCursor(def[4]),new ForEachCursor(def[5]),new ForEachCursor(def[6]),new ForEachCursor(def[7]),new ForEachCursor(def[8]),new ForEachCursor(def[9]),new UpdateCursor(def[10]),new UpdateCursor(def[11]),new UpdateCursor(def[12]),new ForEachCursor(def[13]),new ForEachCursor(def[14]),new ForEachCursor(def[15]),new ForEachCursor(def[16]),new ForEachCursor(def[17]),new ForEachCursor(def[18]),new UpdateCursor(def[19]),new UpdateCursor(def[20]),new UpdateCursor(def[21]),new ForEachCursor(def[22]),new ForEachCursor(def[23])
			};
		}

		private void cursorDefinitions()
		{
			// Definitions are created only when def is still null; later calls return without
			// touching it.
			if ( def == null )
			{
				// Each parameter array lists its ParDef entries in the order the @ placeholders
				// appear in the matching statement. BC00112 and BC00113 take the full five-part
				// key of a property row: RepId, RoleId, AppTypeId, AppTypePrmId and the text
				// RoleAppTypePrmPropId.
				Object[] prmBC00112;
				 prmBC00112 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0) ,
				new ParDef("@RoleAppTypePrmPropId",GXType.NVarChar,60,0)
				} ;
				Object[] prmBC00113;
				 prmBC00113 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0) ,
				new ParDef("@RoleAppTypePrmPropId",GXType.NVarChar,60,0)
				} ;
				// Four-part key of a RoleAppTypePrm row, used by the locked read BC00114 and the
				// unlocked read BC00115.
				Object[] prmBC00114;
				 prmBC00114 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				Object[] prmBC00115;
				 prmBC00115 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				// The Role check filters on RepId and RoleId only.
				Object[] prmBC00116;
				 prmBC00116 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0)
				} ;
				// The AppTypePrm lookup filters on RepId, AppTypeId and AppTypePrmId; RoleId is
				// not part of its WHERE clause.
				Object[] prmBC00117;
				 prmBC00117 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				// The resource-name and action-name lookups take an AppTypeResId or AppTypeActId,
				// the two columns BC00117 selects, as their third parameter.
				Object[] prmBC00118;
				 prmBC00118 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeResId",GXType.Int64,12,0)
				} ;
				Object[] prmBC00119;
				 prmBC00119 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeActId",GXType.Int64,12,0)
				} ;
				// BC001110 filters the joined read on the same four-part key as the RoleAppTypePrm
				// reads.
				Object[] prmBC001110;
				 prmBC001110 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				Object[] prmBC001111;
				 prmBC001111 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				// Insert parameters follow the VALUES column order: the seven data columns first,
				// then the four key columns. The four audit columns (creation and update date and
				// user) are marked Nullable, matching the wasNull reads for the same columns in
				// getResults cases 2, 3, 8 and 16.
				Object[] prmBC001112;
				 prmBC001112 = new Object[] {
				new ParDef("@RoleAppTypePrmAllItems",GXType.Boolean,4,0) ,
				new ParDef("@RoleAppTypePrmType",GXType.NVarChar,1,0) ,
				new ParDef("@RoleAppTypePrmInh",GXType.Boolean,4,0) ,
				new ParDef("@RoleAppTypePrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RoleAppTypePrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RoleAppTypePrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RoleAppTypePrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				// Update parameters put the seven SET values first and the four key values last,
				// because the key appears only in the WHERE clause at the end of the statement.
				Object[] prmBC001113;
				 prmBC001113 = new Object[] {
				new ParDef("@RoleAppTypePrmAllItems",GXType.Boolean,4,0) ,
				new ParDef("@RoleAppTypePrmType",GXType.NVarChar,1,0) ,
				new ParDef("@RoleAppTypePrmInh",GXType.Boolean,4,0) ,
				new ParDef("@RoleAppTypePrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RoleAppTypePrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RoleAppTypePrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
				new ParDef("@RoleAppTypePrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				// Delete needs only the four-part key.
				Object[] prmBC001114;
				 prmBC001114 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				// Same parameter shapes as prmBC00117 through prmBC00119, for the second set of
				// lookups BC001115 through BC001117.
				Object[] prmBC001115;
				 prmBC001115 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				Object[] prmBC001116;
				 prmBC001116 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeResId",GXType.Int64,12,0)
				} ;
				Object[] prmBC001117;
				 prmBC001117 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeActId",GXType.Int64,12,0)
				} ;
				// BC001118 reads the same joined row as BC001110 and uses the same four-key
				// filter.
				Object[] prmBC001118;
				 prmBC001118 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				// Reads a single property row by its full five-part key.
				Object[] prmBC001119;
				 prmBC001119 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0) ,
				new ParDef("@RoleAppTypePrmPropId",GXType.NVarChar,60,0)
				} ;
				Object[] prmBC001120;
				 prmBC001120 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0) ,
				new ParDef("@RoleAppTypePrmPropId",GXType.NVarChar,60,0)
				} ;
				// The property insert lists RoleId first and RepId last, mirroring the INSERT
				// column list, which places RepId at the end; swapping the two would bind the
				// values to the wrong columns. Unlike the RoleAppTypePrm audit fields, none of
				// these property parameters is marked Nullable.
				Object[] prmBC001121;
				 prmBC001121 = new Object[] {
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0) ,
				new ParDef("@RoleAppTypePrmPropId",GXType.NVarChar,60,0) ,
				new ParDef("@RoleAppTypePrmPropUpdDate",GXType.DateTime,8,5) ,
				new ParDef("@RoleAppTypePrmPropValue",GXType.VarChar,2048,100) ,
				new ParDef("@RoleAppTypePrmPropCreDate",GXType.DateTime,8,5) ,
				new ParDef("@RoleAppTypePrmPropCreUser",GXType.NVarChar,250,60) ,
				new ParDef("@RoleAppTypePrmPropUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// Property update: five SET values, then the five-part key for the WHERE clause.
				Object[] prmBC001122;
				 prmBC001122 = new Object[] {
				new ParDef("@RoleAppTypePrmPropUpdDate",GXType.DateTime,8,5) ,
				new ParDef("@RoleAppTypePrmPropValue",GXType.VarChar,2048,100) ,
				new ParDef("@RoleAppTypePrmPropCreDate",GXType.DateTime,8,5) ,
				new ParDef("@RoleAppTypePrmPropCreUser",GXType.NVarChar,250,60) ,
				new ParDef("@RoleAppTypePrmPropUpdUser",GXType.NVarChar,250,60) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0) ,
				new ParDef("@RoleAppTypePrmPropId",GXType.NVarChar,60,0)
				} ;
				// Property delete needs the full five-part key, so it removes at most the one
				// property named by RoleAppTypePrmPropId.
				Object[] prmBC001123;
				 prmBC001123 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0) ,
				new ParDef("@RoleAppTypePrmPropId",GXType.NVarChar,60,0)
				} ;
				// Four-part key only. BC001124 returns every property of one role parameter, which
				// is why RoleAppTypePrmPropId is absent.
				Object[] prmBC001124;
				 prmBC001124 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0) ,
				new ParDef("@AppTypeId",GXType.Int64,12,0) ,
				new ParDef("@AppTypePrmId",GXType.Int64,12,0)
				} ;
				// Parameters for BC001125, a second Role check identical in shape to BC00116.
				Object[] prmBC001125;
				 prmBC001125 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RoleId",GXType.Int64,12,0)
				} ;
				// BC00112 and BC00114 read WITH (UPDLOCK), which holds update locks on the rows
				// read until the transaction ends. BC00113 and BC00115 run the same queries WITH
				// (NOLOCK). BC001110 and BC001118 join RoleAppTypePrm to AppTypePrm, AppTypeRes
				// and AppTypeAct by inner joins, so a parameter whose resource or action row is
				// missing yields no row. BC001118 and BC001124 pass 100 where the single-row reads
				// pass 1.
				def= new CursorDef[] {
					new CursorDef("BC00112", "SELECT [RoleId], [AppTypeId], [AppTypePrmId], [RoleAppTypePrmPropId], [RoleAppTypePrmPropUpdDate], [RoleAppTypePrmPropValue], [RoleAppTypePrmPropCreDate], [RoleAppTypePrmPropCreUser], [RoleAppTypePrmPropUpdUser], [RepId] FROM gam.[RoleAppTypePrmProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId AND [RoleAppTypePrmPropId] = @RoleAppTypePrmPropId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00112,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00113", "SELECT [RoleId], [AppTypeId], [AppTypePrmId], [RoleAppTypePrmPropId], [RoleAppTypePrmPropUpdDate], [RoleAppTypePrmPropValue], [RoleAppTypePrmPropCreDate], [RoleAppTypePrmPropCreUser], [RoleAppTypePrmPropUpdUser], [RepId] FROM gam.[RoleAppTypePrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId AND [RoleAppTypePrmPropId] = @RoleAppTypePrmPropId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00113,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00114", "SELECT [RoleAppTypePrmAllItems], [RoleAppTypePrmType], [RoleAppTypePrmInh], [RoleAppTypePrmCreDate], [RoleAppTypePrmCreUser], [RoleAppTypePrmUpdDate], [RoleAppTypePrmUpdUser], [RepId], [RoleId], [AppTypeId], [AppTypePrmId] FROM gam.[RoleAppTypePrm] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00114,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00115", "SELECT [RoleAppTypePrmAllItems], [RoleAppTypePrmType], [RoleAppTypePrmInh], [RoleAppTypePrmCreDate], [RoleAppTypePrmCreUser], [RoleAppTypePrmUpdDate], [RoleAppTypePrmUpdUser], [RepId], [RoleId], [AppTypeId], [AppTypePrmId] FROM gam.[RoleAppTypePrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00115,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00116", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00116,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00117", "SELECT [AppTypeResId], [AppTypeActId] FROM gam.[AppTypePrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00117,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00118", "SELECT [AppTypeResName] FROM gam.[AppTypeRes] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppTypeId] = @AppTypeId AND [AppTypeResId] = @AppTypeResId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00118,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC00119", "SELECT [AppTypeActName] FROM gam.[AppTypeAct] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppTypeId] = @AppTypeId AND [AppTypeActId] = @AppTypeActId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC00119,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001110", "SELECT T2.[AppTypeResId], T2.[AppTypeActId], TM1.[RoleAppTypePrmAllItems], TM1.[RoleAppTypePrmType], TM1.[RoleAppTypePrmInh], TM1.[RoleAppTypePrmCreDate], TM1.[RoleAppTypePrmCreUser], TM1.[RoleAppTypePrmUpdDate], TM1.[RoleAppTypePrmUpdUser], T3.[AppTypeResName], T4.[AppTypeActName], TM1.[RepId], TM1.[RoleId], TM1.[AppTypeId], TM1.[AppTypePrmId] FROM (gam.[RoleAppTypePrm] TM1 WITH (NOLOCK) INNER JOIN gam.[AppTypePrm] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppTypeId] = TM1.[AppTypeId] AND T2.[AppTypePrmId] = TM1.[AppTypePrmId] INNER JOIN gam.[AppTypeRes] T3 WITH (NOLOCK) ON T3.[RepId] = TM1.[RepId] AND T3.[AppTypeId] = TM1.[AppTypeId] AND T3.[AppTypeResId] = T2.[AppTypeResId] INNER JOIN gam.[AppTypeAct] T4 WITH (NOLOCK) ON T4.[RepId] = TM1.[RepId] AND T4.[AppTypeId] = TM1.[AppTypeId] AND T4.[AppTypeActId] = T2.[AppTypeActId]) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId and TM1.[AppTypeId] = @AppTypeId and TM1.[AppTypePrmId] = @AppTypePrmId ORDER BY TM1.[RepId], TM1.[RoleId], TM1.[AppTypeId], TM1.[AppTypePrmId]",true, GxErrorMask.GX_NOMASK, false, this,prmBC001110,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001111", "SELECT [RepId], [RoleId], [AppTypeId], [AppTypePrmId] FROM gam.[RoleAppTypePrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001111,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001112", "INSERT INTO gam.[RoleAppTypePrm]([RoleAppTypePrmAllItems], [RoleAppTypePrmType], [RoleAppTypePrmInh], [RoleAppTypePrmCreDate], [RoleAppTypePrmCreUser], [RoleAppTypePrmUpdDate], [RoleAppTypePrmUpdUser], [RepId], [RoleId], [AppTypeId], [AppTypePrmId]) VALUES(@RoleAppTypePrmAllItems, @RoleAppTypePrmType, @RoleAppTypePrmInh, @RoleAppTypePrmCreDate, @RoleAppTypePrmCreUser, @RoleAppTypePrmUpdDate, @RoleAppTypePrmUpdUser, @RepId, @RoleId, @AppTypeId, @AppTypePrmId)", GxErrorMask.GX_NOMASK,prmBC001112)
					,new CursorDef("BC001113", "UPDATE gam.[RoleAppTypePrm] SET [RoleAppTypePrmAllItems]=@RoleAppTypePrmAllItems, [RoleAppTypePrmType]=@RoleAppTypePrmType, [RoleAppTypePrmInh]=@RoleAppTypePrmInh, [RoleAppTypePrmCreDate]=@RoleAppTypePrmCreDate, [RoleAppTypePrmCreUser]=@RoleAppTypePrmCreUser, [RoleAppTypePrmUpdDate]=@RoleAppTypePrmUpdDate, [RoleAppTypePrmUpdUser]=@RoleAppTypePrmUpdUser  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId", GxErrorMask.GX_NOMASK,prmBC001113)
					,new CursorDef("BC001114", "DELETE FROM gam.[RoleAppTypePrm]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId", GxErrorMask.GX_NOMASK,prmBC001114)
					,new CursorDef("BC001115", "SELECT [AppTypeResId], [AppTypeActId] FROM gam.[AppTypePrm] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001115,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001116", "SELECT [AppTypeResName] FROM gam.[AppTypeRes] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppTypeId] = @AppTypeId AND [AppTypeResId] = @AppTypeResId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001116,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001117", "SELECT [AppTypeActName] FROM gam.[AppTypeAct] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppTypeId] = @AppTypeId AND [AppTypeActId] = @AppTypeActId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001117,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001118", "SELECT T2.[AppTypeResId], T2.[AppTypeActId], TM1.[RoleAppTypePrmAllItems], TM1.[RoleAppTypePrmType], TM1.[RoleAppTypePrmInh], TM1.[RoleAppTypePrmCreDate], TM1.[RoleAppTypePrmCreUser], TM1.[RoleAppTypePrmUpdDate], TM1.[RoleAppTypePrmUpdUser], T3.[AppTypeResName], T4.[AppTypeActName], TM1.[RepId], TM1.[RoleId], TM1.[AppTypeId], TM1.[AppTypePrmId] FROM (gam.[RoleAppTypePrm] TM1 WITH (NOLOCK) INNER JOIN gam.[AppTypePrm] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId] AND T2.[AppTypeId] = TM1.[AppTypeId] AND T2.[AppTypePrmId] = TM1.[AppTypePrmId] INNER JOIN gam.[AppTypeRes] T3 WITH (NOLOCK) ON T3.[RepId] = TM1.[RepId] AND T3.[AppTypeId] = TM1.[AppTypeId] AND T3.[AppTypeResId] = T2.[AppTypeResId] INNER JOIN gam.[AppTypeAct] T4 WITH (NOLOCK) ON T4.[RepId] = TM1.[RepId] AND T4.[AppTypeId] = TM1.[AppTypeId] AND T4.[AppTypeActId] = T2.[AppTypeActId]) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId and TM1.[AppTypeId] = @AppTypeId and TM1.[AppTypePrmId] = @AppTypePrmId ORDER BY TM1.[RepId], TM1.[RoleId], TM1.[AppTypeId], TM1.[AppTypePrmId]",true, GxErrorMask.GX_NOMASK, false, this,prmBC001118,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001119", "SELECT TM1.[RoleId], TM1.[AppTypeId], TM1.[AppTypePrmId], TM1.[RoleAppTypePrmPropId], TM1.[RoleAppTypePrmPropUpdDate], TM1.[RoleAppTypePrmPropValue], TM1.[RoleAppTypePrmPropCreDate], TM1.[RoleAppTypePrmPropCreUser], TM1.[RoleAppTypePrmPropUpdUser], TM1.[RepId] FROM gam.[RoleAppTypePrmProp] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId and TM1.[AppTypeId] = @AppTypeId and TM1.[AppTypePrmId] = @AppTypePrmId and TM1.[RoleAppTypePrmPropId] = @RoleAppTypePrmPropId ORDER BY TM1.[RepId], TM1.[RoleId], TM1.[AppTypeId], TM1.[AppTypePrmId], TM1.[RoleAppTypePrmPropId]",true, GxErrorMask.GX_NOMASK, false, this,prmBC001119,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001120", "SELECT [RepId], [RoleId], [AppTypeId], [AppTypePrmId], [RoleAppTypePrmPropId] FROM gam.[RoleAppTypePrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId AND [RoleAppTypePrmPropId] = @RoleAppTypePrmPropId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001120,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001121", "INSERT INTO gam.[RoleAppTypePrmProp]([RoleId], [AppTypeId], [AppTypePrmId], [RoleAppTypePrmPropId], [RoleAppTypePrmPropUpdDate], [RoleAppTypePrmPropValue], [RoleAppTypePrmPropCreDate], [RoleAppTypePrmPropCreUser], [RoleAppTypePrmPropUpdUser], [RepId]) VALUES(@RoleId, @AppTypeId, @AppTypePrmId, @RoleAppTypePrmPropId, @RoleAppTypePrmPropUpdDate, @RoleAppTypePrmPropValue, @RoleAppTypePrmPropCreDate, @RoleAppTypePrmPropCreUser, @RoleAppTypePrmPropUpdUser, @RepId)", GxErrorMask.GX_NOMASK,prmBC001121)
					,new CursorDef("BC001122", "UPDATE gam.[RoleAppTypePrmProp] SET [RoleAppTypePrmPropUpdDate]=@RoleAppTypePrmPropUpdDate, [RoleAppTypePrmPropValue]=@RoleAppTypePrmPropValue, [RoleAppTypePrmPropCreDate]=@RoleAppTypePrmPropCreDate, [RoleAppTypePrmPropCreUser]=@RoleAppTypePrmPropCreUser, [RoleAppTypePrmPropUpdUser]=@RoleAppTypePrmPropUpdUser  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId AND [RoleAppTypePrmPropId] = @RoleAppTypePrmPropId", GxErrorMask.GX_NOMASK,prmBC001122)
					,new CursorDef("BC001123", "DELETE FROM gam.[RoleAppTypePrmProp]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppTypeId] = @AppTypeId AND [AppTypePrmId] = @AppTypePrmId AND [RoleAppTypePrmPropId] = @RoleAppTypePrmPropId", GxErrorMask.GX_NOMASK,prmBC001123)
					,new CursorDef("BC001124", "SELECT TM1.[RoleId], TM1.[AppTypeId], TM1.[AppTypePrmId], TM1.[RoleAppTypePrmPropId], TM1.[RoleAppTypePrmPropUpdDate], TM1.[RoleAppTypePrmPropValue], TM1.[RoleAppTypePrmPropCreDate], TM1.[RoleAppTypePrmPropCreUser], TM1.[RoleAppTypePrmPropUpdUser], TM1.[RepId] FROM gam.[RoleAppTypePrmProp] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[RoleId] = @RoleId and TM1.[AppTypeId] = @AppTypeId and TM1.[AppTypePrmId] = @AppTypePrmId ORDER BY TM1.[RepId], TM1.[RoleId], TM1.[AppTypeId], TM1.[AppTypePrmId], TM1.[RoleAppTypePrmPropId]",true, GxErrorMask.GX_NOMASK, false, this,prmBC001124,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC001125", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001125,1, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current result row of the SELECT numbered cursor into buf. Each buf slot is a
		/// one-element typed array, and columns are read by 1-based position, so slot order follows
		/// the SELECT list. Where a column is nullable, its value slot is followed by a bool slot
		/// filled by wasNull for that column, which shifts every later slot by one. Cursors 10–12
		/// and 19–21 return no rows and have no case; an index with no case reads nothing.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf)
		{
			switch ( cursor )
			{
				// Cursors 0 and 1 (a property row, with and without the update lock) fill ten
				// slots, one per column: three key longs, the PropId, the update date, the value,
				// the creation date and both users. RepId comes last and is read as an int,
				// matching its Int32 parameter type.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					((string[]) buf[8])[0] = rslt.getVarchar(9);
					((int[]) buf[9])[0] = rslt.getInt(10);
					break;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					((string[]) buf[8])[0] = rslt.getVarchar(9);
					((int[]) buf[9])[0] = rslt.getInt(10);
					break;
				// Cursors 2 and 3 read 11 columns into 15 slots. For example, column 4 (CreDate)
				// goes to buf[3] and its null flag to buf[4]; column 5 (CreUser) then lands in
				// buf[5]. After the four nullable audit columns, RepId from column 8 ends up in
				// buf[11].
				case 2 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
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
					((long[]) buf[14])[0] = rslt.getLong(11);
					break;
				case 3 :
					((bool[]) buf[0])[0] = rslt.getBool(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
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
					((long[]) buf[14])[0] = rslt.getLong(11);
					break;
				// Only RepId is selected from gam.Role.
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				// AppTypeResId and AppTypeActId from gam.AppTypePrm, in that order.
				case 5 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
				// Resource name from gam.AppTypeRes.
				case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
				// Action name from gam.AppTypeAct.
				case 7 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
				// Joined load: 15 columns fill 19 slots. The two ids from AppTypePrm come first,
				// then the seven RoleAppTypePrm data columns, with null flags after each of the
				// four audit columns (buf[6], buf[8], buf[10], buf[12]). The resource and action
				// names follow in buf[13] and buf[14], and the four key columns in buf[15] through
				// buf[18].
				case 8 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getVarchar(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((string[]) buf[13])[0] = rslt.getVarchar(10);
					((string[]) buf[14])[0] = rslt.getVarchar(11);
					((int[]) buf[15])[0] = rslt.getInt(12);
					((long[]) buf[16])[0] = rslt.getLong(13);
					((long[]) buf[17])[0] = rslt.getLong(14);
					((long[]) buf[18])[0] = rslt.getLong(15);
					break;
				// Key existence check: returns the four key columns, with RepId read as an int.
				case 9 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					break;
				// Cursors 13 through 16 repeat the slot layouts of cursors 5 through 8 for the
				// second set of lookups.
				case 13 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					break;
				case 14 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
				case 15 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					break;
				// Same 19-slot layout as case 8, including the null-flag positions.
				case 16 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.getBool(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((bool[]) buf[4])[0] = rslt.getBool(5);
					((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getVarchar(7);
					((bool[]) buf[8])[0] = rslt.wasNull(7);
					((DateTime[]) buf[9])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[10])[0] = rslt.wasNull(8);
					((string[]) buf[11])[0] = rslt.getVarchar(9);
					((bool[]) buf[12])[0] = rslt.wasNull(9);
					((string[]) buf[13])[0] = rslt.getVarchar(10);
					((string[]) buf[14])[0] = rslt.getVarchar(11);
					((int[]) buf[15])[0] = rslt.getInt(12);
					((long[]) buf[16])[0] = rslt.getLong(13);
					((long[]) buf[17])[0] = rslt.getLong(14);
					((long[]) buf[18])[0] = rslt.getLong(15);
					break;
				// A single property by full key, using the same ten-slot layout as cases 0 and 1.
				case 17 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					((string[]) buf[8])[0] = rslt.getVarchar(9);
					((int[]) buf[9])[0] = rslt.getInt(10);
					break;
				// Property key check: the four numeric key parts, then the PropId as text in
				// buf[4].
				case 18 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					break;
				// All properties of one role parameter, read one row per call, using the same slot
				// layout as case 17.
				case 22 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
					((string[]) buf[5])[0] = rslt.getVarchar(6);
					((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
					((string[]) buf[7])[0] = rslt.getVarchar(8);
					((string[]) buf[8])[0] = rslt.getVarchar(9);
					((int[]) buf[9])[0] = rslt.getInt(10);
					break;
				// Second Role check; same single slot as case 4.
				case 23 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		/// <summary>
		/// Names the data store these statements run against; roleappprmbc also looks up a store by
		/// the same name "GAM".
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}
	}
}
