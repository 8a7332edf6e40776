/*
 * Reads the connection key stored in a connection.gam file under the GAM files path.
 * executePrivate gets the directory and the general settings from getpathfilesgam and appends the
 * file name. It then opens the XML, reads to the Connection node, and takes the next node's value
 * when that node is named key. The trimmed key is returned, or empty text when that node has
 * another name. S111 writes trace messages only when the settings enable tracing.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class getfileconnectionkey : GXProcedure
	{
		private string AV17SysConnCfgKey ;
		private string GXt_char1 ;
		private string AV16Message ;
		private string AV20Text ;
		private bool returnInSub ;
		private string AV11FileName ;
		private string aP0_SysConnCfgKey ;
		private GeneXus.XML.GXXMLReader AV19XMLReader ;
		private SdtGAMGeneralSettingSDT AV15GAMGeneralSettingSDT ;

		/// <summary>
		/// Creates its own context with IsMain true, so cleanup closes that context's connections.
		/// </summary>
		public getfileconnectionkey( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context; IsMain false leaves the caller's connections open on cleanup.
		/// </summary>
		public getfileconnectionkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_SysConnCfgKey )
		{
			this.AV17SysConnCfgKey = "" ;
			initialize();
			executePrivate();
			aP0_SysConnCfgKey=this.AV17SysConnCfgKey;
		}

		public string executeUdp( )
		{
			execute(out aP0_SysConnCfgKey);
			return AV17SysConnCfgKey ;
		}

		public void executeSubmit( out string aP0_SysConnCfgKey )
		{
			getfileconnectionkey objgetfileconnectionkey;
			objgetfileconnectionkey = new getfileconnectionkey();
			objgetfileconnectionkey.AV17SysConnCfgKey = "" ;
			objgetfileconnectionkey.context.SetSubmitInitialConfig(context);
			objgetfileconnectionkey.initialize();
			Submit( executePrivateCatch,objgetfileconnectionkey);
			aP0_SysConnCfgKey=this.AV17SysConnCfgKey;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getfileconnectionkey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV11FileName;
			// Fills AV15GAMGeneralSettingSDT by ref as well as returning the directory. S111 reads
			// its tracing flag, so this call must come first.
			new GeneXus.Security.API.getpathfilesgam(context ).execute( ref  AV15GAMGeneralSettingSDT, out  GXt_char1) ;
			AV11FileName = GXt_char1;
			AV11FileName = AV11FileName + "connection.gam";
			AV16Message = "&FileName: " + AV11FileName;
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				new GeneXus.Security.API.gamgetstacktrace(context ).execute() ;
			}
			AV19XMLReader.Open(AV11FileName);
			// Reads up to a node of type 1 named Connection, then one more node. That node must be
			// named key, or the key stays empty.
			AV19XMLReader.ReadType(1, "Connection");
			AV19XMLReader.Read();
			if ( StringUtil.StrCmp(AV19XMLReader.Name, "key") == 0 )
			{
				AV17SysConnCfgKey = AV19XMLReader.Value;
			}
			AV19XMLReader.Close();
			// Trimmed so that surrounding whitespace from the XML value does not reach callers.
			AV17SysConnCfgKey = StringUtil.Trim( AV17SysConnCfgKey);
			AV16Message = "&SysConnCfgKey: " + AV17SysConnCfgKey;
			S111 ();
			if (returnInSub)
			{
				cleanup();
				return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'TRACE' Routine */
			returnInSub = false;
			// Tracing is on for any setting above zero. The message text comes from AV16Message,
			// which is set just before each call.
			if ( AV15GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				AV20Text = StringUtil.Format( "GAMTrace-GetFileConnectionKey connection.gam file (%1).", StringUtil.Trim( AV16Message), "", "", "", "", "", "", "", "");
				context.StatusMessage( AV20Text);
			}
		}

		public override void cleanup( )
		{
			this.CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV17SysConnCfgKey = "";
			AV11FileName = "";
			GXt_char1 = "";
			AV15GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV16Message = "";
			// The reader is created with the context's physical path.
			AV19XMLReader = new GeneXus.XML.GXXMLReader( context.GetPhysicalPath());
			AV20Text = "";
		}
	}
}
