/*
 * Ensures that a fixed GUID has a user row and a user-repository link for a given repository id. A
 * caller picks a synchronous entry point or a thread-pool submit, and each one runs initialize and
 * then executePrivate. initialize binds the one-slot result arrays into the default data-store
 * provider. executePrivate then runs three cursors: a lookup of an existing link, an existence
 * check on the user table, and an insert. It finishes by saving an SdtUserRepository business
 * component. Errors from that save are gathered into the output collection, and they decide
 * whether the data stores are committed.
 */
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using System;
using System.Threading;
using GeneXus.Procedure;
using NpgsqlTypes;
namespace Jalnora.Security.API
{
	public class repositoryanonymoususer : GXProcedure
	{

		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is true, so cleanup also closes
		/// the connections this instance opened.
		/// </summary>
		public repositoryanonymoususer( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
		/// connections open for its own transaction.
		/// </summary>
		public repositoryanonymoususer( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. The GUID output is the fixed literal assigned in
		/// executePrivate. The errors output holds whatever the business-component save reported,
		/// and is empty on the early-return path.
		/// </summary>
		public void execute( int aP0_RepId ,
                           out string aP1_UserGUID ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11UserGUID = "" ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Same flow as execute, but the error collection is also returned, so a caller can use it
		/// as a function value.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
                                                        out string aP1_UserGUID )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11UserGUID = "" ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			initialize();
			executePrivate();
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
			return AV24Errors ;
		}

		/// <summary>
		/// Runs the work on a separate instance with its own context, copying submit settings from
		/// this context. The call returns without waiting for the queued work. The out values are
		/// read from this instance's fields, not from the queued instance.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
                                  out string aP1_UserGUID ,
                                  out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			repositoryanonymoususer objrepositoryanonymoususer;
			objrepositoryanonymoususer = new repositoryanonymoususer();
			objrepositoryanonymoususer.AV10RepId = aP0_RepId;
			objrepositoryanonymoususer.AV11UserGUID = "" ;
			objrepositoryanonymoususer.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security") ;
			objrepositoryanonymoususer.context.SetSubmitInitialConfig(context);
			objrepositoryanonymoususer.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrepositoryanonymoususer);
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Thread-pool callback that receives the queued instance as stateInfo. Exceptions are
		/// written to the event log and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositoryanonymoususer)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		private void executePrivate( )
		{
			// The GUID is a hard-coded literal, so every call works on the same user, and only the
			// repository id varies.
			AV11UserGUID = StringUtil.Trim( "81cccf51-2228-45d0-9ab9-1bc33eacfb84");
			/* Using cursor P002T2 */
			pr_default.execute(0, new Object[] {AV11UserGUID, AV10RepId});
			// Cursor 0 finds a link row for this GUID and repository whose user name is empty
			// after trailing spaces are trimmed. If one exists, the procedure returns at once
			// without inserting or saving anything, so AV24Errors stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P002T2_A286UserGUID[0] ;
				A1RepId = P002T2_A1RepId[0] ;
				A40UserName = P002T2_A40UserName[0] ;
				A40UserName = P002T2_A40UserName[0] ;
				pr_default.close(0);
				cleanup();
				if (true) return;
			}
			pr_default.close(0);
			// Acts as a found/not-found flag for the user-table check: 0 means no row with this
			// GUID, and 1 means one was read.
			AV28GXLvl15 = 0;
			/* Using cursor P002T3 */
			pr_default.execute(1, new Object[] {AV11UserGUID});
			// Only the first row matters, so the loop breaks after setting the flag.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P002T3_A286UserGUID[0] ;
				AV28GXLvl15 = 1;
				if (true) break;
			}
			pr_default.close(1);
			// Builds the user row only when it is absent. Each n-prefixed flag set to false tells
			// setParameters to bind the real value instead of SQL NULL.
			if ( AV28GXLvl15 == 0 )
			{
				A286UserGUID = AV11UserGUID;
				A437UserNameSpace = "";
				A358UserAutTypeName = "";
				A40UserName = "";
				A43UserFirstName = "Anonymous";
				n43UserFirstName = false;
				A44UserLastName = "User";
				n44UserLastName = false;
				A41UserEMail = "";
				A45UserGender = "N";
				A53UserIsAct = true;
				A54UserActKey = "";
				n54UserActKey = false;
				A59UserIsBlk = false;
				A39UserIsDlt = false;
				A57UserNotChgPwd = true;
				A56UserChgPwdNexLog = false;
				A58UserPwdNevExp = true;
				A52UserDateLastChgPwd = DateTimeUtil.Now( context);
				n52UserDateLastChgPwd = false;
				GXt_char1 = A941UserCreUser;
				// Creator and updater are both filled from getuserguidloged. GXt_char1 is a
				// scratch out-variable reused for the two calls.
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A941UserCreUser = GXt_char1;
				n941UserCreUser = false;
				A940UserCreDate = DateTimeUtil.Now( context);
				n940UserCreDate = false;
				GXt_char1 = A943UserUpdUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A943UserUpdUser = GXt_char1;
				n943UserUpdUser = false;
				A942UserUpdDate = DateTimeUtil.Now( context);
				n942UserUpdDate = false;
				A51UserPwd = "";
				A50UserNotRcvInf = true;
				A1041UserDataReqComplete = true;
				A1040UserIsDevice = false;
				/* Using cursor P002T4 */
				pr_default.execute(2, new Object[] {A286UserGUID, A437UserNameSpace, A358UserAutTypeName, A40UserName, A41UserEMail, A51UserPwd, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, A45UserGender, A50UserNotRcvInf, A59UserIsBlk, A53UserIsAct, n54UserActKey, A54UserActKey, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A39UserIsDlt, n940UserCreDate, A940UserCreDate, n941UserCreUser, A941UserCreUser, n942UserUpdDate, A942UserUpdDate, n943UserUpdUser, A943UserUpdUser, A1041UserDataReqComplete, A1040UserIsDevice});
				pr_default.close(2);
				// Marks the "User" table as changed in the smart cache, so cached reads of it are
				// not served stale.
				dsDefault.SmartCacheProvider.SetUpdated("User") ;
				// Insert status 1 is mapped to Gx_err 1 with the GXM_noupdate message. Any other
				// status clears both.
				if ( (pr_default.getStatus(2) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Runs whether the user row was found or just inserted. Saving the business component
			// creates the link with no security policy and no main role, because both are set to
			// null.
			AV8UserRepositoryBC = new SdtUserRepository(context);
			AV8UserRepositoryBC.gxTpr_Repid = AV10RepId;
			AV8UserRepositoryBC.gxTpr_Userguid = AV11UserGUID;
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepsecpolid_SetNull();
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepmainroleid_SetNull();
			AV8UserRepositoryBC.Save();
			// Appends the component's messages to AV24Errors. Only an empty collection leads to
			// the commit below, so a failed save leaves the user insert uncommitted.
			new gamconcaterrorsmessagesbc(context ).execute( ref  AV24Errors, AV8UserRepositoryBC.GetMessages()) ;
			if ( AV24Errors.Count == 0 )
			{
				context.CommitDataStores("repositoryanonymoususer",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// Runs on both the early-return path and the normal path.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Must run before executePrivate, because it creates pr_default. The arrays passed here
		/// are the exact buffers that getResults writes into. They follow cursor order: three for
		/// cursor 0, one for cursor 1, and none for the insert.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P002T2_A286UserGUID = new string[] {""} ;
			P002T2_A1RepId = new int[1] ;
			P002T2_A40UserName = new string[] {""} ;
			A286UserGUID = "";
			A40UserName = "";
			P002T3_A286UserGUID = new string[] {""} ;
			A437UserNameSpace = "";
			A358UserAutTypeName = "";
			A43UserFirstName = "";
			A44UserLastName = "";
			A41UserEMail = "";
			A45UserGender = "";
			A54UserActKey = "";
			A52UserDateLastChgPwd = (DateTime)(DateTime.MinValue);
			A941UserCreUser = "";
			A940UserCreDate = (DateTime)(DateTime.MinValue);
			A943UserUpdUser = "";
			GXt_char1 = "";
			A942UserUpdDate = (DateTime)(DateTime.MinValue);
			A51UserPwd = "";
			Gx_emsg = "";
			AV8UserRepositoryBC = new SdtUserRepository(context);
			pr_gam = new DataStoreProvider(context, new repositoryanonymoususer__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new repositoryanonymoususer__default(),
				new Object[][] {
					new Object[] {
					P002T2_A286UserGUID, P002T2_A1RepId, P002T2_A40UserName
					}
					, new Object[] {
					P002T3_A286UserGUID
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Holds 0 or 1 and is reset before each user-table check.
		/// </summary>
		private short AV28GXLvl15 ;
		private int AV10RepId ;
		private int A1RepId ;
		private int GX_INS142 ;
		private string AV11UserGUID ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private string A437UserNameSpace ;
		private string A358UserAutTypeName ;
		private string A43UserFirstName ;
		private string A44UserLastName ;
		private string A45UserGender ;
		private string A54UserActKey ;
		private string GXt_char1 ;
		private string A51UserPwd ;
		private string Gx_emsg ;
		private DateTime A52UserDateLastChgPwd ;
		private DateTime A940UserCreDate ;
		private DateTime A942UserUpdDate ;
		/// <summary>
		/// In each n-prefixed flag, true asks setParameters to send SQL NULL for the matching
		/// column.
		/// </summary>
		private bool n43UserFirstName ;
		private bool n44UserLastName ;
		private bool A53UserIsAct ;
		private bool n54UserActKey ;
		private bool A59UserIsBlk ;
		private bool A39UserIsDlt ;
		private bool A57UserNotChgPwd ;
		private bool A56UserChgPwdNexLog ;
		private bool A58UserPwdNevExp ;
		private bool n52UserDateLastChgPwd ;
		private bool n941UserCreUser ;
		private bool n940UserCreDate ;
		private bool n943UserUpdUser ;
		private bool n942UserUpdDate ;
		private bool A50UserNotRcvInf ;
		private bool A1041UserDataReqComplete ;
		private bool A1040UserIsDevice ;
		private string A40UserName ;
		private string A41UserEMail ;
		private string A941UserCreUser ;
		private string A943UserUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers holding the current row of cursors 0 and 1. Their order matches the
		/// columns read in getResults.
		/// </summary>
		private string[] P002T2_A286UserGUID ;
		private int[] P002T2_A1RepId ;
		private string[] P002T2_A40UserName ;
		private string[] P002T3_A286UserGUID ;
		private string aP1_UserGUID ;
		private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV24Errors ;
		private SdtUserRepository AV8UserRepositoryBC ;
	}

	/// <summary>
	/// Data-store helper for the GAM store. It defines no cursors, so pr_gam is built but no
	/// statement is ever run through it.
	/// </summary>
	public class repositoryanonymoususer__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private static CursorDef[] def;
		/// <summary>
		/// def is static, so it is built on the first call and reused by every later instance.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				def = new CursorDef[] {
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
		}

		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Cursor helper behind pr_default. Cursor indices 0, 1 and 2 match the pr_default.execute
	/// calls: two read cursors and one update cursor for the insert.
	/// </summary>
	public class repositoryanonymoususer__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			, new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The parameter descriptors list name, database type, length and decimals, and they
			// must stay in the same order as the placeholders in each statement.
			if ( def == null )
			 {
				Object[] prmP002T2;
				 prmP002T2 = new Object[] {
				new Object[] {"AV11UserGUID",NpgsqlDbType.Text,40,0} ,
				new Object[] {"RepId",NpgsqlDbType.Integer,9,0}
				};
				Object[] prmP002T3;
				 prmP002T3 = new Object[] {
				new Object[] {"AV11UserGUID",NpgsqlDbType.Text,40,0}
				};
				Object[] prmP002T4;
				 prmP002T4 = new Object[] {
				new Object[] {"UserGUID",NpgsqlDbType.Text,40,0} ,
				new Object[] {"UserNameSpace",NpgsqlDbType.Text,60,0} ,
				new Object[] {"UserAutTypeName",NpgsqlDbType.Text,60,0} ,
				new Object[] {"UserName",NpgsqlDbType.Varchar,100,60} ,
				new Object[] {"UserEMail",NpgsqlDbType.Varchar,100,0} ,
				new Object[] {"UserPwd",NpgsqlDbType.Text,254,0} ,
				new Object[] {"UserFirstName",NpgsqlDbType.Text,60,0} ,
				new Object[] {"UserLastName",NpgsqlDbType.Text,60,0} ,
				new Object[] {"UserGender",NpgsqlDbType.Text,1,0} ,
				new Object[] {"UserNotRcvInf",NpgsqlDbType.Boolean,1,0} ,
				new Object[] {"UserIsBlk",NpgsqlDbType.Boolean,4,0} ,
				new Object[] {"UserIsAct",NpgsqlDbType.Boolean,4,0} ,
				new Object[] {"UserActKey",NpgsqlDbType.Text,254,0} ,
				new Object[] {"UserNotChgPwd",NpgsqlDbType.Boolean,4,0} ,
				new Object[] {"UserChgPwdNexLog",NpgsqlDbType.Boolean,4,0} ,
				new Object[] {"UserPwdNevExp",NpgsqlDbType.Boolean,4,0} ,
				new Object[] {"UserDateLastChgPwd",NpgsqlDbType.Timestamp,10,5} ,
				new Object[] {"UserIsDlt",NpgsqlDbType.Boolean,4,0} ,
				new Object[] {"UserCreDate",NpgsqlDbType.Timestamp,8,5} ,
				new Object[] {"UserCreUser",NpgsqlDbType.Varchar,250,60} ,
				new Object[] {"UserUpdDate",NpgsqlDbType.Timestamp,8,5} ,
				new Object[] {"UserUpdUser",NpgsqlDbType.Varchar,250,60} ,
				new Object[] {"UserDataReqComplete",NpgsqlDbType.Boolean,4,0} ,
				new Object[] {"UserIsDevice",NpgsqlDbType.Boolean,4,0}
				};
				// The insert binds 24 columns. All other columns get literal empty strings or DATE
				// '00010101', so adding a bound column means changing the SQL, prmP002T4 and
				// setParameters together.
				def = new CursorDef[] {
					new CursorDef("P002T2", "SELECT T1.UserGUID, T1.RepId, T2.UserName FROM (gam.UserRepository T1 INNER JOIN gam.\"User\" T2 ON T2.UserGUID = T1.UserGUID) WHERE (T1.UserGUID = ( :AV11UserGUID) and T1.RepId = :RepId) AND ((char_length(trim(trailing ' ' from T2.UserName))=0)) ORDER BY T1.UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T2,1, 0,false,true )
					,new CursorDef("P002T3", "SELECT UserGUID FROM gam.\"User\" WHERE UserGUID = ( :AV11UserGUID) ORDER BY UserGUID ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002T3,1, 0,false,true )
					,new CursorDef("P002T4", "SAVEPOINT gxupdate;INSERT INTO gam.\"User\"(UserGUID, UserNameSpace, UserAutTypeName, UserName, UserEMail, UserPwd, UserFirstName, UserLastName, UserGender, UserNotRcvInf, UserIsBlk, UserIsAct, UserActKey, UserNotChgPwd, UserChgPwdNexLog, UserPwdNevExp, UserDateLastChgPwd, UserIsDlt, UserCreDate, UserCreUser, UserUpdDate, UserUpdUser, UserDataReqComplete, UserIsDevice, UserExtId, UserBirthday, UserPhone, UserAddress, UserAddress2, UserCity, UserState, CountryId, UserPostCode, UserLng, UserTimeZone, UserPhoto, UserPhoto_GXI, UserBlkLastDate, UserActDate, UserRecPwdKey, UserRecPwdKeyExp, UserDateLastAuth, UserURLImage, UserURLProf, UserDataReqCompleteKey, UserPwdEncryption) VALUES(:UserGUID, :UserNameSpace, :UserAutTypeName, :UserName, :UserEMail, :UserPwd, :UserFirstName, :UserLastName, :UserGender, :UserNotRcvInf, :UserIsBlk, :UserIsAct, :UserActKey, :UserNotChgPwd, :UserChgPwdNexLog, :UserPwdNevExp, :UserDateLastChgPwd, :UserIsDlt, :UserCreDate, :UserCreUser, :UserUpdDate, :UserUpdUser, :UserDataReqComplete, :UserIsDevice, '', DATE '00010101', '', '', '', '', '', '', '', '', '', '', '', DATE '00010101', DATE '00010101', '', DATE '00010101', DATE '00010101', '', '', '', '');RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK,prmP002T4)
				};
			 }
		}

		/// <summary>
		/// Copies the current row into the buffers registered in initialize. buf positions follow
		/// the SELECT column order, so cursor 0's third column, UserName, goes to buf[2].
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Reads UserGUID with a fixed length of 40, matching the Text(40) parameter used
				// to filter it.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getVarchar(3);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					break;
			}
		}

		/// <summary>
		/// Binds values in placeholder order. For cursor 2, each nullable column uses two parms
		/// slots, a null flag and then the value, so parms indices run ahead of statement
		/// positions.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					break;
				case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					stmt.SetParameter(5, (string)parms[4]);
					stmt.SetParameter(6, (string)parms[5]);
					// Worked example: parms[6] is n43UserFirstName. When it is false, parms[7]
					// ("Anonymous") goes to position 7. When it is true, position 7 is bound as
					// NULL.
					if ( (bool)parms[6] )
					{
						stmt.setNull( 7 , System.Data.SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(7, (string)parms[7]);
					}
					if ( (bool)parms[8] )
					{
						stmt.setNull( 8 , System.Data.SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(8, (string)parms[9]);
					}
					// After the two flagged pairs the offset is two, so parms[10] feeds position
					// 9.
					stmt.SetParameter(9, (string)parms[10]);
					stmt.SetParameter(10, (bool)parms[11]);
					stmt.SetParameter(11, (bool)parms[12]);
					stmt.SetParameter(12, (bool)parms[13]);
					if ( (bool)parms[14] )
					{
						stmt.setNull( 13 , System.Data.SqlDbType.NChar );
					}
					else
					{
						stmt.SetParameter(13, (string)parms[15]);
					}
					stmt.SetParameter(14, (bool)parms[16]);
					stmt.SetParameter(15, (bool)parms[17]);
					stmt.SetParameter(16, (bool)parms[18]);
					// The timestamp columns use the DateTime null type and SetParameterDatetime,
					// not the string setters used elsewhere.
					if ( (bool)parms[19] )
					{
						stmt.setNull( 17 , System.Data.SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(17, (DateTime)parms[20]);
					}
					stmt.SetParameter(18, (bool)parms[21]);
					if ( (bool)parms[22] )
					{
						stmt.setNull( 19 , System.Data.SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(19, (DateTime)parms[23]);
					}
					if ( (bool)parms[24] )
					{
						stmt.setNull( 20 , System.Data.SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(20, (string)parms[25]);
					}
					if ( (bool)parms[26] )
					{
						stmt.setNull( 21 , System.Data.SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameterDatetime(21, (DateTime)parms[27]);
					}
					if ( (bool)parms[28] )
					{
						stmt.setNull( 22 , System.Data.SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(22, (string)parms[29]);
					}
					// The last two booleans are bound straight from parms[30] and parms[31], which
					// closes out the offset built up by the eight flag slots.
					stmt.SetParameter(23, (bool)parms[30]);
					stmt.SetParameter(24, (bool)parms[31]);
					break;
			}
		}

		/// <summary>
		/// The default-store helper also reports "GAM", so its cursors run against the same store
		/// as the gam-schema tables in its SQL.
		/// </summary>
		public string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
