/*
 * Returns the name of the machine on which this code is running, as given by
 * Environment.MachineName, with surrounding spaces trimmed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamreturnclientmachinename : GXProcedure
	{
		public gamreturnclientmachinename( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreturnclientmachinename( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_ClientMachineName )
		{
			this.AV8ClientMachineName = "" ;
			initialize();
			executePrivate();
			aP0_ClientMachineName=this.AV8ClientMachineName;
		}

		void executePrivate( )
		{
			// Environment.MachineName is the local host's name, so in a web request this is the
			// server's name, not the remote client's.
			AV8ClientMachineName = StringUtil.Trim( Environment.MachineName);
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

		private string AV8ClientMachineName ;
	}

}
