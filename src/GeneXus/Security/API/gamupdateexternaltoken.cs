/*
 * Saves a session's external-token state to the GAM Session table. executePrivate splits the
 * session's external token into two parts with gamexternaltokendecompose and runs one UPDATE keyed
 * by repository id and session token. That UPDATE writes the refresh token, expiry, both token
 * parts, SesReload = false and the last-access time. It then marks Session as updated in the smart
 * cache, and cleanup commits. gamupdateexternaltoken__default supplies the single update cursor,
 * whose parameter order the argument array in executePrivate must follow.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.Cursor;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.Cursor.Data;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Util;
using GeneXus.IO;
using GeneXus.Json;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.SOAP;
using GeneXus.SOAP.Messages;
using GeneXus.SOAP.Security;
using GeneXus.Metadata;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Mail.Factory;
using GeneXus.XML;
using GeneXus.Diagnostics;
using GeneXus.Security.Client;
using GeneXus.Mail;
using System;
using System.Xml.Serialization;
using System.Net.Security;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Security.API{
	public class gamupdateexternaltoken : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Key values for the WHERE clause: the repository id comes from the cache repository and
		/// the token from the session.
		/// </summary>
		int AV14Sessions_1_repositoryid ;
		string AV15Sessions_2_token ;
		DateTime A1128SesExtTokenExpires ;
		DateTime A87SesLastAcc ;
		bool AV9SesReload ;
		/// <summary>
		/// Indicators sent ahead of the four nullable parameters; executePrivate sets all of them
		/// to false before the update.
		/// </summary>
		bool n1129SesExtTokenRefresh ;
		bool n1128SesExtTokenExpires ;
		bool n1127SesExtToken3 ;
		bool n1067SesExtToken2 ;
		bool A287SesReload ;
		string AV11SesExtToken3 ;
		string A1127SesExtToken3 ;
		string AV10SesExtToken2 ;
		string A1129SesExtTokenRefresh ;
		string A1067SesExtToken2 ;
		GeneXus.Data.IGxDataStore dsGAM ;
		GeneXus.Data.IGxDataStore dsDefault ;
		SdtSessionSDT aP1_Session ;
		IDataStoreProvider pr_default ;
		SdtCacheRepository AV8CacheRepository ;
		SdtSessionSDT AV12Session ;
		/// <summary>
		/// Standalone entry with its own context; IsMain true makes cleanup close the connections.
		/// </summary>
		public gamupdateexternaltoken( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs in the caller's context, leaving its connections open at cleanup.
		/// </summary>
		public gamupdateexternaltoken( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// The session is passed by ref but executePrivate only reads it, so the same object is
		/// handed back.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 ref SdtSessionSDT aP1_Session )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV12Session = aP1_Session;
			initialize();
			executePrivate();
			aP1_Session=this.AV12Session;
		}

		public SdtSessionSDT executeUdp( SdtCacheRepository aP0_CacheRepository )
		{
			aP1_Session = new SdtSessionSDT(context);
			this.execute(aP0_CacheRepository, ref aP1_Session);
			return AV12Session ;
		}

		/// <summary>
		/// Runs the update on a new standalone instance through Submit and copies that instance's
		/// session into the ref argument.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   ref SdtSessionSDT aP1_Session )
		{
			gamupdateexternaltoken objgamupdateexternaltoken;
			objgamupdateexternaltoken = new gamupdateexternaltoken();
			objgamupdateexternaltoken.AV8CacheRepository = aP0_CacheRepository;
			objgamupdateexternaltoken.AV12Session = aP1_Session;
			objgamupdateexternaltoken.context.SetSubmitInitialConfig(context);
			objgamupdateexternaltoken.initialize();
			Submit( executePrivateCatch,objgamupdateexternaltoken);
			aP1_Session=objgamupdateexternaltoken.AV12Session;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamupdateexternaltoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// SesReload is always written as false by this update.
			AV9SesReload = false;
			// Splits the external token into the two stored parts, SesExtToken2 and SesExtToken3.
			new gamexternaltokendecompose(context ).execute(  AV12Session.gxTpr_Externaltoken, out  AV10SesExtToken2, out  AV11SesExtToken3) ;
			{
				AV14Sessions_1_repositoryid = AV8CacheRepository.gxTpr_Id;
				AV15Sessions_2_token = AV12Session.gxTpr_Token;
				n1129SesExtTokenRefresh = false;
				n1128SesExtTokenExpires = false;
				n1127SesExtToken3 = false;
				n1067SesExtToken2 = false;
				// Argument order must match the ParDef list: each nullable value is preceded by
				// its indicator, and the two key values come last. An UPDATE that matches no row
				// changes nothing.
				pr_default.execute(0, new Object[] {n1129SesExtTokenRefresh, AV12Session.gxTpr_Externalrefreshtoken, n1128SesExtTokenExpires, AV12Session.gxTpr_Externalexpires, n1127SesExtToken3, AV11SesExtToken3, n1067SesExtToken2, AV10SesExtToken2, AV9SesReload, AV12Session.gxTpr_Lastaccess, AV14Sessions_1_repositoryid, AV15Sessions_2_token});
				pr_default.close(0);
				// Marks the Session table as updated in the provider's smart cache.
				pr_default.SmartCacheProvider.SetUpdated("Session");
			}
			cleanup();
		}

		/// <summary>
		/// Commits here, so every call path, including the submitted one, persists the update
		/// before connections close.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("gamupdateexternaltoken",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV9SesReload = false;
			AV10SesExtToken2 = "";
			AV11SesExtToken3 = "";
			AV15Sessions_2_token = "";
			A1129SesExtTokenRefresh = "";
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A1127SesExtToken3 = "";
			A1067SesExtToken2 = "";
			A87SesLastAcc = (DateTime)(DateTime.MinValue);
			// Cursor 0 is the update defined by gamupdateexternaltoken__default; the empty inner
			// array means it has no output buffers.
			pr_default = new DataStoreProvider(context, new gamupdateexternaltoken__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}
	}

	/// <summary>
	/// Supplies the one UpdateCursor, built from a static definition table that is filled on first
	/// use.
	/// </summary>
	public class gamupdateexternaltoken__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Shared by all instances; cursorDefinitions fills it only while it is null.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MU2;
				// Order follows the SQL text below and the object array in executePrivate; only
				// the first four parameters accept null.
				prmP00MU2 = new Object[] {
				new ParDef("@SesExtTokenRefresh",GXType.NVarChar,2000,900){Nullable=true} ,
				new ParDef("@SesExtTokenExpires",GXType.DateTime2,10,5){Nullable=true} ,
				new ParDef("@SesExtToken3",GXType.NVarChar,8192,2048){Nullable=true} ,
				new ParDef("@SesExtToken2",GXType.NVarChar,1024,250){Nullable=true} ,
				new ParDef("@SesReload",GXType.Boolean,4,0) ,
				new ParDef("@SesLastAcc",GXType.DateTime2,10,5) ,
				new ParDef("@AV14Sessions_1_repositoryid",GXType.Int32,9,0) ,
				new ParDef("@AV15Sessions_2_token",GXType.NChar,120,0)
				} ;
				// Sets six Session columns on the row whose RepId and SesToken match the two key
				// parameters.
				def= new CursorDef[] {
					new CursorDef("P00MU2", "UPDATE gam.[Session] SET [SesExtTokenRefresh]=@SesExtTokenRefresh, [SesExtTokenExpires]=@SesExtTokenExpires, [SesExtToken3]=@SesExtToken3, [SesExtToken2]=@SesExtToken2, [SesReload]=@SesReload, [SesLastAcc]=@SesLastAcc  WHERE [RepId] = @AV14Sessions_1_repositoryid and [SesToken] = @AV15Sessions_2_token", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MU2)
				};
			}
		}

		/// <summary>
		/// Left empty because the update returns no rows.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		/// <summary>
		/// Routes the cursor to the GAM data store.
		/// </summary>
		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
