/*
 * Builds a repository key from version and upgrade values: the four inputs are trimmed and joined
 * without any separator, and the key is the upper-cased result of Crypto.CheckSum over that text
 * with length 32.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamreturnrepositorykey : GXProcedure
	{
		public gamreturnrepositorykey( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamreturnrepositorykey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_VerPrefix ,
							 string aP1_Ver ,
							 string aP2_UpgPrefix ,
							 string aP3_Upg ,
							 out string aP4_RepKey )
		{
			this.AV8VerPrefix = aP0_VerPrefix;
			this.AV9Ver = aP1_Ver;
			this.AV10UpgPrefix = aP2_UpgPrefix;
			this.AV11Upg = aP3_Upg;
			this.AV12RepKey = "" ;
			initialize();
			executePrivate();
			aP4_RepKey=this.AV12RepKey;
		}

		void executePrivate( )
		{
			// With no separator, ("AB","C") and ("A","BC") in neighbouring slots give the same
			// text and so the same key; trimming makes "1 " and "1" equal too.
			AV13KeyText = StringUtil.Trim( AV8VerPrefix) + StringUtil.Trim( AV9Ver) + StringUtil.Trim( AV10UpgPrefix) + StringUtil.Trim( AV11Upg);
			// Upper-casing makes the key independent of the letter case the checksum returns.
			AV12RepKey = StringUtil.Upper( Crypto.CheckSum( AV13KeyText, 32));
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
			AV13KeyText = "";
		}

		private string AV8VerPrefix ;
		private string AV9Ver ;
		private string AV10UpgPrefix ;
		private string AV11Upg ;
		private string AV12RepKey ;
		private string AV13KeyText ;
		private string aP4_RepKey ;
	}

}
