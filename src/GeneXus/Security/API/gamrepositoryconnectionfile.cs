/*
 * Returns connection XML text for a repository GUID and connection name, and creates the stored
 * connection configuration first when none exists. executePrivate looks up a matching system
 * connection config row, and if one is found its trimmed key goes to generateconnectiongamxml. If
 * not, S111 copies the repository connection row into AV34SysConnectionConfigSDT and re-encrypts
 * the user and password. executePrivate then gives that config a fresh GUID key, saves it, clears
 * the connection cache, commits and generates the XML. initialize must run before executePrivate
 * because it builds the cursors and their row buffers.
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
	public class gamrepositoryconnectionfile : GXProcedure
	{
		/// <summary>
		/// Set to 1 once cursor P007Q2 yields a row; if it is still 0 afterwards, executePrivate
		/// takes the create-and-save path.
		/// </summary>
		private short AV35GXLvl19 ;
		/// <summary>
		/// Set to 1 once cursor P007Q3 yields a row in S111; if it is 0 afterwards, no repository
		/// connection matched and error 30 is recorded.
		/// </summary>
		private short AV37GXLvl53 ;
		private int A1RepId ;
		private string AV27RepositoryGUID ;
		private string AV12ConnectionName ;
		private string AV29RepConName ;
		private string scmdbuf ;
		private string A1145SysConnCfgRep ;
		private string A1144SysConnCfgKey ;
		private string AV31SysConnCfgKey ;
		private string GXt_char1 ;
		private string AV36Pgmname ;
		private string A261RepConName ;
		private string A285RepGUID ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string A307RepConUser ;
		private string A264RepConKey ;
		private string A290RepConPwd ;
		private string A777RepConType ;
		private string A776RepConLng ;
		private string AV25Repkey ;
		private string AV30TextToCrypt ;
		/// <summary>
		/// Result flag returned to callers. S111 sets it when the source row was copied, and
		/// savesysconnectionconfig then overwrites it with the save outcome.
		/// </summary>
		private bool AV28isOK ;
		private bool returnInSub ;
		private string AV21TextXML ;
		private string A1146SysConnCfgName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for the two read cursors defined in gamrepositoryconnectionfile__default; it is
		/// built in initialize, so it does not exist before that call.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the helper's getResults fills for each fetched P007Q2 row; the
		/// loop copies element 0 into the A fields.
		/// </summary>
		private string[] P007Q2_A1145SysConnCfgRep ;
		private string[] P007Q2_A1146SysConnCfgName ;
		private string[] P007Q2_A1144SysConnCfgKey ;
		/// <summary>
		/// One-element buffers for P007Q3 rows, filled the same way and in the column order of that
		/// cursor's SELECT.
		/// </summary>
		private int[] P007Q3_A1RepId ;
		private string[] P007Q3_A261RepConName ;
		private string[] P007Q3_A285RepGUID ;
		private string[] P007Q3_A200RepVer ;
		private string[] P007Q3_A201RepUpg ;
		private string[] P007Q3_A307RepConUser ;
		private string[] P007Q3_A264RepConKey ;
		private string[] P007Q3_A290RepConPwd ;
		private string[] P007Q3_A777RepConType ;
		private string[] P007Q3_A776RepConLng ;
		private string aP2_TextXML ;
		private bool aP3_isOK ;
		private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP4_Errors ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<GeneXus.Security.API.SdtConnection> AV14Connections ;
		private GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> AV19Errors ;
		private SdtErrorSDT AV18Error ;
		private SdtSysConnCfgJsonStructureSDT AV32SysConnCfgJsonStructureSDT ;
		private SdtSysConnCfgJsonStructureSDT_Property AV33SysConnCfgJsonStructureSDTProperty ;
		private SdtSysConnectionConfigSDT AV34SysConnectionConfigSDT ;

		/// <summary>
		/// Standalone entry point: it creates and loads its own context, so IsMain is true and
		/// cleanup closes that context's connections.
		/// </summary>
		public gamrepositoryconnectionfile( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public gamrepositoryconnectionfile( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Resets the outputs, builds the providers through initialize, runs the procedure and
		/// copies the text, flag and errors into the out parameters. If nothing matches anywhere,
		/// the result is empty text, false and one error with code 30.
		/// </summary>
		public void execute( string aP0_RepositoryGUID ,
							 string aP1_ConnectionName ,
							 out string aP2_TextXML ,
							 out bool aP3_isOK ,
							 out GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP4_Errors )
		{
			this.AV27RepositoryGUID = aP0_RepositoryGUID;
			this.AV12ConnectionName = aP1_ConnectionName;
			this.AV21TextXML = "" ;
			this.AV28isOK = false ;
			this.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP2_TextXML=this.AV21TextXML;
			aP3_isOK=this.AV28isOK;
			aP4_Errors=this.AV19Errors;
		}

		/// <summary>
		/// Same as execute, but it also returns the error collection for callers that use the
		/// procedure as a function.
		/// </summary>
		public GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> executeUdp( string aP0_RepositoryGUID ,
															 string aP1_ConnectionName ,
															 out string aP2_TextXML ,
															 out bool aP3_isOK )
		{
			execute(aP0_RepositoryGUID, aP1_ConnectionName, out aP2_TextXML, out aP3_isOK, out aP4_Errors);
			return AV19Errors ;
		}

		/// <summary>
		/// Runs executePrivateCatch through Submit on a new standalone instance that has its own
		/// context, seeded from this instance's submit configuration.
		/// </summary>
		public void executeSubmit( string aP0_RepositoryGUID ,
								   string aP1_ConnectionName ,
								   out string aP2_TextXML ,
								   out bool aP3_isOK ,
								   out GXBaseCollection<GeneXus.Security.API.SdtErrorSDT> aP4_Errors )
		{
			gamrepositoryconnectionfile objgamrepositoryconnectionfile;
			objgamrepositoryconnectionfile = new gamrepositoryconnectionfile();
			objgamrepositoryconnectionfile.AV27RepositoryGUID = aP0_RepositoryGUID;
			objgamrepositoryconnectionfile.AV12ConnectionName = aP1_ConnectionName;
			objgamrepositoryconnectionfile.AV21TextXML = "" ;
			objgamrepositoryconnectionfile.AV28isOK = false ;
			objgamrepositoryconnectionfile.AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamrepositoryconnectionfile.context.SetSubmitInitialConfig(context);
			objgamrepositoryconnectionfile.initialize();
			Submit( executePrivateCatch,objgamrepositoryconnectionfile);
			aP2_TextXML=this.AV21TextXML;
			aP3_isOK=this.AV28isOK;
			aP4_Errors=this.AV19Errors;
		}

		/// <summary>
		/// Records any failure of the submitted run in the event log and then rethrows it, so the
		/// exception still reaches the caller.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrepositoryconnectionfile)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		/// <summary>
		/// Ensures a stored config exists for the connection and produces its XML; the lookup and
		/// the creation use the same name and repository GUID.
		/// </summary>
		void executePrivate( )
		{
			AV28isOK = false;
			AV21TextXML = "";
			AV14Connections = new GXBaseCollection<GeneXus.Security.API.SdtConnection>( context, "Connection", "") ;
			AV29RepConName = AV12ConnectionName;
			AV35GXLvl19 = 0;
			/* Using cursor P007Q2 */
			pr_default.execute(0, new Object[] {AV29RepConName, AV27RepositoryGUID});
			// Status 101 ends the loop. The query is TOP 1 and the body breaks after the first
			// row, so at most one row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1145SysConnCfgRep = P007Q2_A1145SysConnCfgRep[0];
				A1146SysConnCfgName = P007Q2_A1146SysConnCfgName[0];
				A1144SysConnCfgKey = P007Q2_A1144SysConnCfgKey[0];
				AV35GXLvl19 = 1;
				// The key column is read as a fixed 40-character string, so trimming removes
				// padding before the key is passed on.
				AV31SysConnCfgKey = StringUtil.Trim( A1144SysConnCfgKey);
				GXt_char1 = AV21TextXML;
				new GeneXus.Security.API.generateconnectiongamxml(context ).execute(  AV31SysConnCfgKey, out  GXt_char1) ;
				AV21TextXML = GXt_char1;
				AV28isOK = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(0);
			// No existing config was found, so one is built from the repository connection data.
			if ( AV35GXLvl19 == 0 )
			{
				AV34SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
				// S111 fills AV34SysConnectionConfigSDT and sets AV28isOK only when the source row
				// exists. Otherwise it adds error 30, the save below is skipped, and the text
				// stays empty.
				S111 ();
				if (returnInSub)
				{
					cleanup();
					return;
				}
				if ( AV28isOK )
				{
					GXt_char1 = AV31SysConnCfgKey;
					// A new GUID becomes the key of the new config, and the same key is later used
					// to generate the XML.
					new GeneXus.Security.API.gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV31SysConnCfgKey = GXt_char1;
					AV34SysConnectionConfigSDT.gxTpr_Sysconncfgkey = AV31SysConnCfgKey;
					// The flag and the error collection are out parameters of the save, so the
					// values the caller sees come from the save.
					new GeneXus.Security.API.savesysconnectionconfig(context ).execute(  AV34SysConnectionConfigSDT, out  AV28isOK, out  AV19Errors) ;
					// The cache is cleared whether or not the save succeeded.
					new GeneXus.Security.API.clearconnectioncache(context ).execute() ;
					if ( AV28isOK )
					{
						// The commit happens only after a successful save, and before the XML is
						// generated from the newly stored key.
						context.CommitDataStores("gamrepositoryconnectionfile",pr_default);
						GXt_char1 = AV21TextXML;
						new GeneXus.Security.API.generateconnectiongamxml(context ).execute(  AV31SysConnCfgKey, out  GXt_char1) ;
						AV21TextXML = GXt_char1;
					}
					else
					{
						// On a failed save, the errors are logged as JSON under the program name,
						// and the procedure ends with empty text and isOK false.
						new GeneXus.Security.API.gamgenerategenerallog(context ).execute(  AV36Pgmname,  "generate xml to create connection.gam - Errors:" + AV19Errors.ToJSonString(false)) ;
						cleanup();
						return  ;
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Reads the repository connection joined with its repository and maps it into the new
		/// config. For example, a connection of type WebService gets six extra JSON properties,
		/// while any other type gets only type and language.
		/// </summary>
		protected void S111( )
		{
			/* 'CREATEGAMFILE' Routine */
			returnInSub = false;
			/* Using cursor P007Q3 */
			AV37GXLvl53 = 0;
			// Parameter order here is repository GUID, then connection name, matching P007Q3's
			// ParDef list; this is the reverse of cursor 0.
			pr_default.execute(1, new Object[] {AV27RepositoryGUID, AV29RepConName});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A1RepId = P007Q3_A1RepId[0];
				A261RepConName = P007Q3_A261RepConName[0];
				A285RepGUID = P007Q3_A285RepGUID[0];
				A200RepVer = P007Q3_A200RepVer[0];
				A201RepUpg = P007Q3_A201RepUpg[0];
				A307RepConUser = P007Q3_A307RepConUser[0];
				A264RepConKey = P007Q3_A264RepConKey[0];
				A290RepConPwd = P007Q3_A290RepConPwd[0];
				A777RepConType = P007Q3_A777RepConType[0];
				A776RepConLng = P007Q3_A776RepConLng[0];
				A285RepGUID = P007Q3_A285RepGUID[0];
				A200RepVer = P007Q3_A200RepVer[0];
				A201RepUpg = P007Q3_A201RepUpg[0];
				AV37GXLvl53 = 1;
				// The repository key is derived from the repository's version and upgrade values.
				// It both encrypts the user and decrypts the stored password.
				new GeneXus.Security.API.gamreturnrepositorykey(context ).execute(  "",  A200RepVer,  "",  A201RepUpg, out  AV25Repkey) ;
				AV34SysConnectionConfigSDT.gxTpr_Sysconncfgrep = StringUtil.Trim( A285RepGUID);
				AV34SysConnectionConfigSDT.gxTpr_Sysconncfgname = StringUtil.Trim( AV29RepConName);
				AV30TextToCrypt = StringUtil.Trim( A307RepConUser);
				// A checksum of the trimmed user, computed by Crypto.CheckSum with argument 6, is
				// appended to the user before encryption.
				AV30TextToCrypt = StringUtil.Trim( AV30TextToCrypt) + Crypto.CheckSum( AV30TextToCrypt, 6);
				AV34SysConnectionConfigSDT.gxTpr_Sysconncfguser = StringUtil.Trim( this.Encrypt64( AV30TextToCrypt, AV25Repkey));
				// The stored password is decrypted with the repository key and re-encrypted with
				// the connection's own RepConKey.
				AV34SysConnectionConfigSDT.gxTpr_Sysconncfgpwd = StringUtil.Trim( this.Encrypt64( this.Decrypt64( A290RepConPwd, AV25Repkey), A264RepConKey));
				AV32SysConnCfgJsonStructureSDT.gxTpr_Type = A777RepConType;
				AV32SysConnCfgJsonStructureSDT.gxTpr_Language = StringUtil.Trim( A776RepConLng);
				// Only the type WebService adds the platform, timeout, host name, port, base URL
				// and secure properties, each with the literal value shown.
				if ( StringUtil.StrCmp(A777RepConType, "WebService") == 0 )
				{
					AV33SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServicePlatform";
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "Net";
					AV32SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV33SysConnCfgJsonStructureSDTProperty, 0);
					AV33SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceTimeout";
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "10";
					AV32SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV33SysConnCfgJsonStructureSDTProperty, 0);
					AV33SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceHostName";
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "server_name";
					AV32SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV33SysConnCfgJsonStructureSDTProperty, 0);
					AV33SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceHostPort";
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "server_port";
					AV32SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV33SysConnCfgJsonStructureSDTProperty, 0);
					AV33SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceHostBaseURL";
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "virtual_directory";
					AV32SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV33SysConnCfgJsonStructureSDTProperty, 0);
					AV33SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Id = "WebServiceHostSecure";
					AV33SysConnCfgJsonStructureSDTProperty.gxTpr_Value = "False";
					AV32SysConnCfgJsonStructureSDT.gxTpr_Properties.Add(AV33SysConnCfgJsonStructureSDTProperty, 0);
				}
				// Serialized after the properties are added, so the JSON carries the type, the
				// language and any WebService properties.
				AV34SysConnectionConfigSDT.gxTpr_Sysconncfgjson = AV32SysConnCfgJsonStructureSDT.ToJSonString(false, true);
				AV28isOK = true;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(1);
			// No matching repository connection was found: error code 30 with its domain
			// description is added, and AV28isOK stays false.
			if ( AV37GXLvl53 == 0 )
			{
				AV18Error = new SdtErrorSDT(context);
				AV18Error.gxTpr_Code = 30;
				AV18Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV18Error.gxTpr_Code));
				AV19Errors.Add(AV18Error, 0);
			}
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then ends through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets all state and builds both providers. The buffer arrays passed to pr_default are
		/// the same objects the cursors fill, so they must be created here before any cursor runs.
		/// </summary>
		public override void initialize( )
		{
			AV21TextXML = "";
			AV19Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14Connections = new GXBaseCollection<GeneXus.Security.API.SdtConnection>( context, "Connection", "");
			AV29RepConName = "";
			scmdbuf = "";
			P007Q2_A1145SysConnCfgRep = new string[] {""} ;
			P007Q2_A1146SysConnCfgName = new string[] {""} ;
			P007Q2_A1144SysConnCfgKey = new string[] {""} ;
			A1145SysConnCfgRep = "";
			A1146SysConnCfgName = "";
			A1144SysConnCfgKey = "";
			AV31SysConnCfgKey = "";
			AV34SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			GXt_char1 = "";
			AV36Pgmname = "";
			P007Q3_A1RepId = new int[1] ;
			P007Q3_A261RepConName = new string[] {""} ;
			P007Q3_A285RepGUID = new string[] {""} ;
			P007Q3_A200RepVer = new string[] {""} ;
			P007Q3_A201RepUpg = new string[] {""} ;
			P007Q3_A307RepConUser = new string[] {""} ;
			P007Q3_A264RepConKey = new string[] {""} ;
			P007Q3_A290RepConPwd = new string[] {""} ;
			P007Q3_A777RepConType = new string[] {""} ;
			P007Q3_A776RepConLng = new string[] {""} ;
			A261RepConName = "";
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			A307RepConUser = "";
			A264RepConKey = "";
			A290RepConPwd = "";
			A777RepConType = "";
			A776RepConLng = "";
			AV25Repkey = "";
			AV30TextToCrypt = "";
			AV32SysConnCfgJsonStructureSDT = new SdtSysConnCfgJsonStructureSDT(context);
			AV33SysConnCfgJsonStructureSDTProperty = new SdtSysConnCfgJsonStructureSDT_Property(context);
			AV18Error = new SdtErrorSDT(context);
			// Provider for the GAM store; it has no cursors.
			pr_gam = new DataStoreProvider(context, new gamrepositoryconnectionfile__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gamrepositoryconnectionfile__default(),
				new Object[][] {
					new Object[] {
					P007Q2_A1145SysConnCfgRep, P007Q2_A1146SysConnCfgName, P007Q2_A1144SysConnCfgKey
					}
					, new Object[] {
					P007Q3_A1RepId, P007Q3_A261RepConName, P007Q3_A285RepGUID, P007Q3_A200RepVer, P007Q3_A201RepUpg, P007Q3_A307RepConUser, P007Q3_A264RepConKey, P007Q3_A290RepConPwd, P007Q3_A777RepConType, P007Q3_A776RepConLng
					}
				}
			);
			// Program name used as the source tag in the failure log.
			AV36Pgmname = "GAMRepositoryConnectionFile";
			/* GeneXus formulas. */
			AV36Pgmname = "GAMRepositoryConnectionFile";
		}
	}

	/// <summary>
	/// Data store helper bound to the GAM data store; it defines no cursors.
	/// </summary>
	public class gamrepositoryconnectionfile__gam : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the empty definition array is built once and shared by all instances.
		/// </summary>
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

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}


	/// <summary>
	/// Defines the two read-only TOP 1 queries the procedure uses, both against the gam schema with
	/// NOLOCK.
	/// </summary>
	public class gamrepositoryconnectionfile__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and lazily built, so both cursor definitions are created once and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP007Q2;
				prmP007Q2 = new Object[] {
				new ParDef("@AV29RepConName",GXType.NChar,120,0) ,
				new ParDef("@AV27RepositoryGUID",GXType.NChar,40,0)
				};
				Object[] prmP007Q3;
				prmP007Q3 = new Object[] {
				new ParDef("@AV27RepositoryGUID",GXType.NChar,40,0) ,
				new ParDef("@AV29RepConName",GXType.NChar,120,0)
				};
				// Cursor 0 finds an existing config by name and repository. Cursor 1 joins a
				// repository connection to its repository on RepId and filters by GUID and
				// connection name.
				def= new CursorDef[] {
					 new CursorDef("P007Q2", "SELECT TOP 1 [SysConnCfgRep], [SysConnCfgName], [SysConnCfgKey] FROM gam.[SysConnectionConfig] WITH (NOLOCK) WHERE ([SysConnCfgName] = @AV29RepConName) AND ([SysConnCfgRep] = @AV27RepositoryGUID) ORDER BY [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Q2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P007Q3", "SELECT TOP 1 T1.[RepId], T1.[RepConName], T2.[RepGUID], T2.[RepVer], T2.[RepUpg], T1.[RepConUser], T1.[RepConKey], T1.[RepConPwd], T1.[RepConType], T1.[RepConLng] FROM (gam.[RepositoryConnection] T1 WITH (NOLOCK) INNER JOIN gam.[Repository] T2 WITH (NOLOCK) ON T2.[RepId] = T1.[RepId]) WHERE (T2.[RepGUID] = @AV27RepositoryGUID) AND (T1.[RepConName] = @AV29RepConName) ORDER BY T1.[RepId], T1.[RepConName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007Q3,1, GxCacheFrequency.OFF ,true,true )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into element 0 of each buffer in SELECT column order; fixed-width
		/// columns are read with their declared lengths.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Repository and key are read as 40-character fixed strings, and the name
						// is read as varchar.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 40);
							((string[]) buf[1])[0] = rslt.getVarchar(2);
							((string[]) buf[2])[0] = rslt.getString(3, 40);
							break;
						// Ten columns, from RepId to RepConLng, fill the ten P007Q3 buffers in
						// order.
						case 1 :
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
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter stmt ,
											 Object[] parms )
		{
			base.setParameters( cursor, stmt, parms);
		}

	}
}
