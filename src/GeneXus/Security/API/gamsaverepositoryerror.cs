/*
 * Stores a collection of errors as JSON in the web session under "GAMRepositoryErrors", replacing
 * any value already kept under that name.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamsaverepositoryerror : GXProcedure
	{
		public gamsaverepositoryerror( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamsaverepositoryerror( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtErrorSDT> aP0_Errors )
		{
			this.AV8Errors = aP0_Errors;
			initialize();
			executePrivate();

		}

		void executePrivate( )
		{
			// The collection must not be null, since ToJSonString is called on it directly.
			AV9WebSession.Set("GAMRepositoryErrors", AV8Errors.ToJSonString(false));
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
			// The session comes from the context, so initialize must run before executePrivate
			// uses it.
			AV9WebSession = context.GetSession();
		}

		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private IGxSession AV9WebSession ;
	}

}
