/*
 * Clears the cached data of one repository, given its GUID, and reports through the out flag
 * whether that worked. It first asks gamapirepositorycache for the cached entry in GET mode. If
 * that returns errors, it loads the repository with gamloadrepositorycache instead. Only when no
 * error remains is the result passed to gamclearcache and the flag set to true.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gam_gxdevenv_deleterepositorycache : GXProcedure
	{
		public gam_gxdevenv_deleterepositorycache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gam_gxdevenv_deleterepositorycache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_RepositoryGUID ,
							 out bool aP1_isOK )
		{
			this.AV8RepositoryGUID = aP0_RepositoryGUID;
			this.AV9isOK = false ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV9isOK;
		}

		void executePrivate( )
		{
			AV9isOK = false;
			AV10CacheRepository.gxTpr_Guid = StringUtil.Trim( AV8RepositoryGUID);
			new gamapirepositorycache(context ).execute(  "GET", ref  AV10CacheRepository, out  AV11Errors) ;
			if ( AV11Errors.Count > 0 )
			{
				AV11Errors.Clear();
				new gamloadrepositorycache(context ).execute(  StringUtil.Trim( AV8RepositoryGUID),  false, out  AV10CacheRepository, out  AV11Errors) ;
			}
			if ( AV11Errors.Count == 0 )
			{
				new gamclearcache(context ).execute(  AV10CacheRepository) ;
				AV9isOK = true;
			}
			else
			{
				// Only Item(1) of the error list is shown, with its code trimmed to text, so code
				// 48 with message M appears as "M (GAM48)"; the flag stays false.
				context.StatusMessage( StringUtil.Format( "%1 (GAM%2)", ((SdtErrorSDT)AV11Errors.Item(1)).gxTpr_Message, StringUtil.LTrimStr( (decimal)(((SdtErrorSDT)AV11Errors.Item(1)).gxTpr_Code), 12, 0), "", "", "", "", "", "", "") );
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
			AV10CacheRepository = new SdtCacheRepository(context);
			AV11Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
		}

		private bool AV9isOK ;
		private string AV8RepositoryGUID ;
		private GXBaseCollection<SdtErrorSDT> AV11Errors ;
		private SdtCacheRepository AV10CacheRepository ;
	}

}
