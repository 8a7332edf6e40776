/*
 * Handles the delete checks, child-collection saves and key scans for one application record,
 * identified by the pair (A1RepId, A131AppId). Before a delete, OnDeleteControls0Q120 reloads the
 * current environment order and then runs fifteen cursors against dependent data, adding one
 * message for each that still references the key. ProcessLevel0Q120 saves the parent Gx_mode, runs
 * the language, property and numerator collections of bcApplication through two passes each, and
 * then restores the mode. ScanKeyStart0Q120, ScanKeyNext0Q120 and ScanKeyEnd0Q120 open, advance
 * and close cursor 36, copying each row into the A-prefixed fields. AnyError is shared by all of
 * these: checks set it to 1, and later steps test it before doing more work.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cryptography;
using System;
using System.Net;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Objects;
using GeneXus.Search;
using GeneXus.Http;
using System.Web.Services;
namespace GeneXus.Security.API
{
	public partial class application_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Runs the pre-delete checks for the application. standaloneModal runs first, and the
		/// lookups below are skipped if it leaves AnyError non-zero.
		/// </summary>
		protected void OnDeleteControls0Q120( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC000Q22 */
				pr_default.execute(20, new Object[] {A1RepId, A131AppId, n641AppCurEnvId, A641AppCurEnvId});
				// Cursor 20 is keyed by the repository, the application and the nullable current
				// environment id, with n641AppCurEnvId passed as its null flag. It refreshes
				// A643AppCurEnvOrder from the first buffered row.
				A643AppCurEnvOrder = BC000Q22_A643AppCurEnvOrder[0] ;
				pr_default.close(20);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC000Q23 */
				pr_default.execute(21, new Object[] {A1RepId, A131AppId});
				// Status 101 is treated as "no row" throughout this code: any other status means a
				// dependent row exists, so the delete must be refused.
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application", "")}), "CannotDeleteReferencedRecord", 1, "");
					// The flag is set, but the checks below still run. A caller therefore gets one
					// message for every kind of blocking reference, not just the first one found;
					// for example, a leftover role and a menu option give two messages.
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor BC000Q24 */
				pr_default.execute(22, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
				/* Using cursor BC000Q25 */
				pr_default.execute(23, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(23) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(23);
				/* Using cursor BC000Q26 */
				pr_default.execute(24, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(24) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Grants User Application for Oauth", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(24);
				/* Using cursor BC000Q27 */
				pr_default.execute(25, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(25) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Authorization Request", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(25);
				/* Using cursor BC000Q28 */
				pr_default.execute(26, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(26) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Permission Properties", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(26);
				/* Using cursor BC000Q29 */
				pr_default.execute(27, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(27) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(27);
				/* Using cursor BC000Q30 */
				pr_default.execute(28, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(28) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Permission Language", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(28);
				/* Using cursor BC000Q31 */
				pr_default.execute(29, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(29) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Permission Token Type", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(29);
				/* Using cursor BC000Q32 */
				pr_default.execute(30, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(30) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User Mem App Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(30);
				/* Using cursor BC000Q33 */
				pr_default.execute(31, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(31) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application menu option", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(31);
				/* Using cursor BC000Q34 */
				pr_default.execute(32, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(32) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Permission Member Permision", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(32);
				/* Using cursor BC000Q35 */
				pr_default.execute(33, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(33) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "AppMenu", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(33);
				/* Using cursor BC000Q36 */
				pr_default.execute(34, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(34) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application environment", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(34);
				/* Using cursor BC000Q37 */
				pr_default.execute(35, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(35) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Role", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(35);
			}
		}

		/// <summary>
		/// Saves the language collection bcApplication.gxTpr_Lng in two passes. The first pass
		/// writes each row to the database. The second runs only if that pass raised no error, and
		/// it brings the in-memory collection in line with what was written.
		/// </summary>
		protected void ProcessNestedLevel0Q114( )
		{
			nGXsfl_114_idx = 0;
			while ( nGXsfl_114_idx < bcApplication.gxTpr_Lng.Count )
			{
				ReadRow0Q114( ) ;
				// A row's mode is worked out only when Gx_mode is blank after trimming: INS when
				// ReadRow0Q114 found no stored row (RcdFound114 is 0), and UPD otherwise. A mode
				// that is already set is kept as it is.
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound114 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// New rows that were never modified (insert mode with nIsMod_114 at 0) are
				// skipped, so blank entries in the collection are not inserted. Every other row is
				// inserted, deleted or updated according to its mode.
				if ( ! IsIns() || ( nIsMod_114 != 0 ) )
				{
					standaloneNotModal0Q114( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert0Q114( ) ;
					}
					else
					{
						if ( IsDlt() )
						{
							Gx_mode = "DLT";
							Delete0Q114( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0Q114( ) ;
						}
					}
				}
				// Copies the row's key values back into the collection item, so an item written in
				// this pass holds the key it was stored with.
				KeyVarsToRow114( ((SdtApplication_Language)bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx))) ;
			}
			// Errors raised by any row in the first pass cancel the whole collection sync. The
			// collection then keeps the rows marked for deletion, and items are not reloaded from
			// the database.
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_114_idx = 0;
				while ( nGXsfl_114_idx < bcApplication.gxTpr_Lng.Count )
				{
					ReadRow0Q114( ) ;
					if ( StringUtil.RTrim( Gx_mode) == "" )
					{
						if ( RcdFound114 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					// Rows in delete mode are removed from the collection. All other rows are
					// re-read by primary key and copied back, so the items reflect the stored
					// values.
					if ( IsDlt() )
					{
						bcApplication.gxTpr_Lng.RemoveElement(nGXsfl_114_idx);
						// RemoveElement moves every later item down one slot, so the index is
						// stepped back to compensate. For example, removing item 2 of 5 puts the
						// old item 3 at slot 2, and it must not be skipped.
						nGXsfl_114_idx = (short)(nGXsfl_114_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0Q114( ) ;
						VarsToRow114( ((SdtApplication_Language)bcApplication.gxTpr_Lng.Item(nGXsfl_114_idx))) ;
					}
				}
			}
			// Runs whether the passes succeeded or failed. Afterwards the existence, modified and
			// remove flags are cleared so the next save starts clean.
			InitAll0Q114( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_114 = 0;
			nIsMod_114 = 0;
			Gxremove114 = 0;
		}

		/// <summary>
		/// Uses the same two-pass scheme as the language level, applied to the property collection
		/// gxTpr_Prop with the 138 counters and flags.
		/// </summary>
		protected void ProcessNestedLevel0Q138( )
		{
			nGXsfl_138_idx = 0;
			while ( nGXsfl_138_idx < bcApplication.gxTpr_Prop.Count )
			{
				ReadRow0Q138( ) ;
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound138 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns() || ( nIsMod_138 != 0 ) )
				{
					standaloneNotModal0Q138( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert0Q138( ) ;
					}
					else
					{
						if ( IsDlt() )
						{
							Gx_mode = "DLT";
							Delete0Q138( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0Q138( ) ;
						}
					}
				}
				KeyVarsToRow138( ((SdtApplication_Property)bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_138_idx = 0;
				while ( nGXsfl_138_idx < bcApplication.gxTpr_Prop.Count )
				{
					ReadRow0Q138( ) ;
					if ( StringUtil.RTrim( Gx_mode) == "" )
					{
						if ( RcdFound138 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt() )
					{
						bcApplication.gxTpr_Prop.RemoveElement(nGXsfl_138_idx);
						nGXsfl_138_idx = (short)(nGXsfl_138_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0Q138( ) ;
						VarsToRow138( ((SdtApplication_Property)bcApplication.gxTpr_Prop.Item(nGXsfl_138_idx))) ;
					}
				}
			}
			InitAll0Q138( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_138 = 0;
			nIsMod_138 = 0;
			Gxremove138 = 0;
		}

		/// <summary>
		/// Uses the same two-pass scheme again, this time for the numerator collection gxTpr_Num
		/// with the 123 counters and flags.
		/// </summary>
		protected void ProcessNestedLevel0Q123( )
		{
			nGXsfl_123_idx = 0;
			while ( nGXsfl_123_idx < bcApplication.gxTpr_Num.Count )
			{
				ReadRow0Q123( ) ;
				if ( StringUtil.RTrim( Gx_mode) == "" )
				{
					if ( RcdFound123 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns() || ( nIsMod_123 != 0 ) )
				{
					standaloneNotModal0Q123( ) ;
					if ( IsIns( ) )
					{
						/* Insert record */
						Gx_mode = "INS";
						Insert0Q123( ) ;
					}
					else
					{
						if ( IsDlt() )
						{
							Gx_mode = "DLT";
							Delete0Q123( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update0Q123( ) ;
						}
					}
				}
				KeyVarsToRow123( ((SdtApplication_Numerator)bcApplication.gxTpr_Num.Item(nGXsfl_123_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_123_idx = 0;
				while ( nGXsfl_123_idx < bcApplication.gxTpr_Num.Count )
				{
					ReadRow0Q123( ) ;
					if ( StringUtil.RTrim( Gx_mode) == "" )
					{
						if ( RcdFound123 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt() )
					{
						bcApplication.gxTpr_Num.RemoveElement(nGXsfl_123_idx);
						nGXsfl_123_idx = (short)(nGXsfl_123_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey0Q123( ) ;
						VarsToRow123( ((SdtApplication_Numerator)bcApplication.gxTpr_Num.Item(nGXsfl_123_idx))) ;
					}
				}
			}
			InitAll0Q123( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_123 = 0;
			nIsMod_123 = 0;
			Gxremove123 = 0;
		}

		/// <summary>
		/// Each nested level overwrites Gx_mode row by row and leaves it at the last row's mode.
		/// The parent's mode is therefore parked in sMode120 and put back at the end, so the parent
		/// record keeps its own INS, UPD or DLT. ScanKeyLoad0Q120 uses sMode120 as its save slot
		/// too.
		/// </summary>
		protected void ProcessLevel0Q120( )
		{
			/* Save parent mode. */
			sMode120 = Gx_mode;
			// The three levels run in a fixed order and share AnyError. An error in one level
			// makes later levels skip their second, sync pass, but it does not stop their first
			// pass.
			ProcessNestedLevel0Q114( ) ;
			ProcessNestedLevel0Q138( ) ;
			ProcessNestedLevel0Q123( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode120;
		}

		/// <summary>
		/// Finishes the transaction level. trnEnded is set to 1 only when no error is pending,
		/// while IsModified is cleared in both cases.
		/// </summary>
		protected void EndLevel0Q120( )
		{
			if ( ! IsIns() )
			{
				// Cursor 6 is closed here only outside insert mode.
				pr_default.close(6);
			}
			if ( AnyError == 0 )
			{
				// BeforeComplete0Q120 has no body and is reached only when AnyError is 0.
				BeforeComplete0Q120( ) ;
			}
			if ( AnyError == 0 )
			{
				trnEnded = 1;
			}
			else
			{
			}
			IsModified = 0;
			if ( AnyError != 0 )
			{
				// On failure, the location in context.wjLoc is cleared and nUserReturn is reset.
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 36 on the (A1RepId, A131AppId) key and loads the first row, if there is
		/// one, into the attribute fields. Call ScanKeyNext0Q120 to advance and ScanKeyEnd0Q120 to
		/// close the cursor.
		/// </summary>
		public void ScanKeyStart0Q120( )
		{
			/* Scan By routine */
			/* Using cursor BC000Q38 */
			pr_default.execute(36, new Object[] {A1RepId, A131AppId});
			// RcdFound120 becomes 1 only when the cursor returns a row. With no row, the attribute
			// fields keep whatever values they held before.
			RcdFound120 = 0;
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound120 = 1;
				A573AppOrder = BC000Q38_A573AppOrder[0];
				A325AppVer = BC000Q38_A325AppVer[0];
				A311AppGUID = BC000Q38_A311AppGUID[0];
				A310AppName = BC000Q38_A310AppName[0];
				n310AppName = BC000Q38_n310AppName[0];
				A445AppDsc = BC000Q38_A445AppDsc[0];
				n445AppDsc = BC000Q38_n445AppDsc[0];
				A643AppCurEnvOrder = BC000Q38_A643AppCurEnvOrder[0];
				A326AppComName = BC000Q38_A326AppComName[0];
				n326AppComName = BC000Q38_n326AppComName[0];
				A572AppCopyright = BC000Q38_A572AppCopyright[0];
				n572AppCopyright = BC000Q38_n572AppCopyright[0];
				A640AppRetMnuOptWithoutPrm = BC000Q38_A640AppRetMnuOptWithoutPrm[0];
				A1025AppAccessReqPrm = BC000Q38_A1025AppAccessReqPrm[0];
				A748AppIsBaseApplication = BC000Q38_A748AppIsBaseApplication[0];
				A867AppCliId = BC000Q38_A867AppCliId[0];
				n867AppCliId = BC000Q38_n867AppCliId[0];
				A868AppCliSecret = BC000Q38_A868AppCliSecret[0];
				n868AppCliSecret = BC000Q38_n868AppCliSecret[0];
				A1029AppCliAccessUniqueByUser = BC000Q38_A1029AppCliAccessUniqueByUser[0];
				A873AppCliRevoked = BC000Q38_A873AppCliRevoked[0];
				n873AppCliRevoked = BC000Q38_n873AppCliRevoked[0];
				A1075AppCliAllowRemoteAuth = BC000Q38_A1075AppCliAllowRemoteAuth[0];
				n1075AppCliAllowRemoteAuth = BC000Q38_n1075AppCliAllowRemoteAuth[0];
				A1077AppCliAllowGetUserRoles = BC000Q38_A1077AppCliAllowGetUserRoles[0];
				n1077AppCliAllowGetUserRoles = BC000Q38_n1077AppCliAllowGetUserRoles[0];
				A1078AppCliAllowGetUserAdditionalDa = BC000Q38_A1078AppCliAllowGetUserAdditionalDa[0];
				n1078AppCliAllowGetUserAdditionalDa = BC000Q38_n1078AppCliAllowGetUserAdditionalDa[0];
				A1076AppCliLocalLoginURL = BC000Q38_A1076AppCliLocalLoginURL[0];
				n1076AppCliLocalLoginURL = BC000Q38_n1076AppCliLocalLoginURL[0];
				A872AppCliSiteDomain = BC000Q38_A872AppCliSiteDomain[0];
				n872AppCliSiteDomain = BC000Q38_n872AppCliSiteDomain[0];
				A871AppCliSiteURL = BC000Q38_A871AppCliSiteURL[0];
				n871AppCliSiteURL = BC000Q38_n871AppCliSiteURL[0];
				A870AppCliImageURL = BC000Q38_A870AppCliImageURL[0];
				n870AppCliImageURL = BC000Q38_n870AppCliImageURL[0];
				A913AppCliEncKey = BC000Q38_A913AppCliEncKey[0];
				A869AppCliUserGUID = BC000Q38_A869AppCliUserGUID[0];
				n869AppCliUserGUID = BC000Q38_n869AppCliUserGUID[0];
				A1035AppCliAutoRegAnomymousUser = BC000Q38_A1035AppCliAutoRegAnomymousUser[0];
				A934AppCliDefPrmGUID = BC000Q38_A934AppCliDefPrmGUID[0];
				n934AppCliDefPrmGUID = BC000Q38_n934AppCliDefPrmGUID[0];
				A897AppType = BC000Q38_A897AppType[0];
				A400AppCreDate = BC000Q38_A400AppCreDate[0];
				n400AppCreDate = BC000Q38_n400AppCreDate[0];
				A401AppCreUser = BC000Q38_A401AppCreUser[0];
				n401AppCreUser = BC000Q38_n401AppCreUser[0];
				A402AppUpdDate = BC000Q38_A402AppUpdDate[0];
				n402AppUpdDate = BC000Q38_n402AppUpdDate[0];
				A403AppUpdUser = BC000Q38_A403AppUpdUser[0];
				n403AppUpdUser = BC000Q38_n403AppUpdUser[0];
				// The key fields are also overwritten from the row, as are the foreign ids with
				// their null flags. After a scan, A1RepId and A131AppId therefore describe the
				// loaded row.
				A1RepId = BC000Q38_A1RepId[0];
				A131AppId = BC000Q38_A131AppId[0];
				A641AppCurEnvId = BC000Q38_A641AppCurEnvId[0];
				n641AppCurEnvId = BC000Q38_n641AppCurEnvId[0];
				A328AppTypeId = BC000Q38_A328AppTypeId[0];
				n328AppTypeId = BC000Q38_n328AppTypeId[0];
				A436AppParAppId = BC000Q38_A436AppParAppId[0];
				n436AppParAppId = BC000Q38_n436AppParAppId[0];
				A644AppBaseAppId = BC000Q38_A644AppBaseAppId[0];
				n644AppBaseAppId = BC000Q38_n644AppBaseAppId[0];
			}
		}

		/// <summary>
		/// Advances cursor 36. RcdFound120 is reset first so that it is 1 only if ScanKeyLoad0Q120
		/// finds another row.
		/// </summary>
		protected void ScanKeyNext0Q120( )
		{
			pr_default.readNext(36);
			RcdFound120 = 0;
			ScanKeyLoad0Q120( ) ;
		}

		protected void ScanKeyLoad0Q120( )
		{
			sMode120 = Gx_mode;
			// The copy runs in display mode, and the caller's mode is put back afterwards through
			// sMode120. This overwrites any mode already saved there by ProcessLevel0Q120.
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(36) != 101) )
			{
				RcdFound120 = 1;
				A573AppOrder = BC000Q38_A573AppOrder[0];
				A325AppVer = BC000Q38_A325AppVer[0];
				A311AppGUID = BC000Q38_A311AppGUID[0];
				A310AppName = BC000Q38_A310AppName[0];
				n310AppName = BC000Q38_n310AppName[0];
				A445AppDsc = BC000Q38_A445AppDsc[0];
				n445AppDsc = BC000Q38_n445AppDsc[0];
				A643AppCurEnvOrder = BC000Q38_A643AppCurEnvOrder[0];
				A326AppComName = BC000Q38_A326AppComName[0];
				n326AppComName = BC000Q38_n326AppComName[0];
				A572AppCopyright = BC000Q38_A572AppCopyright[0];
				n572AppCopyright = BC000Q38_n572AppCopyright[0];
				A640AppRetMnuOptWithoutPrm = BC000Q38_A640AppRetMnuOptWithoutPrm[0];
				A1025AppAccessReqPrm = BC000Q38_A1025AppAccessReqPrm[0];
				A748AppIsBaseApplication = BC000Q38_A748AppIsBaseApplication[0];
				A867AppCliId = BC000Q38_A867AppCliId[0];
				n867AppCliId = BC000Q38_n867AppCliId[0];
				A868AppCliSecret = BC000Q38_A868AppCliSecret[0];
				n868AppCliSecret = BC000Q38_n868AppCliSecret[0];
				A1029AppCliAccessUniqueByUser = BC000Q38_A1029AppCliAccessUniqueByUser[0];
				A873AppCliRevoked = BC000Q38_A873AppCliRevoked[0];
				n873AppCliRevoked = BC000Q38_n873AppCliRevoked[0];
				A1075AppCliAllowRemoteAuth = BC000Q38_A1075AppCliAllowRemoteAuth[0];
				n1075AppCliAllowRemoteAuth = BC000Q38_n1075AppCliAllowRemoteAuth[0];
				A1077AppCliAllowGetUserRoles = BC000Q38_A1077AppCliAllowGetUserRoles[0];
				n1077AppCliAllowGetUserRoles = BC000Q38_n1077AppCliAllowGetUserRoles[0];
				A1078AppCliAllowGetUserAdditionalDa = BC000Q38_A1078AppCliAllowGetUserAdditionalDa[0];
				n1078AppCliAllowGetUserAdditionalDa = BC000Q38_n1078AppCliAllowGetUserAdditionalDa[0];
				A1076AppCliLocalLoginURL = BC000Q38_A1076AppCliLocalLoginURL[0];
				n1076AppCliLocalLoginURL = BC000Q38_n1076AppCliLocalLoginURL[0];
				A872AppCliSiteDomain = BC000Q38_A872AppCliSiteDomain[0];
				n872AppCliSiteDomain = BC000Q38_n872AppCliSiteDomain[0];
				A871AppCliSiteURL = BC000Q38_A871AppCliSiteURL[0];
				n871AppCliSiteURL = BC000Q38_n871AppCliSiteURL[0];
				A870AppCliImageURL = BC000Q38_A870AppCliImageURL[0];
				n870AppCliImageURL = BC000Q38_n870AppCliImageURL[0];
				A913AppCliEncKey = BC000Q38_A913AppCliEncKey[0];
				A869AppCliUserGUID = BC000Q38_A869AppCliUserGUID[0];
				n869AppCliUserGUID = BC000Q38_n869AppCliUserGUID[0];
				A1035AppCliAutoRegAnomymousUser = BC000Q38_A1035AppCliAutoRegAnomymousUser[0];
				A934AppCliDefPrmGUID = BC000Q38_A934AppCliDefPrmGUID[0];
				n934AppCliDefPrmGUID = BC000Q38_n934AppCliDefPrmGUID[0];
				A897AppType = BC000Q38_A897AppType[0];
				A400AppCreDate = BC000Q38_A400AppCreDate[0];
				n400AppCreDate = BC000Q38_n400AppCreDate[0];
				A401AppCreUser = BC000Q38_A401AppCreUser[0];
				n401AppCreUser = BC000Q38_n401AppCreUser[0];
				A402AppUpdDate = BC000Q38_A402AppUpdDate[0];
				n402AppUpdDate = BC000Q38_n402AppUpdDate[0];
				A403AppUpdUser = BC000Q38_A403AppUpdUser[0];
				n403AppUpdUser = BC000Q38_n403AppUpdUser[0];
				A1RepId = BC000Q38_A1RepId[0];
				A131AppId = BC000Q38_A131AppId[0];
				A641AppCurEnvId = BC000Q38_A641AppCurEnvId[0];
				n641AppCurEnvId = BC000Q38_n641AppCurEnvId[0];
				A328AppTypeId = BC000Q38_A328AppTypeId[0];
				n328AppTypeId = BC000Q38_n328AppTypeId[0];
				A436AppParAppId = BC000Q38_A436AppParAppId[0];
				n436AppParAppId = BC000Q38_n436AppParAppId[0];
				A644AppBaseAppId = BC000Q38_A644AppBaseAppId[0];
				n644AppBaseAppId = BC000Q38_n644AppBaseAppId[0];
			}
			Gx_mode = sMode120;
		}

		/// <summary>
		/// Must follow a ScanKeyStart0Q120 call, because it closes the cursor that call opened.
		/// </summary>
		protected void ScanKeyEnd0Q120( )
		{
			pr_default.close(36);
		}

		protected void AfterConfirm0Q120( )
		{
			bool returnInSub = false;
			/* Update record */
			A402AppUpdDate = AV19Now;
			// Clearing the null flag makes the update date (taken from AV19Now) count as a real
			// value. The same is done for the update user below, which is taken from
			// AV20UserGUIDLoged.
			n402AppUpdDate = false;
			if ( IsIns( ) )
			{
				GXt_int2 = A131AppId;
				// On insert, a new application id is requested for this repository under the
				// "Application" name. GXt_int2 is an out argument, so its earlier value is not
				// used and A131AppId takes whatever the call returns. AV19Now is passed by
				// reference, so the call may change it.
				new gamreturnidentificator(context ).execute(  A1RepId, "Application", ref  AV19Now, out  GXt_int2) ;
				A131AppId = GXt_int2;
			}
			returnInSub = false;
			A403AppUpdUser = AV20UserGUIDLoged;
			n403AppUpdUser = false;
		}

		protected void BeforeInsert0Q120( )
		{
		}

		protected void BeforeUpdate0Q120( )
		{
		}

		protected void BeforeDelete0Q120( )
		{
		}

		protected void BeforeComplete0Q120( )
		{
		}

		protected void BeforeValidate0Q120( )
		{
		}

		protected void DisableAttributes0Q120( )
		{
		}

		/// <summary>
		/// Copies current attribute values into the Z-prefixed snapshot fields. GX_JID 31 or 0
		/// copies only the name and description. GX_JID -31 also copies the key fields (application
		/// id, language id and repository id).
		/// </summary>
		protected void ZM0Q114( short GX_JID )
		{
			if ( ( GX_JID == 31 ) || ( GX_JID == 0 ) )
			{
				Z659AppNameLng = A659AppNameLng;
				Z660AppDscLng = A660AppDscLng;
			}
			if ( GX_JID == -31 )
			{
				Z131AppId = A131AppId;
				Z658AppLngId = A658AppLngId;
				Z659AppNameLng = A659AppNameLng;
				Z660AppDscLng = A660AppDscLng;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0Q114( )
		{
		}

		protected void standaloneModal0Q114( )
		{
		}

		/// <summary>
		/// Looks up one language row by (A1RepId, A131AppId, A658AppLngId) on cursor 37 and closes
		/// the cursor before running the load actions.
		/// </summary>
		protected void Load0Q114( )
		{
			/* Using cursor BC000Q39 */
			pr_default.execute(37, new Object[] {A1RepId, A131AppId, A658AppLngId});
			if ( (pr_default.getStatus(37) != 101) )
			{
				// RcdFound114 is set to 1 only here. When no row is found, it is left unchanged.
				RcdFound114 = 1;
				A659AppNameLng = BC000Q39_A659AppNameLng[0];
				A660AppDscLng = BC000Q39_A660AppDscLng[0];
				n660AppDscLng = BC000Q39_n660AppDscLng[0];
				// The -31 snapshot records the full loaded row, keys included, in the Z fields.
				ZM0Q114( -31) ;
			}
			pr_default.close(37);
			OnLoadActions0Q114( ) ;
		}

		protected void OnLoadActions0Q114( )
		{
		}

		protected void CheckExtendedTable0Q114( )
		{
			nIsDirty_114 = 0;
			// Gx_BScreen is 1 only while standaloneModal0Q114 runs and returns to 0 right after;
			// nIsDirty_114 is cleared before either step.
			Gx_BScreen = 1;
			standaloneModal0Q114( ) ;
			Gx_BScreen = 0;
		}

	}
}
