/*
 * Decides whether a session's external token has expired at the given Now. Work is done only when
 * the session has an external expiry set and Now is past it: for a session kept in the database,
 * the Session row is read and, if its stored expiry is later, the session adopts the stored token,
 * refresh token and expiry. If Now is still past the expiry, isExpired is set and error 13
 * (session type 1) or 103 (other types) is added; otherwise, when the token was renewed and
 * DoNotUpdateStatus is false, the session is saved to the web session through
 * gamsavewebsessionsession. The session is returned by ref with any adopted values. UseNewLUW is
 * only written to the trace.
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
	public class gamvalidexternaltokenexpires : GXProcedure
	{
		public gamvalidexternaltokenexpires( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamvalidexternaltokenexpires( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_DoNotUpdateStatus ,
							 bool aP2_UseNewLUW ,
							 DateTime aP3_Now ,
							 ref SdtSessionSDT aP4_Session ,
							 out bool aP5_isExpired ,
							 out bool aP6_isExternalTokenUpdated ,
							 out GXBaseCollection<SdtErrorSDT> aP7_Errors )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9DoNotUpdateStatus = aP1_DoNotUpdateStatus;
			this.AV10UseNewLUW = aP2_UseNewLUW;
			this.AV11Now = aP3_Now;
			this.AV12Session = aP4_Session;
			this.AV13isExpired = false ;
			this.AV14isExternalTokenUpdated = false ;
			// A fresh collection on every call, so errors from an earlier call never carry over.
			this.AV15Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP4_Session=this.AV12Session;
			aP5_isExpired=this.AV13isExpired;
			aP6_isExternalTokenUpdated=this.AV14isExternalTokenUpdated;
			aP7_Errors=this.AV15Errors;
		}

		void executePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// Trace lines are written only when tracing is enabled on the repository.
				context.StatusMessage( "GAMTrace-==+++GAMValidExternalTokenExpires ====== START ---");
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.BoolToStr( AV9DoNotUpdateStatus));
				context.StatusMessage( "GAMTrace-Parm3:"+StringUtil.BoolToStr( AV10UseNewLUW));
				context.StatusMessage( "GAMTrace-Parm5:"+AV12Session.ToJSonString(false, true));
			}
			// Both flags start false, so a session with no expiry or an expiry not yet passed
			// returns false, false.
			AV13isExpired = false;
			AV14isExternalTokenUpdated = false;
			// DateTime.MinValue means no external expiry, and such a session never counts as
			// expired; e.g. expiry 10:00 with Now 10:05 goes on, Now 09:55 stops here.
			if ( ! ( DateTime.MinValue == AV12Session.gxTpr_Externalexpires ) && ( AV11Now > AV12Session.gxTpr_Externalexpires ) )
			{
				// Only sessions stored in the database can have been renewed by another request;
				// others go straight to the expiry check.
				if ( AV12Session.gxTpr_Sessionindb )
				{
					/* The external token another request may have renewed in the Session table */
					/* Using cursor P00VE2 */
					pr_default.execute(0, new Object[] {AV8CacheRepository.gxTpr_Id, AV12Session.gxTpr_Token});
					// Status 101 means no matching row; the break ends the loop after the first
					// row, and the cursor selects TOP 1 anyway.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A1RepId = P00VE2_A1RepId[0];
						A84SesToken = P00VE2_A84SesToken[0];
						A1128SesExtTokenExpires = P00VE2_A1128SesExtTokenExpires[0];
						// Each n flag is true when the matching column was NULL in the row.
						n1128SesExtTokenExpires = P00VE2_n1128SesExtTokenExpires[0];
						A1067SesExtToken2 = P00VE2_A1067SesExtToken2[0];
						n1067SesExtToken2 = P00VE2_n1067SesExtToken2[0];
						A1127SesExtToken3 = P00VE2_A1127SesExtToken3[0];
						n1127SesExtToken3 = P00VE2_n1127SesExtToken3[0];
						A1129SesExtTokenRefresh = P00VE2_A1129SesExtTokenRefresh[0];
						n1129SesExtTokenRefresh = P00VE2_n1129SesExtTokenRefresh[0];
						// A NULL or earlier or equal stored expiry leaves the session as it is;
						// only a strictly later one is adopted.
						if ( ! n1128SesExtTokenExpires && ( A1128SesExtTokenExpires > AV12Session.gxTpr_Externalexpires ) )
						{
							AV12Session.gxTpr_Externalexpires = A1128SesExtTokenExpires;
							// The token is kept split over two columns; each part is right-trimmed
							// before joining, so "abc  " and "def" give "abcdef".
							AV12Session.gxTpr_Externaltoken = StringUtil.RTrim( A1067SesExtToken2) + StringUtil.RTrim( A1127SesExtToken3);
							AV12Session.gxTpr_Externalrefreshtoken = StringUtil.RTrim( A1129SesExtTokenRefresh);
							AV14isExternalTokenUpdated = true;
						}
						/* Exiting from a For First loop. */
						if (true) break;
					}
					pr_default.close(0);
				}
				// Checked against the expiry that may just have been adopted: a stored 10:30 with
				// Now 10:05 means the token is no longer expired.
				if ( AV11Now > AV12Session.gxTpr_Externalexpires )
				{
					AV13isExpired = true;
					AV16Error = new SdtErrorSDT(context);
					// Session type 1 gets error code 13; every other type gets 103.
					if ( AV12Session.gxTpr_Type == 1 )
					{
						AV16Error.gxTpr_Code = 13;
					}
					else
					{
						AV16Error.gxTpr_Code = 103;
					}
					// The message text is looked up from the error code.
					AV16Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription( context,  AV16Error.gxTpr_Code);
					AV15Errors.Add(AV16Error, 0);
				}
				else if ( AV14isExternalTokenUpdated && ! AV9DoNotUpdateStatus )
				{
					/* The web session keeps the renewed token */
					new gamsavewebsessionsession(context ).execute(  AV8CacheRepository,  true,  AV12Session, out  AV17Errors2) ;
				}
			}
			// Final trace of both flags, written whether or not an expiry check ran.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&isExpired:"+StringUtil.BoolToStr( AV13isExpired));
				context.StatusMessage( "GAMTrace-&isExternalTokenUpdated:"+StringUtil.BoolToStr( AV14isExternalTokenUpdated));
				context.StatusMessage( "GAMTrace-==-GAMValidExternalTokenExpires ====== END !!!");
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
			AV16Error = new SdtErrorSDT(context);
			// Receives the errors of the web-session save.
			AV17Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			P00VE2_A1RepId = new int[1] ;
			P00VE2_A84SesToken = new string[] {""} ;
			P00VE2_A1128SesExtTokenExpires = new DateTime[] {DateTime.MinValue} ;
			P00VE2_n1128SesExtTokenExpires = new bool[] {false} ;
			P00VE2_A1067SesExtToken2 = new string[] {""} ;
			P00VE2_n1067SesExtToken2 = new bool[] {false} ;
			P00VE2_A1127SesExtToken3 = new string[] {""} ;
			P00VE2_n1127SesExtToken3 = new bool[] {false} ;
			P00VE2_A1129SesExtTokenRefresh = new string[] {""} ;
			P00VE2_n1129SesExtTokenRefresh = new bool[] {false} ;
			A84SesToken = "";
			A1128SesExtTokenExpires = (DateTime)(DateTime.MinValue);
			A1067SesExtToken2 = "";
			A1127SesExtToken3 = "";
			A1129SesExtTokenRefresh = "";
			// Buffer order must match the indexes 0 to 9 used by getResults for cursor 0.
			pr_default = new DataStoreProvider(context, new gamvalidexternaltokenexpires__default(),
				new Object[][] {
					new Object[] {
					P00VE2_A1RepId, P00VE2_A84SesToken, P00VE2_A1128SesExtTokenExpires, P00VE2_n1128SesExtTokenExpires, P00VE2_A1067SesExtToken2, P00VE2_n1067SesExtToken2, P00VE2_A1127SesExtToken3, P00VE2_n1127SesExtToken3, P00VE2_A1129SesExtTokenRefresh, P00VE2_n1129SesExtTokenRefresh
					}
				}
			);
		}

		private int A1RepId ;
		private bool AV9DoNotUpdateStatus ;
		private bool AV10UseNewLUW ;
		private bool AV13isExpired ;
		private bool AV14isExternalTokenUpdated ;
		private bool n1128SesExtTokenExpires ;
		private bool n1067SesExtToken2 ;
		private bool n1127SesExtToken3 ;
		private bool n1129SesExtTokenRefresh ;
		private string A84SesToken ;
		private string A1067SesExtToken2 ;
		private string A1127SesExtToken3 ;
		private string A1129SesExtTokenRefresh ;
		private DateTime AV11Now ;
		private DateTime A1128SesExtTokenExpires ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00VE2_A1RepId ;
		private string[] P00VE2_A84SesToken ;
		private DateTime[] P00VE2_A1128SesExtTokenExpires ;
		private bool[] P00VE2_n1128SesExtTokenExpires ;
		private string[] P00VE2_A1067SesExtToken2 ;
		private bool[] P00VE2_n1067SesExtToken2 ;
		private string[] P00VE2_A1127SesExtToken3 ;
		private bool[] P00VE2_n1127SesExtToken3 ;
		private string[] P00VE2_A1129SesExtTokenRefresh ;
		private bool[] P00VE2_n1129SesExtTokenRefresh ;
		private GXBaseCollection<SdtErrorSDT> AV15Errors ;
		private GXBaseCollection<SdtErrorSDT> AV17Errors2 ;
		private SdtCacheRepository AV8CacheRepository ;
		private SdtSessionSDT AV12Session ;
		private SdtErrorSDT AV16Error ;
	}

	public class gamvalidexternaltokenexpires__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definition is built once and shared by every instance.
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
				Object[] prmP00VE2;
				prmP00VE2 = new Object[] {
				new ParDef("@AV8Cache_1Id",GXType.Int32,9,0) ,
				new ParDef("@AV12Session_2Token",GXType.NChar,120,0)
				};
				// WITH (NOLOCK) reads the row without taking shared locks, so the read does not
				// wait for a transaction that is writing the row.
				def= new CursorDef[] {
					 new CursorDef("P00VE2", "SELECT TOP 1 [RepId], [SesToken], [SesExtTokenExpires], [SesExtToken2], [SesExtToken3], [SesExtTokenRefresh] FROM gam.[Session] WITH (NOLOCK) WHERE [RepId] = @AV8Cache_1Id and [SesToken] = @AV12Session_2Token ORDER BY [RepId], [SesToken] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VE2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Each varchar and datetime read is followed by wasNull on the same
						// column, which fills the matching n flag.
						case 0 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 120);
							((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
							((bool[]) buf[3])[0] = rslt.wasNull(3);
							((string[]) buf[4])[0] = rslt.getVarchar(4);
							((bool[]) buf[5])[0] = rslt.wasNull(4);
							((string[]) buf[6])[0] = rslt.getVarchar(5);
							((bool[]) buf[7])[0] = rslt.wasNull(5);
							((string[]) buf[8])[0] = rslt.getVarchar(6);
							((bool[]) buf[9])[0] = rslt.wasNull(6);
							break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
