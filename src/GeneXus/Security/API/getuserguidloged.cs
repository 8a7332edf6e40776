/*
 * Returns the GUID of the user tied to the current web session, read through
 * gamreadwebsessionsession, or an empty string when the session has no token. The execute entry
 * points reset the result, call initialize to create empty session objects, and then run
 * executePrivate.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class getuserguidloged : GXProcedure
	{
		public getuserguidloged( )
		{
			// A standalone instance builds its own context, and IsMain makes cleanup close its
			// connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getuserguidloged( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_UserLogin )
		{
			this.AV8UserLogin = "" ;
			initialize();
			executePrivate();
			aP0_UserLogin=this.AV8UserLogin;
		}

		/// <summary>
		/// Returns the GUID directly rather than through an out parameter.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_UserLogin);
			return AV8UserLogin ;
		}

		public void executeSubmit( out string aP0_UserLogin )
		{
			getuserguidloged objgetuserguidloged;
			objgetuserguidloged = new getuserguidloged();
			objgetuserguidloged.AV8UserLogin = "" ;
			objgetuserguidloged.context.SetSubmitInitialConfig(context);
			objgetuserguidloged.initialize();
			Submit( executePrivateCatch,objgetuserguidloged);
			aP0_UserLogin=this.AV8UserLogin;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuserguidloged)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8UserLogin = "";
			// The session goes through a temporary because an out argument must be a variable.
			GXt_SdtSessionSDT1 = AV13Session;
			new GeneXus.Security.API.gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
			AV13Session = GXt_SdtSessionSDT1;
			// A token that is empty or only trailing spaces counts as no session, and the result
			// stays "".
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Session.gxTpr_Token)) )
			{
				AV8UserLogin = AV13Session.gxTpr_User.gxTpr_Guid;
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
			AV8UserLogin = "";
			AV13Session = new SdtSessionSDT(context);
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
		}

		private string AV8UserLogin ;
		private string aP0_UserLogin ;
		private SdtSessionSDT AV13Session ;
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
	}

}
