/*
 * Runs createappgam for repository 1 and for every other repository that has a gam.Application row
 * with the fixed AppGUID in P00QR3. It first gets the logged-in user's GUID, then reads every
 * RepId into AV12RepIds through cursor 0, and only afterwards checks each repository with cursor
 * 1. For each selected repository it posts a status message and passes the same AV8Application
 * object by ref, together with the user GUID. Cursor result buffers are filled by the helper's
 * getResults in the column order set in initialize.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using System.Web;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Security.API {
	/// <summary>
	/// gamupdatesgamapplicationallrepositories
	/// </summary>
	public class gamupdatesgamapplicationallrepositories : GXProcedure
	{
		public gamupdatesgamapplicationallrepositories( )
		{
			/* Constructor for modular transactions */
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamupdatesgamapplicationallrepositories( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			gamupdatesgamapplicationallrepositories objgamupdatesgamapplicationallrepositories;
			objgamupdatesgamapplicationallrepositories = new gamupdatesgamapplicationallrepositories();
			objgamupdatesgamapplicationallrepositories.context.SetSubmitInitialConfig(context);
			objgamupdatesgamapplicationallrepositories.initialize();
			Submit( executePrivateCatch,objgamupdatesgamapplicationallrepositories);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamupdatesgamapplicationallrepositories)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// GXt_char1 is a temporary that receives the out parameter, and its value is then
			// copied into AV13UserGUIDLoged.
			GXt_char1 = AV13UserGUIDLoged;
			new getuserguidloged(context ).execute( out  GXt_char1) ;
			AV13UserGUIDLoged = GXt_char1;
			/* Using cursor P00QR2 */
			pr_default.execute(0);
			// Every repository id is collected, and cursor 0 is closed, before any per-repository
			// query or createappgam call runs.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00QR2_A1RepId[0];
				AV12RepIds.Add(A1RepId, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			AV15GXV1 = 1;
			// The collection is indexed from 1. For ids {1, 3, 7}, AV15GXV1 runs from 1 to 3, and
			// GetNumeric(2) yields 3.
			while ( AV15GXV1 <= AV12RepIds.Count )
			{
				AV11RepId = (int)(AV12RepIds.GetNumeric(AV15GXV1));
				AV10RepConAppGAMBkd = false;
				// Repository 1 is selected without a query. Every other repository is selected
				// only when P00QR3 returns a row.
				if ( AV11RepId == 1 )
				{
					AV10RepConAppGAMBkd = true;
				}
				else
				{
					/* Using cursor P00QR3 */
					pr_default.execute(1, new Object[] {AV11RepId});
					// The body runs at most once, because of the TOP 1 and the break. Finding any
					// row is enough to set the flag, and the copied fields are not used after
					// that.
					while ( (pr_default.getStatus(1) != 101) )
					{
						A311AppGUID = P00QR3_A311AppGUID[0];
						A1RepId = P00QR3_A1RepId[0];
						A131AppId = P00QR3_A131AppId[0];
						AV10RepConAppGAMBkd = true;
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(1);
				}
				if ( AV10RepConAppGAMBkd )
				{
					// Str formats the id into 9 characters and Trim strips the padding. For
					// repository 7 the message is "Updating Repository 7...".
					context.StatusMessage( StringUtil.Format( "Updating Repository %1...", StringUtil.Trim( StringUtil.Str( (decimal)(AV11RepId), 9, 0)), "", "", "", "", "", "", "", ""));
					// The same AV8Application instance goes by ref into each call, so any change
					// made by one call is seen by the next. AV9Errors is overwritten through the
					// out parameter on each call.
					new createappgam(context ).execute( ref  AV8Application,  AV11RepId,  AV13UserGUIDLoged, out  AV9Errors) ;
				}
				AV15GXV1 = (int)(AV15GXV1+1);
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
			AV13UserGUIDLoged = "";
			GXt_char1 = "";
			scmdbuf = "";
			P00QR2_A1RepId = new int[1] ;
			AV12RepIds = new GxSimpleCollection<int>();
			P00QR3_A311AppGUID = new string[] {""} ;
			P00QR3_A1RepId = new int[1] ;
			P00QR3_A131AppId = new long[1] ;
			A311AppGUID = "";
			AV8Application = new SdtApplicationSDT(context);
			AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			pr_default = new DataStoreProvider(context, new gamupdatesgamapplicationallrepositories__default(),
				new Object[][] {
					new Object[] {
					P00QR2_A1RepId
					}
					, new Object[] {
					P00QR3_A311AppGUID, P00QR3_A1RepId, P00QR3_A131AppId
					}
				}
			);
		}

		private int A1RepId ;
		private int AV15GXV1 ;
		private int AV11RepId ;
		private long A131AppId ;
		private string AV13UserGUIDLoged ;
		private string GXt_char1 ;
		private string scmdbuf ;
		private string A311AppGUID ;
		private bool AV10RepConAppGAMBkd ;
		private GxSimpleCollection<int> AV12RepIds ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00QR2_A1RepId ;
		private string[] P00QR3_A311AppGUID ;
		private int[] P00QR3_A1RepId ;
		private long[] P00QR3_A131AppId ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private SdtApplicationSDT AV8Application ;
	}

	public class gamupdatesgamapplicationallrepositories__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cursor 0 lists the repositories and cursor 1 checks for the application row. Both are
		/// read-only ForEach cursors.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// The array is static and shared by every instance, and it is built on the first call to
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P00QR2 reads every RepId in ascending order with NOLOCK. P00QR3 takes the
				 // repository id as its only parameter and returns at most one row.
				 def = new CursorDef[] {
				 	new CursorDef("P00QR2", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) ORDER BY [RepId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {} ,100, GxCacheFrequency.HARDLY_EVER ,false,false )
				,new CursorDef("P00QR3", "SELECT TOP 1 [AppGUID], [RepId], [AppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV11RepId and [AppGUID] = '8d9934db-05db-4d64-adba-5e0466c3appU' ORDER BY [RepId], [AppGUID] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV11RepId", GXType.Int32, 9, 0)}, 1, GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}

		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Case 0 fills only RepId. Case 1 fills AppGUID, read with length 40, then RepId
				// and AppId, in the order of the buffers listed in initialize.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 40);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((long[]) buf[2])[0] = rslt.getLong(3);
					break;
			}
		}

		public override string getDataStoreName( )
		{
			// Both cursors run against the data store named "GAM".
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
