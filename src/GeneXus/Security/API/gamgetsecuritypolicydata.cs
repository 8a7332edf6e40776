/*
 * Loads one security policy of a repository into the caller's policy object, adding its properties
 * and translated descriptions when asked. A single query reads the policy row. For that row a
 * second query walks its properties and takes the access-code expiry from one of them; when
 * details are requested, a third query reads its descriptions. When no row matches, error 43 is
 * returned and the policy object is left as passed in. The nested helper class defines the three
 * queries and copies their rows into the buffers that executePrivate reads.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Fills the ref policy object in place; execute returns it with a new errors collection, which
	/// is empty unless the policy was not found.
	/// </summary>
	public class gamgetsecuritypolicydata : GXProcedure
	{
		public gamgetsecuritypolicydata( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetsecuritypolicydata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 int aP1_SecurityPolicyId ,
							 bool aP2_LoadDetails ,
							 ref SdtSecurityPolicySDT aP3_SecurityPolicy ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9SecurityPolicyId = aP1_SecurityPolicyId;
			this.AV10LoadDetails = aP2_LoadDetails;
			this.AV11SecurityPolicy = aP3_SecurityPolicy;
			this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP3_SecurityPolicy=this.AV11SecurityPolicy;
			aP4_Errors=this.AV12Errors;
		}

		void executePrivate( )
		{
			// Found flag: set to 1 once a policy row is read, so the error below is raised only
			// when the query returns none.
			AV17GXLvl2 = 0;
			/* Using cursor P00SP2 */
			pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Id, AV9SecurityPolicyId});
			// Reads the policy matching the repository's Id and the given policy Id; the loop
			// stops at status 101, and the break at its end makes it handle one row at most.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00SP2_A1RepId[0];
				A16SecPolId = P00SP2_A16SecPolId[0];
				A35SecPolName = P00SP2_A35SecPolName[0];
				A397SecPolGUID = P00SP2_A397SecPolGUID[0];
				A398SecPolActSesPerUser = P00SP2_A398SecPolActSesPerUser[0];
				A399SecPolSesTimeout = P00SP2_A399SecPolSesTimeout[0];
				A400SecPolOauthTokenExpire = P00SP2_A400SecPolOauthTokenExpire[0];
				A401SecPolOauthTokenMaxRenew = P00SP2_A401SecPolOauthTokenMaxRenew[0];
				A402SecPolPerChgPwd = P00SP2_A402SecPolPerChgPwd[0];
				A403SecPolFrecMinChangePwd = P00SP2_A403SecPolFrecMinChangePwd[0];
				A404SecPolMinLenPwd = P00SP2_A404SecPolMinLenPwd[0];
				A405SecPolAmoCharNumericPwd = P00SP2_A405SecPolAmoCharNumericPwd[0];
				A406SecPolAmoCharUpperCasePwd = P00SP2_A406SecPolAmoCharUpperCasePwd[0];
				A407SecPolAmoCharSpecialPwd = P00SP2_A407SecPolAmoCharSpecialPwd[0];
				A408SecPolAmoHisPwd = P00SP2_A408SecPolAmoHisPwd[0];
				AV17GXLvl2 = 1;
				// Copies the row into the policy; name and GUID are trimmed, and the other columns
				// are copied as read.
				AV11SecurityPolicy.gxTpr_Id = A16SecPolId;
				AV11SecurityPolicy.gxTpr_Guid = StringUtil.Trim( A397SecPolGUID);
				AV11SecurityPolicy.gxTpr_Name = StringUtil.Trim( A35SecPolName);
				AV11SecurityPolicy.gxTpr_Allowmultipleconcurrentwebsessions = A398SecPolActSesPerUser;
				AV11SecurityPolicy.gxTpr_Websessiontimeout = A399SecPolSesTimeout;
				AV11SecurityPolicy.gxTpr_Oauthtokenexpire = A400SecPolOauthTokenExpire;
				AV11SecurityPolicy.gxTpr_Oauthtokenmaximumrenovations = A401SecPolOauthTokenMaxRenew;
				AV11SecurityPolicy.gxTpr_Periodchangepassword = A402SecPolPerChgPwd;
				AV11SecurityPolicy.gxTpr_Minimumtimetochangepasswords = A403SecPolFrecMinChangePwd;
				AV11SecurityPolicy.gxTpr_Minimumlengthpassword = A404SecPolMinLenPwd;
				AV11SecurityPolicy.gxTpr_Minimumnumericcharacterspassword = A405SecPolAmoCharNumericPwd;
				AV11SecurityPolicy.gxTpr_Minimumuppercasecharacterspassword = A406SecPolAmoCharUpperCasePwd;
				AV11SecurityPolicy.gxTpr_Minimumspecialcharacterspassword = A407SecPolAmoCharSpecialPwd;
				AV11SecurityPolicy.gxTpr_Maximumpasswordhistoryentries = A408SecPolAmoHisPwd;
				// Reset before the property scan, so a policy without that property reports 0
				// rather than any value the caller's object held.
				AV11SecurityPolicy.gxTpr_Oauthaccesscodeexpire = 0;
				// Cleared even when details are not requested, so after a found policy the lists
				// hold only what this call adds.
				AV11SecurityPolicy.gxTpr_Properties.Clear();
				AV11SecurityPolicy.gxTpr_Descriptions.Clear();
				/* Using cursor P00SP3 */
				pr_default.execute(1, new Object[] {A1RepId, A16SecPolId});
				// Walks the policy's properties ordered by id and token, using the key columns of
				// the policy row just read.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A409SecPolPropId = P00SP3_A409SecPolPropId[0];
					A410SecPolPropToken = P00SP3_A410SecPolPropToken[0];
					A411SecPolPropValue = P00SP3_A411SecPolPropValue[0];
					// The OauthAccessCodeExpire property fills a dedicated field and is never
					// added to the property list, whether or not details are requested.
					if ( StringUtil.StrCmp(StringUtil.Trim( A409SecPolPropId), "OauthAccessCodeExpire") == 0 )
					{
						// Rounding to 18 decimals keeps fractions, so the int cast truncates: a
						// value of "600" gives 600 and "90.8" gives 90.
						AV11SecurityPolicy.gxTpr_Oauthaccesscodeexpire = (int)(Math.Round(NumberUtil.Val( StringUtil.Trim( A411SecPolPropValue), "."), 18, MidpointRounding.ToEven));
					}
					else if ( AV10LoadDetails )
					{
						// Other properties are listed only when details are requested, one entry
						// per row with id, token and value trimmed.
						AV13Property = new SdtPropertySDT(context);
						AV13Property.gxTpr_Id = StringUtil.Trim( A409SecPolPropId);
						AV13Property.gxTpr_Token = StringUtil.Trim( A410SecPolPropToken);
						AV13Property.gxTpr_Value = StringUtil.Trim( A411SecPolPropValue);
						AV11SecurityPolicy.gxTpr_Properties.Add(AV13Property, 0);
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
				// Descriptions are read only when details are requested; each row gives one
				// language entry, ordered by language id.
				if ( AV10LoadDetails )
				{
					/* Using cursor P00SP4 */
					pr_default.execute(2, new Object[] {A1RepId, A16SecPolId});
					while ( (pr_default.getStatus(2) != 101) )
					{
						A412SecPolLngId = P00SP4_A412SecPolLngId[0];
						A413SecPolNameLng = P00SP4_A413SecPolNameLng[0];
						A414SecPolDscLng = P00SP4_A414SecPolDscLng[0];
						AV14Description = new SdtDescriptionSDT(context);
						AV14Description.gxTpr_Language = StringUtil.Trim( A412SecPolLngId);
						AV14Description.gxTpr_Name = StringUtil.Trim( A413SecPolNameLng);
						AV14Description.gxTpr_Text = StringUtil.Trim( A414SecPolDscLng);
						AV11SecurityPolicy.gxTpr_Descriptions.Add(AV14Description, 0);
						pr_default.readNext(2);
					}
					pr_default.close(2);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// Closes the main cursor on both paths: after the break for a found row, or after the
			// loop ends with none.
			pr_default.close(0);
			// Not found: the policy keeps whatever the caller passed in, and one error is added
			// whose message gets the policy Id as text as its first format argument, for example 7
			// as "7".
			if ( AV17GXLvl2 == 0 )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 43;
				AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV15Error.gxTpr_Code), StringUtil.Trim( StringUtil.Str( (decimal)(AV9SecurityPolicyId), 9, 0)), "", "", "", "", "", "", "", "");
				AV12Errors.Add(AV15Error, 0);
			}
			// Tracing writes the policy and the errors as JSON to the status message, on both the
			// found and not-found paths.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMGetSecurityPolicyData - &SecurityPolicy:"+AV11SecurityPolicy.ToJSonString(false, true)+":   &Errors:"+AV12Errors.ToJSonString(false));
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

		/// <summary>
		/// Prepares one single-element array per selected column for each of the three cursors,
		/// then binds them in cursor order; each fetched row overwrites element 0.
		/// </summary>
		public override void initialize( )
		{
			AV13Property = new SdtPropertySDT(context);
			AV14Description = new SdtDescriptionSDT(context);
			AV15Error = new SdtErrorSDT(context);
			P00SP2_A1RepId = new int[1] ;
			P00SP2_A16SecPolId = new int[1] ;
			P00SP2_A35SecPolName = new string[] {""} ;
			P00SP2_A397SecPolGUID = new string[] {""} ;
			P00SP2_A398SecPolActSesPerUser = new short[1] ;
			P00SP2_A399SecPolSesTimeout = new int[1] ;
			P00SP2_A400SecPolOauthTokenExpire = new int[1] ;
			P00SP2_A401SecPolOauthTokenMaxRenew = new short[1] ;
			P00SP2_A402SecPolPerChgPwd = new int[1] ;
			P00SP2_A403SecPolFrecMinChangePwd = new int[1] ;
			P00SP2_A404SecPolMinLenPwd = new short[1] ;
			P00SP2_A405SecPolAmoCharNumericPwd = new short[1] ;
			P00SP2_A406SecPolAmoCharUpperCasePwd = new short[1] ;
			P00SP2_A407SecPolAmoCharSpecialPwd = new short[1] ;
			P00SP2_A408SecPolAmoHisPwd = new short[1] ;
			A35SecPolName = "";
			A397SecPolGUID = "";
			P00SP3_A1RepId = new int[1] ;
			P00SP3_A16SecPolId = new int[1] ;
			P00SP3_A409SecPolPropId = new string[] {""} ;
			P00SP3_A410SecPolPropToken = new string[] {""} ;
			P00SP3_A411SecPolPropValue = new string[] {""} ;
			A409SecPolPropId = "";
			A410SecPolPropToken = "";
			A411SecPolPropValue = "";
			P00SP4_A1RepId = new int[1] ;
			P00SP4_A16SecPolId = new int[1] ;
			P00SP4_A412SecPolLngId = new string[] {""} ;
			P00SP4_A413SecPolNameLng = new string[] {""} ;
			P00SP4_A414SecPolDscLng = new string[] {""} ;
			A412SecPolLngId = "";
			A413SecPolNameLng = "";
			A414SecPolDscLng = "";
			// The array groups follow the helper's cursor order: 0 the policy, 1 its properties, 2
			// its descriptions; within a group the order must match the columns in getResults.
			pr_default = new DataStoreProvider(context, new gamgetsecuritypolicydata__default(),
				new Object[][] {
					new Object[] {
					P00SP2_A1RepId, P00SP2_A16SecPolId, P00SP2_A35SecPolName, P00SP2_A397SecPolGUID, P00SP2_A398SecPolActSesPerUser, P00SP2_A399SecPolSesTimeout, P00SP2_A400SecPolOauthTokenExpire, P00SP2_A401SecPolOauthTokenMaxRenew, P00SP2_A402SecPolPerChgPwd, P00SP2_A403SecPolFrecMinChangePwd,
					P00SP2_A404SecPolMinLenPwd, P00SP2_A405SecPolAmoCharNumericPwd, P00SP2_A406SecPolAmoCharUpperCasePwd, P00SP2_A407SecPolAmoCharSpecialPwd, P00SP2_A408SecPolAmoHisPwd
					}
					, new Object[] {
					P00SP3_A1RepId, P00SP3_A16SecPolId, P00SP3_A409SecPolPropId, P00SP3_A410SecPolPropToken, P00SP3_A411SecPolPropValue
					}
					, new Object[] {
					P00SP4_A1RepId, P00SP4_A16SecPolId, P00SP4_A412SecPolLngId, P00SP4_A413SecPolNameLng, P00SP4_A414SecPolDscLng
					}
				}
			);
		}

		private short AV17GXLvl2 ;
		private short A398SecPolActSesPerUser ;
		private short A401SecPolOauthTokenMaxRenew ;
		private short A404SecPolMinLenPwd ;
		private short A405SecPolAmoCharNumericPwd ;
		private short A406SecPolAmoCharUpperCasePwd ;
		private short A407SecPolAmoCharSpecialPwd ;
		private short A408SecPolAmoHisPwd ;
		private int AV9SecurityPolicyId ;
		private int A1RepId ;
		private int A16SecPolId ;
		private int A399SecPolSesTimeout ;
		private int A400SecPolOauthTokenExpire ;
		private int A402SecPolPerChgPwd ;
		private int A403SecPolFrecMinChangePwd ;
		private bool AV10LoadDetails ;
		private string A35SecPolName ;
		private string A397SecPolGUID ;
		private string A409SecPolPropId ;
		private string A410SecPolPropToken ;
		private string A411SecPolPropValue ;
		private string A412SecPolLngId ;
		private string A413SecPolNameLng ;
		private string A414SecPolDscLng ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00SP2_A1RepId ;
		private int[] P00SP2_A16SecPolId ;
		private string[] P00SP2_A35SecPolName ;
		private string[] P00SP2_A397SecPolGUID ;
		private short[] P00SP2_A398SecPolActSesPerUser ;
		private int[] P00SP2_A399SecPolSesTimeout ;
		private int[] P00SP2_A400SecPolOauthTokenExpire ;
		private short[] P00SP2_A401SecPolOauthTokenMaxRenew ;
		private int[] P00SP2_A402SecPolPerChgPwd ;
		private int[] P00SP2_A403SecPolFrecMinChangePwd ;
		private short[] P00SP2_A404SecPolMinLenPwd ;
		private short[] P00SP2_A405SecPolAmoCharNumericPwd ;
		private short[] P00SP2_A406SecPolAmoCharUpperCasePwd ;
		private short[] P00SP2_A407SecPolAmoCharSpecialPwd ;
		private short[] P00SP2_A408SecPolAmoHisPwd ;
		private int[] P00SP3_A1RepId ;
		private int[] P00SP3_A16SecPolId ;
		private string[] P00SP3_A409SecPolPropId ;
		private string[] P00SP3_A410SecPolPropToken ;
		private string[] P00SP3_A411SecPolPropValue ;
		private int[] P00SP4_A1RepId ;
		private int[] P00SP4_A16SecPolId ;
		private string[] P00SP4_A412SecPolLngId ;
		private string[] P00SP4_A413SecPolNameLng ;
		private string[] P00SP4_A414SecPolDscLng ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSecurityPolicySDT AV11SecurityPolicy ;
		private SdtPropertySDT AV13Property ;
		private SdtDescriptionSDT AV14Description ;
		private SdtErrorSDT AV15Error ;
	}

	/// <summary>
	/// Defines the three queries over the gam schema and copies their rows into the buffers bound
	/// in initialize.
	/// </summary>
	public class gamgetsecuritypolicydata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are shared by every instance.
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
			// Built only on the first call; later calls reuse the same definitions.
			if ( def == null )
			{
				// Each parameter list matches its query's placeholders in order; all are 9-digit
				// Int32 values.
				Object[] prmP00SP2;
				prmP00SP2 = new Object[] {
				new ParDef("@AV8Cache_1Id",GXType.Int32,9,0) ,
				new ParDef("@AV9SecurityPolicyId",GXType.Int32,9,0)
				};
				Object[] prmP00SP3;
				prmP00SP3 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SecPolId",GXType.Int32,9,0)
				};
				Object[] prmP00SP4;
				prmP00SP4 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SecPolId",GXType.Int32,9,0)
				};
				// The policy query asks for at most one row with TOP 1 by repository and policy
				// Id; the property and description queries return all rows for that pair, ordered
				// as listed.
				def= new CursorDef[] {
					 new CursorDef("P00SP2", "SELECT TOP 1 [RepId], [SecPolId], [SecPolName], [SecPolGUID], [SecPolActSesPerUser], [SecPolSesTimeout], [SecPolOauthTokenExpire], [SecPolOauthTokenMaxRenew], [SecPolPerChgPwd], [SecPolFrecMinChangePwd], [SecPolMinLenPwd], [SecPolAmoCharNumericPwd], [SecPolAmoCharUpperCasePwd], [SecPolAmoCharSpecialPwd], [SecPolAmoHisPwd] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @AV8Cache_1Id and [SecPolId] = @AV9SecurityPolicyId ORDER BY [RepId], [SecPolId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SP2,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00SP3", "SELECT [RepId], [SecPolId], [SecPolPropId], [SecPolPropToken], [SecPolPropValue] FROM gam.[SecurityPolicyProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId], [SecPolPropId], [SecPolPropToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SP3,100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("P00SP4", "SELECT [RepId], [SecPolId], [SecPolLngId], [SecPolNameLng], [SecPolDscLng] FROM gam.[SecurityPolicyLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId], [SecPolLngId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00SP4,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into its buffers by column position; an
		/// unknown cursor number leaves the buffers untouched.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Policy row: the name is read as up to 254 characters and the GUID as 40,
						// and the remaining columns as int or short to match the buffer types.
						case 0 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((string[]) buf[2])[0] = rslt.getString(3, 254);
							((string[]) buf[3])[0] = rslt.getString(4, 40);
							((short[]) buf[4])[0] = rslt.getShort(5);
							((int[]) buf[5])[0] = rslt.getInt(6);
							((int[]) buf[6])[0] = rslt.getInt(7);
							((short[]) buf[7])[0] = rslt.getShort(8);
							((int[]) buf[8])[0] = rslt.getInt(9);
							((int[]) buf[9])[0] = rslt.getInt(10);
							((short[]) buf[10])[0] = rslt.getShort(11);
							((short[]) buf[11])[0] = rslt.getShort(12);
							((short[]) buf[12])[0] = rslt.getShort(13);
							((short[]) buf[13])[0] = rslt.getShort(14);
							((short[]) buf[14])[0] = rslt.getShort(15);
							break;
						// Property row: id and token up to 60 characters, value up to 254.
						case 1 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((string[]) buf[2])[0] = rslt.getString(3, 60);
							((string[]) buf[3])[0] = rslt.getString(4, 60);
							((string[]) buf[4])[0] = rslt.getString(5, 254);
							break;
						// Description row: language id up to 15 characters, name and text up to
						// 254.
						case 2 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((string[]) buf[2])[0] = rslt.getString(3, 15);
							((string[]) buf[3])[0] = rslt.getString(4, 254);
							((string[]) buf[4])[0] = rslt.getString(5, 254);
							break;
			}
		}

		public override string getDataStoreName( )
		{
			// All three queries run against the data store named GAM.
			return "GAM";
		}

	}

}
