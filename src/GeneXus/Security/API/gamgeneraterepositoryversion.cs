/*
 * Returns two values through execute's out parameters, each taken from a separate
 * Crypto.GetEncryptionKey call; nothing is read or stored.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamgeneraterepositoryversion : GXProcedure
	{
		public gamgeneraterepositoryversion( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgeneraterepositoryversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_Ver ,
							 out string aP1_Upg )
		{
			this.AV8Ver = "" ;
			this.AV9Upg = "" ;
			initialize();
			executePrivate();
			aP0_Ver=this.AV8Ver;
			aP1_Upg=this.AV9Upg;
		}

		void executePrivate( )
		{
			// Each output gets its own call, so the two values are produced independently of each
			// other; cleanup runs last and closes connections only when this object owns its
			// context.
			AV8Ver = Crypto.GetEncryptionKey( );
			AV9Upg = Crypto.GetEncryptionKey( );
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

		private string AV8Ver ;
		private string AV9Upg ;
		private string aP1_Upg ;
	}

}
