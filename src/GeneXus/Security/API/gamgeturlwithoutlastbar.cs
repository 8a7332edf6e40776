/*
 * Trims the given URL and removes one trailing slash if there is one, returning the result through
 * the out parameter. Only a single slash is dropped, so "a//" becomes "a/".
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamgeturlwithoutlastbar : GXProcedure
	{
		public gamgeturlwithoutlastbar( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgeturlwithoutlastbar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_URL ,
							 out string aP1_URLWithoutLastBar )
		{
			this.AV8URL = aP0_URL;
			this.AV9URLWithoutLastBar = "" ;
			initialize();
			executePrivate();
			aP1_URLWithoutLastBar=this.AV9URLWithoutLastBar;
		}

		void executePrivate( )
		{
			AV9URLWithoutLastBar = StringUtil.Trim( AV8URL);
			// StringUtil.Substring is 1-based here, so starting at position Len with length 1
			// picks the last character. For example, "x/" has length 2 and position 2 holds "/".
			if ( StringUtil.StrCmp(StringUtil.Substring( AV9URLWithoutLastBar, StringUtil.Len( AV9URLWithoutLastBar), 1), "/") == 0 )
			{
				AV9URLWithoutLastBar = StringUtil.Substring( AV9URLWithoutLastBar, 1, StringUtil.Len( AV9URLWithoutLastBar)-1);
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

		private string AV8URL ;
		private string AV9URLWithoutLastBar ;
	}

}
