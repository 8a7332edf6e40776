/*
 * Reports whether the program runs inside a web request, judged by whether the context has an
 * HttpContext. executeUdp wraps execute so callers get the flag as a return value.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamiswebapplication : GXProcedure
	{
		public gamiswebapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamiswebapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_isWebApplication )
		{
			this.AV8isWebApplication = false ;
			initialize();
			executePrivate();
			aP0_isWebApplication=this.AV8isWebApplication;
		}

		/// <summary>
		/// Calls execute with a field as the out target and returns the value executePrivate set,
		/// so the flag is recomputed on every call.
		/// </summary>
		public bool executeUdp( )
		{
			execute(out aP0_isWebApplication);
			return AV8isWebApplication ;
		}

		void executePrivate( )
		{
			/* A web request runs the program */
			AV8isWebApplication = (bool)((context.HttpContext!=null));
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

		private bool AV8isWebApplication ;
		private bool aP0_isWebApplication ;
	}

}
