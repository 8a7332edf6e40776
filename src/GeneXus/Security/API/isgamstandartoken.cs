/*
 * Decides whether an access token has the form GUID, '!', non-blank rest. The trimmed token is
 * split on '!'. The first piece must be 32 hex digits in 8-4-4-4-12 groups, with or without
 * hyphens, and the second piece must not be blank.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class isgamstandartoken : GXProcedure
	{
		public isgamstandartoken( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public isgamstandartoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_AccessToken ,
							 out bool aP1_isGAMStandarToken )
		{
			this.AV8AccessToken = aP0_AccessToken;
			this.AV9isGAMStandarToken = false ;
			initialize();
			executePrivate();
			aP1_isGAMStandarToken=this.AV9isGAMStandarToken;
		}

		/// <summary>
		/// Returns the same value that execute writes to its out parameter.
		/// </summary>
		public bool executeUdp( string aP0_AccessToken )
		{
			execute(aP0_AccessToken, out aP1_isGAMStandarToken);
			return AV9isGAMStandarToken ;
		}

		void executePrivate( )
		{
			/* A GAM token: the repository's GUID, '!', the session's token */
			AV9isGAMStandarToken = false;
			// A token with no '!' yields one piece and the answer false. Pieces after the second
			// are ignored, so a GUID followed by "!abc!x" still passes.
			AV10aTokenSplit = GxRegex.Split(StringUtil.Trim( AV8AccessToken), "\\!");
			if ( AV10aTokenSplit.Count > 1 )
			{
				if ( GxRegex.IsMatch(StringUtil.Trim( AV10aTokenSplit.GetString(1)),"^[0-9a-fA-F]{8}-?[0-9a-fA-F]{4}-?[0-9a-fA-F]{4}-?[0-9a-fA-F]{4}-?[0-9a-fA-F]{12}$") && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10aTokenSplit.GetString(2))) )
				{
					AV9isGAMStandarToken = true;
				}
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
			AV10aTokenSplit = new GxSimpleCollection<string>();
		}

		private bool AV9isGAMStandarToken ;
		private bool aP1_isGAMStandarToken ;
		private string AV8AccessToken ;
		private GxSimpleCollection<string> AV10aTokenSplit ;
	}

}
