/*
 * Splits an external token into two strings sized for storage. After trimming, its first 1024
 * characters go to the first output, and only when it is longer than that do the following
 * characters, up to 8192 of them, go to the second. execute copies the input into fields, runs
 * executePrivate, then copies the two fields out; cleanup closes connections only when this object
 * built its own context.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamexternaltokendecompose : GXProcedure
	{
		public gamexternaltokendecompose( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamexternaltokendecompose( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ExternalToken ,
							 out string aP1_SesExtToken2 ,
							 out string aP2_SesExtToken3 )
		{
			this.AV8ExternalToken = aP0_ExternalToken;
			this.AV9SesExtToken2 = "" ;
			this.AV10SesExtToken3 = "" ;
			initialize();
			executePrivate();
			aP1_SesExtToken2=this.AV9SesExtToken2;
			aP2_SesExtToken3=this.AV10SesExtToken3;
		}

		void executePrivate( )
		{
			/* The external token in the Session's columns: SesExtToken2 (1024 characters) and the rest in SesExtToken3 (8192) */
			AV8ExternalToken = StringUtil.Trim( AV8ExternalToken);
			AV9SesExtToken2 = StringUtil.Substring( AV8ExternalToken, 1, 1024);
			AV10SesExtToken3 = "";
			// Positions are 1-based, so a 1500-character token yields 1024 characters in the
			// second output and the remaining 476 in the third; at 1024 characters or fewer the
			// third stays empty.
			if ( StringUtil.Len( AV8ExternalToken) > 1024 )
			{
				AV10SesExtToken3 = StringUtil.Substring( AV8ExternalToken, 1025, 8192);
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

		private string AV8ExternalToken ;
		private string AV9SesExtToken2 ;
		private string AV10SesExtToken3 ;
	}

}
