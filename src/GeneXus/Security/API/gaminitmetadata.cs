/*
 * Brings the GAM database up to metadata version 4.0.9. It reads one row through cursor 0 of the
 * default provider, and if a row comes back it treats the trimmed value as the stored version and
 * runs the migration procedures in order from that version onward. If no row comes back, it saves
 * a SysPar record GAMVersion = 4.0.9 and commits. It then fills in administrator defaults, creates
 * the GAM-Manager repository through gamrepositorynewinternal, and commits again on success.
 * execute, executeUdp and executeSubmit all seed the same fields, call initialize to build the
 * provider and buffers, and then run executePrivate; results come back through
 * AV55RepositoryNewOut, AV53IsOk and AV31ErrorMessage.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gaminitmetadata : GXProcedure
	{
		private string scmdbuf ;
		private string A36SysParId ;
		private string A37SysParVal ;
		/// <summary>
		/// Trimmed value from the first row; each migration step below advances it, so the next
		/// comparison in the chain matches.
		/// </summary>
		private string AV64SysParVal ;
		private string GXt_char1 ;
		private bool AV66isFromIDE ;
		private bool AV53IsOk ;
		private string AV31ErrorMessage ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that pr_default fills on each fetch of cursor 0; initialize binds
		/// them to the provider, so they must exist before executePrivate reads index 0.
		/// </summary>
		private string[] P00272_A36SysParId ;
		private string[] P00272_A37SysParVal ;
		private SdtRepositoryCreateNewSDT aP2_RepositoryNewOut ;
		private bool aP3_IsOk ;
		private string aP4_ErrorMessage ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtErrorSDT> AV56Errors ;
		private SdtRepositoryCreateSDT AV65RepositoryCreate ;
		private SdtRepositoryCreateSDT AV54RepositoryNewIn ;
		private SdtRepositoryCreateNewSDT AV55RepositoryNewOut ;
		private SdtSysPar AV16SysPar ;

		/// <summary>
		/// Runs inside the caller's context with IsMain false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gaminitmetadata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		/// <summary>
		/// Standalone entry that creates its own context and loads the data stores; IsMain true
		/// makes cleanup close the connections.
		/// </summary>
		public gaminitmetadata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		/// <summary>
		/// initialize re-creates AV55RepositoryNewOut and AV31ErrorMessage after these assignments;
		/// on the migration path the returned repository output stays that empty instance.
		/// </summary>
		public void execute( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
							 bool aP1_isFromIDE ,
							 out SdtRepositoryCreateNewSDT aP2_RepositoryNewOut ,
							 out bool aP3_IsOk ,
							 out string aP4_ErrorMessage )
		{
			this.AV65RepositoryCreate = aP0_RepositoryCreate;
			this.AV66isFromIDE = aP1_isFromIDE;
			this.AV55RepositoryNewOut = new SdtRepositoryCreateNewSDT(context) ;
			this.AV53IsOk = false ;
			this.AV31ErrorMessage = "" ;
			initialize();
			executePrivate();
			aP2_RepositoryNewOut=this.AV55RepositoryNewOut;
			aP3_IsOk=this.AV53IsOk;
			aP4_ErrorMessage=this.AV31ErrorMessage;
		}

		/// <summary>
		/// Same as execute, but the error message is handed back as the return value; the out
		/// argument lands in the aP4_ErrorMessage field.
		/// </summary>
		public string executeUdp( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
							 bool aP1_isFromIDE ,
							 out SdtRepositoryCreateNewSDT aP2_RepositoryNewOut ,
							 out bool aP3_IsOk )
		{
			execute(aP0_RepositoryCreate, aP1_isFromIDE, out aP2_RepositoryNewOut, out aP3_IsOk, out aP4_ErrorMessage );
			return AV31ErrorMessage ;
		}

		/// <summary>
		/// Runs executePrivate on a new standalone instance through Submit; that instance takes its
		/// initial configuration from this context.
		/// </summary>
		public void executeSubmit( SdtRepositoryCreateSDT aP0_RepositoryCreate ,
								   bool aP1_isFromIDE ,
								   out SdtRepositoryCreateNewSDT aP2_RepositoryNewOut ,
								   out bool aP3_IsOk ,
								   out string aP4_ErrorMessage )
		{
			gaminitmetadata objgaminitmetadata ;
			objgaminitmetadata = new gaminitmetadata();
			objgaminitmetadata.AV65RepositoryCreate = aP0_RepositoryCreate;
			objgaminitmetadata.AV66isFromIDE = aP1_isFromIDE;
			objgaminitmetadata.AV55RepositoryNewOut = new SdtRepositoryCreateNewSDT(context) ;
			objgaminitmetadata.AV53IsOk = false ;
			objgaminitmetadata.AV31ErrorMessage = "" ;
			objgaminitmetadata.context.SetSubmitInitialConfig(context);
			objgaminitmetadata.initialize();
			Submit( executePrivateCatch,objgaminitmetadata);
			aP2_RepositoryNewOut=this.AV55RepositoryNewOut;
			aP3_IsOk=this.AV53IsOk;
			aP4_ErrorMessage=this.AV31ErrorMessage;
		}

		/// <summary>
		/// Logs any exception to the event log and rethrows it, so the failure still propagates
		/// from the submitted work.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gaminitmetadata)stateInfo).executePrivate( ) ;
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}
		void executePrivate( )
		{
			this.context.StatusMessage( "Connecting to GAM database ...") ;
			AV53IsOk = false ;
			/* Using cursor P00272 */
			pr_default.execute(0);
			// The body breaks after the first row, so at most one row is consumed. AV53IsOk is
			// true only if a row came back, and that choice selects migration over first-time
			// creation.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A36SysParId = P00272_A36SysParId[0];
				A37SysParVal = P00272_A37SysParVal[0];
				AV64SysParVal = StringUtil.Trim( A37SysParVal);
				AV53IsOk = true ;
				break;
			}
			pr_default.close(0);
			if ( AV53IsOk )
			{
				// The chain is cumulative because each step sets AV64SysParVal to the next
				// version, so every later test fires. For example, a stored 4.0.6 runs 406to407,
				// 407to408 and 408to409. A value that matches no test runs nothing and still
				// reports success.
				if ( StringUtil.StrCmp(AV64SysParVal, "3.0.1") == 0 )
				{
					new gammigra301to302(context ).execute(  ) ;
				}
				// 3.0.1 is accepted here as well because the 3.0.1 step above does not advance
				// AV64SysParVal.
				if ( ( StringUtil.StrCmp(AV64SysParVal, "3.0.1") == 0 ) || ( StringUtil.StrCmp(AV64SysParVal, "3.0.2") == 0 ) )
				{
					new gammigra302to303(context ).execute(  ref  AV65RepositoryCreate) ;
					AV64SysParVal = "3.0.3";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "3.0.3") == 0 )
				{
					new gammigra303to304(context ).execute(  ref  AV65RepositoryCreate) ;
					AV64SysParVal = "3.0.4";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "3.0.4") == 0 )
				{
					new gammigra304to305(context ).execute(  ref  AV65RepositoryCreate) ;
					AV64SysParVal = "3.0.5";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "3.0.5") == 0 )
				{
					new gammigra305to306(context ).execute(  ref  AV65RepositoryCreate) ;
					AV64SysParVal = "3.0.6";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "3.0.6") == 0 )
				{
					new gammigra306to400(context ).execute(  ref  AV65RepositoryCreate) ;
					AV64SysParVal = "4.0.0";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "4.0.0") == 0 )
				{
					new gammigra400to401internal(context ).execute(  ) ;
					AV64SysParVal = "4.0.1";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "4.0.1") == 0 )
				{
					new gammigra401to402(context ).execute(  ) ;
					AV64SysParVal = "4.0.2";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "4.0.2") == 0 )
				{
					new gammigra402to403(context ).execute(  ) ;
					AV64SysParVal = "4.0.3";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "4.0.3") == 0 )
				{
					new gammigra403to404(context ).execute(  ) ;
					AV64SysParVal = "4.0.4";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "4.0.4") == 0 )
				{
					// This is the only step that receives the isFromIDE flag; the 3.0.2 through
					// 3.0.6 steps instead take the repository-create data by reference.
					new gammigra404to405(context ).execute(  AV66isFromIDE) ;
					AV64SysParVal = "4.0.5";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "4.0.5") == 0 )
				{
					new gammigra405to406(context ).execute(  ) ;
					AV64SysParVal = "4.0.6";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "4.0.6") == 0 )
				{
					new gammigra406to407(context ).execute(  ) ;
					AV64SysParVal = "4.0.7";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "4.0.7") == 0 )
				{
					new gammigra407to408(context ).execute(  ) ;
					AV64SysParVal = "4.0.8";
				}
				if ( StringUtil.StrCmp(AV64SysParVal, "4.0.8") == 0 )
				{
					new gammigra408to409(context ).execute(  ) ;
					AV64SysParVal = "4.0.9";
				}
				// The migration path ends here with AV53IsOk still true and an empty error
				// message, and no repository is created.
				cleanup();
				if (true) return;
			}
			this.context.StatusMessage( "Importing GAM metadata ...") ;
			// No row came back, so the version record is written as 4.0.9 directly and none of the
			// migration steps run.
			AV16SysPar = new SdtSysPar(context);
			AV16SysPar.gxTpr_Sysparid = "GAMVersion";
			AV16SysPar.gxTpr_Sysparval = "4.0.9";
			AV16SysPar.Save();
			AV64SysParVal = AV16SysPar.gxTpr_Sysparval;
			/*
				INSERT RECORD ON TABLE SysPar

			*/
			this.context.StatusMessage( "GAM Version: "+AV64SysParVal) ;
			// Fail is checked after Save and after the status message. Only the first message's
			// description (collection index 1) goes into the error text.
			if ( AV16SysPar.Fail() )
			{
				AV31ErrorMessage = "SysPar: "+((SdtMessages_Message)AV16SysPar.GetMessages().Item(1)).gxTpr_Description;
				this.cleanup();
				if (true) return;
			}
			// This commit comes before repository creation, so the version record stays saved even
			// if creation below fails, and a later run then finds the row and takes the migration
			// branch.
			this.context.CommitDataStores("gaminitmetadata",pr_default);
			// A blank or space-only user name (RTrim, then the empty test) defaults to gamadmin. A
			// blank password is replaced with the value from gamgenerateguid.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV65RepositoryCreate.gxTpr_Administratorusername)) )
			{
				AV65RepositoryCreate.gxTpr_Administratorusername = "gamadmin";
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV65RepositoryCreate.gxTpr_Administratoruserpassword)) )
			{
				GXt_char1 = "";
				new gamgenerateguid(context ).execute( out  GXt_char1) ;
				AV65RepositoryCreate.gxTpr_Administratoruserpassword = GXt_char1;
			}
			// Fixed identity and settings of the administrator repository; only the administrator
			// credentials and the Application value come from the caller.
			AV54RepositoryNewIn.gxTpr_Guid = "92b783a2-2a50-4261-8ba7-684fb780967d";
			AV54RepositoryNewIn.gxTpr_Namespace = "GAM";
			AV54RepositoryNewIn.gxTpr_Allowoauthaccess = false;
			AV54RepositoryNewIn.gxTpr_Canregisterusers = false;
			AV54RepositoryNewIn.gxTpr_Giveanonymoussession = false;
			AV54RepositoryNewIn.gxTpr_Name = "GAM-Manager";
			AV54RepositoryNewIn.gxTpr_Description = "GeneXus Access Manager";
			AV54RepositoryNewIn.gxTpr_Administratorusername = StringUtil.Trim( AV65RepositoryCreate.gxTpr_Administratorusername);
			AV54RepositoryNewIn.gxTpr_Administratoruserpassword = StringUtil.Trim( AV65RepositoryCreate.gxTpr_Administratoruserpassword);
			AV54RepositoryNewIn.gxTpr_Connectionusername = "gam";
			// The connection password is read from configuration key GAMConnectionUserPassword,
			// reusing GXt_char1 as the out buffer.
			Config.GetValueOf("GAMConnectionUserPassword", out GXt_char1) ;
			AV54RepositoryNewIn.gxTpr_Connectionuserpassword = GXt_char1;
			AV54RepositoryNewIn.gxTpr_Creategamapplication = true;
			AV54RepositoryNewIn.gxTpr_Application = AV65RepositoryCreate.gxTpr_Application;
			this.context.StatusMessage( "Creating GAM Administrator Repository ...") ;
			new gamrepositorynewinternal(context ).execute(  AV54RepositoryNewIn,  0,  true,  true, out  AV55RepositoryNewOut, out  AV53IsOk, out  AV56Errors) ;
			if ( ! AV53IsOk )
			{
				// The error text is the first error's code, formatted by StringUtil.Str with
				// length 12 and no decimals, followed by ": " and that error's message.
				AV31ErrorMessage = StringUtil.Str( (decimal)(((SdtErrorSDT)AV56Errors.Item(1)).gxTpr_Code), 12, 0) + ": " + ((SdtErrorSDT)AV56Errors.Item(1)).gxTpr_Message;
				this.cleanup();
				if (true) return;
			}
			AV53IsOk = true ;
			this.context.CommitDataStores("gaminitmetadata",pr_default);
			this.cleanup();
		}

		/// <summary>
		/// Shared exit for every path. Connections are closed only for a standalone instance, and
		/// ExitApp is always called.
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Creates all working objects and both providers: pr_default gets cursor 0 from
		/// gaminitmetadata__default bound to the P00272 buffers, and pr_gam gets no cursors.
		/// </summary>
		public override void initialize( )
		{
			AV55RepositoryNewOut = new SdtRepositoryCreateNewSDT(context);
			AV31ErrorMessage = "";
			scmdbuf = "";
			P00272_A36SysParId = new string[] {""} ;
			P00272_A37SysParVal = new string[] {""} ;
			A36SysParId = "";
			A37SysParVal = "";
			AV64SysParVal = "";
			GXt_char1 = "";
			AV16SysPar = new SdtSysPar(context);
			AV54RepositoryNewIn = new SdtRepositoryCreateSDT(context);
			AV56Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			pr_gam = new DataStoreProvider(context, new gaminitmetadata__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new gaminitmetadata__default(),
				new Object[][] {
					new Object[] {
					P00272_A36SysParId, P00272_A37SysParVal
					}
				}
			);
		}
	}

}
