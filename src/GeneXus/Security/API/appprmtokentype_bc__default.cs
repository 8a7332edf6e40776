/*
 * Supplies the SQL Server statements, parameter layouts and result-column mapping for reading and
 * writing three tables in the gam schema. The tables are a token-type header keyed by RepId, AppId
 * and AppPrmTokenTypeGUID, a per-language table that adds AppPrmTokenTypeLngId, and an element
 * table that adds AppPrmTokenEleName. getCursors builds the static definition array once and wraps
 * each entry by position, so cursor number n always runs definition n, named BC001I(n+2). Values
 * are bound through setParameters, which passes straight to the base helper, and for read cursors
 * getResults takes the same number to copy the current row into one-element typed arrays. The
 * definition order, the cursor kinds in getCursors and the case numbers in getResults must stay
 * aligned, because inserting or moving one statement shifts every later index in all three places.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Keeps no instance state of its own; everything it supplies comes from the static def array
   /// and the per-cursor switch in getResults, both keyed by the same cursor index.
   /// </summary>
   public class appprmtokentype_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance because it is static; it stays null until the first getCursors
      /// call fills it, and it is not rebuilt afterwards because cursorDefinitions only assigns it
      /// while it is null.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns a fresh array of 28 cursor wrappers on each call, while the CursorDef objects
      /// inside them are the shared static ones. SELECT statements get a ForEachCursor and INSERT,
      /// UPDATE and DELETE statements get an UpdateCursor, chosen to match the statement at that
      /// index.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, since def is null until this call fills it on first
         // use.
         cursorDefinitions();
         // The length 28 equals the number of CursorDef entries; a statement added to def without
         // growing this array would get no cursor, and any index past 27 throws.
         Cursor[] cursors = new Cursor[28];
         // Indices 0 to 8 are reads: 0 and 1 fetch one element row with and without an update
         // lock, 2 and 3 a language row, 4 and 5 a header row, 6 probes Application, 7 reads the
         // header again, and 8 checks that the header key exists.
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new ForEachCursor(def[1])
         ;
         cursors[2] = new ForEachCursor(def[2])
         ;
         cursors[3] = new ForEachCursor(def[3])
         ;
         cursors[4] = new ForEachCursor(def[4])
         ;
         cursors[5] = new ForEachCursor(def[5])
         ;
         cursors[6] = new ForEachCursor(def[6])
         ;
         cursors[7] = new ForEachCursor(def[7])
         ;
         cursors[8] = new ForEachCursor(def[8])
         ;
         // Indices 9, 10 and 11 insert, update and delete header rows, which is why getResults has
         // no case for them.
         cursors[9] = new UpdateCursor(def[9])
         ;
         cursors[10] = new UpdateCursor(def[10])
         ;
         cursors[11] = new UpdateCursor(def[11])
         ;
         // Indices 12 and 13 look for a single AppPermission or AppRole row that refers to the
         // token type; 14 rereads the header, and 15 and 16 read and key-check one language row.
         cursors[12] = new ForEachCursor(def[12])
         ;
         cursors[13] = new ForEachCursor(def[13])
         ;
         cursors[14] = new ForEachCursor(def[14])
         ;
         cursors[15] = new ForEachCursor(def[15])
         ;
         cursors[16] = new ForEachCursor(def[16])
         ;
         // Indices 17 to 19 write language rows in insert, update, delete order.
         cursors[17] = new UpdateCursor(def[17])
         ;
         cursors[18] = new UpdateCursor(def[18])
         ;
         cursors[19] = new UpdateCursor(def[19])
         ;
         // Index 20 lists every language row of one token type; 21 and 22 read and key-check one
         // element row.
         cursors[20] = new ForEachCursor(def[20])
         ;
         cursors[21] = new ForEachCursor(def[21])
         ;
         cursors[22] = new ForEachCursor(def[22])
         ;
         // Indices 23 to 25 insert, update and delete element rows.
         cursors[23] = new UpdateCursor(def[23])
         ;
         cursors[24] = new UpdateCursor(def[24])
         ;
         cursors[25] = new UpdateCursor(def[25])
         ;
         // Index 26 lists every element row of one token type, and 27 repeats the Application
         // probe of index 6.
         cursors[26] = new ForEachCursor(def[26])
         ;
         cursors[27] = new ForEachCursor(def[27])
         ;
         return cursors;
      }

      /// <summary>
      /// Builds every parameter layout and statement once. Each prmBC001I array names the
      /// parameters, gives their GXType and size, and marks which ones may be null; it is paired
      /// with the CursorDef of the same suffix, whose SQL refers to those parameter names.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Guard that makes the build happen only while def is unset; later calls return at once
         // and reuse the shared definitions.
         if ( def == null )
         {
            // Key of one element row: RepId, AppId, GUID and element name. BC001I2 and BC001I3 run
            // the same SELECT with this layout, but BC001I2 adds UPDLOCK so the row it reads stays
            // locked against other writers until the transaction ends. BC001I3 uses NOLOCK
            // instead, takes no shared locks and can see uncommitted data.
            Object[] prmBC001I2;
            prmBC001I2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenEleName",GXType.NChar,60,0)
            };
            Object[] prmBC001I3;
            prmBC001I3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenEleName",GXType.NChar,60,0)
            };
            // Key of one language row, where AppPrmTokenTypeLngId takes the place of the element
            // name; used by the locking BC001I4, and the next array serves the non-locking
            // BC001I5.
            Object[] prmBC001I4;
            prmBC001I4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeLngId",GXType.NChar,15,0)
            };
            Object[] prmBC001I5;
            prmBC001I5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeLngId",GXType.NChar,15,0)
            };
            // Header key alone, for the locking BC001I6 and, through the next array, the
            // non-locking BC001I7. The key arrays mark the GUID Nullable; if it is bound as null,
            // the equality tests in the WHERE clauses are true for no row under standard SQL null
            // rules, so reads return nothing and writes change nothing.
            Object[] prmBC001I6;
            prmBC001I6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            Object[] prmBC001I7;
            prmBC001I7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // Only RepId and AppId: BC001I8 selects RepId from the Application table, so a
            // returned row shows that the parent application exists. It and its twin BC001I29 are
            // the only definitions given GxCacheFrequency.HARDLY_EVER; the other SELECTs use OFF,
            // and the write statements pass no cache setting at all.
            Object[] prmBC001I8;
            prmBC001I8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            };
            // BC001I9 orders by the same three columns that its WHERE clause fixes and carries
            // OPTION (FAST 100), a SQL Server hint to optimise for returning the first 100 rows
            // quickly.
            Object[] prmBC001I9;
            prmBC001I9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // BC001I10 returns only the key columns with FAST 1, which is enough to learn whether
            // the header row is present without reading its other columns.
            Object[] prmBC001I10;
            prmBC001I10 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // INSERT layout: the nine values follow the column order of the INSERT, GUID first and
            // RepId and AppId last. The name is the one non-key column not marked Nullable,
            // matching getResults, which records a null flag for every other header column but not
            // for the name.
            Object[] prmBC001I11;
            prmBC001I11 = new Object[] {
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeName",GXType.NChar,254,0) ,
            new ParDef("@AppPrmTokenTypeDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeCreDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            };
            // UPDATE layout: the six SET values come first and the three key values last, the
            // order in which they appear in the statement. The key columns are not among the SET
            // columns, so this statement cannot move a row to a new key.
            Object[] prmBC001I12;
            prmBC001I12 = new Object[] {
            new ParDef("@AppPrmTokenTypeName",GXType.NChar,254,0) ,
            new ParDef("@AppPrmTokenTypeDsc",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeCreDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // Key for BC001I13, whose DELETE touches only the AppPrmTokenType table; language and
            // element rows have their own delete statements, BC001I21 and BC001I27.
            Object[] prmBC001I13;
            prmBC001I13 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // BC001I14 reads TOP 1 from AppPermission for this token type, so at most one row
            // comes back and a returned row shows that the type is referenced there. It and
            // BC001I15 are the only definitions whose last constructor argument is true.
            Object[] prmBC001I14;
            prmBC001I14 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // BC001I15 does the same against AppRole, whose columns carry other names: the AppId
            // value is compared with AppRoleAppId and the GUID with AppRoleTokenTypeGUID.
            Object[] prmBC001I15;
            prmBC001I15 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // BC001I16 repeats the SQL of BC001I9 word for word under its own index, 14.
            Object[] prmBC001I16;
            prmBC001I16 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // BC001I17 reads one language row ordered by its full key with FAST 11; BC001I18,
            // which uses the next array, returns only the key columns with FAST 1.
            Object[] prmBC001I17;
            prmBC001I17 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeLngId",GXType.NChar,15,0)
            };
            Object[] prmBC001I18;
            prmBC001I18 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeLngId",GXType.NChar,15,0)
            };
            // Language INSERT: GUID and language id lead, then the name and description, with
            // RepId and AppId last, as in the column list. Only the description is Nullable, which
            // is why the language reads in getResults keep a null flag for column 4 alone.
            Object[] prmBC001I19;
            prmBC001I19 = new Object[] {
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeLngId",GXType.NChar,15,0) ,
            new ParDef("@AppPrmTokenTypeNameLng",GXType.NChar,254,0) ,
            new ParDef("@AppPrmTokenTypeDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            };
            // Language UPDATE changes only the name and description; the four key values follow
            // them in WHERE order.
            Object[] prmBC001I20;
            prmBC001I20 = new Object[] {
            new ParDef("@AppPrmTokenTypeNameLng",GXType.NChar,254,0) ,
            new ParDef("@AppPrmTokenTypeDscLng",GXType.NChar,254,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeLngId",GXType.NChar,15,0)
            };
            // Key for BC001I21, which deletes one language row.
            Object[] prmBC001I21;
            prmBC001I21 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenTypeLngId",GXType.NChar,15,0)
            };
            // BC001I22 differs from BC001I17 only in dropping the language id test, so it returns
            // every language row of one token type, ordered by language id within the key.
            Object[] prmBC001I22;
            prmBC001I22 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // BC001I23 reads one element row ordered by its key; BC001I24, which uses the next
            // array, returns only its key columns with FAST 1.
            Object[] prmBC001I23;
            prmBC001I23 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenEleName",GXType.NChar,60,0)
            };
            Object[] prmBC001I24;
            prmBC001I24 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenEleName",GXType.NChar,60,0)
            };
            // Element INSERT: none of the element columns is marked Nullable, so getResults
            // records no null flags for element rows. The parameter @AppPrmTokenELWSName spells
            // the column with ELWS and has to keep matching the name used in the SQL text.
            Object[] prmBC001I25;
            prmBC001I25 = new Object[] {
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenEleName",GXType.NChar,60,0) ,
            new ParDef("@AppPrmTokenEleOrder",GXType.Int32,9,0) ,
            new ParDef("@AppPrmTokenEleDsc",GXType.NChar,254,0) ,
            new ParDef("@AppPrmTokenEleWSHost",GXType.NChar,254,0) ,
            new ParDef("@AppPrmTokenELWSName",GXType.NChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            };
            // Element UPDATE sets the order, description, host and ELWS name columns; the four key
            // values come last, in WHERE order.
            Object[] prmBC001I26;
            prmBC001I26 = new Object[] {
            new ParDef("@AppPrmTokenEleOrder",GXType.Int32,9,0) ,
            new ParDef("@AppPrmTokenEleDsc",GXType.NChar,254,0) ,
            new ParDef("@AppPrmTokenEleWSHost",GXType.NChar,254,0) ,
            new ParDef("@AppPrmTokenELWSName",GXType.NChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenEleName",GXType.NChar,60,0)
            };
            // Key for BC001I27, which deletes one element row.
            Object[] prmBC001I27;
            prmBC001I27 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
            new ParDef("@AppPrmTokenEleName",GXType.NChar,60,0)
            };
            // BC001I28 lists every element row of one token type ordered by element name; it is
            // the element counterpart of BC001I22.
            Object[] prmBC001I28;
            prmBC001I28 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0) ,
            new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true}
            };
            // Same two-value key as BC001I8, here for the second Application probe, BC001I29.
            Object[] prmBC001I29;
            prmBC001I29 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Decimal,12,0)
            };
            // Position in this array is the cursor number used by getCursors and getResults, and
            // each entry's name suffix is that number plus 2, so BC001I14 sits at index 12. Write
            // statements use the short CursorDef form, which takes only the name, SQL, error mask
            // and parameters.
            def= new CursorDef[] {
                new CursorDef("BC001I2", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId] FROM gam.[AppPrmTokenTypeEle] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I3", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I4", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId] FROM gam.[AppPrmTokenTypeLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I5", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I6", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc], [AppPrmTokenTypeCreDate], [AppPrmTokenTypeCreUser], [AppPrmTokenTypeUpdDate], [AppPrmTokenTypeUpdUser], [RepId], [AppId] FROM gam.[AppPrmTokenType] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I7", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc], [AppPrmTokenTypeCreDate], [AppPrmTokenTypeCreUser], [AppPrmTokenTypeUpdDate], [AppPrmTokenTypeUpdUser], [RepId], [AppId] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I8", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I8,1, GxCacheFrequency.HARDLY_EVER ,true,false )
               ,new CursorDef("BC001I9", "SELECT TM1.[AppPrmTokenTypeGUID], TM1.[AppPrmTokenTypeName], TM1.[AppPrmTokenTypeDsc], TM1.[AppPrmTokenTypeCreDate], TM1.[AppPrmTokenTypeCreUser], TM1.[AppPrmTokenTypeUpdDate], TM1.[AppPrmTokenTypeUpdUser], TM1.[RepId], TM1.[AppId] FROM gam.[AppPrmTokenType] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmTokenTypeGUID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I9,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I10", "SELECT [RepId], [AppId], [AppPrmTokenTypeGUID] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I11", "INSERT INTO gam.[AppPrmTokenType]([AppPrmTokenTypeGUID], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc], [AppPrmTokenTypeCreDate], [AppPrmTokenTypeCreUser], [AppPrmTokenTypeUpdDate], [AppPrmTokenTypeUpdUser], [RepId], [AppId]) VALUES(@AppPrmTokenTypeGUID, @AppPrmTokenTypeName, @AppPrmTokenTypeDsc, @AppPrmTokenTypeCreDate, @AppPrmTokenTypeCreUser, @AppPrmTokenTypeUpdDate, @AppPrmTokenTypeUpdUser, @RepId, @AppId)", GxErrorMask.GX_NOMASK,prmBC001I11)
               ,new CursorDef("BC001I12", "UPDATE gam.[AppPrmTokenType] SET [AppPrmTokenTypeName]=@AppPrmTokenTypeName, [AppPrmTokenTypeDsc]=@AppPrmTokenTypeDsc, [AppPrmTokenTypeCreDate]=@AppPrmTokenTypeCreDate, [AppPrmTokenTypeCreUser]=@AppPrmTokenTypeCreUser, [AppPrmTokenTypeUpdDate]=@AppPrmTokenTypeUpdDate, [AppPrmTokenTypeUpdUser]=@AppPrmTokenTypeUpdUser  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK,prmBC001I12)
               ,new CursorDef("BC001I13", "DELETE FROM gam.[AppPrmTokenType]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID", GxErrorMask.GX_NOMASK,prmBC001I13)
               ,new CursorDef("BC001I14", "SELECT TOP 1 [RepId], [AppId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I14,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001I15", "SELECT TOP 1 [RepId], [AppRoleAppId], [AppRoleRoleId] FROM gam.[AppRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppId AND [AppRoleTokenTypeGUID] = @AppPrmTokenTypeGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I15,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("BC001I16", "SELECT TM1.[AppPrmTokenTypeGUID], TM1.[AppPrmTokenTypeName], TM1.[AppPrmTokenTypeDsc], TM1.[AppPrmTokenTypeCreDate], TM1.[AppPrmTokenTypeCreUser], TM1.[AppPrmTokenTypeUpdDate], TM1.[AppPrmTokenTypeUpdUser], TM1.[RepId], TM1.[AppId] FROM gam.[AppPrmTokenType] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[AppId] = @AppId and TM1.[AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ORDER BY TM1.[RepId], TM1.[AppId], TM1.[AppPrmTokenTypeGUID]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I16,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I17", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID and [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I17,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I18", "SELECT [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I18,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I19", "INSERT INTO gam.[AppPrmTokenTypeLng]([AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId]) VALUES(@AppPrmTokenTypeGUID, @AppPrmTokenTypeLngId, @AppPrmTokenTypeNameLng, @AppPrmTokenTypeDscLng, @RepId, @AppId)", GxErrorMask.GX_NOMASK,prmBC001I19)
               ,new CursorDef("BC001I20", "UPDATE gam.[AppPrmTokenTypeLng] SET [AppPrmTokenTypeNameLng]=@AppPrmTokenTypeNameLng, [AppPrmTokenTypeDscLng]=@AppPrmTokenTypeDscLng  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId", GxErrorMask.GX_NOMASK,prmBC001I20)
               ,new CursorDef("BC001I21", "DELETE FROM gam.[AppPrmTokenTypeLng]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenTypeLngId] = @AppPrmTokenTypeLngId", GxErrorMask.GX_NOMASK,prmBC001I21)
               ,new CursorDef("BC001I22", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeDscLng], [RepId], [AppId] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenTypeLngId]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I22,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I23", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID and [AppPrmTokenEleName] = @AppPrmTokenEleName ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleName]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I23,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I24", "SELECT [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleName] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I24,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I25", "INSERT INTO gam.[AppPrmTokenTypeEle]([AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId]) VALUES(@AppPrmTokenTypeGUID, @AppPrmTokenEleName, @AppPrmTokenEleOrder, @AppPrmTokenEleDsc, @AppPrmTokenEleWSHost, @AppPrmTokenELWSName, @RepId, @AppId)", GxErrorMask.GX_NOMASK,prmBC001I25)
               ,new CursorDef("BC001I26", "UPDATE gam.[AppPrmTokenTypeEle] SET [AppPrmTokenEleOrder]=@AppPrmTokenEleOrder, [AppPrmTokenEleDsc]=@AppPrmTokenEleDsc, [AppPrmTokenEleWSHost]=@AppPrmTokenEleWSHost, [AppPrmTokenELWSName]=@AppPrmTokenELWSName  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName", GxErrorMask.GX_NOMASK,prmBC001I26)
               ,new CursorDef("BC001I27", "DELETE FROM gam.[AppPrmTokenTypeEle]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID AND [AppPrmTokenEleName] = @AppPrmTokenEleName", GxErrorMask.GX_NOMASK,prmBC001I27)
               ,new CursorDef("BC001I28", "SELECT [AppPrmTokenTypeGUID], [AppPrmTokenEleName], [AppPrmTokenEleOrder], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [RepId], [AppId] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmTokenTypeGUID] = @AppPrmTokenTypeGUID ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleName]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I28,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC001I29", "SELECT [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AppId] = @AppId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC001I29,1, GxCacheFrequency.HARDLY_EVER ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf. Each buf slot is a one-element typed
      /// array filled at index 0, so the caller must pass arrays whose element types match the
      /// casts here or the cast throws InvalidCastException. Column ordinals are 1-based and follow
      /// the SELECT list; string getters pass the declared width: 40 for the GUID, 60 for an
      /// element name, 15 for a language id and 254 for names and descriptions.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no default case: a cursor number not listed here, such as the write cursors 9
         // to 11, 17 to 19 and 23 to 25, leaves buf untouched.
         switch ( cursor )
         {
               // Element row layout from BC001I2, also used unchanged by cases 1, 21 and 26: GUID,
               // name, order, description, host, ELWS name, RepId, then AppId. AppId is declared
               // Decimal 12,0 in the parameters but is read here with getLong into a long slot.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  ((String[]) buf[4])[0] = rslt.getString(5, 254);
                  ((String[]) buf[5])[0] = rslt.getString(6, 254);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               case 1 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  ((String[]) buf[4])[0] = rslt.getString(5, 254);
                  ((String[]) buf[5])[0] = rslt.getString(6, 254);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // Language row layout for BC001I4, repeated for cases 3, 15 and 20. Six columns
               // fill seven slots because slot 4 holds the null flag of the description read just
               // before it, which pushes RepId and AppId to slots 5 and 6.
               case 2 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 15);
                  ((String[]) buf[2])[0] = rslt.getString(3, 254);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               case 3 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 15);
                  ((String[]) buf[2])[0] = rslt.getString(3, 254);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // Header row layout, shared by cases 5, 7 and 14: nine columns spread over fourteen
               // slots, since each nullable column from 3 to 7 is followed by its wasNull flag.
               // For example, the created date lands in slot 4 and its flag in slot 5, so RepId
               // ends in slot 12 and AppId in slot 13.
               case 4 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 254);
                  ((String[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  return;
               case 5 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 254);
                  ((String[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  return;
               // BC001I8 returns RepId only; the value equals the RepId just bound, so what
               // matters is whether a row came back.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 7 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 254);
                  ((String[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  return;
               // Key-only check of BC001I10: RepId, AppId and GUID, with AppId again read as a
               // long.
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               // BC001I14 returns the AppPermission key; its third column is AppPrmGUID, read as a
               // 40-wide string like the token-type GUID.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 40);
                  return;
               // BC001I15 returns the AppRole key; its third column, AppRoleRoleId, is read as a
               // long, unlike the string third column of case 12, so buf[2] must be a long[] here.
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 14 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 254);
                  ((String[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((long[]) buf[13])[0] = rslt.getLong(9);
                  return;
               case 15 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 15);
                  ((String[]) buf[2])[0] = rslt.getString(3, 254);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               // Key-only check of one language row, BC001I18, which adds the 15-wide language id
               // in slot 3.
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 40);
                  ((String[]) buf[3])[0] = rslt.getString(4, 15);
                  return;
               case 20 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 15);
                  ((String[]) buf[2])[0] = rslt.getString(3, 254);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((long[]) buf[6])[0] = rslt.getLong(6);
                  return;
               case 21 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  ((String[]) buf[4])[0] = rslt.getString(5, 254);
                  ((String[]) buf[5])[0] = rslt.getString(6, 254);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // Key-only check of one element row, BC001I24, which adds the 60-wide element name
               // in slot 3.
               case 22 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 40);
                  ((String[]) buf[3])[0] = rslt.getString(4, 60);
                  return;
               case 26 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 60);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 254);
                  ((String[]) buf[4])[0] = rslt.getString(5, 254);
                  ((String[]) buf[5])[0] = rslt.getString(6, 254);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  return;
               // Second Application probe, BC001I29, read like case 6.
               case 27 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      /// <summary>
      /// Reports GAM as the data store for this helper, while every statement qualifies its tables
      /// with the gam schema; the two are set in separate places.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Explicit interface implementation that adds nothing: binding values to the ParDef layouts
      /// of the given cursor is left entirely to DataStoreHelperBase.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
