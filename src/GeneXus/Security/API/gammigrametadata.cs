/*
 * Runs gamupdatesgamapplicationallrepositories under this procedure's context. It then closes
 * cursors and, for a top-level run, the connections.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs.genexussecuritycommon;
 using GeneXus.Programs;
namespace GeneXus.Security.API {
	public class gammigrametadata : GXProcedure
	{
		/// <summary>
		/// For a top-level run it creates and loads its own context, and IsMain makes cleanup close
		/// its connections.
		/// </summary>
		public gammigrametadata( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gammigrametadata( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// When called from other code the context is cloned first, so the nested procedure
			// gets the clone and not the caller's context.
			context = context.UtlClone() ;
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_NewVersion )
		{
			this.AV9NewVersion = aP0_NewVersion;
			initialize();
			ExecutePrivate();
		}

		public void executeSubmit( string aP0_NewVersion )
		{
			this.AV9NewVersion = aP0_NewVersion;
			SubmitImpl();
		}

		protected override void ExecutePrivate( )
		{
			new gamupdatesgamapplicationallrepositories(context ).execute( ) ;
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
		}

		private string AV9NewVersion ;
	}

}
