/*
 * Turns each type 1 entry of a Messages collection into an error with code 42 and the message
 * description, appended to the caller's error collection; other types are skipped and existing
 * errors are kept.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class gamconcaterrorsmessagesbc : GXProcedure
	{
		public gamconcaterrorsmessagesbc( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamconcaterrorsmessagesbc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
							 GXBaseCollection<SdtMessages_Message> aP1_Messages )
		{
			this.AV8Errors = aP0_Errors;
			this.AV9Messages = aP1_Messages;
			initialize();
			executePrivate();
			aP0_Errors=this.AV8Errors;
		}

		void executePrivate( )
		{
			AV12GXV1 = 1;
			// Item is 1-based, so the index runs from 1 to Count; an empty collection adds
			// nothing.
			while ( AV12GXV1 <= AV9Messages.Count )
			{
				AV10Message = ((SdtMessages_Message)AV9Messages.Item(AV12GXV1));
				if ( AV10Message.gxTpr_Type == 1 )
				{
					// A new error object for each message keeps the entries in the collection
					// separate.
					AV11Error = new SdtErrorSDT(context);
					AV11Error.gxTpr_Code = 42;
					AV11Error.gxTpr_Message = AV10Message.gxTpr_Description;
					AV8Errors.Add(AV11Error, 0);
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
			AV10Message = new SdtMessages_Message(context);
			AV11Error = new SdtErrorSDT(context);
		}

		private GXBaseCollection<SdtErrorSDT> AV8Errors ;
		private GXBaseCollection<SdtMessages_Message> AV9Messages ;
		private int AV12GXV1 ;
		private SdtMessages_Message AV10Message ;
		private SdtErrorSDT AV11Error ;
	}

}
