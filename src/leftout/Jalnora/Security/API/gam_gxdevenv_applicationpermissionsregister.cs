/*
 * Loads permission definitions from files into the GAM repository tables through the cursor
 * provider. It first validates the IDE connection and user, then reads applications.gam to find
 * each listed application's row, then turns every *.prm file into AppPermission rows, AppPrmMemPrm
 * parent links and role grants. executePrivate runs S191, S111 and S141 in that order, stops at
 * the first routine that sets returnInSub, and ends every path in cleanup. The routines share
 * instance fields rather than parameters: S111 fills AV52ApplicationsPermissions with database ids
 * that S151 and S161 read, and S191 sets the role id that S161 checks. Changes are committed after
 * each new SD application in S111, after S151 marks new applications, and after each processed
 * .prm file.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace Jalnora.Security.API {
	/// <summary>
	/// A GXProcedure whose whole working state lives in instance fields, so one instance serves a
	/// single run and is not shared between concurrent calls; executeSubmit creates a separate
	/// instance for background runs.
	/// </summary>
	public class gam_gxdevenv_applicationpermissionsregister : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: builds its own GxContext and loads the data stores, and IsMain =
		/// true makes cleanup close the connections this instance opened.
		/// </summary>
		public gam_gxdevenv_applicationpermissionsregister( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested constructor: reuses the caller's context and its open connections; IsMain = false
		/// keeps cleanup from closing connections the caller still needs.
		/// </summary>
		public gam_gxdevenv_applicationpermissionsregister( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point: stores the connection and the files folder, then runs the whole
		/// registration on the calling thread; results appear only as status messages and database
		/// changes.
		/// </summary>
		public void execute( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                             string aP1_FilesPath )
		{
			this.AV64GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV37FilesPath = aP1_FilesPath;
			// initialize must run before executePrivate because it creates pr_default, the
			// collections and every row buffer the routines use.
			initialize();
			executePrivate();
		}

      /// <summary>
      /// Asynchronous entry point: copies the arguments into a fresh instance with its own context,
      /// seeded from this context by SetSubmitInitialConfig, and queues it on the thread pool; the
      /// call returns at once and the caller gets no outcome.
      /// </summary>
      public void executeSubmit( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
                                 string aP1_FilesPath )
      {
         gam_gxdevenv_applicationpermissionsregister objgam_gxdevenv_applicationpermissionsregister;
         objgam_gxdevenv_applicationpermissionsregister = new gam_gxdevenv_applicationpermissionsregister();
         objgam_gxdevenv_applicationpermissionsregister.AV64GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
         objgam_gxdevenv_applicationpermissionsregister.AV37FilesPath = aP1_FilesPath;
         objgam_gxdevenv_applicationpermissionsregister.context.SetSubmitInitialConfig(context);
         objgam_gxdevenv_applicationpermissionsregister.initialize();
         // The new instance is both the target of executePrivateCatch and the state object handed
         // to it, so the worker runs entirely on its own fields.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(objgam_gxdevenv_applicationpermissionsregister.executePrivateCatch)), objgam_gxdevenv_applicationpermissionsregister);
      }

      /// <summary>
      /// Thread-pool wrapper: runs executePrivate on the instance passed as state, writes any
      /// exception to the event log through GXUtil.SaveToEventLog and throws it again.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gam_gxdevenv_applicationpermissionsregister)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

		/// <summary>
		/// Drives the run in a fixed order; each later step reads fields that an earlier step
		/// filled, so the calls cannot be reordered.
		/// </summary>
		void executePrivate( )
		{
			// Validates the connection and loads the repository (AV13CacheRepository) and the user
			// (AV65User); any entry in AV16Errors ends the run before a file is read or a row is
			// touched.
			new gam_gxdevenv_validconnectionanduser(context ).execute( ref  AV64GAMGX_IDE_Connection, out  AV13CacheRepository, out  AV65User, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				return  ;
			}
			// The user's GUID is stamped as the creating and updating user on every row this
			// procedure writes.
			AV41KBUserLogin = AV65User.gxTpr_Guid;
			// S191 comes first because S161 reads AV67UserRepMainRoleId to decide whether to grant
			// each permission to a role.
			S191 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// S111 must finish before S141: it fills Appid_db and Envid_db on each application
			// entry, and S151, S161 and S181 key their reads and writes on those values.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			cleanup();
		}

		/// <summary>
		/// Reads applications.gam as JSON into AV52ApplicationsPermissions, resolves each entry to
		/// its Application row, finds the web entry's environment, and copies permissions to newly
		/// added SD applications. Any entry without a matching row, or an unreadable file, sets
		/// returnInSub and stops the run.
		/// </summary>
		protected void S111( )
		{
			/* 'READAPPLICATIONSKBJSON' Routine */
			context.StatusMessage( "Reading KB Applications ...");
			// AV35FileName is empty after initialize, so with AV37FilesPath " C:\kb " the path
			// becomes "C:\kb\applications.gam"; the separator is always a backslash.
			AV35FileName = AV35FileName + StringUtil.Trim( AV37FilesPath) + "\\" + "applications.gam";
			AV48String = "";
			// An open result other than 0 only posts "Error opening file." and leaves AV48String
			// empty, and the emptiness check below then aborts the run.
			AV40i = context.FileIOInstance.dfropen( AV35FileName, 1024, "", "", "UTF-8");
			if ( AV40i == 0 )
			{
				// dfrgtxt returns each line of up to 2048 characters; lines are joined with no
				// separator, so the JSON must still parse with its line breaks removed.
				while ( context.FileIOInstance.dfrnext( ) == 0 )
				{
					GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV42Linea, 2048)) ;
					AV40i = (short)(GXt_int1) ;
					AV48String += AV42Linea;
				}
				// A failed close is only reported; the text already read is still parsed.
				AV40i = (short)(context.FileIOInstance.dfrclose()) ;
				if ( AV40i != 0 )
				{
					context.StatusMessage( "Error closing file.");
				}
			}
			else
			{
				context.StatusMessage( "Error opening file.");
			}
			// Empty or whitespace-only content aborts with "Can not read the applications" and
			// returnInSub, so no .prm file is processed.
			if ( StringUtil.Len( StringUtil.RTrim( AV48String)) > 0 )
			{
				// Per-run flags: AV56ProcNewApp turns true when any non-web entry is new,
				// AV55WebAppIsNew when the Type 1 entry is new, and AV57WebAppId keeps the Type 1
				// entry's AppId, with 0 meaning none was found.
				AV56ProcNewApp = false;
				AV55WebAppIsNew = false;
				AV57WebAppId = 0;
				// Entries are walked with a 1-based index, matching the collection's Item
				// numbering.
				AV52ApplicationsPermissions.FromJSonString(AV48String, null);
				AV78GXV1 = 1;
				while ( AV78GXV1 <= AV52ApplicationsPermissions.Count )
				{
					AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV78GXV1));
					// Found flag for this entry: it stays 0 unless the cursor below returns a row.
					AV79GXLvl39 = 0;
					/* Using cursor P00AQ2 */
					pr_default.dynParam(0, new Object[]{ new Object[]{
					                                     AV51ApplicationPermission.gxTpr_Type ,
					                                     A311AppGUID ,
					                                     AV51ApplicationPermission.gxTpr_Id ,
					                                     A867AppCliId ,
					                                     AV13CacheRepository.gxTpr_Id ,
					                                     A1RepId } ,
					                                     new int[]{
					                                     2, 7, 7, 7, 10, 3, 3
					                                     }
					});
					// Looks up the Application row for this entry in the current repository; the
					// row is locked FOR UPDATE and every returned row, in AppId order, passes
					// through the loop.
					pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Id, AV51ApplicationPermission.gxTpr_Id});
					while ( (pr_default.getStatus(0) != 101) )
					{
						// The provider has just filled the one-element P00AQ2 buffers for the
						// current row; they are copied into the A fields before the next fetch
						// overwrites them.
						A867AppCliId = P00AQ2_A867AppCliId[0];
						n867AppCliId = P00AQ2_n867AppCliId[0];
						A311AppGUID = P00AQ2_A311AppGUID[0];
						A1RepId = P00AQ2_A1RepId[0];
						A131AppId = P00AQ2_A131AppId[0];
						AV79GXLvl39 = 1;
						// Records the database AppId on the entry; Envid_db starts at 0 and gets a
						// value only for the Type 1 entry through S122, so permissions created for
						// other entries carry environment 0.
						AV51ApplicationPermission.gxTpr_Appid_db = A131AppId;
						AV51ApplicationPermission.gxTpr_Envid_db = 0;
						// Type 1 is the web entry: its AppId is kept for the SD copy pass, its new
						// flag is noted, and S122 resolves its environment id.
						if ( AV51ApplicationPermission.gxTpr_Type == 1 )
						{
							AV57WebAppId = A131AppId;
							if ( AV51ApplicationPermission.gxTpr_Isnew )
							{
								AV55WebAppIsNew = true;
							}
							// S122 sets returnInSub only when the application has no 'W'
							// environment at all; cursor 0 is closed before leaving so no cursor
							// stays open.
							S122 ();
							if ( returnInSub )
							{
								pr_default.close(0);
								returnInSub = true;
								if (true) return;
							}
							AV73WebAppEnvId = AV51ApplicationPermission.gxTpr_Envid_db;
						}
						else
						{
							// For any other type a new entry only raises AV56ProcNewApp; its
							// permissions are copied later, provided the Type 1 entry was found
							// and was not new.
							if ( AV51ApplicationPermission.gxTpr_Isnew )
							{
								AV56ProcNewApp = true;
							}
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// No row for this entry: the message shows the error text, code and entry Id,
					// e.g. "<text> (GAM39)(Id=<entry id>)", since Str pads the code to 12
					// characters and LTrim removes the padding; the run then aborts.
					if ( AV79GXLvl39 == 0 )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 39;
						AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						context.StatusMessage( StringUtil.Format( "%1 (GAM%2)(Id=%3)", AV15Error.gxTpr_Message, StringUtil.LTrim( StringUtil.Str( (decimal)(AV15Error.gxTpr_Code), 12, 0)), AV51ApplicationPermission.gxTpr_Id, "", "", "", "", "", ""));
						returnInSub = true;
						if (true) return;
					}
					AV78GXV1 = (int)(AV78GXV1+1);
				}
				// The copy pass runs only when a new non-web entry exists, the web entry already
				// existed, and a web AppId was found; e.g. an existing web entry plus one new Type
				// 2 entry gives one S131 call, while a new web entry skips the pass.
				if ( AV56ProcNewApp && ! AV55WebAppIsNew && 0 != AV57WebAppId )
				{
					AV80GXV2 = 1;
					while ( AV80GXV2 <= AV52ApplicationsPermissions.Count )
					{
						AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV80GXV2));
						if ( AV51ApplicationPermission.gxTpr_Isnew && AV51ApplicationPermission.gxTpr_Type == 2 )
						{
							context.StatusMessage( StringUtil.Format( "New SD application detected: %1", AV51ApplicationPermission.gxTpr_Id, "", "", "", "", "", "", "", ""));
							// Copies the web application's permissions and links to this new SD
							// entry's application; each copy is committed on its own before the
							// next entry is checked.
							S131 ();
							if (returnInSub) return;
							context.CommitDataStores( "gam_gxdevenv_applicationpermissionsregister", pr_default);
						}
						AV80GXV2 = (int)(AV80GXV2+1);
					}
				}
			}
			else
			{
				// This branch runs when the file was missing, unreadable or blank.
				context.StatusMessage( "Can not read the applications");
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// Processes every *.prm file in AV37FilesPath: each file's JSON list of permissions is
		/// applied to every application entry, committed, and the file is renamed to .pr0 so later
		/// runs skip it.
		/// </summary>
		protected void S141( )
		{
			/* 'READPERMISSIONKBJSON' Routine */
			context.StatusMessage( "Processing Permissions ...");
			// A missing folder posts the error text formatted with the trimmed path plus its code,
			// and aborts with returnInSub.
			AV32Directory.Source = StringUtil.Trim( AV37FilesPath);
			if ( ! AV32Directory.Exists() )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 150;
				AV15Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context, AV15Error.gxTpr_Code), StringUtil.Trim( AV37FilesPath), "", "", "", "", "", "", "", "");
				context.StatusMessage( StringUtil.Format( "%1 (GAM%2)", AV15Error.gxTpr_Message, StringUtil.LTrim( StringUtil.Str( (decimal)(AV15Error.gxTpr_Code), 12, 0)), "", "", "", "", "", "", ""));
				returnInSub = true;
				if (true) return;
			}
			AV75isJava = false;
			if ( AV75isJava )
			{
				AV74prmPattern = ".prm";
			}
			else
			{
				AV74prmPattern = "*.prm";
			}
			// The total comes from one directory listing and the loop lists again; the "n of
			// total" progress text uses this first count.
			AV49TotalFiles = AV32Directory.GetFiles(AV74prmPattern).ItemCount;
			AV71CountFile = 0;
			// With no .prm files the routine returns without setting returnInSub, so the run ends
			// normally and S151 is never called.
			if ( AV49TotalFiles == 0 )
			{
				context.StatusMessage( "Nothing new to generate.");
			}
			else
			{
				// S151 sets AppAccessReqPrm on new applications before any permission is written.
				S151 ();
				if (returnInSub) return;
				// Taken once, so every row written for every file in this run carries the same
				// timestamp.
				AV28Now = DateTimeUtil.Now( context);
				AV82GXV4 = 1;
				AV81GXV3 = AV32Directory.GetFiles(AV74prmPattern);
				while ( AV82GXV4 <= AV81GXV3.ItemCount )
				{
					AV34File = AV81GXV3.Item(AV82GXV4);
					AV71CountFile = (int)(AV71CountFile+1);
					AV35FileName = AV34File.GetName();
					// Name up to the first dot, used only in the progress message: "Invoice.prm"
					// finds the dot at 8 and keeps characters 1 to 7, "Invoice".
					AV39GXObject = StringUtil.Substring( AV35FileName, 1, StringUtil.StringSearch( AV35FileName, ".", 1) - 1);
					// Gives e.g. "Generating Permission Invoice (3 of 10)".
					context.StatusMessage( StringUtil.Format( "Generating Permission %1 (%2 of %3)", AV39GXObject, StringUtil.LTrim( StringUtil.Str( (decimal)(AV71CountFile), 6, 0)), StringUtil.LTrim( StringUtil.Str( (decimal)(AV49TotalFiles), 6, 0)), "", "", "", "", "", ""));
					// The file is opened by its absolute path; GetName above is only the bare
					// name.
					AV35FileName = AV34File.GetAbsoluteName();
					AV48String = "";
					AV40i = context.FileIOInstance.dfropen( AV35FileName, 1024, "", "", "UTF-8");
					if ( AV40i == 0 )
					{
						while ( context.FileIOInstance.dfrnext( ) == 0 )
						{
							GXt_int1 = (short)(context.FileIOInstance.dfrgtxt( out  AV42Linea, 2048)) ;
							AV40i = (short)(GXt_int1) ;
							AV48String += AV42Linea;
						}
						AV40i = (short)(context.FileIOInstance.dfrclose()) ;
						if ( AV40i != 0 )
						{
							context.StatusMessage( "Error closing file.");
						}
					}
					else
					{
						context.StatusMessage( "Error opening file.");
					}
					// A blank file is skipped without a message and keeps its .prm name, so it is
					// read again on the next run.
					if ( StringUtil.Len( StringUtil.RTrim( AV48String)) > 0 )
					{
						AV53PermissionsCreate.FromJSonString(AV48String, null);
						// A file whose JSON yields no items is reported as invalid and left as
						// .prm.
						if ( AV53PermissionsCreate.Count > 0 )
						{
							// S161 applies the file; if it sets returnInSub the routine returns
							// before the commit and the rename, so the file stays .prm.
							S161 ();
							if (returnInSub) return;
							// Commits each file's changes before renaming it, so a failure in a
							// later file leaves earlier files' rows in place.
							context.CommitDataStores( "gam_gxdevenv_applicationpermissionsregister", pr_default);
							AV35FileName = AV34File.GetAbsoluteName();
							// Replaces the text after the last dot: "C:\kb\Invoice.prm" becomes
							// "C:\kb\Invoice.pr0", which no longer matches *.prm.
							AV43NewFileName = StringUtil.Substring( AV35FileName, 1, StringUtil.StringSearchRev( AV35FileName, ".", -1) - 1) + ".pr0";
							AV34File.Rename(AV43NewFileName);
							// A failed rename is only reported, with ErrCode shown to two
							// decimals, and the loop moves on to the next file.
							if ( AV34File.ErrCode == 0 )
							{
							}
							else
							{
								context.StatusMessage( StringUtil.Format( "Error: Rename file %1 (%2:%3)", AV35FileName, StringUtil.Trim( StringUtil.Str( (decimal)(AV34File.ErrCode), 10, 2)), StringUtil.Trim( AV34File.ErrDescription), "", "", "", "", "", ""));
							}
						}
						else
						{
							AV35FileName = AV34File.GetAbsoluteName();
							context.StatusMessage( StringUtil.Format( "Error: Invalid JSON file (%1)", AV35FileName, "", "", "", "", "", "", "", ""));
						}
					}
					AV82GXV4 = (int)(AV82GXV4+1);
				}
			}
		}

		/// <summary>
		/// Applies each permission of the current file to every application entry, so 3 permissions
		/// and 2 entries mean 6 update-or-insert steps, each possibly followed by a parent link and
		/// a role grant. Permissions with a blank Name are skipped entirely.
		/// </summary>
		protected void S161( )
		{
			/* 'FOREACHPERMISSIONS' Routine */
			AV83GXV5 = 1;
			while ( AV83GXV5 <= AV53PermissionsCreate.Count )
			{
				AV11PermissionCreate = ((SdtPermissionCreateGXSDT)AV53PermissionsCreate.Item(AV83GXV5));
				// The GUID is cleared once per permission, not once per entry: a GUID found or
				// generated for the first entry is reused by S181 when a later entry has no row,
				// so one permission keeps one GUID across applications.
				AV23AppPrmGUID = "";
				if ( StringUtil.Len( StringUtil.RTrim( AV11PermissionCreate.gxTpr_Name)) > 0 )
				{
					AV84GXV6 = 1;
					while ( AV84GXV6 <= AV52ApplicationsPermissions.Count )
					{
						AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV84GXV6));
						AV8AppId = AV51ApplicationPermission.gxTpr_Appid_db;
						AV22AppEnvId = AV51ApplicationPermission.gxTpr_Envid_db;
						// DefaultType is normalized in the permission object itself: blank or any
						// value other than "A" or "R" becomes "R", so "X" turns into "R" and "A"
						// stays "A".
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionCreate.gxTpr_Defaulttype)) )
						{
							AV11PermissionCreate.gxTpr_Defaulttype = "R";
						}
						if ( StringUtil.StrCmp(AV11PermissionCreate.gxTpr_Defaulttype, "A") == 0 )
						{
						}
						else if ( StringUtil.StrCmp(AV11PermissionCreate.gxTpr_Defaulttype, "R") == 0 )
						{
						}
						else
						{
							AV11PermissionCreate.gxTpr_Defaulttype = "R";
						}
						// Both branches run the same lookup and update statements on different
						// cursor slots (1 and 2, or 3 and 4); either way the flag value is written
						// to AppPrmIsGXAuto.
						AV25AppPrmIsGXAuto = AV11PermissionCreate.gxTpr_Isgxautomatic;
						if ( AV25AppPrmIsGXAuto )
						{
							AV85GXLvl211 = 0;
							/* Using cursor P00AQ3 */
							pr_default.execute(1, new Object[] {AV13CacheRepository.gxTpr_Id, AV8AppId, AV11PermissionCreate.gxTpr_Name});
							while ( (pr_default.getStatus(1) != 101) )
							{
								A599AppPrmName = P00AQ3_A599AppPrmName[0];
								A131AppId = P00AQ3_A131AppId[0];
								A1RepId = P00AQ3_A1RepId[0];
								A596AppPrmGUID = P00AQ3_A596AppPrmGUID[0];
								A1026AppPrmIsGXAuto = P00AQ3_A1026AppPrmIsGXAuto[0];
								A875AppPrmPgmName = P00AQ3_A875AppPrmPgmName[0];
								n875AppPrmPgmName = P00AQ3_n875AppPrmPgmName[0];
								A876AppPrmDsc = P00AQ3_A876AppPrmDsc[0];
								n876AppPrmDsc = P00AQ3_n876AppPrmDsc[0];
								A415AppPrmUpdUser = P00AQ3_A415AppPrmUpdUser[0];
								n415AppPrmUpdUser = P00AQ3_n415AppPrmUpdUser[0];
								A414AppPrmUpdDate = P00AQ3_A414AppPrmUpdDate[0];
								n414AppPrmUpdDate = P00AQ3_n414AppPrmUpdDate[0];
								OV23AppPrmGUID = AV23AppPrmGUID;
								AV85GXLvl211 = 1;
								AV23AppPrmGUID = A596AppPrmGUID;
								A1026AppPrmIsGXAuto = AV25AppPrmIsGXAuto;
								// An existing program name is kept; only a blank one is filled
								// with the trimmed, lowercase ProgramName from the file.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( A875AppPrmPgmName)) )
								{
									A875AppPrmPgmName = StringUtil.Trim( StringUtil.Lower( AV11PermissionCreate.gxTpr_Programname));
									n875AppPrmPgmName = false;
								}
								// Description, the automatic flag and the update user and date are
								// always overwritten; DefaultType is not changed on rows that
								// already exist.
								A876AppPrmDsc = AV11PermissionCreate.gxTpr_Description;
								n876AppPrmDsc = false;
								A415AppPrmUpdUser = AV41KBUserLogin;
								n415AppPrmUpdUser = false;
								A414AppPrmUpdDate = AV28Now;
								n414AppPrmUpdDate = false;
								/* Using cursor P00AQ4 */
								pr_default.execute(2, new Object[] {A1026AppPrmIsGXAuto, n875AppPrmPgmName, A875AppPrmPgmName, n876AppPrmDsc, A876AppPrmDsc, n415AppPrmUpdUser, A415AppPrmUpdUser, n414AppPrmUpdDate, A414AppPrmUpdDate, A1RepId, A131AppId, A596AppPrmGUID});
								pr_default.close(2);
								// Marks the AppPermission table as changed in the smart cache
								// after each write.
								dsDefault.SmartCacheProvider.SetUpdated("AppPermission");
								if (true) break;
							}
							pr_default.close(1);
							// No row matched the name, so S181 inserts the permission, reusing
							// AV23AppPrmGUID when it already holds one.
							if ( AV85GXLvl211 == 0 )
							{
								S181 ();
								if (returnInSub) return;
							}
						}
						else
						{
							AV86GXLvl228 = 0;
							/* Using cursor P00AQ5 */
							pr_default.execute(3, new Object[] {AV13CacheRepository.gxTpr_Id, AV8AppId, AV11PermissionCreate.gxTpr_Name});
							while ( (pr_default.getStatus(3) != 101) )
							{
								A599AppPrmName = P00AQ5_A599AppPrmName[0];
								A131AppId = P00AQ5_A131AppId[0];
								A1RepId = P00AQ5_A1RepId[0];
								A596AppPrmGUID = P00AQ5_A596AppPrmGUID[0];
								A1026AppPrmIsGXAuto = P00AQ5_A1026AppPrmIsGXAuto[0];
								A875AppPrmPgmName = P00AQ5_A875AppPrmPgmName[0];
								n875AppPrmPgmName = P00AQ5_n875AppPrmPgmName[0];
								A876AppPrmDsc = P00AQ5_A876AppPrmDsc[0];
								n876AppPrmDsc = P00AQ5_n876AppPrmDsc[0];
								A415AppPrmUpdUser = P00AQ5_A415AppPrmUpdUser[0];
								n415AppPrmUpdUser = P00AQ5_n415AppPrmUpdUser[0];
								A414AppPrmUpdDate = P00AQ5_A414AppPrmUpdDate[0];
								n414AppPrmUpdDate = P00AQ5_n414AppPrmUpdDate[0];
								OV23AppPrmGUID = AV23AppPrmGUID;
								AV86GXLvl228 = 1;
								AV23AppPrmGUID = A596AppPrmGUID;
								A1026AppPrmIsGXAuto = AV25AppPrmIsGXAuto;
								if ( String.IsNullOrEmpty(StringUtil.RTrim( A875AppPrmPgmName)) )
								{
									A875AppPrmPgmName = StringUtil.Trim( StringUtil.Lower( AV11PermissionCreate.gxTpr_Programname));
									n875AppPrmPgmName = false;
								}
								A876AppPrmDsc = AV11PermissionCreate.gxTpr_Description;
								n876AppPrmDsc = false;
								A415AppPrmUpdUser = AV41KBUserLogin;
								n415AppPrmUpdUser = false;
								A414AppPrmUpdDate = AV28Now;
								n414AppPrmUpdDate = false;
								/* Using cursor P00AQ6 */
								pr_default.execute(4, new Object[] {A1026AppPrmIsGXAuto, n875AppPrmPgmName, A875AppPrmPgmName, n876AppPrmDsc, A876AppPrmDsc, n415AppPrmUpdUser, A415AppPrmUpdUser, n414AppPrmUpdDate, A414AppPrmUpdDate, A1RepId, A131AppId, A596AppPrmGUID});
								pr_default.close(4);
								dsDefault.SmartCacheProvider.SetUpdated("AppPermission");
								if (true) break;
							}
							pr_default.close(3);
							if ( AV86GXLvl228 == 0 )
							{
								S181 ();
								if (returnInSub) return;
							}
						}
						// Inherited becomes true whenever Parent is non-blank, whether or not S171
						// found the parent permission.
						AV66Inherited = false;
						if ( StringUtil.Len( StringUtil.RTrim( AV11PermissionCreate.gxTpr_Parent)) > 0 )
						{
							S171 ();
							if (returnInSub) return;
							AV66Inherited = true;
						}
						// A role grant is made only when S191 found a main role for the user; a
						// value of 0 skips it.
						if ( ! (0==AV67UserRepMainRoleId) )
						{
							// Grants this permission GUID, as it now stands, to the user's main
							// role in this application with token "*" and type "A", through
							// roleappprmbc in "Insert" mode.
							AV68RoleAppPrmBC = new SdtRoleAppPrm(context);
							AV68RoleAppPrmBC.gxTpr_Repid = AV13CacheRepository.gxTpr_Id;
							AV68RoleAppPrmBC.gxTpr_Roleid = AV67UserRepMainRoleId;
							AV68RoleAppPrmBC.gxTpr_Appid = AV8AppId;
							AV68RoleAppPrmBC.gxTpr_Appprmguid = AV23AppPrmGUID;
							AV68RoleAppPrmBC.gxTpr_Roleappprmtoken = "*";
							AV68RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
							AV68RoleAppPrmBC.gxTpr_Roleappprminh = AV66Inherited;
							GXt_char2 = "Insert";
							// GXt_char2 carries the mode by reference; the result lands in
							// AV18Messages and AV21StatusBC.
							new roleappprmbc(context ).execute( ref  AV68RoleAppPrmBC, ref  GXt_char2, ref  AV18Messages, out  AV21StatusBC) ;
						}
						AV84GXV6 = (int)(AV84GXV6+1);
					}
				}
				AV83GXV5 = (int)(AV83GXV5+1);
			}
		}

		/// <summary>
		/// Inserts a new AppPermission row for the current permission and entry. The environment id
		/// comes from the entry's Envid_db, and creation and update are both stamped with the login
		/// and AV28Now.
		/// </summary>
		protected void S181( )
		{
			/* 'CREATEPERMISSION' Routine */
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23AppPrmGUID)) )
			{
				// A GUID is generated only when none is carried over from an earlier entry or
				// lookup of the same permission.
				GXt_char2 = AV23AppPrmGUID;
				new gamgenerateguid(context ).execute( out  GXt_char2) ;
				AV23AppPrmGUID = GXt_char2;
			}
			if ( StringUtil.Len( StringUtil.RTrim( AV11PermissionCreate.gxTpr_Name)) > 0 )
			{
				OV23AppPrmGUID = AV23AppPrmGUID;
				A1RepId = AV13CacheRepository.gxTpr_Id;
				A131AppId = AV8AppId;
				A596AppPrmGUID = AV23AppPrmGUID;
				A599AppPrmName = AV11PermissionCreate.gxTpr_Name;
				// Envid_db is nonzero only for the Type 1 entry, whose value S122 set; all other
				// entries store 0.
				A890AppPrmCurEnvId = AV22AppEnvId;
				n890AppPrmCurEnvId = false;
				A875AppPrmPgmName = StringUtil.Trim( StringUtil.Lower( AV11PermissionCreate.gxTpr_Programname));
				n875AppPrmPgmName = false;
				A876AppPrmDsc = AV11PermissionCreate.gxTpr_Description;
				n876AppPrmDsc = false;
				A877AppPrmDefType = AV11PermissionCreate.gxTpr_Defaulttype;
				A1026AppPrmIsGXAuto = AV25AppPrmIsGXAuto;
				A413AppPrmCreUser = AV41KBUserLogin;
				n413AppPrmCreUser = false;
				A412AppPrmCreDate = AV28Now;
				n412AppPrmCreDate = false;
				A415AppPrmUpdUser = AV41KBUserLogin;
				n415AppPrmUpdUser = false;
				A414AppPrmUpdDate = AV28Now;
				n414AppPrmUpdDate = false;
				// Keeps the inserted GUID in AV23AppPrmGUID, where S171, the role grant and the
				// next entries read it.
				AV23AppPrmGUID = A596AppPrmGUID;
				/* Using cursor P00AQ7 */
				pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, A877AppPrmDefType, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, n890AppPrmCurEnvId, A890AppPrmCurEnvId, A1026AppPrmIsGXAuto});
				pr_default.close(5);
				dsDefault.SmartCacheProvider.SetUpdated("AppPermission");
				// A status of 1 after the insert sets Gx_err to 1 and Gx_emsg to the GXM_noupdate
				// text; returnInSub is not set, so processing continues.
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Links the current permission as the child of the permission named in Parent within the
		/// same repository and application. When no permission has that name, nothing is inserted
		/// and no message is posted.
		/// </summary>
		protected void S171( )
		{
			/* 'CREATEPROFILEAPPPRMAUTOMATIC' Routine */
			AV46ParentGUID = "";
			/* Using cursor P00AQ8 */
			pr_default.execute(6, new Object[] {AV13CacheRepository.gxTpr_Id, AV8AppId, AV11PermissionCreate.gxTpr_Parent});
			// The first row found supplies the parent GUID; this lookup takes no row lock.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A599AppPrmName = P00AQ8_A599AppPrmName[0];
				A131AppId = P00AQ8_A131AppId[0];
				A1RepId = P00AQ8_A1RepId[0];
				A596AppPrmGUID = P00AQ8_A596AppPrmGUID[0];
				AV46ParentGUID = A596AppPrmGUID;
				if (true) break;
			}
			pr_default.close(6);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46ParentGUID)) )
			{
				A1RepId = AV13CacheRepository.gxTpr_Id;
				A131AppId = AV8AppId;
				// The link stores GUIDs, so it points at the child created or found for this entry
				// in AV23AppPrmGUID.
				A671AppPrmMemPrmParent = AV46ParentGUID;
				A672AppPrmMemPrmChild = AV23AppPrmGUID;
				A956AppPrmMemPrmCreUser = AV41KBUserLogin;
				n956AppPrmMemPrmCreUser = false;
				A955AppPrmMemPrmCreDate = AV28Now;
				n955AppPrmMemPrmCreDate = false;
				A958AppPrmMemPrmUpdUser = AV41KBUserLogin;
				n958AppPrmMemPrmUpdUser = false;
				A957AppPrmMemPrmUpdDate = AV28Now;
				n957AppPrmMemPrmUpdDate = false;
				/* Using cursor P00AQ9 */
				pr_default.execute(7, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild, n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser});
				pr_default.close(7);
				dsDefault.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
				// As with the permission insert, status 1 is recorded only in Gx_err and Gx_emsg.
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// Sets Envid_db on the current web entry. It first looks for the environment matching the
		/// entry's Environmentguid among the application's 'W' environments; failing that it posts
		/// a message and takes the first 'W' environment, and with none at all it sets returnInSub.
		/// </summary>
		protected void S122( )
		{
			/* 'READWEBENVIRONMENT' Routine */
			AV88GXLvl323 = 0;
			/* Using cursor P00AQ10 */
			pr_default.execute(8, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db, AV51ApplicationPermission.gxTpr_Environmentguid});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A577AppEnvGUID = P00AQ10_A577AppEnvGUID[0];
				A131AppId = P00AQ10_A131AppId[0];
				A1RepId = P00AQ10_A1RepId[0];
				A578AppEnvSrvHost = P00AQ10_A578AppEnvSrvHost[0];
				A576AppEnvId = P00AQ10_A576AppEnvId[0];
				AV88GXLvl323 = 1;
				AV51ApplicationPermission.gxTpr_Envid_db = A576AppEnvId;
				if (true) break;
			}
			pr_default.close(8);
			// A GUID with no match is a warning only: the message shows the error text, code and
			// the GUID, and the fallback lookup follows.
			if ( AV88GXLvl323 == 0 )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 133;
				AV15Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
				context.StatusMessage( StringUtil.Format( "%1 (GAM%2) Environment: %3", AV15Error.gxTpr_Message, StringUtil.LTrim( StringUtil.Str( (decimal)(AV15Error.gxTpr_Code), 12, 0)), AV51ApplicationPermission.gxTpr_Environmentguid, "", "", "", "", "", ""));
				AV89GXLvl335 = 0;
				/* Using cursor P00AQ11 */
				pr_default.execute(9, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A131AppId = P00AQ11_A131AppId[0];
					A1RepId = P00AQ11_A1RepId[0];
					A715AppEnvName = P00AQ11_A715AppEnvName[0];
					n715AppEnvName = P00AQ11_n715AppEnvName[0];
					A576AppEnvId = P00AQ11_A576AppEnvId[0];
					AV89GXLvl335 = 1;
					AV51ApplicationPermission.gxTpr_Envid_db = A576AppEnvId;
					if (true) break;
				}
				pr_default.close(9);
				// With no 'W' environment the web entry cannot get an environment id, so S111
				// closes its cursor and the run stops.
				if ( AV89GXLvl335 == 0 )
				{
					returnInSub = true;
					if (true) return;
				}
			}
		}

		/// <summary>
		/// Copies every named permission of the web application (AV57WebAppId) and all of its
		/// AppPrmMemPrm links to the application of the current new SD entry, keeping GUIDs so the
		/// copied links still pair the copied permissions. Rows are read under lock and inserted
		/// one at a time.
		/// </summary>
		protected void S131( )
		{
			/* 'INITIALIZEWEB' Routine */
			context.StatusMessage( "Initializing Permissions ...");
			/* Using cursor P00AQ12 */
			pr_default.execute(10, new Object[] {AV13CacheRepository.gxTpr_Id, AV57WebAppId});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A599AppPrmName = P00AQ12_A599AppPrmName[0];
				A131AppId = P00AQ12_A131AppId[0];
				A1RepId = P00AQ12_A1RepId[0];
				A596AppPrmGUID = P00AQ12_A596AppPrmGUID[0];
				A877AppPrmDefType = P00AQ12_A877AppPrmDefType[0];
				A890AppPrmCurEnvId = P00AQ12_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = P00AQ12_n890AppPrmCurEnvId[0];
				A1026AppPrmIsGXAuto = P00AQ12_A1026AppPrmIsGXAuto[0];
				A875AppPrmPgmName = P00AQ12_A875AppPrmPgmName[0];
				n875AppPrmPgmName = P00AQ12_n875AppPrmPgmName[0];
				A876AppPrmDsc = P00AQ12_A876AppPrmDsc[0];
				n876AppPrmDsc = P00AQ12_n876AppPrmDsc[0];
				A896AppPrmPgmPar = P00AQ12_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = P00AQ12_n896AppPrmPgmPar[0];
				A880AppPrmTokenTypeGUID = P00AQ12_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = P00AQ12_n880AppPrmTokenTypeGUID[0];
				A412AppPrmCreDate = P00AQ12_A412AppPrmCreDate[0];
				n412AppPrmCreDate = P00AQ12_n412AppPrmCreDate[0];
				A413AppPrmCreUser = P00AQ12_A413AppPrmCreUser[0];
				n413AppPrmCreUser = P00AQ12_n413AppPrmCreUser[0];
				A414AppPrmUpdDate = P00AQ12_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = P00AQ12_n414AppPrmUpdDate[0];
				A415AppPrmUpdUser = P00AQ12_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = P00AQ12_n415AppPrmUpdUser[0];
				// Permissions with a blank name are not copied.
				if ( StringUtil.Len( StringUtil.RTrim( A599AppPrmName)) > 0 )
				{
					// The W fields save the fetched row so the A fields can be reused to build the
					// insert and then be set back to the source row's values before readNext.
					W1RepId = A1RepId;
					W131AppId = A131AppId;
					W596AppPrmGUID = A596AppPrmGUID;
					W599AppPrmName = A599AppPrmName;
					W890AppPrmCurEnvId = A890AppPrmCurEnvId;
					n890AppPrmCurEnvId = false;
					W875AppPrmPgmName = A875AppPrmPgmName;
					n875AppPrmPgmName = false;
					W876AppPrmDsc = A876AppPrmDsc;
					n876AppPrmDsc = false;
					W877AppPrmDefType = A877AppPrmDefType;
					W1026AppPrmIsGXAuto = A1026AppPrmIsGXAuto;
					W413AppPrmCreUser = A413AppPrmCreUser;
					n413AppPrmCreUser = false;
					W412AppPrmCreDate = A412AppPrmCreDate;
					n412AppPrmCreDate = false;
					W415AppPrmUpdUser = A415AppPrmUpdUser;
					n415AppPrmUpdUser = false;
					W414AppPrmUpdDate = A414AppPrmUpdDate;
					n414AppPrmUpdDate = false;
					// The copy differs from its source only in AppId, a current environment of 0,
					// and creation and update user and date; GUID, name, default type,
					// description, program name and parameters, token type and the automatic flag
					// are kept.
					A131AppId = AV51ApplicationPermission.gxTpr_Appid_db;
					A890AppPrmCurEnvId = 0;
					n890AppPrmCurEnvId = false;
					n875AppPrmPgmName = false;
					n876AppPrmDsc = false;
					A413AppPrmCreUser = AV41KBUserLogin;
					n413AppPrmCreUser = false;
					A412AppPrmCreDate = AV28Now;
					n412AppPrmCreDate = false;
					A415AppPrmUpdUser = AV41KBUserLogin;
					n415AppPrmUpdUser = false;
					A414AppPrmUpdDate = AV28Now;
					n414AppPrmUpdDate = false;
					/* Using cursor P00AQ13 */
					pr_default.execute(11, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, A877AppPrmDefType, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, n890AppPrmCurEnvId, A890AppPrmCurEnvId, n896AppPrmPgmPar, A896AppPrmPgmPar, A1026AppPrmIsGXAuto});
					pr_default.close(11);
					dsDefault.SmartCacheProvider.SetUpdated("AppPermission");
					// A status of 1 after the insert sets Gx_err and Gx_emsg only; the loop goes
					// on to the next permission.
					if ( (pr_default.getStatus(11) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Restores the source row's values into the A fields before the cursor
					// advances.
					A1RepId = W1RepId;
					A131AppId = W131AppId;
					A596AppPrmGUID = W596AppPrmGUID;
					A599AppPrmName = W599AppPrmName;
					A890AppPrmCurEnvId = W890AppPrmCurEnvId;
					n890AppPrmCurEnvId = false;
					A875AppPrmPgmName = W875AppPrmPgmName;
					n875AppPrmPgmName = false;
					A876AppPrmDsc = W876AppPrmDsc;
					n876AppPrmDsc = false;
					A877AppPrmDefType = W877AppPrmDefType;
					A1026AppPrmIsGXAuto = W1026AppPrmIsGXAuto;
					A413AppPrmCreUser = W413AppPrmCreUser;
					n413AppPrmCreUser = false;
					A412AppPrmCreDate = W412AppPrmCreDate;
					n412AppPrmCreDate = false;
					A415AppPrmUpdUser = W415AppPrmUpdUser;
					n415AppPrmUpdUser = false;
					A414AppPrmUpdDate = W414AppPrmUpdDate;
					n414AppPrmUpdDate = false;
				}
				pr_default.readNext(10);
			}
			pr_default.close(10);
			/* Using cursor P00AQ14 */
			pr_default.execute(12, new Object[] {AV13CacheRepository.gxTpr_Id, AV57WebAppId});
			while ( (pr_default.getStatus(12) != 101) )
			{
				A958AppPrmMemPrmUpdUser = P00AQ14_A958AppPrmMemPrmUpdUser[0];
				n958AppPrmMemPrmUpdUser = P00AQ14_n958AppPrmMemPrmUpdUser[0];
				A957AppPrmMemPrmUpdDate = P00AQ14_A957AppPrmMemPrmUpdDate[0];
				n957AppPrmMemPrmUpdDate = P00AQ14_n957AppPrmMemPrmUpdDate[0];
				A956AppPrmMemPrmCreUser = P00AQ14_A956AppPrmMemPrmCreUser[0];
				n956AppPrmMemPrmCreUser = P00AQ14_n956AppPrmMemPrmCreUser[0];
				A955AppPrmMemPrmCreDate = P00AQ14_A955AppPrmMemPrmCreDate[0];
				n955AppPrmMemPrmCreDate = P00AQ14_n955AppPrmMemPrmCreDate[0];
				A131AppId = P00AQ14_A131AppId[0];
				A672AppPrmMemPrmChild = P00AQ14_A672AppPrmMemPrmChild[0];
				A671AppPrmMemPrmParent = P00AQ14_A671AppPrmMemPrmParent[0];
				A1RepId = P00AQ14_A1RepId[0];
				W1RepId = A1RepId;
				W131AppId = A131AppId;
				W671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
				W672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
				W956AppPrmMemPrmCreUser = A956AppPrmMemPrmCreUser;
				n956AppPrmMemPrmCreUser = false;
				W955AppPrmMemPrmCreDate = A955AppPrmMemPrmCreDate;
				n955AppPrmMemPrmCreDate = false;
				W958AppPrmMemPrmUpdUser = A958AppPrmMemPrmUpdUser;
				n958AppPrmMemPrmUpdUser = false;
				W957AppPrmMemPrmUpdDate = A957AppPrmMemPrmUpdDate;
				n957AppPrmMemPrmUpdDate = false;
				// Only the AppId and the creation and update stamps change; the parent and child
				// GUIDs are those of the copied permissions.
				A131AppId = AV51ApplicationPermission.gxTpr_Appid_db;
				A956AppPrmMemPrmCreUser = AV41KBUserLogin;
				n956AppPrmMemPrmCreUser = false;
				A955AppPrmMemPrmCreDate = AV28Now;
				n955AppPrmMemPrmCreDate = false;
				A958AppPrmMemPrmUpdUser = AV41KBUserLogin;
				n958AppPrmMemPrmUpdUser = false;
				A957AppPrmMemPrmUpdDate = AV28Now;
				n957AppPrmMemPrmUpdDate = false;
				/* Using cursor P00AQ15 */
				pr_default.execute(13, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild, n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser});
				pr_default.close(13);
				dsDefault.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
				if ( (pr_default.getStatus(13) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// As in the first pass, the source link's values are restored before the next
				// fetch.
				A1RepId = W1RepId;
				A131AppId = W131AppId;
				A671AppPrmMemPrmParent = W671AppPrmMemPrmParent;
				A672AppPrmMemPrmChild = W672AppPrmMemPrmChild;
				A956AppPrmMemPrmCreUser = W956AppPrmMemPrmCreUser;
				n956AppPrmMemPrmCreUser = false;
				A955AppPrmMemPrmCreDate = W955AppPrmMemPrmCreDate;
				n955AppPrmMemPrmCreDate = false;
				A958AppPrmMemPrmUpdUser = W958AppPrmMemPrmUpdUser;
				n958AppPrmMemPrmUpdUser = false;
				A957AppPrmMemPrmUpdDate = W957AppPrmMemPrmUpdDate;
				n957AppPrmMemPrmUpdDate = false;
				pr_default.readNext(12);
			}
			pr_default.close(12);
		}

		/// <summary>
		/// Reads the user's main role in the repository for S161's role grants; the first matching
		/// row's value is used.
		/// </summary>
		protected void S191( )
		{
			/* 'GETUSERAPROLE' Routine */
			AV92GXLvl396 = 0;
			/* Using cursor P00AQ16 */
			pr_default.execute(14, new Object[] {AV65User.gxTpr_Guid, AV13CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A1RepId = P00AQ16_A1RepId[0];
				A286UserGUID = P00AQ16_A286UserGUID[0];
				A503UserRepMainRoleId = P00AQ16_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = P00AQ16_n503UserRepMainRoleId[0];
				AV92GXLvl396 = 1;
				AV67UserRepMainRoleId = A503UserRepMainRoleId;
				if (true) break;
			}
			pr_default.close(14);
			// No row leaves the role id at 0, which makes S161 skip every role grant.
			if ( AV92GXLvl396 == 0 )
			{
				AV67UserRepMainRoleId = 0;
			}
		}

		/// <summary>
		/// For each application entry, writes back its Application row and sets AppAccessReqPrm to
		/// true for entries marked new; existing entries get their current value written again. A
		/// commit follows only when at least one entry was new.
		/// </summary>
		protected void S151( )
		{
			/* 'LOOPINGAPPLICATIONSREGISTERS' Routine */
			AV70UpdateReg = false;
			AV93GXV7 = 1;
			while ( AV93GXV7 <= AV52ApplicationsPermissions.Count )
			{
				AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV93GXV7));
				/* Using cursor P00AQ17 */
				pr_default.execute(15, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db});
				while ( (pr_default.getStatus(15) != 101) )
				{
					A131AppId = P00AQ17_A131AppId[0];
					A1RepId = P00AQ17_A1RepId[0];
					A1025AppAccessReqPrm = P00AQ17_A1025AppAccessReqPrm[0];
					if ( AV51ApplicationPermission.gxTpr_Isnew )
					{
						A1025AppAccessReqPrm = true;
						AV70UpdateReg = true;
					}
					else
					{
					}
					/* Using cursor P00AQ18 */
					pr_default.execute(16, new Object[] {A1025AppAccessReqPrm, A1RepId, A131AppId});
					pr_default.close(16);
					dsDefault.SmartCacheProvider.SetUpdated("Application");
					if (true) break;
				}
				pr_default.close(15);
				AV93GXV7 = (int)(AV93GXV7+1);
			}
			// Without a new entry nothing changed, so no commit is issued.
			if ( AV70UpdateReg )
			{
				context.CommitDataStores( "gam_gxdevenv_applicationpermissionsregister", pr_default);
			}
		}

		/// <summary>
		/// Ends the run: CloseOpenCursors runs first, connections are closed only when this
		/// instance owns its context (IsMain), then exitApplication is called.
		/// </summary>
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

		/// <summary>
		/// Allocates every working object and row buffer and builds both data store providers;
		/// execute and executeSubmit call it before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV13CacheRepository = new SdtCacheRepository(context);
			AV65User = new SdtUserSDT(context);
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "jalnora.security");
			AV41KBUserLogin = "";
			AV35FileName = "";
			AV48String = "";
			AV42Linea = "";
			AV52ApplicationsPermissions = new GXBaseCollection<SdtApplicationPermissionGXSDT>( context, "Application", "");
			AV51ApplicationPermission = new SdtApplicationPermissionGXSDT(context);
			scmdbuf = "";
			A311AppGUID = "";
			A867AppCliId = "";
			P00AQ2_A867AppCliId = new string[] {""} ;
			P00AQ2_n867AppCliId = new bool[] {false} ;
			P00AQ2_A311AppGUID = new string[] {""} ;
			P00AQ2_A1RepId = new int[1] ;
			P00AQ2_A131AppId = new long[1] ;
			AV15Error = new SdtErrorSDT(context);
			AV32Directory = new GxDirectory(context.GetPhysicalPath());
			AV74prmPattern = "";
			// AV28Now starts at DateTime.MinValue and is set to the current time when S141 finds
			// .prm files.
			AV28Now = (DateTime)(DateTime.MinValue);
			AV81GXV3 = new GxFileCollection();
			AV34File = new GxFile(context.GetPhysicalPath());
			AV39GXObject = "";
			AV53PermissionsCreate = new GXBaseCollection<SdtPermissionCreateGXSDT>( context, "Permission", "");
			AV43NewFileName = "";
			AV11PermissionCreate = new SdtPermissionCreateGXSDT(context);
			AV23AppPrmGUID = "";
			// Default for the automatic flag until S161 reads it from each permission.
			AV25AppPrmIsGXAuto = true;
			P00AQ3_A599AppPrmName = new string[] {""} ;
			P00AQ3_A131AppId = new long[1] ;
			P00AQ3_A1RepId = new int[1] ;
			P00AQ3_A596AppPrmGUID = new string[] {""} ;
			P00AQ3_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00AQ3_A875AppPrmPgmName = new string[] {""} ;
			P00AQ3_n875AppPrmPgmName = new bool[] {false} ;
			P00AQ3_A876AppPrmDsc = new string[] {""} ;
			P00AQ3_n876AppPrmDsc = new bool[] {false} ;
			P00AQ3_A415AppPrmUpdUser = new string[] {""} ;
			P00AQ3_n415AppPrmUpdUser = new bool[] {false} ;
			P00AQ3_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ3_n414AppPrmUpdDate = new bool[] {false} ;
			A599AppPrmName = "";
			A596AppPrmGUID = "";
			A875AppPrmPgmName = "";
			A876AppPrmDsc = "";
			A415AppPrmUpdUser = "";
			A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			OV23AppPrmGUID = "";
			P00AQ5_A599AppPrmName = new string[] {""} ;
			P00AQ5_A131AppId = new long[1] ;
			P00AQ5_A1RepId = new int[1] ;
			P00AQ5_A596AppPrmGUID = new string[] {""} ;
			P00AQ5_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00AQ5_A875AppPrmPgmName = new string[] {""} ;
			P00AQ5_n875AppPrmPgmName = new bool[] {false} ;
			P00AQ5_A876AppPrmDsc = new string[] {""} ;
			P00AQ5_n876AppPrmDsc = new bool[] {false} ;
			P00AQ5_A415AppPrmUpdUser = new string[] {""} ;
			P00AQ5_n415AppPrmUpdUser = new bool[] {false} ;
			P00AQ5_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ5_n414AppPrmUpdDate = new bool[] {false} ;
			AV68RoleAppPrmBC = new SdtRoleAppPrm(context);
			AV18Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			GXt_char2 = "";
			A877AppPrmDefType = "";
			A413AppPrmCreUser = "";
			A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV46ParentGUID = "";
			P00AQ8_A599AppPrmName = new string[] {""} ;
			P00AQ8_A131AppId = new long[1] ;
			P00AQ8_A1RepId = new int[1] ;
			P00AQ8_A596AppPrmGUID = new string[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			A956AppPrmMemPrmCreUser = "";
			A955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
			A958AppPrmMemPrmUpdUser = "";
			A957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
			P00AQ10_A577AppEnvGUID = new string[] {""} ;
			P00AQ10_A131AppId = new long[1] ;
			P00AQ10_A1RepId = new int[1] ;
			P00AQ10_A578AppEnvSrvHost = new string[] {""} ;
			P00AQ10_A576AppEnvId = new long[1] ;
			A577AppEnvGUID = "";
			A578AppEnvSrvHost = "";
			P00AQ11_A131AppId = new long[1] ;
			P00AQ11_A1RepId = new int[1] ;
			P00AQ11_A715AppEnvName = new string[] {""} ;
			P00AQ11_n715AppEnvName = new bool[] {false} ;
			P00AQ11_A576AppEnvId = new long[1] ;
			A715AppEnvName = "";
			P00AQ12_A890AppPrmCurEnvId = new long[1] ;
			P00AQ12_n890AppPrmCurEnvId = new bool[] {false} ;
			P00AQ12_A415AppPrmUpdUser = new string[] {""} ;
			P00AQ12_n415AppPrmUpdUser = new bool[] {false} ;
			P00AQ12_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ12_n414AppPrmUpdDate = new bool[] {false} ;
			P00AQ12_A413AppPrmCreUser = new string[] {""} ;
			P00AQ12_n413AppPrmCreUser = new bool[] {false} ;
			P00AQ12_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ12_n412AppPrmCreDate = new bool[] {false} ;
			P00AQ12_A131AppId = new long[1] ;
			P00AQ12_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00AQ12_A896AppPrmPgmPar = new string[] {""} ;
			P00AQ12_n896AppPrmPgmPar = new bool[] {false} ;
			P00AQ12_A880AppPrmTokenTypeGUID = new string[] {""} ;
			P00AQ12_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P00AQ12_A877AppPrmDefType = new string[] {""} ;
			P00AQ12_A875AppPrmPgmName = new string[] {""} ;
			P00AQ12_n875AppPrmPgmName = new bool[] {false} ;
			P00AQ12_A876AppPrmDsc = new string[] {""} ;
			P00AQ12_n876AppPrmDsc = new bool[] {false} ;
			P00AQ12_A599AppPrmName = new string[] {""} ;
			P00AQ12_A596AppPrmGUID = new string[] {""} ;
			P00AQ12_A1RepId = new int[1] ;
			A896AppPrmPgmPar = "";
			A880AppPrmTokenTypeGUID = "";
			W596AppPrmGUID = "";
			W599AppPrmName = "";
			W875AppPrmPgmName = "";
			W876AppPrmDsc = "";
			W877AppPrmDefType = "";
			W413AppPrmCreUser = "";
			W412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			W415AppPrmUpdUser = "";
			W414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			P00AQ14_A958AppPrmMemPrmUpdUser = new string[] {""} ;
			P00AQ14_n958AppPrmMemPrmUpdUser = new bool[] {false} ;
			P00AQ14_A957AppPrmMemPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ14_n957AppPrmMemPrmUpdDate = new bool[] {false} ;
			P00AQ14_A956AppPrmMemPrmCreUser = new string[] {""} ;
			P00AQ14_n956AppPrmMemPrmCreUser = new bool[] {false} ;
			P00AQ14_A955AppPrmMemPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ14_n955AppPrmMemPrmCreDate = new bool[] {false} ;
			P00AQ14_A131AppId = new long[1] ;
			P00AQ14_A672AppPrmMemPrmChild = new string[] {""} ;
			P00AQ14_A671AppPrmMemPrmParent = new string[] {""} ;
			P00AQ14_A1RepId = new int[1] ;
			W671AppPrmMemPrmParent = "";
			W672AppPrmMemPrmChild = "";
			W956AppPrmMemPrmCreUser = "";
			W955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
			W958AppPrmMemPrmUpdUser = "";
			W957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
			P00AQ16_A1RepId = new int[1] ;
			P00AQ16_A286UserGUID = new string[] {""} ;
			P00AQ16_A503UserRepMainRoleId = new long[1] ;
			P00AQ16_n503UserRepMainRoleId = new bool[] {false} ;
			A286UserGUID = "";
			P00AQ17_A131AppId = new long[1] ;
			P00AQ17_A1RepId = new int[1] ;
			P00AQ17_A1025AppAccessReqPrm = new bool[] {false} ;
			// pr_gam is built on the __gam helper, which defines no cursors.
			pr_gam = new DataStoreProvider(context, new gam_gxdevenv_applicationpermissionsregister__gam(),
				 new Object[][] {
				 }
			);
			// Each inner array lists the buffers for one cursor, by the same index passed to
			// execute, getStatus and close; cursors 2, 4, 5, 7, 11, 13 and 16 are updates or
			// inserts and return no rows, so their arrays are empty. Buffer order must match the
			// column order getResults uses for that cursor.
			pr_default = new DataStoreProvider(context, new gam_gxdevenv_applicationpermissionsregister__default(),
				 new Object[][]{
				 new Object[] {
				P00AQ2_A867AppCliId, P00AQ2_n867AppCliId, P00AQ2_A311AppGUID, P00AQ2_A1RepId, P00AQ2_A131AppId
				}
				, new Object[] {
				P00AQ3_A599AppPrmName, P00AQ3_A131AppId, P00AQ3_A1RepId, P00AQ3_A596AppPrmGUID, P00AQ3_A1026AppPrmIsGXAuto, P00AQ3_A875AppPrmPgmName, P00AQ3_n875AppPrmPgmName, P00AQ3_A876AppPrmDsc, P00AQ3_n876AppPrmDsc, P00AQ3_A415AppPrmUpdUser,
				P00AQ3_n415AppPrmUpdUser, P00AQ3_A414AppPrmUpdDate, P00AQ3_n414AppPrmUpdDate
				}
				, new Object[] {
				}
				, new Object[] {
				P00AQ5_A599AppPrmName, P00AQ5_A131AppId, P00AQ5_A1RepId, P00AQ5_A596AppPrmGUID, P00AQ5_A1026AppPrmIsGXAuto, P00AQ5_A875AppPrmPgmName, P00AQ5_n875AppPrmPgmName, P00AQ5_A876AppPrmDsc, P00AQ5_n876AppPrmDsc, P00AQ5_A415AppPrmUpdUser,
				P00AQ5_n415AppPrmUpdUser, P00AQ5_A414AppPrmUpdDate, P00AQ5_n414AppPrmUpdDate
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				P00AQ8_A599AppPrmName, P00AQ8_A131AppId, P00AQ8_A1RepId, P00AQ8_A596AppPrmGUID
				}
				, new Object[] {
				}
				, new Object[] {
				P00AQ10_A577AppEnvGUID, P00AQ10_A131AppId, P00AQ10_A1RepId, P00AQ10_A578AppEnvSrvHost, P00AQ10_A576AppEnvId
				}
				, new Object[] {
				P00AQ11_A131AppId, P00AQ11_A1RepId, P00AQ11_A715AppEnvName, P00AQ11_n715AppEnvName, P00AQ11_A576AppEnvId
				}
				, new Object[] {
				P00AQ12_A890AppPrmCurEnvId, P00AQ12_n890AppPrmCurEnvId, P00AQ12_A415AppPrmUpdUser, P00AQ12_n415AppPrmUpdUser, P00AQ12_A414AppPrmUpdDate, P00AQ12_n414AppPrmUpdDate, P00AQ12_A413AppPrmCreUser, P00AQ12_n413AppPrmCreUser, P00AQ12_A412AppPrmCreDate, P00AQ12_n412AppPrmCreDate,
				P00AQ12_A131AppId, P00AQ12_A1026AppPrmIsGXAuto, P00AQ12_A896AppPrmPgmPar, P00AQ12_n896AppPrmPgmPar, P00AQ12_A880AppPrmTokenTypeGUID, P00AQ12_n880AppPrmTokenTypeGUID, P00AQ12_A877AppPrmDefType, P00AQ12_A875AppPrmPgmName, P00AQ12_n875AppPrmPgmName, P00AQ12_A876AppPrmDsc,
				P00AQ12_n876AppPrmDsc, P00AQ12_A599AppPrmName, P00AQ12_A596AppPrmGUID, P00AQ12_A1RepId
				}
				, new Object[] {
				}
				, new Object[] {
				P00AQ14_A958AppPrmMemPrmUpdUser, P00AQ14_n958AppPrmMemPrmUpdUser, P00AQ14_A957AppPrmMemPrmUpdDate, P00AQ14_n957AppPrmMemPrmUpdDate, P00AQ14_A956AppPrmMemPrmCreUser, P00AQ14_n956AppPrmMemPrmCreUser, P00AQ14_A955AppPrmMemPrmCreDate, P00AQ14_n955AppPrmMemPrmCreDate, P00AQ14_A131AppId, P00AQ14_A672AppPrmMemPrmChild,
				P00AQ14_A671AppPrmMemPrmParent, P00AQ14_A1RepId
				}
				, new Object[] {
				}
				, new Object[] {
				P00AQ16_A1RepId, P00AQ16_A286UserGUID, P00AQ16_A503UserRepMainRoleId, P00AQ16_n503UserRepMainRoleId
				}
				, new Object[] {
				P00AQ17_A131AppId, P00AQ17_A1RepId, P00AQ17_A1025AppAccessReqPrm
				}
				, new Object[] {
				}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result of the last file operation; the code treats 0 as success.
		/// </summary>
		private short AV40i ;
		/// <summary>
		/// The GXLvl fields are found flags, reset to 0 before a lookup and set to 1 when its loop
		/// sees a row.
		/// </summary>
		private short AV79GXLvl39 ;
		private short AV51ApplicationPermission_gxTpr_Type ;
		private short GXt_int1 ;
		private short AV85GXLvl211 ;
		private short AV86GXLvl228 ;
		private short AV88GXLvl323 ;
		private short AV89GXLvl335 ;
		private short AV92GXLvl396 ;
		/// <summary>
		/// The GXV counters are 1-based positions in the collections being walked.
		/// </summary>
		private int AV78GXV1 ;
		private int AV13CacheRepository_gxTpr_Id ;
		private int A1RepId ;
		private int AV80GXV2 ;
		private int AV49TotalFiles ;
		private int AV71CountFile ;
		private int AV82GXV4 ;
		private int AV83GXV5 ;
		private int AV84GXV6 ;
		private int GX_INS164 ;
		private int GX_INS122 ;
		private int W1RepId ;
		private int AV93GXV7 ;
		/// <summary>
		/// AppId of the Type 1 entry found by S111; 0 means no web application was seen.
		/// </summary>
		private long AV57WebAppId ;
		private long A131AppId ;
		private long AV73WebAppEnvId ;
		private long AV8AppId ;
		private long AV22AppEnvId ;
		/// <summary>
		/// Main role id from S191; 0 disables role grants in S161.
		/// </summary>
		private long AV67UserRepMainRoleId ;
		private long A890AppPrmCurEnvId ;
		private long A576AppEnvId ;
		private long W131AppId ;
		private long W890AppPrmCurEnvId ;
		private long A503UserRepMainRoleId ;
		/// <summary>
		/// Folder holding applications.gam and the *.prm files.
		/// </summary>
		private String AV37FilesPath ;
		private String AV35FileName ;
		private String AV42Linea ;
		private String AV51ApplicationPermission_gxTpr_Id ;
		private String scmdbuf ;
		private String A311AppGUID ;
		private String A867AppCliId ;
		private String AV74prmPattern ;
		private String AV39GXObject ;
		private String AV43NewFileName ;
		/// <summary>
		/// GUID of the permission being processed; cleared once per permission and carried across
		/// application entries.
		/// </summary>
		private String AV23AppPrmGUID ;
		private String A599AppPrmName ;
		private String A596AppPrmGUID ;
		private String A875AppPrmPgmName ;
		private String A876AppPrmDsc ;
		private String OV23AppPrmGUID ;
		private String GXt_char2 ;
		private String A877AppPrmDefType ;
		/// <summary>
		/// Message text set after each insert, empty when the last insert reported no failure
		/// status.
		/// </summary>
		private String Gx_emsg ;
		private String AV46ParentGUID ;
		private String A671AppPrmMemPrmParent ;
		private String A672AppPrmMemPrmChild ;
		private String A577AppEnvGUID ;
		private String A578AppEnvSrvHost ;
		private String A715AppEnvName ;
		private String A896AppPrmPgmPar ;
		private String A880AppPrmTokenTypeGUID ;
		private String W596AppPrmGUID ;
		private String W599AppPrmName ;
		private String W875AppPrmPgmName ;
		private String W876AppPrmDsc ;
		private String W877AppPrmDefType ;
		private String W671AppPrmMemPrmParent ;
		private String W672AppPrmMemPrmChild ;
		private String A286UserGUID ;
		/// <summary>
		/// Single timestamp used for every creation and update date written in the run.
		/// </summary>
		private DateTime AV28Now ;
		private DateTime A414AppPrmUpdDate ;
		private DateTime A412AppPrmCreDate ;
		private DateTime A955AppPrmMemPrmCreDate ;
		private DateTime A957AppPrmMemPrmUpdDate ;
		private DateTime W412AppPrmCreDate ;
		private DateTime W414AppPrmUpdDate ;
		private DateTime W955AppPrmMemPrmCreDate ;
		private DateTime W957AppPrmMemPrmUpdDate ;
		/// <summary>
		/// Set by S111, S122 or S141 to stop the remaining steps; callers check it after each
		/// routine and return at once.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True when a new non-web entry exists, one of the conditions for the SD copy pass.
		/// </summary>
		private bool AV56ProcNewApp ;
		/// <summary>
		/// True when the Type 1 entry itself is new, which suppresses the SD copy pass.
		/// </summary>
		private bool AV55WebAppIsNew ;
		private bool n867AppCliId ;
		private bool AV75isJava ;
		private bool AV25AppPrmIsGXAuto ;
		private bool A1026AppPrmIsGXAuto ;
		private bool n875AppPrmPgmName ;
		private bool n876AppPrmDsc ;
		private bool n415AppPrmUpdUser ;
		private bool n414AppPrmUpdDate ;
		private bool AV66Inherited ;
		private bool AV21StatusBC ;
		private bool n890AppPrmCurEnvId ;
		private bool n413AppPrmCreUser ;
		private bool n412AppPrmCreDate ;
		private bool n956AppPrmMemPrmCreUser ;
		private bool n955AppPrmMemPrmCreDate ;
		private bool n958AppPrmMemPrmUpdUser ;
		private bool n957AppPrmMemPrmUpdDate ;
		private bool n715AppEnvName ;
		private bool n896AppPrmPgmPar ;
		private bool n880AppPrmTokenTypeGUID ;
		private bool W1026AppPrmIsGXAuto ;
		private bool n503UserRepMainRoleId ;
		/// <summary>
		/// True when S151 changed at least one Application row, which triggers its commit.
		/// </summary>
		private bool AV70UpdateReg ;
		private bool A1025AppAccessReqPrm ;
		/// <summary>
		/// Whole text of the file being read, built by appending its lines.
		/// </summary>
		private String AV48String ;
		/// <summary>
		/// User GUID from the validated connection, stamped as creating and updating user.
		/// </summary>
		private String AV41KBUserLogin ;
		private String A415AppPrmUpdUser ;
		private String A413AppPrmCreUser ;
		private String A956AppPrmMemPrmCreUser ;
		private String A958AppPrmMemPrmUpdUser ;
		private String W413AppPrmCreUser ;
		private String W415AppPrmUpdUser ;
		private String W956AppPrmMemPrmCreUser ;
		private String W958AppPrmMemPrmUpdUser ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for all cursors on the default data store; its cursor numbers index the
		/// __default definitions.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers the provider fills for the current row of each select cursor; the n
		/// arrays hold the matching null flags.
		/// </summary>
		private String[] P00AQ2_A867AppCliId ;
		private bool[] P00AQ2_n867AppCliId ;
		private String[] P00AQ2_A311AppGUID ;
		private int[] P00AQ2_A1RepId ;
		private long[] P00AQ2_A131AppId ;
		private String[] P00AQ3_A599AppPrmName ;
		private long[] P00AQ3_A131AppId ;
		private int[] P00AQ3_A1RepId ;
		private String[] P00AQ3_A596AppPrmGUID ;
		private bool[] P00AQ3_A1026AppPrmIsGXAuto ;
		private String[] P00AQ3_A875AppPrmPgmName ;
		private bool[] P00AQ3_n875AppPrmPgmName ;
		private String[] P00AQ3_A876AppPrmDsc ;
		private bool[] P00AQ3_n876AppPrmDsc ;
		private String[] P00AQ3_A415AppPrmUpdUser ;
		private bool[] P00AQ3_n415AppPrmUpdUser ;
		private DateTime[] P00AQ3_A414AppPrmUpdDate ;
		private bool[] P00AQ3_n414AppPrmUpdDate ;
		private String[] P00AQ5_A599AppPrmName ;
		private long[] P00AQ5_A131AppId ;
		private int[] P00AQ5_A1RepId ;
		private String[] P00AQ5_A596AppPrmGUID ;
		private bool[] P00AQ5_A1026AppPrmIsGXAuto ;
		private String[] P00AQ5_A875AppPrmPgmName ;
		private bool[] P00AQ5_n875AppPrmPgmName ;
		private String[] P00AQ5_A876AppPrmDsc ;
		private bool[] P00AQ5_n876AppPrmDsc ;
		private String[] P00AQ5_A415AppPrmUpdUser ;
		private bool[] P00AQ5_n415AppPrmUpdUser ;
		private DateTime[] P00AQ5_A414AppPrmUpdDate ;
		private bool[] P00AQ5_n414AppPrmUpdDate ;
		private String[] P00AQ8_A599AppPrmName ;
		private long[] P00AQ8_A131AppId ;
		private int[] P00AQ8_A1RepId ;
		private String[] P00AQ8_A596AppPrmGUID ;
		private String[] P00AQ10_A577AppEnvGUID ;
		private long[] P00AQ10_A131AppId ;
		private int[] P00AQ10_A1RepId ;
		private String[] P00AQ10_A578AppEnvSrvHost ;
		private long[] P00AQ10_A576AppEnvId ;
		private long[] P00AQ11_A131AppId ;
		private int[] P00AQ11_A1RepId ;
		private String[] P00AQ11_A715AppEnvName ;
		private bool[] P00AQ11_n715AppEnvName ;
		private long[] P00AQ11_A576AppEnvId ;
		private long[] P00AQ12_A890AppPrmCurEnvId ;
		private bool[] P00AQ12_n890AppPrmCurEnvId ;
		private String[] P00AQ12_A415AppPrmUpdUser ;
		private bool[] P00AQ12_n415AppPrmUpdUser ;
		private DateTime[] P00AQ12_A414AppPrmUpdDate ;
		private bool[] P00AQ12_n414AppPrmUpdDate ;
		private String[] P00AQ12_A413AppPrmCreUser ;
		private bool[] P00AQ12_n413AppPrmCreUser ;
		private DateTime[] P00AQ12_A412AppPrmCreDate ;
		private bool[] P00AQ12_n412AppPrmCreDate ;
		private long[] P00AQ12_A131AppId ;
		private bool[] P00AQ12_A1026AppPrmIsGXAuto ;
		private String[] P00AQ12_A896AppPrmPgmPar ;
		private bool[] P00AQ12_n896AppPrmPgmPar ;
		private String[] P00AQ12_A880AppPrmTokenTypeGUID ;
		private bool[] P00AQ12_n880AppPrmTokenTypeGUID ;
		private String[] P00AQ12_A877AppPrmDefType ;
		private String[] P00AQ12_A875AppPrmPgmName ;
		private bool[] P00AQ12_n875AppPrmPgmName ;
		private String[] P00AQ12_A876AppPrmDsc ;
		private bool[] P00AQ12_n876AppPrmDsc ;
		private String[] P00AQ12_A599AppPrmName ;
		private String[] P00AQ12_A596AppPrmGUID ;
		private int[] P00AQ12_A1RepId ;
		private String[] P00AQ14_A958AppPrmMemPrmUpdUser ;
		private bool[] P00AQ14_n958AppPrmMemPrmUpdUser ;
		private DateTime[] P00AQ14_A957AppPrmMemPrmUpdDate ;
		private bool[] P00AQ14_n957AppPrmMemPrmUpdDate ;
		private String[] P00AQ14_A956AppPrmMemPrmCreUser ;
		private bool[] P00AQ14_n956AppPrmMemPrmCreUser ;
		private DateTime[] P00AQ14_A955AppPrmMemPrmCreDate ;
		private bool[] P00AQ14_n955AppPrmMemPrmCreDate ;
		private long[] P00AQ14_A131AppId ;
		private String[] P00AQ14_A672AppPrmMemPrmChild ;
		private String[] P00AQ14_A671AppPrmMemPrmParent ;
		private int[] P00AQ14_A1RepId ;
		private int[] P00AQ16_A1RepId ;
		private String[] P00AQ16_A286UserGUID ;
		private long[] P00AQ16_A503UserRepMainRoleId ;
		private bool[] P00AQ16_n503UserRepMainRoleId ;
		private long[] P00AQ17_A131AppId ;
		private int[] P00AQ17_A1RepId ;
		private bool[] P00AQ17_A1025AppAccessReqPrm ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Application entries parsed from applications.gam, with Appid_db and Envid_db filled by
		/// S111.
		/// </summary>
		private GXBaseCollection<SdtApplicationPermissionGXSDT> AV52ApplicationsPermissions ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		/// <summary>
		/// Permissions parsed from the .prm file being processed.
		/// </summary>
		private GXBaseCollection<SdtPermissionCreateGXSDT> AV53PermissionsCreate ;
		private GxFile AV34File ;
		private GxDirectory AV32Directory ;
		private GxFileCollection AV81GXV3 ;
		private SdtApplicationPermissionGXSDT AV51ApplicationPermission ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtErrorSDT AV15Error ;
		private SdtGAMGX_IDE_Connection AV64GAMGX_IDE_Connection ;
		private SdtPermissionCreateGXSDT AV11PermissionCreate ;
		private SdtUserSDT AV65User ;
		private SdtRoleAppPrm AV68RoleAppPrmBC ;
	}

	/// <summary>
	/// Helper for the GAM data store; it returns an empty cursor list.
	/// </summary>
	public class gam_gxdevenv_applicationpermissionsregister__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 };
		}

		public void cursorDefinitions( )
		{
		}
	}

	/// <summary>
	/// Cursor definitions for the default data store: the position of each cursor in getCursors is
	/// the number the procedure passes to pr_default, with ForEachCursor for selects and
	/// UpdateCursor for updates and inserts.
	/// </summary>
	public class gam_gxdevenv_applicationpermissionsregister__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new UpdateCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			,new ForEachCursor(def[8])
			,new ForEachCursor(def[9])
			,new ForEachCursor(def[10])
			,new UpdateCursor(def[11])
			,new ForEachCursor(def[12])
			,new UpdateCursor(def[13])
			,new ForEachCursor(def[14])
			,new ForEachCursor(def[15])
			,new UpdateCursor(def[16])
			 };
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance and thread.
		/// </summary>
		private static CursorDef[] def ;
		private static bool IsFirst = true ;
		private static readonly Object defLock = new Object() ;

		/// <summary>
		/// Builds the definitions on first use, checking IsFirst again inside the lock so two
		/// threads starting together do not both build them.
		/// </summary>
		public void cursorDefinitions( )
		{
			if ( IsFirst )
			{
				lock( defLock )
				{
					if ( IsFirst )
					{
						IsFirst = false;
						// Each ? is filled, in order, from the parameter array given to execute;
						// selects marked FOR UPDATE lock the rows read until the transaction ends,
						// and P00AQ3 and P00AQ5, and P00AQ4 and P00AQ6, are the same statements on
						// separate slots.
						def = new CursorDef[] {
						 new CursorDef("P00AQ2", "SELECT T2.AppCliId, T1.AppGUID, T1.RepId, T1.AppId FROM (Application T1 INNER JOIN ApplicationType T2 ON T2.RepId = T1.RepId AND T2.AppTypId = T1.AppTypId) WHERE T2.AppTypTyp = ( ?) and T1.AppGUID = ( ?) and T2.AppCliId = ( ?) and T1.RepId = ( ?) and Not ( T1.RepId = ( ? )) and (Not ( T1.RepId = 0 and T1.AppId = 0 and ?='*') and Not ( T1.RepId = 0 and T1.AppId = 0 and ?='web') and Not ( T1.RepId = 0 and T1.AppId = 0 and ?='sd2')) ORDER BY T1.AppId  FOR UPDATE OF T1",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ3", "SELECT AppPrmName, AppId, RepId, AppPrmGUID, AppPrmIsGXAuto, AppPrmPgmName, AppPrmDsc, AppPrmUpdUser, AppPrmUpdDate FROM AppPermission WHERE RepId = ( ?) and AppId = ( ?) and AppPrmName = ( ?) ORDER BY RepId, AppId  FOR UPDATE OF AppPermission",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ4", "UPDATE AppPermission  SET AppPrmIsGXAuto=?, AppPrmPgmName=?, AppPrmDsc=?, AppPrmUpdUser=?, AppPrmUpdDate=?  WHERE RepId = ( ?) and AppId = ( ?) and AppPrmGUID = ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this)
						,new CursorDef("P00AQ5", "SELECT AppPrmName, AppId, RepId, AppPrmGUID, AppPrmIsGXAuto, AppPrmPgmName, AppPrmDsc, AppPrmUpdUser, AppPrmUpdDate FROM AppPermission WHERE RepId = ( ?) and AppId = ( ?) and AppPrmName = ( ?) ORDER BY RepId, AppId  FOR UPDATE OF AppPermission",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ6", "UPDATE AppPermission  SET AppPrmIsGXAuto=?, AppPrmPgmName=?, AppPrmDsc=?, AppPrmUpdUser=?, AppPrmUpdDate=?  WHERE RepId = ( ?) and AppId = ( ?) and AppPrmGUID = ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this)
						,new CursorDef("P00AQ7", "INSERT INTO AppPermission(RepId, AppId, AppPrmGUID, AppPrmName, AppPrmDsc, AppPrmPgmName, AppPrmDefType, AppPrmCreDate, AppPrmCreUser, AppPrmUpdDate, AppPrmUpdUser, AppPrmCurEnvId, AppPrmIsGXAuto) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this)
						,new CursorDef("P00AQ8", "SELECT AppPrmName, AppId, RepId, AppPrmGUID FROM AppPermission WHERE RepId = ( ?) and AppId = ( ?) and AppPrmName = ( ?) ORDER BY RepId, AppId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ9", "INSERT INTO AppPrmMemPrm(RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild, AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this)
						,new CursorDef("P00AQ10", "SELECT T1.AppGUID, T1.AppId, T1.RepId, T2.AppCloudEnvInfraWinSrvHost AS AppEnvSrvHost, T1.AppEnvId FROM ((AppServerEnvironment T1 INNER JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) LEFT JOIN AppEnvType T3 ON T3.RepId = T1.RepId AND T3.AppEnvTypId = T1.AppEnvTypId) WHERE (T1.RepId = ( ?) and T1.AppId = ( ?)) and T1.AppEnvGUID = ( ?) and T3.AppEnvTypTyp = ( 'W') ORDER BY T1.RepId, T1.AppId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ11", "SELECT T1.AppId, T1.RepId, T2.AppCloudEnvInfraWinSrvHost AS AppEnvName, T1.AppEnvId FROM ((AppServerEnvironment T1 LEFT JOIN Application T2 ON T2.RepId = T1.RepId AND T2.AppId = T1.AppId) LEFT JOIN AppEnvType T3 ON T3.RepId = T1.RepId AND T3.AppEnvTypId = T1.AppEnvTypId) WHERE T1.RepId = ( ?) and T1.AppId = ( ?) and T3.AppEnvTypTyp = 'W' ORDER BY T1.RepId, T1.AppId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ12", "SELECT AppPrmCurEnvId, AppPrmUpdUser, AppPrmUpdDate, AppPrmCreUser, AppPrmCreDate, AppId, AppPrmIsGXAuto, AppPrmPgmPar, AppPrmTokenTypeGUID, AppPrmDefType, AppPrmPgmName, AppPrmDsc, AppPrmName, AppPrmGUID, RepId FROM AppPermission WHERE RepId = ( ?) and AppId = ( ?) ORDER BY RepId, AppId  FOR UPDATE OF AppPermission",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ13", "INSERT INTO AppPermission(RepId, AppId, AppPrmGUID, AppPrmName, AppPrmDsc, AppPrmPgmName, AppPrmDefType, AppPrmTokenTypeGUID, AppPrmCreDate, AppPrmCreUser, AppPrmUpdDate, AppPrmUpdUser, AppPrmCurEnvId, AppPrmPgmPar, AppPrmIsGXAuto) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this)
						,new CursorDef("P00AQ14", "SELECT AppPrmMemPrmUpdUser, AppPrmMemPrmUpdDate, AppPrmMemPrmCreUser, AppPrmMemPrmCreDate, AppId, AppPrmMemPrmChild, AppPrmMemPrmParent, RepId FROM AppPrmMemPrm WHERE RepId = ( ?) and AppId = ( ?) ORDER BY RepId, AppId  FOR UPDATE OF AppPrmMemPrm",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ15", "INSERT INTO AppPrmMemPrm(RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild, AppPrmMemPrmCreDate, AppPrmMemPrmCreUser, AppPrmMemPrmUpdDate, AppPrmMemPrmUpdUser) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this)
						,new CursorDef("P00AQ16", "SELECT T2.RepId, T1.UserGUID, T2.UserRepMainRole AS UserRepMainRoleId FROM (RepositoryUser T1 INNER JOIN RepositoryUserRole T2 ON T2.RepId = T1.RepId AND T2.UserId = T1.UserId AND T2.UserRepMainRole = 1) WHERE T1.UserGUID = ( ?) and T1.RepId = ( ?) ORDER BY T1.RepId, T2.RepId ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ17", "SELECT AppId, RepId, AppAccessReqPrm FROM Application WHERE RepId = ( ?) and AppId = ( ?) ORDER BY RepId, AppId  FOR UPDATE OF Application",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,0,true,false )
						,new CursorDef("P00AQ18", "UPDATE Application  SET AppAccessReqPrm=?  WHERE RepId = ( ?) and AppId = ( ?)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,true, this)
					 };
				 }
			 }
			}
		}

		/// <summary>
		/// Copies the current row of a select cursor into the buffers registered for that cursor
		/// number, in select-list order; each wasNull call comes right after the read of the column
		/// whose null flag it stores.
		/// </summary>
		public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
		{
			switch ( cursor )
			{
				// Cursor 0: AppCliId (length 50) with its null flag, AppGUID, RepId and AppId.
				case 0 :
				       ((string[]) buf[0])[0] = rslt.getString(1, 50);
				       ((bool[]) buf[1])[0] = rslt.wasNull();
				       ((string[]) buf[2])[0] = rslt.getVarchar(2);
				       ((int[]) buf[3])[0] = rslt.getInt(3);
				       ((long[]) buf[4])[0] = rslt.getLong(4);
				       return;
				// Cursors 1 and 3 share one layout: name, AppId, RepId, GUID, automatic flag,
				// program name, description, update user and date, with null flags where the
				// column allows NULL.
				case 1 :
				       ((string[]) buf[0])[0] = rslt.getString(1, 40);
				       ((long[]) buf[1])[0] = rslt.getLong(2);
				       ((int[]) buf[2])[0] = rslt.getInt(3);
				       ((string[]) buf[3])[0] = rslt.getString(4, 32);
				       ((bool[]) buf[4])[0] = rslt.getBool(5);
				       ((string[]) buf[5])[0] = rslt.getString(6, 40);
				       ((bool[]) buf[6])[0] = rslt.wasNull();
				       ((string[]) buf[7])[0] = rslt.getVarchar(7);
				       ((bool[]) buf[8])[0] = rslt.wasNull();
				       ((string[]) buf[9])[0] = rslt.getString(8, 20);
				       ((bool[]) buf[10])[0] = rslt.wasNull();
				       ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
				       ((bool[]) buf[12])[0] = rslt.wasNull();
				       return;
				// Update and insert cursors (2, 11, 13, 16 here) produce no rows, so nothing is
				// copied.
				case 2 :
				       return;
				case 3 :
				       ((string[]) buf[0])[0] = rslt.getString(1, 40);
				       ((long[]) buf[1])[0] = rslt.getLong(2);
				       ((int[]) buf[2])[0] = rslt.getInt(3);
				       ((string[]) buf[3])[0] = rslt.getString(4, 32);
				       ((bool[]) buf[4])[0] = rslt.getBool(5);
				       ((string[]) buf[5])[0] = rslt.getString(6, 40);
				       ((bool[]) buf[6])[0] = rslt.wasNull();
				       ((string[]) buf[7])[0] = rslt.getVarchar(7);
				       ((bool[]) buf[8])[0] = rslt.wasNull();
				       ((string[]) buf[9])[0] = rslt.getString(8, 20);
				       ((bool[]) buf[10])[0] = rslt.wasNull();
				       ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
				       ((bool[]) buf[12])[0] = rslt.wasNull();
				       return;
				// Cursor 6, the parent lookup: only the name, ids and GUID are read.
				case 6 :
				       ((string[]) buf[0])[0] = rslt.getString(1, 40);
				       ((long[]) buf[1])[0] = rslt.getLong(2);
				       ((int[]) buf[2])[0] = rslt.getInt(3);
				       ((string[]) buf[3])[0] = rslt.getString(4, 32);
				       return;
				// Cursor 8: environment GUID, ids, server host and AppEnvId, read in that column
				// order.
				case 8 :
				       ((string[]) buf[0])[0] = rslt.getString(1, 40);
				       ((long[]) buf[1])[0] = rslt.getLong(2);
				       ((int[]) buf[2])[0] = rslt.getInt(3);
				       ((string[]) buf[3])[0] = rslt.getVarchar(4);
				       ((long[]) buf[4])[0] = rslt.getLong(5);
				       return;
				// Cursor 9: the fallback environment, whose third column is aliased AppEnvName and
				// carries a null flag.
				case 9 :
				       ((long[]) buf[0])[0] = rslt.getLong(1);
				       ((int[]) buf[1])[0] = rslt.getInt(2);
				       ((string[]) buf[2])[0] = rslt.getVarchar(3);
				       ((bool[]) buf[3])[0] = rslt.wasNull();
				       ((long[]) buf[4])[0] = rslt.getLong(4);
				       return;
				// Cursor 10 reads all fifteen AppPermission columns for S131, in the select's
				// order, which also fixes the buffer order built in initialize.
				case 10 :
				       ((long[]) buf[0])[0] = rslt.getLong(1);
				       ((bool[]) buf[1])[0] = rslt.wasNull();
				       ((string[]) buf[2])[0] = rslt.getString(2, 4);
				       ((bool[]) buf[3])[0] = rslt.wasNull();
				       ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
				       ((bool[]) buf[5])[0] = rslt.wasNull();
				       ((string[]) buf[6])[0] = rslt.getString(4, 4);
				       ((bool[]) buf[7])[0] = rslt.wasNull();
				       ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(5);
				       ((bool[]) buf[9])[0] = rslt.wasNull();
				       ((long[]) buf[10])[0] = rslt.getLong(6);
				       ((bool[]) buf[11])[0] = rslt.getBool(7);
				       ((string[]) buf[12])[0] = rslt.getVarchar(8);
				       ((bool[]) buf[13])[0] = rslt.wasNull();
				       ((string[]) buf[14])[0] = rslt.getString(9, 40);
				       ((bool[]) buf[15])[0] = rslt.wasNull();
				       ((string[]) buf[16])[0] = rslt.getString(10, 1);
				       ((string[]) buf[17])[0] = rslt.getString(11, 40);
				       ((bool[]) buf[18])[0] = rslt.wasNull();
				       ((string[]) buf[19])[0] = rslt.getVarchar(12);
				       ((bool[]) buf[20])[0] = rslt.wasNull();
				       ((string[]) buf[21])[0] = rslt.getString(13, 50);
				       ((string[]) buf[22])[0] = rslt.getString(14, 32);
				       ((int[]) buf[23])[0] = rslt.getInt(15);
				       return;
				case 11 :
				       return;
				// Cursor 12: every AppPrmMemPrm column S131 needs to copy a link.
				case 12 :
				       ((string[]) buf[0])[0] = rslt.getString(1, 40);
				       ((bool[]) buf[1])[0] = rslt.wasNull();
				       ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
				       ((bool[]) buf[3])[0] = rslt.wasNull();
				       ((string[]) buf[4])[0] = rslt.getString(3, 40);
				       ((bool[]) buf[5])[0] = rslt.wasNull();
				       ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
				       ((bool[]) buf[7])[0] = rslt.wasNull();
				       ((long[]) buf[8])[0] = rslt.getLong(5);
				       ((string[]) buf[9])[0] = rslt.getString(6, 40);
				       ((string[]) buf[10])[0] = rslt.getString(7, 40);
				       ((int[]) buf[11])[0] = rslt.getInt(8);
				       return;
				case 13 :
				       return;
				// Cursor 14: repository id, user GUID and the main-role value with its null flag.
				case 14 :
				       ((int[]) buf[0])[0] = rslt.getInt(1);
				       ((string[]) buf[1])[0] = rslt.getString(2, 32);
				       ((long[]) buf[2])[0] = rslt.getLong(3);
				       ((bool[]) buf[3])[0] = rslt.wasNull();
				       return;
				// Cursor 15: the Application row's ids and its AppAccessReqPrm flag.
				case 15 :
				       ((long[]) buf[0])[0] = rslt.getLong(1);
				       ((int[]) buf[1])[0] = rslt.getInt(2);
				       ((bool[]) buf[2])[0] = rslt.getBool(3);
				       return;
				case 16 :
				       return;
		}
	}

	}

}
