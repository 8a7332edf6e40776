/*
 * Finds the folder for GAM's files and returns it ending in a separator. It uses the trimmed
 * GAMFilesPath setting when that names an existing folder, and otherwise the program's physical
 * path. The settings object passes through by ref, and only its tracing flag is read. execute runs
 * initialize, then executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class getpathfilesgam : GXProcedure
	{
		/// <summary>
		/// Creates and loads its own context; IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public getpathfilesgam( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves the caller's connections open.
		/// </summary>
		public getpathfilesgam( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtGAMGeneralSettingSDT aP0_GAMGeneralSettingSDT ,
							 out string aP1_FilePath )
		{
			this.AV8GAMGeneralSettingSDT = aP0_GAMGeneralSettingSDT;
			this.AV9FilePath = "" ;
			initialize();
			executePrivate();
			aP0_GAMGeneralSettingSDT=this.AV8GAMGeneralSettingSDT;
			aP1_FilePath=this.AV9FilePath;
		}

		void executePrivate( )
		{
			/* GAM's files: the folder the program's setting GAMFilesPath names, else the program's folder */
			AV9FilePath = "";
			// A missing setting, or one of blanks only, goes straight to the fallback below.
			if ( Config.GetValueOf("GAMFilesPath", out AV10SettingValue) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV10SettingValue)) )
			{
				AV11Directory.Source = StringUtil.Trim( AV10SettingValue);
				if ( AV11Directory.Exists() )
				{
					AV9FilePath = StringUtil.Trim( AV10SettingValue);
				}
				else
				{
					// A value that is not an existing folder leaves the result empty, so the
					// physical path is used below.
					if ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
					{
						context.StatusMessage( StringUtil.Format( "GAMTrace-GetPathFilesGAM GAMFilesPath (%1) is not a folder.", StringUtil.Trim( AV10SettingValue), "", "", "", "", "", "", "", ""));
					}
				}
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9FilePath)) )
			{
				AV9FilePath = context.GetPhysicalPath();
			}
			// Appends the separator unless the last character already is one or '/'. For example,
			// "files" gets the separator added, while "files/" is kept as it is.
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV9FilePath, StringUtil.Len( AV9FilePath), 1), AV12File.Separator) != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV9FilePath, StringUtil.Len( AV9FilePath), 1), "/") != 0 ) )
			{
				AV9FilePath = AV9FilePath + AV12File.Separator;
			}
			if ( AV8GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( StringUtil.Format( "GAMTrace-GetPathFilesGAM (%1).", AV9FilePath, "", "", "", "", "", "", "", ""));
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
			AV10SettingValue = "";
			AV11Directory = new GxDirectory(context.GetPhysicalPath());
			AV12File = new GxFile(context.GetPhysicalPath());
		}

		private string AV9FilePath ;
		private string AV10SettingValue ;
		private GxDirectory AV11Directory ;
		private GxFile AV12File ;
		private SdtGAMGeneralSettingSDT AV8GAMGeneralSettingSDT ;
	}

}
