/*
 * Returns the new value that an id map pairs with an original value. It walks the collection from
 * item 1, since Item is 1-based, and takes NewValue from the first entry whose OriginalValue
 * matches. It yields 0 when nothing matches or the map is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class dp_idmapgetnewvalue : GXProcedure
	{
		public dp_idmapgetnewvalue( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public dp_idmapgetnewvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<SdtDP_IdMap_Map> aP0_IdMap ,
							 long aP1_OriginalValue ,
							 out long aP2_NewValue )
		{
			this.AV8IdMap = aP0_IdMap;
			this.AV9OriginalValue = aP1_OriginalValue;
			this.AV10NewValue = 0 ;
			initialize();
			executePrivate();
			aP2_NewValue=this.AV10NewValue;
		}

		void executePrivate( )
		{
			// 0 is the result when no entry matches, so a mapping to 0 looks the same as no
			// mapping.
			AV10NewValue = 0;
			AV12GXV1 = 1;
			while ( AV12GXV1 <= AV8IdMap.Count )
			{
				AV11Map = ((SdtDP_IdMap_Map)AV8IdMap.Item(AV12GXV1));
				if ( AV11Map.gxTpr_Originalvalue == AV9OriginalValue )
				{
					AV10NewValue = AV11Map.gxTpr_Newvalue;
					// Stops at the first match, so later duplicates are ignored: map
					// {(5,10),(5,20)} with original value 5 gives 10.
					if (true) break;
				}
				AV12GXV1 = (int)(AV12GXV1+1);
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
			AV11Map = new SdtDP_IdMap_Map(context);
		}

		private GXBaseCollection<SdtDP_IdMap_Map> AV8IdMap ;
		private long AV9OriginalValue ;
		private long AV10NewValue ;
		private int AV12GXV1 ;
		private SdtDP_IdMap_Map AV11Map ;
	}

}
