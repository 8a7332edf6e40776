using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
#if NETCORE
using System.Runtime.Loader;
#else
using System.EnterpriseServices;
#endif
namespace Jalnora.Security.API
{
	public class gamapplicationcreatedefaultenvironment__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] {new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
			,new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00IP2;
				prmP00IP2 = new Object[] {
				new object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
				new object[] {"AppId",NpgsqlTypes.NpgsqlDbType.Real,12,0} ,
				new object[] {"AppEnvId",NpgsqlTypes.NpgsqlDbType.Real,12,0} ,
				new object[] {"AppEnvGUID",NpgsqlTypes.NpgsqlDbType.Text,40,0} ,
				new object[] {"AppEnvSrvHost",NpgsqlTypes.NpgsqlDbType.Text,120,0} ,
				new object[] {"AppEnvSrvPort",NpgsqlTypes.NpgsqlDbType.Integer,5,0} ,
				new object[] {"AppEnvSrvVirDir",NpgsqlTypes.NpgsqlDbType.Text,120,0} ,
				new object[] {"AppEnvSrvHttps",NpgsqlTypes.NpgsqlDbType.Boolean,4,0} ,
				new object[] {"AppEnvSrvPgmPac",NpgsqlTypes.NpgsqlDbType.Text,254,0} ,
				new object[] {"AppEnvSrvPgmExt",NpgsqlTypes.NpgsqlDbType.Text,60,0} ,
				new object[] {"AppEnvOrder",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
				new object[] {"AppEnvName",NpgsqlTypes.NpgsqlDbType.Text,120,0} ,
				new object[] {"AppEnvCreDate",NpgsqlTypes.NpgsqlDbType.Timestamp,10,5} ,
				new object[] {"AppEnvCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
				new object[] {"AppEnvUpdDate",NpgsqlTypes.NpgsqlDbType.Timestamp,10,5} ,
				new object[] {"AppEnvUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60}
				} ;
				Object[] prmP00IP3;
				prmP00IP3 = new Object[] {
				new object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
				new object[] {"AppId",NpgsqlTypes.NpgsqlDbType.Real,12,0} ,
				new object[] {"AppEnvId",NpgsqlTypes.NpgsqlDbType.Real,12,0} ,
				new object[] {"AppEnvGUID",NpgsqlTypes.NpgsqlDbType.Text,40,0} ,
				new object[] {"AppEnvSrvHost",NpgsqlTypes.NpgsqlDbType.Text,120,0} ,
				new object[] {"AppEnvSrvPort",NpgsqlTypes.NpgsqlDbType.Integer,5,0} ,
				new object[] {"AppEnvSrvVirDir",NpgsqlTypes.NpgsqlDbType.Text,120,0} ,
				new object[] {"AppEnvSrvHttps",NpgsqlTypes.NpgsqlDbType.Boolean,4,0} ,
				new object[] {"AppEnvSrvPgmPac",NpgsqlTypes.NpgsqlDbType.Text,254,0} ,
				new object[] {"AppEnvSrvPgmExt",NpgsqlTypes.NpgsqlDbType.Text,60,0} ,
				new object[] {"AppEnvOrder",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
				new object[] {"AppEnvCreDate",NpgsqlTypes.NpgsqlDbType.Timestamp,10,5} ,
				new object[] {"AppEnvCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60} ,
				new object[] {"AppEnvUpdDate",NpgsqlTypes.NpgsqlDbType.Timestamp,10,5} ,
				new object[] {"AppEnvUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60}
				} ;
				Object[] prmP00IP4;
				prmP00IP4 = new Object[] {
				new object[] {"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
				new object[] {"AppId",NpgsqlTypes.NpgsqlDbType.Real,12,0} ,
				new object[] {"AppNumId",NpgsqlTypes.NpgsqlDbType.Text,30,0} ,
				new object[] {"AppNumLast",NpgsqlTypes.NpgsqlDbType.Real,12,0} ,
				new object[] {"AppNumDate",NpgsqlTypes.NpgsqlDbType.Date,8,0}
				} ;
				Object[] prmP00IP5;
				prmP00IP5 = new Object[] {
				new object[] {"AppNumDate",NpgsqlTypes.NpgsqlDbType.Date,8,0} ,
				new object[] {"AppNumLast",NpgsqlTypes.NpgsqlDbType.Real,12,0} ,
				new object[] {"AV15RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0} ,
				new object[] {"AV8Application__Id",NpgsqlTypes.NpgsqlDbType.Real,12,0}
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00IP2", "SAVEPOINT gxupdate;INSERT INTO gam.AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvName, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvName, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IP2)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00IP3", "SAVEPOINT gxupdate;INSERT INTO gam.AppEnvironment(RepId, AppId, AppEnvId, AppEnvGUID, AppEnvSrvHost, AppEnvSrvPort, AppEnvSrvVirDir, AppEnvSrvHttps, AppEnvSrvPgmPac, AppEnvSrvPgmExt, AppEnvOrder, AppEnvCreDate, AppEnvCreUser, AppEnvUpdDate, AppEnvUpdUser, AppEnvName) VALUES(:RepId, :AppId, :AppEnvId, :AppEnvGUID, :AppEnvSrvHost, :AppEnvSrvPort, :AppEnvSrvVirDir, :AppEnvSrvHttps, :AppEnvSrvPgmPac, :AppEnvSrvPgmExt, :AppEnvOrder, :AppEnvCreDate, :AppEnvCreUser, :AppEnvUpdDate, :AppEnvUpdUser, '');RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IP3)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00IP4", "SAVEPOINT gxupdate;INSERT INTO gam.ApplicationNum(RepId, AppId, AppNumId, AppNumLast, AppNumDate) VALUES(:RepId, :AppId, :AppNumId, :AppNumLast, :AppNumDate);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IP4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00IP5", "SAVEPOINT gxupdate;UPDATE gam.ApplicationNum SET AppNumDate=:AppNumDate, AppNumLast=:AppNumLast  WHERE RepId = :AV15RepId and AppId = :AV8Application__Id and AppNumId = ( 'AppEnv');RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_MASKNOTFOUND,prmP00IP5)
				};
			}
		}

		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
		}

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
						stmt.setNull( 7 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[8]);
					}
					stmt.SetParameter(8, (bool)parms[9]);
					if ( (bool)parms[10] )
					{
						stmt.setNull( 9 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 10 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(10, (string)parms[13]);
					}
					stmt.SetParameter(11, (int)parms[14]);
					if ( (bool)parms[15] )
					{
						stmt.setNull( 12 , SqlDbType.NChar );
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
						stmt.setNull( 14 , SqlDbType.NVarChar );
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
						stmt.setNull( 16 , SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(16, (string)parms[24]);
					}
					break;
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
						stmt.setNull( 7 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[8]);
					}
					stmt.SetParameter(8, (bool)parms[9]);
					if ( (bool)parms[10] )
					{
						stmt.setNull( 9 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(9, (string)parms[11]);
					}
					if ( (bool)parms[12] )
					{
						stmt.setNull( 10 , SqlDbType.NChar );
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
						stmt.setNull( 13 , SqlDbType.NVarChar );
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
						stmt.setNull( 15 , SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(15, (string)parms[22]);
					}
					break;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					stmt.SetParameter(5, (DateTime)parms[4]);
					break;
				case 3 :
					stmt.SetParameter(1, (DateTime)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameter(4, (long)parms[3]);
					break;
			}
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
