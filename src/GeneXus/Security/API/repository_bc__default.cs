/*
 * Holds the SQL statements, each with its parameter list, that read, lock, insert, update and
 * delete rows of gam.Repository and of its child tables RepositoryLng, RepositoryProp and
 * RepositoryNum. It also holds one-row lookups into tables that carry a RepId. cursorDefinitions
 * builds the statements once into the static def array. getCursors wraps each entry in a cursor
 * object, and getResults copies a cursor's current row into caller buffers. All three use the same
 * position number to identify a cursor.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Keeps no state of its own: the statements live in the static def array, so every instance
	/// and every getCursors call share one set of CursorDef objects.
	/// </summary>
	public class repository_bc__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Stays null until cursorDefinitions first runs, then holds 63 definitions at positions 0
		/// to 62. A position is the cursor number used throughout the class: getCursors wraps
		/// def[i] at index i, and getResults switches on the same number.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Fills def if needed, then wraps every definition in a new cursor object on each call,
		/// keeping positions. Statements that return rows get ForEachCursor; INSERT, UPDATE and
		/// DELETE get UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The UpdateCursor positions are 15–17, 47–49, 53–55 and 59–61. Each group is insert,
			// update and delete, in that order, for Repository, RepositoryLng, RepositoryProp and
			// RepositoryNum. A definition added to def must be wrapped here at the same position,
			// with the cursor kind that fits its statement.
			return new Cursor[] {new ForEachCursor(def[0]),new ForEachCursor(def[1]),new ForEachCursor(def[2]),new ForEachCursor(def[3]),new ForEachCursor(def[4]),new ForEachCursor(def[5]),new ForEachCursor(def[6]),new ForEachCursor(def[7]),new ForEachCursor(def[8]),new ForEachCursor(def[9]),new ForEachCursor(def[10]),new ForEachCursor(def[11]),new ForEachCursor(def[12]),new ForEachCursor(def[13]),new ForEachCursor(def[14]),new UpdateCursor(def[15]),new UpdateCursor(def[16]),new UpdateCursor(def[17]),new ForEachCursor(def[18]),new ForEachCursor(def[19]),new ForEachCursor(def[20]),new ForEachCursor(def[21]),new ForEachCursor(def[22]),new ForEachCursor(def[23]),new ForEachCursor(def[24]),new ForEachCursor(def[25]),new ForEachCursor(def[26]),new ForEachCursor(def[27]),new ForEachCursor(def[28]),new ForEachCursor(def[29]),new ForEachCursor(def[30]),new ForEachCursor(def[31]),new ForEachCursor(def[32]),new ForEachCursor(def[33]),new ForEachCursor(def[34]),new ForEachCursor(def[35]),new ForEachCursor(def[36]),new ForEachCursor(def[37]),new ForEachCursor(def[38]),new ForEachCursor(def[39]),new ForEachCursor(def[40]),new ForEachCursor(def[41]),new ForEachCursor(def[42]),new ForEachCursor(def[43]),new ForEachCursor(def[44]),new ForEachCursor(def[45]),new ForEachCursor(def[46]),new UpdateCursor(def[47]),new UpdateCursor(def[48]),new UpdateCursor(def[49]),new ForEachCursor(def[50]),new ForEachCursor(def[51]),new ForEachCursor(def[52]),new UpdateCursor(def[53]),new UpdateCursor(def[54]),new UpdateCursor(def[55]),new ForEachCursor(def[56]),new ForEachCursor(def[57]),new ForEachCursor(def[58]),new UpdateCursor(def[59]),new UpdateCursor(def[60]),new UpdateCursor(def[61]),new ForEachCursor(def[62])
			};
		}

		private void cursorDefinitions()
		{
			// Later calls find def already set and skip the block, so the arrays below are built
			// only on the first call.
			if ( def == null )
			{
				// For def[0]: reads one RepositoryNum row by RepId and RepNumId WITH (UPDLOCK). In
				// SQL Server that hint takes an update lock held until the enclosing transaction
				// ends. A second session making the same locked read waits until the first one
				// commits or rolls back.
				Object[] prmBC000J2;
				 prmBC000J2 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepNumId",GXType.NVarChar,254,0)
				} ;
				// For def[1]: the same RepositoryNum row WITH (NOLOCK), which takes no shared
				// locks and can return changes another transaction has not committed. Unlike
				// def[0], it also returns RepNumId, as getResults case 1 shows.
				Object[] prmBC000J3;
				 prmBC000J3 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepNumId",GXType.NVarChar,254,0)
				} ;
				// For def[2]: RepositoryProp keyed by RepId, RepPropId and RepPropToken, read WITH
				// (UPDLOCK). Only RepPropVal is selected, since the caller already supplies the
				// key.
				Object[] prmBC000J4;
				 prmBC000J4 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepPropId",GXType.NVarChar,254,0) ,
				new ParDef("@RepPropToken",GXType.NVarChar,254,0)
				} ;
				// For def[3]: the same three-part key without locking. It returns all three
				// columns, with RepPropVal followed by a null flag in getResults.
				Object[] prmBC000J5;
				 prmBC000J5 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepPropId",GXType.NVarChar,254,0) ,
				new ParDef("@RepPropToken",GXType.NVarChar,254,0)
				} ;
				// For def[4] and def[5]: the RepositoryLng pair keyed by RepId and RepLngId,
				// locked and then unlocked. Both read RepNameLng and RepDscLng, and the unlocked
				// one also returns RepLngId.
				Object[] prmBC000J6;
				 prmBC000J6 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepLngId",GXType.NVarChar,254,0)
				} ;
				Object[] prmBC000J7;
				 prmBC000J7 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepLngId",GXType.NVarChar,254,0)
				} ;
				// For def[6]: the whole Repository row WITH (UPDLOCK), 49 columns from RepGUID to
				// RepDefSecPolId. RepId is only the filter and is not selected, so the four
				// reference columns end the row at columns 46 to 49.
				Object[] prmBC000J8;
				 prmBC000J8 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[7]: the unlocked Repository read. It lists RepName first and RepGUID
				// second, and it adds RepId before the four reference columns, 50 columns in all.
				// That is why getResults case 7 has its own slot layout.
				Object[] prmBC000J9;
				 prmBC000J9 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[8]: a row comes back only if gam.Role holds RoleId equal to
				// @RepDefRoleId under the same RepId, so a role of another repository is not
				// found. getResults has no case for def[8] to def[11], so only whether a row is
				// found can be used.
				Object[] prmBC000J10;
				 prmBC000J10 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepDefRoleId",GXType.Int64,12,0){Nullable=true}
				} ;
				// For def[9]: the same Role check, for the value of RepAnoUserSDRoleId.
				Object[] prmBC000J11;
				 prmBC000J11 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepAnoUserSDRoleId",GXType.Int64,12,0){Nullable=true}
				} ;
				// For def[10]: checks gam.AuthenticationType by AutTypeName within the repository.
				// The reference here is a name string rather than a number.
				Object[] prmBC000J12;
				 prmBC000J12 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepDefAutTypeName",GXType.NVarChar,254,0){Nullable=true}
				} ;
				// For def[11]: checks gam.SecurityPolicy by SecPolId within the repository.
				Object[] prmBC000J13;
				 prmBC000J13 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepDefSecPolId",GXType.Int32,9,0){Nullable=true}
				} ;
				// For def[12]. The _12 and _14 suffixes equal the def positions because def[12]
				// and def[14] are both named BC000J14. BC000J21, BC000J59 and BC000J60 also appear
				// twice, so a name does not identify a statement; its position does. def[12] reads
				// the full row under alias TM1, in def[6]'s column order.
				Object[] prmBC000J14_12;
				 prmBC000J14_12 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[13]: returns rows of other repositories that already hold @RepGUID. For
				// example, if RepId 5 and RepId 7 both hold GUID g, checking RepId 5 against g
				// returns RepId 7's row. If only RepId 5 holds g, nothing comes back. GUID comes
				// before RepId here, as in the SQL text.
				Object[] prmBC000J15;
				 prmBC000J15 = new Object[] {
				new ParDef("@RepGUID",GXType.NVarChar,254,0) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[14]: selects only RepId, so a found row shows just that the repository
				// exists.
				Object[] prmBC000J14_14;
				 prmBC000J14_14 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[15], the INSERT into gam.Repository: 50 parameters, one per listed
				// column, in the same order. The caller supplies RepId as the 46th value; the
				// statement does not generate it. RepDsc, RepUserEmailSecAdm, RepAnoUserGUID and
				// the four reference ids are the values marked Nullable.
				Object[] prmBC000J16;
				 prmBC000J16 = new Object[] {
				new ParDef("@RepGUID",GXType.NVarChar,254,0) ,
				new ParDef("@RepVer",GXType.NChar,60,0) ,
				new ParDef("@RepUpg",GXType.NChar,60,0) ,
				new ParDef("@RepNameSpace",GXType.NVarChar,254,0) ,
				new ParDef("@RepName",GXType.NVarChar,254,0) ,
				new ParDef("@RepDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepUserIdentification",GXType.NVarChar,254,0) ,
				new ParDef("@RepAllowOauthAccess",GXType.Boolean,4,0) ,
				new ParDef("@RepGenAud",GXType.NVarChar,254,0) ,
				new ParDef("@RepGenSesSta",GXType.NVarChar,254,0) ,
				new ParDef("@RepUserEmailUnique",GXType.Boolean,4,0) ,
				new ParDef("@RepKeepSesOnlyOriIP",GXType.Boolean,4,0) ,
				new ParDef("@RepUserActType",GXType.NVarChar,254,0) ,
				new ParDef("@RepUserActTimeOut",GXType.Int16,4,0) ,
				new ParDef("@RepUserRemMeType",GXType.NVarChar,254,0) ,
				new ParDef("@RepUserRemMeTimeOut",GXType.Int16,4,0) ,
				new ParDef("@RepUserRecPwdKeyTimeOut",GXType.Int16,4,0) ,
				new ParDef("@RepUserChrMinLog",GXType.Int16,4,0) ,
				new ParDef("@RepUserAttLogLockUser",GXType.Int16,4,0) ,
				new ParDef("@RepUserAttLogLockSession",GXType.Int16,4,0) ,
				new ParDef("@RepUserSessionCacheTimeout",GXType.Int16,4,0) ,
				new ParDef("@RepUserEmailSecAdm",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepUserTimeToUnblock",GXType.Int16,4,0) ,
				new ParDef("@RepCanRegUser",GXType.Boolean,4,0) ,
				new ParDef("@RepGiveAnoSes",GXType.Boolean,4,0) ,
				new ParDef("@RepAnoUserGUID",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepUserReqPwd",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqEmail",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqFirstName",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqLastName",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqBir",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqGen",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqPhone",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqAddress",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqCity",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqState",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqCountry",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqPostCode",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqLng",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqTimeZone",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqPhoto",GXType.Boolean,4,0) ,
				new ParDef("@RepCreDate",GXType.DateTime,8,5) ,
				new ParDef("@RepCreUser",GXType.Char,250,60) ,
				new ParDef("@RepUpdDate",GXType.DateTime,8,5) ,
				new ParDef("@RepUpdUser",GXType.Char,250,60) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepDefRoleId",GXType.Int64,12,0){Nullable=true} ,
				new ParDef("@RepAnoUserSDRoleId",GXType.Int64,12,0){Nullable=true} ,
				new ParDef("@RepDefAutTypeName",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepDefSecPolId",GXType.Int32,9,0){Nullable=true}
				} ;
				// For def[16], the UPDATE: the same 49 columns as SET targets, then @RepId for the
				// WHERE. RepCreDate and RepCreUser are among the SET targets, so every update
				// writes them. To keep the creation values, the caller must pass the stored ones.
				Object[] prmBC000J17;
				 prmBC000J17 = new Object[] {
				new ParDef("@RepGUID",GXType.NVarChar,254,0) ,
				new ParDef("@RepVer",GXType.NChar,60,0) ,
				new ParDef("@RepUpg",GXType.NChar,60,0) ,
				new ParDef("@RepNameSpace",GXType.NVarChar,254,0) ,
				new ParDef("@RepName",GXType.NVarChar,254,0) ,
				new ParDef("@RepDsc",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepUserIdentification",GXType.NVarChar,254,0) ,
				new ParDef("@RepAllowOauthAccess",GXType.Boolean,4,0) ,
				new ParDef("@RepGenAud",GXType.NVarChar,254,0) ,
				new ParDef("@RepGenSesSta",GXType.NVarChar,254,0) ,
				new ParDef("@RepUserEmailUnique",GXType.Boolean,4,0) ,
				new ParDef("@RepKeepSesOnlyOriIP",GXType.Boolean,4,0) ,
				new ParDef("@RepUserActType",GXType.NVarChar,254,0) ,
				new ParDef("@RepUserActTimeOut",GXType.Int16,4,0) ,
				new ParDef("@RepUserRemMeType",GXType.NVarChar,254,0) ,
				new ParDef("@RepUserRemMeTimeOut",GXType.Int16,4,0) ,
				new ParDef("@RepUserRecPwdKeyTimeOut",GXType.Int16,4,0) ,
				new ParDef("@RepUserChrMinLog",GXType.Int16,4,0) ,
				new ParDef("@RepUserAttLogLockUser",GXType.Int16,4,0) ,
				new ParDef("@RepUserAttLogLockSession",GXType.Int16,4,0) ,
				new ParDef("@RepUserSessionCacheTimeout",GXType.Int16,4,0) ,
				new ParDef("@RepUserEmailSecAdm",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepUserTimeToUnblock",GXType.Int16,4,0) ,
				new ParDef("@RepCanRegUser",GXType.Boolean,4,0) ,
				new ParDef("@RepGiveAnoSes",GXType.Boolean,4,0) ,
				new ParDef("@RepAnoUserGUID",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepUserReqPwd",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqEmail",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqFirstName",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqLastName",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqBir",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqGen",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqPhone",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqAddress",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqCity",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqState",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqCountry",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqPostCode",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqLng",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqTimeZone",GXType.Boolean,4,0) ,
				new ParDef("@RepUserReqPhoto",GXType.Boolean,4,0) ,
				new ParDef("@RepCreDate",GXType.DateTime,8,5) ,
				new ParDef("@RepCreUser",GXType.Char,250,60) ,
				new ParDef("@RepUpdDate",GXType.DateTime,8,5) ,
				new ParDef("@RepUpdUser",GXType.Char,250,60) ,
				new ParDef("@RepDefRoleId",GXType.Int64,12,0){Nullable=true} ,
				new ParDef("@RepAnoUserSDRoleId",GXType.Int64,12,0){Nullable=true} ,
				new ParDef("@RepDefAutTypeName",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepDefSecPolId",GXType.Int32,9,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[17]: the DELETE of one Repository row by RepId.
				Object[] prmBC000J21_17;
				 prmBC000J21_17 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[18]: the first of 26 lookups, def[18] to def[43], each asking one table
				// for a single row with this RepId. TOP 1 stops at the first match, because one
				// row is enough to show that the table still refers to the repository. getResults
				// has no case for any of them.
				Object[] prmBC000J20;
				 prmBC000J20 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[19]: looks in gam.AppAuthReq. It shares the name BC000J21 with the
				// DELETE at def[17].
				Object[] prmBC000J21_19;
				 prmBC000J21_19 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J22;
				 prmBC000J22 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J23;
				 prmBC000J23 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J24;
				 prmBC000J24 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J25;
				 prmBC000J25 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J26;
				 prmBC000J26 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J27;
				 prmBC000J27 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J28;
				 prmBC000J28 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J29;
				 prmBC000J29 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J30;
				 prmBC000J30 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J31;
				 prmBC000J31 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[30]: any AuthenticationType row of the repository, whereas def[10] looks
				// for one AutTypeName.
				Object[] prmBC000J32;
				 prmBC000J32 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J33;
				 prmBC000J33 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J34;
				 prmBC000J34 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[33]: any Role row of the repository, whereas def[8] and def[9] each look
				// for one RoleId.
				Object[] prmBC000J35;
				 prmBC000J35 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J36;
				 prmBC000J36 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J37;
				 prmBC000J37 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J38;
				 prmBC000J38 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J39;
				 prmBC000J39 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[38]: any SecurityPolicy row of the repository, whereas def[11] looks for
				// one SecPolId.
				Object[] prmBC000J40;
				 prmBC000J40 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J41;
				 prmBC000J41 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J42;
				 prmBC000J42 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J43;
				 prmBC000J43 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				Object[] prmBC000J44;
				 prmBC000J44 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[43], gam.UserRepository: the last of the TOP 1 lookups.
				Object[] prmBC000J45;
				 prmBC000J45 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[44]: the full Repository row under TM1, in def[12]'s order but with
				// RepId selected as column 46, making 50 columns. getResults case 44 reads it.
				Object[] prmBC000J46;
				 prmBC000J46 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[45]: one RepositoryLng row by both keys, unlocked. Only the two text
				// columns are returned, each followed by its null flag.
				Object[] prmBC000J47;
				 prmBC000J47 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepLngId",GXType.NVarChar,254,0)
				} ;
				// For def[46]: selects only the key columns, so a found row shows just that this
				// language row exists.
				Object[] prmBC000J48;
				 prmBC000J48 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepLngId",GXType.NVarChar,254,0)
				} ;
				// For def[47], the INSERT into RepositoryLng: RepId comes last, matching its place
				// at the end of the column list. The name and the description may both be null.
				Object[] prmBC000J49;
				 prmBC000J49 = new Object[] {
				new ParDef("@RepLngId",GXType.NVarChar,254,0) ,
				new ParDef("@RepNameLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[48], the UPDATE: the two text columns of SET come first, and the two key
				// columns of WHERE come last.
				Object[] prmBC000J50;
				 prmBC000J50 = new Object[] {
				new ParDef("@RepNameLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepDscLng",GXType.NVarChar,254,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepLngId",GXType.NVarChar,254,0)
				} ;
				// For def[49]: the DELETE of one language row by RepId and RepLngId.
				Object[] prmBC000J51;
				 prmBC000J51 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepLngId",GXType.NVarChar,254,0)
				} ;
				// For def[50]: every RepositoryLng row of one repository, ordered by RepLngId.
				// getResults case 50 fills the same slots as case 5.
				Object[] prmBC000J52;
				 prmBC000J52 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[51]: one RepositoryProp value by its three-part key, unlocked. Case 51
				// reads it the same way as case 2.
				Object[] prmBC000J53;
				 prmBC000J53 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepPropId",GXType.NVarChar,254,0) ,
				new ParDef("@RepPropToken",GXType.NVarChar,254,0)
				} ;
				// For def[52]: selects only the key columns, to test whether the property row
				// exists.
				Object[] prmBC000J54;
				 prmBC000J54 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepPropId",GXType.NVarChar,254,0) ,
				new ParDef("@RepPropToken",GXType.NVarChar,254,0)
				} ;
				// For def[53], the INSERT into RepositoryProp: RepPropVal is its only nullable
				// value.
				Object[] prmBC000J55;
				 prmBC000J55 = new Object[] {
				new ParDef("@RepPropId",GXType.NVarChar,254,0) ,
				new ParDef("@RepPropToken",GXType.NVarChar,254,0) ,
				new ParDef("@RepPropVal",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[54], the UPDATE: RepPropVal is the only column set, since the other
				// three columns are the key.
				Object[] prmBC000J56;
				 prmBC000J56 = new Object[] {
				new ParDef("@RepPropVal",GXType.NVarChar,2048,0){Nullable=true} ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepPropId",GXType.NVarChar,254,0) ,
				new ParDef("@RepPropToken",GXType.NVarChar,254,0)
				} ;
				// For def[55]: the DELETE of one property row by its three-part key.
				Object[] prmBC000J57;
				 prmBC000J57 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepPropId",GXType.NVarChar,254,0) ,
				new ParDef("@RepPropToken",GXType.NVarChar,254,0)
				} ;
				// For def[56]: all property rows of one repository, ordered by RepPropId and then
				// RepPropToken. Case 56 reads them the same way as case 3.
				Object[] prmBC000J58;
				 prmBC000J58 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[57]: one RepositoryNum row, unlocked, read like case 0. It shares the
				// name BC000J59 with the INSERT at def[59].
				Object[] prmBC000J59_57;
				 prmBC000J59_57 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepNumId",GXType.NVarChar,254,0)
				} ;
				// For def[58]: selects only the key columns. It shares the name BC000J60 with the
				// UPDATE at def[60].
				Object[] prmBC000J60_58;
				 prmBC000J60_58 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepNumId",GXType.NVarChar,254,0)
				} ;
				// For def[59], the INSERT into RepositoryNum: none of its parameters is nullable,
				// so RepNumLast and RepNumDate both need values.
				Object[] prmBC000J59_59;
				 prmBC000J59_59 = new Object[] {
				new ParDef("@RepNumId",GXType.NVarChar,254,0) ,
				new ParDef("@RepNumLast",GXType.Int64,12,0) ,
				new ParDef("@RepNumDate",GXType.DateTime,8,5) ,
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// For def[60], the UPDATE: writes RepNumLast and RepNumDate for one RepId and
				// RepNumId. It stores the value given rather than adding to the stored one, so the
				// caller must work out the new RepNumLast itself.
				Object[] prmBC000J60_60;
				 prmBC000J60_60 = new Object[] {
				new ParDef("@RepNumLast",GXType.Int64,12,0) ,
				new ParDef("@RepNumDate",GXType.DateTime,8,5) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepNumId",GXType.NVarChar,254,0)
				} ;
				// For def[61]: the DELETE of one number row by RepId and RepNumId.
				Object[] prmBC000J61;
				 prmBC000J61 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@RepNumId",GXType.NVarChar,254,0)
				} ;
				// For def[62]: all number rows of one repository, ordered by RepNumId. Case 62
				// reads them the same way as case 1.
				Object[] prmBC000J64;
				 prmBC000J64 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				} ;
				// Position in this array is a cursor's identity. Appending keeps existing numbers,
				// but inserting in the middle shifts every later number in getCursors and
				// getResults. Row-returning statements use the longer CursorDef form, which takes
				// the helper itself and a parameter list; INSERT, UPDATE and DELETE use the short
				// form. The SQL uses SQL Server syntax: bracketed names, WITH hints and TOP.
				def= new CursorDef[] {
					new CursorDef("BC000J2", "SELECT [RepNumLast], [RepNumDate] FROM gam.[RepositoryNum] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J3", "SELECT [RepNumId], [RepNumLast], [RepNumDate] FROM gam.[RepositoryNum] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J4", "SELECT [RepPropVal] FROM gam.[RepositoryProp] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J5", "SELECT [RepPropId], [RepPropToken], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J6", "SELECT [RepNameLng], [RepDscLng] FROM gam.[RepositoryLng] WITH (UPDLOCK) WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J6,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J7", "SELECT [RepLngId], [RepNameLng], [RepDscLng] FROM gam.[RepositoryLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J7,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J8", "SELECT [RepGUID], [RepVer], [RepUpg], [RepNameSpace], [RepName], [RepDsc], [RepUserIdentification], [RepAllowOauthAccess], [RepGenAud], [RepGenSesSta], [RepUserEmailUnique], [RepKeepSesOnlyOriIP], [RepUserActType], [RepUserActTimeOut], [RepUserRemMeType], [RepUserRemMeTimeOut], [RepUserRecPwdKeyTimeOut], [RepUserChrMinLog], [RepUserAttLogLockUser], [RepUserAttLogLockSession], [RepUserSessionCacheTimeout], [RepUserEmailSecAdm], [RepUserTimeToUnblock], [RepCanRegUser], [RepGiveAnoSes], [RepAnoUserGUID], [RepUserReqPwd], [RepUserReqEmail], [RepUserReqFirstName], [RepUserReqLastName], [RepUserReqBir], [RepUserReqGen], [RepUserReqPhone], [RepUserReqAddress], [RepUserReqCity], [RepUserReqState], [RepUserReqCountry], [RepUserReqPostCode], [RepUserReqLng], [RepUserReqTimeZone], [RepUserReqPhoto], [RepCreDate], [RepCreUser], [RepUpdDate], [RepUpdUser], [RepDefRoleId], [RepAnoUserSDRoleId], [RepDefAutTypeName], [RepDefSecPolId] FROM gam.[Repository] WITH (UPDLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J8,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J9", "SELECT [RepName], [RepGUID], [RepVer], [RepUpg], [RepNameSpace], [RepDsc], [RepUserIdentification], [RepAllowOauthAccess], [RepGenAud], [RepGenSesSta], [RepUserEmailUnique], [RepKeepSesOnlyOriIP], [RepUserActType], [RepUserActTimeOut], [RepUserRemMeType], [RepUserRemMeTimeOut], [RepUserRecPwdKeyTimeOut], [RepUserChrMinLog], [RepUserAttLogLockUser], [RepUserAttLogLockSession], [RepUserSessionCacheTimeout], [RepUserEmailSecAdm], [RepUserTimeToUnblock], [RepCanRegUser], [RepGiveAnoSes], [RepAnoUserGUID], [RepUserReqPwd], [RepUserReqEmail], [RepUserReqFirstName], [RepUserReqLastName], [RepUserReqBir], [RepUserReqGen], [RepUserReqPhone], [RepUserReqAddress], [RepUserReqCity], [RepUserReqState], [RepUserReqCountry], [RepUserReqPostCode], [RepUserReqLng], [RepUserReqTimeZone], [RepUserReqPhoto], [RepCreDate], [RepCreUser], [RepUpdDate], [RepUpdUser], [RepId], [RepDefRoleId], [RepAnoUserSDRoleId], [RepDefAutTypeName], [RepDefSecPolId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J9,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J10", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RepDefRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J10,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J11", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RepAnoUserSDRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J11,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J12", "SELECT [RepId] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @RepDefAutTypeName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J12,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J13", "SELECT [RepId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @RepDefSecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J13,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J14", "SELECT TM1.[RepGUID], TM1.[RepVer], TM1.[RepUpg], TM1.[RepNameSpace], TM1.[RepName], TM1.[RepDsc], TM1.[RepUserIdentification], TM1.[RepAllowOauthAccess], TM1.[RepGenAud], TM1.[RepGenSesSta], TM1.[RepUserEmailUnique], TM1.[RepKeepSesOnlyOriIP], TM1.[RepUserActType], TM1.[RepUserActTimeOut], TM1.[RepUserRemMeType], TM1.[RepUserRemMeTimeOut], TM1.[RepUserRecPwdKeyTimeOut], TM1.[RepUserChrMinLog], TM1.[RepUserAttLogLockUser], TM1.[RepUserAttLogLockSession], TM1.[RepUserSessionCacheTimeout], TM1.[RepUserEmailSecAdm], TM1.[RepUserTimeToUnblock], TM1.[RepCanRegUser], TM1.[RepGiveAnoSes], TM1.[RepAnoUserGUID], TM1.[RepUserReqPwd], TM1.[RepUserReqEmail], TM1.[RepUserReqFirstName], TM1.[RepUserReqLastName], TM1.[RepUserReqBir], TM1.[RepUserReqGen], TM1.[RepUserReqPhone], TM1.[RepUserReqAddress], TM1.[RepUserReqCity], TM1.[RepUserReqState], TM1.[RepUserReqCountry], TM1.[RepUserReqPostCode], TM1.[RepUserReqLng], TM1.[RepUserReqTimeZone], TM1.[RepUserReqPhoto], TM1.[RepCreDate], TM1.[RepCreUser], TM1.[RepUpdDate], TM1.[RepUpdUser], TM1.[RepDefRoleId], TM1.[RepAnoUserSDRoleId], TM1.[RepDefAutTypeName], TM1.[RepDefSecPolId] FROM gam.[Repository] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId ORDER BY TM1.[RepId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J14_12,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J15", "SELECT [RepGUID] FROM gam.[Repository] WITH (NOLOCK) WHERE ([RepGUID] = @RepGUID) AND (Not ( [RepId] = @RepId)) ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J15,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J14", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J14_14,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J16", "INSERT INTO gam.[Repository]([RepGUID], [RepVer], [RepUpg], [RepNameSpace], [RepName], [RepDsc], [RepUserIdentification], [RepAllowOauthAccess], [RepGenAud], [RepGenSesSta], [RepUserEmailUnique], [RepKeepSesOnlyOriIP], [RepUserActType], [RepUserActTimeOut], [RepUserRemMeType], [RepUserRemMeTimeOut], [RepUserRecPwdKeyTimeOut], [RepUserChrMinLog], [RepUserAttLogLockUser], [RepUserAttLogLockSession], [RepUserSessionCacheTimeout], [RepUserEmailSecAdm], [RepUserTimeToUnblock], [RepCanRegUser], [RepGiveAnoSes], [RepAnoUserGUID], [RepUserReqPwd], [RepUserReqEmail], [RepUserReqFirstName], [RepUserReqLastName], [RepUserReqBir], [RepUserReqGen], [RepUserReqPhone], [RepUserReqAddress], [RepUserReqCity], [RepUserReqState], [RepUserReqCountry], [RepUserReqPostCode], [RepUserReqLng], [RepUserReqTimeZone], [RepUserReqPhoto], [RepCreDate], [RepCreUser], [RepUpdDate], [RepUpdUser], [RepId], [RepDefRoleId], [RepAnoUserSDRoleId], [RepDefAutTypeName], [RepDefSecPolId]) VALUES(@RepGUID, @RepVer, @RepUpg, @RepNameSpace, @RepName, @RepDsc, @RepUserIdentification, @RepAllowOauthAccess, @RepGenAud, @RepGenSesSta, @RepUserEmailUnique, @RepKeepSesOnlyOriIP, @RepUserActType, @RepUserActTimeOut, @RepUserRemMeType, @RepUserRemMeTimeOut, @RepUserRecPwdKeyTimeOut, @RepUserChrMinLog, @RepUserAttLogLockUser, @RepUserAttLogLockSession, @RepUserSessionCacheTimeout, @RepUserEmailSecAdm, @RepUserTimeToUnblock, @RepCanRegUser, @RepGiveAnoSes, @RepAnoUserGUID, @RepUserReqPwd, @RepUserReqEmail, @RepUserReqFirstName, @RepUserReqLastName, @RepUserReqBir, @RepUserReqGen, @RepUserReqPhone, @RepUserReqAddress, @RepUserReqCity, @RepUserReqState, @RepUserReqCountry, @RepUserReqPostCode, @RepUserReqLng, @RepUserReqTimeZone, @RepUserReqPhoto, @RepCreDate, @RepCreUser, @RepUpdDate, @RepUpdUser, @RepId, @RepDefRoleId, @RepAnoUserSDRoleId, @RepDefAutTypeName, @RepDefSecPolId)", GxErrorMask.GX_NOMASK,prmBC000J16)
					,new CursorDef("BC000J17", "UPDATE gam.[Repository] SET [RepGUID]=@RepGUID, [RepVer]=@RepVer, [RepUpg]=@RepUpg, [RepNameSpace]=@RepNameSpace, [RepName]=@RepName, [RepDsc]=@RepDsc, [RepUserIdentification]=@RepUserIdentification, [RepAllowOauthAccess]=@RepAllowOauthAccess, [RepGenAud]=@RepGenAud, [RepGenSesSta]=@RepGenSesSta, [RepUserEmailUnique]=@RepUserEmailUnique, [RepKeepSesOnlyOriIP]=@RepKeepSesOnlyOriIP, [RepUserActType]=@RepUserActType, [RepUserActTimeOut]=@RepUserActTimeOut, [RepUserRemMeType]=@RepUserRemMeType, [RepUserRemMeTimeOut]=@RepUserRemMeTimeOut, [RepUserRecPwdKeyTimeOut]=@RepUserRecPwdKeyTimeOut, [RepUserChrMinLog]=@RepUserChrMinLog, [RepUserAttLogLockUser]=@RepUserAttLogLockUser, [RepUserAttLogLockSession]=@RepUserAttLogLockSession, [RepUserSessionCacheTimeout]=@RepUserSessionCacheTimeout, [RepUserEmailSecAdm]=@RepUserEmailSecAdm, [RepUserTimeToUnblock]=@RepUserTimeToUnblock, [RepCanRegUser]=@RepCanRegUser, [RepGiveAnoSes]=@RepGiveAnoSes, [RepAnoUserGUID]=@RepAnoUserGUID, [RepUserReqPwd]=@RepUserReqPwd, [RepUserReqEmail]=@RepUserReqEmail, [RepUserReqFirstName]=@RepUserReqFirstName, [RepUserReqLastName]=@RepUserReqLastName, [RepUserReqBir]=@RepUserReqBir, [RepUserReqGen]=@RepUserReqGen, [RepUserReqPhone]=@RepUserReqPhone, [RepUserReqAddress]=@RepUserReqAddress, [RepUserReqCity]=@RepUserReqCity, [RepUserReqState]=@RepUserReqState, [RepUserReqCountry]=@RepUserReqCountry, [RepUserReqPostCode]=@RepUserReqPostCode, [RepUserReqLng]=@RepUserReqLng, [RepUserReqTimeZone]=@RepUserReqTimeZone, [RepUserReqPhoto]=@RepUserReqPhoto, [RepCreDate]=@RepCreDate, [RepCreUser]=@RepCreUser, [RepUpdDate]=@RepUpdDate, [RepUpdUser]=@RepUpdUser, [RepDefRoleId]=@RepDefRoleId, [RepAnoUserSDRoleId]=@RepAnoUserSDRoleId, [RepDefAutTypeName]=@RepDefAutTypeName, [RepDefSecPolId]=@RepDefSecPolId  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK,prmBC000J17)
					,new CursorDef("BC000J21", "DELETE FROM gam.[Repository]  WHERE [RepId] = @RepId", GxErrorMask.GX_NOMASK,prmBC000J21_17)
					,new CursorDef("BC000J20", "SELECT TOP 1 [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J20,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J21", "SELECT TOP 1 [RepId] FROM gam.[AppAuthReq] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J21_19,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J22", "SELECT TOP 1 [RepId] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J22,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J23", "SELECT TOP 1 [RepId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J23,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J24", "SELECT TOP 1 [RepId] FROM gam.[AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J24,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J25", "SELECT TOP 1 [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J25,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J26", "SELECT TOP 1 [RepId] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J26,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J27", "SELECT TOP 1 [RepId] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J27,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J28", "SELECT TOP 1 [RepId] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J28,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J29", "SELECT TOP 1 [RepId] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J29,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J30", "SELECT TOP 1 [RepId] FROM gam.[AppRole] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J30,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J31", "SELECT TOP 1 [RepId] FROM gam.[AppType] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J31,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J32", "SELECT TOP 1 [RepId] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J32,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J33", "SELECT TOP 1 [RepId] FROM gam.[OauthGrantUserApp] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J33,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J34", "SELECT TOP 1 [RepId] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J34,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J35", "SELECT TOP 1 [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J35,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J36", "SELECT TOP 1 [RepId] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J36,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J37", "SELECT TOP 1 [RepId] FROM gam.[RoleAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J37,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J38", "SELECT TOP 1 [RepId] FROM gam.[RoleAppTypePrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J38,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J39", "SELECT TOP 1 [RepId] FROM gam.[RoleMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J39,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J40", "SELECT TOP 1 [RepId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J40,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J41", "SELECT TOP 1 [RepId] FROM gam.[UserAppPrm] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J41,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J42", "SELECT TOP 1 [RepId] FROM gam.[UserAppPrmProp] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J42,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J43", "SELECT TOP 1 [RepId] FROM gam.[UserMemAppRole] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J43,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J44", "SELECT TOP 1 [RepId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J44,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J45", "SELECT TOP 1 [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J45,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J46", "SELECT TM1.[RepGUID], TM1.[RepVer], TM1.[RepUpg], TM1.[RepNameSpace], TM1.[RepName], TM1.[RepDsc], TM1.[RepUserIdentification], TM1.[RepAllowOauthAccess], TM1.[RepGenAud], TM1.[RepGenSesSta], TM1.[RepUserEmailUnique], TM1.[RepKeepSesOnlyOriIP], TM1.[RepUserActType], TM1.[RepUserActTimeOut], TM1.[RepUserRemMeType], TM1.[RepUserRemMeTimeOut], TM1.[RepUserRecPwdKeyTimeOut], TM1.[RepUserChrMinLog], TM1.[RepUserAttLogLockUser], TM1.[RepUserAttLogLockSession], TM1.[RepUserSessionCacheTimeout], TM1.[RepUserEmailSecAdm], TM1.[RepUserTimeToUnblock], TM1.[RepCanRegUser], TM1.[RepGiveAnoSes], TM1.[RepAnoUserGUID], TM1.[RepUserReqPwd], TM1.[RepUserReqEmail], TM1.[RepUserReqFirstName], TM1.[RepUserReqLastName], TM1.[RepUserReqBir], TM1.[RepUserReqGen], TM1.[RepUserReqPhone], TM1.[RepUserReqAddress], TM1.[RepUserReqCity], TM1.[RepUserReqState], TM1.[RepUserReqCountry], TM1.[RepUserReqPostCode], TM1.[RepUserReqLng], TM1.[RepUserReqTimeZone], TM1.[RepUserReqPhoto], TM1.[RepCreDate], TM1.[RepCreUser], TM1.[RepUpdDate], TM1.[RepUpdUser], TM1.[RepId], TM1.[RepDefRoleId], TM1.[RepAnoUserSDRoleId], TM1.[RepDefAutTypeName], TM1.[RepDefSecPolId] FROM gam.[Repository] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId ORDER BY TM1.[RepId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J46,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J47", "SELECT TM1.[RepNameLng], TM1.[RepDscLng] FROM gam.[RepositoryLng] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[RepLngId] = @RepLngId ORDER BY TM1.[RepId], TM1.[RepLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J47,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J48", "SELECT [RepId], [RepLngId] FROM gam.[RepositoryLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J48,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J49", "INSERT INTO gam.[RepositoryLng]([RepLngId], [RepNameLng], [RepDscLng], [RepId]) VALUES(@RepLngId, @RepNameLng, @RepDscLng, @RepId)", GxErrorMask.GX_NOMASK,prmBC000J49)
					,new CursorDef("BC000J50", "UPDATE gam.[RepositoryLng] SET [RepNameLng]=@RepNameLng, [RepDscLng]=@RepDscLng  WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId", GxErrorMask.GX_NOMASK,prmBC000J50)
					,new CursorDef("BC000J51", "DELETE FROM gam.[RepositoryLng]  WHERE [RepId] = @RepId AND [RepLngId] = @RepLngId", GxErrorMask.GX_NOMASK,prmBC000J51)
					,new CursorDef("BC000J52", "SELECT TM1.[RepLngId], TM1.[RepNameLng], TM1.[RepDscLng] FROM gam.[RepositoryLng] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId ORDER BY TM1.[RepId], TM1.[RepLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J52,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J53", "SELECT TM1.[RepPropVal] FROM gam.[RepositoryProp] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[RepPropId] = @RepPropId and TM1.[RepPropToken] = @RepPropToken ORDER BY TM1.[RepId], TM1.[RepPropId], TM1.[RepPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J53,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J54", "SELECT [RepId], [RepPropId], [RepPropToken] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J54,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J55", "INSERT INTO gam.[RepositoryProp]([RepPropId], [RepPropToken], [RepPropVal], [RepId]) VALUES(@RepPropId, @RepPropToken, @RepPropVal, @RepId)", GxErrorMask.GX_NOMASK,prmBC000J55)
					,new CursorDef("BC000J56", "UPDATE gam.[RepositoryProp] SET [RepPropVal]=@RepPropVal  WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken", GxErrorMask.GX_NOMASK,prmBC000J56)
					,new CursorDef("BC000J57", "DELETE FROM gam.[RepositoryProp]  WHERE [RepId] = @RepId AND [RepPropId] = @RepPropId AND [RepPropToken] = @RepPropToken", GxErrorMask.GX_NOMASK,prmBC000J57)
					,new CursorDef("BC000J58", "SELECT TM1.[RepPropId], TM1.[RepPropToken], TM1.[RepPropVal] FROM gam.[RepositoryProp] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId ORDER BY TM1.[RepId], TM1.[RepPropId], TM1.[RepPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J58,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J59", "SELECT TM1.[RepNumLast], TM1.[RepNumDate] FROM gam.[RepositoryNum] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId and TM1.[RepNumId] = @RepNumId ORDER BY TM1.[RepId], TM1.[RepNumId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J59_57,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J60", "SELECT [RepId], [RepNumId] FROM gam.[RepositoryNum] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J60_58,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("BC000J59", "INSERT INTO gam.[RepositoryNum]([RepNumId], [RepNumLast], [RepNumDate], [RepId]) VALUES(@RepNumId, @RepNumLast, @RepNumDate, @RepId)", GxErrorMask.GX_NOMASK,prmBC000J59_59)
					,new CursorDef("BC000J60", "UPDATE gam.[RepositoryNum] SET [RepNumLast]=@RepNumLast, [RepNumDate]=@RepNumDate  WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId", GxErrorMask.GX_NOMASK,prmBC000J60_60)
					,new CursorDef("BC000J61", "DELETE FROM gam.[RepositoryNum]  WHERE [RepId] = @RepId AND [RepNumId] = @RepNumId", GxErrorMask.GX_NOMASK,prmBC000J61)
					,new CursorDef("BC000J64", "SELECT TM1.[RepNumId], TM1.[RepNumLast], TM1.[RepNumDate] FROM gam.[RepositoryNum] TM1 WITH (NOLOCK) WHERE TM1.[RepId] = @RepId ORDER BY TM1.[RepId], TM1.[RepNumId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC000J64,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of cursor number cursor into buf. Each slot of buf is a
		/// one-element typed array, and its type must match the case, or the cast throws
		/// InvalidCastException. For columns read with a null flag, the next slot gets rslt.wasNull
		/// for the same column, so slot numbers drift from column numbers.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf)
		{
			// Case labels are def positions, and there is no default branch. Cursors without a
			// case copy nothing: def[8]–def[11], def[13], def[14], def[18]–def[43], and the
			// key-only reads def[46], def[52] and def[58].
			switch ( cursor )
			{
				// def[0]: RepNumLast goes to a long slot and RepNumDate to a DateTime slot. Case
				// 57 below has the same layout.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					break;
				// def[1]: RepNumId comes first, which moves the number and the date to slots 1 and
				// 2. Case 62 has the same layout.
				case 1 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					break;
				// def[2]: the value goes to slot 0, and slot 1 holds the flag that lets the caller
				// tell a null RepPropVal from a stored value.
				case 2 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					break;
				// def[3]: the two key columns have no flag; RepPropVal follows with its flag. Case
				// 56 has the same layout.
				case 3 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
				// def[4]: two nullable texts fill four slots, each value followed by its own flag.
				// Case 45 has the same layout.
				case 4 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					break;
				// def[5]: RepLngId without a flag, then the two texts with their flags. Case 50
				// has the same layout.
				case 5 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					break;
				// def[6]: 49 columns fill 57 slots because eight columns get a flag after their
				// value. Flags follow columns 5 and 6, so RepUserIdentification, column 7, lands
				// in slot 8. With flags after columns 22 and 26 too, RepCreDate, column 42, lands
				// in slot 45. RepVer and RepUpg are read with width 60, and RepCreUser and
				// RepUpdUser with 250, the same widths as in their parameter definitions.
				case 6 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.getBool(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((string[]) buf[11])[0] = rslt.getVarchar(10);
					((bool[]) buf[12])[0] = rslt.getBool(11);
					((bool[]) buf[13])[0] = rslt.getBool(12);
					((string[]) buf[14])[0] = rslt.getVarchar(13);
					((short[]) buf[15])[0] = rslt.getShort(14);
					((string[]) buf[16])[0] = rslt.getVarchar(15);
					((short[]) buf[17])[0] = rslt.getShort(16);
					((short[]) buf[18])[0] = rslt.getShort(17);
					((short[]) buf[19])[0] = rslt.getShort(18);
					((short[]) buf[20])[0] = rslt.getShort(19);
					((short[]) buf[21])[0] = rslt.getShort(20);
					((short[]) buf[22])[0] = rslt.getShort(21);
					((string[]) buf[23])[0] = rslt.getVarchar(22);
					((bool[]) buf[24])[0] = rslt.wasNull(22);
					((short[]) buf[25])[0] = rslt.getShort(23);
					((bool[]) buf[26])[0] = rslt.getBool(24);
					((bool[]) buf[27])[0] = rslt.getBool(25);
					((string[]) buf[28])[0] = rslt.getVarchar(26);
					((bool[]) buf[29])[0] = rslt.wasNull(26);
					((bool[]) buf[30])[0] = rslt.getBool(27);
					((bool[]) buf[31])[0] = rslt.getBool(28);
					((bool[]) buf[32])[0] = rslt.getBool(29);
					((bool[]) buf[33])[0] = rslt.getBool(30);
					((bool[]) buf[34])[0] = rslt.getBool(31);
					((bool[]) buf[35])[0] = rslt.getBool(32);
					((bool[]) buf[36])[0] = rslt.getBool(33);
					((bool[]) buf[37])[0] = rslt.getBool(34);
					((bool[]) buf[38])[0] = rslt.getBool(35);
					((bool[]) buf[39])[0] = rslt.getBool(36);
					((bool[]) buf[40])[0] = rslt.getBool(37);
					((bool[]) buf[41])[0] = rslt.getBool(38);
					((bool[]) buf[42])[0] = rslt.getBool(39);
					((bool[]) buf[43])[0] = rslt.getBool(40);
					((bool[]) buf[44])[0] = rslt.getBool(41);
					((DateTime[]) buf[45])[0] = rslt.getGXDateTime(42);
					((string[]) buf[46])[0] = rslt.getString(43, 250);
					((DateTime[]) buf[47])[0] = rslt.getGXDateTime(44);
					((string[]) buf[48])[0] = rslt.getString(45, 250);
					((long[]) buf[49])[0] = rslt.getLong(46);
					((bool[]) buf[50])[0] = rslt.wasNull(46);
					((long[]) buf[51])[0] = rslt.getLong(47);
					((bool[]) buf[52])[0] = rslt.wasNull(47);
					((string[]) buf[53])[0] = rslt.getVarchar(48);
					((bool[]) buf[54])[0] = rslt.wasNull(48);
					((int[]) buf[55])[0] = rslt.getInt(49);
					((bool[]) buf[56])[0] = rslt.wasNull(49);
					break;
				// def[7]: RepName is column 1 and gets a flag, so RepGUID moves to slot 2, and
				// RepVer and RepUpg to slots 3 and 4. From column 7 up to RepUpdUser in slot 48,
				// the slots match case 6. RepId, column 46, is then read with getInt into slot 49,
				// and columns 47 to 50 take slots 50 to 57. A buf built for case 6 does not fit
				// here.
				case 7 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((string[]) buf[3])[0] = rslt.getString(3, 60);
					((string[]) buf[4])[0] = rslt.getString(4, 60);
					((string[]) buf[5])[0] = rslt.getVarchar(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.getBool(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((string[]) buf[11])[0] = rslt.getVarchar(10);
					((bool[]) buf[12])[0] = rslt.getBool(11);
					((bool[]) buf[13])[0] = rslt.getBool(12);
					((string[]) buf[14])[0] = rslt.getVarchar(13);
					((short[]) buf[15])[0] = rslt.getShort(14);
					((string[]) buf[16])[0] = rslt.getVarchar(15);
					((short[]) buf[17])[0] = rslt.getShort(16);
					((short[]) buf[18])[0] = rslt.getShort(17);
					((short[]) buf[19])[0] = rslt.getShort(18);
					((short[]) buf[20])[0] = rslt.getShort(19);
					((short[]) buf[21])[0] = rslt.getShort(20);
					((short[]) buf[22])[0] = rslt.getShort(21);
					((string[]) buf[23])[0] = rslt.getVarchar(22);
					((bool[]) buf[24])[0] = rslt.wasNull(22);
					((short[]) buf[25])[0] = rslt.getShort(23);
					((bool[]) buf[26])[0] = rslt.getBool(24);
					((bool[]) buf[27])[0] = rslt.getBool(25);
					((string[]) buf[28])[0] = rslt.getVarchar(26);
					((bool[]) buf[29])[0] = rslt.wasNull(26);
					((bool[]) buf[30])[0] = rslt.getBool(27);
					((bool[]) buf[31])[0] = rslt.getBool(28);
					((bool[]) buf[32])[0] = rslt.getBool(29);
					((bool[]) buf[33])[0] = rslt.getBool(30);
					((bool[]) buf[34])[0] = rslt.getBool(31);
					((bool[]) buf[35])[0] = rslt.getBool(32);
					((bool[]) buf[36])[0] = rslt.getBool(33);
					((bool[]) buf[37])[0] = rslt.getBool(34);
					((bool[]) buf[38])[0] = rslt.getBool(35);
					((bool[]) buf[39])[0] = rslt.getBool(36);
					((bool[]) buf[40])[0] = rslt.getBool(37);
					((bool[]) buf[41])[0] = rslt.getBool(38);
					((bool[]) buf[42])[0] = rslt.getBool(39);
					((bool[]) buf[43])[0] = rslt.getBool(40);
					((bool[]) buf[44])[0] = rslt.getBool(41);
					((DateTime[]) buf[45])[0] = rslt.getGXDateTime(42);
					((string[]) buf[46])[0] = rslt.getString(43, 250);
					((DateTime[]) buf[47])[0] = rslt.getGXDateTime(44);
					((string[]) buf[48])[0] = rslt.getString(45, 250);
					((int[]) buf[49])[0] = rslt.getInt(46);
					((long[]) buf[50])[0] = rslt.getLong(47);
					((bool[]) buf[51])[0] = rslt.wasNull(47);
					((long[]) buf[52])[0] = rslt.getLong(48);
					((bool[]) buf[53])[0] = rslt.wasNull(48);
					((string[]) buf[54])[0] = rslt.getVarchar(49);
					((bool[]) buf[55])[0] = rslt.wasNull(49);
					((int[]) buf[56])[0] = rslt.getInt(50);
					((bool[]) buf[57])[0] = rslt.wasNull(50);
					break;
				// def[12] selects the same columns in the same order as def[6], so this case
				// repeats case 6 slot for slot.
				case 12 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.getBool(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((string[]) buf[11])[0] = rslt.getVarchar(10);
					((bool[]) buf[12])[0] = rslt.getBool(11);
					((bool[]) buf[13])[0] = rslt.getBool(12);
					((string[]) buf[14])[0] = rslt.getVarchar(13);
					((short[]) buf[15])[0] = rslt.getShort(14);
					((string[]) buf[16])[0] = rslt.getVarchar(15);
					((short[]) buf[17])[0] = rslt.getShort(16);
					((short[]) buf[18])[0] = rslt.getShort(17);
					((short[]) buf[19])[0] = rslt.getShort(18);
					((short[]) buf[20])[0] = rslt.getShort(19);
					((short[]) buf[21])[0] = rslt.getShort(20);
					((short[]) buf[22])[0] = rslt.getShort(21);
					((string[]) buf[23])[0] = rslt.getVarchar(22);
					((bool[]) buf[24])[0] = rslt.wasNull(22);
					((short[]) buf[25])[0] = rslt.getShort(23);
					((bool[]) buf[26])[0] = rslt.getBool(24);
					((bool[]) buf[27])[0] = rslt.getBool(25);
					((string[]) buf[28])[0] = rslt.getVarchar(26);
					((bool[]) buf[29])[0] = rslt.wasNull(26);
					((bool[]) buf[30])[0] = rslt.getBool(27);
					((bool[]) buf[31])[0] = rslt.getBool(28);
					((bool[]) buf[32])[0] = rslt.getBool(29);
					((bool[]) buf[33])[0] = rslt.getBool(30);
					((bool[]) buf[34])[0] = rslt.getBool(31);
					((bool[]) buf[35])[0] = rslt.getBool(32);
					((bool[]) buf[36])[0] = rslt.getBool(33);
					((bool[]) buf[37])[0] = rslt.getBool(34);
					((bool[]) buf[38])[0] = rslt.getBool(35);
					((bool[]) buf[39])[0] = rslt.getBool(36);
					((bool[]) buf[40])[0] = rslt.getBool(37);
					((bool[]) buf[41])[0] = rslt.getBool(38);
					((bool[]) buf[42])[0] = rslt.getBool(39);
					((bool[]) buf[43])[0] = rslt.getBool(40);
					((bool[]) buf[44])[0] = rslt.getBool(41);
					((DateTime[]) buf[45])[0] = rslt.getGXDateTime(42);
					((string[]) buf[46])[0] = rslt.getString(43, 250);
					((DateTime[]) buf[47])[0] = rslt.getGXDateTime(44);
					((string[]) buf[48])[0] = rslt.getString(45, 250);
					((long[]) buf[49])[0] = rslt.getLong(46);
					((bool[]) buf[50])[0] = rslt.wasNull(46);
					((long[]) buf[51])[0] = rslt.getLong(47);
					((bool[]) buf[52])[0] = rslt.wasNull(47);
					((string[]) buf[53])[0] = rslt.getVarchar(48);
					((bool[]) buf[54])[0] = rslt.wasNull(48);
					((int[]) buf[55])[0] = rslt.getInt(49);
					((bool[]) buf[56])[0] = rslt.wasNull(49);
					break;
				// def[44] keeps def[6]'s first 45 columns, so slots 0 to 48 match case 6. It then
				// adds RepId as column 46, and from slot 49 to 57 the layout matches the tail of
				// case 7.
				case 44 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 60);
					((string[]) buf[2])[0] = rslt.getString(3, 60);
					((string[]) buf[3])[0] = rslt.getVarchar(4);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((bool[]) buf[5])[0] = rslt.wasNull(5);
					((string[]) buf[6])[0] = rslt.getVarchar(6);
					((bool[]) buf[7])[0] = rslt.wasNull(6);
					((string[]) buf[8])[0] = rslt.getVarchar(7);
					((bool[]) buf[9])[0] = rslt.getBool(8);
					((string[]) buf[10])[0] = rslt.getVarchar(9);
					((string[]) buf[11])[0] = rslt.getVarchar(10);
					((bool[]) buf[12])[0] = rslt.getBool(11);
					((bool[]) buf[13])[0] = rslt.getBool(12);
					((string[]) buf[14])[0] = rslt.getVarchar(13);
					((short[]) buf[15])[0] = rslt.getShort(14);
					((string[]) buf[16])[0] = rslt.getVarchar(15);
					((short[]) buf[17])[0] = rslt.getShort(16);
					((short[]) buf[18])[0] = rslt.getShort(17);
					((short[]) buf[19])[0] = rslt.getShort(18);
					((short[]) buf[20])[0] = rslt.getShort(19);
					((short[]) buf[21])[0] = rslt.getShort(20);
					((short[]) buf[22])[0] = rslt.getShort(21);
					((string[]) buf[23])[0] = rslt.getVarchar(22);
					((bool[]) buf[24])[0] = rslt.wasNull(22);
					((short[]) buf[25])[0] = rslt.getShort(23);
					((bool[]) buf[26])[0] = rslt.getBool(24);
					((bool[]) buf[27])[0] = rslt.getBool(25);
					((string[]) buf[28])[0] = rslt.getVarchar(26);
					((bool[]) buf[29])[0] = rslt.wasNull(26);
					((bool[]) buf[30])[0] = rslt.getBool(27);
					((bool[]) buf[31])[0] = rslt.getBool(28);
					((bool[]) buf[32])[0] = rslt.getBool(29);
					((bool[]) buf[33])[0] = rslt.getBool(30);
					((bool[]) buf[34])[0] = rslt.getBool(31);
					((bool[]) buf[35])[0] = rslt.getBool(32);
					((bool[]) buf[36])[0] = rslt.getBool(33);
					((bool[]) buf[37])[0] = rslt.getBool(34);
					((bool[]) buf[38])[0] = rslt.getBool(35);
					((bool[]) buf[39])[0] = rslt.getBool(36);
					((bool[]) buf[40])[0] = rslt.getBool(37);
					((bool[]) buf[41])[0] = rslt.getBool(38);
					((bool[]) buf[42])[0] = rslt.getBool(39);
					((bool[]) buf[43])[0] = rslt.getBool(40);
					((bool[]) buf[44])[0] = rslt.getBool(41);
					((DateTime[]) buf[45])[0] = rslt.getGXDateTime(42);
					((string[]) buf[46])[0] = rslt.getString(43, 250);
					((DateTime[]) buf[47])[0] = rslt.getGXDateTime(44);
					((string[]) buf[48])[0] = rslt.getString(45, 250);
					((int[]) buf[49])[0] = rslt.getInt(46);
					((long[]) buf[50])[0] = rslt.getLong(47);
					((bool[]) buf[51])[0] = rslt.wasNull(47);
					((long[]) buf[52])[0] = rslt.getLong(48);
					((bool[]) buf[53])[0] = rslt.wasNull(48);
					((string[]) buf[54])[0] = rslt.getVarchar(49);
					((bool[]) buf[55])[0] = rslt.wasNull(49);
					((int[]) buf[56])[0] = rslt.getInt(50);
					((bool[]) buf[57])[0] = rslt.wasNull(50);
					break;
				// def[45]: both texts with their flags, laid out as in case 4.
				case 45 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getVarchar(2);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					break;
				// def[50]: laid out as in case 5.
				case 50 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getVarchar(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					break;
				// def[51]: laid out as in case 2.
				case 51 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					break;
				// def[56]: laid out as in case 3.
				case 56 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((string[]) buf[1])[0] = rslt.getVarchar(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					break;
				// def[57]: laid out as in case 0.
				case 57 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
					break;
				// def[62]: laid out as in case 1.
				case 62 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
					break;
			}
		}

		/// <summary>
		/// Names the data store that all these cursors belong to; every table they use is in the
		/// gam schema.
		/// </summary>
		public override string getDataStoreName()
		{
			return "GAM";
		}
	}
}
