/*
 * Holds the PostgreSQL statements and their bindings for creating a repository in the gam schema.
 * The statements read an existing repository's row, applications, roles, security policies and
 * role memberships, look up a connection and a user, and insert into gam.Repository and
 * gam.RepositoryProp. The data layer calls getCursors to get thirteen cursors built from a static
 * definition table that is filled once. It then calls setParameters to bind a cursor's inputs and,
 * for queries, getResults to unpack each fetched row into single-element arrays supplied by the
 * caller. A cursor number means the same statement in all three methods, so the def positions, the
 * switch cases and the buffer layouts must change together.
 */
namespace GeneXus.Security.API
{
	using System;
	using System.Data;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	using GeneXus.Web.Security;

	/// <summary>
	/// The data handler.
	/// </summary>
	public class gamrepositorynewinternal__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and filled on the first call to cursorDefinitions. Entry i is
		/// the statement that setParameters and getResults handle as case i, from P00DR2 at 0 to
		/// P00DR14 at 12.
		/// </summary>
		private static CursorDef[] def ;

		/// <summary>
		/// Gets the SqlCommand and SqlParameter objects for each available SQL statement.
		/// </summary>
		public  ICursor[] getCursors( )
		{
			// Must run before def is indexed, because def stays null until the first call and
			// every def[i] below would then throw.
			cursorDefinitions();
			// A new array is built on each call, but the CursorDef objects it wraps are the shared
			// static ones.
			Cursor[] cmd = new Cursor[13];
			cmd[0] = new ForEachCursor(def[0]);
			cmd[1] = new ForEachCursor(def[1]);
			cmd[2] = new ForEachCursor(def[2]);
			cmd[3] = new ForEachCursor(def[3]);
			cmd[4] = new ForEachCursor(def[4]);
			cmd[5] = new ForEachCursor(def[5]);
			// Indexes 6 and 7 use UpdateCursor because their statements are INSERTs that return no
			// rows; every other index iterates result rows with a ForEachCursor.
			cmd[6] = new UpdateCursor(def[6]);
			cmd[7] = new UpdateCursor(def[7]);
			cmd[8] = new ForEachCursor(def[8]);
			cmd[9] = new ForEachCursor(def[9]);
			cmd[10] = new ForEachCursor(def[10]);
			cmd[11] = new ForEachCursor(def[11]);
			cmd[12] = new ForEachCursor(def[12]);
			return cmd ;
		}

		/// <summary>
		/// Defines all database cursors used in the Data Handler.
		/// </summary>
		private  void cursorDefinitions( )
		{
			// After the first call the null check skips this block, so later calls reuse the
			// existing definitions.
			if ( def == null )
			{
				// Bindings for the P00DR8 insert, in the order of its 45 placeholders, which is
				// also the position order used by setParameters case 6. The statement lists 50
				// columns, and the last five (RepDefSecPolId through RepAnoUserSDRoleId) take
				// literal 0 or '' instead of parameters.
				Object[] prmP00DR8 = new Object[] {
					new Object[]{"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0},
					new Object[]{"RepVer",NpgsqlTypes.NpgsqlDbType.Text,60,0},
					new Object[]{"RepUpg",NpgsqlTypes.NpgsqlDbType.Text,60,0},
					new Object[]{"RepDefAutTypeName",NpgsqlTypes.NpgsqlDbType.Text,60,0},
					new Object[]{"RepUserActType",NpgsqlTypes.NpgsqlDbType.Text,1,0},
					new Object[]{"RepUserActTimeOut",NpgsqlTypes.NpgsqlDbType.Smallint,4,0},
					new Object[]{"RepGenAud",NpgsqlTypes.NpgsqlDbType.Text,20,0},
					new Object[]{"RepUserRemMeTimeOut",NpgsqlTypes.NpgsqlDbType.Smallint,4,0},
					new Object[]{"RepGenSesSta",NpgsqlTypes.NpgsqlDbType.Text,20,0},
					new Object[]{"RepUserChrMinLog",NpgsqlTypes.NpgsqlDbType.Smallint,2,0},
					new Object[]{"RepGUID",NpgsqlTypes.NpgsqlDbType.Text,40,0},
					new Object[]{"RepCanRegUser",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserRemMeType",NpgsqlTypes.NpgsqlDbType.Text,6,0},
					new Object[]{"RepGiveAnoSes",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepCreDate",NpgsqlTypes.NpgsqlDbType.Timestamp,10,5},
					new Object[]{"RepCreUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60},
					new Object[]{"RepUpdDate",NpgsqlTypes.NpgsqlDbType.Timestamp,10,5},
					new Object[]{"RepUpdUser",NpgsqlTypes.NpgsqlDbType.Varchar,250,60},
					new Object[]{"RepNameSpace",NpgsqlTypes.NpgsqlDbType.Text,60,0},
					new Object[]{"RepUserRecPwdKeyTimeOut",NpgsqlTypes.NpgsqlDbType.Smallint,4,0},
					new Object[]{"RepUserReqPwd",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqEmail",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqFirstName",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqLastName",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqBir",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqGen",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqPhone",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqAddress",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqCity",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqState",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqCountry",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqPostCode",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqLng",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqTimeZone",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserReqPhoto",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserAttLogLockUser",NpgsqlTypes.NpgsqlDbType.Smallint,2,0},
					new Object[]{"RepUserAttLogLockSession",NpgsqlTypes.NpgsqlDbType.Smallint,2,0},
					new Object[]{"RepDsc",NpgsqlTypes.NpgsqlDbType.Text,254,0},
					new Object[]{"RepUserTimeToUnblock",NpgsqlTypes.NpgsqlDbType.Smallint,4,0},
					new Object[]{"RepName",NpgsqlTypes.NpgsqlDbType.Text,60,0},
					new Object[]{"RepUserEmailUnique",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepAllowOauthAccess",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserIdentification",NpgsqlTypes.NpgsqlDbType.Text,6,0},
					new Object[]{"RepKeepSesOnlyOriIP",NpgsqlTypes.NpgsqlDbType.Boolean,4,0},
					new Object[]{"RepUserSessionCacheTimeout",NpgsqlTypes.NpgsqlDbType.Smallint,4,0}
				};
				// Four bindings for the P00DR9 property insert, matching positions 1 to 4 in
				// setParameters case 7.
				Object[] prmP00DR9 = new Object[] {
					new Object[]{"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0},
					new Object[]{"RepPropId",NpgsqlTypes.NpgsqlDbType.Text,60,0},
					new Object[]{"RepPropToken",NpgsqlTypes.NpgsqlDbType.Text,40,0},
					new Object[]{"RepPropVal",NpgsqlTypes.NpgsqlDbType.Varchar,400,0}
				};
				// The array order fixes the cursor numbers. P00DR5 compares namespaces after
				// LOWER, LTRIM and RTRIM on both sides, so " Abc " matches "abc". Both inserts are
				// wrapped in SAVEPOINT gxupdate and RELEASE with the GX_ROLLBACKSAVEPOINT mask.
				// P00DR13 and P00DR14 leave out rows whose RoleGUID equals one fixed literal, and
				// P00DR14 applies that filter to the parent role through the join.
				def= new CursorDef[] {
					 new CursorDef("P00DR2", "SELECT RepId FROM gam.Repository WHERE RepId = :AV38Repo_1Copyfromrepositoryi ORDER BY RepId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_1Copyfromrepositoryi",NpgsqlTypes.NpgsqlDbType.Integer,9,0}} , 1, 2, false, true ),
					 new CursorDef("P00DR3", "SELECT AppId, RepId FROM gam.Application WHERE RepId = :AV38Repo_1Copyfromrepositoryi and AppId = :AV38Repo_2Copyfromapplication ORDER BY RepId, AppId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_1Copyfromrepositoryi",NpgsqlTypes.NpgsqlDbType.Integer,9,0}, new Object[]{"AV38Repo_2Copyfromapplication",NpgsqlTypes.NpgsqlDbType.Real,12,0}} , 1, 2, false, true ),
					 new CursorDef("P00DR4", "SELECT RoleId, RepId FROM gam.Role WHERE RepId = :AV38Repo_1Copyfromrepositoryi and RoleId = :AV38Repo_3Administratorroleid ORDER BY RepId, RoleId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_1Copyfromrepositoryi",NpgsqlTypes.NpgsqlDbType.Integer,9,0}, new Object[]{"AV38Repo_3Administratorroleid",NpgsqlTypes.NpgsqlDbType.Real,12,0}} , 1, 1, false, true ),
					 new CursorDef("P00DR5", "SELECT RepId, RepNameSpace, RepDsc, RepCreDate, RepVer, RepUpg FROM gam.Repository WHERE RTRIM(LTRIM(LOWER(RepNameSpace))) = ( RTRIM(LTRIM(LOWER(:AV38Repo_4Namespace)))) ORDER BY RepId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_4Namespace",NpgsqlTypes.NpgsqlDbType.Text,60,0}} , 100, 2, true, false)
					 ,new CursorDef("P00DR6", "SELECT RepId, RepConUser, RepConName, RepConKey, RepConPwd FROM gam.RepositoryConnection WHERE (RepId = :RepId and RepConName = ( :AV16Connection__Name)) AND (RepConUser = ( :AV16Connection__Username)) ORDER BY RepId, RepConName " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"RepId",NpgsqlTypes.NpgsqlDbType.Integer,9,0}, new Object[]{"AV16Connection__Name",NpgsqlTypes.NpgsqlDbType.Text,120,0}, new Object[]{"AV16Connection__Username",NpgsqlTypes.NpgsqlDbType.Text,100,0}} , 1, 0, false, true ),
					 new CursorDef("P00DR7", "SELECT UserName, UserAutTypeName, UserNameSpace, UserPwdEncryption, UserGUID, UserPwd FROM gam.\"User\" WHERE UserNameSpace = ( :AV38Repo_4Namespace) and UserAutTypeName = ( :AV20DefAutTypeName) and UserName = ( :AV38Repo_5Administratoruserna) ORDER BY UserNameSpace, UserAutTypeName, UserName " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_4Namespace",NpgsqlTypes.NpgsqlDbType.Text,60,0}, new Object[]{"AV20DefAutTypeName",NpgsqlTypes.NpgsqlDbType.Text,60,0}, new Object[]{"AV38Repo_5Administratoruserna",NpgsqlTypes.NpgsqlDbType.Varchar,100,60}} , 100, 0, true, false),
					 new CursorDef("P00DR8", "SAVEPOINT gxupdate;INSERT INTO gam.Repository(RepId, RepVer, RepUpg, RepDefAutTypeName, RepUserActType, RepUserActTimeOut, RepGenAud, RepUserRemMeTimeOut, RepGenSesSta, RepUserChrMinLog, RepGUID, RepCanRegUser, RepUserRemMeType, RepGiveAnoSes, RepCreDate, RepCreUser, RepUpdDate, RepUpdUser, RepNameSpace, RepUserRecPwdKeyTimeOut, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto, RepUserAttLogLockUser, RepUserAttLogLockSession, RepDsc, RepUserTimeToUnblock, RepName, RepUserEmailUnique, RepAllowOauthAccess, RepUserIdentification, RepKeepSesOnlyOriIP, RepUserSessionCacheTimeout, RepDefSecPolId, RepAnoUserGUID, RepDefRoleId, RepUserEmailSecAdm, RepAnoUserSDRoleId) VALUES(:RepId, :RepVer, :RepUpg, :RepDefAutTypeName, :RepUserActType, :RepUserActTimeOut, :RepGenAud, :RepUserRemMeTimeOut, :RepGenSesSta, :RepUserChrMinLog, :RepGUID, :RepCanRegUser, :RepUserRemMeType, :RepGiveAnoSes, :RepCreDate, :RepCreUser, :RepUpdDate, :RepUpdUser, :RepNameSpace, :RepUserRecPwdKeyTimeOut, :RepUserReqPwd, :RepUserReqEmail, :RepUserReqFirstName, :RepUserReqLastName, :RepUserReqBir, :RepUserReqGen, :RepUserReqPhone, :RepUserReqAddress, :RepUserReqCity, :RepUserReqState, :RepUserReqCountry, :RepUserReqPostCode, :RepUserReqLng, :RepUserReqTimeZone, :RepUserReqPhoto, :RepUserAttLogLockUser, :RepUserAttLogLockSession, :RepDsc, :RepUserTimeToUnblock, :RepName, :RepUserEmailUnique, :RepAllowOauthAccess, :RepUserIdentification, :RepKeepSesOnlyOriIP, :RepUserSessionCacheTimeout, 0, '', 0, '', 0);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,prmP00DR8 ),
					 new CursorDef("P00DR9", "SAVEPOINT gxupdate;INSERT INTO gam.RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(:RepId, :RepPropId, :RepPropToken, :RepPropVal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,prmP00DR9 ),
					 new CursorDef("P00DR10", "SELECT RepId, RepDefSecPolId FROM gam.Repository WHERE RepId = :AV38Repo_1Copyfromrepositoryi ORDER BY RepId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_1Copyfromrepositoryi",NpgsqlTypes.NpgsqlDbType.Integer,9,0}} , 1, 2, false, true ),
					 new CursorDef("P00DR11", "SELECT RepId, SecPolId FROM gam.SecurityPolicy WHERE RepId = :AV38Repo_1Copyfromrepositoryi ORDER BY RepId, SecPolId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_1Copyfromrepositoryi",NpgsqlTypes.NpgsqlDbType.Integer,9,0}} , 100, 2, true, false)
					 ,new CursorDef("P00DR12", "SELECT RepId, RepDefRoleId FROM gam.Repository WHERE RepId = :AV38Repo_1Copyfromrepositoryi ORDER BY RepId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_1Copyfromrepositoryi",NpgsqlTypes.NpgsqlDbType.Integer,9,0}} , 1, 2, false, true ),
					 new CursorDef("P00DR13", "SELECT RoleGUID, RepId, RoleId FROM gam.Role WHERE (RepId = :AV38Repo_1Copyfromrepositoryi) AND (RoleGUID <> ( 'ee6c4c2a-909b-4701-8874-3412e3f68c98')) ORDER BY RepId, RoleId " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_1Copyfromrepositoryi",NpgsqlTypes.NpgsqlDbType.Integer,9,0}} , 100, 1, true, false),
					 new CursorDef("P00DR14", "SELECT T2.RoleGUID, T1.RepId, T1.RoleMemRoleChild, T1.RoleMemRoleParent AS RoleMemRoleParent FROM (gam.RoleMemRole T1 INNER JOIN gam.Role T2 ON T2.RepId = T1.RepId AND T2.RoleId = T1.RoleMemRoleParent) WHERE (T1.RepId = :AV38Repo_1Copyfromrepositoryi) AND (T2.RoleGUID <> ( 'ee6c4c2a-909b-4701-8874-3412e3f68c98')) ORDER BY T1.RepId, T1.RoleMemRoleParent, T1.RoleMemRoleChild " , false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV38Repo_1Copyfromrepositoryi",NpgsqlTypes.NpgsqlDbType.Integer,9,0}} , 100, 1, true, false)
				 };
			}
		}

		/// <summary>
		/// Sets the result values of the current row.
		/// </summary>
		/// <param name="cursor">Cursor number, as defined in CursorDef</param>
		/// <param name="rslt">The field getter which contains the results</param>
		/// <param name="buf">Array that will contain the results</param>
		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			// Each buf slot is a one-element typed array that the caller reads after the call.
			// Cases 6 and 7 are missing because those cursors return no rows, and any unlisted
			// number leaves buf untouched.
			switch ( cursor )
			{
				// Reads only RepId, so the caller learns whether the repository exists.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				// Column 1 (AppId here, RoleId in case 2) is read as a long into buf[0], and RepId
				// as an int into buf[1]. Cases 1 and 2 share this layout.
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// The null flag for RepDsc goes into buf[3], right after its value, so every later
				// column lands in the buf slot with its own number. For example, RepCreDate
				// (column 4) goes to buf[4] and RepUpg (column 6) to buf[6].
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 254);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
					((string[]) buf[5])[0] = rslt.getString(5, 60);
					((string[]) buf[6])[0] = rslt.getString(6, 60);
					return;
				// Reads RepositoryConnection columns in SELECT order: RepId, RepConUser,
				// RepConName, RepConKey, RepConPwd. Each getString receives its own length figure.
				case 4 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((string[]) buf[2])[0] = rslt.getString(3, 120);
					((string[]) buf[3])[0] = rslt.getString(4, 32);
					((string[]) buf[4])[0] = rslt.getString(5, 254);
					return;
				// UserName is read with getVarchar, which takes no length. The null flag for
				// UserPwdEncryption sits in buf[4], which pushes UserGUID and UserPwd into buf[5]
				// and buf[6].
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getString(4, 3);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 40);
					((string[]) buf[6])[0] = rslt.getString(6, 254);
					return;
				// RepDefSecPolId is read as an int with its null flag, so the caller can tell a
				// NULL default policy from a stored value.
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// One row per security policy of the repository: RepId, then SecPolId.
				case 9 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
				// RepDefRoleId is read as a long, unlike the int policy id in case 8, and is
				// followed by its null flag.
				case 10 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
				// One row per role that passed the GUID filter: RoleGUID, RepId, then RoleId as a
				// long.
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					return;
				// The parent role's GUID and its null flag fill buf[0] and buf[1]. RepId,
				// RoleMemRoleChild and RoleMemRoleParent follow in buf[2] to buf[4], in the
				// SELECT's column order.
				case 12 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((long[]) buf[3])[0] = rslt.getLong(3);
					((long[]) buf[4])[0] = rslt.getLong(4);
					return;
			}
		}

		/// <summary>
		/// Sets the parameter values of the statement.
		/// </summary>
		/// <param name="cursor">Cursor number, as defined in CursorDef</param>
		/// <param name="stmt">The field setter that receives the parameters</param>
		/// <param name="parms">Array that contains the parameter values</param>
		public  void setParameters( int cursor ,
			                          IFieldSetter stmt ,
			                          Object[] parms )
		{
			// Each cast must match the boxed type the caller stored. Unboxing a value to another
			// numeric type, such as an int read as a long, throws InvalidCastException.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				// The id of the source repository goes to position 1 and the second id, read as a
				// long, to position 2. Case 2 does the same.
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				case 2 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (long)parms[1]);
					return;
				// The namespace is passed unchanged; the SQL trims it and lowercases it.
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
				// The order RepId, connection name, user name follows the placeholders :RepId,
				// :AV16Connection__Name and :AV16Connection__Username.
				case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
				// Binds namespace, default authentication type name and administrator user name,
				// matching the order of P00DR7's placeholders.
				case 5 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
				// parms holds 47 entries for 45 placeholders because two null flags sit inline.
				// parms[3] flags position 4 and parms[38] flags position 38. Up to position 37
				// each value comes from the parms index with the same number.
				case 6 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					// When the flag is true, RepDefAutTypeName is sent as SQL NULL and parms[4] is
					// not read.
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(4, (string)parms[4]);
					}
					stmt.SetParameter(5, (string)parms[5]);
					stmt.SetParameter(6, (short)parms[6]);
					stmt.SetParameter(7, (string)parms[7]);
					stmt.SetParameter(8, (short)parms[8]);
					stmt.SetParameter(9, (string)parms[9]);
					stmt.SetParameter(10, (short)parms[10]);
					stmt.SetParameter(11, (string)parms[11]);
					stmt.SetParameter(12, (bool)parms[12]);
					stmt.SetParameter(13, (string)parms[13]);
					stmt.SetParameter(14, (bool)parms[14]);
					// The two timestamps, RepCreDate at position 15 and RepUpdDate at 17, go
					// through SetParameterDatetime instead of SetParameter.
					stmt.SetParameterDatetime(15, (DateTime)parms[15]);
					stmt.SetParameter(16, (string)parms[16]);
					stmt.SetParameterDatetime(17, (DateTime)parms[17]);
					stmt.SetParameter(18, (string)parms[18]);
					stmt.SetParameter(19, (string)parms[19]);
					stmt.SetParameter(20, (short)parms[20]);
					stmt.SetParameter(21, (bool)parms[21]);
					stmt.SetParameter(22, (bool)parms[22]);
					stmt.SetParameter(23, (bool)parms[23]);
					stmt.SetParameter(24, (bool)parms[24]);
					stmt.SetParameter(25, (bool)parms[25]);
					stmt.SetParameter(26, (bool)parms[26]);
					stmt.SetParameter(27, (bool)parms[27]);
					stmt.SetParameter(28, (bool)parms[28]);
					stmt.SetParameter(29, (bool)parms[29]);
					stmt.SetParameter(30, (bool)parms[30]);
					stmt.SetParameter(31, (bool)parms[31]);
					stmt.SetParameter(32, (bool)parms[32]);
					stmt.SetParameter(33, (bool)parms[33]);
					stmt.SetParameter(34, (bool)parms[34]);
					stmt.SetParameter(35, (bool)parms[35]);
					stmt.SetParameter(36, (short)parms[36]);
					stmt.SetParameter(37, (short)parms[37]);
					// The flag at parms[38] governs RepDsc at position 38. From here on each parms
					// index is one higher than its position, so RepUserSessionCacheTimeout at
					// position 45 comes from parms[46].
					if ( (bool)parms[38] )
					{
						stmt.setNull( 38 , SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(38, (string)parms[39]);
					}
					stmt.SetParameter(39, (short)parms[40]);
					stmt.SetParameter(40, (string)parms[41]);
					stmt.SetParameter(41, (bool)parms[42]);
					stmt.SetParameter(42, (bool)parms[43]);
					stmt.SetParameter(43, (string)parms[44]);
					stmt.SetParameter(44, (bool)parms[45]);
					stmt.SetParameter(45, (short)parms[46]);
					return;
				// Same pattern as case 6 for the property row: parms[3] decides between NULL and
				// parms[4] for RepPropVal. Here the NULL is typed NVarChar instead of NChar.
				case 7 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(4, (string)parms[4]);
					}
					return;
				// Cases 8 to 12 each bind only the source repository id, as an int, to their
				// single placeholder.
				case 8 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 9 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 10 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 11 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 12 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

       /// <summary>
       /// Returns the database name.
       /// </summary>
       public string getDataStoreName()
       {
          // Names the data store that all thirteen cursors run against.
          return "GAM";
       }

	}

}
