/*
 * Registers application permissions from files in a folder into the GAM repository and user
 * returned by a connection check. executePrivate validates the connection, then runs
 * GETUSERMAINROLE (S191), READAPPLICATIONSPERMISSIONS (S111) and PROCESSPERMISSIONS (S141) in that
 * order, and stops at the first subroutine that sets returnInSub. S111 reads applications.gam as
 * JSON, resolves each entry to database application and environment ids, and may copy the web
 * application's permissions to new SD applications. S141 then reads each .prm file, upserts its
 * permissions for every listed application through S161, S181 and S171, grants them to the user's
 * main role and renames the file. The subroutines share state through instance fields, and the
 * result flag is true only when no step failed.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
	/// <summary>
	/// GeneXus procedure whose working state lives in instance fields, so one instance serves one
	/// run: initialize must be called before executePrivate, and executeSubmit builds a fresh
	/// instance for a background run.
	/// </summary>
	public class gam_gxdevenv_applicationpermissionsregister : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context and loads the data stores, and IsMain =
		/// true makes cleanup close the connections at the end.
		/// </summary>
		public gam_gxdevenv_applicationpermissionsregister( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested-call constructor: reuses the caller's context and its connections; IsMain = false
		/// makes cleanup leave those connections open for the caller.
		/// </summary>
		public gam_gxdevenv_applicationpermissionsregister( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Synchronous entry point: stores the arguments, resets the result, allocates all buffers
		/// and cursors in initialize, then runs the work; aP2_isOK is true only if every step
		/// succeeded.
		/// </summary>
		public void execute( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
							 string aP1_FilesPath ,
							 out bool aP2_isOK )
		{
			this.AV64GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			this.AV37FilesPath = aP1_FilesPath;
			// Reset first so that any early exit reports failure.
			this.AV17isOK = false ;
			// initialize must come before executePrivate because it creates pr_default and the
			// cursor output arrays that every subroutine uses.
			initialize();
			executePrivate();
			aP2_isOK=this.AV17isOK;
		}

		/// <summary>
		/// Wrapper that returns the result flag instead of using an out parameter; the aP2_isOK
		/// field only receives the out value.
		/// </summary>
		public bool executeUdp( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
								string aP1_FilesPath )
		{
			execute(aP0_GAMGX_IDE_Connection, aP1_FilesPath, out aP2_isOK);
			return AV17isOK ;
		}

		/// <summary>
		/// Background variant: copies the arguments into a new instance, carries this context's
		/// submit configuration over, initializes that instance and hands it to Submit, which calls
		/// executePrivateCatch with it as state.
		/// </summary>
		public void executeSubmit( SdtGAMGX_IDE_Connection aP0_GAMGX_IDE_Connection ,
									string aP1_FilesPath ,
									out bool aP2_isOK )
		{
			gam_gxdevenv_applicationpermissionsregister objgam_gxdevenv_applicationpermissionsregister;
			objgam_gxdevenv_applicationpermissionsregister = new gam_gxdevenv_applicationpermissionsregister();
			objgam_gxdevenv_applicationpermissionsregister.AV64GAMGX_IDE_Connection = aP0_GAMGX_IDE_Connection;
			objgam_gxdevenv_applicationpermissionsregister.AV37FilesPath = aP1_FilesPath;
			objgam_gxdevenv_applicationpermissionsregister.AV17isOK = false ;
			objgam_gxdevenv_applicationpermissionsregister.context.SetSubmitInitialConfig(context);
			objgam_gxdevenv_applicationpermissionsregister.initialize();
			Submit( executePrivateCatch,objgam_gxdevenv_applicationpermissionsregister);
			aP2_isOK=this.AV17isOK;
		}

		/// <summary>
		/// Thread entry for Submit: casts the state object back to this class and runs it; any
		/// exception is written to the event log under a fixed label and rethrown, so it is not
		/// swallowed.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gam_gxdevenv_applicationpermissionsregister)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Both flags start false; AV76isErrorPrm collects file problems that let processing
			// continue but still make the result false.
			AV17isOK = false;
			AV76isErrorPrm = false;
			// Validates the IDE connection and user and returns the repository and user that every
			// later query uses, plus an error list; any error ends the run with isOK false.
			new gam_gxdevenv_validconnectionanduser(context ).execute( ref  AV64GAMGX_IDE_Connection, out  AV13CacheRepository, out  AV65User, out  AV16Errors) ;
			if ( AV16Errors.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			// The logged-in user's GUID is stamped as creator and updater on every row written
			// later.
			AV78UserGUIDLoged = AV65User.gxTpr_Guid;
			// Environment id 1 is the value S131 assigns to permissions copied to new SD
			// applications.
			AV77DefaultEnvironmentId = 1;
			// One timestamp taken here is reused for all creation and update dates, so every row
			// written in one run carries the same time.
			AV28Now = DateTimeUtil.Now( context);
			// Always false at this point, so S141 lists files with the "*.prm" pattern.
			AV75isJava = false;
			/* Execute user subroutine: 'GETUSERMAINROLE' */
			S191 ();
			// returnInSub means a subroutine asked to stop; cleanup runs and isOK stays false.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'READAPPLICATIONSPERMISSIONS' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			/* Execute user subroutine: 'PROCESSPERMISSIONS' */
			S141 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// Reaching this point means no subroutine stopped the run; the result is still false
			// if any file could not be opened, closed, renamed or parsed.
			if ( ! ( AV76isErrorPrm ) )
			{
				AV17isOK = true;
			}
			// cleanup closes connections only for the standalone constructor and then exits the
			// procedure.
			cleanup();
		}

		/// <summary>
		/// READAPPLICATIONSPERMISSIONS: loads applications.gam and resolves every entry to its
		/// database application id and, for web entries, its environment id. If the file lists a
		/// new SD application next to an existing web application, it copies the web application's
		/// permissions to it. The run stops when the file is empty or unreadable, or when an entry
		/// has no matching application.
		/// </summary>
		protected void S111( )
		{
			/* 'READAPPLICATIONSPERMISSIONS' Routine */
			returnInSub = false;
			this.context.StatusMessage( "Reading KB Applications ...");
			// AV35FileName is empty after initialize, so this gives the trimmed folder plus the
			// file name; a folder " kb\gam " yields "kb\gam\applications.gam".
			AV35FileName = AV35FileName + StringUtil.Trim( AV37FilesPath) + "\\applications.gam";
			AV48String = "";
			// dfropen returns 0 on success; any other value skips reading and marks the run as
			// failed, and control still reaches the empty-content check below.
			AV40i = (short)(this.context.FileIOInstance.dfropen(AV35FileName, 1024, "", "", "UTF-8"));
			if ( AV40i == 0 )
			{
				// Each record is read as text of up to 2048 characters and appended without
				// separators, rebuilding the JSON text as one string.
				while ( this.context.FileIOInstance.dfrnext()==0 )
				{
					GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt(out AV42Linea, 2048));
					AV40i = GXt_int1;
					AV48String += AV42Linea;
				}
				AV40i = (short)(this.context.FileIOInstance.dfrclose());
				if ( AV40i != 0 )
				{
					this.context.StatusMessage( StringUtil.Format( "Error closing file '%1'.", AV35FileName, "", "", "", "", "", "", "", ""));
					AV76isErrorPrm = true;
				}
			}
			else
			{
				this.context.StatusMessage( StringUtil.Format( "Error opening file '%1'.", AV35FileName, "", "", "", "", "", "", "", ""));
				AV76isErrorPrm = true;
			}
			// Blank content, including the result of a failed open, ends the run through the else
			// branch.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48String)) )
			{
				// These flags track whether a new non-web entry and a new web entry appear;
				// AV57WebAppId keeps the id of the last web entry found.
				AV56ProcNewApp = false;
				AV55WebAppIsNew = false;
				AV57WebAppId = 0;
				// Parses the JSON array into the list; each item's Appid_db and Envid_db are
				// filled in below and reused by later subroutines.
				AV52ApplicationsPermissions.FromJSonString(AV48String, null);
				AV79GXV1 = 1;
				// The loop index is 1-based, as GeneXus collections are.
				while ( AV79GXV1 <= AV52ApplicationsPermissions.Count )
				{
					AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV79GXV1));
					AV80GXLvl52 = 0;
					// dynParam passes the entry's type and id and the row key fields to the
					// dynamic cursor so its statement can be shaped by these values; execute then
					// binds the repository id and the entry id twice.
					pr_default.dynParam(0, new Object[]{ new Object[]{
														 AV51ApplicationPermission.gxTpr_Type ,
														 A311AppGUID ,
														 AV51ApplicationPermission.gxTpr_Id ,
														 A867AppCliId ,
														 AV13CacheRepository.gxTpr_Id ,
														 A1RepId } ,
														 new int[]{
														 2, 10, 3, 3
														 }
					});
					/* Using cursor P00AQ2 */
					pr_default.execute(0, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Id, AV51ApplicationPermission.gxTpr_Id});
					// Status 101 marks the cursor as exhausted. Every matching row overwrites
					// Appid_db, so with several matches the last one wins, and AV80GXLvl52 records
					// that at least one row matched.
					while ( (pr_default.getStatus(0) != 101) )
					{
						A867AppCliId = P00AQ2_A867AppCliId[0];
						n867AppCliId = P00AQ2_n867AppCliId[0];
						A311AppGUID = P00AQ2_A311AppGUID[0];
						A1RepId = P00AQ2_A1RepId[0];
						A131AppId = P00AQ2_A131AppId[0];
						AV80GXLvl52 = 1;
						AV51ApplicationPermission.gxTpr_Appid_db = A131AppId;
						// Envid_db is reset to 0 and only set again for type 1 entries through
						// S122.
						AV51ApplicationPermission.gxTpr_Envid_db = 0;
						// A type 1 entry is treated as the web application: its id and environment
						// are remembered, and isNew on it sets AV55WebAppIsNew; for other types
						// isNew only sets AV56ProcNewApp.
						if ( AV51ApplicationPermission.gxTpr_Type == 1 )
						{
							AV57WebAppId = A131AppId;
							if ( AV51ApplicationPermission.gxTpr_Isnew )
							{
								AV55WebAppIsNew = true;
							}
							/* Execute user subroutine: 'GETAPPENV' */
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
							if ( AV51ApplicationPermission.gxTpr_Isnew )
							{
								AV56ProcNewApp = true;
							}
						}
						pr_default.readNext(0);
					}
					pr_default.close(0);
					// No application matched this entry, so error code 39 is reported with the
					// entry id and the run stops.
					if ( AV80GXLvl52 == 0 )
					{
						AV15Error = new SdtErrorSDT(context);
						AV15Error.gxTpr_Code = 39;
						AV15Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code);
						this.context.StatusMessage( StringUtil.Format( "%1 (GAM%2)(Id=%3)", AV15Error.gxTpr_Message, StringUtil.LTrimStr( (decimal)(AV15Error.gxTpr_Code), 12, 0), AV51ApplicationPermission.gxTpr_Id, "", "", "", "", "", ""));
						returnInSub = true;
						if (true) return;
					}
					AV79GXV1 = (int)(AV79GXV1+1);
				}
				// The copy happens only when some non-web entry is new, the web entry is not new
				// and a web app id was found. Example: an existing web app (type 1, isNew false,
				// id 5) and a type 2 entry with isNew true; that entry receives web app 5's
				// permissions.
				if ( ( AV56ProcNewApp ) && ! ( AV55WebAppIsNew ) && ( 0 != AV57WebAppId ) )
				{
					AV81GXV2 = 1;
					while ( AV81GXV2 <= AV52ApplicationsPermissions.Count )
					{
						AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV81GXV2));
						// Only new type 2 entries receive the copy; AV51ApplicationPermission
						// stays on the current entry because S131 reads its Appid_db.
						if ( AV51ApplicationPermission.gxTpr_Isnew && ( AV51ApplicationPermission.gxTpr_Type == 2 ) )
						{
							this.context.StatusMessage( StringUtil.Format( "New SD application detected: %1", AV51ApplicationPermission.gxTpr_Id, "", "", "", "", "", "", "", ""));
							/* Execute user subroutine: 'INITPERMISSIONSFORSERVICE' */
							S131 ();
							if (returnInSub) return;
							// Each SD application's copy is committed on its own, so a later stop
							// does not undo earlier copies.
							context.CommitDataStores( "gam_gxdevenv_applicationpermissionsregister", pr_default);
						}
						AV81GXV2 = (int)(AV81GXV2+1);
					}
				}
			}
			else
			{
				// Blank content, whether from an empty file or a failed open, stops the run.
				this.context.StatusMessage( "Can not read the applications");
				returnInSub = true;
				if (true) return;
			}
		}

		/// <summary>
		/// PROCESSPERMISSIONS: checks the folder, then handles every matching .prm file in the
		/// order GetFiles returns them. It upserts each file's permissions and renames the
		/// processed file to .pr0 so a later run no longer lists it. File-level problems set
		/// AV76isErrorPrm and move on to the next file, while a missing folder or a stopping
		/// subroutine ends the run.
		/// </summary>
		protected void S141( )
		{
			/* 'PROCESSPERMISSIONS' Routine */
			returnInSub = false;
			this.context.StatusMessage( "Processing Permissions ...");
			AV32Directory.Source = StringUtil.Trim( AV37FilesPath);
			// A missing folder gives error 150, whose message text takes the trimmed path as its
			// parameter.
			if ( ! AV32Directory.Exists() )
			{
				AV15Error = new SdtErrorSDT(context);
				AV15Error.gxTpr_Code = 150;
				AV15Error.gxTpr_Message = StringUtil.Format( GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV15Error.gxTpr_Code), StringUtil.Trim( AV37FilesPath), "", "", "", "", "", "", "", "");
				this.context.StatusMessage( StringUtil.Format( "%1 (GAM%2)", AV15Error.gxTpr_Message, StringUtil.LTrimStr( (decimal)(AV15Error.gxTpr_Code), 12, 0), "", "", "", "", "", "", ""));
				returnInSub = true;
				if (true) return;
			}
			if ( AV75isJava )
			{
				AV74prmPattern = ".prm";
			}
			else
			{
				AV74prmPattern = "*.prm";
			}
			// The directory is listed twice: here only for the total shown in progress messages,
			// and again below for the iteration.
			AV49TotalFiles = AV32Directory.GetFiles( AV74prmPattern).ItemCount;
			AV71CountFile = 0;
			if ( AV49TotalFiles == 0 )
			{
				this.context.StatusMessage( "Nothing new to generate.");
			}
			else
			{
				/* Execute user subroutine: 'UPDATEAPPLICATIONSACCESS' */
				S151 ();
				if (returnInSub) return;
				AV83GXV4 = 1;
				AV82GXV3 = AV32Directory.GetFiles( AV74prmPattern);
				while ( AV83GXV4 <= AV82GXV3.ItemCount )
				{
					AV34File = ((GxFile)AV82GXV3.Item(AV83GXV4));
					AV71CountFile = (int)(AV71CountFile+1);
					AV35FileName = AV34File.GetName();
					// The object name in the progress message is the part before the first dot:
					// "Customer.prm" gives "Customer", "a.b.prm" gives "a".
					AV39GXObject = StringUtil.Substring( AV35FileName, 1, StringUtil.StringSearch( AV35FileName, ".", 1)-1);
					this.context.StatusMessage( StringUtil.Format( "Generating Permission %1 (%2 of %3)", AV39GXObject, StringUtil.LTrimStr( (decimal)(AV71CountFile), 6, 0), StringUtil.LTrimStr( (decimal)(AV49TotalFiles), 6, 0), "", "", "", "", "", ""));
					// Switches from the bare name to the absolute path for reading.
					AV35FileName = AV34File.GetAbsoluteName();
					AV48String = "";
					AV40i = (short)(this.context.FileIOInstance.dfropen(AV35FileName, 1024, "", "", "UTF-8"));
					if ( AV40i == 0 )
					{
						while ( this.context.FileIOInstance.dfrnext()==0 )
						{
							GXt_int1 = (short)(this.context.FileIOInstance.dfrgtxt(out AV42Linea, 2048));
							AV40i = GXt_int1;
							AV48String += AV42Linea;
						}
						AV40i = (short)(this.context.FileIOInstance.dfrclose());
						if ( AV40i != 0 )
						{
							this.context.StatusMessage( StringUtil.Format( "Error closing file '%1'.", AV35FileName, "", "", "", "", "", "", "", ""));
							AV76isErrorPrm = true;
						}
					}
					else
					{
						this.context.StatusMessage( StringUtil.Format( "Error opening file '%1'.", AV35FileName, "", "", "", "", "", "", "", ""));
						AV76isErrorPrm = true;
					}
					// A blank file is skipped with no error flag and no rename, so it is listed
					// again on the next run.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV48String)) )
					{
						// Parsed into AV53PermissionsCreate; a result with zero items is reported
						// as invalid JSON.
						AV53PermissionsCreate.FromJSonString(AV48String, null);
						if ( AV53PermissionsCreate.Count > 0 )
						{
							/* Execute user subroutine: 'UPDATEPUBLICPERMISSIONS' */
							S161 ();
							if (returnInSub) return;
							// The commit happens per file and before the rename, so a file is
							// marked done only after its rows are committed.
							context.CommitDataStores( "gam_gxdevenv_applicationpermissionsregister", pr_default);
							AV35FileName = AV34File.GetAbsoluteName();
							// Replaces the extension after the last dot: "kb\gam\Customer.prm"
							// becomes "kb\gam\Customer.pr0", which the "*.prm" pattern no longer
							// matches.
							AV43NewFileName = StringUtil.Substring( AV35FileName, 1, StringUtil.StringSearchRev( AV35FileName, ".", -1)-1) + ".pr0";
							AV34File.Rename(AV43NewFileName);
							// A rename failure is reported with its code and description and flags
							// the run, while the committed rows stay.
							if ( AV34File.ErrCode == 0 )
							{
							}
							else
							{
								this.context.StatusMessage( StringUtil.Format( "Error: Rename file %1 (%2:%3)", AV35FileName, StringUtil.Trim( StringUtil.Str( (decimal)(AV34File.ErrCode), 10, 2)), StringUtil.Trim( AV34File.ErrDescription), "", "", "", "", "", ""));
								AV76isErrorPrm = true;
							}
						}
						else
						{
							AV35FileName = AV34File.GetAbsoluteName();
							this.context.StatusMessage( StringUtil.Format( "Error: Invalid JSON file (%1)", AV35FileName, "", "", "", "", "", "", "", ""));
							AV76isErrorPrm = true;
						}
					}
					AV83GXV4 = (int)(AV83GXV4+1);
				}
			}
		}

		/// <summary>
		/// UPDATEPUBLICPERMISSIONS: for each permission from the current file and each application
		/// in AV52ApplicationsPermissions, it updates the permission row with the same repository,
		/// application and name or inserts it. It then links the permission to its parent and
		/// grants it to the user's main role. Unnamed permissions are skipped.
		/// </summary>
		protected void S161( )
		{
			/* 'UPDATEPUBLICPERMISSIONS' Routine */
			returnInSub = false;
			AV84GXV5 = 1;
			while ( AV84GXV5 <= AV53PermissionsCreate.Count )
			{
				AV11PermissionCreate = ((SdtPermissionCreateGXSDT)AV53PermissionsCreate.Item(AV84GXV5));
				// Cleared once per permission, not once per application, so the GUID found or
				// generated for the first application carries into later ones and S181 reuses it
				// instead of generating a new one.
				AV23AppPrmGUID = "";
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionCreate.gxTpr_Name)) )
				{
					AV85GXV6 = 1;
					while ( AV85GXV6 <= AV52ApplicationsPermissions.Count )
					{
						AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV85GXV6));
						// The database ids resolved in S111 select the application, and the
						// environment id is what S181 stores on insert.
						AV8AppId = AV51ApplicationPermission.gxTpr_Appid_db;
						AV22AppEnvId = AV51ApplicationPermission.gxTpr_Envid_db;
						// The default type is normalized to "A" or "R": an empty value or any
						// other value becomes "R".
						if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionCreate.gxTpr_Defaulttype)) )
						{
							AV11PermissionCreate.gxTpr_Defaulttype = "R";
						}
						if ( StringUtil.StrCmp(AV11PermissionCreate.gxTpr_Defaulttype, "A") != 0 )
						{
							if ( StringUtil.StrCmp(AV11PermissionCreate.gxTpr_Defaulttype, "R") != 0 )
							{
								AV11PermissionCreate.gxTpr_Defaulttype = "R";
							}
						}
						// This flag chooses between cursors 1/2 and cursors 3/4; both paths copy
						// the same fields and fall back to S181 when nothing matches.
						AV25AppPrmIsGXAuto = AV11PermissionCreate.gxTpr_Isgxautomatic;
						if ( AV25AppPrmIsGXAuto )
						{
							AV86GXLvl225 = 0;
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
								// OV23AppPrmGUID keeps the GUID held before it is replaced by the
								// stored one.
								OV23AppPrmGUID = AV23AppPrmGUID;
								AV86GXLvl225 = 1;
								// The stored GUID is adopted, so the parent link and role grant
								// below refer to the existing permission.
								AV23AppPrmGUID = A596AppPrmGUID;
								A1026AppPrmIsGXAuto = AV25AppPrmIsGXAuto;
								// The program name is filled only when the stored one is empty;
								// description, flag and update stamp are always overwritten.
								if ( String.IsNullOrEmpty(StringUtil.RTrim( A875AppPrmPgmName)) )
								{
									A875AppPrmPgmName = StringUtil.Trim( StringUtil.Lower( AV11PermissionCreate.gxTpr_Programname));
									n875AppPrmPgmName = false;
								}
								A876AppPrmDsc = AV11PermissionCreate.gxTpr_Description;
								n876AppPrmDsc = false;
								A415AppPrmUpdUser = AV78UserGUIDLoged;
								n415AppPrmUpdUser = false;
								A414AppPrmUpdDate = AV28Now;
								n414AppPrmUpdDate = false;
								/* Using cursor P00AQ4 */
								pr_default.execute(2, new Object[] {A1026AppPrmIsGXAuto, n875AppPrmPgmName, A875AppPrmPgmName, n876AppPrmDsc, A876AppPrmDsc, n415AppPrmUpdUser, A415AppPrmUpdUser, n414AppPrmUpdDate, A414AppPrmUpdDate, A1RepId, A131AppId, A596AppPrmGUID});
								pr_default.close(2);
								pr_default.SmartCacheProvider.SetUpdated("AppPermission") ;
								/* End For */
								break;
							}
							pr_default.close(1);
							// No row was found, so the permission is inserted through S181.
							if ( AV86GXLvl225 == 0 )
							{
								/* Execute user subroutine: 'INSERTPERMISSION' */
								S181 ();
								if (returnInSub) return;
							}
						}
						else
						{
							AV87GXLvl242 = 0;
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
								AV87GXLvl242 = 1;
								AV23AppPrmGUID = A596AppPrmGUID;
								A1026AppPrmIsGXAuto = AV25AppPrmIsGXAuto;
								if ( String.IsNullOrEmpty(StringUtil.RTrim( A875AppPrmPgmName)) )
								{
									A875AppPrmPgmName = StringUtil.Trim( StringUtil.Lower( AV11PermissionCreate.gxTpr_Programname));
									n875AppPrmPgmName = false;
								}
								A876AppPrmDsc = AV11PermissionCreate.gxTpr_Description;
								n876AppPrmDsc = false;
								A415AppPrmUpdUser = AV78UserGUIDLoged;
								n415AppPrmUpdUser = false;
								A414AppPrmUpdDate = AV28Now;
								n414AppPrmUpdDate = false;
								/* Using cursor P00AQ6 */
								pr_default.execute(4, new Object[] {A1026AppPrmIsGXAuto, n875AppPrmPgmName, A875AppPrmPgmName, n876AppPrmDsc, A876AppPrmDsc, n415AppPrmUpdUser, A415AppPrmUpdUser, n414AppPrmUpdDate, A414AppPrmUpdDate, A1RepId, A131AppId, A596AppPrmGUID});
								pr_default.close(4);
								pr_default.SmartCacheProvider.SetUpdated("AppPermission") ;
								/* End For */
								break;
							}
							pr_default.close(3);
							if ( AV87GXLvl242 == 0 )
							{
								/* Execute user subroutine: 'INSERTPERMISSION' */
								S181 ();
								if (returnInSub) return;
							}
						}
						// Inherited becomes true whenever a parent name is given, whether or not
						// S171 found the parent row.
						AV66Inherited = false;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionCreate.gxTpr_Parent)) )
						{
							/* Execute user subroutine: 'PERMISSIONPARENTCHILD' */
							S171 ();
							if (returnInSub) return;
							AV66Inherited = true;
						}
						// Grants the permission to the user's main role when S191 found one
						// (non-zero); the token "*" and type "A" are fixed here.
						if ( ! (0==AV67UserRepMainRoleId) )
						{
							/*
								INSERT RECORD ON TABLE RoleAppPrm

							*/
							AV68RoleAppPrmBC = new SdtRoleAppPrm(context);
							AV68RoleAppPrmBC.gxTpr_Repid = AV13CacheRepository.gxTpr_Id;
							AV68RoleAppPrmBC.gxTpr_Roleid = AV67UserRepMainRoleId;
							AV68RoleAppPrmBC.gxTpr_Appid = AV8AppId;
							AV68RoleAppPrmBC.gxTpr_Appprmguid = AV23AppPrmGUID;
							AV68RoleAppPrmBC.gxTpr_Roleappprmtoken = "*";
							AV68RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
							AV68RoleAppPrmBC.gxTpr_Roleappprminh = AV66Inherited;
							GXt_char2 = "Insert";
							// The business component performs the RoleAppPrm insert, with
							// AV18Messages and AV21StatusBC receiving its outcome.
							new roleappprmbc(context ).execute( ref  AV68RoleAppPrmBC, ref  GXt_char2, ref  AV18Messages, out  AV21StatusBC) ;
						}
						AV85GXV6 = (int)(AV85GXV6+1);
					}
				}
				AV84GXV5 = (int)(AV84GXV5+1);
			}
		}

		/// <summary>
		/// INSERTPERMISSION: inserts a new permission for the current application from
		/// AV11PermissionCreate, generating a GUID when none carries over. Creation and update
		/// stamps both get the logged-in user and the run timestamp, and the current environment is
		/// AV22AppEnvId.
		/// </summary>
		protected void S181( )
		{
			/* 'INSERTPERMISSION' Routine */
			returnInSub = false;
			// A GUID is generated only when empty; a GUID already set for the same permission on
			// an earlier application is reused.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23AppPrmGUID)) )
			{
				GXt_char2 = AV23AppPrmGUID;
				new gamgenerateguid(context ).execute( out  GXt_char2) ;
				AV23AppPrmGUID = GXt_char2;
			}
			// S161 has already checked the name is non-empty, so when called from there the insert
			// always runs.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11PermissionCreate.gxTpr_Name)) )
			{
				OV23AppPrmGUID = AV23AppPrmGUID;
				A1RepId = AV13CacheRepository.gxTpr_Id;
				A131AppId = AV8AppId;
				A596AppPrmGUID = AV23AppPrmGUID;
				A599AppPrmName = AV11PermissionCreate.gxTpr_Name;
				A890AppPrmCurEnvId = AV22AppEnvId;
				n890AppPrmCurEnvId = false;
				// The program name is stored trimmed and lower-case: " Customer " becomes
				// "customer".
				A875AppPrmPgmName = StringUtil.Trim( StringUtil.Lower( AV11PermissionCreate.gxTpr_Programname));
				n875AppPrmPgmName = false;
				A876AppPrmDsc = AV11PermissionCreate.gxTpr_Description;
				n876AppPrmDsc = false;
				A877AppPrmDefType = AV11PermissionCreate.gxTpr_Defaulttype;
				A1026AppPrmIsGXAuto = AV25AppPrmIsGXAuto;
				A413AppPrmCreUser = AV78UserGUIDLoged;
				n413AppPrmCreUser = false;
				A412AppPrmCreDate = AV28Now;
				n412AppPrmCreDate = false;
				A415AppPrmUpdUser = AV78UserGUIDLoged;
				n415AppPrmUpdUser = false;
				A414AppPrmUpdDate = AV28Now;
				n414AppPrmUpdDate = false;
				AV23AppPrmGUID = A596AppPrmGUID;
				/* Using cursor P00AQ7 */
				pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, A877AppPrmDefType, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, n890AppPrmCurEnvId, A890AppPrmCurEnvId, A1026AppPrmIsGXAuto});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("AppPermission") ;
				if ( (pr_default.getStatus(5) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// PERMISSIONPARENTCHILD: finds the first permission in the same repository and application
		/// whose name equals the Parent value. If it is found, the routine inserts a link row from
		/// that permission's GUID to the current permission's GUID; if not, no link is written and
		/// no error is raised.
		/// </summary>
		protected void S171( )
		{
			/* 'PERMISSIONPARENTCHILD' Routine */
			returnInSub = false;
			AV46ParentGUID = "";
			/* Using cursor P00AQ8 */
			pr_default.execute(6, new Object[] {AV13CacheRepository.gxTpr_Id, AV8AppId, AV11PermissionCreate.gxTpr_Parent});
			// Only the first row is used; the break leaves the loop.
			while ( (pr_default.getStatus(6) != 101) )
			{
				A599AppPrmName = P00AQ8_A599AppPrmName[0];
				A131AppId = P00AQ8_A131AppId[0];
				A1RepId = P00AQ8_A1RepId[0];
				A596AppPrmGUID = P00AQ8_A596AppPrmGUID[0];
				AV46ParentGUID = A596AppPrmGUID;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(6);
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46ParentGUID)) )
			{
				/*
					INSERT RECORD ON TABLE AppPrmMemPrm

				*/
				A1RepId = AV13CacheRepository.gxTpr_Id;
				A131AppId = AV8AppId;
				A671AppPrmMemPrmParent = AV46ParentGUID;
				A672AppPrmMemPrmChild = AV23AppPrmGUID;
				A956AppPrmMemPrmCreUser = AV78UserGUIDLoged;
				n956AppPrmMemPrmCreUser = false;
				A955AppPrmMemPrmCreDate = AV28Now;
				n955AppPrmMemPrmCreDate = false;
				A958AppPrmMemPrmUpdUser = AV78UserGUIDLoged;
				n958AppPrmMemPrmUpdUser = false;
				A957AppPrmMemPrmUpdDate = AV28Now;
				n957AppPrmMemPrmUpdDate = false;
				/* Using cursor P00AQ9 */
				pr_default.execute(7, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild, n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser});
				pr_default.close(7);
				pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
				// Status 1 after the link insert is reported through Gx_err and GXM_noupdate
				// without stopping.
				if ( (pr_default.getStatus(7) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
		}

		/// <summary>
		/// GETAPPENV: sets Envid_db for the current entry. It first looks for the environment
		/// matching the entry's environment GUID, and failing that takes the first environment of
		/// the application and passes the GUID to cursor 10. When the application has no
		/// environment at all, it sets returnInSub, which ends the run.
		/// </summary>
		protected void S122( )
		{
			/* 'GETAPPENV' Routine */
			returnInSub = false;
			AV89GXLvl337 = 0;
			/* Using cursor P00AQ10 */
			pr_default.execute(8, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db, AV51ApplicationPermission.gxTpr_Environmentguid});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A577AppEnvGUID = P00AQ10_A577AppEnvGUID[0];
				A131AppId = P00AQ10_A131AppId[0];
				A1RepId = P00AQ10_A1RepId[0];
				A578AppEnvSrvHost = P00AQ10_A578AppEnvSrvHost[0];
				A576AppEnvId = P00AQ10_A576AppEnvId[0];
				AV89GXLvl337 = 1;
				AV51ApplicationPermission.gxTpr_Envid_db = A576AppEnvId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(8);
			// Fallback for when no environment has that GUID.
			if ( AV89GXLvl337 == 0 )
			{
				AV90GXLvl345 = 0;
				/* Using cursor P00AQ11 */
				pr_default.execute(9, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A131AppId = P00AQ11_A131AppId[0];
					A1RepId = P00AQ11_A1RepId[0];
					A576AppEnvId = P00AQ11_A576AppEnvId[0];
					AV90GXLvl345 = 1;
					AV51ApplicationPermission.gxTpr_Envid_db = A576AppEnvId;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(9);
				if ( AV90GXLvl345 == 0 )
				{
					// The application has no environment; the caller closes its cursor and stops.
					returnInSub = true;
					if (true) return;
				}
				else if ( ! (0==AV51ApplicationPermission.gxTpr_Envid_db) )
				{
					/* Using cursor P00AQ12 */
					pr_default.execute(10, new Object[] {AV51ApplicationPermission.gxTpr_Environmentguid, AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db, AV51ApplicationPermission.gxTpr_Envid_db});
					// Cursor 10 received the entry's environment GUID with the repository,
					// application and chosen environment ids; a status other than 101 sets the
					// found flag, and the AppEnvironment cache entry is marked updated.
					if ( (pr_default.getStatus(10) != 101) )
					{
						AV89GXLvl337 = 1;
					}
					pr_default.close(10);
					pr_default.SmartCacheProvider.SetUpdated("AppEnvironment") ;
				}
			}
		}

		/// <summary>
		/// INITPERMISSIONSFORSERVICE: copies every named permission of web application AV57WebAppId
		/// to the application of the current entry, using environment AV77DefaultEnvironmentId and
		/// fresh creation and update stamps. It then copies the web application's parent/child
		/// links the same way. GUIDs, names and other columns are kept, so the new application's
		/// rows mirror the web application's.
		/// </summary>
		protected void S131( )
		{
			/* 'INITPERMISSIONSFORSERVICE' Routine */
			returnInSub = false;
			this.context.StatusMessage( "Initializing Permissions ...");
			/* Using cursor P00AQ13 */
			pr_default.execute(11, new Object[] {AV13CacheRepository.gxTpr_Id, AV57WebAppId});
			while ( (pr_default.getStatus(11) != 101) )
			{
				A890AppPrmCurEnvId = P00AQ13_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = P00AQ13_n890AppPrmCurEnvId[0];
				A415AppPrmUpdUser = P00AQ13_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = P00AQ13_n415AppPrmUpdUser[0];
				A414AppPrmUpdDate = P00AQ13_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = P00AQ13_n414AppPrmUpdDate[0];
				A413AppPrmCreUser = P00AQ13_A413AppPrmCreUser[0];
				n413AppPrmCreUser = P00AQ13_n413AppPrmCreUser[0];
				A412AppPrmCreDate = P00AQ13_A412AppPrmCreDate[0];
				n412AppPrmCreDate = P00AQ13_n412AppPrmCreDate[0];
				A131AppId = P00AQ13_A131AppId[0];
				A1026AppPrmIsGXAuto = P00AQ13_A1026AppPrmIsGXAuto[0];
				A896AppPrmPgmPar = P00AQ13_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = P00AQ13_n896AppPrmPgmPar[0];
				A880AppPrmTokenTypeGUID = P00AQ13_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = P00AQ13_n880AppPrmTokenTypeGUID[0];
				A877AppPrmDefType = P00AQ13_A877AppPrmDefType[0];
				A875AppPrmPgmName = P00AQ13_A875AppPrmPgmName[0];
				n875AppPrmPgmName = P00AQ13_n875AppPrmPgmName[0];
				A876AppPrmDsc = P00AQ13_A876AppPrmDsc[0];
				n876AppPrmDsc = P00AQ13_n876AppPrmDsc[0];
				A599AppPrmName = P00AQ13_A599AppPrmName[0];
				A596AppPrmGUID = P00AQ13_A596AppPrmGUID[0];
				A1RepId = P00AQ13_A1RepId[0];
				// Unnamed permissions are not copied.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A599AppPrmName)) )
				{
					// The W fields save the row read by cursor 11 so that, after the insert
					// rewrites the A fields, the values can be restored at the end of the block.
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
					// Only the application id, environment and stamps change; the rest of the row
					// is inserted as read.
					A131AppId = AV51ApplicationPermission.gxTpr_Appid_db;
					A890AppPrmCurEnvId = AV77DefaultEnvironmentId;
					n890AppPrmCurEnvId = false;
					n875AppPrmPgmName = false;
					n876AppPrmDsc = false;
					A413AppPrmCreUser = AV78UserGUIDLoged;
					n413AppPrmCreUser = false;
					A412AppPrmCreDate = AV28Now;
					n412AppPrmCreDate = false;
					A415AppPrmUpdUser = AV78UserGUIDLoged;
					n415AppPrmUpdUser = false;
					A414AppPrmUpdDate = AV28Now;
					n414AppPrmUpdDate = false;
					/* Using cursor P00AQ14 */
					pr_default.execute(12, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, A877AppPrmDefType, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, n890AppPrmCurEnvId, A890AppPrmCurEnvId, n896AppPrmPgmPar, A896AppPrmPgmPar, A1026AppPrmIsGXAuto});
					pr_default.close(12);
					pr_default.SmartCacheProvider.SetUpdated("AppPermission") ;
					if ( (pr_default.getStatus(12) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// Restores the saved row values before readNext.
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
				pr_default.readNext(11);
			}
			pr_default.close(11);
			/* Using cursor P00AQ15 */
			pr_default.execute(13, new Object[] {AV13CacheRepository.gxTpr_Id, AV57WebAppId});
			while ( (pr_default.getStatus(13) != 101) )
			{
				A958AppPrmMemPrmUpdUser = P00AQ15_A958AppPrmMemPrmUpdUser[0];
				n958AppPrmMemPrmUpdUser = P00AQ15_n958AppPrmMemPrmUpdUser[0];
				A957AppPrmMemPrmUpdDate = P00AQ15_A957AppPrmMemPrmUpdDate[0];
				n957AppPrmMemPrmUpdDate = P00AQ15_n957AppPrmMemPrmUpdDate[0];
				A956AppPrmMemPrmCreUser = P00AQ15_A956AppPrmMemPrmCreUser[0];
				n956AppPrmMemPrmCreUser = P00AQ15_n956AppPrmMemPrmCreUser[0];
				A955AppPrmMemPrmCreDate = P00AQ15_A955AppPrmMemPrmCreDate[0];
				n955AppPrmMemPrmCreDate = P00AQ15_n955AppPrmMemPrmCreDate[0];
				A131AppId = P00AQ15_A131AppId[0];
				A672AppPrmMemPrmChild = P00AQ15_A672AppPrmMemPrmChild[0];
				A671AppPrmMemPrmParent = P00AQ15_A671AppPrmMemPrmParent[0];
				A1RepId = P00AQ15_A1RepId[0];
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
				A131AppId = AV51ApplicationPermission.gxTpr_Appid_db;
				A956AppPrmMemPrmCreUser = AV78UserGUIDLoged;
				n956AppPrmMemPrmCreUser = false;
				A955AppPrmMemPrmCreDate = AV28Now;
				n955AppPrmMemPrmCreDate = false;
				A958AppPrmMemPrmUpdUser = AV78UserGUIDLoged;
				n958AppPrmMemPrmUpdUser = false;
				A957AppPrmMemPrmUpdDate = AV28Now;
				n957AppPrmMemPrmUpdDate = false;
				/* Using cursor P00AQ16 */
				pr_default.execute(14, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild, n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser});
				pr_default.close(14);
				pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
				if ( (pr_default.getStatus(14) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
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
				pr_default.readNext(13);
			}
			pr_default.close(13);
		}

		/// <summary>
		/// GETUSERMAINROLE: reads the main role id stored for the user in the current repository,
		/// taking the first row; it is 0 when no row exists, which turns off the role grants in
		/// S161.
		/// </summary>
		protected void S191( )
		{
			/* 'GETUSERMAINROLE' Routine */
			returnInSub = false;
			AV94GXLvl413 = 0;
			/* Using cursor P00AQ17 */
			pr_default.execute(15, new Object[] {AV65User.gxTpr_Guid, AV13CacheRepository.gxTpr_Id});
			while ( (pr_default.getStatus(15) != 101) )
			{
				A1RepId = P00AQ17_A1RepId[0];
				A286UserGUID = P00AQ17_A286UserGUID[0];
				A503UserRepMainRoleId = P00AQ17_A503UserRepMainRoleId[0];
				n503UserRepMainRoleId = P00AQ17_n503UserRepMainRoleId[0];
				AV94GXLvl413 = 1;
				AV67UserRepMainRoleId = A503UserRepMainRoleId;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			pr_default.close(15);
			if ( AV94GXLvl413 == 0 )
			{
				AV67UserRepMainRoleId = 0;
			}
		}

		/// <summary>
		/// UPDATEAPPLICATIONSACCESS: reads each listed application's row and, for new entries, sets
		/// its access-requires-permission flag to true. Cursor 17 writes the flag back for every
		/// row found, changed or not, but this routine commits only when at least one new entry was
		/// found.
		/// </summary>
		protected void S151( )
		{
			/* 'UPDATEAPPLICATIONSACCESS' Routine */
			returnInSub = false;
			AV70UpdateReg = false;
			AV95GXV7 = 1;
			while ( AV95GXV7 <= AV52ApplicationsPermissions.Count )
			{
				AV51ApplicationPermission = ((SdtApplicationPermissionGXSDT)AV52ApplicationsPermissions.Item(AV95GXV7));
				/* Using cursor P00AQ18 */
				pr_default.execute(16, new Object[] {AV13CacheRepository.gxTpr_Id, AV51ApplicationPermission.gxTpr_Appid_db});
				while ( (pr_default.getStatus(16) != 101) )
				{
					A131AppId = P00AQ18_A131AppId[0];
					A1RepId = P00AQ18_A1RepId[0];
					A1025AppAccessReqPrm = P00AQ18_A1025AppAccessReqPrm[0];
					if ( AV51ApplicationPermission.gxTpr_Isnew )
					{
						A1025AppAccessReqPrm = true;
						AV70UpdateReg = true;
					}
					/* Using cursor P00AQ19 */
					pr_default.execute(17, new Object[] {A1025AppAccessReqPrm, A1RepId, A131AppId});
					pr_default.close(17);
					pr_default.SmartCacheProvider.SetUpdated("Application") ;
					/* End For */
					break;
				}
				pr_default.close(16);
				AV95GXV7 = (int)(AV95GXV7+1);
			}
			if ( AV70UpdateReg )
			{
				context.CommitDataStores( "gam_gxdevenv_applicationpermissionsregister", pr_default);
			}
		}

		/// <summary>
		/// cleanup: CloseOpenCursors has nothing to do here; connections are closed only for
		/// standalone runs (IsMain), then ExitApp ends the procedure.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Allocates every variable and cursor buffer. Cursor outputs land at index 0 of the
		/// one-element arrays below, which must be handed to the provider in the same order as the
		/// cursor numbers used in pr_default.execute.
		/// </summary>
		public override void initialize( )
		{
			AV13CacheRepository = new SdtCacheRepository(context);
			AV65User = new SdtUserSDT(context);
			AV16Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
			AV78UserGUIDLoged = "";
			AV28Now = (DateTime)(DateTime.MinValue);
			AV35FileName = "";
			AV48String = "";
			AV42Linea = "";
			AV52ApplicationsPermissions = new GXBaseCollection<SdtApplicationPermissionGXSDT>( context, "Application", "");
			AV51ApplicationPermission = new SdtApplicationPermissionGXSDT(context);
			scmdbuf = "";
			A311AppGUID = "";
			A867AppCliId = "";
			P00AQ2_A867AppCliId = new String[] {""} ;
			P00AQ2_n867AppCliId = new bool[] {false} ;
			P00AQ2_A311AppGUID = new String[] {""} ;
			P00AQ2_A1RepId = new int[1] ;
			P00AQ2_A131AppId = new long[1] ;
			AV15Error = new SdtErrorSDT(context);
			AV32Directory = new GxDirectory(context.GetPhysicalPath());
			AV74prmPattern = "";
			AV82GXV3 = new GxFileCollection();
			AV34File = new GxFile(context.GetPhysicalPath());
			AV39GXObject = "";
			AV53PermissionsCreate = new GXBaseCollection<SdtPermissionCreateGXSDT>( context, "Permission", "");
			AV43NewFileName = "";
			AV11PermissionCreate = new SdtPermissionCreateGXSDT(context);
			AV23AppPrmGUID = "";
			// Starts true and is overwritten per permission in S161.
			AV25AppPrmIsGXAuto = true;
			P00AQ3_A599AppPrmName = new String[] {""} ;
			P00AQ3_A131AppId = new long[1] ;
			P00AQ3_A1RepId = new int[1] ;
			P00AQ3_A596AppPrmGUID = new String[] {""} ;
			P00AQ3_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00AQ3_A875AppPrmPgmName = new String[] {""} ;
			P00AQ3_n875AppPrmPgmName = new bool[] {false} ;
			P00AQ3_A876AppPrmDsc = new String[] {""} ;
			P00AQ3_n876AppPrmDsc = new bool[] {false} ;
			P00AQ3_A415AppPrmUpdUser = new String[] {""} ;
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
			P00AQ5_A599AppPrmName = new String[] {""} ;
			P00AQ5_A131AppId = new long[1] ;
			P00AQ5_A1RepId = new int[1] ;
			P00AQ5_A596AppPrmGUID = new String[] {""} ;
			P00AQ5_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00AQ5_A875AppPrmPgmName = new String[] {""} ;
			P00AQ5_n875AppPrmPgmName = new bool[] {false} ;
			P00AQ5_A876AppPrmDsc = new String[] {""} ;
			P00AQ5_n876AppPrmDsc = new bool[] {false} ;
			P00AQ5_A415AppPrmUpdUser = new String[] {""} ;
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
			P00AQ8_A599AppPrmName = new String[] {""} ;
			P00AQ8_A131AppId = new long[1] ;
			P00AQ8_A1RepId = new int[1] ;
			P00AQ8_A596AppPrmGUID = new String[] {""} ;
			A671AppPrmMemPrmParent = "";
			A672AppPrmMemPrmChild = "";
			A956AppPrmMemPrmCreUser = "";
			A955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
			A958AppPrmMemPrmUpdUser = "";
			A957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
			P00AQ10_A577AppEnvGUID = new String[] {""} ;
			P00AQ10_A131AppId = new long[1] ;
			P00AQ10_A1RepId = new int[1] ;
			P00AQ10_A578AppEnvSrvHost = new String[] {""} ;
			P00AQ10_A576AppEnvId = new long[1] ;
			A577AppEnvGUID = "";
			A578AppEnvSrvHost = "";
			P00AQ11_A131AppId = new long[1] ;
			P00AQ11_A1RepId = new int[1] ;
			P00AQ11_A576AppEnvId = new long[1] ;
			P00AQ13_A890AppPrmCurEnvId = new long[1] ;
			P00AQ13_n890AppPrmCurEnvId = new bool[] {false} ;
			P00AQ13_A415AppPrmUpdUser = new String[] {""} ;
			P00AQ13_n415AppPrmUpdUser = new bool[] {false} ;
			P00AQ13_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ13_n414AppPrmUpdDate = new bool[] {false} ;
			P00AQ13_A413AppPrmCreUser = new String[] {""} ;
			P00AQ13_n413AppPrmCreUser = new bool[] {false} ;
			P00AQ13_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ13_n412AppPrmCreDate = new bool[] {false} ;
			P00AQ13_A131AppId = new long[1] ;
			P00AQ13_A1026AppPrmIsGXAuto = new bool[] {false} ;
			P00AQ13_A896AppPrmPgmPar = new String[] {""} ;
			P00AQ13_n896AppPrmPgmPar = new bool[] {false} ;
			P00AQ13_A880AppPrmTokenTypeGUID = new String[] {""} ;
			P00AQ13_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			P00AQ13_A877AppPrmDefType = new String[] {""} ;
			P00AQ13_A875AppPrmPgmName = new String[] {""} ;
			P00AQ13_n875AppPrmPgmName = new bool[] {false} ;
			P00AQ13_A876AppPrmDsc = new String[] {""} ;
			P00AQ13_n876AppPrmDsc = new bool[] {false} ;
			P00AQ13_A599AppPrmName = new String[] {""} ;
			P00AQ13_A596AppPrmGUID = new String[] {""} ;
			P00AQ13_A1RepId = new int[1] ;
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
			P00AQ15_A958AppPrmMemPrmUpdUser = new String[] {""} ;
			P00AQ15_n958AppPrmMemPrmUpdUser = new bool[] {false} ;
			P00AQ15_A957AppPrmMemPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ15_n957AppPrmMemPrmUpdDate = new bool[] {false} ;
			P00AQ15_A956AppPrmMemPrmCreUser = new String[] {""} ;
			P00AQ15_n956AppPrmMemPrmCreUser = new bool[] {false} ;
			P00AQ15_A955AppPrmMemPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			P00AQ15_n955AppPrmMemPrmCreDate = new bool[] {false} ;
			P00AQ15_A131AppId = new long[1] ;
			P00AQ15_A672AppPrmMemPrmChild = new String[] {""} ;
			P00AQ15_A671AppPrmMemPrmParent = new String[] {""} ;
			P00AQ15_A1RepId = new int[1] ;
			W671AppPrmMemPrmParent = "";
			W672AppPrmMemPrmChild = "";
			W956AppPrmMemPrmCreUser = "";
			W955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
			W958AppPrmMemPrmUpdUser = "";
			W957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
			P00AQ17_A1RepId = new int[1] ;
			P00AQ17_A286UserGUID = new String[] {""} ;
			P00AQ17_A503UserRepMainRoleId = new long[1] ;
			P00AQ17_n503UserRepMainRoleId = new bool[] {false} ;
			A286UserGUID = "";
			P00AQ18_A131AppId = new long[1] ;
			P00AQ18_A1RepId = new int[1] ;
			P00AQ18_A1025AppAccessReqPrm = new bool[] {false} ;
			// pr_gam is created with no cursors.
			pr_gam = new DataStoreProvider(context, new gam_gxdevenv_applicationpermissionsregister__gam(),
				new Object[][] {
				}
			);
			// The position in the outer array is the cursor number, from entry 0 for P00AQ2
			// through entry 17; the empty entries belong to cursors 2, 4, 5, 7, 10, 12, 14 and 17,
			// which return no columns.
			pr_default = new DataStoreProvider(context, new gam_gxdevenv_applicationpermissionsregister__default(),
				new Object[][] {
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
					P00AQ11_A131AppId, P00AQ11_A1RepId, P00AQ11_A576AppEnvId
					}
					, new Object[] {
					}
					, new Object[] {
					P00AQ13_A890AppPrmCurEnvId, P00AQ13_n890AppPrmCurEnvId, P00AQ13_A415AppPrmUpdUser, P00AQ13_n415AppPrmUpdUser, P00AQ13_A414AppPrmUpdDate, P00AQ13_n414AppPrmUpdDate, P00AQ13_A413AppPrmCreUser, P00AQ13_n413AppPrmCreUser, P00AQ13_A412AppPrmCreDate, P00AQ13_n412AppPrmCreDate,
					P00AQ13_A131AppId, P00AQ13_A1026AppPrmIsGXAuto, P00AQ13_A896AppPrmPgmPar, P00AQ13_n896AppPrmPgmPar, P00AQ13_A880AppPrmTokenTypeGUID, P00AQ13_n880AppPrmTokenTypeGUID, P00AQ13_A877AppPrmDefType, P00AQ13_A875AppPrmPgmName, P00AQ13_n875AppPrmPgmName, P00AQ13_A876AppPrmDsc,
					P00AQ13_n876AppPrmDsc, P00AQ13_A599AppPrmName, P00AQ13_A596AppPrmGUID, P00AQ13_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00AQ15_A958AppPrmMemPrmUpdUser, P00AQ15_n958AppPrmMemPrmUpdUser, P00AQ15_A957AppPrmMemPrmUpdDate, P00AQ15_n957AppPrmMemPrmUpdDate, P00AQ15_A956AppPrmMemPrmCreUser, P00AQ15_n956AppPrmMemPrmCreUser, P00AQ15_A955AppPrmMemPrmCreDate, P00AQ15_n955AppPrmMemPrmCreDate, P00AQ15_A131AppId, P00AQ15_A672AppPrmMemPrmChild,
					P00AQ15_A671AppPrmMemPrmParent, P00AQ15_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					P00AQ17_A1RepId, P00AQ17_A286UserGUID, P00AQ17_A503UserRepMainRoleId, P00AQ17_n503UserRepMainRoleId
					}
					, new Object[] {
					P00AQ18_A131AppId, P00AQ18_A1RepId, P00AQ18_A1025AppAccessReqPrm
					}
					, new Object[] {
					}
				}
			);
		}

		/// <summary>
		/// Return code of the text-file calls; 0 means success.
		/// </summary>
		private short AV40i ;
		/// <summary>
		/// The GXLvl fields are found flags, set to 1 when a cursor loop matched at least one row.
		/// </summary>
		private short AV80GXLvl52 ;
		private short AV51ApplicationPermission_gxTpr_Type ;
		private short GXt_int1 ;
		private short AV86GXLvl225 ;
		private short AV87GXLvl242 ;
		private short AV89GXLvl337 ;
		private short AV90GXLvl345 ;
		private short AV94GXLvl413 ;
		/// <summary>
		/// The GXV fields are 1-based loop counters over collections.
		/// </summary>
		private int AV79GXV1 ;
		private int AV13CacheRepository_gxTpr_Id ;
		/// <summary>
		/// A-prefixed fields hold the current row's columns; all cursors share them, and each
		/// subroutine rewrites them.
		/// </summary>
		private int A1RepId ;
		private int AV81GXV2 ;
		private int AV49TotalFiles ;
		private int AV71CountFile ;
		private int AV83GXV4 ;
		private int AV84GXV5 ;
		private int AV85GXV6 ;
		private int GX_INS164 ;
		private int GX_INS122 ;
		private int W1RepId ;
		private int AV95GXV7 ;
		/// <summary>
		/// Set to 1 in executePrivate and used as the environment of copied permissions.
		/// </summary>
		private long AV77DefaultEnvironmentId ;
		/// <summary>
		/// Id of the last type 1 application found in S111; 0 means none, which turns off the copy.
		/// </summary>
		private long AV57WebAppId ;
		private long A131AppId ;
		private long AV73WebAppEnvId ;
		private long AV8AppId ;
		private long AV22AppEnvId ;
		/// <summary>
		/// The user's main role in the repository; 0 turns off role grants.
		/// </summary>
		private long AV67UserRepMainRoleId ;
		private long A890AppPrmCurEnvId ;
		private long A576AppEnvId ;
		/// <summary>
		/// W-prefixed fields save row values around the copy inserts in S131.
		/// </summary>
		private long W131AppId ;
		private long W890AppPrmCurEnvId ;
		private long A503UserRepMainRoleId ;
		private string AV37FilesPath ;
		private string AV78UserGUIDLoged ;
		private string AV35FileName ;
		private string AV42Linea ;
		private string AV51ApplicationPermission_gxTpr_Id ;
		private string scmdbuf ;
		private string A311AppGUID ;
		private string A867AppCliId ;
		private string AV74prmPattern ;
		private string AV39GXObject ;
		private string AV43NewFileName ;
		private string AV23AppPrmGUID ;
		private string A599AppPrmName ;
		private string A596AppPrmGUID ;
		private string A875AppPrmPgmName ;
		private string A876AppPrmDsc ;
		/// <summary>
		/// GUID held before a lookup replaced AV23AppPrmGUID.
		/// </summary>
		private string OV23AppPrmGUID ;
		private string GXt_char2 ;
		private string A877AppPrmDefType ;
		/// <summary>
		/// Message set when an insert ends with status 1.
		/// </summary>
		private string Gx_emsg ;
		private string AV46ParentGUID ;
		private string A671AppPrmMemPrmParent ;
		private string A672AppPrmMemPrmChild ;
		private string A577AppEnvGUID ;
		private string A578AppEnvSrvHost ;
		private string A896AppPrmPgmPar ;
		private string A880AppPrmTokenTypeGUID ;
		private string W596AppPrmGUID ;
		private string W599AppPrmName ;
		private string W875AppPrmPgmName ;
		private string W876AppPrmDsc ;
		private string W877AppPrmDefType ;
		private string W671AppPrmMemPrmParent ;
		private string W672AppPrmMemPrmChild ;
		private string A286UserGUID ;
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
		/// Result returned to callers.
		/// </summary>
		private bool AV17isOK ;
		/// <summary>
		/// Set by file errors that do not stop the run; it keeps isOK false.
		/// </summary>
		private bool AV76isErrorPrm ;
		private bool AV75isJava ;
		/// <summary>
		/// Set by a subroutine to stop executePrivate; each subroutine resets it on entry.
		/// </summary>
		private bool returnInSub ;
		private bool AV56ProcNewApp ;
		private bool AV55WebAppIsNew ;
		/// <summary>
		/// n-prefixed fields are null indicators passed with their column values; false means the
		/// value is written.
		/// </summary>
		private bool n867AppCliId ;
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
		private bool n896AppPrmPgmPar ;
		private bool n880AppPrmTokenTypeGUID ;
		private bool W1026AppPrmIsGXAuto ;
		private bool n503UserRepMainRoleId ;
		/// <summary>
		/// True when S151 changed at least one application, which triggers its commit.
		/// </summary>
		private bool AV70UpdateReg ;
		private bool A1025AppAccessReqPrm ;
		private string AV48String ;
		private string A415AppPrmUpdUser ;
		private string A413AppPrmCreUser ;
		private string A956AppPrmMemPrmCreUser ;
		private string A958AppPrmMemPrmUpdUser ;
		private string W413AppPrmCreUser ;
		private string W415AppPrmUpdUser ;
		private string W956AppPrmMemPrmCreUser ;
		private string W958AppPrmMemPrmUpdUser ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		/// <summary>
		/// Provider that runs the 18 cursors defined in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// P00AQ arrays are per-cursor output buffers, each holding the current row's column at
		/// index 0.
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
		private long[] P00AQ11_A576AppEnvId ;
		private long[] P00AQ13_A890AppPrmCurEnvId ;
		private bool[] P00AQ13_n890AppPrmCurEnvId ;
		private String[] P00AQ13_A415AppPrmUpdUser ;
		private bool[] P00AQ13_n415AppPrmUpdUser ;
		private DateTime[] P00AQ13_A414AppPrmUpdDate ;
		private bool[] P00AQ13_n414AppPrmUpdDate ;
		private String[] P00AQ13_A413AppPrmCreUser ;
		private bool[] P00AQ13_n413AppPrmCreUser ;
		private DateTime[] P00AQ13_A412AppPrmCreDate ;
		private bool[] P00AQ13_n412AppPrmCreDate ;
		private long[] P00AQ13_A131AppId ;
		private bool[] P00AQ13_A1026AppPrmIsGXAuto ;
		private String[] P00AQ13_A896AppPrmPgmPar ;
		private bool[] P00AQ13_n896AppPrmPgmPar ;
		private String[] P00AQ13_A880AppPrmTokenTypeGUID ;
		private bool[] P00AQ13_n880AppPrmTokenTypeGUID ;
		private String[] P00AQ13_A877AppPrmDefType ;
		private String[] P00AQ13_A875AppPrmPgmName ;
		private bool[] P00AQ13_n875AppPrmPgmName ;
		private String[] P00AQ13_A876AppPrmDsc ;
		private bool[] P00AQ13_n876AppPrmDsc ;
		private String[] P00AQ13_A599AppPrmName ;
		private String[] P00AQ13_A596AppPrmGUID ;
		private int[] P00AQ13_A1RepId ;
		private String[] P00AQ15_A958AppPrmMemPrmUpdUser ;
		private bool[] P00AQ15_n958AppPrmMemPrmUpdUser ;
		private DateTime[] P00AQ15_A957AppPrmMemPrmUpdDate ;
		private bool[] P00AQ15_n957AppPrmMemPrmUpdDate ;
		private String[] P00AQ15_A956AppPrmMemPrmCreUser ;
		private bool[] P00AQ15_n956AppPrmMemPrmCreUser ;
		private DateTime[] P00AQ15_A955AppPrmMemPrmCreDate ;
		private bool[] P00AQ15_n955AppPrmMemPrmCreDate ;
		private long[] P00AQ15_A131AppId ;
		private String[] P00AQ15_A672AppPrmMemPrmChild ;
		private String[] P00AQ15_A671AppPrmMemPrmParent ;
		private int[] P00AQ15_A1RepId ;
		private int[] P00AQ17_A1RepId ;
		private String[] P00AQ17_A286UserGUID ;
		private long[] P00AQ17_A503UserRepMainRoleId ;
		private bool[] P00AQ17_n503UserRepMainRoleId ;
		private long[] P00AQ18_A131AppId ;
		private int[] P00AQ18_A1RepId ;
		private bool[] P00AQ18_A1025AppAccessReqPrm ;
		private bool aP2_isOK ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
		/// <summary>
		/// Entries from applications.gam, enriched with database ids in S111.
		/// </summary>
		private GXBaseCollection<SdtApplicationPermissionGXSDT> AV52ApplicationsPermissions ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
		private GXBaseCollection<SdtErrorSDT> AV16Errors ;
		/// <summary>
		/// Permissions from the .prm file being processed.
		/// </summary>
		private GXBaseCollection<SdtPermissionCreateGXSDT> AV53PermissionsCreate ;
		private GxFile AV34File ;
		private GxDirectory AV32Directory ;
		private GxFileCollection AV82GXV3 ;
		private SdtApplicationPermissionGXSDT AV51ApplicationPermission ;
		private SdtCacheRepository AV13CacheRepository ;
		private SdtErrorSDT AV15Error ;
		private SdtGAMGX_IDE_Connection AV64GAMGX_IDE_Connection ;
		private SdtPermissionCreateGXSDT AV11PermissionCreate ;
		private SdtUserSDT AV65User ;
		private SdtRoleAppPrm AV68RoleAppPrmBC ;
	}

}
