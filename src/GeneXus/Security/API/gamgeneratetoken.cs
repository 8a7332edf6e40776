/*
 * Builds a token of the requested length by joining keys from Crypto.GetEncryptionKey, and fills
 * in the caller's timestamp if it was left unset. The cache repository is read only for its
 * tracing flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamgeneratetoken : GXProcedure
	{
		public gamgeneratetoken( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgeneratetoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 short aP1_Length ,
							 ref DateTime aP2_Now ,
							 out string aP3_Token )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9Length = aP1_Length;
			this.AV10Now = aP2_Now;
			this.AV11Token = "" ;
			initialize();
			executePrivate();
			aP2_Now=this.AV10Now;
			aP3_Token=this.AV11Token;
		}

		void executePrivate( )
		{
			// DateTime.MinValue marks an unset time; it is replaced by the context's current time
			// and handed back through the ref parameter.
			if ( DateTime.MinValue == AV10Now )
			{
				AV10Now = DateTimeUtil.Now( context) ;
			}
			AV11Token = "";
			// Appends whole keys until the text is at least the requested length; a length of zero
			// or less skips the loop.
			while ( StringUtil.Len( AV11Token) < AV9Length )
			{
				AV11Token += Crypto.GetEncryptionKey( );
			}
			// Cuts the surplus from the last key: if each key were 32 characters, a length of 40
			// would join two keys (64 characters) and keep the first 40.
			AV11Token = StringUtil.Substring( AV11Token, 1, AV9Length);
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-GAMGenerateToken - Length:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV9Length), 4, 0)));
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

		private short AV9Length ;
		private string AV11Token ;
		private string aP3_Token ;
		private DateTime AV10Now ;
		private SdtCacheRepository AV8CacheRepository ;
	}

}
