/*
 * Saves a collection of SysConnectionConfigSDT items in order, calling savesysconnectionconfig for
 * each one with this procedure's context, and stops at the first item that reports failure. That
 * item's errors are copied into the returned collection. Items saved before it are not undone
 * here, and later items are not attempted. An empty collection returns isOK true with no errors.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class savesysconnectionconfigs : GXProcedure
	{
		public savesysconnectionconfigs( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public savesysconnectionconfigs( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtSysConnectionConfigSDT> aP0_SysConnectionConfigSDTColl ,
							 out bool aP1_isOK ,
							 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
		{
			this.AV8SysConnectionConfigSDTColl = aP0_SysConnectionConfigSDTColl;
			this.AV9isOK = false ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV9isOK;
			aP2_Errors=this.AV10Errors;
		}

		void executePrivate( )
		{
			// Starts true so that an empty collection succeeds; each nested call then overwrites
			// it with that item's result.
			AV9isOK = true;
			AV13GXV1 = 1;
			// The collection is read by 1-based index, from 1 up to Count.
			while ( AV13GXV1 <= AV8SysConnectionConfigSDTColl.Count )
			{
				AV11SysConnectionConfigSDT = ((SdtSysConnectionConfigSDT)AV8SysConnectionConfigSDTColl.Item(AV13GXV1));
				// Passing this context makes the nested procedure non-main, so its cleanup leaves
				// the shared connections open.
				new savesysconnectionconfig(context ).execute(  AV11SysConnectionConfigSDT, out  AV9isOK, out  AV12Errors2) ;
				if ( ! AV9isOK )
				{
					AV15GXV2 = 1;
					while ( AV15GXV2 <= AV12Errors2.Count )
					{
						AV14Error = ((SdtErrorSDT)AV12Errors2.Item(AV15GXV2));
						AV10Errors.Add(AV14Error, 0);
						AV15GXV2 = (int)(AV15GXV2+1);
					}
					// Stops at the first failing item, after its errors have been copied out.
					if (true) break;
				}
				AV13GXV1 = (int)(AV13GXV1+1);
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
			AV11SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			AV12Errors2 = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV14Error = new SdtErrorSDT(context);
		}

		private int AV13GXV1 ;
		private int AV15GXV2 ;
		private bool AV9isOK ;
		private GXBaseCollection<SdtSysConnectionConfigSDT> AV8SysConnectionConfigSDTColl ;
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private GXBaseCollection<SdtErrorSDT> AV12Errors2 ;
		private SdtSysConnectionConfigSDT AV11SysConnectionConfigSDT ;
		private SdtErrorSDT AV14Error ;
	}

}
