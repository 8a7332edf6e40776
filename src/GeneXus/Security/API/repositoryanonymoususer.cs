/*
 * Creates a fixed anonymous user in a given repository and returns its GUID plus any errors.
 * execute (or executeSubmit) fills the input fields, calls initialize to build the data-store
 * providers, then runs executePrivate. executePrivate uses three cursors defined by
 * repositoryanonymoususer__default against the GAM store: a check for an existing repository link,
 * a check for an existing User row, and an insert of that row. A UserRepository business component
 * is then saved to link the user to the repository, and the work is committed only when that save
 * yields no error messages.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Security;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Stateful procedure object: the A-, AV- and n-prefixed fields carry values between the cursor
	/// buffers, the insert parameters and the outputs, so an instance serves one run.
	/// </summary>
	public class repositoryanonymoususer : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, and IsMain = true
		/// makes cleanup close the connections it opened.
		/// </summary>
		public repositoryanonymoususer( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Embedded entry: runs on the caller's context, and IsMain = false leaves closing the
		/// connections to the caller.
		/// </summary>
		public repositoryanonymoususer( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous call. initialize must run before executePrivate because pr_default and its
		/// result buffers are created there. aP1_UserGUID comes back as the fixed anonymous GUID
		/// whether or not anything was written.
		/// </summary>
		public void execute( int aP0_RepId ,
							 out string aP1_UserGUID ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV10RepId = aP0_RepId;
			this.AV11UserGUID = "" ;
			this.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Same as execute, but returns the error collection instead of passing it out.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( int aP0_RepId ,
														 out string aP1_UserGUID )
		{
			execute(aP0_RepId, out aP1_UserGUID, out aP2_Errors);
			return AV24Errors ;
		}

		/// <summary>
		/// Runs the work on a fresh instance that has its own context and copies submit settings
		/// from this context. Submit calls executePrivateCatch with that instance as state.
		/// </summary>
		public void executeSubmit( int aP0_RepId ,
								   out string aP1_UserGUID ,
								   out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			repositoryanonymoususer objrepositoryanonymoususer;
			objrepositoryanonymoususer = new repositoryanonymoususer();
			objrepositoryanonymoususer.AV10RepId = aP0_RepId;
			objrepositoryanonymoususer.AV11UserGUID = "" ;
			objrepositoryanonymoususer.AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objrepositoryanonymoususer.context.SetSubmitInitialConfig(context);
			objrepositoryanonymoususer.initialize();
			Submit( executePrivateCatch,objrepositoryanonymoususer);
			aP1_UserGUID=this.AV11UserGUID;
			aP2_Errors=this.AV24Errors;
		}

		/// <summary>
		/// Logs any exception to the event log and rethrows with throw; so the original stack trace
		/// is kept.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((repositoryanonymoususer)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The anonymous user's GUID is a constant, and every query and the repository link
			// below are keyed on it.
			AV11UserGUID = StringUtil.Trim( "81cccf51-2228-45d0-9ab9-1bc33eacfb84");
			/* Using cursor P002T2 */
			pr_default.execute(0, new Object[] {AV11UserGUID, AV10RepId});
			// Status 101 marks the end of the result set, so this loop body runs at most once. If
			// a link row exists for this GUID and RepId whose user has an empty UserName, the user
			// is already provisioned. The method then exits early with no writes, no commit and no
			// errors.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P002T2_A286UserGUID[0] ;
				A1RepId = P002T2_A1RepId[0] ;
				A40UserName = P002T2_A40UserName[0] ;
				A40UserName = P002T2_A40UserName[0] ;
				// cleanup runs before the early return, so a standalone instance still closes its
				// connections.
				pr_default.close(0);
				cleanup();
				return  ;
			}
			pr_default.close(0);
			// Flag for the existence test below: 0 means no User row with this GUID was found, 1
			// means one was.
			AV26GXLvl15 = 0;
			/* Using cursor P002T3 */
			pr_default.execute(1, new Object[] {AV11UserGUID});
			// Only existence matters here, so the first row sets the flag and the loop breaks.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A286UserGUID = P002T3_A286UserGUID[0] ;
				AV26GXLvl15 = 1;
				break;
			}
			pr_default.close(1);
			// When no User row exists, a new one is built from fixed values and inserted. An
			// existing row is left untouched, and only the repository link follows.
			if ( (0==AV26GXLvl15) )
			{
				// Each n-flag is passed just before its value for the parameters declared Nullable
				// in P002T4, and is cleared here so the value itself is sent. Columns not bound
				// here are filled by the SQL text with empty strings, zeros, false or a fixed
				// datetime literal.
				A286UserGUID = AV11UserGUID;
				A437UserNameSpace = "";
				A358UserAutTypeName = "";
				A40UserName = "" ;
				// The display name becomes "Anonymous User". UserName, e-mail and password stay
				// empty, and that empty UserName is what the first query matches on in later runs.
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
				// The user cannot change the password and it never expires. The account is active,
				// unblocked and not deleted.
				A57UserNotChgPwd = true;
				A56UserChgPwdNexLog = false;
				A58UserPwdNevExp = true;
				// Last password change, creation and update dates all take the current time from
				// the context.
				A52UserDateLastChgPwd = DateTimeUtil.Now( context );
				n52UserDateLastChgPwd = false;
				// The value returned by getuserguidloged fills both audit user columns. GXt_char1
				// is only a temporary for its out parameter.
				GXt_char1 = A941UserCreUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A941UserCreUser = GXt_char1;
				n941UserCreUser = false;
				A940UserCreDate = DateTimeUtil.Now( context );
				n940UserCreDate = false;
				GXt_char1 = A943UserUpdUser;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				A943UserUpdUser = GXt_char1;
				n943UserUpdUser = false;
				A942UserUpdDate = DateTimeUtil.Now( context );
				n942UserUpdDate = false;
				A51UserPwd = "" ;
				A50UserNotRcvInf = true;
				A1041UserDataReqComplete = true;
				A1040UserIsDevice = false;
				/* Using cursor P002T4 */
				pr_default.execute(2, new Object[] {A286UserGUID, A437UserNameSpace, A358UserAutTypeName, A40UserName, A41UserEMail, A51UserPwd, n43UserFirstName, A43UserFirstName, n44UserLastName, A44UserLastName, A45UserGender, A50UserNotRcvInf, A59UserIsBlk, A53UserIsAct, n54UserActKey, A54UserActKey, A57UserNotChgPwd, A56UserChgPwdNexLog, A58UserPwdNevExp, n52UserDateLastChgPwd, A52UserDateLastChgPwd, A39UserIsDlt, n940UserCreDate, A940UserCreDate, n941UserCreUser, A941UserCreUser, n942UserUpdDate, A942UserUpdDate, n943UserUpdUser, A943UserUpdUser, A1041UserDataReqComplete, A1040UserIsDevice});
				// Marks the User table as updated in the smart cache. A status of 1 after the
				// insert sets Gx_err to 1 with the GXM_noupdate message; otherwise the error state
				// is cleared. Neither outcome is added to AV24Errors.
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("User");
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
			// The link row is saved through the UserRepository business component with the
			// security policy and main role set to null. Its messages are merged into AV24Errors.
			AV8UserRepositoryBC = new SdtUserRepository(context);
			AV8UserRepositoryBC.gxTpr_Repid = AV10RepId;
			AV8UserRepositoryBC.gxTpr_Userguid = AV11UserGUID;
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepsecpolid_SetNull();
			AV8UserRepositoryBC.gxTv_SdtUserRepository_Userrepmainroleid_SetNull();
			AV8UserRepositoryBC.Save();
			new gamconcaterrorsmessagesbc(context ).execute(  ref AV24Errors, AV8UserRepositoryBC.GetMessages()) ;
			// The commit covers both the optional User insert and the link. With any error in
			// AV24Errors, nothing is committed here.
			if ( AV24Errors.Count == 0 )
			{
				context.CommitDataStores( "repositoryanonymoususer",pr_default);
			}
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then ends via
		/// ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element result buffers and both providers. The Object[][] given to
		/// pr_default lists one buffer set per cursor, in cursor order, and getResults writes into
		/// them by position. Cursor 0 gets GUID, RepId and UserName, cursor 1 gets GUID, and cursor
		/// 2, the insert, gets none.
		/// </summary>
		public override void initialize( )
		{
			AV11UserGUID = "" ;
			AV24Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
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
			// The GAM helper defines no cursors, so this provider is created but never executed.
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
		}

		private short AV26GXLvl15 ;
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
		/// Fetch buffers: each array holds one element, into which the current row's column is
		/// copied.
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
	/// Data-store helper for the GAM store with no cursors, so getResults and setParameters have
	/// nothing to serve.
	/// </summary>
	public class repositoryanonymoususer__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Built on first use and shared by all instances through the static field.
		/// </summary>
		private static CursorDef[] def;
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

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] parms )
		{
			setParameters( cursor, stmt, parms) ;
		}

	}

	public class repositoryanonymoususer__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// These indexes are the cursor numbers passed to pr_default.execute and getStatus: 0 and 1
		/// are read cursors, and 2 is the insert.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]),new ForEachCursor(def[1]),new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // SQL Server statements. P002T2 takes the first link row for the GUID and RepId
				 // whose joined user has an empty UserName. P002T3 tests whether a User row with
				 // the GUID exists. P002T4 inserts the user: it binds 24 parameters, fed by 32
				 // values (24 values plus 8 null flags), and writes literals into the remaining
				 // columns. The reads use NOLOCK, so they do not wait on row locks.
				 def = new CursorDef[] {
					 new CursorDef("P002T2", "SELECT TOP 1 T1.[UserGUID], T1.[RepId], T2.[UserName] FROM (gam.[UserRepository] T1 WITH (NOLOCK) INNER JOIN gam.[User] T2 WITH (NOLOCK) ON T2.[UserGUID] = T1.[UserGUID]) WHERE (T1.[UserGUID] = @AV11UserGUID and T1.[RepId] = @RepId) AND ((T2.[UserName] = '')) ORDER BY T1.[UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11UserGUID", GXType.NChar, 40, 0) ,new ParDef("@RepId", GXType.Int32, 9, 0)}, 1, GxCacheFrequency.OFF, false, true),
					 new CursorDef("P002T3", "SELECT [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @AV11UserGUID ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11UserGUID", GXType.NChar, 40, 0)}, 1, GxCacheFrequency.OFF, false, true),
					 new CursorDef("P002T4", " INSERT INTO gam.[User]([UserGUID], [UserNameSpace], [UserAutTypeName], [UserName], [UserEMail], [UserPwd], [UserFirstName], [UserLastName], [UserGender], [UserNotRcvInf], [UserIsBlk], [UserIsAct], [UserActKey], [UserNotChgPwd], [UserChgPwdNexLog], [UserPwdNevExp], [UserDateLastChgPwd], [UserIsDlt], [UserCreDate], [UserCreUser], [UserUpdDate], [UserUpdUser], [UserDataReqComplete], [UserIsDevice], [UserExtId], [UserBirthday], [UserPhone], [UserAddress], [UserAddress2], [UserCity], [UserState], [CountryId], [UserPostCode], [UserLng], [UserTimeZone], [UserPhoto], [UserPhoto_GXI], [UserBlkLastDate], [UserActDate], [UserRecPwdKey], [UserRecPwdKeyExp], [UserDateLastAuth], [UserURLImage], [UserURLProf], [UserDataReqCompleteKey], [UserPwdEncryption], [UserEnableTwoFactorAuth], [UserOTPNumberLocked], [UserOTPLastLockedDate], [UserOTPDailyNumberCodes], [UserOTPLastDateRequestCode], [UserOTPFailedAttempts], [UserFailedLoginAttempts], [UserLastFailedLoginAttempt], [UserRecPwdKeyDailyNumber], [UserRecPwdKeyMonthNumber], [UserRecPwdKeyLastDate], [UserTOTPEnable], [UserTOTPSecretKey], [UserLngId]) VALUES(@UserGUID, @UserNameSpace, @UserAutTypeName, @UserName, @UserEMail, @UserPwd, @UserFirstName, @UserLastName, @UserGender, @UserNotRcvInf, @UserIsBlk, @UserIsAct, @UserActKey, @UserNotChgPwd, @UserChgPwdNexLog, @UserPwdNevExp, @UserDateLastChgPwd, @UserIsDlt, @UserCreDate, @UserCreUser, @UserUpdDate, @UserUpdUser, @UserDataReqComplete, @UserIsDevice, '', convert( DATETIME, '17530101', 112 ), '', '', '', '', '', '', '', '', '', CONVERT(varbinary(1), ''), '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', convert( DATETIME, '17530101', 112 ), convert( DATETIME, '17530101', 112 ), '', '', '', '', convert(bit, 0), convert(int, 0), convert( DATETIME, '17530101',  112 ), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(int, 0), convert(int, 0), convert( DATETIME, '17530101', 112 ), convert(bit, 0), '', '')", GxErrorMask.GX_NOMASK, new Object[] {
						 new ParDef("@UserGUID", GXType.NChar, 40, 0) ,
						 new ParDef("@UserNameSpace", GXType.NChar, 60, 0) ,
						 new ParDef("@UserAutTypeName", GXType.NChar, 60, 0) ,
						 new ParDef("@UserName", GXType.NVarChar, 100, 60) ,
						 new ParDef("@UserEMail", GXType.NVarChar, 100, 0) ,
						 new ParDef("@UserPwd", GXType.NChar, 254, 0) ,
						 new ParDef("@UserFirstName", GXType.NChar, 60, 0){Nullable=true} ,
						 new ParDef("@UserLastName", GXType.NChar, 60, 0){Nullable=true} ,
						 new ParDef("@UserGender", GXType.NChar, 1, 0) ,
						 new ParDef("@UserNotRcvInf", GXType.Boolean, 1, 0) ,
						 new ParDef("@UserIsBlk", GXType.Boolean, 4, 0) ,
						 new ParDef("@UserIsAct", GXType.Boolean, 4, 0) ,
						 new ParDef("@UserActKey", GXType.NChar, 254, 0){Nullable=true} ,
						 new ParDef("@UserNotChgPwd", GXType.Boolean, 4, 0) ,
						 new ParDef("@UserChgPwdNexLog", GXType.Boolean, 4, 0) ,
						 new ParDef("@UserPwdNevExp", GXType.Boolean, 4, 0) ,
						 new ParDef("@UserDateLastChgPwd", GXType.DateTime, 10, 5){Nullable=true} ,
						 new ParDef("@UserIsDlt", GXType.Boolean, 4, 0) ,
						 new ParDef("@UserCreDate", GXType.DateTime, 8, 5){Nullable=true} ,
						 new ParDef("@UserCreUser", GXType.NVarChar, 250, 60){Nullable=true} ,
						 new ParDef("@UserUpdDate", GXType.DateTime, 8, 5){Nullable=true} ,
						 new ParDef("@UserUpdUser", GXType.NVarChar, 250, 60){Nullable=true} ,
						 new ParDef("@UserDataReqComplete", GXType.Boolean, 4, 0) ,
						 new ParDef("@UserIsDevice", GXType.Boolean, 4, 0)
					 })
			 };
			 }
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Column positions are 1-based. GUIDs are read as fixed 40-character strings and
			// UserName as varchar. Any other cursor number, including the insert, yields no rows
			// and falls through.
			switch ( cursor )
			{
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
		/// Both helpers report the GAM store name.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Explicit interface implementation that forwards to the inherited setParameters.
		/// </summary>
		void IDataStoreHelper.setParameters( int cursor ,
											IFieldSetter stmt ,
											Object[] parms )
		{
			setParameters( cursor, stmt, parms) ;
		}

	}

}
