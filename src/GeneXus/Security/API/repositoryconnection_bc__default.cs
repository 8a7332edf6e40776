/*
 * Supplies the SQL Server statements and row mapping for the GAM data store's repository
 * connection records, their extra server entries in RepositoryConnAdd, and the RepGUID lookup in
 * Repository. getCursors first makes sure the static statement table is built. It then wraps each
 * entry in a read or write cursor at the same index, so a cursor number names the same statement
 * in both arrays. When a read cursor has a row, getResults takes that cursor number and a buffer
 * of one-element typed arrays and fills it column by column. Locking and non-locking versions of
 * the same reads sit next to each other in the table.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Implements IDataStoreHelper on top of DataStoreHelperBase. The instance has no fields of its
	/// own; all statement state lives in the static def table.
	/// </summary>
	public class repositoryconnection_bc__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds a new cursor array on each call, but every cursor wraps the shared CursorDef
		/// objects in def. An entry's position is its identity: moving one changes the meaning of
		/// every later index in both getCursors and getResults.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must run before the array is filled. On the first call def is still null, and
			// reading def[0] would throw a NullReferenceException.
			cursorDefinitions();
			// Eighteen slots, one per entry in def, so this size must change whenever the
			// definition list does.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[18];
			// Indexes 0 through 7 are SELECTs. They get ForEachCursor, whose rows getResults then
			// copies out.
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[7]);
			// Indexes 8, 9 and 10 are the INSERT, UPDATE and DELETE on RepositoryConnection. They
			// return no rows, so they use UpdateCursor and have no case in getResults.
			cursors[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]);
			cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
			// Index 11 repeats the RepGUID lookup of index 4, and index 12 repeats the joined read
			// of index 5 with identical SQL. Indexes 13 and 14 read RepositoryConnAdd.
			cursors[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]);
			cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
			cursors[13] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
			// Indexes 15 and 16 are the INSERT and DELETE on RepositoryConnAdd. No UPDATE exists
			// for that table: every statement on it matches rows by all three of its columns, and
			// those are the only columns it reads or writes.
			cursors[15] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[15]);
			cursors[16] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[16]);
			// Index 17 lists every RepositoryConnAdd row of one connection, filtered only by RepId
			// and RepConName and ordered by RepConSrvCon within that connection.
			cursors[17] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[17]);
			return cursors ;
		}

		/// <summary>
		/// Static, so it is built once per process and shared by every instance. Each CursorDef
		/// also holds the instance that was passed as this when the table was first built.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Fills def lazily; the null check makes later calls return without building anything.
		/// </summary>
		private void cursorDefinitions()
		{
			// Once set, def is never replaced, so changes to the SQL below take effect only in a
			// new process.
			if ( def == null )
			{
				 // Position in this array is the cursor number used by getCursors and getResults.
				 // Each ParDef gives name, type and length; for example, RepConName is NChar 120,
				 // the same length getResults reads for that column. Where a query has a FAST
				 // hint, the count after the parameter list equals it: 100 for the joined reads
				 // and 11 for the RepositoryConnAdd lists. Only the two RepGUID lookups use
				 // HARDLY_EVER caching. In the INSERT and UPDATE only RepConChaSrv, RepConChaDate
				 // and RepConCha are Nullable. The UPDATE binds its key pair, RepId then
				 // RepConName, after the SET values.
				 def = new CursorDef[] {
					new CursorDef("BC000N2", "SELECT [RepConName], [RepConSrvCon], [RepId] FROM gam.[RepositoryConnAdd] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName AND [RepConSrvCon] = @RepConSrvCon ",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0),new ParDef("@RepConSrvCon", GXType.NChar, 60, 0)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N3", "SELECT [RepConName], [RepConSrvCon], [RepId] FROM gam.[RepositoryConnAdd] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName AND [RepConSrvCon] = @RepConSrvCon ",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0),new ParDef("@RepConSrvCon", GXType.NChar, 60, 0)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N4", "SELECT [RepConName], [RepConUser], [RepConPwd], [RepConLng], [RepConType], [RepConKey], [RepConChaExpire], [RepConSrvSpecify], [RepConChaSrv], [RepConChaDate], [RepConCha], [RepConCreDate], [RepConCreUser], [RepConUpdDate], [RepConUpdUser], [RepId] FROM gam.[RepositoryConnection] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName ",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N5", "SELECT [RepConName], [RepConUser], [RepConPwd], [RepConLng], [RepConType], [RepConKey], [RepConChaExpire], [RepConSrvSpecify], [RepConChaSrv], [RepConChaDate], [RepConCha], [RepConCreDate], [RepConCreUser], [RepConUpdDate], [RepConUpdUser], [RepId] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName ",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N6", "SELECT [RepGUID] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0)}, 1, GxCacheFrequency.HARDLY_EVER, true, false )
					,new CursorDef("BC000N7", "SELECT TM1.[RepConName], T2.[RepGUID], TM1.[RepConUser], TM1.[RepConPwd], TM1.[RepConLng], TM1.[RepConType], TM1.[RepConKey], TM1.[RepConChaExpire], TM1.[RepConSrvSpecify], TM1.[RepConChaSrv], TM1.[RepConChaDate], TM1.[RepConCha], TM1.[RepConCreDate], TM1.[RepConCreUser], TM1.[RepConUpdDate], TM1.[RepConUpdUser], TM1.[RepId] FROM (gam.[RepositoryConnection] TM1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId]) WHERE TM1.[RepId] = @RepId and TM1.[RepConName] = @RepConName ORDER BY TM1.[RepId], TM1.[RepConName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0)}, 100, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N8", "SELECT [RepId] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE ([RepId] = @RepId AND [RepConUser] = @RepConUser) AND (Not ( [RepId] = @RepId and [RepConName] = @RepConName)) ",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConUser", GXType.NChar, 100, 0),new ParDef("@RepConName", GXType.NChar, 120, 0)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N9", "SELECT [RepId], [RepConName] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N10", "INSERT INTO gam.[RepositoryConnection]([RepConName], [RepConUser], [RepConPwd], [RepConLng], [RepConType], [RepConKey], [RepConChaExpire], [RepConSrvSpecify], [RepConChaSrv], [RepConChaDate], [RepConCha], [RepConCreDate], [RepConCreUser], [RepConUpdDate], [RepConUpdUser], [RepId]) VALUES(@RepConName, @RepConUser, @RepConPwd, @RepConLng, @RepConType, @RepConKey, @RepConChaExpire, @RepConSrvSpecify, @RepConChaSrv, @RepConChaDate, @RepConCha, @RepConCreDate, @RepConCreUser, @RepConUpdDate, @RepConUpdUser, @RepId)", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@RepConName", GXType.NChar, 120, 0),new ParDef("@RepConUser", GXType.NChar, 100, 0),new ParDef("@RepConPwd", GXType.NChar, 254, 0),new ParDef("@RepConLng", GXType.NChar, 15, 0),new ParDef("@RepConType", GXType.NChar, 30, 0),new ParDef("@RepConKey", GXType.NChar, 32, 0),new ParDef("@RepConChaExpire", GXType.Int32, 6, 0),new ParDef("@RepConSrvSpecify", GXType.Boolean, 4, 0),new ParDef("@RepConChaSrv", GXType.NChar, 60, 0){Nullable=true} ,new ParDef("@RepConChaDate", GXType.DateTime, 10, 5){Nullable=true} ,new ParDef("@RepConCha", GXType.NChar, 254, 0){Nullable=true} ,new ParDef("@RepConCreDate", GXType.DateTime, 10, 5),new ParDef("@RepConCreUser", GXType.NVarChar, 250, 60) ,new ParDef("@RepConUpdDate", GXType.DateTime, 10, 5),new ParDef("@RepConUpdUser", GXType.NVarChar, 250, 60) ,new ParDef("@RepId", GXType.Int32, 9, 0)})
					,new CursorDef("BC000N11", "UPDATE gam.[RepositoryConnection] SET [RepConUser]=@RepConUser, [RepConPwd]=@RepConPwd, [RepConLng]=@RepConLng, [RepConType]=@RepConType, [RepConKey]=@RepConKey, [RepConChaExpire]=@RepConChaExpire, [RepConSrvSpecify]=@RepConSrvSpecify, [RepConChaSrv]=@RepConChaSrv, [RepConChaDate]=@RepConChaDate, [RepConCha]=@RepConCha, [RepConCreDate]=@RepConCreDate, [RepConCreUser]=@RepConCreUser, [RepConUpdDate]=@RepConUpdDate, [RepConUpdUser]=@RepConUpdUser  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@RepConUser", GXType.NChar, 100, 0),new ParDef("@RepConPwd", GXType.NChar, 254, 0),new ParDef("@RepConLng", GXType.NChar, 15, 0),new ParDef("@RepConType", GXType.NChar, 30, 0),new ParDef("@RepConKey", GXType.NChar, 32, 0),new ParDef("@RepConChaExpire", GXType.Int32, 6, 0),new ParDef("@RepConSrvSpecify", GXType.Boolean, 4, 0),new ParDef("@RepConChaSrv", GXType.NChar, 60, 0){Nullable=true} ,new ParDef("@RepConChaDate", GXType.DateTime, 10, 5){Nullable=true} ,new ParDef("@RepConCha", GXType.NChar, 254, 0){Nullable=true} ,new ParDef("@RepConCreDate", GXType.DateTime, 10, 5),new ParDef("@RepConCreUser", GXType.NVarChar, 250, 60) ,new ParDef("@RepConUpdDate", GXType.DateTime, 10, 5),new ParDef("@RepConUpdUser", GXType.NVarChar, 250, 60) ,new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0)})
					,new CursorDef("BC000N12", "DELETE FROM gam.[RepositoryConnection]  WHERE [RepId] = @RepId AND [RepConName] = @RepConName", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0)})
					,new CursorDef("BC000N13", "SELECT [RepGUID] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0)}, 1, GxCacheFrequency.HARDLY_EVER, true, false )
					,new CursorDef("BC000N14", "SELECT TM1.[RepConName], T2.[RepGUID], TM1.[RepConUser], TM1.[RepConPwd], TM1.[RepConLng], TM1.[RepConType], TM1.[RepConKey], TM1.[RepConChaExpire], TM1.[RepConSrvSpecify], TM1.[RepConChaSrv], TM1.[RepConChaDate], TM1.[RepConCha], TM1.[RepConCreDate], TM1.[RepConCreUser], TM1.[RepConUpdDate], TM1.[RepConUpdUser], TM1.[RepId] FROM (gam.[RepositoryConnection] TM1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = TM1.[RepId]) WHERE TM1.[RepId] = @RepId and TM1.[RepConName] = @RepConName ORDER BY TM1.[RepId], TM1.[RepConName]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0)}, 100, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N15", "SELECT [RepConName], [RepConSrvCon], [RepId] FROM gam.[RepositoryConnAdd] WITH (NOLOCK) WHERE [RepId] = @RepId and [RepConName] = @RepConName and [RepConSrvCon] = @RepConSrvCon ORDER BY [RepId], [RepConName], [RepConSrvCon]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0),new ParDef("@RepConSrvCon", GXType.NChar, 60, 0)}, 11, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N16", "SELECT [RepId], [RepConName], [RepConSrvCon] FROM gam.[RepositoryConnAdd] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepConName] = @RepConName AND [RepConSrvCon] = @RepConSrvCon  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0),new ParDef("@RepConSrvCon", GXType.NChar, 60, 0)}, 1, GxCacheFrequency.OFF, true, false )
					,new CursorDef("BC000N17", "INSERT INTO gam.[RepositoryConnAdd]([RepConName], [RepConSrvCon], [RepId]) VALUES(@RepConName, @RepConSrvCon, @RepId)", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@RepConName", GXType.NChar, 120, 0),new ParDef("@RepConSrvCon", GXType.NChar, 60, 0),new ParDef("@RepId", GXType.Int32, 9, 0)})
					,new CursorDef("BC000N18", "DELETE FROM gam.[RepositoryConnAdd]  WHERE [RepId] = @RepId AND [RepConName] = @RepConName AND [RepConSrvCon] = @RepConSrvCon", GxErrorMask.GX_NOMASK,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0),new ParDef("@RepConSrvCon", GXType.NChar, 60, 0)})
					,new CursorDef("BC000N19", "SELECT [RepConName], [RepConSrvCon], [RepId] FROM gam.[RepositoryConnAdd] WITH (NOLOCK) WHERE [RepId] = @RepId and [RepConName] = @RepConName ORDER BY [RepId], [RepConName], [RepConSrvCon]  OPTION (FAST 11)",true, GxErrorMask.GX_NOMASK, false, this,new Object[]{new ParDef("@RepId", GXType.Int32, 9, 0),new ParDef("@RepConName", GXType.NChar, 120, 0)}, 11, GxCacheFrequency.OFF, true, false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a read cursor into buf. Each buf element is a one-element
		/// array of the expected type, so a slot of the wrong type throws InvalidCastException at
		/// its cast. Column numbers passed to rslt start at 1, while buf slots start at 0.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Cursor numbers with no case are the five write cursors 8, 9, 10, 15 and 16. They
			// fall out of the switch and leave buf untouched.
			switch ( cursor )
			{
						// Cursor 0 reads a RepositoryConnAdd row by its full key under UPDLOCK,
						// which holds update locks on what it reads until the transaction ends. It
						// fills three slots: name, server and RepId.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 120);
							((string[]) buf[1])[0] = rslt.getString(2, 60);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
						// Cursor 1 has the same layout as cursor 0; only its query's NOLOCK hint
						// differs.
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 120);
							((string[]) buf[1])[0] = rslt.getString(2, 60);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
						// Cursors 2 (UPDLOCK) and 3 (NOLOCK) read one RepositoryConnection row.
						// Sixteen columns fill nineteen slots because each of the three nullable
						// columns is followed by its null flag. Column 9 goes to buf[8] with its
						// flag in buf[9], column 10 to buf[10] with its flag in buf[11], and
						// column 11 to buf[12] with its flag in buf[13]. After that, column 12
						// lands in buf[14].
						case 2 :
							((string[]) buf[0])[0] = rslt.getString(1, 120);
							((string[]) buf[1])[0] = rslt.getString(2, 100);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((string[]) buf[3])[0] = rslt.getString(4, 15);
							((string[]) buf[4])[0] = rslt.getString(5, 30);
							((string[]) buf[5])[0] = rslt.getString(6, 32);
							((int[]) buf[6])[0] = rslt.getInt(7);
							((bool[]) buf[7])[0] = rslt.getBool(8);
							((string[]) buf[8])[0] = rslt.getString(9, 60);
							((bool[]) buf[9])[0] = rslt.wasNull(9);
							((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
							((bool[]) buf[11])[0] = rslt.wasNull(10);
							((string[]) buf[12])[0] = rslt.getString(11, 254);
							((bool[]) buf[13])[0] = rslt.wasNull(11);
							((DateTime[]) buf[14])[0] = rslt.getGXDateTime(12);
							((string[]) buf[15])[0] = rslt.getVarchar(13);
							((DateTime[]) buf[16])[0] = rslt.getGXDateTime(14);
							((string[]) buf[17])[0] = rslt.getVarchar(15);
							((int[]) buf[18])[0] = rslt.getInt(16);
							return;
						// Identical to cursor 2, since both map the same SELECT list. A column
						// change in one must be repeated in the other.
						case 3 :
							((string[]) buf[0])[0] = rslt.getString(1, 120);
							((string[]) buf[1])[0] = rslt.getString(2, 100);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((string[]) buf[3])[0] = rslt.getString(4, 15);
							((string[]) buf[4])[0] = rslt.getString(5, 30);
							((string[]) buf[5])[0] = rslt.getString(6, 32);
							((int[]) buf[6])[0] = rslt.getInt(7);
							((bool[]) buf[7])[0] = rslt.getBool(8);
							((string[]) buf[8])[0] = rslt.getString(9, 60);
							((bool[]) buf[9])[0] = rslt.wasNull(9);
							((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
							((bool[]) buf[11])[0] = rslt.wasNull(10);
							((string[]) buf[12])[0] = rslt.getString(11, 254);
							((bool[]) buf[13])[0] = rslt.wasNull(11);
							((DateTime[]) buf[14])[0] = rslt.getGXDateTime(12);
							((string[]) buf[15])[0] = rslt.getVarchar(13);
							((DateTime[]) buf[16])[0] = rslt.getGXDateTime(14);
							((string[]) buf[17])[0] = rslt.getVarchar(15);
							((int[]) buf[18])[0] = rslt.getInt(16);
							return;
						// Cursor 4 returns only RepGUID, read as a 40-character string.
						case 4 :
							((string[]) buf[0])[0] = rslt.getString(1, 40);
							return;
						// Cursor 5 joins Repository, so RepGUID arrives as column 2 and every
						// later column moves one place compared with cursor 2. Seventeen columns
						// fill twenty slots. The null flags are now in buf[10], buf[12] and
						// buf[14], and RepId is last in buf[19].
						case 5 :
							((string[]) buf[0])[0] = rslt.getString(1, 120);
							((string[]) buf[1])[0] = rslt.getString(2, 40);
							((string[]) buf[2])[0] = rslt.getString(3, 100);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							((string[]) buf[4])[0] = rslt.getString(5, 15);
							((string[]) buf[5])[0] = rslt.getString(6, 30);
							((string[]) buf[6])[0] = rslt.getString(7, 32);
							((int[]) buf[7])[0] = rslt.getInt(8);
							((bool[]) buf[8])[0] = rslt.getBool(9);
							((string[]) buf[9])[0] = rslt.getString(10, 60);
							((bool[]) buf[10])[0] = rslt.wasNull(10);
							((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
							((bool[]) buf[12])[0] = rslt.wasNull(11);
							((string[]) buf[13])[0] = rslt.getString(12, 254);
							((bool[]) buf[14])[0] = rslt.wasNull(12);
							((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
							((string[]) buf[16])[0] = rslt.getVarchar(14);
							((DateTime[]) buf[17])[0] = rslt.getGXDateTime(15);
							((string[]) buf[18])[0] = rslt.getVarchar(16);
							((int[]) buf[19])[0] = rslt.getInt(17);
							return;
						// Cursor 6 looks for another connection in the same repository with the
						// same RepConUser, excluding the row with the current key. Any row
						// returned, whose only column is RepId, means that user is already used by
						// another connection there.
						case 6 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							return;
						// Cursor 7 only checks whether the RepositoryConnection key exists. Its
						// columns come back as RepId then RepConName, the reverse of the other
						// RepositoryConnection reads, so buf[0] is an int here.
						case 7 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 120);
							return;
						// Same RepGUID lookup and 40-character read as cursor 4.
						case 11 :
							((string[]) buf[0])[0] = rslt.getString(1, 40);
							return;
						// Same joined read and twenty-slot layout as cursor 5; a column change
						// must be made in both.
						case 12 :
							((string[]) buf[0])[0] = rslt.getString(1, 120);
							((string[]) buf[1])[0] = rslt.getString(2, 40);
							((string[]) buf[2])[0] = rslt.getString(3, 100);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							((string[]) buf[4])[0] = rslt.getString(5, 15);
							((string[]) buf[5])[0] = rslt.getString(6, 30);
							((string[]) buf[6])[0] = rslt.getString(7, 32);
							((int[]) buf[7])[0] = rslt.getInt(8);
							((bool[]) buf[8])[0] = rslt.getBool(9);
							((string[]) buf[9])[0] = rslt.getString(10, 60);
							((bool[]) buf[10])[0] = rslt.wasNull(10);
							((DateTime[]) buf[11])[0] = rslt.getGXDateTime(11);
							((bool[]) buf[12])[0] = rslt.wasNull(11);
							((string[]) buf[13])[0] = rslt.getString(12, 254);
							((bool[]) buf[14])[0] = rslt.wasNull(12);
							((DateTime[]) buf[15])[0] = rslt.getGXDateTime(13);
							((string[]) buf[16])[0] = rslt.getVarchar(14);
							((DateTime[]) buf[17])[0] = rslt.getGXDateTime(15);
							((string[]) buf[18])[0] = rslt.getVarchar(16);
							((int[]) buf[19])[0] = rslt.getInt(17);
							return;
						// Cursor 13 reads RepositoryConnAdd by full key with NOLOCK and an ORDER
						// BY, filling the same three slots as cursor 0.
						case 13 :
							((string[]) buf[0])[0] = rslt.getString(1, 120);
							((string[]) buf[1])[0] = rslt.getString(2, 60);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
						// Cursor 14 is the RepositoryConnAdd existence check. As in cursor 7,
						// RepId comes first, so buf[0] is an int here but a string in cursors 0,
						// 1, 13 and 17.
						case 14 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 120);
							((string[]) buf[2])[0] = rslt.getString(3, 60);
							return;
						// Cursor 17 can return several rows, one per RepConSrvCon of the
						// connection. Each row fills the same three slots as cursor 0.
						case 17 :
							((string[]) buf[0])[0] = rslt.getString(1, 120);
							((string[]) buf[1])[0] = rslt.getString(2, 60);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
			}
		}

		/// <summary>
		/// Returns "GAM", the name of the data store these cursors are defined for.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
