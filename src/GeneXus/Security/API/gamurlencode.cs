/*
 * Percent-encodes a text for use as one URL component through Uri.EscapeDataString, with a null
 * input treated as an empty string.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamurlencode : GXProcedure
	{
		public gamurlencode( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamurlencode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Text ,
							 out string aP1_EncodedText )
		{
			this.AV8Text = aP0_Text;
			this.AV9EncodedText = "" ;
			initialize();
			executePrivate();
			aP1_EncodedText=this.AV9EncodedText;
		}

		void executePrivate( )
		{
			// Example: "a b&c" becomes "a%20b%26c"; spaces turn into %20, not "+", and a null
			// input gives "".
			AV9EncodedText = Uri.EscapeDataString( AV8Text ?? "");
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

		private string AV8Text ;
		private string AV9EncodedText ;
	}

}
