/*
 * Reads a redirect URL scheme from an HTTP request header and falls back to "gxgam" when the
 * header is missing or blank. execute and executeUdp call initialize, which creates the request
 * wrapper that executePrivate reads, and then return the value. executeSubmit does the same work
 * on a new instance in a thread-pool work item. cleanup closes connections only for an instance
 * that made its own context, then calls exitApplication.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace Jalnora.Security.API
{
	public class gamgetredirect_urlscheme : GXProcedure
	{
		public gamgetredirect_urlscheme( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public gamgetredirect_urlscheme( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_redirect_urlscheme )
		{
			// Resets the result so a value from an earlier run cannot leak into this one.
			this.AV9redirect_urlscheme = "" ;
			initialize();
			executePrivate();
			aP0_redirect_urlscheme=this.AV9redirect_urlscheme;
		}

		public string executeUdp( )
		{
			this.AV9redirect_urlscheme = "" ;
			initialize();
			executePrivate();
			aP0_redirect_urlscheme=this.AV9redirect_urlscheme;
			return AV9redirect_urlscheme ;
		}

		public void executeSubmit( out string aP0_redirect_urlscheme )
		{
			gamgetredirect_urlscheme objgamgetredirect_urlscheme;
			objgamgetredirect_urlscheme = new gamgetredirect_urlscheme();
			objgamgetredirect_urlscheme.AV9redirect_urlscheme = "" ;
			// The new instance takes its submit settings from this instance's context.
			objgamgetredirect_urlscheme.context.SetSubmitInitialConfig(context);
			objgamgetredirect_urlscheme.initialize();
			// The work is queued with the current culture carried over, and the method returns at
			// once without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamgetredirect_urlscheme);
			aP0_redirect_urlscheme=this.AV9redirect_urlscheme;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamgetredirect_urlscheme)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log, then rethrown with its original
				// stack.
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The header name comes from context.GetMessage for the key "redirect_urlscheme".
			AV9redirect_urlscheme = AV8HttpRequest.GetHeader( context.GetMessage( "redirect_urlscheme", "")) ;
			// RTrim is used only for the test. For example, "   " trims to "" and becomes "gxgam",
			// while "app  " keeps its trailing spaces in the result.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9redirect_urlscheme)) )
			{
				AV9redirect_urlscheme = "gxgam" ;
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
			// Runs on every cleanup, whatever the value of IsMain.
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// executePrivate reads this wrapper, so initialize must run first.
			AV8HttpRequest = new GxHttpRequest( context) ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV9redirect_urlscheme ;
		private GxHttpRequest AV8HttpRequest ;
		private string aP0_redirect_urlscheme ;
	}

}
