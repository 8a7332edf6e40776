/*
 * Appends each error from a second error collection onto the first one, which the caller passes by
 * reference. execute does the work on the caller's thread and context. executeSubmit copies the
 * inputs to a new instance that has its own context and queues the work on the thread pool. In
 * both cases executePrivate walks the source collection, then cleanup closes connections only when
 * this instance created its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
namespace GeneXus.Security.API
{
	public class gamconcaterrors : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup will close this context's connections.
		/// </summary>
		public gamconcaterrors( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested-call constructor: it reuses the caller's context, so cleanup leaves that
		/// context's connections open.
		/// </summary>
		public gamconcaterrors( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
                             GXBaseCollection<SdtErrorSDT> aP1_Errors2 )
		{
			this.AV9Errors = aP0_Errors;
			this.AV8Errors2 = aP1_Errors2;
			initialize();
			executePrivate();
			aP0_Errors=this.AV9Errors;
		}

		public void executeSubmit( ref GXBaseCollection<SdtErrorSDT> aP0_Errors ,
                                   GXBaseCollection<SdtErrorSDT> aP1_Errors2 )
		{
			gamconcaterrors objgamconcaterrors;
			objgamconcaterrors = new gamconcaterrors();
			objgamconcaterrors.AV9Errors = aP0_Errors;
			objgamconcaterrors.AV8Errors2 = aP1_Errors2;
			objgamconcaterrors.context.SetSubmitInitialConfig(context);
			objgamconcaterrors.initialize();
			// The method returns right after queuing, so aP0_Errors is reassigned before the
			// background append has necessarily run.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgamconcaterrors);
			aP0_Errors=objgamconcaterrors.AV9Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamconcaterrors)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The source is indexed from 1 up to Count inclusive; an empty Errors2 skips the loop
			// and leaves Errors unchanged.
			AV13GXV1 = 1;
			while ( AV13GXV1 <= AV8Errors2.Count )
			{
				AV10Error = ((SdtErrorSDT)AV8Errors2.Item(AV13GXV1));
				AV9Errors.Add(AV10Error, 0);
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
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10Error = new SdtErrorSDT(context);
			context.Gx_err = 0;
		}

		private int AV13GXV1 ;
		private GXBaseCollection<SdtErrorSDT> aP0_Errors ;
		private GXBaseCollection<SdtErrorSDT> AV9Errors ;
		private GXBaseCollection<SdtErrorSDT> AV8Errors2 ;
		private SdtErrorSDT AV10Error ;
	}

}
