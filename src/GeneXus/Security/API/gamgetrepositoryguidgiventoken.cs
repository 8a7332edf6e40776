/*
 * Pulls a repository GUID out of an access token. If isgamstandartoken accepts the token, it is
 * split on '!' and the piece at index 1 becomes the result; otherwise the result stays empty.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using GxClasses.Web;

namespace GeneXus.Security.API {
	public class gamgetrepositoryguidgiventoken : GXProcedure {
		public gamgetrepositoryguidgiventoken( ) {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context. IsMain stays false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamgetrepositoryguidgiventoken( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The out value is cleared before the run, so a rejected token, or one without '!',
		/// returns an empty string.
		/// </summary>
		public void execute( string aP0_AccessToken ,
                       out string aP1_RepositoryGUID )
		{
			this.AV11AccessToken = aP0_AccessToken;
			this.AV8RepositoryGUID = "" ;
			initialize();
			executePrivate();
			aP1_RepositoryGUID=this.AV8RepositoryGUID;
		}

		/// <summary>
		/// Convenience form that returns the GUID directly instead of through an out argument.
		/// </summary>
		public string executeUdp( string aP0_AccessToken )
		{
			execute(aP0_AccessToken, out aP1_RepositoryGUID);
			return AV8RepositoryGUID ;
		}

		public void executeSubmit( string aP0_AccessToken ,
                                 out string aP1_RepositoryGUID )
		{
			gamgetrepositoryguidgiventoken objgamgetrepositoryguidgiventoken;
			objgamgetrepositoryguidgiventoken = new gamgetrepositoryguidgiventoken();
			objgamgetrepositoryguidgiventoken.AV11AccessToken = aP0_AccessToken;
			objgamgetrepositoryguidgiventoken.AV8RepositoryGUID = "" ;
			objgamgetrepositoryguidgiventoken.context.SetSubmitInitialConfig(context);
			objgamgetrepositoryguidgiventoken.initialize();
			Submit( executePrivateCatch,objgamgetrepositoryguidgiventoken);
			aP1_RepositoryGUID=this.AV8RepositoryGUID;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetrepositoryguidgiventoken)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}finally {
			}
		}

		void executePrivate( )
		{
			AV8RepositoryGUID = "";
			if ( new isgamstandartoken(context).executeUdp(  AV11AccessToken) )
			{
				// The C# literal is the regex \!, which matches a literal '!', so a token like
				// "x!y!z" splits into three pieces. Trim leaves the pattern unchanged.
				AV12SplitString = "\\!";
				AV13aTokenSplit = GxRegex.Split(AV11AccessToken, StringUtil.Trim( AV12SplitString));
				// A token with no '!' splits into a single piece, so the GUID stays empty.
				if ( AV13aTokenSplit.Count > 1 )
				{
					AV8RepositoryGUID = (string)(AV13aTokenSplit.GetString(1));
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

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets state so a reused instance does not carry over the previous token's pieces or
		/// GUID.
		/// </summary>
		public override void initialize( )
		{
			AV8RepositoryGUID = "" ;
			AV12SplitString = "";
			AV13aTokenSplit = new GxSimpleCollection<string>();
		}

		private string AV8RepositoryGUID ;
		private string AV12SplitString ;
		private string AV11AccessToken ;
		private string aP1_RepositoryGUID ;
		private GxSimpleCollection<string> AV13aTokenSplit ;
	}

}
