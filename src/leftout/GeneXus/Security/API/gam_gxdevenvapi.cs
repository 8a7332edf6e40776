/*
 * Passes a method name and two parameter file names to a class named lorleren, which it loads by
 * name at runtime with this procedure's context as the constructor argument. execute makes the
 * call in-process. executeSubmit instead binds COM monikers to lorlerenQC and calls that object.
 * Both constructors look up the "GAM" and "Gam" data stores from the context.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.Cursor;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.Cursor.Data;
using GeneXus.WebControls;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Http.Util;
using GeneXus.IO;
using GeneXus.Json;
using GeneXus.Management;
using GeneXus.Security;
using GeneXus.SOAP;
using GeneXus.SOAP.Messages;
using GeneXus.SOAP.Security;
using GeneXus.Metadata;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Mail.Factory;
using GeneXus.XML;
using GeneXus.Diagnostics;
using GeneXus.Security.Client;
using GeneXus.Mail;
using System;
using System.Xml.Serialization;
using System.Net.Security;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
	namespace GeneXus.Security.API{
	public class gam_gxdevenvapi : GeneXus.Procedure.GXProcedure
	{
		string AV2GAMDevEnvMethod ;
		string AV3InputParmsFileName ;
		string AV4OutputParmsFileName ;
		GeneXus.Data.IGxDataStore dsGAM ;
		GeneXus.Data.IGxDataStore dsDefault ;
		Object[] args ;

		public gam_gxdevenvapi( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
		}

		public gam_gxdevenvapi( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_GAMDevEnvMethod ,
							 string aP1_InputParmsFileName ,
							 string aP2_OutputParmsFileName )
		{
			this.AV2GAMDevEnvMethod = aP0_GAMDevEnvMethod;
			this.AV3InputParmsFileName = aP1_InputParmsFileName;
			this.AV4OutputParmsFileName = aP2_OutputParmsFileName;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_GAMDevEnvMethod ,
								   string aP1_InputParmsFileName ,
								   string aP2_OutputParmsFileName )
		{
			IlorlerenQC worker = null ;
			try
			{
				System.Object newworker = System.Runtime.InteropServices.Marshal.BindToMoniker("new:GeneXus.Security.API.lorlerenQC");
				// The "queue:/" moniker binds to a queued COM component, so the execute call is
				// recorded and delivered later rather than run in-process.
				worker = (IlorlerenQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.lorlerenQC");
				worker.execute( aP0_GAMDevEnvMethod,  aP1_InputParmsFileName, aP2_OutputParmsFileName );
			}
			finally
			{
				// worker stays null if binding failed, and the finally block releases the COM
				// reference even when execute throws.
				if ( worker != null )
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(worker);
				}
			}
		}

		private void executePrivate( )
		{
			// The array order must match lorleren's execute parameters: method name, then input
			// file name, then output file name. The context array is passed as the constructor
			// argument.
			args = new Object[3] {(Object)(AV2GAMDevEnvMethod), (Object)(AV3InputParmsFileName), (Object)(AV4OutputParmsFileName)} ; ClassLoader.Execute("lorleren","GeneXus.Security.API","lorleren", new Object[] {context}, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
		}
	}
	}
