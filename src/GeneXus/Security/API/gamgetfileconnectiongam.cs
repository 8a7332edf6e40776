/*
 * Returns the connection entries tied to the key held in the GAM connection file, checking two
 * cache levels before the database. The key is read from the applicationfile cache, or on a miss
 * from getfileconnectionkey and then cached; with no key the result is an empty collection. The
 * connections are then read as JSON from the connections cache under that key. On a miss they are
 * loaded from the SysConnectionConfig table through the helper class below, each passed through
 * gamrepconnectiondecrypt, and cached as JSON when any were found.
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
	public class gamgetfileconnectiongam : GXProcedure
	{
		public gamgetfileconnectiongam( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetfileconnectiongam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( out GXBaseCollection<SdtConnection> aP0_Connections )
		{
			this.AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "") ;
			initialize();
			executePrivate();
			aP0_Connections=this.AV8Connections;
		}

		void executePrivate( )
		{
			// Replaces the collection made in execute, so every path starts from an empty list,
			// which is also the result when no key is found.
			AV8Connections = new GXBaseCollection<SdtConnection>( context, "Connection", "");
			/* The key the GAM connection file (connection.gam) holds */
			GXt_char1 = AV10GAMCacheName;
			new gamgetcachename(context ).execute(  "applicationfile", out  GXt_char1) ;
			AV10GAMCacheName = GXt_char1;
			AV13Cache = CacheAPI.GetCache( AV10GAMCacheName);
			AV11GAMCacheKey = "connection.gam";
			// First cache level: the connection file key, stored under a fixed entry name in the
			// applicationfile cache.
			AV9SysConnCfgKey = AV13Cache.Get(AV11GAMCacheKey);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SysConnCfgKey)) )
			{
				GXt_char1 = AV9SysConnCfgKey;
				// Cache miss: the key comes from getfileconnectionkey and is cached only when it
				// is not blank, so a blank key is fetched again on each call.
				new getfileconnectionkey(context ).execute( out  GXt_char1) ;
				AV9SysConnCfgKey = GXt_char1;
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9SysConnCfgKey)) )
				{
					new gamsetcache(context ).execute(  AV14CacheRepository, ref  AV13Cache,  AV11GAMCacheKey,  AV9SysConnCfgKey) ;
				}
			}
			// No key from either source: returns the empty collection without touching the
			// connections cache or the database.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9SysConnCfgKey)) )
			{
				cleanup();
				if (true) return;
			}
			/* The connections of the key */
			GXt_char1 = AV10GAMCacheName;
			new gamgetcachename(context ).execute(  "connections", out  GXt_char1) ;
			AV10GAMCacheName = GXt_char1;
			AV13Cache = CacheAPI.GetCache( AV10GAMCacheName);
			// Second cache level: the key is trimmed here and again when storing below, so both
			// use the same entry name.
			AV12GAMCacheValue = AV13Cache.Get(StringUtil.Trim( AV9SysConnCfgKey));
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12GAMCacheValue)) )
			{
				AV8Connections.FromJSonString(AV12GAMCacheValue, null);
			}
			else
			{
				/* Using cursor P00FC2 */
				pr_default.execute(0, new Object[] {AV9SysConnCfgKey});
				// Reads each row for the key until the cursor reports status 101, which this loop
				// takes as the end of the rows; each row becomes one connection with trimmed
				// fields.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1144SysConnCfgKey = P00FC2_A1144SysConnCfgKey[0];
					A1145SysConnCfgRep = P00FC2_A1145SysConnCfgRep[0];
					A1146SysConnCfgName = P00FC2_A1146SysConnCfgName[0];
					A1147SysConnCfgUser = P00FC2_A1147SysConnCfgUser[0];
					A1148SysConnCfgPwd = P00FC2_A1148SysConnCfgPwd[0];
					AV15Connection = new SdtConnection(context);
					AV15Connection.gxTpr_Repository = StringUtil.Trim( A1145SysConnCfgRep);
					AV15Connection.gxTpr_Name = StringUtil.Trim( A1146SysConnCfgName);
					AV15Connection.gxTpr_Username = StringUtil.Trim( A1147SysConnCfgUser);
					AV15Connection.gxTpr_Userpassword = StringUtil.Trim( A1148SysConnCfgPwd);
					// The new connection is passed by ref, so the entry added and later cached is
					// whatever gamrepconnectiondecrypt leaves in it.
					new gamrepconnectiondecrypt(context ).execute( ref  AV15Connection) ;
					AV8Connections.Add(AV15Connection, 0);
					pr_default.readNext(0);
				}
				pr_default.close(0);
				// An empty result is not cached, so a key with no rows reaches the database on
				// every call.
				if ( AV8Connections.Count > 0 )
				{
					new gamsetcache(context ).execute(  AV14CacheRepository, ref  AV13Cache,  StringUtil.Trim( AV9SysConnCfgKey),  AV8Connections.ToJSonString(false)) ;
				}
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
			AV9SysConnCfgKey = "";
			AV10GAMCacheName = "";
			AV11GAMCacheKey = "";
			AV12GAMCacheValue = "";
			GXt_char1 = "";
			AV14CacheRepository = new SdtCacheRepository(context);
			AV15Connection = new SdtConnection(context);
			P00FC2_A1144SysConnCfgKey = new string[] {""} ;
			P00FC2_A1145SysConnCfgRep = new string[] {""} ;
			P00FC2_A1146SysConnCfgName = new string[] {""} ;
			P00FC2_A1147SysConnCfgUser = new string[] {""} ;
			P00FC2_A1148SysConnCfgPwd = new string[] {""} ;
			A1144SysConnCfgKey = "";
			A1145SysConnCfgRep = "";
			A1146SysConnCfgName = "";
			A1147SysConnCfgUser = "";
			A1148SysConnCfgPwd = "";
			// Binds one output array per selected column; the cursor writes each row into element
			// 0 of these arrays, which the loop above copies into the A fields.
			pr_default = new DataStoreProvider(context, new gamgetfileconnectiongam__default(),
				new Object[][] {
					new Object[] {
					P00FC2_A1144SysConnCfgKey, P00FC2_A1145SysConnCfgRep, P00FC2_A1146SysConnCfgName, P00FC2_A1147SysConnCfgUser, P00FC2_A1148SysConnCfgPwd
					}
				}
			);
		}

		private string AV9SysConnCfgKey ;
		private string AV10GAMCacheName ;
		private string AV11GAMCacheKey ;
		private string AV12GAMCacheValue ;
		private string GXt_char1 ;
		private string A1144SysConnCfgKey ;
		private string A1145SysConnCfgRep ;
		private string A1146SysConnCfgName ;
		private string A1147SysConnCfgUser ;
		private string A1148SysConnCfgPwd ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00FC2_A1144SysConnCfgKey ;
		private string[] P00FC2_A1145SysConnCfgRep ;
		private string[] P00FC2_A1146SysConnCfgName ;
		private string[] P00FC2_A1147SysConnCfgUser ;
		private string[] P00FC2_A1148SysConnCfgPwd ;
		private CacheAPI AV13Cache ;
		private GXBaseCollection<SdtConnection> AV8Connections ;
		private SdtCacheRepository AV14CacheRepository ;
		private SdtConnection AV15Connection ;
	}

	/// <summary>
	/// Holds the single query this procedure runs and copies each result row into the caller's
	/// buffers.
	/// </summary>
	public class gamgetfileconnectiongam__default : DataStoreHelperBase, IDataStoreHelper
	{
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
			// The definitions live in a static field and are built only on the first call, then
			// shared by every instance.
			if ( def == null )
			{
				Object[] prmP00FC2;
				prmP00FC2 = new Object[] {
				new ParDef("@AV9SysConnCfgKey",GXType.NChar,40,0)
				};
				// Selects every configuration row for one key, ordered by key, repository and
				// name; the key parameter is a 40-character NChar.
				def= new CursorDef[] {
					 new CursorDef("P00FC2", "SELECT [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName], [SysConnCfgUser], [SysConnCfgPwd] FROM gam.[SysConnectionConfig] WITH (NOLOCK) WHERE [SysConnCfgKey] = @AV9SysConnCfgKey ORDER BY [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FC2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Column order matches the SELECT: key and repository are read as
						// 40-character strings, and name, user and password as varchar.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 40);
							((string[]) buf[1])[0] = rslt.getString(2, 40);
							((string[]) buf[2])[0] = rslt.getVarchar(3);
							((string[]) buf[3])[0] = rslt.getVarchar(4);
							((string[]) buf[4])[0] = rslt.getVarchar(5);
							break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
