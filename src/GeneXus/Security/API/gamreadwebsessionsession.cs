/*
 * Returns the GAM session kept in the web session under GAMSession, deserialized from JSON into a
 * new SdtSessionSDT. When that entry is empty or blank, the caller gets the freshly constructed
 * object unchanged.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamreadwebsessionsession : GXProcedure
	{
		public gamreadwebsessionsession( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreadwebsessionsession( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out SdtSessionSDT aP0_Session )
		{
			// Created before initialize, so the out value is an object even when nothing is
			// stored.
			this.AV8Session = new SdtSessionSDT(context) ;
			initialize();
			executePrivate();
			aP0_Session=this.AV8Session;
		}

		void executePrivate( )
		{
			AV9String = AV10WebSession.Get("GAMSession");
			// The blank check uses RTrim, so a value made only of spaces is treated as absent.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9String)) )
			{
				AV8Session.FromJSonString(AV9String, null);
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
			AV10WebSession = context.GetSession();
			AV9String = "";
		}

		private string AV9String ;
		private IGxSession AV10WebSession ;
		private SdtSessionSDT aP0_Session ;
		private SdtSessionSDT AV8Session ;
	}

}
