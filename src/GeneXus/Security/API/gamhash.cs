/*
 * Hashes text when the requested algorithm name, trimmed and lower-cased, is "sh5". The result is
 * the SHA-512 digest of the text's UTF-8 bytes as lowercase hex, and any other name returns an
 * empty string.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamhash : GXProcedure
	{
		public gamhash( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamhash( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Encryption ,
							 string aP1_Text ,
							 out string aP2_Hash )
		{
			this.AV8Encryption = aP0_Encryption;
			this.AV9Text = aP1_Text;
			this.AV10Hash = "" ;
			initialize();
			executePrivate();
			aP2_Hash=this.AV10Hash;
		}

		void executePrivate( )
		{
			AV10Hash = "";
			if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV8Encryption)), "sh5") == 0 )
			{
				/* SHA-512 of the text (UTF-8), in hexadecimal digits */
				using ( SHA512 sha = SHA512.Create() )
				{
					// A null text is hashed as the empty string instead of failing.
					AV11Bytes = sha.ComputeHash( Encoding.UTF8.GetBytes( AV9Text ?? ""));
				}
				// The 64-byte digest becomes 128 hex characters. BitConverter yields pairs such as
				// "A1-0F", then the dashes are removed and the letters lowered.
				AV10Hash = BitConverter.ToString( AV11Bytes).Replace( "-", "").ToLowerInvariant();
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
			AV11Bytes = new byte[0];
		}

		private string AV8Encryption ;
		private string AV9Text ;
		private string AV10Hash ;
		private string aP2_Hash ;
		private byte[] AV11Bytes ;
	}

}
