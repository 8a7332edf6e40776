/*
 * Builds the base URL of an application's environment from its protocol flag, host, port and
 * virtual directory, and stores it in the Url of the same SdtApplicationSDT, which goes back
 * through the ref parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gambuildapplicationenvironmenturl : GXProcedure
	{
		public gambuildapplicationenvironmenturl( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gambuildapplicationenvironmenturl( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtApplicationSDT aP0_Application )
		{
			this.AV8Application = aP0_Application;
			initialize();
			executePrivate();
			aP0_Application=this.AV8Application;
		}

		void executePrivate( )
		{
			AV9URL = (AV8Application.gxTpr_Environment.gxTpr_Secureprotocol ? "https" : "http") + "://" + StringUtil.Trim( AV8Application.gxTpr_Environment.gxTpr_Host);
			if ( ! ( ( AV8Application.gxTpr_Environment.gxTpr_Port == 0 ) || ( ! AV8Application.gxTpr_Environment.gxTpr_Secureprotocol && ( AV8Application.gxTpr_Environment.gxTpr_Port == 80 ) ) || ( AV8Application.gxTpr_Environment.gxTpr_Secureprotocol && ( AV8Application.gxTpr_Environment.gxTpr_Port == 443 ) ) ) )
			{
				// Str formats the port in a six-character field, and Trim removes the padding.
				AV9URL += ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Environment.gxTpr_Port), 6, 0));
			}
			AV9URL += "/";
			AV10VirtualDirectory = StringUtil.Trim( AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10VirtualDirectory)) )
			{
				AV9URL += AV10VirtualDirectory + "/";
			}
			AV8Application.gxTpr_Environment.gxTpr_Url = AV9URL;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that made its own context.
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
			AV9URL = "";
			AV10VirtualDirectory = "";
		}

		private SdtApplicationSDT AV8Application ;
		private string AV9URL ;
		private string AV10VirtualDirectory ;
	}

}
