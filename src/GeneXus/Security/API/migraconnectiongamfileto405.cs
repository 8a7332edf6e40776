/*
 * Moves the connections listed in connection.gam into SysConnectionConfig rows and returns the key
 * they are stored under. The file sits in the folder that getpathfilesgam reports and is read as
 * XML, one Connection element at a time. An element that already has a key only supplies that key;
 * the others are collected. The collected rows all get one key and are saved together. On success
 * the file is rewritten and the connection cache is cleared; on failure the errors are logged and
 * the key comes back empty.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class migraconnectiongamfileto405 : GXProcedure
	{
		public migraconnectiongamfileto405( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public migraconnectiongamfileto405( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_SysConnCfgKey )
		{
			this.AV8SysConnCfgKey = "" ;
			initialize();
			executePrivate();
			aP0_SysConnCfgKey=this.AV8SysConnCfgKey;
		}

		void executePrivate( )
		{
			/* The GAM connection file (connection.gam) up to 4.0.4 holds its connections; from 4.0.5 on, the key of their SysConnectionConfig rows */
			AV8SysConnCfgKey = "";
			// A new settings object is passed in, so tracing follows whatever a fresh
			// SdtGAMGeneralSettingSDT holds.
			new getpathfilesgam(context ).execute( ref  AV9GAMGeneralSettingSDT, out  AV10FilePath) ;
			AV11FileName = AV10FilePath + "connection.gam";
			AV12File.Source = AV11FileName;
			// No file means nothing to migrate, and the key stays empty.
			if ( ! AV12File.Exists() )
			{
				cleanup();
				if (true) return;
			}
			AV13XMLReader.Open(AV11FileName);
			// Each pass handles the next Connection element. The key and the row are reset so that
			// nothing carries over from the previous element.
			while ( AV13XMLReader.ReadType(1, "Connection") > 0 )
			{
				AV15ConnectionKey = "";
				AV16SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
				// Reads the children of one Connection until the end of input or the node of type
				// 2 named Connection. If a child repeats, its last value wins.
				while ( ( AV13XMLReader.Read() > 0 ) && ! ( ( AV13XMLReader.NodeType == 2 ) && ( StringUtil.StrCmp(AV13XMLReader.Name, "Connection") == 0 ) ) )
				{
					if ( AV13XMLReader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV13XMLReader.Name, "key") == 0 )
						{
							AV15ConnectionKey = StringUtil.Trim( AV13XMLReader.Value);
						}
						else if ( StringUtil.StrCmp(AV13XMLReader.Name, "Repository") == 0 )
						{
							AV16SysConnectionConfigSDT.gxTpr_Sysconncfgrep = StringUtil.Trim( AV13XMLReader.Value);
						}
						else if ( StringUtil.StrCmp(AV13XMLReader.Name, "Name") == 0 )
						{
							AV16SysConnectionConfigSDT.gxTpr_Sysconncfgname = StringUtil.Trim( AV13XMLReader.Value);
						}
						else if ( StringUtil.StrCmp(AV13XMLReader.Name, "UserName") == 0 )
						{
							AV16SysConnectionConfigSDT.gxTpr_Sysconncfguser = StringUtil.Trim( AV13XMLReader.Value);
						}
						else if ( StringUtil.StrCmp(AV13XMLReader.Name, "UserPassword") == 0 )
						{
							AV16SysConnectionConfigSDT.gxTpr_Sysconncfgpwd = StringUtil.Trim( AV13XMLReader.Value);
						}
						else if ( StringUtil.StrCmp(AV13XMLReader.Name, "Properties") == 0 )
						{
							AV16SysConnectionConfigSDT.gxTpr_Sysconncfgjson = AV13XMLReader.Value;
						}
					}
				}
				// When several elements carry a key, the last one read sets the result. An unkeyed
				// entry is kept only if it has both Repository and Name.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15ConnectionKey)) )
				{
					/* Already migrated */
					AV8SysConnCfgKey = AV15ConnectionKey;
				}
				else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SysConnectionConfigSDT.gxTpr_Sysconncfgrep)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV16SysConnectionConfigSDT.gxTpr_Sysconncfgname)) )
				{
					AV14SysConnectionConfigSDTColl.Add(AV16SysConnectionConfigSDT, 0);
				}
			}
			// The reader is closed before the same file is rewritten below.
			AV13XMLReader.Close();
			// If nothing was collected, any key found in the file is returned as is, and neither
			// the database nor the file changes.
			if ( AV14SysConnectionConfigSDTColl.Count > 0 )
			{
				// A new GUID is made only when the file had no key; otherwise the unkeyed rows
				// join the existing key.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SysConnCfgKey)) )
				{
					GXt_char1 = AV8SysConnCfgKey;
					new gamgenerateguid(context ).execute( out  GXt_char1) ;
					AV8SysConnCfgKey = GXt_char1;
				}
				AV20GXV1 = 1;
				while ( AV20GXV1 <= AV14SysConnectionConfigSDTColl.Count )
				{
					AV16SysConnectionConfigSDT = ((SdtSysConnectionConfigSDT)AV14SysConnectionConfigSDTColl.Item(AV20GXV1));
					AV16SysConnectionConfigSDT.gxTpr_Sysconncfgkey = AV8SysConnCfgKey;
					AV20GXV1 = (int)(AV20GXV1+1);
				}
				// Commit runs before the file is rewritten, so the file is replaced only once the
				// rows are saved. The cache is cleared last.
				new savesysconnectionconfigs(context ).execute(  AV14SysConnectionConfigSDTColl, out  AV17isOK, out  AV18Errors) ;
				if ( AV17isOK )
				{
					context.CommitDataStores("migraconnectiongamfileto405");
					GXt_char1 = AV19TextXML;
					new generateconnectiongamxml(context ).execute(  AV8SysConnCfgKey, out  GXt_char1) ;
					AV19TextXML = GXt_char1;
					AV12File.WriteAllText(AV19TextXML, "");
					new clearconnectioncache(context ).execute( ) ;
				}
				else
				{
					// The file is left as it was, and the empty key tells the caller that nothing
					// was migrated.
					new gamgenerategenerallog(context ).execute(  AV21Pgmname,  "migrate connection.gam - Errors:" + AV18Errors.ToJSonString(false)) ;
					AV8SysConnCfgKey = "";
				}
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
			AV9GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV10FilePath = "";
			AV11FileName = "";
			AV12File = new GxFile(context.GetPhysicalPath());
			AV13XMLReader = new GXXMLReader(context.GetPhysicalPath());
			AV14SysConnectionConfigSDTColl = new GXBaseCollection<SdtSysConnectionConfigSDT>( context, "SysConnectionConfigSDT", "genexus.security");
			AV15ConnectionKey = "";
			AV16SysConnectionConfigSDT = new SdtSysConnectionConfigSDT(context);
			AV18Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV19TextXML = "";
			GXt_char1 = "";
			AV21Pgmname = "MigraConnectionGAMFileTo405";
		}

		private int AV20GXV1 ;
		private bool AV17isOK ;
		private string AV8SysConnCfgKey ;
		private string AV10FilePath ;
		private string AV11FileName ;
		private string AV15ConnectionKey ;
		private string AV19TextXML ;
		private string AV21Pgmname ;
		private string GXt_char1 ;
		private GxFile AV12File ;
		private GXXMLReader AV13XMLReader ;
		private GXBaseCollection<SdtSysConnectionConfigSDT> AV14SysConnectionConfigSDTColl ;
		private GXBaseCollection<SdtErrorSDT> AV18Errors ;
		private SdtGAMGeneralSettingSDT AV9GAMGeneralSettingSDT ;
		private SdtSysConnectionConfigSDT AV16SysConnectionConfigSDT ;
	}

}
