/*
 * Removes an Authorization-header scheme from an access token. After trimming, a leading "oauth "
 * or "bearer " in any letter case is cut off and the rest trimmed again, and a value that still
 * contains a space is blanked. execute copies the token in, runs executePrivate and hands the
 * result back through the ref parameter. The Errors collection comes back empty, since nothing
 * here adds to it.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class cleanaccesstoken : GXProcedure
	{
		public cleanaccesstoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public cleanaccesstoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_AccessToken ,
							 out GXBaseCollection<SdtErrorSDT> aP1_Errors )
		{
			this.AV8AccessToken = aP0_AccessToken;
			this.AV9Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP0_AccessToken=this.AV8AccessToken;
			aP1_Errors=this.AV9Errors;
		}

		void executePrivate( )
		{
			/* The token of an Authorization header: "OAuth <token>", "Bearer <token>" or the token alone */
			AV8AccessToken = StringUtil.Trim( AV8AccessToken);
			// Substring is 1-based, so the token follows the prefix. For example, " Bearer abc "
			// trims to "Bearer abc", its first 7 characters lower to "bearer ", and Substring from
			// position 8 gives "abc".
			if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV8AccessToken, 1, 6)), "oauth ") == 0 )
			{
				AV8AccessToken = StringUtil.Trim( StringUtil.Substring( AV8AccessToken, 7, StringUtil.Len( AV8AccessToken)));
			}
			else if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Substring( AV8AccessToken, 1, 7)), "bearer ") == 0 )
			{
				AV8AccessToken = StringUtil.Trim( StringUtil.Substring( AV8AccessToken, 8, StringUtil.Len( AV8AccessToken)));
			}
			// The test also catches a stripped prefix whose remainder has an inner space: "Bearer
			// a b" ends as "".
			if ( StringUtil.StringSearch( AV8AccessToken, " ", 1) > 0 )
			{
				/* Another scheme (e.g. Basic): no token */
				AV8AccessToken = "";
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
		}

		private string AV8AccessToken ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
	}

}
