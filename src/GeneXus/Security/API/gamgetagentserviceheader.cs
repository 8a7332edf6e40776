/*
 * Maps an agent type number to the HTTP header name and value a client uses to identify itself;
 * only type 1 has a header, and every other value returns two empty strings.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamgetagentserviceheader : GXProcedure
	{
		public gamgetagentserviceheader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetagentserviceheader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_AgentType ,
							 out string aP1_HeaderName ,
							 out string aP2_HeaderValue )
		{
			this.AV8AgentType = aP0_AgentType;
			this.AV9HeaderName = "" ;
			this.AV10HeaderValue = "" ;
			initialize();
			executePrivate();
			aP1_HeaderName=this.AV9HeaderName;
			aP2_HeaderValue=this.AV10HeaderValue;
		}

		void executePrivate( )
		{
			/* The header a GeneXus client sends to say what it is: 1 a smart device application */
			AV9HeaderName = "GeneXus-Agent";
			// Type 1 pairs the header name set above with the smart device value, giving
			// GeneXus-Agent: SmartDevice Application.
			if ( AV8AgentType == 1 )
			{
				AV10HeaderValue = "SmartDevice Application";
			}
			else
			{
				// The name is cleared as well, so callers can test the name alone to decide
				// whether to send any header.
				AV9HeaderName = "";
				AV10HeaderValue = "";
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

		private short AV8AgentType ;
		private string AV9HeaderName ;
		private string AV10HeaderValue ;
	}

}
