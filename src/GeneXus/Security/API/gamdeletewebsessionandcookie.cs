/*
 * Logs a web user out of GAM on the HTTP side. It removes the GAMSession entry from the web
 * session and, when asked, rewrites the GAMRememberMe cookie with an empty value and an expiry in
 * the past. initialize must run first, because it fetches the session and wraps the current
 * request. That request supplies the cookie path and the Secure flag.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamdeletewebsessionandcookie : GXProcedure
	{
		public gamdeletewebsessionandcookie( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamdeletewebsessionandcookie( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 bool aP1_DeleteRememberMe )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9DeleteRememberMe = aP1_DeleteRememberMe;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* The GAM session the web session keeps */
			AV10WebSession.Remove("GAMSession");
			if ( AV9DeleteRememberMe )
			{
				/* The remember-me cookie, expired at once */
				AV12CookiePath = AV11HttpRequest.ScriptPath;
				// A blank script path falls back to "/", so the cookie is always written with some
				// path.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12CookiePath)) )
				{
					AV12CookiePath = "/";
				}
				// TAdd subtracts 86400 seconds, which puts the expiry one day before now. The
				// Secure flag follows the current request, and the domain argument is passed as an
				// empty string.
				context.SetCookie( "GAMRememberMe", "", AV12CookiePath, DateTimeUtil.TAdd( DateTimeUtil.Now( context), -86400), "", AV11HttpRequest.Secure);
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The message shows the repository id and whether the cookie was expired, using
				// StringUtil.BoolToStr for the flag.
				context.StatusMessage( "GAMTrace-GAMDeleteWebSessionAndCookie - RepId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0))+":   DeleteRememberMe:"+StringUtil.BoolToStr( AV9DeleteRememberMe));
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
			AV10WebSession = context.GetSession();
			AV11HttpRequest = new GxHttpRequest( context);
			AV12CookiePath = "";
		}

		private bool AV9DeleteRememberMe ;
		private string AV12CookiePath ;
		private IGxSession AV10WebSession ;
		private GxHttpRequest AV11HttpRequest ;
		private SdtCacheRepository AV8CacheRepository ;
	}

}
