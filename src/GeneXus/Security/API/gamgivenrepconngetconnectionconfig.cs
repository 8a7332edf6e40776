/*
 * Looks up one repository connection by repository GUID and connection name, and turns it into a
 * SdtSysConnectionConfigSDT that is added to the caller's collection. execute copies the arguments
 * into fields, initialize builds the cursor buffers and the data store provider, and
 * executePrivate runs cursor P00GC2, whose __default helper fills one-element arrays that are read
 * back for the row. The connection user gets a checksum appended and is encrypted with the
 * repository key from gamreturnrepositorykey. The password is decrypted with that key and
 * encrypted again with the connection's RepConKey. When no row matches, one error with code 30 is
 * returned, and a trace line is written when the given cache repository has tracing enabled.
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
	public class gamgivenrepconngetconnectionconfig : GXProcedure
	{
		public gamgivenrepconngetconnectionconfig( )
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
		/// false and cleanup leaves the caller's connections open.
		/// </summary>
		public gamgivenrepconngetconnectionconfig( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// aP4 is passed by ref so the caller's own collection receives the new entry. aP5 is
		/// always a new collection, and it is empty unless no connection row was found.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_SysConnCfgKey ,
							 string aP2_RepositoryGUID ,
							 string aP3_RepConName ,
							 ref GXBaseCollection<SdtSysConnectionConfigSDT> aP4_SysConnectionConfigSDTColl ,
							 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9SysConnCfgKey = aP1_SysConnCfgKey;
			this.AV10RepositoryGUID = aP2_RepositoryGUID;
			this.AV11RepConName = aP3_RepConName;
			this.AV12SysConnectionConfigSDTColl = aP4_SysConnectionConfigSDTColl;
			this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP4_SysConnectionConfigSDTColl=this.AV12SysConnectionConfigSDTColl;
			aP5_Errors=this.AV13Errors;
		}

		void executePrivate( )
		{
			// AV21GXLvl2 records whether the cursor returned a row. It stays 0 on no match, which
			// triggers the error below.
			AV21GXLvl2 = 0;
			/* Using cursor P00GC2 */
			pr_default.execute(0, new Object[] {AV10RepositoryGUID, AV11RepConName});
			// Status 101 means the cursor has no current row. The body runs at most once because
			// it ends with an unconditional break.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00GC2_A1RepId[0];
				A261RepConName = P00GC2_A261RepConName[0];
				A285RepGUID = P00GC2_A285RepGUID[0];
				A200RepVer = P00GC2_A200RepVer[0];
				A201RepUpg = P00GC2_A201RepUpg[0];
				A307RepConUser = P00GC2_A307RepConUser[0];
				A264RepConKey = P00GC2_A264RepConKey[0];
				A290RepConPwd = P00GC2_A290RepConPwd[0];
				A777RepConType = P00GC2_A777RepConType[0];
				A776RepConLng = P00GC2_A776RepConLng[0];
				AV21GXLvl2 = 1;
				// The repository key is derived from the row's RepVer and RepUpg, and both
				// credential steps below depend on it.
				new gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV14Repkey) ;
				AV16SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
				// The key comes from the caller, while the GUID and connection name come from the
				// row; all three are trimmed before they are stored.
				AV16SysConnectionConfigSDT.gxTpr_Sysconncfgkey = StringUtil.Trim( AV9SysConnCfgKey);
				AV16SysConnectionConfigSDT.gxTpr_Sysconncfgrep = StringUtil.Trim( A285RepGUID);
				AV16SysConnectionConfigSDT.gxTpr_Sysconncfgname = StringUtil.Trim( A261RepConName);
				AV15TextToCrypt = StringUtil.Trim( A307RepConUser);
				// The text becomes the trimmed user followed by Crypto.CheckSum of that user with
				// argument 6. For user "admin" it is "admin" plus that checksum string, and the
				// whole text is then encrypted with the repository key.
				AV15TextToCrypt = StringUtil.Trim( AV15TextToCrypt) + Crypto.CheckSum( AV15TextToCrypt, 6);
				AV16SysConnectionConfigSDT.gxTpr_Sysconncfguser = StringUtil.Trim( this.Encrypt64( AV15TextToCrypt, AV14Repkey));
				// The stored password is decrypted with the repository key and encrypted again
				// with RepConKey. The output therefore holds it under the connection's key rather
				// than the repository key.
				AV16SysConnectionConfigSDT.gxTpr_Sysconncfgpwd = StringUtil.Trim( this.Encrypt64( this.Decrypt64( A290RepConPwd, AV14Repkey), A264RepConKey));
				AV17SysConnCfgJsonStructureSDT = new SdtSysConnCfgJsonStructureSDT(context);
				// The JSON structure always carries the connection type and the trimmed language.
				// Extra properties are added only when the type is "WebService".
				AV17SysConnCfgJsonStructureSDT.gxTpr_Type = A777RepConType;
				AV17SysConnCfgJsonStructureSDT.gxTpr_Language = StringUtil.Trim( A776RepConLng);
				// For a web service connection, six properties are added in this order with the
				// literal values below: platform, timeout, host name, host port, base URL and
				// secure flag.
				if ( StringUtil.StrCmp(A777RepConType, "WebService") == 0 )
				{
					AV18SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServicePlatform";
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "Net";
					AV17SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV18SysConnCfgJsonStructureSDTProperty, 0);
					AV18SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceTimeout";
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "10";
					AV17SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV18SysConnCfgJsonStructureSDTProperty, 0);
					AV18SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceHostName";
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "server_name";
					AV17SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV18SysConnCfgJsonStructureSDTProperty, 0);
					AV18SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceHostPort";
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "server_port";
					AV17SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV18SysConnCfgJsonStructureSDTProperty, 0);
					AV18SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceHostBaseURL";
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "virtual_directory";
					AV17SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV18SysConnCfgJsonStructureSDTProperty, 0);
					AV18SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceHostSecure";
					AV18SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "False";
					AV17SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV18SysConnCfgJsonStructureSDTProperty, 0);
				}
				// Serialization happens only after all properties are added, so a property added
				// after this line would not appear in Sysconncfgjson.
				AV16SysConnectionConfigSDT.gxTpr_Sysconncfgjson = AV17SysConnCfgJsonStructureSDT.ToJSonString(false, true);
				// Adds to the caller's collection rather than replacing it, so repeated calls with
				// the same collection accumulate entries. The break that follows limits each call
				// to one entry.
				AV12SysConnectionConfigSDTColl.Add(AV16SysConnectionConfigSDT, 0);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// The cursor is closed before the error check and tracing, and neither of those reads
			// the database.
			pr_default.close(0);
			if ( AV21GXLvl2 == 0 )
			{
				AV19Error = new SdtErrorSDT(context);
				// The message text for code 30 is looked up from the GAM error messages domain in
				// the current context.
				AV19Error.gxTpr_Code = 30;
				AV19Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV19Error.gxTpr_Code);
				AV13Errors.Add(AV19Error, 0);
			}
			// Tracing depends on Enabletracing of the cache repository supplied by the caller. The
			// line it writes lists the key, repository GUID, connection name and the errors as
			// JSON.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMGivenRepConnGetConnectionConfig - Key:"+AV9SysConnCfgKey+":   Repository:"+AV10RepositoryGUID+":   Connection:"+AV11RepConName+":   &Errors:"+AV13Errors.ToJSonString(false));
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
			AV14Repkey = "";
			AV15TextToCrypt = "";
			AV16SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			AV17SysConnCfgJsonStructureSDT = new SdtSysConnCfgJsonStructureSDT(context);
			AV18SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
			AV19Error = new SdtErrorSDT(context);
			// These one-element arrays are the cursor's output buffers. getResults writes element
			// 0 of each, and executePrivate copies them into the A fields.
			P00GC2_A1RepId = new int[1] ;
			P00GC2_A261RepConName = new string[] {""} ;
			P00GC2_A285RepGUID = new string[] {""} ;
			P00GC2_A200RepVer = new string[] {""} ;
			P00GC2_A201RepUpg = new string[] {""} ;
			P00GC2_A307RepConUser = new string[] {""} ;
			P00GC2_A264RepConKey = new string[] {""} ;
			P00GC2_A290RepConPwd = new string[] {""} ;
			P00GC2_A777RepConType = new string[] {""} ;
			P00GC2_A776RepConLng = new string[] {""} ;
			A261RepConName = "";
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			A307RepConUser = "";
			A264RepConKey = "";
			A290RepConPwd = "";
			A777RepConType = "";
			A776RepConLng = "";
			// The order of the buffer array must match the buf indexes used by getResults for
			// cursor 0. For example, buf[7] is P00GC2_A290RepConPwd.
			pr_default = new DataStoreProvider(context, new gamgivenrepconngetconnectionconfig__default(),
				new Object[][] {
					new Object[] {
					P00GC2_A1RepId, P00GC2_A261RepConName, P00GC2_A285RepGUID, P00GC2_A200RepVer, P00GC2_A201RepUpg, P00GC2_A307RepConUser, P00GC2_A264RepConKey, P00GC2_A290RepConPwd, P00GC2_A777RepConType, P00GC2_A776RepConLng
					}
				}
			);
		}

		private short AV21GXLvl2 ;
		private int A1RepId ;
		private string AV9SysConnCfgKey ;
		private string AV10RepositoryGUID ;
		private string AV11RepConName ;
		private string AV14Repkey ;
		private string AV15TextToCrypt ;
		private string A261RepConName ;
		private string A285RepGUID ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string A307RepConUser ;
		private string A264RepConKey ;
		private string A290RepConPwd ;
		private string A777RepConType ;
		private string A776RepConLng ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00GC2_A1RepId ;
		private string[] P00GC2_A261RepConName ;
		private string[] P00GC2_A285RepGUID ;
		private string[] P00GC2_A200RepVer ;
		private string[] P00GC2_A201RepUpg ;
		private string[] P00GC2_A307RepConUser ;
		private string[] P00GC2_A264RepConKey ;
		private string[] P00GC2_A290RepConPwd ;
		private string[] P00GC2_A777RepConType ;
		private string[] P00GC2_A776RepConLng ;
		private GXBaseCollection<SdtSysConnectionConfigSDT> AV12SysConnectionConfigSDTColl ;
		private GXBaseCollection<SdtErrorSDT> AV13Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSysConnectionConfigSDT AV16SysConnectionConfigSDT ;
		private SdtSysConnCfgJsonStructureSDT AV17SysConnCfgJsonStructureSDT ;
		private SdtSysConnCfgJsonStructureSDT_Property AV18SysConnCfgJsonStructureSDTProperty ;
		private SdtErrorSDT AV19Error ;
	}

	/// <summary>
	/// Cursor helper that defines the P00GC2 query and its two parameters, and copies each result
	/// column into the procedure's buffers.
	/// </summary>
	public class gamgivenrepconngetconnectionconfig__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// def is static, so the cursor definitions are built once and shared by all instances.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GC2;
				prmP00GC2 = new Object[] {
				new ParDef("@AV10RepositoryGUID",GXType.NChar,40,0) ,
				new ParDef("@AV11RepConName",GXType.NChar,120,0)
				};
				// With TOP 1 and ORDER BY RepId, RepConName, the match with the lowest RepId is
				// returned if more than one row fits. Both tables are read with NOLOCK hints.
				def= new CursorDef[] {
					 new CursorDef("P00GC2", "SELECT TOP 1 T1.[RepId], T1.[RepConName], T2.[RepGUID], T2.[RepVer], T2.[RepUpg], T1.[RepConUser], T1.[RepConKey], T1.[RepConPwd], T1.[RepConType], T1.[RepConLng] FROM (gam.[RepositoryConnection] T1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId]) WHERE (T2.[RepGUID] = @AV10RepositoryGUID) AND (T1.[RepConName] = @AV11RepConName) ORDER BY T1.[RepId], T1.[RepConName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GC2,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Columns are read by 1-based position with the given maximum lengths. For
						// example, column 8 (RepConPwd) is read with length 254 into buf[7].
						case 0 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 120);
							((string[]) buf[2])[0] = rslt.getString(3, 40);
							((string[]) buf[3])[0] = rslt.getString(4, 60);
							((string[]) buf[4])[0] = rslt.getString(5, 60);
							((string[]) buf[5])[0] = rslt.getString(6, 100);
							((string[]) buf[6])[0] = rslt.getString(7, 32);
							((string[]) buf[7])[0] = rslt.getString(8, 254);
							((string[]) buf[8])[0] = rslt.getString(9, 30);
							((string[]) buf[9])[0] = rslt.getString(10, 15);
							break;
			}
		}

		public override string getDataStoreName( )
		{
			// The "GAM" name returned here is the data store this helper's cursor runs against.
			return "GAM";
		}

	}

}
