/*
 * Runs the insert, update, delete, lookup and scan steps for three child record levels of an
 * application business component: language rows keyed by RepId, AppId and AppLngId; property rows
 * keyed by those plus PropId and PropToken; and numbering rows keyed by RepId, AppId and AppNumId.
 * Each write follows the same chain: before-validate hook, extended-table checks, an optimistic
 * concurrency check against a re-read of the stored row, more hooks, then one numbered pr_default
 * cursor and a SmartCache invalidation. All levels share the AnyError flag and GX_msglist, and
 * each step runs only while AnyError is still 0. Z-prefixed fields hold the last loaded values
 * that the concurrency checks compare against. Gx_mode is saved in an sMode field and restored
 * around the steps that need "DSP".
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	public partial class application_bc : GXHttpHandler, IGxSilentTrn
	{
		protected void CloseExtendedTableCursors0Q114( )
		{
		}

		protected void enableDisable0Q114( )
		{
		}

		/// <summary>
		/// Only tests whether a language row with the three current key values exists: RcdFound114
		/// becomes 1 unless cursor 38 reports status 101, which this code treats as no row. No
		/// non-key fields are read, and the cursor is closed at once.
		/// </summary>
		protected void GetKey0Q114( )
		{
			this.pr_default.execute(38, new Object[] {A1RepId, A131AppId, A658AppLngId});
			if ( (pr_default.getStatus(38) != 101) )
			{
				RcdFound114 = 1;
			}
			else
			{
				RcdFound114 = 0;
			}
			pr_default.close(38);
		}

		/// <summary>
		/// Loads the language row for the current A key fields into the A fields. On a miss it
		/// clears the non-key fields and sets RcdFound114 to 0.
		/// </summary>
		protected void getByPrimaryKey0Q114( )
		{
			this.pr_default.execute(5, new Object[] {A1RepId, A131AppId, A658AppLngId});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// Runs before the A fields are overwritten from the cursor buffers below.
				ZM0Q114( 31) ;
				RcdFound114 = 1;
				InitializeNonKey0Q114( ) ;
				A658AppLngId = BC000Q7_A658AppLngId[0] ;
				A659AppNameLng = BC000Q7_A659AppNameLng[0] ;
				A660AppDscLng = BC000Q7_A660AppDscLng[0] ;
				n660AppDscLng = BC000Q7_n660AppDscLng[0] ;
				// Records the keys in the Z fields, so later concurrency checks and updates work
				// from the row just read.
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z658AppLngId = A658AppLngId;
				// Gx_mode is switched to "DSP" only while the modal defaults and Load run, then
				// restored. A caller in update mode therefore keeps its mode.
				sMode114 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q114( ) ;
				Load0Q114( ) ;
				Gx_mode = sMode114;
			}
			else
			{
				RcdFound114 = 0;
				InitializeNonKey0Q114( ) ;
				sMode114 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q114( ) ;
				Gx_mode = sMode114;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0Q114( ) ;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Skipped in insert mode. Otherwise cursor 4 re-reads the row: status 103 is reported as a
		/// locked record, and a missing row or any difference from the Z snapshot of name or
		/// description is reported as changed. Cursor 4 stays open here; EndLevel0Q114 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q114( )
		{
			if ( ! IsIns( ) )
			{
				this.pr_default.execute(4, new Object[] {A1RepId, A131AppId, A658AppLngId});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z659AppNameLng, BC000Q6_A659AppNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z660AppDscLng, BC000Q6_A660AppDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		/// <summary>
		/// Steps stop at the first one that sets AnyError, but EndLevel0Q114 still runs once the
		/// checks have passed, so the cursor opened by the concurrency check is released.
		/// </summary>
		protected void Insert0Q114( )
		{
			BeforeValidate0Q114( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q114( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Q114( 0) ;
				CheckOptimisticConcurrency0Q114( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q114( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q114( ) ;
						if ( AnyError == 0 )
						{
							// Insert parameters put AppId first and RepId last. The null flag
							// n660AppDscLng comes just before the description it governs.
							pr_default.execute(39, new Object[] {A131AppId, A658AppLngId, A659AppNameLng, n660AppDscLng, A660AppDscLng, A1RepId});
							pr_default.close(39);
							// The cache entry is marked updated before the status is inspected, so
							// this also happens when the insert fails.
							pr_default.SmartCacheProvider.SetUpdated("ApplicationLng");
							// Status 1 from the insert cursor is reported as a duplicate primary
							// key.
							if ( (pr_default.getStatus(39) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					// Reached only when the concurrency check has set an error; the stored row is
					// loaded back into the A fields.
					Load0Q114( ) ;
				}
				EndLevel0Q114( ) ;
			}
			CloseExtendedTableCursors0Q114( ) ;
		}

		protected void Update0Q114( )
		{
			BeforeValidate0Q114( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q114( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q114( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q114( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q114( ) ;
						if ( AnyError == 0 )
						{
							// Non-key values come first and the three keys last, matching the row
							// the update targets.
							pr_default.execute(40, new Object[] {A659AppNameLng, n660AppDscLng, A660AppDscLng, A1RepId, A131AppId, A658AppLngId});
							pr_default.close(40);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationLng");
							if ( (pr_default.getStatus(40) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Q114( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									// After a successful write the row is re-read, so the A and Z
									// fields match what is now stored.
									getByPrimaryKey0Q114( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0Q114( ) ;
			}
			CloseExtendedTableCursors0Q114( ) ;
		}

		protected void DeferredUpdate0Q114( )
		{
		}

		/// <summary>
		/// Forces "DLT" mode before any check runs. Unlike insert and update, no extended-table
		/// check is made.
		/// </summary>
		protected void Delete0Q114( )
		{
			Gx_mode = "DLT";
			BeforeValidate0Q114( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q114( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Q114( ) ;
				AfterConfirm0Q114( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Q114( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(41, new Object[] {A1RepId, A131AppId, A658AppLngId});
						pr_default.close(41);
						pr_default.SmartCacheProvider.SetUpdated("ApplicationLng");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			// EndLevel0Q114 runs with the mode set to "DLT", so IsIns() is false and cursor 4 is
			// closed.
			sMode114 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Q114( ) ;
			Gx_mode = sMode114;
		}

		protected void OnDeleteControls0Q114( )
		{
			standaloneModal0Q114( ) ;
		}

		/// <summary>
		/// Cursor 4 is closed only outside insert mode, because only then did the concurrency check
		/// open it. On error, the redirect location and user return are cleared.
		/// </summary>
		protected void EndLevel0Q114( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(4);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 42 filtered only by RepId and AppId, so it walks every language row of one
		/// application. The cursor stays open for ScanKeyNext0Q114 and must be closed with
		/// ScanKeyEnd0Q114.
		/// </summary>
		public void ScanKeyStart0Q114( )
		{
			/* Using cursor BC000Q44 */
			pr_default.execute(42, new Object[] {A1RepId, A131AppId});
			RcdFound114 = 0;
			if ( (pr_default.getStatus(42) != 101) )
			{
				RcdFound114 = 1;
				A658AppLngId = BC000Q44_A658AppLngId[0] ;
				A659AppNameLng = BC000Q44_A659AppNameLng[0] ;
				A660AppDscLng = BC000Q44_A660AppDscLng[0] ;
				n660AppDscLng = BC000Q44_n660AppDscLng[0] ;
			}
		}

		/// <summary>
		/// RcdFound114 is reset before loading, so after the last row it stays 0 and ends the
		/// caller's loop.
		/// </summary>
		protected void ScanKeyNext0Q114( )
		{
			pr_default.readNext(42);
			RcdFound114 = 0;
			ScanKeyLoad0Q114( ) ;
		}

		protected void ScanKeyLoad0Q114( )
		{
			sMode114 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(42) != 101) )
			{
				RcdFound114 = 1;
				A658AppLngId = BC000Q44_A658AppLngId[0] ;
				A659AppNameLng = BC000Q44_A659AppNameLng[0] ;
				A660AppDscLng = BC000Q44_A660AppDscLng[0] ;
				n660AppDscLng = BC000Q44_n660AppDscLng[0] ;
			}
			Gx_mode = sMode114;
		}

		protected void ScanKeyEnd0Q114( )
		{
			pr_default.close(42);
		}

		protected void AfterConfirm0Q114( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0Q114( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0Q114( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0Q114( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0Q114( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0Q114( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0Q114( )
		{
		}

		protected void send_integrity_lvl_hashes0Q114( )
		{
		}

		/// <summary>
		/// GX_JID 32 or 0 snapshots only the value into Z. GX_JID -32 snapshots keys and value,
		/// which Load0Q138 uses so Z matches the row just read. Other values change nothing.
		/// </summary>
		protected void ZM0Q138( short GX_JID )
		{
			if ( ( GX_JID == 32 ) || ( GX_JID == 0 ) )
			{
				Z347AppPropValue = A347AppPropValue;
			}
			if ( GX_JID == -32 )
			{
				Z131AppId = A131AppId;
				Z345AppPropId = A345AppPropId;
				Z699AppPropToken = A699AppPropToken;
				Z347AppPropValue = A347AppPropValue;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0Q138( )
		{
		}

		protected void standaloneModal0Q138( )
		{
		}

		/// <summary>
		/// Cursor 43 uses all four keys. RcdFound138 is set to 1 on a hit but not cleared on a
		/// miss; callers set it beforehand.
		/// </summary>
		protected void Load0Q138( )
		{
			/* Using cursor BC000Q45 */
			pr_default.execute(43, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
			if ( (pr_default.getStatus(43) != 101) )
			{
				RcdFound138 = 1;
				A347AppPropValue = BC000Q45_A347AppPropValue[0] ;
				n347AppPropValue = BC000Q45_n347AppPropValue[0] ;
				ZM0Q138( -32) ;
			}
			pr_default.close(43);
			OnLoadActions0Q138( ) ;
		}

		protected void OnLoadActions0Q138( )
		{
		}

		/// <summary>
		/// Resets the dirty flag and runs the modal defaults with Gx_BScreen set to 1 for just that
		/// call. This level has no range checks.
		/// </summary>
		protected void CheckExtendedTable0Q138( )
		{
			nIsDirty_138 = 0;
			Gx_BScreen = 1;
			standaloneModal0Q138( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors0Q138( )
		{
		}

		protected void enableDisable0Q138( )
		{
		}

		/// <summary>
		/// Existence test only, using the same four key values as the other property lookups.
		/// </summary>
		protected void GetKey0Q138( )
		{
			pr_default.execute(44, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
			if ( (pr_default.getStatus(44) != 101) )
			{
				RcdFound138 = 1;
			}
			else
			{
				RcdFound138 = 0;
			}
			pr_default.close(44);
		}

		/// <summary>
		/// Loads the property row for the four current key values. On a miss it clears the non-key
		/// fields and sets RcdFound138 to 0.
		/// </summary>
		protected void getByPrimaryKey0Q138( )
		{
			/* Using cursor BC000Q5 */
			pr_default.execute(3, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
			if ( (pr_default.getStatus(3) != 101) )
			{
				// With 32, the current value is copied into Z347AppPropValue before the cursor
				// values replace the A fields. Load0Q138 then takes a full snapshot.
				ZM0Q138( 32) ;
				RcdFound138 = 1;
				InitializeNonKey0Q138( ) ;
				A345AppPropId = BC000Q5_A345AppPropId[0] ;
				A699AppPropToken = BC000Q5_A699AppPropToken[0] ;
				A347AppPropValue = BC000Q5_A347AppPropValue[0] ;
				n347AppPropValue = BC000Q5_n347AppPropValue[0] ;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z345AppPropId = A345AppPropId;
				Z699AppPropToken = A699AppPropToken;
				sMode138 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q138( ) ;
				Load0Q138( ) ;
				Gx_mode = sMode138;
			}
			else
			{
				RcdFound138 = 0;
				InitializeNonKey0Q138( ) ;
				sMode138 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q138( ) ;
				Gx_mode = sMode138;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0Q138( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Same pattern as the language check, but with cursor 2, and only the property value is
		/// compared. Example: if Z347AppPropValue holds the value loaded earlier and another
		/// session has since changed the stored value, StrCmp is nonzero and the update stops as
		/// changed.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q138( )
		{
			if ( ! IsIns( ) )
			{
				this.pr_default.execute(2, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z347AppPropValue, BC000Q4_A347AppPropValue[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		protected void Insert0Q138( )
		{
			BeforeValidate0Q138( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q138( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Q138( 0) ;
				CheckOptimisticConcurrency0Q138( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q138( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q138( ) ;
						if ( AnyError == 0 )
						{
							// The null flag n347AppPropValue precedes the value, and RepId is
							// passed last, as in the language insert.
							pr_default.execute(45, new Object[] {A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue, A1RepId});
							pr_default.close(45);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
							if ( (pr_default.getStatus(45) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0Q138( ) ;
				}
				EndLevel0Q138( ) ;
			}
			CloseExtendedTableCursors0Q138( ) ;
		}

		protected void Update0Q138( )
		{
			BeforeValidate0Q138( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q138( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q138( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q138( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q138( ) ;
						if ( AnyError == 0 )
						{
							// The value and its null flag come first, then the four keys.
							pr_default.execute(46, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
							pr_default.close(46);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
							if ( (pr_default.getStatus(46) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Q138( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0Q138( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0Q138( ) ;
			}
			CloseExtendedTableCursors0Q138( ) ;
		}

		protected void DeferredUpdate0Q138( )
		{
		}

		/// <summary>
		/// Follows the same order as Delete0Q114, with cursors 2 and 47.
		/// </summary>
		protected void Delete0Q138( )
		{
			Gx_mode = "DLT";
			BeforeValidate0Q138( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q138( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls0Q138( ) ;
				AfterConfirm0Q138( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete0Q138( ) ;
					if ( AnyError == 0 )
					{
						pr_default.execute(47, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
						pr_default.close(47);
						pr_default.SmartCacheProvider.SetUpdated("ApplicationProp");
						if ( AnyError == 0 )
						{
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode138 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel0Q138( ) ;
			Gx_mode = sMode138;
		}

		protected void OnDeleteControls0Q138( )
		{
			standaloneModal0Q138( ) ;
		}

		/// <summary>
		/// Closes cursor 2 outside insert mode, matching where CheckOptimisticConcurrency0Q138
		/// opened it.
		/// </summary>
		protected void EndLevel0Q138( )
		{
			if ( ! IsIns() )
			{
				pr_default.close(2);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Cursor 48 lists every property row for one RepId and AppId. RcdFound138 is 0 when the
		/// application has none.
		/// </summary>
		public void ScanKeyStart0Q138( )
		{
			/* Using cursor BC000Q50 */
			pr_default.execute(48, new Object[] {A1RepId, A131AppId});
			RcdFound138 = 0;
			if ( (pr_default.getStatus(48) != 101) )
			{
				RcdFound138 = 1;
				A345AppPropId = BC000Q50_A345AppPropId[0] ;
				A699AppPropToken = BC000Q50_A699AppPropToken[0] ;
				A347AppPropValue = BC000Q50_A347AppPropValue[0] ;
				n347AppPropValue = BC000Q50_n347AppPropValue[0] ;
			}
		}

		protected void ScanKeyNext0Q138( )
		{
			pr_default.readNext(48);
			RcdFound138 = 0;
			ScanKeyLoad0Q138( ) ;
		}

		protected void ScanKeyLoad0Q138( )
		{
			sMode138 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(48) != 101) )
			{
				RcdFound138 = 1;
				A345AppPropId = BC000Q50_A345AppPropId[0] ;
				A699AppPropToken = BC000Q50_A699AppPropToken[0] ;
				A347AppPropValue = BC000Q50_A347AppPropValue[0] ;
				n347AppPropValue = BC000Q50_n347AppPropValue[0] ;
			}
			Gx_mode = sMode138;
		}

		protected void ScanKeyEnd0Q138( )
		{
			pr_default.close(48);
		}

		protected void AfterConfirm0Q138( )
		{
			/* After Confirm Rules */
		}

		protected void BeforeInsert0Q138( )
		{
			/* Before Insert Rules */
		}

		protected void BeforeUpdate0Q138( )
		{
			/* Before Update Rules */
		}

		protected void BeforeDelete0Q138( )
		{
			/* Before Delete Rules */
		}

		protected void BeforeComplete0Q138( )
		{
			/* Before Complete Rules */
		}

		protected void BeforeValidate0Q138( )
		{
			/* Before Validate Rules */
		}

		protected void DisableAttributes0Q138( )
		{
		}

		protected void send_integrity_lvl_hashes0Q138( )
		{
		}

		/// <summary>
		/// Same scheme as ZM0Q138: 33 or 0 snapshots the last number and date; -33 also snapshots
		/// the keys.
		/// </summary>
		protected void ZM0Q123( short GX_JID )
		{
			if ( ( GX_JID == 33 ) || ( GX_JID == 0 ) )
			{
				Z678AppNumLast = A678AppNumLast;
				Z679AppNumDate = A679AppNumDate;
			}
			if ( GX_JID == -33 )
			{
				Z131AppId = A131AppId;
				Z677AppNumId = A677AppNumId;
				Z678AppNumLast = A678AppNumLast;
				Z679AppNumDate = A679AppNumDate;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal0Q123( )
		{
		}

		protected void standaloneModal0Q123( )
		{
		}

		/// <summary>
		/// Cursor 49 reads the last number and date for one numbering key, then snapshots them into
		/// Z through ZM0Q123(-33).
		/// </summary>
		protected void Load0Q123( )
		{
			/* Using cursor BC000Q51 */
			pr_default.execute(49, new Object[] {A1RepId, A131AppId, A677AppNumId});
			if ( (pr_default.getStatus(49) != 101) )
			{
				RcdFound123 = 1;
				A678AppNumLast = BC000Q51_A678AppNumLast[0] ;
				A679AppNumDate = BC000Q51_A679AppNumDate[0] ;
				ZM0Q123( -33) ;
			}
			pr_default.close(49);
			OnLoadActions0Q123( ) ;
		}

		protected void OnLoadActions0Q123( )
		{
		}

		/// <summary>
		/// Both range checks run independently, so one call can add two OutOfRange messages.
		/// </summary>
		protected void CheckExtendedTable0Q123( )
		{
			nIsDirty_123 = 0;
			Gx_BScreen = 1;
			standaloneModal0Q123( ) ;
			Gx_BScreen = 0;
			// AppNumId must exactly equal one of the ten listed names. For example, "AppMenu"
			// passes, while "Menu" matches none and is reported as out of range.
			if ( ( StringUtil.StrCmp(A677AppNumId, "Repository") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "SecurityPolicy") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "Role") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppType") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppTypeResource") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppTypeAction") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "Application") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppEnv") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppMenu") != 0 ) && ( StringUtil.StrCmp(A677AppNumId, "AppMenuOption") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Id", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
			// An empty date (DateTime.MinValue) is accepted. Any other date passes only if its
			// date part is on or after the bound built by YMDToD(1753, 1, 1).
			if ( ! ( ( DateTime.MinValue == A679AppNumDate ) || ( DateTimeUtil.ResetTime(A679AppNumDate) >= DateTimeUtil.ResetTime(context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Date", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		protected void CloseExtendedTableCursors0Q123( )
		{
		}

		protected void enableDisable0Q123( )
		{
		}

		/// <summary>
		/// Existence test on cursor 50 with the three numbering keys.
		/// </summary>
		protected void GetKey0Q123( )
		{
			pr_default.execute(50, new Object[] {A1RepId, A131AppId, A677AppNumId});
			if ( (pr_default.getStatus(50) != 101) )
			{
				RcdFound123 = 1;
			}
			else
			{
				RcdFound123 = 0;
			}
			pr_default.close(50);
		}

		/// <summary>
		/// Loads the numbering row for the three current key values. On a miss it clears the
		/// non-key fields.
		/// </summary>
		protected void getByPrimaryKey0Q123( )
		{
			/* Using cursor BC000Q3 */
			pr_default.execute(1, new Object[] {A1RepId, A131AppId, A677AppNumId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM0Q123( 33) ;
				RcdFound123 = 1;
				InitializeNonKey0Q123( ) ;
				A677AppNumId = BC000Q3_A677AppNumId[0] ;
				A678AppNumLast = BC000Q3_A678AppNumLast[0] ;
				A679AppNumDate = BC000Q3_A679AppNumDate[0] ;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z677AppNumId = A677AppNumId;
				sMode123 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q123( ) ;
				Load0Q123( ) ;
				Gx_mode = sMode123;
			}
			else
			{
				RcdFound123 = 0;
				InitializeNonKey0Q123( ) ;
				sMode123 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal0Q123( ) ;
				Gx_mode = sMode123;
			}
			if ( IsDsp() || IsDlt() )
			{
				DisableAttributes0Q123( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Compares the last number exactly, but compares dates only after ResetTime. Two values
		/// that differ only in time of day therefore do not count as a change.
		/// </summary>
		protected void CheckOptimisticConcurrency0Q123( )
		{
			if ( ! IsIns( ) )
			{
				this.pr_default.execute(0, new Object[] {A1RepId, A131AppId, A677AppNumId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationNum"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( Z678AppNumLast != BC000Q2_A678AppNumLast[0] ) || ( DateTimeUtil.ResetTime( Z679AppNumDate ) != DateTimeUtil.ResetTime( BC000Q2_A679AppNumDate[0] ) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"ApplicationNum"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
				else
				{
				}
			}
		}

		protected void Insert0Q123( )
		{
			BeforeValidate0Q123( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q123( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM0Q123( 0) ;
				CheckOptimisticConcurrency0Q123( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q123( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert0Q123( ) ;
						if ( AnyError == 0 )
						{
							// AppId, the numbering id, the last number and the date are passed,
							// then RepId last. Unlike the other levels, there is no null flag.
							pr_default.execute(51, new Object[] {A131AppId, A677AppNumId, A678AppNumLast, A679AppNumDate, A1RepId});
							pr_default.close(51);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
							if ( (pr_default.getStatus(51) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
				else
				{
					Load0Q123( ) ;
				}
				EndLevel0Q123( ) ;
			}
			CloseExtendedTableCursors0Q123( ) ;
		}

		protected void Update0Q123( )
		{
			BeforeValidate0Q123( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable0Q123( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency0Q123( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm0Q123( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate0Q123( ) ;
						if ( AnyError == 0 )
						{
							// The last number and date are updated by the full three-part key.
							// Afterwards the row is re-read through getByPrimaryKey0Q123 so the Z
							// snapshot is current.
							pr_default.execute(52, new Object[] {A678AppNumLast, A679AppNumDate, A1RepId, A131AppId, A677AppNumId});
							pr_default.close(52);
							pr_default.SmartCacheProvider.SetUpdated("ApplicationNum");
							if ( (pr_default.getStatus(52) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"ApplicationNum"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate0Q123( ) ;
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									getByPrimaryKey0Q123( ) ;
								}
							}
							else
							{
								GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
								AnyError = 1;
							}
						}
					}
				}
				EndLevel0Q123( ) ;
			}
			CloseExtendedTableCursors0Q123( ) ;
		}

		protected void DeferredUpdate0Q123( )
		{
		}
	}

}
