/*
 * Removes a user's cached permission for one application from one cache, and on request also
 * removes that user's cached permission list from a second cache. The name of each cache comes
 * from gamgetcachename, for "PermissionByUser" and "PermissionAppByUser". When an input the key
 * needs is blank or zero, that whole cache is cleared instead of one entry. A status message
 * records the inputs when tracing is enabled on the repository.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class gamdeleteuserapppermissioncache : GXProcedure
	{
		public gamdeleteuserapppermissioncache( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamdeleteuserapppermissioncache( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID ,
							 long aP2_ApplicationId ,
							 string aP3_PermissionGUID ,
							 bool aP4_DeleteUserAppList )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV9UserGUID = aP1_UserGUID;
			this.AV10ApplicationId = aP2_ApplicationId;
			this.AV11PermissionGUID = aP3_PermissionGUID;
			this.AV12DeleteUserAppList = aP4_DeleteUserAppList;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* The user's permissions, one by one */
			GXt_char1 = AV14CacheName;
			new gamgetcachename(context ).execute(  "PermissionByUser", out  GXt_char1) ;
			AV14CacheName = GXt_char1;
			AV15Cache = CacheAPI.GetCache( AV14CacheName);
			// Any one of the three inputs being blank, all spaces or zero clears the entire
			// PermissionByUser cache instead of removing one entry.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UserGUID)) || ( 0 == AV10ApplicationId ) || String.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionGUID)) )
			{
				AV15Cache.Clear();
			}
			else
			{
				// Example: repository 3, user "u1", application 42 and permission "p9" give
				// "RepId:3-UserGUID:u1-AppId:42-Prm:p9".
				AV13CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)) + "-UserGUID:" + StringUtil.Trim( AV9UserGUID) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ApplicationId), 12, 0)) + "-Prm:" + StringUtil.Trim( AV11PermissionGUID);
				AV15Cache.Remove(AV13CacheKey);
			}
			// This block reuses AV14CacheName and AV15Cache, so after it both refer to the
			// PermissionAppByUser cache rather than the first one.
			if ( AV12DeleteUserAppList )
			{
				/* The lists of the user's permissions in an application */
				GXt_char1 = AV14CacheName;
				new gamgetcachename(context ).execute(  "PermissionAppByUser", out  GXt_char1) ;
				AV14CacheName = GXt_char1;
				AV15Cache = CacheAPI.GetCache( AV14CacheName);
				// The permission GUID is not part of this key, so only a blank user or a zero
				// application forces a full clear here.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9UserGUID)) || ( 0 == AV10ApplicationId ) )
				{
					AV15Cache.Clear();
				}
				else
				{
					// Same key as above without the "-Prm" part, for example
					// "RepId:3-UserGUID:u1-AppId:42".
					AV13CacheKey = "RepId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0)) + "-UserGUID:" + StringUtil.Trim( AV9UserGUID) + "-AppId:" + StringUtil.Trim( StringUtil.Str( (decimal)(AV10ApplicationId), 12, 0));
					AV15Cache.Remove(AV13CacheKey);
				}
			}
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				// The message repeats the inputs rather than the keys, so it appears whether
				// entries were removed or whole caches cleared.
				context.StatusMessage( "GAMTrace-GAMDeleteUserAppPermissionCache - UserGUID:"+AV9UserGUID+":   AppId:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV10ApplicationId), 12, 0))+":   Prm:"+AV11PermissionGUID+":");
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
			AV13CacheKey = "";
			AV14CacheName = "";
			GXt_char1 = "";
		}

		private long AV10ApplicationId ;
		private bool AV12DeleteUserAppList ;
		private string AV9UserGUID ;
		private string AV11PermissionGUID ;
		private string AV13CacheKey ;
		private string AV14CacheName ;
		private string GXt_char1 ;
		private CacheAPI AV15Cache ;
		private SdtCacheRepository AV8CacheRepository ;
	}

}
