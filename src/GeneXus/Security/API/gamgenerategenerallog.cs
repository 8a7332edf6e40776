/*
 * Writes a trace entry for a failed operation, but only when the general settings say tracing is
 * enabled. execute runs the work at once on this instance. executeSubmit copies the arguments onto
 * a fresh instance and hands it to Submit.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamgenerategenerallog : GXProcedure
	{
		private string AV11pPgmname ;
		private string AV9Message ;
		private string AV10Text ;
		private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;

		public gamgenerategenerallog( )
			: base()
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme( "Modern", false );
		}

		public gamgenerategenerallog( IGxContext context )
			: base( context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void execute( string aP0_pPgmname ,
							 string aP1_Message )
		{
			this.AV11pPgmname = aP0_pPgmname;
			this.AV9Message = aP1_Message;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_pPgmname ,
								   string aP1_Message )
		{
			gamgenerategenerallog objgamgenerategenerallog;
			objgamgenerategenerallog = new gamgenerategenerallog();
			objgamgenerategenerallog.AV11pPgmname = aP0_pPgmname;
			objgamgenerategenerallog.AV9Message = aP1_Message;
			objgamgenerategenerallog.context.SetSubmitInitialConfig(context);
			objgamgenerategenerallog.initialize();
			Submit( executePrivateCatch,objgamgenerategenerallog);
		}

		/// <summary>
		/// If the submitted run fails, the exception is written to the event log and then rethrown,
		/// so the run still ends in error.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgenerategenerallog)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV8GAMGeneralSettingSDT) ;
			// With Enabletracing 0 or below nothing is written. Example: pPgmname "login" and
			// Message " bad token " give "GAMTrace-Error when login bad token", because %1 takes
			// the name and %2 takes the trimmed message.
			if ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				AV10Text = StringUtil.Format( "GAMTrace-Error when %1 %2", AV11pPgmname, StringUtil.Trim( AV9Message), "", "", "", "", "", "", "");
				context.StatusMessage( AV10Text);
				new gamgetstacktrace(context ).execute() ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV10Text = "";
		}
	}
}
