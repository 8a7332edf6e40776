/*
 * Builds the redirect URL that reports a failure back to a client: the client URL followed by a
 * query string with the GAM state and the code and message of the first error. When the client URL
 * is blank or the error list is empty, the result stays an empty string.
 */
using GeneXus;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Security.API {
	public class gamremotebuildreturnerrorurl : GXProcedure
	{
		public gamremotebuildreturnerrorurl( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context directly, and IsMain false leaves its connections open at
		/// cleanup.
		/// </summary>
		public gamremotebuildreturnerrorurl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ClientURL ,
							 string aP1_GAMState ,
							 GXBaseCollection<SdtErrorSDT> aP2_Errors ,
							 out string aP3_URL )
		{
			this.AV9ClientURL = aP0_ClientURL;
			this.AV10GAMState = aP1_GAMState;
			this.AV11Errors = aP2_Errors;
			this.AV8URL = "" ;
			initialize();
			ExecutePrivate();
			aP3_URL=this.AV8URL;
		}

		public string executeUdp( string aP0_ClientURL ,
								  string aP1_GAMState ,
								  GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			execute(aP0_ClientURL, aP1_GAMState, aP2_Errors, out aP3_URL);
			return AV8URL ;
		}

		public void executeSubmit( string aP0_ClientURL ,
								   string aP1_GAMState ,
								   GXBaseCollection<SdtErrorSDT> aP2_Errors ,
								   out string aP3_URL )
		{
			this.AV9ClientURL = aP0_ClientURL;
			this.AV10GAMState = aP1_GAMState;
			this.AV11Errors = aP2_Errors;
			this.AV8URL = "" ;
			SubmitImpl();
			aP3_URL=this.AV8URL;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim makes a client URL made only of spaces count as blank.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV9ClientURL))) && ( AV11Errors.Count > 0 ) )
			{
				// Collection items are 1-based, so Item(1) is the first error. State and message
				// are escaped with Uri.EscapeDataString, with a null turned into empty, and the
				// code is printed 12 wide and then trimmed. For example, client "cb", state "a b",
				// code 7 and message "Bad x" give
				// "cb?state=a%20b&error_code=7&error_message=Bad%20x".
				AV8URL = StringUtil.Format( "%1?state=%2&error_code=%3&error_message=%4", AV9ClientURL, Uri.EscapeDataString( AV10GAMState ?? ""), StringUtil.Trim( StringUtil.Str( (decimal)(((SdtErrorSDT)AV11Errors.Item(1)).gxTpr_Code), 12, 0)), Uri.EscapeDataString( StringUtil.Trim( ((SdtErrorSDT)AV11Errors.Item(1)).gxTpr_Message) ?? ""), "", "", "", "", "") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV8URL = "" ;
		}

		private string AV10GAMState ;
		private string AV9ClientURL ;
		private string AV8URL ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private string aP3_URL ;
	}

}
