/*
 * Defines the four SQL statements used by the environment procedure and binds its parameter arrays
 * to them. Cursors 0 and 1 insert into AppEnvironment, with and without the environment name.
 * Cursor 2 inserts into ApplicationNum, and cursor 3 updates that row instead. The index passed to
 * pr_default.execute selects both the statement from getCursors and the branch in setParameters.
 * The positions of the values in each Object[] must therefore match the order used there.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	public class gamapplicationcreatedefaultenvironment__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor order here is the index order used by execute, close and getStatus in the
		/// procedure.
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
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each date value appears twice in the SQL: once in its datetime column and once
				 // cast with ::date into its Aux column. The three inserts mask duplicate-key
				 // errors; the update uses no mask.
				 def = new CursorDef[] {
					 new CursorDef("P00612", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser, AppEnvCreDateAux, AppEnvUpdDateAux) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, GXROUND(?,0,'E10','N','', 0) , ?, GXROUND(?,0,'E10','N','', 0) , ?, (?)::date, (?)::date)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY)
					,new CursorDef("P00613", "INSERT INTO AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser, AppEnvCreDateAux, AppEnvUpdDateAux) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, GXROUND(?,0,'E10','N','', 0) , ?, GXROUND(?,0,'E10','N','', 0) , ?, (?)::date, (?)::date)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY)
					,new CursorDef("P00614", "INSERT INTO ApplicationNum(RepId, AppId, AppNumId, AppNumLast, AppNumDate, AppNumDateAux) VALUES(?, ?, ?, ?, GXROUND(?,0,'E10','N','', 0) , (?)::date)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPKEY)
					,new CursorDef("P00615", "UPDATE ApplicationNum SET AppNumDate=GXROUND(?,0,'E10','N','', 0) , AppNumDateAux=(?)::date, AppNumLast=?  WHERE RepId = ? and AppId = ? and AppNumId = 'AppEnv'", GxErrorMask.GX_NOMASK)
				};
			}
		}

		/// <summary>
		/// Left empty because none of the four statements returns rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Placeholders are numbered from 1. A nullable column takes two array slots, a bool null
		/// flag followed by its value; a true flag binds a typed NULL.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					// Example for cursor 0: parms[5] is the port's null flag and parms[6] the
					// port. A false flag with port 8080 binds 8080 to placeholder 6.
					if ( (bool)parms[5] )
					{
						stmt.setNull( 6 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(6, (int)parms[6]);
					}
					if ( (bool)parms[7] )
					{
						stmt.setNull( 7 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[8]);
					}
					// The HTTPS flag has no null flag and is always bound directly.
					stmt.SetParameter(8, (bool)parms[9]);
					if ( (bool)parms[10] )
					{
						stmt.setNull( 9 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 10 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(10, (string)parms[13]);
					}
					stmt.SetParameter(11, (int)parms[14]);
					// Placeholder 12 is AppEnvName here. In cursor 1, which has no name column,
					// the same position holds the creation date.
					if ( (bool)parms[15] )
					{
						stmt.setNull( 12 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(12, (string)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 13 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(13, (DateTime)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 14 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(14, (string)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 15 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(15, (DateTime)parms[22]);
					}
					if ( (bool)parms[23] )
					{
						stmt.setNull( 16 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(16, (string)parms[24]);
					}
					// Placeholders 17 and 18 reuse the creation and update date slots, so each Aux
					// column receives the same value or NULL as its datetime column.
					if ( (bool)parms[17] )
					{
						stmt.setNull( 17 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(17, (DateTime)parms[18]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 18 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(18, (DateTime)parms[22]);
					}
					break;
				// Every slot from index 15 onward sits one position earlier than in cursor 0,
				// because the name flag and value are absent.
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (long)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					if ( (bool)parms[5] )
					{
						stmt.setNull( 6 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(6, (int)parms[6]);
					}
					if ( (bool)parms[7] )
					{
						stmt.setNull( 7 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[8]);
					}
					stmt.SetParameter(8, (bool)parms[9]);
					if ( (bool)parms[10] )
					{
						stmt.setNull( 9 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 10 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(10, (string)parms[13]);
					}
					stmt.SetParameter(11, (int)parms[14]);
					if ( (bool)parms[15] )
					{
						stmt.setNull( 12 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(12, (DateTime)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 13 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(13, (string)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 14 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(14, (DateTime)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 15 , SqlDbType.VarChar );
					}
					else
					{
						stmt.SetParameter(15, (string)parms[22]);
					}
					// Placeholders 16 and 17 repeat the creation and update dates from slots 15–16
					// and 19–20 for the Aux columns.
					if ( (bool)parms[15] )
					{
						stmt.setNull( 16 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(16, (DateTime)parms[16]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 17 , SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(17, (DateTime)parms[20]);
					}
					break;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					// The one date in parms[4] fills both AppNumDate and its Aux column.
					stmt.SetParameterDatetime(5, (DateTime)parms[4]);
					stmt.SetParameterDatetime(6, (DateTime)parms[4]);
					break;
				case 3 :
					// The date fills both date columns. Next come the new last number, then RepId
					// and AppId for the WHERE clause; AppNumId is fixed as 'AppEnv' in the SQL.
					stmt.SetParameterDatetime(1, (DateTime)parms[0]);
					stmt.SetParameterDatetime(2, (DateTime)parms[0]);
					stmt.SetParameter(3, (long)parms[1]);
					stmt.SetParameter(4, (int)parms[2]);
					stmt.SetParameter(5, (long)parms[3]);
					break;
			}
		}

	}

}
