/*
 * Looks up the subject and body text of one kind of account email (account activation, email
 * change, password change or password recovery) for a repository and language, and returns them
 * with an error list. The caller passes the email type and language to execute, executeUdp or
 * executeSubmit. ExecutePrivate first loads the cached repository, and its Id scopes every query.
 * It then runs the pair of cursors for the requested type, one for the subject and one for the
 * body. Each output is the trimmed value of a matching property row. An unknown type adds error
 * 472, and cleanup closes cursors and, for a standalone run, connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Security.API;
using GeneXus.Procedure;
namespace GeneXus.Security.API
{
	/// <summary>
	/// A procedure object holds one call's inputs, outputs and row buffers in fields, so
	/// ExecutePrivate shares state with the entry points through those fields rather than through
	/// parameters.
	/// </summary>
	public class repositorygetemailtext : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own context, loads the data stores and sets IsMain,
		/// so cleanup will also close the connections this instance opened.
		/// </summary>
		public repositorygetemailtext( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context and clears IsMain, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public repositorygetemailtext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = (IGxDataStore)context.GetDataStore("GAM");
			dsDefault = (IGxDataStore)context.GetDataStore("Gam");
		}

		/// <summary>
		/// Stores the inputs, runs initialize and then ExecutePrivate, and copies the three results
		/// into the out parameters. Subject and body stay empty when no property row matches or
		/// when an error stops the run early.
		/// </summary>
		public void execute( String aP0_EmailType ,
							 String aP1_Language ,
							 out String aP2_EmailSubject ,
							 out String aP3_EmailBody ,
							 out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12EmailType = aP0_EmailType;
			this.AV15Language = aP1_Language;
			this.AV11EmailSubject = "" ;
			this.AV10EmailBody = "" ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize recreates the subject, body and error list set just above, along with
			// every row buffer and the data store provider. It must run before ExecutePrivate,
			// which reads from those buffers.
			initialize();
			ExecutePrivate();
			aP2_EmailSubject=this.AV11EmailSubject;
			aP3_EmailBody=this.AV10EmailBody;
			aP4_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Same call as execute, but the error list comes back as the return value instead of an
		/// out parameter.
		/// </summary>
		public GXBaseCollection<SdtErrorSDT> executeUdp( String aP0_EmailType ,
														 String aP1_Language ,
														 out String aP2_EmailSubject ,
														 out String aP3_EmailBody )
		{
			execute(aP0_EmailType, aP1_Language, out aP2_EmailSubject, out aP3_EmailBody, out aP4_Errors);
			return AV14Errors ;
		}

		/// <summary>
		/// Unlike execute, this path calls SubmitImpl instead of initialize and ExecutePrivate
		/// directly. The out values are copied from the fields as soon as SubmitImpl returns.
		/// </summary>
		public void executeSubmit( String aP0_EmailType ,
								   String aP1_Language ,
								   out String aP2_EmailSubject ,
								   out String aP3_EmailBody ,
								   out GXBaseCollection<SdtErrorSDT> aP4_Errors )
		{
			this.AV12EmailType = aP0_EmailType;
			this.AV15Language = aP1_Language;
			this.AV11EmailSubject = "" ;
			this.AV10EmailBody = "" ;
			this.AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			SubmitImpl();
			aP2_EmailSubject=this.AV11EmailSubject;
			aP3_EmailBody=this.AV10EmailBody;
			aP4_Errors=this.AV14Errors;
		}

		/// <summary>
		/// Main logic. It fetches the repository cache and stops if that fails, optionally traces,
		/// runs the two cursors for the chosen email type, and then traces the results before
		/// cleanup.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Fills AV9CacheRepository, whose Id is the first parameter of every cursor below, and
			// can replace AV14Errors with the callee's error list.
			new gamgetrepositoryconnection(context ).execute( ref  AV9CacheRepository, out  AV8CacheConnectionCli, out  AV14Errors) ;
			// Any error from the repository lookup ends the procedure here with an empty subject
			// and body, and the callee's errors are returned unchanged.
			if ( AV14Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// Tracing writes status messages only when the repository's tracing level is above
			// zero. The same check wraps the end-of-run trace.
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++RepositoryGetEmailText ====== START ---" );
				context.StatusMessage( "GAMTrace-Parm1:"+AV12EmailType);
				context.StatusMessage( "GAMTrace-Parm2:"+AV15Language);
				context.StatusMessage( "GAMTrace-&CacheRepository:"+AV9CacheRepository.ToJSonString(false, true));
				new gamgetstacktrace(context ).execute( ) ;
			}
			// The email type picks the branch through StrCmp returning 0. Only the four listed
			// names are handled, and anything else falls through to the error branch.
			if ( StringUtil.StrCmp(AV12EmailType, "ActivateAccount") == 0 )
			{
				/* Using cursor P00S72 */
				pr_default.execute(0, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				// Status 101 marks the end of the cursor's rows. Each pass copies the current row
				// from the P00S72 buffers into the A-prefixed fields, then readNext refills the
				// buffers.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A700RepPropToken = P00S72_A700RepPropToken[0];
					A226RepPropId = P00S72_A226RepPropId[0];
					A1RepId = P00S72_A1RepId[0];
					A227RepPropVal = P00S72_A227RepPropVal[0];
					n227RepPropVal = P00S72_n227RepPropVal[0];
					// A row counts only if its property id equals the text context.GetMessage
					// returns for this key. If several rows match, the last one read wins. For
					// example, values "Hi" then " Welcome " leave the subject as "Welcome" after
					// Trim.
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserActivateAccount", "")) == 0 )
					{
						AV11EmailSubject = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(0);
				}
				// Each cursor is closed before the next one opens. The body lookup reuses the same
				// A-prefixed fields, so the subject cursor must be finished first.
				pr_default.close(0);
				/* Using cursor P00S73 */
				pr_default.execute(1, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				// Body lookup for activation, using the same repository Id and language parameters
				// as the subject cursor.
				while ( (pr_default.getStatus(1) != 101) )
				{
					A700RepPropToken = P00S73_A700RepPropToken[0];
					A226RepPropId = P00S73_A226RepPropId[0];
					A1RepId = P00S73_A1RepId[0];
					A227RepPropVal = P00S73_A227RepPropVal[0];
					n227RepPropVal = P00S73_n227RepPropVal[0];
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserActivateAccount", "")) == 0 )
					{
						AV10EmailBody = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(1);
				}
				pr_default.close(1);
			}
			else if ( StringUtil.StrCmp(AV12EmailType, "ChangeEmail") == 0 )
			{
				/* Using cursor P00S74 */
				pr_default.execute(2, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A700RepPropToken = P00S74_A700RepPropToken[0];
					A226RepPropId = P00S74_A226RepPropId[0];
					A1RepId = P00S74_A1RepId[0];
					A227RepPropVal = P00S74_A227RepPropVal[0];
					n227RepPropVal = P00S74_n227RepPropVal[0];
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserChangeEmail", "")) == 0 )
					{
						AV11EmailSubject = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
				/* Using cursor P00S75 */
				pr_default.execute(3, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A700RepPropToken = P00S75_A700RepPropToken[0];
					A226RepPropId = P00S75_A226RepPropId[0];
					A1RepId = P00S75_A1RepId[0];
					A227RepPropVal = P00S75_A227RepPropVal[0];
					n227RepPropVal = P00S75_n227RepPropVal[0];
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserChangeEmail", "")) == 0 )
					{
						AV10EmailBody = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else if ( StringUtil.StrCmp(AV12EmailType, "ChangePassword") == 0 )
			{
				/* Using cursor P00S76 */
				pr_default.execute(4, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A700RepPropToken = P00S76_A700RepPropToken[0];
					A226RepPropId = P00S76_A226RepPropId[0];
					A1RepId = P00S76_A1RepId[0];
					A227RepPropVal = P00S76_A227RepPropVal[0];
					n227RepPropVal = P00S76_n227RepPropVal[0];
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectWhenUserChangePassword", "")) == 0 )
					{
						AV11EmailSubject = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(4);
				}
				pr_default.close(4);
				/* Using cursor P00S77 */
				pr_default.execute(5, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A700RepPropToken = P00S77_A700RepPropToken[0];
					A226RepPropId = P00S77_A226RepPropId[0];
					A1RepId = P00S77_A1RepId[0];
					A227RepPropVal = P00S77_A227RepPropVal[0];
					n227RepPropVal = P00S77_n227RepPropVal[0];
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyWhenUserChangePassword", "")) == 0 )
					{
						AV10EmailBody = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}
			else if ( StringUtil.StrCmp(AV12EmailType, "RecoverPassword") == 0 )
			{
				/* Using cursor P00S78 */
				pr_default.execute(6, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A700RepPropToken = P00S78_A700RepPropToken[0];
					A226RepPropId = P00S78_A226RepPropId[0];
					A1RepId = P00S78_A1RepId[0];
					A227RepPropVal = P00S78_A227RepPropVal[0];
					n227RepPropVal = P00S78_n227RepPropVal[0];
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.SubjectToRecoverUserPassword", "")) == 0 )
					{
						AV11EmailSubject = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(6);
				}
				pr_default.close(6);
				/* Using cursor P00S79 */
				pr_default.execute(7, new Object[] {AV9CacheRepository.gxTpr_Id, AV15Language});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A700RepPropToken = P00S79_A700RepPropToken[0];
					A226RepPropId = P00S79_A226RepPropId[0];
					A1RepId = P00S79_A1RepId[0];
					A227RepPropVal = P00S79_A227RepPropVal[0];
					n227RepPropVal = P00S79_n227RepPropVal[0];
					if ( StringUtil.StrCmp(A226RepPropId, context.GetMessage( "Email.BodyToRecoverUserPassword", "")) == 0 )
					{
						AV10EmailBody = StringUtil.Trim( A227RepPropVal);
					}
					pr_default.readNext(7);
				}
				pr_default.close(7);
			}
			else
			{
				// Unrecognized type: for example, "Foo" returns one error with code 472 and the
				// description the domain gives for that code, while subject and body stay empty.
				AV13Error = new SdtErrorSDT(context);
				AV13Error.gxTpr_Code = 472;
				AV13Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV13Error.gxTpr_Code));
				AV14Errors.Add(AV13Error, 0);
			}
			if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&EmailSubject:"+AV11EmailSubject);
				context.StatusMessage( "GAMTrace-&EmailBody:"+AV10EmailBody);
				context.StatusMessage( "GAMTrace-&Errors:"+AV14Errors.ToJSonString(false));
				context.StatusMessage( "GAMTrace-==++-RepositoryGetEmailText ====== END !!!" );
			}
			// Reached on every path except the early return, which calls cleanup itself.
			cleanup();
		}

		/// <summary>
		/// CloseCursors runs in every case. Connections are closed only when this instance created
		/// its own context, and ExitApp follows in both cases.
		/// </summary>
		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Creates empty result values, the repository and connection objects, and the one-element
		/// arrays that receive each fetched row.
		/// </summary>
		public override void initialize( )
		{
			AV11EmailSubject = "" ;
			AV10EmailBody = "" ;
			AV14Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV9CacheRepository = new SdtCacheRepository(context);
			AV8CacheConnectionCli = new SdtCacheConnectionCli(context);
			// Each array holds one element because a cursor fills only the current row into slot 0
			// before every loop pass reads it.
			P00S72_A700RepPropToken = new String[] {""} ;
			P00S72_A226RepPropId = new String[] {""} ;
			P00S72_A1RepId = new int[1] ;
			P00S72_A227RepPropVal = new String[] {""} ;
			P00S72_n227RepPropVal = new bool[] {false} ;
			A700RepPropToken = "";
			A226RepPropId = "";
			A227RepPropVal = "";
			P00S73_A700RepPropToken = new String[] {""} ;
			P00S73_A226RepPropId = new String[] {""} ;
			P00S73_A1RepId = new int[1] ;
			P00S73_A227RepPropVal = new String[] {""} ;
			P00S73_n227RepPropVal = new bool[] {false} ;
			P00S74_A700RepPropToken = new String[] {""} ;
			P00S74_A226RepPropId = new String[] {""} ;
			P00S74_A1RepId = new int[1] ;
			P00S74_A227RepPropVal = new String[] {""} ;
			P00S74_n227RepPropVal = new bool[] {false} ;
			P00S75_A700RepPropToken = new String[] {""} ;
			P00S75_A226RepPropId = new String[] {""} ;
			P00S75_A1RepId = new int[1] ;
			P00S75_A227RepPropVal = new String[] {""} ;
			P00S75_n227RepPropVal = new bool[] {false} ;
			P00S76_A700RepPropToken = new String[] {""} ;
			P00S76_A226RepPropId = new String[] {""} ;
			P00S76_A1RepId = new int[1] ;
			P00S76_A227RepPropVal = new String[] {""} ;
			P00S76_n227RepPropVal = new bool[] {false} ;
			P00S77_A700RepPropToken = new String[] {""} ;
			P00S77_A226RepPropId = new String[] {""} ;
			P00S77_A1RepId = new int[1] ;
			P00S77_A227RepPropVal = new String[] {""} ;
			P00S77_n227RepPropVal = new bool[] {false} ;
			P00S78_A700RepPropToken = new String[] {""} ;
			P00S78_A226RepPropId = new String[] {""} ;
			P00S78_A1RepId = new int[1] ;
			P00S78_A227RepPropVal = new String[] {""} ;
			P00S78_n227RepPropVal = new bool[] {false} ;
			P00S79_A700RepPropToken = new String[] {""} ;
			P00S79_A226RepPropId = new String[] {""} ;
			P00S79_A1RepId = new int[1] ;
			P00S79_A227RepPropVal = new String[] {""} ;
			P00S79_n227RepPropVal = new bool[] {false} ;
			AV13Error = new SdtErrorSDT(context);
			// The position of each group in this array matches the cursor number: cursor 0 fills
			// the P00S72 arrays and cursor 7 fills the P00S79 arrays. Within each group, the order
			// of the five arrays must follow the order of the columns each query returns.
			pr_default = new DataStoreProvider(context, new repositorygetemailtext__default(),
				new Object[][] {
					new Object[] {
					P00S72_A700RepPropToken, P00S72_A226RepPropId, P00S72_A1RepId, P00S72_A227RepPropVal, P00S72_n227RepPropVal
					}
					, new Object[] {
					P00S73_A700RepPropToken, P00S73_A226RepPropId, P00S73_A1RepId, P00S73_A227RepPropVal, P00S73_n227RepPropVal
					}
					, new Object[] {
					P00S74_A700RepPropToken, P00S74_A226RepPropId, P00S74_A1RepId, P00S74_A227RepPropVal, P00S74_n227RepPropVal
					}
					, new Object[] {
					P00S75_A700RepPropToken, P00S75_A226RepPropId, P00S75_A1RepId, P00S75_A227RepPropVal, P00S75_n227RepPropVal
					}
					, new Object[] {
					P00S76_A700RepPropToken, P00S76_A226RepPropId, P00S76_A1RepId, P00S76_A227RepPropVal, P00S76_n227RepPropVal
					}
					, new Object[] {
					P00S77_A700RepPropToken, P00S77_A226RepPropId, P00S77_A1RepId, P00S77_A227RepPropVal, P00S77_n227RepPropVal
					}
					, new Object[] {
					P00S78_A700RepPropToken, P00S78_A226RepPropId, P00S78_A1RepId, P00S78_A227RepPropVal, P00S78_n227RepPropVal
					}
					, new Object[] {
					P00S79_A700RepPropToken, P00S79_A226RepPropId, P00S79_A1RepId, P00S79_A227RepPropVal, P00S79_n227RepPropVal
					}
				}
			);
		}

		/// <summary>
		/// Repository Id of the current row, copied from the buffers but not otherwise compared
		/// here.
		/// </summary>
		private int A1RepId ;
		private String AV12EmailType ;
		private String AV15Language ;
		private String AV11EmailSubject ;
		private String A700RepPropToken ;
		private String A226RepPropId ;
		/// <summary>
		/// Null flag for the property value, read with each row. The value itself is trimmed
		/// regardless of this flag.
		/// </summary>
		private bool n227RepPropVal ;
		private String AV10EmailBody ;
		private String A227RepPropVal ;
		/// <summary>
		/// Both stores are looked up in the constructors, and the cursors run through pr_default,
		/// which initialize creates.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private GXBaseCollection<SdtErrorSDT> AV14Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheConnectionCli AV8CacheConnectionCli ;
		/// <summary>
		/// Provider that executes cursors 0 to 7 and writes their rows into the P00S7x buffer
		/// groups.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private String[] P00S72_A700RepPropToken ;
		private String[] P00S72_A226RepPropId ;
		private int[] P00S72_A1RepId ;
		private String[] P00S72_A227RepPropVal ;
		private bool[] P00S72_n227RepPropVal ;
		private String[] P00S73_A700RepPropToken ;
		private String[] P00S73_A226RepPropId ;
		private int[] P00S73_A1RepId ;
		private String[] P00S73_A227RepPropVal ;
		private bool[] P00S73_n227RepPropVal ;
		private String[] P00S74_A700RepPropToken ;
		private String[] P00S74_A226RepPropId ;
		private int[] P00S74_A1RepId ;
		private String[] P00S74_A227RepPropVal ;
		private bool[] P00S74_n227RepPropVal ;
		private String[] P00S75_A700RepPropToken ;
		private String[] P00S75_A226RepPropId ;
		private int[] P00S75_A1RepId ;
		private String[] P00S75_A227RepPropVal ;
		private bool[] P00S75_n227RepPropVal ;
		private String[] P00S76_A700RepPropToken ;
		private String[] P00S76_A226RepPropId ;
		private int[] P00S76_A1RepId ;
		private String[] P00S76_A227RepPropVal ;
		private bool[] P00S76_n227RepPropVal ;
		private String[] P00S77_A700RepPropToken ;
		private String[] P00S77_A226RepPropId ;
		private int[] P00S77_A1RepId ;
		private String[] P00S77_A227RepPropVal ;
		private bool[] P00S77_n227RepPropVal ;
		private String[] P00S78_A700RepPropToken ;
		private String[] P00S78_A226RepPropId ;
		private int[] P00S78_A1RepId ;
		private String[] P00S78_A227RepPropVal ;
		private bool[] P00S78_n227RepPropVal ;
		private String[] P00S79_A700RepPropToken ;
		private String[] P00S79_A226RepPropId ;
		private int[] P00S79_A1RepId ;
		private String[] P00S79_A227RepPropVal ;
		private bool[] P00S79_n227RepPropVal ;
		private SdtErrorSDT AV13Error ;
		/// <summary>
		/// Fields that share the names of the out parameters. executeUdp passes aP4_Errors to
		/// execute, and the list it returns is AV14Errors.
		/// </summary>
		private String aP2_EmailSubject ;
		private String aP3_EmailBody ;
		private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
	}

}
