/*
 * Produces a new random GUID as a trimmed string, returned through execute's out parameter or as
 * the return value of executeUdp.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamgenerateguid : GXProcedure
	{
		public gamgenerateguid( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgenerateguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_GUID )
		{
			this.AV9GUID = "" ;
			initialize();
			executePrivate();
			aP0_GUID=this.AV9GUID;
		}

		/// <summary>
		/// Passes a spare field as the out target and returns the GUID field, which holds the same
		/// value that execute copied out.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_GUID);
			return AV9GUID ;
		}

		void executePrivate( )
		{
			AV8GUIDValue = (Guid)(Guid.NewGuid( ));
			// Guid.ToString with no format gives the hyphenated 36-character form, so the trim
			// leaves it unchanged.
			AV9GUID = StringUtil.Trim( AV8GUIDValue.ToString());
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
			AV8GUIDValue = Guid.Empty;
		}

		private string AV9GUID ;
		private string aP0_GUID ;
		private Guid AV8GUIDValue ;
	}

}
