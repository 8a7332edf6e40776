/*
 * Normalizes a script path to forward slashes with exactly one leading slash. Backslashes become
 * slashes, the value is trimmed, repeated slashes are collapsed and "/" is prepended when missing.
 * The path goes in and comes back out through execute's ref parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public class cleanscriptpath : GXProcedure
	{
		public cleanscriptpath( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public cleanscriptpath( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_ScriptPath )
		{
			this.AV8ScriptPath = aP0_ScriptPath;
			initialize();
			executePrivate();
			aP0_ScriptPath=this.AV8ScriptPath;
		}

		void executePrivate( )
		{
			AV8ScriptPath = StringUtil.Trim( StringUtil.StringReplace( AV8ScriptPath, "\\", "/"));
			// Repeated because one replace pass can leave doubles: "a////b" becomes "a//b" and
			// then "a/b".
			while ( StringUtil.StringSearch( AV8ScriptPath, "//", 1) > 0 )
			{
				AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "//", "/");
			}
			// An empty path has no first character to match, so it becomes "/".
			if ( StringUtil.StrCmp(StringUtil.Substring( AV8ScriptPath, 1, 1), "/") != 0 )
			{
				AV8ScriptPath = "/" + AV8ScriptPath;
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
		}

		private string AV8ScriptPath ;
	}

}
