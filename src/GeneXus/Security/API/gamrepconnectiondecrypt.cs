/*
 * Turns an encrypted user name in a connection object back into plain text. It looks up the
 * repository named by the connection's Repository field and derives a key from that repository's
 * RepVer and RepUpg via gamreturnrepositorykey. It then decrypts the user name with Decrypt64 and
 * accepts the result only if its trailing six-character checksum matches one recomputed from the
 * rest. The connection is changed in place and handed back through the ref argument.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GxClasses.Web;
namespace GeneXus.Security.API {
	public class gamrepconnectiondecrypt : GXProcedure {
		public gamrepconnectiondecrypt( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamrepconnectiondecrypt( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The object passed in is the one modified. With no matching repository, a result too
		/// short to hold a checksum, or a checksum mismatch, the user name is left as it was.
		/// </summary>
		public void execute( ref SdtConnection aP0_Connection )
		{
			this.AV9Connection = aP0_Connection;
			initialize();
			executePrivate();
			aP0_Connection=this.AV9Connection;
		}

		/// <summary>
		/// Starts from a new SdtConnection, so the lookup uses whatever Repository and Username
		/// that constructor leaves.
		/// </summary>
		public SdtConnection executeUdp( )
		{
			aP0_Connection = new SdtConnection(context);
			execute(ref aP0_Connection);
			return AV9Connection ;
		}

		public void executeSubmit( ref SdtConnection aP0_Connection )
		{
			gamrepconnectiondecrypt objgamrepconnectiondecrypt;
			objgamrepconnectiondecrypt = new gamrepconnectiondecrypt();
			objgamrepconnectiondecrypt.AV9Connection = aP0_Connection;
			objgamrepconnectiondecrypt.context.SetSubmitInitialConfig(context);
			objgamrepconnectiondecrypt.initialize();
			Submit( executePrivateCatch,objgamrepconnectiondecrypt);
			aP0_Connection=objgamrepconnectiondecrypt.AV9Connection;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrepconnectiondecrypt)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}finally {
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00FN2 */
			pr_default.execute(0, new Object[] {AV9Connection.gxTpr_Repository});
			// Cursor 0 selects the repository whose RepGUID equals the connection's Repository
			// value, read with NOLOCK.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A285RepGUID = P00FN2_A285RepGUID[0];
				A200RepVer = P00FN2_A200RepVer[0];
				A201RepUpg = P00FN2_A201RepUpg[0];
				A1RepId = P00FN2_A1RepId[0];
				// Only RepVer and RepUpg feed the key; the other two arguments are empty strings.
				new gamreturnrepositorykey(context ).execute( "", A200RepVer, "", A201RepUpg, out  AV14Repkey) ;
				AV12TxtToDecrypt = Decrypt64( AV9Connection.gxTpr_Username, AV14Repkey) ;
				AV12TxtToDecrypt = StringUtil.Trim( AV12TxtToDecrypt);
				// Under seven characters there is no room for both a name and the six-character
				// checksum, so nothing is replaced.
				if ( StringUtil.Len( AV12TxtToDecrypt) > 6 )
				{
					// Substring is 1-based here. For "userXABCDEF" of length 11, the checksum
					// starts at 11-5=6 and takes six characters, giving "ABCDEF", and the name is
					// the first 11-6=5 characters, "userX".
					AV8ChkSum = StringUtil.Substring( AV12TxtToDecrypt, StringUtil.Len( AV12TxtToDecrypt) - 5, 6);
					AV13UserName = StringUtil.Substring( AV12TxtToDecrypt, 1, StringUtil.Len( AV12TxtToDecrypt) - 6);
					// The name is trimmed before the checksum is recomputed, and both checksums
					// are trimmed again before comparing, so surrounding spaces do not decide the
					// match.
					AV10NewChkSum = Crypto.CheckSum( StringUtil.Trim( AV13UserName), 6);
					if ( StringUtil.StrCmp(StringUtil.Trim( AV8ChkSum), StringUtil.Trim( AV10NewChkSum)) == 0 )
					{
						AV9Connection.gxTpr_Username = AV13UserName;
					}
				}
				// The loop body runs at most once, so only the first matching repository row is
				// used.
				if (true) break;
			}
			pr_default.close(0);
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00FN2_A285RepGUID = new string[] {""} ;
			P00FN2_A200RepVer = new string[] {""} ;
			P00FN2_A201RepUpg = new string[] {""} ;
			P00FN2_A1RepId = new int[1] ;
			A285RepGUID = "";
			A200RepVer = "";
			A201RepUpg = "";
			AV14Repkey = "";
			AV12TxtToDecrypt = "";
			AV8ChkSum = "";
			AV13UserName = "";
			AV10NewChkSum = "";
			pr_default = new DataStoreProvider(context, new gamrepconnectiondecrypt__default(),
				new Object[][] {
					new Object[] {
					P00FN2_A285RepGUID, P00FN2_A200RepVer, P00FN2_A201RepUpg, P00FN2_A1RepId
					}
				}
			);
		}

		private int A1RepId ;
		private string scmdbuf ;
		private string A285RepGUID ;
		private string A200RepVer ;
		private string A201RepUpg ;
		private string AV14Repkey ;
		private string AV12TxtToDecrypt ;
		private string AV8ChkSum ;
		private string AV10NewChkSum ;
		private string AV13UserName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtConnection aP0_Connection ;
		private IDataStoreProvider pr_default ;
		private string[] P00FN2_A285RepGUID ;
		private string[] P00FN2_A200RepVer ;
		private string[] P00FN2_A201RepUpg ;
		private int[] P00FN2_A1RepId ;
		private SdtConnection AV9Connection ;
	}

	public class gamrepconnectiondecrypt__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Rebuilds the shared static def on every getCursors call; there is no null check here.
		/// </summary>
		private void cursorDefinitions( )
		{
			Object[] prmP00FN2;
			 // The repository GUID parameter is a 20-character NChar, matching the 20-character
			 // read of RepGUID in getResults.
			 prmP00FN2 = new Object[] {
			new ParDef("@AV9Connection__Reposito",GXType.NChar,20,0)
			};
			def= new CursorDef[] {
					new CursorDef("P00FN2", "SELECT [RepGUID], [RepVer], [RepUpg], [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepGUID] = @AV9Connection__Reposito ORDER BY [RepGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00FN2,1, GxCacheFrequency.OFF ,true,false )
				};
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// RepGUID is read as 20 characters, and RepVer and RepUpg as 2 each, into the
					// buffers registered in initialize.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 2);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((int[]) buf[3])[0] = rslt.getInt(4);
						break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
