/*
 * Returns the URL scheme used for redirects. In a web application it is read from an HTTP request
 * header; otherwise, or when that value is blank, it falls back to "gxgam".
 */
namespace GeneXus.Security.API {
	using System;
	using GeneXus.Application;
	using GeneXus.Data.NTier;
	using GeneXus.Http.Server;
	using GeneXus.Utils;
	public class gamgetredirect_urlscheme : GeneXus.Procedure.GXProcedure {
		private string AV9redirect_urlscheme ;
		private GxHttpRequest AV8HttpRequest ;
		private string aP0_redirect_urlscheme ;
		public gamgetredirect_urlscheme( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetredirect_urlscheme( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_redirect_urlscheme )
		{
			this.AV9redirect_urlscheme = "" ;
			initialize();
			executePrivate();
			aP0_redirect_urlscheme=this.AV9redirect_urlscheme;
		}

		/// <summary>
		/// Runs execute and returns the result, so the procedure can be used as a function call.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_redirect_urlscheme);
			return AV9redirect_urlscheme ;
		}

		public void executeSubmit( out string aP0_redirect_urlscheme )
		{
			gamgetredirect_urlscheme objgamgetredirect_urlscheme;
			objgamgetredirect_urlscheme = new gamgetredirect_urlscheme();
			objgamgetredirect_urlscheme.AV9redirect_urlscheme = "" ;
			objgamgetredirect_urlscheme.context.SetSubmitInitialConfig(context);
			objgamgetredirect_urlscheme.initialize();
			Submit( executePrivateCatch,objgamgetredirect_urlscheme);
			aP0_redirect_urlscheme=this.AV9redirect_urlscheme;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetredirect_urlscheme)stateInfo).executePrivate();
			}
			catch ( Exception e) {
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The header name is the text of the "redirect_urlscheme" message, so it follows the
			// message lookup.
			if ( new gamiswebapplication(context).executeUdp( ) )
			{
				AV9redirect_urlscheme = AV8HttpRequest.GetHeader( context.GetMessage( "redirect_urlscheme", ""));
			}
			// Any blank result, including when no header was read, gets the default.
			if ( StringUtil.Len( StringUtil.RTrim( AV9redirect_urlscheme)) == 0 )
			{
				AV9redirect_urlscheme = "gxgam";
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

		/// <summary>
		/// Request wrapper bound to this context; executePrivate reads it only in a web
		/// application.
		/// </summary>
		public override void initialize( )
		{
			AV9redirect_urlscheme = "";
			AV8HttpRequest = new GxHttpRequest(context);
		}

	}

}
