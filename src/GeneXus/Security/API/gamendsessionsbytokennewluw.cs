/*
 * Ends one GAM session and, on request, its direct child sessions in a unit of work of its own.
 * The steps match a plain end-by-token. The row found by repository id and token gets the caller's
 * status and end time. Then each child row of the same user whose parent token equals that token
 * and whose status is not 'E' gets the same values. A constructor that receives a context works on
 * a clone of it, and executePrivate commits the data stores before cleanup. Because of that, these
 * updates are committed apart from the caller's own work.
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
	public class gamendsessionsbytokennewluw : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates a new context, and IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public gamendsessionsbytokennewluw( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamendsessionsbytokennewluw( IGxContext context )
		{
			// The parameter is replaced by a clone before it is stored. That way the field, both
			// data stores and the later commit all use the clone rather than the caller's context.
			context = context.UtlClone();
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Copies the arguments into fields. initialize must then run before executePrivate, since
		/// it creates pr_default on the context chosen in the constructor.
		/// </summary>
		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 int aP1_RepositoryId ,
							 string aP2_Token ,
							 string aP3_ParentToken ,
							 string aP4_UserGUID ,
							 string aP5_Status ,
							 DateTime aP6_Now ,
							 bool aP7_EndChildSessions )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9RepositoryId = aP1_RepositoryId;
			this.AV10Token = aP2_Token;
			this.AV11ParentToken = aP3_ParentToken;
			this.AV12UserGUID = aP4_UserGUID;
			this.AV13Status = aP5_Status;
			this.AV14Now = aP6_Now;
			this.AV15EndChildSessions = aP7_EndChildSessions;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			// Tracing is on when Enabletracing is above 0. It logs the inputs before any update.
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMEndSessionsByTokenNewLUW ====== START ---");
				context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Str( (decimal)(AV9RepositoryId), 9, 0));
				context.StatusMessage( "GAMTrace-Parm3:"+AV10Token);
				context.StatusMessage( "GAMTrace-Parm4:"+AV11ParentToken);
				context.StatusMessage( "GAMTrace-Parm5:"+AV12UserGUID);
				context.StatusMessage( "GAMTrace-Parm6:"+AV13Status);
			}
			/* Using cursor P00EN2 */
			pr_default.execute(0, new Object[] {AV9RepositoryId, AV10Token});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1RepId = P00EN2_A1RepId[0];
				A84SesToken = P00EN2_A84SesToken[0];
				A85SesSta = P00EN2_A85SesSta[0];
				A86SesEnd = P00EN2_A86SesEnd[0];
				// The read status and end time are overwritten by the caller's values before the
				// UPDATE. Only the key values from the row are kept.
				A85SesSta = AV13Status;
				A86SesEnd = AV14Now;
				/* Using cursor P00EN3 */
				pr_default.execute(1, new Object[] {A85SesSta, A86SesEnd, A1RepId, A84SesToken});
				pr_default.close(1);
				// The update marks the Session table as changed in the smart cache. The loop then
				// exits after this single pass.
				pr_default.SmartCacheProvider.SetUpdated("Session") ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(0);
			// The child pass runs even when no session matched, and it updates any rows that still
			// name the token as their parent.
			if ( AV15EndChildSessions )
			{
				/* The sessions the ended one gave rise to */
				/* Using cursor P00EN4 */
				pr_default.execute(2, new Object[] {AV9RepositoryId, AV10Token, AV12UserGUID});
				// Walks the sessions whose parent token is AV10Token, for the same repository and
				// user, and skips those already in status 'E'. Grandchildren are not reached.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1RepId = P00EN4_A1RepId[0];
					A88SesParToken = P00EN4_A88SesParToken[0];
					A286UserGUID = P00EN4_A286UserGUID[0];
					A85SesSta = P00EN4_A85SesSta[0];
					A84SesToken = P00EN4_A84SesToken[0];
					A86SesEnd = P00EN4_A86SesEnd[0];
					// Children receive exactly the parent's new status and end time.
					A85SesSta = AV13Status;
					A86SesEnd = AV14Now;
					/* Using cursor P00EN5 */
					pr_default.execute(3, new Object[] {A85SesSta, A86SesEnd, A1RepId, A84SesToken});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("Session") ;
					pr_default.readNext(2);
				}
				pr_default.close(2);
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==-GAMEndSessionsByTokenNewLUW ====== END !!!");
			}
			// Commits the updates on the cloned context at the end. If the procedure fails before
			// this line, none of its updates are committed by it.
			context.CommitDataStores("gamendsessionsbytokennewluw",pr_default);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only in standalone mode. The clone made in the second constructor
		/// does not set IsMain, so cleanup leaves its connections open.
		/// </summary>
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
		/// Resets every buffer before the first fetch and passes the arrays to DataStoreProvider in
		/// cursor order. The two UPDATE cursors return nothing, so they get empty arrays.
		/// </summary>
		public override void initialize( )
		{
			P00EN2_A1RepId = new int[1] ;
			P00EN2_A84SesToken = new string[] {""} ;
			P00EN2_A85SesSta = new string[] {""} ;
			P00EN2_A86SesEnd = new DateTime[] {DateTime.MinValue} ;
			A84SesToken = "";
			A85SesSta = "";
			A86SesEnd = (DateTime)(DateTime.MinValue);
			P00EN4_A1RepId = new int[1] ;
			P00EN4_A88SesParToken = new string[] {""} ;
			P00EN4_A286UserGUID = new string[] {""} ;
			P00EN4_A85SesSta = new string[] {""} ;
			P00EN4_A84SesToken = new string[] {""} ;
			P00EN4_A86SesEnd = new DateTime[] {DateTime.MinValue} ;
			A88SesParToken = "";
			A286UserGUID = "";
			pr_default = new DataStoreProvider(context, new gamendsessionsbytokennewluw__default(),
				new Object[][] {
					new Object[] {
					P00EN2_A1RepId, P00EN2_A84SesToken, P00EN2_A85SesSta, P00EN2_A86SesEnd
					}
					, new Object[] {
					}
					, new Object[] {
					P00EN4_A1RepId, P00EN4_A88SesParToken, P00EN4_A286UserGUID, P00EN4_A85SesSta, P00EN4_A84SesToken, P00EN4_A86SesEnd
					}
					, new Object[] {
					}
				}
			);
		}

		private int AV9RepositoryId ;
		private int A1RepId ;
		private bool AV15EndChildSessions ;
		private string AV10Token ;
		private string AV11ParentToken ;
		private string AV12UserGUID ;
		private string AV13Status ;
		private string A84SesToken ;
		private string A85SesSta ;
		private string A88SesParToken ;
		private string A286UserGUID ;
		private DateTime AV14Now ;
		private DateTime A86SesEnd ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00EN2_A1RepId ;
		private string[] P00EN2_A84SesToken ;
		private string[] P00EN2_A85SesSta ;
		private DateTime[] P00EN2_A86SesEnd ;
		private int[] P00EN4_A1RepId ;
		private string[] P00EN4_A88SesParToken ;
		private string[] P00EN4_A286UserGUID ;
		private string[] P00EN4_A85SesSta ;
		private string[] P00EN4_A84SesToken ;
		private DateTime[] P00EN4_A86SesEnd ;
		private SdtCacheRepository AV8CacheRepository ;
	}

	/// <summary>
	/// Holds the SQL: SELECTs under update locks for the parent session and its children, and one
	/// UPDATE of status and end time per row.
	/// </summary>
	public class gamendsessionsbytokennewluw__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built on first use and reused by every instance.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Builds the definitions only while def is null. The parameter lengths match the reads in
		/// getResults: tokens 120, user GUID 40, status 1.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00EN2;
				prmP00EN2 = new Object[] {
				new ParDef("@AV9RepositoryId",GXType.Int32,9,0) ,
				new ParDef("@AV10Token",GXType.NChar,120,0)
				};
				Object[] prmP00EN3;
				prmP00EN3 = new Object[] {
				new ParDef("@SesSta",GXType.NChar,1,0) ,
				new ParDef("@SesEnd",GXType.DateTime2,10,5) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SesToken",GXType.NChar,120,0)
				};
				Object[] prmP00EN4;
				prmP00EN4 = new Object[] {
				new ParDef("@AV9RepositoryId",GXType.Int32,9,0) ,
				new ParDef("@AV10Token",GXType.NChar,120,0) ,
				new ParDef("@AV12UserGUID",GXType.NChar,40,0)
				};
				Object[] prmP00EN5;
				prmP00EN5 = new Object[] {
				new ParDef("@SesSta",GXType.NChar,1,0) ,
				new ParDef("@SesEnd",GXType.DateTime2,10,5) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@SesToken",GXType.NChar,120,0)
				};
				def= new CursorDef[] {
					 new CursorDef("P00EN2", "SELECT TOP 1 [RepId], [SesToken], [SesSta], [SesEnd] FROM gam.[Session] WITH (UPDLOCK) WHERE [RepId] = @AV9RepositoryId and [SesToken] = @AV10Token ORDER BY [RepId], [SesToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EN2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00EN3", "UPDATE gam.[Session] SET [SesSta]=@SesSta, [SesEnd]=@SesEnd  WHERE [RepId] = @RepId AND [SesToken] = @SesToken", GxErrorMask.GX_NOMASK,prmP00EN3)
					,new CursorDef("P00EN4", "SELECT [RepId], [SesParToken], [UserGUID], [SesSta], [SesToken], [SesEnd] FROM gam.[Session] WITH (UPDLOCK) WHERE ([RepId] = @AV9RepositoryId) AND ([SesParToken] = @AV10Token) AND ([UserGUID] = @AV12UserGUID) AND ([SesSta] <> N'E') ORDER BY [RepId], [SesToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00EN4,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00EN5", "UPDATE gam.[Session] SET [SesSta]=@SesSta, [SesEnd]=@SesEnd  WHERE [RepId] = @RepId AND [SesToken] = @SesToken", GxErrorMask.GX_NOMASK,prmP00EN5)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Copies the P00EN2 columns in SELECT order into the four buffers.
						case 0 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 120);
							((string[]) buf[2])[0] = rslt.getString(3, 1);
							((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
							break;
						// Copies the six P00EN4 columns in SELECT order, with the parent token
						// second and the session token fifth.
						case 2 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((string[]) buf[1])[0] = rslt.getString(2, 120);
							((string[]) buf[2])[0] = rslt.getString(3, 40);
							((string[]) buf[3])[0] = rslt.getString(4, 1);
							((string[]) buf[4])[0] = rslt.getString(5, 120);
							((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
							break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
