/*
 * Describes the SQL statements behind an application setup routine on the GAM database as cursor
 * tables that a data store provider drives by index. The first helper defines no statements. The
 * second lazily builds three shared definitions: an insert of an application property, a select of
 * one environment of a fixed application in repository 1, and an update of an application's audit
 * and ordering columns. For each cursor index, setParameters binds caller values by position and
 * getResults copies columns into caller-supplied one-element arrays, so indexes and array layouts
 * must stay in step with the definitions.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.Security.API
{
	/// <summary>
	/// The cursor table is empty, so any cursor number falls through the default branches and does
	/// nothing.
	/// </summary>
	public class createappgam__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[]{
			    };
			}
		}

		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				default:
					return;
			}
		}

		public void setParameters( int cursor ,
		                           GeneXus.Data.NTier.IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				default:
					return;
			}
		}

		public string getDataStoreName( )
		{
			return "GAM" ;
		}

	}

	public class createappgam__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and shared by all instances; getCursors wraps each entry in
		/// a new cursor object on every call, and the array index is the cursor number used by
		/// setParameters and getResults.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
			,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			};
		}

		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 // Each entry gives a placeholder name, Npgsql type, length and decimals; values
				 // are bound later by 1-based position, so entries must stay in the order that
				 // setParameters fills them.
				 Object[] prmP00GI2;
				 prmP00GI2 = new Object[] {
				new Object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
				new Object[] {"AppId",NpgsqlTypes.NpgsqlDbType.Bigint,12,0} ,
				new Object[] {"AppPropId",NpgsqlTypes.NpgsqlDbType.Char,60,0} ,
				new Object[] {"AppPropToken",NpgsqlTypes.NpgsqlDbType.Char,40,0} ,
				new Object[] {"AppPropValue",NpgsqlTypes.NpgsqlDbType.Varchar,400,0}
				} ;
				 Object[] prmP00GI3;
				 prmP00GI3 = new Object[] {
				new Object[] {"AV29DefaultEnvironmentId",NpgsqlTypes.NpgsqlDbType.Bigint,12,0}
				} ;
				 Object[] prmP00GI4;
				 prmP00GI4 = new Object[] {
				new Object[] {"AppUpdDate",NpgsqlTypes.NpgsqlDbType.Timestamp,10,5} ,
				new Object[] {"AppUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
				new Object[] {"AppCreDate",NpgsqlTypes.NpgsqlDbType.Timestamp,10,5} ,
				new Object[] {"AppCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
				new Object[] {"AppOrder",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
				new Object[] {"AppCurEnvId",NpgsqlTypes.NpgsqlDbType.Bigint,12,0} ,
				new Object[] {"AV8RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
				new Object[] {"AV13AppIdAppGAM",NpgsqlTypes.NpgsqlDbType.Bigint,12,0}
				} ;
				 // The insert text opens a savepoint named gxupdate and releases it after the
				 // insert, and its error mask carries GX_ROLLBACKSAVEPOINT; the select matches
				 // only repository 1 and one fixed application GUID literal, so only the
				 // environment id varies.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
			     new GeneXus.Data.NTier.ADO.CursorDef("P00GI2", "SAVEPOINT gxupdate;INSERT INTO gam.ApplicationProp(RepId, AppId, AppPropId, AppPropToken, AppPropValue) VALUES(:RepId, :AppId, :AppPropId, :AppPropToken, :AppPropValue);RELEASE SAVEPOINT gxupdate",GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK,prmP00GI2)
			,new GeneXus.Data.NTier.ADO.CursorDef("P00GI3", "SELECT T1.AppEnvId, T2.AppGUID, T1.RepId, T1.AppId FROM (gam.AppEnvironment T1 INNER JOIN gam.Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) WHERE (T1.RepId = 1) AND (T2.AppGUID = ( '8d9934db-05db-4d64-adba-5e0466c3a56f')) AND (T1.AppEnvId = :AV29DefaultEnvironmentId) ORDER BY T1.RepId, T1.AppId, T1.AppEnvId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GI3,1, GxCacheFrequency.OFF ,true,true )
			,new GeneXus.Data.NTier.ADO.CursorDef("P00GI4", "UPDATE gam.Application SET AppUpdDate=:AppUpdDate, AppUpdUser=:AppUpdUser, AppCreDate=:AppCreDate, AppCreUser=:AppCreUser, AppOrder=:AppOrder, AppCurEnvId=:AppCurEnvId  WHERE RepId = :AV8RepId and AppId = :AV13AppIdAppGAM", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00GI4)
			};
			}
		}

		public void getResults( int cursor ,
		                        GeneXus.Data.NTier.IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				// Columns arrive in SELECT order: AppEnvId as long, AppGUID read at 40 characters,
				// RepId as int, AppId as long; buf must hold arrays of exactly these types in
				// these slots or the casts throw.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((long[]) buf[3])[0] = rslt.getLong(4);
					return;
			}
		}

		public void setParameters( int cursor ,
		                           GeneXus.Data.NTier.IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				// For nullable columns, parms carries a bool null flag followed by the value, so
				// parms indexes run ahead of SQL positions; AppPropValue uses flag parms[4] and
				// value parms[5] for position 5.
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , System.Data.SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(5, (string)parms[5]);
					}
					return;
				case 1 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
				case 2 :
					// Eight SQL parameters take 13 parms entries: flag/value pairs for the two
					// dates and two users in parms[0]-[7], AppOrder in parms[8], a pair for
					// AppCurEnvId in parms[9]-[10], then the WHERE keys in parms[11] and
					// parms[12].
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , System.Data.SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(1, (DateTime)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , System.Data.SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(2, (string)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 3 , System.Data.SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(3, (DateTime)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 4 , System.Data.SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(4, (string)parms[7]);
					}
					stmt.SetParameter(5, (int)parms[8]);
					if ( (bool)parms[9] )
					{
						stmt.setNull( 6 , System.Data.SqlDbType.Decimal );
					}
					else
					{
						stmt.SetParameter(6, (long)parms[10]);
					}
					stmt.SetParameter(7, (int)parms[11]);
					stmt.SetParameter(8, (long)parms[12]);
					return;
			}
		}

		public string getDataStoreName( )
		{
			return "GAM" ;
		}

	}

}
