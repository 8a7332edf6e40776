/*
 * Loads a repository by GUID into a SdtCacheRepository. It holds the repository's id, trimmed GUID
 * and name, default security policy id, required user field flags, tracing level, and one entry
 * per repository connection. executePrivate runs three cursors from the __default helper: P00LR2
 * fetches at most one repository, and for that row P00LR3 reads the EnableTracing property and
 * P00LR4 walks all its connections. Connection passwords are decrypted with the key from
 * gamreturnrepositorykey and encrypted again with each connection's RepConKey. An unknown GUID
 * yields an error with code 2 that carries the GUID. Otherwise, when SetCache is true, the result
 * is stored through gamapirepositorycache with "SET".
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Each call runs initialize, executePrivate and cleanup in that order. cleanup closes
	/// connections only when this object created its own context.
	/// </summary>
	public class gamloadrepositorycache : GXProcedure
	{
		public gamloadrepositorycache( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Used when called from another procedure. It shares the caller's context, so IsMain stays
		/// false and the caller's connections stay open.
		/// </summary>
		public gamloadrepositorycache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// aP2 receives the cache object built in executePrivate, which is filled only when the
		/// repository is found. aP3 receives either the not-found error or, when SetCache is true,
		/// the errors returned by gamapirepositorycache.
		/// </summary>
		public void execute( string aP0_RepositoryGUID ,
							 bool aP1_SetCache ,
							 out SdtCacheRepository aP2_CacheRepository ,
							 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
		{
			this.AV8RepositoryGUID = aP0_RepositoryGUID;
			this.AV9SetCache = aP1_SetCache;
			this.AV10CacheRepository = new SdtCacheRepository(context) ;
			this.AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_CacheRepository=this.AV10CacheRepository;
			aP3_Errors=this.AV11Errors;
		}

		void executePrivate( )
		{
			AV10CacheRepository = new SdtCacheRepository(context);
			// AV17GXLvl3 stays 0 unless P00LR2 returns a row, and it decides between the error
			// branch and the caching branch below.
			AV17GXLvl3 = 0;
			/* Using cursor P00LR2 */
			pr_default.execute(0, new Object[] {AV8RepositoryGUID});
			// Status 101 means no current row. The body runs at most once because it ends with an
			// unconditional break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00LR2_A1RepId[0];
				A285RepGUID = P00LR2_A285RepGUID[0];
				A446RepName = P00LR2_A446RepName[0];
				A200RepVer = P00LR2_A200RepVer[0];
				A201RepUpg = P00LR2_A201RepUpg[0];
				A208RepDefSecPolId = P00LR2_A208RepDefSecPolId[0];
				// The null flag for RepDefSecPolId is read from the row, but only
				// A208RepDefSecPolId is copied into the cache object below.
				n208RepDefSecPolId = P00LR2_n208RepDefSecPolId[0];
				A520RepUserReqEmail = P00LR2_A520RepUserReqEmail[0];
				A521RepUserReqFirstName = P00LR2_A521RepUserReqFirstName[0];
				A522RepUserReqLastName = P00LR2_A522RepUserReqLastName[0];
				A523RepUserReqBir = P00LR2_A523RepUserReqBir[0];
				A524RepUserReqGen = P00LR2_A524RepUserReqGen[0];
				A525RepUserReqPhone = P00LR2_A525RepUserReqPhone[0];
				A526RepUserReqAddress = P00LR2_A526RepUserReqAddress[0];
				A527RepUserReqCity = P00LR2_A527RepUserReqCity[0];
				A528RepUserReqState = P00LR2_A528RepUserReqState[0];
				A529RepUserReqCountry = P00LR2_A529RepUserReqCountry[0];
				A530RepUserReqPostCode = P00LR2_A530RepUserReqPostCode[0];
				A531RepUserReqLng = P00LR2_A531RepUserReqLng[0];
				A532RepUserReqTimeZone = P00LR2_A532RepUserReqTimeZone[0];
				A533RepUserReqPhoto = P00LR2_A533RepUserReqPhoto[0];
				AV17GXLvl3 = 1;
				// The id and flags are copied as read, while GUID and name are trimmed. Each
				// Required flag comes from a RepUserReq column.
				AV10CacheRepository.gxTpr_Id = A1RepId;
				AV10CacheRepository.gxTpr_Guid = StringUtil.Trim( A285RepGUID);
				AV10CacheRepository.gxTpr_Name = StringUtil.Trim( A446RepName);
				AV10CacheRepository.gxTpr_Defaultsecuritypolicyid = A208RepDefSecPolId;
				AV10CacheRepository.gxTpr_Requiredemail = A520RepUserReqEmail;
				AV10CacheRepository.gxTpr_Requiredfirstname = A521RepUserReqFirstName;
				AV10CacheRepository.gxTpr_Requiredlastname = A522RepUserReqLastName;
				AV10CacheRepository.gxTpr_Requiredbirthday = A523RepUserReqBir;
				AV10CacheRepository.gxTpr_Requiredgender = A524RepUserReqGen;
				AV10CacheRepository.gxTpr_Requiredphone = A525RepUserReqPhone;
				AV10CacheRepository.gxTpr_Requiredaddress = A526RepUserReqAddress;
				AV10CacheRepository.gxTpr_Requiredcity = A527RepUserReqCity;
				AV10CacheRepository.gxTpr_Requiredstate = A528RepUserReqState;
				AV10CacheRepository.gxTpr_Requiredcountry = A529RepUserReqCountry;
				AV10CacheRepository.gxTpr_Requiredpostcode = A530RepUserReqPostCode;
				AV10CacheRepository.gxTpr_Requiredlanguage = A531RepUserReqLng;
				AV10CacheRepository.gxTpr_Requiredtimezone = A532RepUserReqTimeZone;
				AV10CacheRepository.gxTpr_Requiredphoto = A533RepUserReqPhoto;
				// The repository key must be computed before cursor 2 runs, because every
				// connection password below is decrypted with it.
				new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV12Repkey) ;
				/* Using cursor P00LR3 */
				pr_default.execute(1, new Object[] {A1RepId});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A226RepPropId = P00LR3_A226RepPropId[0];
					A700RepPropToken = P00LR3_A700RepPropToken[0];
					A227RepPropVal = P00LR3_A227RepPropVal[0];
					n227RepPropVal = P00LR3_n227RepPropVal[0];
					// The value is trimmed, parsed with "." as the decimal separator, rounded to
					// 18 decimals and cast to short, which drops any fraction. For example, "1.7"
					// gives 1 and "0.5" gives 0, and tracing runs only when the result is above 0.
					// Without a property row this assignment does not run.
					AV10CacheRepository.gxTpr_Enabletracing = (short)(Math.Round(NumberUtil.Val( StringUtil.Trim( A227RepPropVal), "."), 18, MidpointRounding.ToEven));
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				// Cursor 1 is closed before cursor 2 opens on the same provider.
				pr_default.close(1);
				/* Using cursor P00LR4 */
				pr_default.execute(2, new Object[] {A1RepId});
				// Unlike the other two cursors, P00LR4 has no TOP clause. readNext visits every
				// connection of the repository in RepConName order.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A261RepConName = P00LR4_A261RepConName[0];
					A307RepConUser = P00LR4_A307RepConUser[0];
					A290RepConPwd = P00LR4_A290RepConPwd[0];
					A264RepConKey = P00LR4_A264RepConKey[0];
					// A new object for each row keeps each added entry separate instead of
					// overwriting the previous one.
					AV13CacheConnectionSrv = new SdtCacheConnectionSrv(context);
					AV13CacheConnectionSrv.gxTpr_Name = StringUtil.Trim( A261RepConName);
					// The user name is cached as trimmed text without encryption, unlike
					// gamgivenrepconngetconnectionconfig, which appends a checksum and encrypts
					// it.
					AV13CacheConnectionSrv.gxTpr_Username = StringUtil.Trim( A307RepConUser);
					// The password is decrypted with the repository key and encrypted again with
					// the connection's RepConKey.
					AV13CacheConnectionSrv.gxTpr_Userpassword = StringUtil.Trim( this.Encrypt64( this.Decrypt64( A290RepConPwd, AV12Repkey), A264RepConKey));
					AV10CacheRepository.gxTpr_Connections.Add(AV13CacheConnectionSrv, 0);
					// Advancing the cursor is what ends this loop. Without readNext the same row
					// would be processed again and again.
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// Cursor 0 is closed after the break, so only the first repository row is ever
			// processed.
			pr_default.close(0);
			// No repository matched the GUID, so the not-found error is returned and nothing is
			// cached.
			if ( AV17GXLvl3 == 0 )
			{
				AV14Error = new SdtErrorSDT(context);
				AV14Error.gxTpr_Code = 2;
				// The GUID is passed as the first format argument and the remaining eight
				// arguments are empty strings.
				AV14Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV14Error.gxTpr_Code), AV8RepositoryGUID, "", "", "", "", "", "", "", "");
				AV11Errors.Add(AV14Error, 0);
			}
			else
			{
				// Caching is attempted only for a found repository and only when the caller asks
				// for it.
				if ( AV9SetCache )
				{
					// The cache object is passed by ref and the errors come back as an out value.
					// AV11Errors is replaced by that call's errors, so those are what the caller
					// receives.
					new gamapirepositorycache(context ).execute(  "SET", ref  AV10CacheRepository, out  AV11Errors) ;
				}
			}
			// Tracing uses the level loaded from P00LR3, and the trace line includes the whole
			// cache object as JSON.
			if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMLoadRepositoryCache - GUID:"+AV8RepositoryGUID+":   &CacheRepository:"+AV10CacheRepository.ToJSonString(false, true));
			}
			cleanup();
		}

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

		public override void initialize( )
		{
			AV12Repkey = "";
			AV13CacheConnectionSrv = new SdtCacheConnectionSrv(context);
			AV14Error = new SdtErrorSDT(context);
			// These one-element arrays are the cursor buffers. getResults writes element 0, and
			// executePrivate copies the values into the A fields after each fetch.
			P00LR2_A1RepId = new int[1] ;
			P00LR2_A285RepGUID = new string[] {""} ;
			P00LR2_A446RepName = new string[] {""} ;
			P00LR2_A200RepVer = new string[] {""} ;
			P00LR2_A201RepUpg = new string[] {""} ;
			P00LR2_A208RepDefSecPolId = new int[1] ;
			P00LR2_n208RepDefSecPolId = new bool[] {false} ;
			P00LR2_A520RepUserReqEmail = new bool[] {false} ;
			P00LR2_A521RepUserReqFirstName = new bool[] {false} ;
			P00LR2_A522RepUserReqLastName = new bool[] {false} ;
			P00LR2_A523RepUserReqBir = new bool[] {false} ;
			P00LR2_A524RepUserReqGen = new bool[] {false} ;
			P00LR2_A525RepUserReqPhone = new bool[] {false} ;
			P00LR2_A526RepUserReqAddress = new bool[] {false} ;
			P00LR2_A527RepUserReqCity = new bool[] {false} ;
			P00LR2_A528RepUserReqState = new bool[] {false} ;
			P00LR2_A529RepUserReqCountry = new bool[] {false} ;
			P00LR2_A530RepUserReqPostCode = new bool[] {false} ;
			P00LR2_A531RepUserReqLng = new bool[] {false} ;
			P00LR2_A532RepUserReqTimeZone = new bool[] {false} ;
			P00LR2_A533RepUserReqPhoto = new bool[] {false} ;
			A285RepGUID = "";
			A446RepName = "";
			A200RepVer = "";
			A201RepUpg = "";
			P00LR3_A1RepId = new int[1] ;
			P00LR3_A226RepPropId = new string[] {""} ;
			P00LR3_A700RepPropToken = new string[] {""} ;
			P00LR3_A227RepPropVal = new string[] {""} ;
			P00LR3_n227RepPropVal = new bool[] {false} ;
			A226RepPropId = "";
			A700RepPropToken = "";
			A227RepPropVal = "";
			P00LR4_A1RepId = new int[1] ;
			P00LR4_A261RepConName = new string[] {""} ;
			P00LR4_A307RepConUser = new string[] {""} ;
			P00LR4_A290RepConPwd = new string[] {""} ;
			P00LR4_A264RepConKey = new string[] {""} ;
			A261RepConName = "";
			A307RepConUser = "";
			A290RepConPwd = "";
			A264RepConKey = "";
			// pr_gam is built from a helper whose cursor list is empty, so all three queries run
			// through pr_default.
			pr_gam = new DataStoreProvider(context, new gamloadrepositorycache__gam(),
				new Object[][] {
				}
			);
			// The three buffer groups must follow cursor numbers 0, 1 and 2, and within each group
			// the order matches the buf indexes in getResults.
			pr_default = new DataStoreProvider(context, new gamloadrepositorycache__default(),
				new Object[][] {
					new Object[] {
					P00LR2_A1RepId, P00LR2_A285RepGUID, P00LR2_A446RepName, P00LR2_A200RepVer, P00LR2_A201RepUpg, P00LR2_A208RepDefSecPolId, P00LR2_n208RepDefSecPolId, P00LR2_A520RepUserReqEmail, P00LR2_A521RepUserReqFirstName, P00LR2_A522RepUserReqLastName,
					P00LR2_A523RepUserReqBir, P00LR2_A524RepUserReqGen, P00LR2_A525RepUserReqPhone, P00LR2_A526RepUserReqAddress, P00LR2_A527RepUserReqCity, P00LR2_A528RepUserReqState, P00LR2_A529RepUserReqCountry, P00LR2_A530RepUserReqPostCode, P00LR2_A531RepUserReqLng, P00LR2_A532RepUserReqTimeZone,
					P00LR2_A533RepUserReqPhoto
					}
					, new Object[] {
					P00LR3_A1RepId, P00LR3_A226RepPropId, P00LR3_A700RepPropToken, P00LR3_A227RepPropVal, P00LR3_n227RepPropVal
					}
					, new Object[] {
					P00LR4_A1RepId, P00LR4_A261RepConName, P00LR4_A307RepConUser, P00LR4_A290RepConPwd, P00LR4_A264RepConKey
					}
				}
			);
		}

		/// <summary>
		/// AV17GXLvl3 is a flag set to 1 when the repository row is found.
		/// </summary>
		private short AV17GXLvl3 ;
		private int A1RepId ;
		private int A208RepDefSecPolId ;
		private bool AV9SetCache ;
		private bool n208RepDefSecPolId ;
		private bool A520RepUserReqEmail ;
		private bool A521RepUserReqFirstName ;
		private bool A522RepUserReqLastName ;
		private bool A523RepUserReqBir ;
		private bool A524RepUserReqGen ;
		private bool A525RepUserReqPhone ;
		private bool A526RepUserReqAddress ;
		private bool A527RepUserReqCity ;
		private bool A528RepUserReqState ;
		private bool A529RepUserReqCountry ;
		private bool A530RepUserReqPostCode ;
		private bool A531RepUserReqLng ;
		private bool A532RepUserReqTimeZone ;
		private bool A533RepUserReqPhoto ;
		private bool n227RepPropVal ;
		private string AV8RepositoryGUID ;
		private string AV12Repkey ;
		private string A285RepGUID ;
		private string A446RepName ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string A226RepPropId ;
		private string A700RepPropToken ;
		private string A227RepPropVal ;
		private string A261RepConName ;
		private string A307RepConUser ;
		private string A290RepConPwd ;
		private string A264RepConKey ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		private int[] P00LR2_A1RepId ;
		private string[] P00LR2_A285RepGUID ;
		private string[] P00LR2_A446RepName ;
		private string[] P00LR2_A200RepVer ;
		private string[] P00LR2_A201RepUpg ;
		private int[] P00LR2_A208RepDefSecPolId ;
		private bool[] P00LR2_n208RepDefSecPolId ;
		private bool[] P00LR2_A520RepUserReqEmail ;
		private bool[] P00LR2_A521RepUserReqFirstName ;
		private bool[] P00LR2_A522RepUserReqLastName ;
		private bool[] P00LR2_A523RepUserReqBir ;
		private bool[] P00LR2_A524RepUserReqGen ;
		private bool[] P00LR2_A525RepUserReqPhone ;
		private bool[] P00LR2_A526RepUserReqAddress ;
		private bool[] P00LR2_A527RepUserReqCity ;
		private bool[] P00LR2_A528RepUserReqState ;
		private bool[] P00LR2_A529RepUserReqCountry ;
		private bool[] P00LR2_A530RepUserReqPostCode ;
		private bool[] P00LR2_A531RepUserReqLng ;
		private bool[] P00LR2_A532RepUserReqTimeZone ;
		private bool[] P00LR2_A533RepUserReqPhoto ;
		private int[] P00LR3_A1RepId ;
		private string[] P00LR3_A226RepPropId ;
		private string[] P00LR3_A700RepPropToken ;
		private string[] P00LR3_A227RepPropVal ;
		private bool[] P00LR3_n227RepPropVal ;
		private int[] P00LR4_A1RepId ;
		private string[] P00LR4_A261RepConName ;
		private string[] P00LR4_A307RepConUser ;
		private string[] P00LR4_A290RepConPwd ;
		private string[] P00LR4_A264RepConKey ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtCacheConnectionSrv AV13CacheConnectionSrv ;
		private SdtErrorSDT AV14Error ;
	}

	/// <summary>
	/// Cursor helper for the "GAM" store that defines no cursors, and its getResults reads nothing.
	/// </summary>
	public class gamloadrepositorycache__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {  };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {};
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

	}

	/// <summary>
	/// Cursor helper that defines the three queries used by gamloadrepositorycache and maps their
	/// columns into the buffers.
	/// </summary>
	public class gamloadrepositorycache__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// def is static, so the definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00LR2;
				prmP00LR2 = new Object[] {
				new ParDef("@AV8RepositoryGUID",GXType.NChar,40,0)
				};
				Object[] prmP00LR3;
				prmP00LR3 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				Object[] prmP00LR4;
				prmP00LR4 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0)
				};
				// P00LR2 selects by RepGUID, P00LR3 selects by RepId, property EnableTracing and
				// token "*", and P00LR4 selects all connections of a RepId. All three read with
				// NOLOCK hints.
				def= new CursorDef[] {
					 new CursorDef("P00LR2", "SELECT TOP 1 [RepId], [RepGUID], [RepName], [RepVer], [RepUpg], [RepDefSecPolId], [RepUserReqEmail], [RepUserReqFirstName], [RepUserReqLastName], [RepUserReqBir], [RepUserReqGen], [RepUserReqPhone], [RepUserReqAddress], [RepUserReqCity], [RepUserReqState], [RepUserReqCountry], [RepUserReqPostCode], [RepUserReqLng], [RepUserReqTimeZone], [RepUserReqPhoto] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepGUID] = @AV8RepositoryGUID ORDER BY [RepGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LR2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LR3", "SELECT TOP 1 [RepId], [RepPropId], [RepPropToken], [RepPropVal] FROM gam.[RepositoryProp] WITH (NOLOCK) WHERE ([RepId] = @RepId and [RepPropId] = N'EnableTracing') AND ([RepPropToken] = N'*') ORDER BY [RepId], [RepPropId], [RepPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LR3,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00LR4", "SELECT [RepId], [RepConName], [RepConUser], [RepConPwd], [RepConKey] FROM gam.[RepositoryConnection] WITH (NOLOCK) WHERE [RepId] = @RepId ORDER BY [RepId], [RepConName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LR4,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Column 6 is read twice, first as its value into buf[5] and then as its
						// null flag into buf[6]. Columns 7 through 20 then land in buf 7 through
						// 20.
						case 0 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 40);
							((string[]) buf[2])[0] = rslt.getString(3, 60);
							((string[]) buf[3])[0] = rslt.getString(4, 60);
							((string[]) buf[4])[0] = rslt.getString(5, 60);
							((int[]) buf[5])[0] = rslt.getInt(6);
							((bool[]) buf[6])[0] = rslt.wasNull(6);
							((bool[]) buf[7])[0] = rslt.getBool(7);
							((bool[]) buf[8])[0] = rslt.getBool(8);
							((bool[]) buf[9])[0] = rslt.getBool(9);
							((bool[]) buf[10])[0] = rslt.getBool(10);
							((bool[]) buf[11])[0] = rslt.getBool(11);
							((bool[]) buf[12])[0] = rslt.getBool(12);
							((bool[]) buf[13])[0] = rslt.getBool(13);
							((bool[]) buf[14])[0] = rslt.getBool(14);
							((bool[]) buf[15])[0] = rslt.getBool(15);
							((bool[]) buf[16])[0] = rslt.getBool(16);
							((bool[]) buf[17])[0] = rslt.getBool(17);
							((bool[]) buf[18])[0] = rslt.getBool(18);
							((bool[]) buf[19])[0] = rslt.getBool(19);
							((bool[]) buf[20])[0] = rslt.getBool(20);
							break;
						// RepPropVal is read with getVarchar, without a length limit, and its null
						// flag goes into buf[4].
						case 1 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 60);
							((string[]) buf[2])[0] = rslt.getString(3, 40);
							((string[]) buf[3])[0] = rslt.getVarchar(4);
							((bool[]) buf[4])[0] = rslt.wasNull(4);
							break;
						// The buffers receive name, user, password and key with maximum lengths
						// 120, 100, 254 and 32.
						case 2 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 120);
							((string[]) buf[2])[0] = rslt.getString(3, 100);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							((string[]) buf[4])[0] = rslt.getString(5, 32);
							break;
			}
		}

		public override string getDataStoreName( )
		{
			// The "GAM" name returned here is the data store these three cursors run against.
			return "GAM";
		}

	}

}
