/*
 * Revokes the OAuth grants of one user in one repository with a single UPDATE on
 * OauthGrantUserApp. executePrivate takes the current time and the logged-in user's GUID, then
 * runs the update. The update sets status 'C', stamps both the revoke and update dates with that
 * time, and records that GUID as the updating user. It touches rows that are active (status 'A')
 * or whose revoked date equals the SQL constant, the lowest SQL Server DATETIME value. Afterwards
 * SetUpdated marks the table as changed for the smart cache.
 */
namespace GeneXus.Security.API {
	using System;
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Utils;
	/// <summary>
	/// Procedure object: execute runs it synchronously, while executeSubmit runs a separate
	/// instance in the background.
	/// </summary>
	public class gamrevokeusergrants : GeneXus.Procedure.GXProcedure {
		private string AV9UserGUID ;
		private string AV11UserGUIDLoged ;
		private string GXt_char1 ;
		private DateTime AV10Now ;
		private DateTime A946OGUserAppUpdDate ;
		private DateTime A906OGUserAppRevokedDate ;
		private bool n946OGUserAppUpdDate ;
		private bool n947OGUserAppUpdUser ;
		private bool n906OGUserAppRevokedDate ;
		private string A947OGUserAppUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtCacheRepository AV8CacheRepository ;
		/// <summary>
		/// Standalone constructor with its own context; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public gamrevokeusergrants( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; the connections stay open in cleanup.
		/// </summary>
		public gamrevokeusergrants( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must precede executePrivate because it creates pr_default.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Submit passes the new instance to executePrivateCatch, which logs and rethrows failures;
		/// this call does not wait for the work.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID )
		{
			gamrevokeusergrants objgamrevokeusergrants;
			objgamrevokeusergrants = new gamrevokeusergrants();
			objgamrevokeusergrants.AV8CacheRepository = aP0_CacheRepository;
			objgamrevokeusergrants.AV9UserGUID = aP1_UserGUID;
			objgamrevokeusergrants.context.SetSubmitInitialConfig(context);
			objgamrevokeusergrants.initialize();
			Submit( executePrivateCatch,objgamrevokeusergrants);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamrevokeusergrants)stateInfo).executePrivate();
			}
			catch ( Exception e) {
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// One timestamp feeds both date columns, so a row's update date and revoke date are
			// equal.
			AV10Now = DateTimeUtil.Now( context);
			GXt_char1 = AV11UserGUIDLoged;
			new getuserguidloged(context ).execute( out  GXt_char1) ;
			AV11UserGUIDLoged = GXt_char1;
			// Null flags set to false so the three nullable columns receive values, not NULL; in
			// the parameter array each flag directly precedes its value, while the user GUID and
			// repository id have no flag.
			n946OGUserAppUpdDate = false;
			n947OGUserAppUpdUser = false;
			n906OGUserAppRevokedDate = false;
			/* Using cursor P009X2 */
			pr_default.execute(0, new Object[] {n946OGUserAppUpdDate, AV10Now, n947OGUserAppUpdUser, AV11UserGUIDLoged, n906OGUserAppRevokedDate, AV10Now, AV9UserGUID, AV8CacheRepository.gxTpr_Id});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("OauthGrantUserApp");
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
		/// Sets defaults and builds pr_default with one cursor that returns no rows, hence its
		/// empty buffer array.
		/// </summary>
		public override void initialize( )
		{
			AV10Now = (DateTime)(DateTime.MinValue);
			AV11UserGUIDLoged = "";
			GXt_char1 = "";
			A946OGUserAppUpdDate = (DateTime)(DateTime.MinValue);
			A947OGUserAppUpdUser = "";
			A906OGUserAppRevokedDate = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new gamrevokeusergrants__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
		}

	}

	/// <summary>
	/// Holds the single UPDATE, which pr_default runs as cursor 0.
	/// </summary>
	public class gamrevokeusergrants__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Rows are matched by user GUID and repository id; rows with the constant revoked
				 // date are updated whatever their status, as are all active rows.
				 def = new CursorDef[] {
					new CursorDef("P009X2", "UPDATE gam.[OauthGrantUserApp] SET [OGUserAppUpdDate]=@OGUserAppUpdDate, [OGUserAppUpdUser]=@OGUserAppUpdUser, [OGUserAppStatus]='C', [OGUserAppRevokedDate]=@OGUserAppRevokedDate  WHERE ([UserGUID] = @AV9UserGUID and [RepId] = @AV8CacheRepository__Id) AND (([OGUserAppRevokedDate] = convert( DATETIME, '17530101', 112 )) or [OGUserAppStatus] = 'A')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new ParDef[]{
					new ParDef("@OGUserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
					new ParDef("@OGUserAppUpdUser",GXType.LongVarChar,250,60){Nullable=true} ,
					new ParDef("@OGUserAppRevokedDate",GXType.DateTime,10,5){Nullable=true} ,
					new ParDef("@AV9UserGUID",GXType.Char,40,0) ,
					new ParDef("@AV8CacheRepository__Id",GXType.Int32,9,0)
					})
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// The update returns no columns, so there is nothing to copy.
				case 0 :
					return;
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
			base.setParameters(cursor, stmt, parms);
		}
	}

}
