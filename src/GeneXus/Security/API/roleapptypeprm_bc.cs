/*
               File: RoleAppTypePrm_BC
        Description: Role App Type Prm
       Program type: Business Component
          Main DBMS: PostgreSQL
*/
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// Keeps one header row, keyed by RepId, RoleId, AppTypeId and AppTypePrmId, and its child
	/// property rows (that key plus a PropId) in step with the SDT held in bcRoleAppTypePrm. Each
	/// public entry point (Load, LoadKey, Save, Insert, Update, InsertOrUpdate, Check) copies the
	/// SDT into the A fields and runs the level routines against cursors on pr_default. It then
	/// copies the results back into the SDT. The 1155 routines handle the header, and the 1193
	/// routines handle the child collection gxTpr_Property.
	/// </summary>
	public class roleapptypeprm_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is set so that cleanup closes
		/// the connections this instance opened.
		/// </summary>
		public roleapptypeprm_bc( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Shares the caller's context, and IsMain stays false so cleanup leaves the caller's
		/// connections open. Neither constructor builds pr_default. Only initialize assigns it, so
		/// initialize must run before any method that executes a cursor.
		/// </summary>
		public roleapptypeprm_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		protected void INITTRN( )
		{
		}

		/// <summary>
		/// Fills the SDT with insert defaults. The SDT is read into the fields, the non-key fields
		/// are reset, and the modal defaults are applied and written back. standaloneModal sees the
		/// mode read from the SDT, so the creation defaults are stamped only if that mode is
		/// already INS. Gx_mode is set to INS after AddRow1155, so the SDT keeps the mode it was
		/// read with.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1155( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1155( ) ;
			standaloneModal( ) ;
			AddRow1155( ) ;
			Gx_mode = "INS";
		}

		/// <summary>
		/// Consumes the trnEnded flag, which EndLevel1155 sets only when the level finished without
		/// error. After a successful insert, the keys are copied into the Z fields and the mode
		/// becomes UPD in both this object and the SDT. A second Save on the same SDT then updates
		/// the row just written instead of inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( trnEnded == 1 )
			{
				E11112 ();
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z328AppTypeId = A328AppTypeId;
					Z169AppTypePrmId = A169AppTypePrmId;
					SetMode( "UPD");
				}
			}
		}

		public override string ToString( )
		{
			return "" ;
		}

		/// <summary>
		/// No content information is offered, and callers receive null.
		/// </summary>
		public GxContentInfo GetContentInfo( )
		{
			return (GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates the header without writing. In DLT mode only the delete controls run.
		/// Otherwise the foreign-key and range checks run, and on success the lookup groups 12 to
		/// 15 are snapshotted into the Z fields. The child rows are validated next, and IsConfirmed
		/// is set only if the header and every child pass.
		/// </summary>
		protected void CONFIRM_110( )
		{
			BeforeValidate1155( ) ;
			if ( AnyError == 0 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
				{
					OnDeleteControls1155( ) ;
				}
				else
				{
					CheckExtendedTable1155( ) ;
					if ( AnyError == 0 )
					{
						// Groups 12 to 15 copy only derived lookup values (names and
						// resource/action ids). Group 11, the stored columns, is not snapshotted
						// here, so the concurrency baseline is left as loaded.
						ZM1155( 12) ;
						ZM1155( 13) ;
						ZM1155( 14) ;
						ZM1155( 15) ;
					}
					CloseExtendedTableCursors1155( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				// CONFIRM_1193 rewrites Gx_mode for each child row, so the header mode is kept in
				// sMode55 and restored whatever the children's outcome.
				sMode55 = Gx_mode;
				CONFIRM_1193( ) ;
				if ( AnyError == 0 )
				{
					/* Restore parent mode. */
					Gx_mode = sMode55;
					IsConfirmed = 1;
				}
				/* Restore parent mode. */
				Gx_mode = sMode55;
			}
		}

		protected void CONFIRM_1193( )
		{
			// ReadRow1193 advances the index before reading, so starting at 0 with a count of 3
			// the loop reads items 1, 2 and 3 and stops when the index reaches the count.
			nGXsfl_93_idx = 0;
			while ( nGXsfl_93_idx < bcRoleAppTypePrm.gxTpr_Property.Count )
			{
				ReadRow1193( ) ;
				// A child row whose SDT mode is empty gets INS or UPD from RcdFound93 as it
				// stands. RowToVars93 does not set RcdFound93, so the value comes from the latest
				// lookup made before this row.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound93 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// A row marked INS with a zero modified flag is a new row nobody filled in. It is
				// skipped entirely: not validated and not written back.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_93 != 0 ) )
				{
					// GetKey1193 only sets RcdFound93 from whether the five-part key exists. It
					// does not load any values.
					GetKey1193( ) ;
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						if ( RcdFound93 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1193( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1193( ) ;
								if ( AnyError == 0 )
								{
								}
								CloseExtendedTableCursors1193( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							// An insert whose key already exists in the table is refused as a
							// duplicate before any other check runs.
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound93 != 0 )
						{
							// For a stored row marked DLT, the full row is loaded first, so the
							// delete controls run on the stored values rather than on what the SDT
							// holds.
							if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1193( ) ;
								Load1193( ) ;
								BeforeValidate1193( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1193( ) ;
								}
							}
							else
							{
								// A stored row in UPD mode is validated only when its modified
								// flag is set. Unchanged rows pass through without checks.
								if ( nIsMod_93 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1193( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1193( ) ;
										if ( AnyError == 0 )
										{
										}
										CloseExtendedTableCursors1193( ) ;
										if ( AnyError == 0 )
										{
											IsConfirmed = 1;
										}
									}
								}
							}
						}
						else
						{
							// The row is no longer in the table. This is reported as deleted by
							// someone else, except in DLT mode, where deleting an absent row
							// raises nothing.
							if ( StringUtil.StrCmp(Gx_mode, "DLT") != 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the mode and values of this pass back into the same collection item,
					// so the SDT shows the mode each row was resolved to.
					VarsToRow93( ((SdtRoleAppTypePrm_Property)bcRoleAppTypePrm.gxTpr_Property.Item(nGXsfl_93_idx)) ) ;
				}
			}
		}

		/// <summary>
		/// Empty start event, called once from initialize.
		/// </summary>
		protected void E12112( )
		{
			/* Start Routine */
		}

		/// <summary>
		/// Empty after-transaction event, called from AfterTrn when a level has ended without
		/// error.
		/// </summary>
		protected void E11112( )
		{
			/* After Trn Routine */
		}

		/// <summary>
		/// Copies working A values into the Z snapshot, grouped by GX_JID. Zero runs every positive
		/// group but not the negative one, so ZM1155(0) leaves the key snapshots alone. Minus 11
		/// copies every stored and joined column, keys included, and Load1155 uses it after a
		/// fetch. For example, ZM1155(14) copies only the resource name and the combined name.
		/// </summary>
		protected void ZM1155( short GX_JID )
		{
			if ( ( GX_JID == 11 ) || ( GX_JID == 0 ) )
			{
				Z544RoleAppTypePrmAllItems = A544RoleAppTypePrmAllItems;
				Z481RoleAppTypePrmType = A481RoleAppTypePrmType;
				Z482RoleAppTypePrmInh = A482RoleAppTypePrmInh;
				Z971RoleAppTypePrmCreDate = A971RoleAppTypePrmCreDate;
				Z972RoleAppTypePrmCreUser = A972RoleAppTypePrmCreUser;
				Z973RoleAppTypePrmUpdDate = A973RoleAppTypePrmUpdDate;
				Z974RoleAppTypePrmUpdUser = A974RoleAppTypePrmUpdUser;
				Z355AppTypePrmName = A355AppTypePrmName;
			}
			if ( ( GX_JID == 12 ) || ( GX_JID == 0 ) )
			{
				Z355AppTypePrmName = A355AppTypePrmName;
			}
			if ( ( GX_JID == 13 ) || ( GX_JID == 0 ) )
			{
				Z319AppTypeResId = A319AppTypeResId;
				Z322AppTypeActId = A322AppTypeActId;
				Z355AppTypePrmName = A355AppTypePrmName;
			}
			if ( ( GX_JID == 14 ) || ( GX_JID == 0 ) )
			{
				Z321AppTypeResName = A321AppTypeResName;
				Z355AppTypePrmName = A355AppTypePrmName;
			}
			if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
			{
				Z335AppTypeActName = A335AppTypeActName;
				Z355AppTypePrmName = A355AppTypePrmName;
			}
			if ( GX_JID == -11 )
			{
				Z544RoleAppTypePrmAllItems = A544RoleAppTypePrmAllItems;
				Z481RoleAppTypePrmType = A481RoleAppTypePrmType;
				Z482RoleAppTypePrmInh = A482RoleAppTypePrmInh;
				Z971RoleAppTypePrmCreDate = A971RoleAppTypePrmCreDate;
				Z972RoleAppTypePrmCreUser = A972RoleAppTypePrmCreUser;
				Z973RoleAppTypePrmUpdDate = A973RoleAppTypePrmUpdDate;
				Z974RoleAppTypePrmUpdUser = A974RoleAppTypePrmUpdUser;
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z328AppTypeId = A328AppTypeId;
				Z169AppTypePrmId = A169AppTypePrmId;
				Z319AppTypeResId = A319AppTypeResId;
				Z322AppTypeActId = A322AppTypeActId;
				Z321AppTypeResName = A321AppTypeResName;
				Z335AppTypeActName = A335AppTypeActName;
			}
		}

		/// <summary>
		/// Clears Gx_BScreen, which lets the insert defaults in standaloneModal fire.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Applies modal defaults. Outside DSP it refreshes AV15Now and the logged-in user GUID. In
		/// INS mode with Gx_BScreen at 0, it fills the creation user and date when they are empty
		/// or DateTime.MinValue. Loading paths switch to DSP before calling it, so reading a row
		/// neither refreshes these values nor stamps defaults.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				AV15Now = DateTimeUtil.Now( context);
			}
			if ( StringUtil.StrCmp(Gx_mode, "DSP") != 0 )
			{
				GXt_char1 = AV16UserGUIDLoged;
				new getuserguidloged(context ).execute( out  GXt_char1) ;
				AV16UserGUIDLoged = GXt_char1;
			}
			// A false AllItems becomes true on insert. A caller who sets false before this step
			// therefore sees true stored.
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A544RoleAppTypePrmAllItems == false ) && ( Gx_BScreen == 0 ) )
			{
				A544RoleAppTypePrmAllItems = true;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A972RoleAppTypePrmCreUser)) && ( Gx_BScreen == 0 ) )
			{
				A972RoleAppTypePrmCreUser = AV16UserGUIDLoged;
				n972RoleAppTypePrmCreUser = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A971RoleAppTypePrmCreDate) && ( Gx_BScreen == 0 ) )
			{
				A971RoleAppTypePrmCreDate = AV15Now;
				n971RoleAppTypePrmCreDate = false;
			}
		}

		/// <summary>
		/// Reads the header row with its joined resource and action data through cursor 8. On a
		/// hit, ZM1155(-11) makes the Z snapshot match the database, which the concurrency check
		/// later compares against. A miss leaves RcdFound55 and the fields untouched. The combined
		/// name is recomputed in both cases.
		/// </summary>
		protected void Load1155( )
		{
			/* Using cursor BC001110 */
			pr_default.execute(8, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId});
			if ( (pr_default.getStatus(8) != 101) )
			{
				RcdFound55 = 1;
				A319AppTypeResId = BC001110_A319AppTypeResId[0];
				A322AppTypeActId = BC001110_A322AppTypeActId[0];
				A544RoleAppTypePrmAllItems = BC001110_A544RoleAppTypePrmAllItems[0];
				A481RoleAppTypePrmType = BC001110_A481RoleAppTypePrmType[0];
				A482RoleAppTypePrmInh = BC001110_A482RoleAppTypePrmInh[0];
				A971RoleAppTypePrmCreDate = BC001110_A971RoleAppTypePrmCreDate[0];
				n971RoleAppTypePrmCreDate = BC001110_n971RoleAppTypePrmCreDate[0];
				A972RoleAppTypePrmCreUser = BC001110_A972RoleAppTypePrmCreUser[0];
				n972RoleAppTypePrmCreUser = BC001110_n972RoleAppTypePrmCreUser[0];
				A973RoleAppTypePrmUpdDate = BC001110_A973RoleAppTypePrmUpdDate[0];
				n973RoleAppTypePrmUpdDate = BC001110_n973RoleAppTypePrmUpdDate[0];
				A974RoleAppTypePrmUpdUser = BC001110_A974RoleAppTypePrmUpdUser[0];
				n974RoleAppTypePrmUpdUser = BC001110_n974RoleAppTypePrmUpdUser[0];
				A321AppTypeResName = BC001110_A321AppTypeResName[0];
				A335AppTypeActName = BC001110_A335AppTypeActName[0];
				ZM1155( -11) ;
			}
			pr_default.close(8);
			OnLoadActions1155( ) ;
		}

		protected void OnLoadActions1155( )
		{
			// Joins the trimmed resource and action names with a dot. For example, " Users " and
			// "Read" give "Users.Read".
			A355AppTypePrmName = StringUtil.Trim( A321AppTypeResName) + "." + StringUtil.Trim( A335AppTypeActName);
		}

		/// <summary>
		/// Checks each foreign reference and fills the derived fields. Every missing reference adds
		/// its own message tagged REPID and sets AnyError. Checking carries on, so one pass reports
		/// all missing parents. The order matters: cursor 5 supplies the resource and action ids
		/// that cursors 6 and 7 look up.
		/// </summary>
		protected void CheckExtendedTable1155( )
		{
			standaloneModal( ) ;
			/* Using cursor BC00116 */
			pr_default.execute(4, new Object[] {A1RepId, A2RoleId});
			if ( (pr_default.getStatus(4) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "GAMRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			pr_default.close(4);
			/* Using cursor BC00117 */
			pr_default.execute(5, new Object[] {A1RepId, A328AppTypeId, A169AppTypePrmId});
			if ( (pr_default.getStatus(5) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			A319AppTypeResId = BC00117_A319AppTypeResId[0];
			A322AppTypeActId = BC00117_A322AppTypeActId[0];
			pr_default.close(5);
			/* Using cursor BC00118 */
			pr_default.execute(6, new Object[] {A1RepId, A328AppTypeId, A319AppTypeResId});
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Type Resource", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			A321AppTypeResName = BC00118_A321AppTypeResName[0];
			pr_default.close(6);
			/* Using cursor BC00119 */
			pr_default.execute(7, new Object[] {A1RepId, A328AppTypeId, A322AppTypeActId});
			if ( (pr_default.getStatus(7) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Action", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
				AnyError = 1;
			}
			A335AppTypeActName = BC00119_A335AppTypeActName[0];
			pr_default.close(7);
			// The derived name is rebuilt from the freshly looked-up names, so it reflects the
			// current resource and action names, not the ones in the SDT.
			A355AppTypePrmName = StringUtil.Trim( A321AppTypeResName) + "." + StringUtil.Trim( A335AppTypeActName);
			// The permission type must be exactly "A", "D" or "R". Any other value, including an
			// empty string, adds an OutOfRange message and sets AnyError.
			if ( ( StringUtil.StrCmp(A481RoleAppTypePrmType, "A") != 0 ) && ( StringUtil.StrCmp(A481RoleAppTypePrmType, "D") != 0 ) && ( StringUtil.StrCmp(A481RoleAppTypePrmType, "R") != 0 ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Permission", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the four lookup cursors used by CheckExtendedTable1155. Insert1155 and Update1155
		/// call it at the end even when validation stopped early.
		/// </summary>
		protected void CloseExtendedTableCursors1155( )
		{
			pr_default.close(4);
			pr_default.close(5);
			pr_default.close(6);
			pr_default.close(7);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Tests only whether the four-part key exists, setting RcdFound55 to 1 or 0. None of the
		/// fields is changed.
		/// </summary>
		protected void GetKey1155( )
		{
			/* Using cursor BC001111 */
			pr_default.execute(9, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId});
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound55 = 1;
			}
			else
			{
				RcdFound55 = 0;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Loads the stored header into the A fields. ZM1155(11) runs before the fetched values are
		/// copied in, so for a moment Z holds the previous values. Load1155 fetches again and calls
		/// ZM1155(-11), which leaves Z equal to the database row.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC00115 */
			pr_default.execute(3, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM1155( 11) ;
				RcdFound55 = 1;
				A544RoleAppTypePrmAllItems = BC00115_A544RoleAppTypePrmAllItems[0];
				A481RoleAppTypePrmType = BC00115_A481RoleAppTypePrmType[0];
				A482RoleAppTypePrmInh = BC00115_A482RoleAppTypePrmInh[0];
				A971RoleAppTypePrmCreDate = BC00115_A971RoleAppTypePrmCreDate[0];
				n971RoleAppTypePrmCreDate = BC00115_n971RoleAppTypePrmCreDate[0];
				A972RoleAppTypePrmCreUser = BC00115_A972RoleAppTypePrmCreUser[0];
				n972RoleAppTypePrmCreUser = BC00115_n972RoleAppTypePrmCreUser[0];
				A973RoleAppTypePrmUpdDate = BC00115_A973RoleAppTypePrmUpdDate[0];
				n973RoleAppTypePrmUpdDate = BC00115_n973RoleAppTypePrmUpdDate[0];
				A974RoleAppTypePrmUpdUser = BC00115_A974RoleAppTypePrmUpdUser[0];
				n974RoleAppTypePrmUpdUser = BC00115_n974RoleAppTypePrmUpdUser[0];
				A1RepId = BC00115_A1RepId[0];
				A2RoleId = BC00115_A2RoleId[0];
				A328AppTypeId = BC00115_A328AppTypeId[0];
				A169AppTypePrmId = BC00115_A169AppTypePrmId[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z328AppTypeId = A328AppTypeId;
				Z169AppTypePrmId = A169AppTypePrmId;
				// Loading runs in DSP mode, so standaloneModal neither refreshes the clock and
				// user nor applies insert defaults. The caller's mode is restored afterwards.
				sMode55 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1155( ) ;
				// If the joined load reported an error, the row is treated as not found and its
				// non-key fields are cleared.
				if ( AnyError == 1 )
				{
					RcdFound55 = 0;
					InitializeNonKey1155( ) ;
				}
				Gx_mode = sMode55;
			}
			else
			{
				// Key not found: the non-key fields are reset, and the DSP pass keeps the insert
				// defaults from being applied here.
				RcdFound55 = 0;
				InitializeNonKey1155( ) ;
				sMode55 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode55;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Picks INS or UPD from whether the key exists, then loads whatever is stored for that
		/// key.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1155( ) ;
			if ( RcdFound55 == 0 )
			{
				Gx_mode = "INS";
			}
			else
			{
				Gx_mode = "UPD";
			}
			getByPrimaryKey( ) ;
		}

		/// <summary>
		/// Runs the full validation and then clears IsConfirmed, so a check never leaves the object
		/// marked as confirmed. update_Check and delete_Check reuse it, and the mode already in
		/// Gx_mode chooses the branch inside CONFIRM_110.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_110( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check();
		}

		protected void delete_Check( )
		{
			insert_Check();
		}

		/// <summary>
		/// Outside INS, re-reads the stored row through cursor 2. The code treats status 103 as the
		/// row being locked. A missing row or any stored column differing from its Z snapshot means
		/// someone else changed it. For example, Z482 false against a stored true sets Gx_longc and
		/// raises RecordWasChanged. Cursor 2 stays open until EndLevel1155 closes it.
		/// </summary>
		protected void CheckOptimisticConcurrency1155( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor BC00114 */
				pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleAppTypePrm"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					Gx_longc = false;
					if ( (pr_default.getStatus(2) == 101) || ( Z544RoleAppTypePrmAllItems != BC00114_A544RoleAppTypePrmAllItems[0] ) || ( StringUtil.StrCmp(Z481RoleAppTypePrmType, BC00114_A481RoleAppTypePrmType[0]) != 0 ) || ( Z482RoleAppTypePrmInh != BC00114_A482RoleAppTypePrmInh[0] ) || ( Z971RoleAppTypePrmCreDate != BC00114_A971RoleAppTypePrmCreDate[0] ) || ( StringUtil.StrCmp(Z972RoleAppTypePrmCreUser, BC00114_A972RoleAppTypePrmCreUser[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					// Gx_longc gathers differences in the non-audit columns. Together with the
					// update date and user, any difference at all stops the write.
					if ( Gx_longc || ( Z973RoleAppTypePrmUpdDate != BC00114_A973RoleAppTypePrmUpdDate[0] ) || ( StringUtil.StrCmp(Z974RoleAppTypePrmUpdUser, BC00114_A974RoleAppTypePrmUpdUser[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RoleAppTypePrm"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts the header in a fixed order: validate, check references, snapshot with
		/// ZM1155(0), stamp the update audit fields, write through cursor 10, then process the
		/// child rows. In the insert parameters each nullable value follows its null flag. The code
		/// treats status 1 from the insert as a duplicate key. EndLevel1155 runs whenever
		/// validation passed, and it is what sets trnEnded for AfterTrn.
		/// </summary>
		protected void Insert1155( )
		{
			BeforeValidate1155( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1155( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1155( 0) ;
				CheckOptimisticConcurrency1155( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1155( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1155( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001112 */
							pr_default.execute(10, new Object[] {A544RoleAppTypePrmAllItems, A481RoleAppTypePrmType, A482RoleAppTypePrmInh, n971RoleAppTypePrmCreDate, A971RoleAppTypePrmCreDate, n972RoleAppTypePrmCreUser, A972RoleAppTypePrmCreUser, n973RoleAppTypePrmUpdDate, A973RoleAppTypePrmUpdDate, n974RoleAppTypePrmUpdUser, A974RoleAppTypePrmUpdUser, A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId});
							pr_default.close(10);
							// The cache entry for the table is marked as updated before the
							// duplicate-key status is read, so this happens even when the insert
							// was refused.
							dsDefault.SmartCacheProvider.SetUpdated("RoleAppTypePrm");
							if ( (pr_default.getStatus(10) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									// Child rows are written only after the header insert
									// succeeded, and the success message is added only if the
									// children also succeed.
									ProcessLevel1155( ) ;
									if ( AnyError == 0 )
									{
										GX_msglist.addItem(context.GetMessage( "GXM_sucadded", ""), "SuccessfullyAdded", 0, "", true);
									}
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
					// When the concurrency check or a later step fails, the stored row is
					// reloaded, so the fields show what the database holds.
					Load1155( ) ;
				}
				EndLevel1155( ) ;
			}
			CloseExtendedTableCursors1155( ) ;
		}

		/// <summary>
		/// Updates the header. Unlike Insert1155, it does not snapshot before the concurrency
		/// check, so the comparison uses the Z values the SDT carried in through its _Z fields.
		/// After the write and the child rows succeed, getByPrimaryKey reloads the row so that A
		/// and Z both reflect what was stored.
		/// </summary>
		protected void Update1155( )
		{
			BeforeValidate1155( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1155( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1155( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1155( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1155( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001113 */
							pr_default.execute(11, new Object[] {A544RoleAppTypePrmAllItems, A481RoleAppTypePrmType, A482RoleAppTypePrmInh, n971RoleAppTypePrmCreDate, A971RoleAppTypePrmCreDate, n972RoleAppTypePrmCreUser, A972RoleAppTypePrmCreUser, n973RoleAppTypePrmUpdDate, A973RoleAppTypePrmUpdDate, n974RoleAppTypePrmUpdUser, A974RoleAppTypePrmUpdUser, A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId});
							pr_default.close(11);
							dsDefault.SmartCacheProvider.SetUpdated("RoleAppTypePrm");
							// The code treats status 103 from the update as a lock and raises
							// RecordIsLocked.
							if ( (pr_default.getStatus(11) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleAppTypePrm"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1155( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									ProcessLevel1155( ) ;
									if ( AnyError == 0 )
									{
										getByPrimaryKey( ) ;
										GX_msglist.addItem(context.GetMessage( "GXM_sucupdated", ""), "SuccessfullyUpdated", 0, "", true);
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
				}
				EndLevel1155( ) ;
			}
			CloseExtendedTableCursors1155( ) ;
		}

		protected void DeferredUpdate1155( )
		{
		}

		/// <summary>
		/// Deletes the header. Child rows are found by scanning the database with cursor 22, not by
		/// reading the SDT collection, and each is deleted before the header row goes through
		/// cursor 12. AfterConfirm1155 still stamps the update audit fields, although the row is
		/// about to be removed.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1155( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1155( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1155( ) ;
				AfterConfirm1155( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1155( ) ;
					if ( AnyError == 0 )
					{
						/* No cascading delete specified. */
						ScanKeyStart1193( ) ;
						// Each pass loads the child whose PropId the scan has just placed in A535,
						// deletes it, and advances the scan. The loop ends when ScanKeyNext1193
						// sets RcdFound93 to 0.
						while ( RcdFound93 != 0 )
						{
							getByPrimaryKey1193( ) ;
							Delete1193( ) ;
							ScanKeyNext1193( ) ;
						}
						ScanKeyEnd1193( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001114 */
							pr_default.execute(12, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId});
							pr_default.close(12);
							dsDefault.SmartCacheProvider.SetUpdated("RoleAppTypePrm");
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_sucdeleted", ""), "SuccessfullyDeleted", 0, "", true);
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
			}
			// EndLevel1155 runs in DLT mode even when an earlier step failed, so the concurrency
			// cursor is closed and the error clean-up runs. The mode in effect before this point
			// is then restored.
			sMode55 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1155( ) ;
			Gx_mode = sMode55;
		}

		/// <summary>
		/// Before a delete, refreshes the resource and action ids and names for the row from
		/// cursors 13 to 15 and rebuilds the combined name. Unlike CheckExtendedTable1155, a
		/// missing reference adds no message here.
		/// </summary>
		protected void OnDeleteControls1155( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC001115 */
				pr_default.execute(13, new Object[] {A1RepId, A328AppTypeId, A169AppTypePrmId});
				A319AppTypeResId = BC001115_A319AppTypeResId[0];
				A322AppTypeActId = BC001115_A322AppTypeActId[0];
				pr_default.close(13);
				/* Using cursor BC001116 */
				pr_default.execute(14, new Object[] {A1RepId, A328AppTypeId, A319AppTypeResId});
				A321AppTypeResName = BC001116_A321AppTypeResName[0];
				pr_default.close(14);
				/* Using cursor BC001117 */
				pr_default.execute(15, new Object[] {A1RepId, A328AppTypeId, A322AppTypeActId});
				A335AppTypeActName = BC001117_A335AppTypeActName[0];
				pr_default.close(15);
				A355AppTypePrmName = StringUtil.Trim( A321AppTypeResName) + "." + StringUtil.Trim( A335AppTypeActName);
			}
		}

		/// <summary>
		/// Writes the child collection in two passes. The first pass inserts, updates or deletes
		/// each row by its mode, skipping new rows that were never modified. If nothing failed, the
		/// second pass drops deleted rows from the collection and reloads every remaining row from
		/// the database as UPD. The per-row flags are reset at the end.
		/// </summary>
		protected void ProcessNestedLevel1193( )
		{
			nGXsfl_93_idx = 0;
			while ( nGXsfl_93_idx < bcRoleAppTypePrm.gxTpr_Property.Count )
			{
				ReadRow1193( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound93 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// INS rows whose modified flag is 0 are not written. UPD rows are always sent to
				// Update1193, even when unchanged.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_93 != 0 ) )
				{
					standaloneNotModal1193( ) ;
					/* Start of After( level) rules */
					/* End of After( level) rules */
					if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
					{
						Gx_mode = "INS";
						Insert1193( ) ;
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
						{
							Gx_mode = "DLT";
							Delete1193( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1193( ) ;
						}
					}
				}
				// Only the PropId is written back after the first pass. Mode and values are
				// refreshed in the second pass.
				KeyVarsToRow93( ((SdtRoleAppTypePrm_Property)bcRoleAppTypePrm.gxTpr_Property.Item(nGXsfl_93_idx)) ) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update existing rows for sub */
				nGXsfl_93_idx = 0;
				while ( nGXsfl_93_idx < bcRoleAppTypePrm.gxTpr_Property.Count )
				{
					ReadRow1193( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound93 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						// After removing the item, the index is stepped back so the next
						// ReadRow1193 lands on the same position. For example, with 3 items and
						// item 2 deleted, the index goes 2, then 1, then 2, and the count drops to
						// 2.
						bcRoleAppTypePrm.gxTpr_Property.RemoveElement(nGXsfl_93_idx);
						nGXsfl_93_idx = (short)(nGXsfl_93_idx-1);
					}
					else
					{
						// Surviving rows, including ones just inserted, are re-read and marked
						// UPD, so the SDT matches the table and a later save treats them as
						// existing rows.
						Gx_mode = "UPD";
						getByPrimaryKey1193( ) ;
						VarsToRow93( ((SdtRoleAppTypePrm_Property)bcRoleAppTypePrm.gxTpr_Property.Item(nGXsfl_93_idx)) ) ;
					}
				}
			}
			/* Start of After( update) rules */
			/* End of After( update) rules */
			InitAll1193( ) ;
			if ( AnyError != 0 )
			{
			}
			// The row counters and flags are reset so the next call starts from a clean state.
			nRcdExists_93 = 0;
			nIsMod_93 = 0;
			Gxremove93 = 0;
		}

		/// <summary>
		/// Saves the header mode around the child processing, because each child row sets Gx_mode
		/// to its own mode.
		/// </summary>
		protected void ProcessLevel1155( )
		{
			/* Save parent mode. */
			sMode55 = Gx_mode;
			ProcessNestedLevel1193( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode55;
			/* ' Update level parameters */
		}

		/// <summary>
		/// Closes the concurrency cursor, which was opened only outside INS. On success it sets
		/// trnEnded, the signal AfterTrn waits for, and IsModified is cleared in every case. On
		/// error, the context's redirect location and user return value are cleared.
		/// </summary>
		protected void EndLevel1155( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(2);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1155( ) ;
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
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 16 for the four key values and loads the first matching row, keys included.
		/// RcdFound55 reports the outcome. The cursor stays open for ScanKeyNext1155 until
		/// ScanKeyEnd1155 closes it. LoadKey and Load use it to test existence and fill the fields
		/// in one read.
		/// </summary>
		public void ScanKeyStart1155( )
		{
			/* Scan By routine */
			/* Using cursor BC001118 */
			pr_default.execute(16, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId});
			RcdFound55 = 0;
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound55 = 1;
				A319AppTypeResId = BC001118_A319AppTypeResId[0];
				A322AppTypeActId = BC001118_A322AppTypeActId[0];
				A544RoleAppTypePrmAllItems = BC001118_A544RoleAppTypePrmAllItems[0];
				A481RoleAppTypePrmType = BC001118_A481RoleAppTypePrmType[0];
				A482RoleAppTypePrmInh = BC001118_A482RoleAppTypePrmInh[0];
				A971RoleAppTypePrmCreDate = BC001118_A971RoleAppTypePrmCreDate[0];
				n971RoleAppTypePrmCreDate = BC001118_n971RoleAppTypePrmCreDate[0];
				A972RoleAppTypePrmCreUser = BC001118_A972RoleAppTypePrmCreUser[0];
				n972RoleAppTypePrmCreUser = BC001118_n972RoleAppTypePrmCreUser[0];
				A973RoleAppTypePrmUpdDate = BC001118_A973RoleAppTypePrmUpdDate[0];
				n973RoleAppTypePrmUpdDate = BC001118_n973RoleAppTypePrmUpdDate[0];
				A974RoleAppTypePrmUpdUser = BC001118_A974RoleAppTypePrmUpdUser[0];
				n974RoleAppTypePrmUpdUser = BC001118_n974RoleAppTypePrmUpdUser[0];
				A321AppTypeResName = BC001118_A321AppTypeResName[0];
				A335AppTypeActName = BC001118_A335AppTypeActName[0];
				A1RepId = BC001118_A1RepId[0];
				A2RoleId = BC001118_A2RoleId[0];
				A328AppTypeId = BC001118_A328AppTypeId[0];
				A169AppTypePrmId = BC001118_A169AppTypePrmId[0];
			}
			/* Load Subordinate Levels */
		}

		/// <summary>
		/// Moves cursor 16 forward and clears RcdFound55, so ScanKeyLoad1155 sets it again only if
		/// another row came back.
		/// </summary>
		protected void ScanKeyNext1155( )
		{
			/* Scan next routine */
			pr_default.readNext(16);
			RcdFound55 = 0;
			ScanKeyLoad1155( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 16 into the fields when one was read. The mode is saved
		/// and restored around the copy, so a scan leaves Gx_mode as it found it.
		/// </summary>
		protected void ScanKeyLoad1155( )
		{
			sMode55 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(16) != 101) )
			{
				RcdFound55 = 1;
				A319AppTypeResId = BC001118_A319AppTypeResId[0];
				A322AppTypeActId = BC001118_A322AppTypeActId[0];
				A544RoleAppTypePrmAllItems = BC001118_A544RoleAppTypePrmAllItems[0];
				A481RoleAppTypePrmType = BC001118_A481RoleAppTypePrmType[0];
				A482RoleAppTypePrmInh = BC001118_A482RoleAppTypePrmInh[0];
				A971RoleAppTypePrmCreDate = BC001118_A971RoleAppTypePrmCreDate[0];
				n971RoleAppTypePrmCreDate = BC001118_n971RoleAppTypePrmCreDate[0];
				A972RoleAppTypePrmCreUser = BC001118_A972RoleAppTypePrmCreUser[0];
				n972RoleAppTypePrmCreUser = BC001118_n972RoleAppTypePrmCreUser[0];
				A973RoleAppTypePrmUpdDate = BC001118_A973RoleAppTypePrmUpdDate[0];
				n973RoleAppTypePrmUpdDate = BC001118_n973RoleAppTypePrmUpdDate[0];
				A974RoleAppTypePrmUpdUser = BC001118_A974RoleAppTypePrmUpdUser[0];
				n974RoleAppTypePrmUpdUser = BC001118_n974RoleAppTypePrmUpdUser[0];
				A321AppTypeResName = BC001118_A321AppTypeResName[0];
				A335AppTypeActName = BC001118_A335AppTypeActName[0];
				A1RepId = BC001118_A1RepId[0];
				A2RoleId = BC001118_A2RoleId[0];
				A328AppTypeId = BC001118_A328AppTypeId[0];
				A169AppTypePrmId = BC001118_A169AppTypePrmId[0];
			}
			Gx_mode = sMode55;
		}

		protected void ScanKeyEnd1155( )
		{
			pr_default.close(16);
		}

		/// <summary>
		/// Stamps the update date and user from AV15Now and AV16UserGUIDLoged, which
		/// standaloneModal filled earlier in the same call. It runs after the concurrency check and
		/// before every header insert, update and delete.
		/// </summary>
		protected void AfterConfirm1155( )
		{
			bool shouldCondAssign;
			shouldCondAssign = false;
			A973RoleAppTypePrmUpdDate = AV15Now;
			n973RoleAppTypePrmUpdDate = false;
			shouldCondAssign = false;
			A974RoleAppTypePrmUpdUser = AV16UserGUIDLoged;
			n974RoleAppTypePrmUpdUser = false;
		}

		/// <summary>
		/// Empty hooks called at fixed points of the header writes. Because the write steps check
		/// AnyError after each hook, an error set in BeforeInsert1155 or BeforeUpdate1155 would
		/// stop the write and add GXM_unexp.
		/// </summary>
		protected void BeforeInsert1155( )
		{
		}

		protected void BeforeUpdate1155( )
		{
		}

		protected void BeforeDelete1155( )
		{
		}

		protected void BeforeComplete1155( )
		{
		}

		protected void BeforeValidate1155( )
		{
		}

		protected void DisableAttributes1155( )
		{
		}

		/// <summary>
		/// Child counterpart of ZM1155. Group 16 or zero copies the five non-key columns into Z.
		/// Minus 16 copies those columns plus every key part, RepId included, and Load1193 uses it
		/// after a fetch.
		/// </summary>
		protected void ZM1193( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				Z539RoleAppTypePrmPropUpdDate = A539RoleAppTypePrmPropUpdDate;
				Z536RoleAppTypePrmPropValue = A536RoleAppTypePrmPropValue;
				Z537RoleAppTypePrmPropCreDate = A537RoleAppTypePrmPropCreDate;
				Z538RoleAppTypePrmPropCreUser = A538RoleAppTypePrmPropCreUser;
				Z540RoleAppTypePrmPropUpdUser = A540RoleAppTypePrmPropUpdUser;
			}
			if ( GX_JID == -16 )
			{
				Z2RoleId = A2RoleId;
				Z328AppTypeId = A328AppTypeId;
				Z169AppTypePrmId = A169AppTypePrmId;
				Z535RoleAppTypePrmPropId = A535RoleAppTypePrmPropId;
				Z539RoleAppTypePrmPropUpdDate = A539RoleAppTypePrmPropUpdDate;
				Z536RoleAppTypePrmPropValue = A536RoleAppTypePrmPropValue;
				Z537RoleAppTypePrmPropCreDate = A537RoleAppTypePrmPropCreDate;
				Z538RoleAppTypePrmPropCreUser = A538RoleAppTypePrmPropCreUser;
				Z540RoleAppTypePrmPropUpdUser = A540RoleAppTypePrmPropUpdUser;
				Z1RepId = A1RepId;
			}
		}

		protected void standaloneNotModal1193( )
		{
		}

		/// <summary>
		/// On a child insert whose update date is still DateTime.MinValue, the update date is set
		/// to the current time, provided Gx_BScreen is 0.
		/// </summary>
		protected void standaloneModal1193( )
		{
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && (DateTime.MinValue==A539RoleAppTypePrmPropUpdDate) && ( Gx_BScreen == 0 ) )
			{
				A539RoleAppTypePrmPropUpdDate = DateTimeUtil.Now( context);
			}
		}

		/// <summary>
		/// Reads one child row by its five-part key through cursor 17. On a hit, ZM1193(-16) makes
		/// Z match the database for the later concurrency check.
		/// </summary>
		protected void Load1193( )
		{
			/* Using cursor BC001119 */
			pr_default.execute(17, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId, A535RoleAppTypePrmPropId});
			if ( (pr_default.getStatus(17) != 101) )
			{
				RcdFound93 = 1;
				A539RoleAppTypePrmPropUpdDate = BC001119_A539RoleAppTypePrmPropUpdDate[0];
				A536RoleAppTypePrmPropValue = BC001119_A536RoleAppTypePrmPropValue[0];
				A537RoleAppTypePrmPropCreDate = BC001119_A537RoleAppTypePrmPropCreDate[0];
				A538RoleAppTypePrmPropCreUser = BC001119_A538RoleAppTypePrmPropCreUser[0];
				A540RoleAppTypePrmPropUpdUser = BC001119_A540RoleAppTypePrmPropUpdUser[0];
				ZM1193( -16) ;
			}
			pr_default.close(17);
			OnLoadActions1193( ) ;
		}

		protected void OnLoadActions1193( )
		{
		}

		/// <summary>
		/// Child rows have no foreign-key checks. Gx_BScreen is raised to 1 around
		/// standaloneModal1193 so the update-date default does not fire during validation, and it
		/// is cleared again afterwards.
		/// </summary>
		protected void CheckExtendedTable1193( )
		{
			Gx_BScreen = 1;
			standaloneModal1193( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors1193( )
		{
		}

		protected void enableDisable1193( )
		{
		}

		/// <summary>
		/// Tests only whether the five-part child key exists, setting RcdFound93 to 1 or 0.
		/// </summary>
		protected void GetKey1193( )
		{
			/* Using cursor BC001120 */
			pr_default.execute(18, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId, A535RoleAppTypePrmPropId});
			if ( (pr_default.getStatus(18) != 101) )
			{
				RcdFound93 = 1;
			}
			else
			{
				RcdFound93 = 0;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Loads one child row. ZM1193(16) and InitializeNonKey1193 run before the fetched values
		/// are copied in, so Z is first set from the old values and then cleared. Load1193 then
		/// fetches again and calls ZM1193(-16), which leaves Z equal to the stored row. The DSP
		/// pass keeps the update-date default from being applied while loading.
		/// </summary>
		protected void getByPrimaryKey1193( )
		{
			/* Using cursor BC00113 */
			pr_default.execute(1, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId, A535RoleAppTypePrmPropId});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1193( 16) ;
				RcdFound93 = 1;
				InitializeNonKey1193( ) ;
				A535RoleAppTypePrmPropId = BC00113_A535RoleAppTypePrmPropId[0];
				A539RoleAppTypePrmPropUpdDate = BC00113_A539RoleAppTypePrmPropUpdDate[0];
				A536RoleAppTypePrmPropValue = BC00113_A536RoleAppTypePrmPropValue[0];
				A537RoleAppTypePrmPropCreDate = BC00113_A537RoleAppTypePrmPropCreDate[0];
				A538RoleAppTypePrmPropCreUser = BC00113_A538RoleAppTypePrmPropCreUser[0];
				A540RoleAppTypePrmPropUpdUser = BC00113_A540RoleAppTypePrmPropUpdUser[0];
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z328AppTypeId = A328AppTypeId;
				Z169AppTypePrmId = A169AppTypePrmId;
				Z535RoleAppTypePrmPropId = A535RoleAppTypePrmPropId;
				sMode93 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1193( ) ;
				Load1193( ) ;
				Gx_mode = sMode93;
			}
			else
			{
				RcdFound93 = 0;
				InitializeNonKey1193( ) ;
				sMode93 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1193( ) ;
				Gx_mode = sMode93;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 ) || ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 ) )
			{
				DisableAttributes1193( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Outside INS, re-reads the child row through cursor 0. The code treats status 103 as
		/// locked. A missing row, or any of the five non-key columns differing from Z, raises
		/// RecordWasChanged for the property row.
		/// </summary>
		protected void CheckOptimisticConcurrency1193( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor BC00112 */
				pr_default.execute(0, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId, A535RoleAppTypePrmPropId});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleAppTypePrmProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( (pr_default.getStatus(0) == 101) || ( Z539RoleAppTypePrmPropUpdDate != BC00112_A539RoleAppTypePrmPropUpdDate[0] ) || ( StringUtil.StrCmp(Z536RoleAppTypePrmPropValue, BC00112_A536RoleAppTypePrmPropValue[0]) != 0 ) || ( Z537RoleAppTypePrmPropCreDate != BC00112_A537RoleAppTypePrmPropCreDate[0] ) || ( StringUtil.StrCmp(Z538RoleAppTypePrmPropCreUser, BC00112_A538RoleAppTypePrmPropCreUser[0]) != 0 ) || ( StringUtil.StrCmp(Z540RoleAppTypePrmPropUpdUser, BC00112_A540RoleAppTypePrmPropUpdUser[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"RoleAppTypePrmProp"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
					else
					{
					}
				}
			}
		}

		/// <summary>
		/// Inserts one child row through cursor 19. The parameters start with RoleId and end with
		/// RepId, matching the order the cursor defines. The code treats status 1 as a duplicate
		/// key. No success message is added at this level, and any failure is left in AnyError for
		/// ProcessNestedLevel1193's caller.
		/// </summary>
		protected void Insert1193( )
		{
			BeforeValidate1193( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1193( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1193( 0) ;
				CheckOptimisticConcurrency1193( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1193( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1193( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001121 */
							pr_default.execute(19, new Object[] {A2RoleId, A328AppTypeId, A169AppTypePrmId, A535RoleAppTypePrmPropId, A539RoleAppTypePrmPropUpdDate, A536RoleAppTypePrmPropValue, A537RoleAppTypePrmPropCreDate, A538RoleAppTypePrmPropCreUser, A540RoleAppTypePrmPropUpdUser, A1RepId});
							pr_default.close(19);
							dsDefault.SmartCacheProvider.SetUpdated("RoleAppTypePrmProp");
							if ( (pr_default.getStatus(19) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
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
					Load1193( ) ;
				}
				EndLevel1193( ) ;
			}
			CloseExtendedTableCursors1193( ) ;
		}

		/// <summary>
		/// Updates one child row through cursor 20 after the concurrency check. On success the row
		/// is reloaded with getByPrimaryKey1193, so A and Z show what was stored.
		/// </summary>
		protected void Update1193( )
		{
			BeforeValidate1193( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1193( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1193( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1193( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1193( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001122 */
							pr_default.execute(20, new Object[] {A539RoleAppTypePrmPropUpdDate, A536RoleAppTypePrmPropValue, A537RoleAppTypePrmPropCreDate, A538RoleAppTypePrmPropCreUser, A540RoleAppTypePrmPropUpdUser, A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId, A535RoleAppTypePrmPropId});
							pr_default.close(20);
							dsDefault.SmartCacheProvider.SetUpdated("RoleAppTypePrmProp");
							// The code treats status 103 from the child update as a lock and
							// raises RecordIsLocked for the property row.
							if ( (pr_default.getStatus(20) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"RoleAppTypePrmProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1193( ) ;
							if ( AnyError == 0 )
							{
								/* Save values for previous() function. */
								if ( AnyError == 0 )
								{
									getByPrimaryKey1193( ) ;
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
				EndLevel1193( ) ;
			}
			CloseExtendedTableCursors1193( ) ;
		}

		protected void DeferredUpdate1193( )
		{
		}

		/// <summary>
		/// Deletes one child row through cursor 21 after the concurrency check. EndLevel1193 runs
		/// in DLT mode even when a step failed, and the earlier mode is restored.
		/// </summary>
		protected void Delete1193( )
		{
			Gx_mode = "DLT";
			BeforeValidate1193( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1193( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1193( ) ;
				AfterConfirm1193( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1193( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001123 */
						pr_default.execute(21, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId, A535RoleAppTypePrmPropId});
						pr_default.close(21);
						dsDefault.SmartCacheProvider.SetUpdated("RoleAppTypePrmProp");
						if ( AnyError == 0 )
						{
							/* Save values for previous() function. */
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_unexp", ""), 1, "");
							AnyError = 1;
						}
					}
				}
			}
			sMode93 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1193( ) ;
			Gx_mode = sMode93;
		}

		/// <summary>
		/// The only delete control for a child row is re-running the modal default, which acts only
		/// in INS mode.
		/// </summary>
		protected void OnDeleteControls1193( )
		{
			standaloneModal1193( ) ;
		}

		/// <summary>
		/// Closes cursor 0, which the child concurrency check opens outside INS. On error, it
		/// clears the context's redirect location and user return value.
		/// </summary>
		protected void EndLevel1193( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				pr_default.close(0);
			}
			if ( AnyError != 0 )
			{
				context.wjLoc = "";
				context.nUserReturn = 0;
			}
		}

		/// <summary>
		/// Opens cursor 22 for all child rows of the current header and loads the first one,
		/// including its PropId. RcdFound93 reports whether a row came back. The cursor stays open
		/// until ScanKeyEnd1193.
		/// </summary>
		public void ScanKeyStart1193( )
		{
			/* Scan By routine */
			/* Using cursor BC001124 */
			pr_default.execute(22, new Object[] {A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId});
			RcdFound93 = 0;
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound93 = 1;
				A535RoleAppTypePrmPropId = BC001124_A535RoleAppTypePrmPropId[0];
				A539RoleAppTypePrmPropUpdDate = BC001124_A539RoleAppTypePrmPropUpdDate[0];
				A536RoleAppTypePrmPropValue = BC001124_A536RoleAppTypePrmPropValue[0];
				A537RoleAppTypePrmPropCreDate = BC001124_A537RoleAppTypePrmPropCreDate[0];
				A538RoleAppTypePrmPropCreUser = BC001124_A538RoleAppTypePrmPropCreUser[0];
				A540RoleAppTypePrmPropUpdUser = BC001124_A540RoleAppTypePrmPropUpdUser[0];
			}
			/* Load Subordinate Levels */
		}

		/// <summary>
		/// Moves cursor 22 forward and clears RcdFound93, so ScanKeyLoad1193 sets it only if
		/// another row came back.
		/// </summary>
		protected void ScanKeyNext1193( )
		{
			/* Scan next routine */
			pr_default.readNext(22);
			RcdFound93 = 0;
			ScanKeyLoad1193( ) ;
		}

		/// <summary>
		/// Copies the current row of cursor 22 into the child fields. The mode is saved and
		/// restored around the copy.
		/// </summary>
		protected void ScanKeyLoad1193( )
		{
			sMode93 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(22) != 101) )
			{
				RcdFound93 = 1;
				A535RoleAppTypePrmPropId = BC001124_A535RoleAppTypePrmPropId[0];
				A539RoleAppTypePrmPropUpdDate = BC001124_A539RoleAppTypePrmPropUpdDate[0];
				A536RoleAppTypePrmPropValue = BC001124_A536RoleAppTypePrmPropValue[0];
				A537RoleAppTypePrmPropCreDate = BC001124_A537RoleAppTypePrmPropCreDate[0];
				A538RoleAppTypePrmPropCreUser = BC001124_A538RoleAppTypePrmPropCreUser[0];
				A540RoleAppTypePrmPropUpdUser = BC001124_A540RoleAppTypePrmPropUpdUser[0];
			}
			Gx_mode = sMode93;
		}

		protected void ScanKeyEnd1193( )
		{
			pr_default.close(22);
		}

		/// <summary>
		/// Empty child hooks. Like the header hooks, any AnyError they set stops the following
		/// write step.
		/// </summary>
		protected void AfterConfirm1193( )
		{
		}

		protected void BeforeInsert1193( )
		{
		}

		protected void BeforeUpdate1193( )
		{
		}

		protected void BeforeDelete1193( )
		{
		}

		protected void BeforeComplete1193( )
		{
		}

		protected void BeforeValidate1193( )
		{
		}

		protected void DisableAttributes1193( )
		{
		}

		/// <summary>
		/// Empty hooks for level integrity hashes.
		/// </summary>
		protected void send_integrity_lvl_hashes1193( )
		{
		}

		protected void send_integrity_lvl_hashes1155( )
		{
		}

		/// <summary>
		/// Writes the header fields, the Z snapshot and the null flags into the SDT.
		/// </summary>
		protected void AddRow1155( )
		{
			VarsToRow55( bcRoleAppTypePrm) ;
		}

		/// <summary>
		/// Reads the header from the SDT with forceLoad 1, so the audit columns are taken from the
		/// SDT as well.
		/// </summary>
		protected void ReadRow1155( )
		{
			RowToVars55( bcRoleAppTypePrm, 1) ;
		}

		/// <summary>
		/// Appends a new collection item from the current child fields. It is then marked UPD and
		/// unmodified, so loaded rows count as existing rows that ProcessNestedLevel1193 sends to
		/// Update1193.
		/// </summary>
		protected void AddRow1193( )
		{
			SdtRoleAppTypePrm_Property obj93;
			obj93 = new SdtRoleAppTypePrm_Property(context);
			VarsToRow93( obj93) ;
			bcRoleAppTypePrm.gxTpr_Property.Add(obj93, 0);
			obj93.gxTpr_Mode = "UPD";
			obj93.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances nGXsfl_93_idx and then reads that item. Callers start the index one below the
		/// first item they want read.
		/// </summary>
		protected void ReadRow1193( )
		{
			nGXsfl_93_idx = (short)(nGXsfl_93_idx+1);
			RowToVars93( ((SdtRoleAppTypePrm_Property)bcRoleAppTypePrm.gxTpr_Property.Item(nGXsfl_93_idx)), 1) ;
		}

		/// <summary>
		/// Resets the header's non-key fields. AV15Now and AV16UserGUIDLoged are cleared first, so
		/// the creation date and user receive DateTime.MinValue and an empty string. That is
		/// exactly what standaloneModal tests for before stamping them on insert. AllItems becomes
		/// true while its Z snapshot becomes false.
		/// </summary>
		protected void InitializeNonKey1155( )
		{
			A322AppTypeActId = 0;
			A319AppTypeResId = 0;
			AV15Now = (DateTime)(DateTime.MinValue);
			AV16UserGUIDLoged = "";
			A355AppTypePrmName = "";
			A481RoleAppTypePrmType = "";
			A482RoleAppTypePrmInh = false;
			A973RoleAppTypePrmUpdDate = (DateTime)(DateTime.MinValue);
			n973RoleAppTypePrmUpdDate = false;
			A974RoleAppTypePrmUpdUser = "";
			n974RoleAppTypePrmUpdUser = false;
			A321AppTypeResName = "";
			A335AppTypeActName = "";
			A544RoleAppTypePrmAllItems = true;
			A971RoleAppTypePrmCreDate = AV15Now;
			n971RoleAppTypePrmCreDate = false;
			A972RoleAppTypePrmCreUser = AV16UserGUIDLoged;
			n972RoleAppTypePrmCreUser = false;
			Z544RoleAppTypePrmAllItems = false;
			Z481RoleAppTypePrmType = "";
			Z482RoleAppTypePrmInh = false;
			Z971RoleAppTypePrmCreDate = (DateTime)(DateTime.MinValue);
			Z972RoleAppTypePrmCreUser = "";
			Z973RoleAppTypePrmUpdDate = (DateTime)(DateTime.MinValue);
			Z974RoleAppTypePrmUpdUser = "";
		}

		/// <summary>
		/// Zeroes the four key parts as well as the non-key fields.
		/// </summary>
		protected void InitAll1155( )
		{
			A1RepId = 0;
			A2RoleId = 0;
			A328AppTypeId = 0;
			A169AppTypePrmId = 0;
			InitializeNonKey1155( ) ;
		}

		/// <summary>
		/// Restores the creation date, creation user and AllItems to the initial defaults that
		/// initialize stored in the i fields.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A544RoleAppTypePrmAllItems = i544RoleAppTypePrmAllItems;
			A972RoleAppTypePrmCreUser = i972RoleAppTypePrmCreUser;
			n972RoleAppTypePrmCreUser = false;
			A971RoleAppTypePrmCreDate = i971RoleAppTypePrmCreDate;
			n971RoleAppTypePrmCreDate = false;
		}

		/// <summary>
		/// Resets a child row's non-key fields. The update date is set to the current time rather
		/// than DateTime.MinValue, so the MinValue test in standaloneModal1193 does not fire after
		/// this reset.
		/// </summary>
		protected void InitializeNonKey1193( )
		{
			A536RoleAppTypePrmPropValue = "";
			A537RoleAppTypePrmPropCreDate = (DateTime)(DateTime.MinValue);
			A538RoleAppTypePrmPropCreUser = "";
			A540RoleAppTypePrmPropUpdUser = "";
			A539RoleAppTypePrmPropUpdDate = DateTimeUtil.Now( context);
			Z539RoleAppTypePrmPropUpdDate = (DateTime)(DateTime.MinValue);
			Z536RoleAppTypePrmPropValue = "";
			Z537RoleAppTypePrmPropCreDate = (DateTime)(DateTime.MinValue);
			Z538RoleAppTypePrmPropCreUser = "";
			Z540RoleAppTypePrmPropUpdUser = "";
		}

		protected void InitAll1193( )
		{
			A535RoleAppTypePrmPropId = "";
			InitializeNonKey1193( ) ;
		}

		/// <summary>
		/// Restores the child update date to the initial value captured by initialize.
		/// </summary>
		protected void StandaloneModalInsert1193( )
		{
			A539RoleAppTypePrmPropUpdDate = i539RoleAppTypePrmPropUpdDate;
		}

		/// <summary>
		/// Copies mode, values, keys, Z snapshots and null flags into the SDT. Each null flag
		/// becomes a short: true gives 1 and false gives 0.
		/// </summary>
		public void VarsToRow55( SdtRoleAppTypePrm obj55 )
		{
			obj55.gxTpr_Mode = Gx_mode;
			obj55.gxTpr_Apptypeprmname = A355AppTypePrmName;
			obj55.gxTpr_Roleapptypeprmtype = A481RoleAppTypePrmType;
			obj55.gxTpr_Roleapptypeprminh = A482RoleAppTypePrmInh;
			obj55.gxTpr_Roleapptypeprmupddate = A973RoleAppTypePrmUpdDate;
			obj55.gxTpr_Roleapptypeprmupduser = A974RoleAppTypePrmUpdUser;
			obj55.gxTpr_Roleapptypeprmallitems = A544RoleAppTypePrmAllItems;
			obj55.gxTpr_Roleapptypeprmcredate = A971RoleAppTypePrmCreDate;
			obj55.gxTpr_Roleapptypeprmcreuser = A972RoleAppTypePrmCreUser;
			obj55.gxTpr_Repid = A1RepId;
			obj55.gxTpr_Roleid = A2RoleId;
			obj55.gxTpr_Apptypeid = A328AppTypeId;
			obj55.gxTpr_Apptypeprmid = A169AppTypePrmId;
			obj55.gxTpr_Repid_Z = Z1RepId;
			obj55.gxTpr_Roleid_Z = Z2RoleId;
			obj55.gxTpr_Apptypeid_Z = Z328AppTypeId;
			obj55.gxTpr_Apptypeprmid_Z = Z169AppTypePrmId;
			obj55.gxTpr_Apptypeprmname_Z = Z355AppTypePrmName;
			obj55.gxTpr_Roleapptypeprmallitems_Z = Z544RoleAppTypePrmAllItems;
			obj55.gxTpr_Roleapptypeprmtype_Z = Z481RoleAppTypePrmType;
			obj55.gxTpr_Roleapptypeprminh_Z = Z482RoleAppTypePrmInh;
			obj55.gxTpr_Roleapptypeprmcredate_Z = Z971RoleAppTypePrmCreDate;
			obj55.gxTpr_Roleapptypeprmcreuser_Z = Z972RoleAppTypePrmCreUser;
			obj55.gxTpr_Roleapptypeprmupddate_Z = Z973RoleAppTypePrmUpdDate;
			obj55.gxTpr_Roleapptypeprmupduser_Z = Z974RoleAppTypePrmUpdUser;
			obj55.gxTpr_Roleapptypeprmcredate_N = (short)(Convert.ToInt16(n971RoleAppTypePrmCreDate));
			obj55.gxTpr_Roleapptypeprmcreuser_N = (short)(Convert.ToInt16(n972RoleAppTypePrmCreUser));
			obj55.gxTpr_Roleapptypeprmupddate_N = (short)(Convert.ToInt16(n973RoleAppTypePrmUpdDate));
			obj55.gxTpr_Roleapptypeprmupduser_N = (short)(Convert.ToInt16(n974RoleAppTypePrmUpdUser));
			obj55.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Copies only the four key parts into the SDT.
		/// </summary>
		public void KeyVarsToRow55( SdtRoleAppTypePrm obj55 )
		{
			obj55.gxTpr_Repid = A1RepId;
			obj55.gxTpr_Roleid = A2RoleId;
			obj55.gxTpr_Apptypeid = A328AppTypeId;
			obj55.gxTpr_Apptypeprmid = A169AppTypePrmId;
		}

		/// <summary>
		/// Loads the header from the SDT. The four audit columns are taken only when forceLoad is
		/// 1. Save, Insert, Update, InsertOrUpdate, Check and Load pass 0, so they keep this
		/// object's own audit values. The null flags set false in the forced branches are then
		/// overwritten from the SDT's _N fields further down.
		/// </summary>
		public void RowToVars55( SdtRoleAppTypePrm obj55 ,
								 int forceLoad )
		{
			Gx_mode = obj55.gxTpr_Mode;
			A355AppTypePrmName = obj55.gxTpr_Apptypeprmname;
			A481RoleAppTypePrmType = obj55.gxTpr_Roleapptypeprmtype;
			A482RoleAppTypePrmInh = obj55.gxTpr_Roleapptypeprminh;
			if ( ( forceLoad == 1 ) )
			{
				A973RoleAppTypePrmUpdDate = obj55.gxTpr_Roleapptypeprmupddate;
				n973RoleAppTypePrmUpdDate = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A974RoleAppTypePrmUpdUser = obj55.gxTpr_Roleapptypeprmupduser;
				n974RoleAppTypePrmUpdUser = false;
			}
			A544RoleAppTypePrmAllItems = obj55.gxTpr_Roleapptypeprmallitems;
			if ( ( forceLoad == 1 ) )
			{
				A971RoleAppTypePrmCreDate = obj55.gxTpr_Roleapptypeprmcredate;
				n971RoleAppTypePrmCreDate = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A972RoleAppTypePrmCreUser = obj55.gxTpr_Roleapptypeprmcreuser;
				n972RoleAppTypePrmCreUser = false;
			}
			A1RepId = obj55.gxTpr_Repid;
			A2RoleId = obj55.gxTpr_Roleid;
			A328AppTypeId = obj55.gxTpr_Apptypeid;
			A169AppTypePrmId = obj55.gxTpr_Apptypeprmid;
			Z1RepId = obj55.gxTpr_Repid_Z;
			Z2RoleId = obj55.gxTpr_Roleid_Z;
			Z328AppTypeId = obj55.gxTpr_Apptypeid_Z;
			Z169AppTypePrmId = obj55.gxTpr_Apptypeprmid_Z;
			Z355AppTypePrmName = obj55.gxTpr_Apptypeprmname_Z;
			Z544RoleAppTypePrmAllItems = obj55.gxTpr_Roleapptypeprmallitems_Z;
			Z481RoleAppTypePrmType = obj55.gxTpr_Roleapptypeprmtype_Z;
			Z482RoleAppTypePrmInh = obj55.gxTpr_Roleapptypeprminh_Z;
			Z971RoleAppTypePrmCreDate = obj55.gxTpr_Roleapptypeprmcredate_Z;
			Z972RoleAppTypePrmCreUser = obj55.gxTpr_Roleapptypeprmcreuser_Z;
			Z973RoleAppTypePrmUpdDate = obj55.gxTpr_Roleapptypeprmupddate_Z;
			Z974RoleAppTypePrmUpdUser = obj55.gxTpr_Roleapptypeprmupduser_Z;
			n971RoleAppTypePrmCreDate = (bool)(Convert.ToBoolean(obj55.gxTpr_Roleapptypeprmcredate_N));
			n972RoleAppTypePrmCreUser = (bool)(Convert.ToBoolean(obj55.gxTpr_Roleapptypeprmcreuser_N));
			n973RoleAppTypePrmUpdDate = (bool)(Convert.ToBoolean(obj55.gxTpr_Roleapptypeprmupddate_N));
			n974RoleAppTypePrmUpdUser = (bool)(Convert.ToBoolean(obj55.gxTpr_Roleapptypeprmupduser_N));
			Gx_mode = obj55.gxTpr_Mode;
		}

		/// <summary>
		/// Copies one child's mode, values and Z snapshot into the given item. The item's Modified
		/// flag takes the value of nIsMod_93.
		/// </summary>
		public void VarsToRow93( SdtRoleAppTypePrm_Property obj93 )
		{
			obj93.gxTpr_Mode = Gx_mode;
			obj93.gxTpr_Roleapptypeprmpropvalue = A536RoleAppTypePrmPropValue;
			obj93.gxTpr_Roleapptypeprmpropcredate = A537RoleAppTypePrmPropCreDate;
			obj93.gxTpr_Roleapptypeprmpropcreuser = A538RoleAppTypePrmPropCreUser;
			obj93.gxTpr_Roleapptypeprmpropupduser = A540RoleAppTypePrmPropUpdUser;
			obj93.gxTpr_Roleapptypeprmpropupddate = A539RoleAppTypePrmPropUpdDate;
			obj93.gxTpr_Roleapptypeprmpropid = A535RoleAppTypePrmPropId;
			obj93.gxTpr_Roleapptypeprmpropid_Z = Z535RoleAppTypePrmPropId;
			obj93.gxTpr_Roleapptypeprmpropvalue_Z = Z536RoleAppTypePrmPropValue;
			obj93.gxTpr_Roleapptypeprmpropcredate_Z = Z537RoleAppTypePrmPropCreDate;
			obj93.gxTpr_Roleapptypeprmpropcreuser_Z = Z538RoleAppTypePrmPropCreUser;
			obj93.gxTpr_Roleapptypeprmpropupddate_Z = Z539RoleAppTypePrmPropUpdDate;
			obj93.gxTpr_Roleapptypeprmpropupduser_Z = Z540RoleAppTypePrmPropUpdUser;
			obj93.gxTpr_Modified = nIsMod_93;
		}

		/// <summary>
		/// Writes back only the child PropId.
		/// </summary>
		public void KeyVarsToRow93( SdtRoleAppTypePrm_Property obj93 )
		{
			obj93.gxTpr_Roleapptypeprmpropid = A535RoleAppTypePrmPropId;
		}

		/// <summary>
		/// Loads one child item into the fields, including its mode and its modified flag in
		/// nIsMod_93.
		/// </summary>
		public void RowToVars93( SdtRoleAppTypePrm_Property obj93 ,
								 int forceLoad )
		{
			Gx_mode = obj93.gxTpr_Mode;
			A536RoleAppTypePrmPropValue = obj93.gxTpr_Roleapptypeprmpropvalue;
			A537RoleAppTypePrmPropCreDate = obj93.gxTpr_Roleapptypeprmpropcredate;
			A538RoleAppTypePrmPropCreUser = obj93.gxTpr_Roleapptypeprmpropcreuser;
			A540RoleAppTypePrmPropUpdUser = obj93.gxTpr_Roleapptypeprmpropupduser;
			A539RoleAppTypePrmPropUpdDate = obj93.gxTpr_Roleapptypeprmpropupddate;
			A535RoleAppTypePrmPropId = obj93.gxTpr_Roleapptypeprmpropid;
			Z535RoleAppTypePrmPropId = obj93.gxTpr_Roleapptypeprmpropid_Z;
			Z536RoleAppTypePrmPropValue = obj93.gxTpr_Roleapptypeprmpropvalue_Z;
			Z537RoleAppTypePrmPropCreDate = obj93.gxTpr_Roleapptypeprmpropcredate_Z;
			Z538RoleAppTypePrmPropCreUser = obj93.gxTpr_Roleapptypeprmpropcreuser_Z;
			Z539RoleAppTypePrmPropUpdDate = obj93.gxTpr_Roleapptypeprmpropupddate_Z;
			Z540RoleAppTypePrmPropUpdUser = obj93.gxTpr_Roleapptypeprmpropupduser_Z;
			nIsMod_93 = obj93.gxTpr_Modified;
		}

		/// <summary>
		/// Loads by an explicit key given in the order RepId, RoleId, AppTypeId, AppTypePrmId.
		/// Messages go to LclMsgLst, which GetMessages returns, and the caller's list is restored
		/// at the end. When the header is missing, the mode becomes INS and the foreign references
		/// are checked, so the caller learns which parents are absent. When it is found, the mode
		/// becomes UPD and the children are loaded into the cleared collection.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A2RoleId = (long)getParm(obj,1);
			A328AppTypeId = (long)getParm(obj,2);
			A169AppTypePrmId = (long)getParm(obj,3);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			InitializeNonKey1155( ) ;
			ScanKeyStart1155( ) ;
			// Key not found: the object is prepared for an insert, and cursors 23 and 13 to 15
			// check the role, the permission, the resource and the action.
			if ( RcdFound55 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001125 */
				pr_default.execute(23, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(23) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "GAMRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(23);
				/* Using cursor BC001115 */
				pr_default.execute(13, new Object[] {A1RepId, A328AppTypeId, A169AppTypePrmId});
				if ( (pr_default.getStatus(13) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				A319AppTypeResId = BC001115_A319AppTypeResId[0];
				A322AppTypeActId = BC001115_A322AppTypeActId[0];
				pr_default.close(13);
				/* Using cursor BC001116 */
				pr_default.execute(14, new Object[] {A1RepId, A328AppTypeId, A319AppTypeResId});
				if ( (pr_default.getStatus(14) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Type Resource", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				A321AppTypeResName = BC001116_A321AppTypeResName[0];
				pr_default.close(14);
				/* Using cursor BC001117 */
				pr_default.execute(15, new Object[] {A1RepId, A328AppTypeId, A322AppTypeActId});
				if ( (pr_default.getStatus(15) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Action", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				A335AppTypeActName = BC001117_A335AppTypeActName[0];
				pr_default.close(15);
			}
			else
			{
				// Key found: the keys are snapshotted so SaveImpl can later detect a changed key.
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z328AppTypeId = A328AppTypeId;
				Z169AppTypePrmId = A169AppTypePrmId;
			}
			// Snapshots every loaded value into Z. A later update compares against these values in
			// CheckOptimisticConcurrency1155.
			ZM1155( -11) ;
			OnLoadActions1155( ) ;
			AddRow1155( ) ;
			// The collection is emptied before refilling, and it is refilled only when the header
			// exists. A missing header therefore leaves the SDT with no children.
			bcRoleAppTypePrm.gxTpr_Property.ClearCollection();
			if ( RcdFound55 == 1 )
			{
				ScanKeyStart1193( ) ;
				nGXsfl_93_idx = 1;
				while ( RcdFound93 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z328AppTypeId = A328AppTypeId;
					Z169AppTypePrmId = A169AppTypePrmId;
					Z535RoleAppTypePrmPropId = A535RoleAppTypePrmPropId;
					// Each scanned child is snapshotted into Z, marked as existing and unmodified,
					// and appended to the SDT.
					ZM1193( -16) ;
					OnLoadActions1193( ) ;
					nRcdExists_93 = 1;
					nIsMod_93 = 0;
					AddRow1193( ) ;
					nGXsfl_93_idx = (short)(nGXsfl_93_idx+1);
					ScanKeyNext1193( ) ;
				}
				ScanKeyEnd1193( ) ;
			}
			/* Load Subordinate Levels */
			ScanKeyEnd1155( ) ;
			// A missing key is reported as an error even though the fields have been prepared for
			// an insert.
			if ( RcdFound55 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Like LoadKey, but the key is read from the SDT with forceLoad 0, and the non-key fields
		/// are not reset before the scan.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars55( bcRoleAppTypePrm, 0) ;
			ScanKeyStart1155( ) ;
			if ( RcdFound55 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001125 */
				pr_default.execute(23, new Object[] {A1RepId, A2RoleId});
				if ( (pr_default.getStatus(23) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "GAMRol", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				pr_default.close(23);
				/* Using cursor BC001115 */
				pr_default.execute(13, new Object[] {A1RepId, A328AppTypeId, A169AppTypePrmId});
				if ( (pr_default.getStatus(13) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				A319AppTypeResId = BC001115_A319AppTypeResId[0];
				A322AppTypeActId = BC001115_A322AppTypeActId[0];
				pr_default.close(13);
				/* Using cursor BC001116 */
				pr_default.execute(14, new Object[] {A1RepId, A328AppTypeId, A319AppTypeResId});
				if ( (pr_default.getStatus(14) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Type Resource", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				A321AppTypeResName = BC001116_A321AppTypeResName[0];
				pr_default.close(14);
				/* Using cursor BC001117 */
				pr_default.execute(15, new Object[] {A1RepId, A328AppTypeId, A322AppTypeActId});
				if ( (pr_default.getStatus(15) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Action", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
					AnyError = 1;
				}
				A335AppTypeActName = BC001117_A335AppTypeActName[0];
				pr_default.close(15);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z2RoleId = A2RoleId;
				Z328AppTypeId = A328AppTypeId;
				Z169AppTypePrmId = A169AppTypePrmId;
			}
			ZM1155( -11) ;
			OnLoadActions1155( ) ;
			AddRow1155( ) ;
			bcRoleAppTypePrm.gxTpr_Property.ClearCollection();
			if ( RcdFound55 == 1 )
			{
				ScanKeyStart1193( ) ;
				nGXsfl_93_idx = 1;
				while ( RcdFound93 != 0 )
				{
					Z1RepId = A1RepId;
					Z2RoleId = A2RoleId;
					Z328AppTypeId = A328AppTypeId;
					Z169AppTypePrmId = A169AppTypePrmId;
					Z535RoleAppTypePrmPropId = A535RoleAppTypePrmPropId;
					ZM1193( -16) ;
					OnLoadActions1193( ) ;
					nRcdExists_93 = 1;
					nIsMod_93 = 0;
					AddRow1193( ) ;
					nGXsfl_93_idx = (short)(nGXsfl_93_idx+1);
					ScanKeyNext1193( ) ;
				}
				ScanKeyEnd1193( ) ;
			}
			/* Load Subordinate Levels */
			ScanKeyEnd1155( ) ;
			if ( RcdFound55 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from the mode and from whether the key exists. INS always inserts. For
		/// a stored row, a key changed since the load is restored and refused, DLT deletes, and
		/// anything else updates. For a missing row, DLT is refused, and UPD is refused as a
		/// duplicate or as deleted elsewhere. Any other mode inserts. For example, with mode UPD
		/// and the row gone, unchanged keys give GXM_recdeleted.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1155( ) ;
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				Insert1155( ) ;
			}
			else
			{
				if ( RcdFound55 == 1 )
				{
					if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A328AppTypeId != Z328AppTypeId ) || ( A169AppTypePrmId != Z169AppTypePrmId ) )
					{
						A1RepId = Z1RepId;
						A2RoleId = Z2RoleId;
						A328AppTypeId = Z328AppTypeId;
						A169AppTypePrmId = Z169AppTypePrmId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						delete( ) ;
						// AfterTrn runs again at the end of SaveImpl. The first call already reset
						// trnEnded, so the second one does nothing.
						AfterTrn( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						/* Update record */
						Update1155( ) ;
					}
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A328AppTypeId != Z328AppTypeId ) || ( A169AppTypePrmId != Z169AppTypePrmId ) )
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert1155( ) ;
						}
					}
					else
					{
						if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
							AnyError = 1;
						}
						else
						{
							Gx_mode = "INS";
							/* Insert record */
							Insert1155( ) ;
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Saves the SDT by the mode it carries, with messages collected in the local list, and
		/// then writes the outcome, including any new mode, back into the SDT.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars55( bcRoleAppTypePrm, 0) ;
			SaveImpl( ) ;
			VarsToRow55( bcRoleAppTypePrm) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Forces an insert whatever mode the SDT carries. It returns true when no error was
		/// recorded.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars55( bcRoleAppTypePrm, 0) ;
			Gx_mode = "INS";
			Insert1155( ) ;
			AfterTrn( ) ;
			VarsToRow55( bcRoleAppTypePrm) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode the normal save path is used. Otherwise a second SDT is loaded fresh from
		/// the database by the current key, this SDT is applied onto it through UpdateDirties, and
		/// that SDT is saved. Its messages, error state and mode then replace this object's.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				SaveImpl( ) ;
			}
			else
			{
				SdtRoleAppTypePrm auxBC = new SdtRoleAppTypePrm(context) ;
				auxBC.Load(A1RepId, A2RoleId, A328AppTypeId, A169AppTypePrmId);
				auxBC.UpdateDirties(bcRoleAppTypePrm);
				auxBC.Save();
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				LclMsgLst = (msglist)(auxTrn.GetMessages());
				AnyError = (short)(auxTrn.Errors());
				Gx_mode = auxTrn.GetMode();
				context.GX_msglist = LclMsgLst;
				AfterTrn( ) ;
			}
		}

		/// <summary>
		/// Updates through UpdateImpl and returns true when no error was recorded.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars55( bcRoleAppTypePrm, 0) ;
			UpdateImpl( ) ;
			VarsToRow55( bcRoleAppTypePrm) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. Any insert error, not only a duplicate key, clears the messages
		/// and falls back to UpdateImpl. For example, when the row already exists, cursor 10
		/// reports a duplicate, AnyError becomes 1, and because Gx_mode is still INS, UpdateImpl
		/// takes the path that loads a fresh SDT.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars55( bcRoleAppTypePrm, 0) ;
			Gx_mode = "INS";
			Insert1155( ) ;
			if ( AnyError == 1 )
			{
				AnyError = 0;
				context.GX_msglist.removeAllItems();
				UpdateImpl( ) ;
			}
			else
			{
				AfterTrn( ) ;
			}
			VarsToRow55( bcRoleAppTypePrm) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same decision tree as SaveImpl, but calls the check routines, which validate
		/// and never write. All data stores are rolled back afterwards, so nothing done during the
		/// check is kept. Results reach the caller through the messages and the SDT's mode.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars55( bcRoleAppTypePrm, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1155( ) ;
			if ( RcdFound55 == 1 )
			{
				if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else
				{
					if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A328AppTypeId != Z328AppTypeId ) || ( A169AppTypePrmId != Z169AppTypePrmId ) )
					{
						A1RepId = Z1RepId;
						A2RoleId = Z2RoleId;
						A328AppTypeId = Z328AppTypeId;
						A169AppTypePrmId = Z169AppTypePrmId;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
						AnyError = 1;
					}
					else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
					{
						delete_Check( ) ;
					}
					else
					{
						Gx_mode = "UPD";
						update_Check( ) ;
					}
				}
			}
			else
			{
				if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A328AppTypeId != Z328AppTypeId ) || ( A169AppTypePrmId != Z169AppTypePrmId ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
						AnyError = 1;
					}
					else
					{
						Gx_mode = "INS";
						insert_Check( ) ;
					}
				}
			}
			context.RollbackDataStores("roleapptypeprm_bc",pr_default);
			VarsToRow55( bcRoleAppTypePrm) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Maps AnyError to 0 or 1 for callers through the silent transaction interface.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return 0 ;
			}
			return 1 ;
		}

		/// <summary>
		/// Returns the local list that the public entry points fill while the caller's list is
		/// swapped out.
		/// </summary>
		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Reads the mode from the SDT and also stores it in Gx_mode.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcRoleAppTypePrm.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode on this object and on the SDT together, so the two stay in step.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcRoleAppTypePrm.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Attaches a new SDT, giving it mode INS when its mode is empty. When sdtToBc is 1, this
		/// object's fields are written into that SDT. Otherwise the fields are loaded from it, with
		/// forceLoad 1. Passing the SDT already attached only fills in an empty mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
							short sdtToBc )
		{
			if ( sdt != bcRoleAppTypePrm )
			{
				bcRoleAppTypePrm = (SdtRoleAppTypePrm)(sdt);
				if ( StringUtil.StrCmp(bcRoleAppTypePrm.gxTpr_Mode, "") == 0 )
				{
					bcRoleAppTypePrm.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow55( bcRoleAppTypePrm) ;
				}
				else
				{
					RowToVars55( bcRoleAppTypePrm, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcRoleAppTypePrm.gxTpr_Mode, "") == 0 )
				{
					bcRoleAppTypePrm.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Reloads every field from the attached SDT, audit columns included.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars55( bcRoleAppTypePrm, 1) ;
		}

		public SdtRoleAppTypePrm RoleAppTypePrm_BC
		{
			get {
				return bcRoleAppTypePrm ;
			}

		}

		/// <summary>
		/// Builds the objects and initializes the state; no request body is processed here.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Flushes output and closes the read cursors that can remain open. Connections are closed
		/// only when this instance built its own context.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if (IsMain)
				context.CloseConnections();
		}

		/// <summary>
		/// Closes the cursors used by lookups and loads that may still be open when cleanup runs.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(23);
			pr_default.close(13);
			pr_default.close(14);
			pr_default.close(15);
		}

		/// <summary>
		/// Sets every field to its empty value and allocates the one-element buffers each cursor
		/// fills. It registers those buffers with pr_default, applies the initial defaults, and
		/// finally runs the start event and standaloneNotModal.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			sMode55 = "";
			Z481RoleAppTypePrmType = "";
			A481RoleAppTypePrmType = "";
			Z971RoleAppTypePrmCreDate = (DateTime)(DateTime.MinValue);
			A971RoleAppTypePrmCreDate = (DateTime)(DateTime.MinValue);
			Z972RoleAppTypePrmCreUser = "";
			A972RoleAppTypePrmCreUser = "";
			Z973RoleAppTypePrmUpdDate = (DateTime)(DateTime.MinValue);
			A973RoleAppTypePrmUpdDate = (DateTime)(DateTime.MinValue);
			Z974RoleAppTypePrmUpdUser = "";
			A974RoleAppTypePrmUpdUser = "";
			Z355AppTypePrmName = "";
			A355AppTypePrmName = "";
			Z321AppTypeResName = "";
			A321AppTypeResName = "";
			Z335AppTypeActName = "";
			A335AppTypeActName = "";
			AV15Now = (DateTime)(DateTime.MinValue);
			AV16UserGUIDLoged = "";
			GXt_char1 = "";
			BC001110_A319AppTypeResId = new long[1] ;
			BC001110_A322AppTypeActId = new long[1] ;
			BC001110_A544RoleAppTypePrmAllItems = new bool[] {false} ;
			BC001110_A481RoleAppTypePrmType = new string[] {""} ;
			BC001110_A482RoleAppTypePrmInh = new bool[] {false} ;
			BC001110_A971RoleAppTypePrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001110_n971RoleAppTypePrmCreDate = new bool[] {false} ;
			BC001110_A972RoleAppTypePrmCreUser = new string[] {""} ;
			BC001110_n972RoleAppTypePrmCreUser = new bool[] {false} ;
			BC001110_A973RoleAppTypePrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001110_n973RoleAppTypePrmUpdDate = new bool[] {false} ;
			BC001110_A974RoleAppTypePrmUpdUser = new string[] {""} ;
			BC001110_n974RoleAppTypePrmUpdUser = new bool[] {false} ;
			BC001110_A321AppTypeResName = new string[] {""} ;
			BC001110_A335AppTypeActName = new string[] {""} ;
			BC001110_A1RepId = new int[1] ;
			BC001110_A2RoleId = new long[1] ;
			BC001110_A328AppTypeId = new long[1] ;
			BC001110_A169AppTypePrmId = new long[1] ;
			BC00116_A1RepId = new int[1] ;
			BC00117_A319AppTypeResId = new long[1] ;
			BC00117_A322AppTypeActId = new long[1] ;
			BC00118_A321AppTypeResName = new string[] {""} ;
			BC00119_A335AppTypeActName = new string[] {""} ;
			BC001111_A1RepId = new int[1] ;
			BC001111_A2RoleId = new long[1] ;
			BC001111_A328AppTypeId = new long[1] ;
			BC001111_A169AppTypePrmId = new long[1] ;
			BC00115_A544RoleAppTypePrmAllItems = new bool[] {false} ;
			BC00115_A481RoleAppTypePrmType = new string[] {""} ;
			BC00115_A482RoleAppTypePrmInh = new bool[] {false} ;
			BC00115_A971RoleAppTypePrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00115_n971RoleAppTypePrmCreDate = new bool[] {false} ;
			BC00115_A972RoleAppTypePrmCreUser = new string[] {""} ;
			BC00115_n972RoleAppTypePrmCreUser = new bool[] {false} ;
			BC00115_A973RoleAppTypePrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00115_n973RoleAppTypePrmUpdDate = new bool[] {false} ;
			BC00115_A974RoleAppTypePrmUpdUser = new string[] {""} ;
			BC00115_n974RoleAppTypePrmUpdUser = new bool[] {false} ;
			BC00115_A1RepId = new int[1] ;
			BC00115_A2RoleId = new long[1] ;
			BC00115_A328AppTypeId = new long[1] ;
			BC00115_A169AppTypePrmId = new long[1] ;
			BC00114_A544RoleAppTypePrmAllItems = new bool[] {false} ;
			BC00114_A481RoleAppTypePrmType = new string[] {""} ;
			BC00114_A482RoleAppTypePrmInh = new bool[] {false} ;
			BC00114_A971RoleAppTypePrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00114_n971RoleAppTypePrmCreDate = new bool[] {false} ;
			BC00114_A972RoleAppTypePrmCreUser = new string[] {""} ;
			BC00114_n972RoleAppTypePrmCreUser = new bool[] {false} ;
			BC00114_A973RoleAppTypePrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00114_n973RoleAppTypePrmUpdDate = new bool[] {false} ;
			BC00114_A974RoleAppTypePrmUpdUser = new string[] {""} ;
			BC00114_n974RoleAppTypePrmUpdUser = new bool[] {false} ;
			BC00114_A1RepId = new int[1] ;
			BC00114_A2RoleId = new long[1] ;
			BC00114_A328AppTypeId = new long[1] ;
			BC00114_A169AppTypePrmId = new long[1] ;
			BC001115_A319AppTypeResId = new long[1] ;
			BC001115_A322AppTypeActId = new long[1] ;
			BC001116_A321AppTypeResName = new string[] {""} ;
			BC001117_A335AppTypeActName = new string[] {""} ;
			BC001118_A319AppTypeResId = new long[1] ;
			BC001118_A322AppTypeActId = new long[1] ;
			BC001118_A544RoleAppTypePrmAllItems = new bool[] {false} ;
			BC001118_A481RoleAppTypePrmType = new string[] {""} ;
			BC001118_A482RoleAppTypePrmInh = new bool[] {false} ;
			BC001118_A971RoleAppTypePrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001118_n971RoleAppTypePrmCreDate = new bool[] {false} ;
			BC001118_A972RoleAppTypePrmCreUser = new string[] {""} ;
			BC001118_n972RoleAppTypePrmCreUser = new bool[] {false} ;
			BC001118_A973RoleAppTypePrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001118_n973RoleAppTypePrmUpdDate = new bool[] {false} ;
			BC001118_A974RoleAppTypePrmUpdUser = new string[] {""} ;
			BC001118_n974RoleAppTypePrmUpdUser = new bool[] {false} ;
			BC001118_A321AppTypeResName = new string[] {""} ;
			BC001118_A335AppTypeActName = new string[] {""} ;
			BC001118_A1RepId = new int[1] ;
			BC001118_A2RoleId = new long[1] ;
			BC001118_A328AppTypeId = new long[1] ;
			BC001118_A169AppTypePrmId = new long[1] ;
			Z539RoleAppTypePrmPropUpdDate = (DateTime)(DateTime.MinValue);
			A539RoleAppTypePrmPropUpdDate = (DateTime)(DateTime.MinValue);
			Z536RoleAppTypePrmPropValue = "";
			A536RoleAppTypePrmPropValue = "";
			Z537RoleAppTypePrmPropCreDate = (DateTime)(DateTime.MinValue);
			A537RoleAppTypePrmPropCreDate = (DateTime)(DateTime.MinValue);
			Z538RoleAppTypePrmPropCreUser = "";
			A538RoleAppTypePrmPropCreUser = "";
			Z540RoleAppTypePrmPropUpdUser = "";
			A540RoleAppTypePrmPropUpdUser = "";
			Z535RoleAppTypePrmPropId = "";
			A535RoleAppTypePrmPropId = "";
			BC001119_A2RoleId = new long[1] ;
			BC001119_A328AppTypeId = new long[1] ;
			BC001119_A169AppTypePrmId = new long[1] ;
			BC001119_A535RoleAppTypePrmPropId = new string[] {""} ;
			BC001119_A539RoleAppTypePrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001119_A536RoleAppTypePrmPropValue = new string[] {""} ;
			BC001119_A537RoleAppTypePrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001119_A538RoleAppTypePrmPropCreUser = new string[] {""} ;
			BC001119_A540RoleAppTypePrmPropUpdUser = new string[] {""} ;
			BC001119_A1RepId = new int[1] ;
			BC001120_A1RepId = new int[1] ;
			BC001120_A2RoleId = new long[1] ;
			BC001120_A328AppTypeId = new long[1] ;
			BC001120_A169AppTypePrmId = new long[1] ;
			BC001120_A535RoleAppTypePrmPropId = new string[] {""} ;
			BC00113_A2RoleId = new long[1] ;
			BC00113_A328AppTypeId = new long[1] ;
			BC00113_A169AppTypePrmId = new long[1] ;
			BC00113_A535RoleAppTypePrmPropId = new string[] {""} ;
			BC00113_A539RoleAppTypePrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00113_A536RoleAppTypePrmPropValue = new string[] {""} ;
			BC00113_A537RoleAppTypePrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00113_A538RoleAppTypePrmPropCreUser = new string[] {""} ;
			BC00113_A540RoleAppTypePrmPropUpdUser = new string[] {""} ;
			BC00113_A1RepId = new int[1] ;
			sMode93 = "";
			BC00112_A2RoleId = new long[1] ;
			BC00112_A328AppTypeId = new long[1] ;
			BC00112_A169AppTypePrmId = new long[1] ;
			BC00112_A535RoleAppTypePrmPropId = new string[] {""} ;
			BC00112_A539RoleAppTypePrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC00112_A536RoleAppTypePrmPropValue = new string[] {""} ;
			BC00112_A537RoleAppTypePrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC00112_A538RoleAppTypePrmPropCreUser = new string[] {""} ;
			BC00112_A540RoleAppTypePrmPropUpdUser = new string[] {""} ;
			BC00112_A1RepId = new int[1] ;
			BC001124_A2RoleId = new long[1] ;
			BC001124_A328AppTypeId = new long[1] ;
			BC001124_A169AppTypePrmId = new long[1] ;
			BC001124_A535RoleAppTypePrmPropId = new string[] {""} ;
			BC001124_A539RoleAppTypePrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001124_A536RoleAppTypePrmPropValue = new string[] {""} ;
			BC001124_A537RoleAppTypePrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001124_A538RoleAppTypePrmPropCreUser = new string[] {""} ;
			BC001124_A540RoleAppTypePrmPropUpdUser = new string[] {""} ;
			BC001124_A1RepId = new int[1] ;
			i972RoleAppTypePrmCreUser = "";
			i971RoleAppTypePrmCreDate = (DateTime)(DateTime.MinValue);
			i539RoleAppTypePrmPropUpdDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			BC001125_A1RepId = new int[1] ;
			// The GAM data store provider is registered without any cursor buffers.
			pr_gam = new DataStoreProvider(context, new roleapptypeprm_bc__gam(),
				new Object[][] {
				}
			);
			// The position of each buffer group is the cursor number passed to execute. For
			// example, execute(8) fills the BC001110 arrays in the ninth group. The empty groups
			// 10 to 12 and 19 to 21 belong to the insert, update and delete statements, which
			// return no columns.
			pr_default = new DataStoreProvider(context, new roleapptypeprm_bc__default(),
				new Object[][] {
					new Object[] {
					BC00112_A2RoleId, BC00112_A328AppTypeId, BC00112_A169AppTypePrmId, BC00112_A535RoleAppTypePrmPropId, BC00112_A539RoleAppTypePrmPropUpdDate, BC00112_A536RoleAppTypePrmPropValue, BC00112_A537RoleAppTypePrmPropCreDate, BC00112_A538RoleAppTypePrmPropCreUser, BC00112_A540RoleAppTypePrmPropUpdUser, BC00112_A1RepId
					}
					, new Object[] {
					BC00113_A2RoleId, BC00113_A328AppTypeId, BC00113_A169AppTypePrmId, BC00113_A535RoleAppTypePrmPropId, BC00113_A539RoleAppTypePrmPropUpdDate, BC00113_A536RoleAppTypePrmPropValue, BC00113_A537RoleAppTypePrmPropCreDate, BC00113_A538RoleAppTypePrmPropCreUser, BC00113_A540RoleAppTypePrmPropUpdUser, BC00113_A1RepId
					}
					, new Object[] {
					BC00114_A544RoleAppTypePrmAllItems, BC00114_A481RoleAppTypePrmType, BC00114_A482RoleAppTypePrmInh, BC00114_A971RoleAppTypePrmCreDate, BC00114_n971RoleAppTypePrmCreDate, BC00114_A972RoleAppTypePrmCreUser, BC00114_n972RoleAppTypePrmCreUser, BC00114_A973RoleAppTypePrmUpdDate, BC00114_n973RoleAppTypePrmUpdDate, BC00114_A974RoleAppTypePrmUpdUser,
					BC00114_n974RoleAppTypePrmUpdUser, BC00114_A1RepId, BC00114_A2RoleId, BC00114_A328AppTypeId, BC00114_A169AppTypePrmId
					}
					, new Object[] {
					BC00115_A544RoleAppTypePrmAllItems, BC00115_A481RoleAppTypePrmType, BC00115_A482RoleAppTypePrmInh, BC00115_A971RoleAppTypePrmCreDate, BC00115_n971RoleAppTypePrmCreDate, BC00115_A972RoleAppTypePrmCreUser, BC00115_n972RoleAppTypePrmCreUser, BC00115_A973RoleAppTypePrmUpdDate, BC00115_n973RoleAppTypePrmUpdDate, BC00115_A974RoleAppTypePrmUpdUser,
					BC00115_n974RoleAppTypePrmUpdUser, BC00115_A1RepId, BC00115_A2RoleId, BC00115_A328AppTypeId, BC00115_A169AppTypePrmId
					}
					, new Object[] {
					BC00116_A1RepId
					}
					, new Object[] {
					BC00117_A319AppTypeResId, BC00117_A322AppTypeActId
					}
					, new Object[] {
					BC00118_A321AppTypeResName
					}
					, new Object[] {
					BC00119_A335AppTypeActName
					}
					, new Object[] {
					BC001110_A319AppTypeResId, BC001110_A322AppTypeActId, BC001110_A544RoleAppTypePrmAllItems, BC001110_A481RoleAppTypePrmType, BC001110_A482RoleAppTypePrmInh, BC001110_A971RoleAppTypePrmCreDate, BC001110_n971RoleAppTypePrmCreDate, BC001110_A972RoleAppTypePrmCreUser, BC001110_n972RoleAppTypePrmCreUser, BC001110_A973RoleAppTypePrmUpdDate,
					BC001110_n973RoleAppTypePrmUpdDate, BC001110_A974RoleAppTypePrmUpdUser, BC001110_n974RoleAppTypePrmUpdUser, BC001110_A321AppTypeResName, BC001110_A335AppTypeActName, BC001110_A1RepId, BC001110_A2RoleId, BC001110_A328AppTypeId, BC001110_A169AppTypePrmId
					}
					, new Object[] {
					BC001111_A1RepId, BC001111_A2RoleId, BC001111_A328AppTypeId, BC001111_A169AppTypePrmId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001115_A319AppTypeResId, BC001115_A322AppTypeActId
					}
					, new Object[] {
					BC001116_A321AppTypeResName
					}
					, new Object[] {
					BC001117_A335AppTypeActName
					}
					, new Object[] {
					BC001118_A319AppTypeResId, BC001118_A322AppTypeActId, BC001118_A544RoleAppTypePrmAllItems, BC001118_A481RoleAppTypePrmType, BC001118_A482RoleAppTypePrmInh, BC001118_A971RoleAppTypePrmCreDate, BC001118_n971RoleAppTypePrmCreDate, BC001118_A972RoleAppTypePrmCreUser, BC001118_n972RoleAppTypePrmCreUser, BC001118_A973RoleAppTypePrmUpdDate,
					BC001118_n973RoleAppTypePrmUpdDate, BC001118_A974RoleAppTypePrmUpdUser, BC001118_n974RoleAppTypePrmUpdUser, BC001118_A321AppTypeResName, BC001118_A335AppTypeActName, BC001118_A1RepId, BC001118_A2RoleId, BC001118_A328AppTypeId, BC001118_A169AppTypePrmId
					}
					, new Object[] {
					BC001119_A2RoleId, BC001119_A328AppTypeId, BC001119_A169AppTypePrmId, BC001119_A535RoleAppTypePrmPropId, BC001119_A539RoleAppTypePrmPropUpdDate, BC001119_A536RoleAppTypePrmPropValue, BC001119_A537RoleAppTypePrmPropCreDate, BC001119_A538RoleAppTypePrmPropCreUser, BC001119_A540RoleAppTypePrmPropUpdUser, BC001119_A1RepId
					}
					, new Object[] {
					BC001120_A1RepId, BC001120_A2RoleId, BC001120_A328AppTypeId, BC001120_A169AppTypePrmId, BC001120_A535RoleAppTypePrmPropId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001124_A2RoleId, BC001124_A328AppTypeId, BC001124_A169AppTypePrmId, BC001124_A535RoleAppTypePrmPropId, BC001124_A539RoleAppTypePrmPropUpdDate, BC001124_A536RoleAppTypePrmPropValue, BC001124_A537RoleAppTypePrmPropCreDate, BC001124_A538RoleAppTypePrmPropCreUser, BC001124_A540RoleAppTypePrmPropUpdUser, BC001124_A1RepId
					}
					, new Object[] {
					BC001125_A1RepId
					}
				}
			);
			// Initial defaults: the child update date is the current time and AllItems is true.
			// The creation date and user are empty. The i copies keep these values for the
			// StandaloneModalInsert routines.
			Z539RoleAppTypePrmPropUpdDate = DateTimeUtil.Now( context);
			A539RoleAppTypePrmPropUpdDate = DateTimeUtil.Now( context);
			i539RoleAppTypePrmPropUpdDate = DateTimeUtil.Now( context);
			Z544RoleAppTypePrmAllItems = true;
			A544RoleAppTypePrmAllItems = true;
			i544RoleAppTypePrmAllItems = true;
			Z971RoleAppTypePrmCreDate = (DateTime)(DateTime.MinValue);
			n971RoleAppTypePrmCreDate = false;
			A971RoleAppTypePrmCreDate = (DateTime)(DateTime.MinValue);
			n971RoleAppTypePrmCreDate = false;
			i971RoleAppTypePrmCreDate = (DateTime)(DateTime.MinValue);
			n971RoleAppTypePrmCreDate = false;
			Z972RoleAppTypePrmCreUser = "";
			n972RoleAppTypePrmCreUser = false;
			A972RoleAppTypePrmCreUser = "";
			n972RoleAppTypePrmCreUser = false;
			i972RoleAppTypePrmCreUser = "";
			n972RoleAppTypePrmCreUser = false;
			INITTRN();
			E12112 ();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Exposes the shared context through the silent transaction interface, so an outer
		/// transaction can read or replace it.
		/// </summary>
		GeneXus.Application.IGxContext GeneXus.Utils.IGxSilentTrn.context
		{
			get {
				return context ;
			}

			set {
				context = value;
			}

		}

		/// <summary>
		/// Set to 1 by a successful validation pass and by the public save entry points. The check
		/// routines clear it again.
		/// </summary>
		private short IsConfirmed ;
		private short IsModified ;
		/// <summary>
		/// Error flag shared by every routine. It holds 0 or 1, and most steps run only while it is
		/// 0.
		/// </summary>
		private short AnyError ;
		private short nKeyPressed ;
		/// <summary>
		/// Modified flag of the child row being processed, taken from the item's Modified value.
		/// </summary>
		private short nIsMod_93 ;
		/// <summary>
		/// Result of the latest child lookup or scan: 1 when a row came back, 0 when none did.
		/// </summary>
		private short RcdFound93 ;
		private short GX_JID ;
		/// <summary>
		/// When 1, the insert defaults in standaloneModal and standaloneModal1193 are suppressed.
		/// </summary>
		private short Gx_BScreen ;
		/// <summary>
		/// Result of the latest header lookup or scan: 1 when a row came back, 0 when none did.
		/// </summary>
		private short RcdFound55 ;
		private short nRcdExists_93 ;
		private short Gxremove93 ;
		/// <summary>
		/// Set to 1 by EndLevel1155 on success and cleared by AfterTrn when it handles it.
		/// </summary>
		private int trnEnded ;
		/// <summary>
		/// Each column has an A field with the working value and a Z field with the value as last
		/// loaded. The Z fields feed the concurrency checks and the SDT's _Z properties.
		/// </summary>
		private int Z1RepId ;
		private int A1RepId ;
		private long Z2RoleId ;
		private long A2RoleId ;
		private long Z328AppTypeId ;
		private long A328AppTypeId ;
		private long Z169AppTypePrmId ;
		private long A169AppTypePrmId ;
		private long Z319AppTypeResId ;
		private long A319AppTypeResId ;
		private long Z322AppTypeActId ;
		private long A322AppTypeActId ;
		private string scmdbuf ;
		private string PreviousTooltip ;
		private string PreviousCaption ;
		/// <summary>
		/// Current mode: INS, UPD, DLT or DSP. It is copied to and from the SDT's mode.
		/// </summary>
		private string Gx_mode ;
		/// <summary>
		/// Saved header and child modes, used to restore Gx_mode after routines that switch it
		/// temporarily.
		/// </summary>
		private string sMode55 ;
		private string Z481RoleAppTypePrmType ;
		private string A481RoleAppTypePrmType ;
		private string Z355AppTypePrmName ;
		private string A355AppTypePrmName ;
		private string Z321AppTypeResName ;
		private string A321AppTypeResName ;
		private string Z335AppTypeActName ;
		private string A335AppTypeActName ;
		private string AV16UserGUIDLoged ;
		private string GXt_char1 ;
		private string Z535RoleAppTypePrmPropId ;
		private string A535RoleAppTypePrmPropId ;
		private string sMode93 ;
		private DateTime Z971RoleAppTypePrmCreDate ;
		private DateTime A971RoleAppTypePrmCreDate ;
		private DateTime Z973RoleAppTypePrmUpdDate ;
		private DateTime A973RoleAppTypePrmUpdDate ;
		/// <summary>
		/// Current time and logged-in user, refreshed by standaloneModal outside DSP and used for
		/// the audit columns.
		/// </summary>
		private DateTime AV15Now ;
		private DateTime Z539RoleAppTypePrmPropUpdDate ;
		private DateTime A539RoleAppTypePrmPropUpdDate ;
		private DateTime Z537RoleAppTypePrmPropCreDate ;
		private DateTime A537RoleAppTypePrmPropCreDate ;
		/// <summary>
		/// Initial default values captured in initialize for the StandaloneModalInsert routines.
		/// </summary>
		private DateTime i971RoleAppTypePrmCreDate ;
		private DateTime i539RoleAppTypePrmPropUpdDate ;
		private bool Z544RoleAppTypePrmAllItems ;
		private bool A544RoleAppTypePrmAllItems ;
		private bool Z482RoleAppTypePrmInh ;
		private bool A482RoleAppTypePrmInh ;
		/// <summary>
		/// Null flags for the nullable audit columns. They are passed ahead of each value to the
		/// insert and update cursors and exchanged with the SDT as 0 or 1.
		/// </summary>
		private bool n972RoleAppTypePrmCreUser ;
		private bool n971RoleAppTypePrmCreDate ;
		private bool n973RoleAppTypePrmUpdDate ;
		private bool n974RoleAppTypePrmUpdUser ;
		/// <summary>
		/// Set when a non-audit stored column differs from its snapshot in
		/// CheckOptimisticConcurrency1155.
		/// </summary>
		private bool Gx_longc ;
		private bool i544RoleAppTypePrmAllItems ;
		private string Z972RoleAppTypePrmCreUser ;
		private string A972RoleAppTypePrmCreUser ;
		private string Z974RoleAppTypePrmUpdUser ;
		private string A974RoleAppTypePrmUpdUser ;
		private string Z536RoleAppTypePrmPropValue ;
		private string A536RoleAppTypePrmPropValue ;
		private string Z538RoleAppTypePrmPropCreUser ;
		private string A538RoleAppTypePrmPropCreUser ;
		private string Z540RoleAppTypePrmPropUpdUser ;
		private string A540RoleAppTypePrmPropUpdUser ;
		private string i972RoleAppTypePrmCreUser ;
		/// <summary>
		/// SDT exchanged with callers. Every public entry point reads from it and writes back to
		/// it.
		/// </summary>
		private SdtRoleAppTypePrm bcRoleAppTypePrm ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for all table cursors, built in initialize. Cursor numbers index the buffer
		/// groups registered there.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers filled by the cursor of the same number. Routines read element 0
		/// after each execute.
		/// </summary>
		private long[] BC001110_A319AppTypeResId ;
		private long[] BC001110_A322AppTypeActId ;
		private bool[] BC001110_A544RoleAppTypePrmAllItems ;
		private string[] BC001110_A481RoleAppTypePrmType ;
		private bool[] BC001110_A482RoleAppTypePrmInh ;
		private DateTime[] BC001110_A971RoleAppTypePrmCreDate ;
		private bool[] BC001110_n971RoleAppTypePrmCreDate ;
		private string[] BC001110_A972RoleAppTypePrmCreUser ;
		private bool[] BC001110_n972RoleAppTypePrmCreUser ;
		private DateTime[] BC001110_A973RoleAppTypePrmUpdDate ;
		private bool[] BC001110_n973RoleAppTypePrmUpdDate ;
		private string[] BC001110_A974RoleAppTypePrmUpdUser ;
		private bool[] BC001110_n974RoleAppTypePrmUpdUser ;
		private string[] BC001110_A321AppTypeResName ;
		private string[] BC001110_A335AppTypeActName ;
		private int[] BC001110_A1RepId ;
		private long[] BC001110_A2RoleId ;
		private long[] BC001110_A328AppTypeId ;
		private long[] BC001110_A169AppTypePrmId ;
		private int[] BC00116_A1RepId ;
		private long[] BC00117_A319AppTypeResId ;
		private long[] BC00117_A322AppTypeActId ;
		private string[] BC00118_A321AppTypeResName ;
		private string[] BC00119_A335AppTypeActName ;
		private int[] BC001111_A1RepId ;
		private long[] BC001111_A2RoleId ;
		private long[] BC001111_A328AppTypeId ;
		private long[] BC001111_A169AppTypePrmId ;
		private bool[] BC00115_A544RoleAppTypePrmAllItems ;
		private string[] BC00115_A481RoleAppTypePrmType ;
		private bool[] BC00115_A482RoleAppTypePrmInh ;
		private DateTime[] BC00115_A971RoleAppTypePrmCreDate ;
		private bool[] BC00115_n971RoleAppTypePrmCreDate ;
		private string[] BC00115_A972RoleAppTypePrmCreUser ;
		private bool[] BC00115_n972RoleAppTypePrmCreUser ;
		private DateTime[] BC00115_A973RoleAppTypePrmUpdDate ;
		private bool[] BC00115_n973RoleAppTypePrmUpdDate ;
		private string[] BC00115_A974RoleAppTypePrmUpdUser ;
		private bool[] BC00115_n974RoleAppTypePrmUpdUser ;
		private int[] BC00115_A1RepId ;
		private long[] BC00115_A2RoleId ;
		private long[] BC00115_A328AppTypeId ;
		private long[] BC00115_A169AppTypePrmId ;
		private bool[] BC00114_A544RoleAppTypePrmAllItems ;
		private string[] BC00114_A481RoleAppTypePrmType ;
		private bool[] BC00114_A482RoleAppTypePrmInh ;
		private DateTime[] BC00114_A971RoleAppTypePrmCreDate ;
		private bool[] BC00114_n971RoleAppTypePrmCreDate ;
		private string[] BC00114_A972RoleAppTypePrmCreUser ;
		private bool[] BC00114_n972RoleAppTypePrmCreUser ;
		private DateTime[] BC00114_A973RoleAppTypePrmUpdDate ;
		private bool[] BC00114_n973RoleAppTypePrmUpdDate ;
		private string[] BC00114_A974RoleAppTypePrmUpdUser ;
		private bool[] BC00114_n974RoleAppTypePrmUpdUser ;
		private int[] BC00114_A1RepId ;
		private long[] BC00114_A2RoleId ;
		private long[] BC00114_A328AppTypeId ;
		private long[] BC00114_A169AppTypePrmId ;
		private long[] BC001115_A319AppTypeResId ;
		private long[] BC001115_A322AppTypeActId ;
		private string[] BC001116_A321AppTypeResName ;
		private string[] BC001117_A335AppTypeActName ;
		private long[] BC001118_A319AppTypeResId ;
		private long[] BC001118_A322AppTypeActId ;
		private bool[] BC001118_A544RoleAppTypePrmAllItems ;
		private string[] BC001118_A481RoleAppTypePrmType ;
		private bool[] BC001118_A482RoleAppTypePrmInh ;
		private DateTime[] BC001118_A971RoleAppTypePrmCreDate ;
		private bool[] BC001118_n971RoleAppTypePrmCreDate ;
		private string[] BC001118_A972RoleAppTypePrmCreUser ;
		private bool[] BC001118_n972RoleAppTypePrmCreUser ;
		private DateTime[] BC001118_A973RoleAppTypePrmUpdDate ;
		private bool[] BC001118_n973RoleAppTypePrmUpdDate ;
		private string[] BC001118_A974RoleAppTypePrmUpdUser ;
		private bool[] BC001118_n974RoleAppTypePrmUpdUser ;
		private string[] BC001118_A321AppTypeResName ;
		private string[] BC001118_A335AppTypeActName ;
		private int[] BC001118_A1RepId ;
		private long[] BC001118_A2RoleId ;
		private long[] BC001118_A328AppTypeId ;
		private long[] BC001118_A169AppTypePrmId ;
		private long[] BC001119_A2RoleId ;
		private long[] BC001119_A328AppTypeId ;
		private long[] BC001119_A169AppTypePrmId ;
		private string[] BC001119_A535RoleAppTypePrmPropId ;
		private DateTime[] BC001119_A539RoleAppTypePrmPropUpdDate ;
		private string[] BC001119_A536RoleAppTypePrmPropValue ;
		private DateTime[] BC001119_A537RoleAppTypePrmPropCreDate ;
		private string[] BC001119_A538RoleAppTypePrmPropCreUser ;
		private string[] BC001119_A540RoleAppTypePrmPropUpdUser ;
		private int[] BC001119_A1RepId ;
		private int[] BC001120_A1RepId ;
		private long[] BC001120_A2RoleId ;
		private long[] BC001120_A328AppTypeId ;
		private long[] BC001120_A169AppTypePrmId ;
		private string[] BC001120_A535RoleAppTypePrmPropId ;
		private long[] BC00113_A2RoleId ;
		private long[] BC00113_A328AppTypeId ;
		private long[] BC00113_A169AppTypePrmId ;
		private string[] BC00113_A535RoleAppTypePrmPropId ;
		private DateTime[] BC00113_A539RoleAppTypePrmPropUpdDate ;
		private string[] BC00113_A536RoleAppTypePrmPropValue ;
		private DateTime[] BC00113_A537RoleAppTypePrmPropCreDate ;
		private string[] BC00113_A538RoleAppTypePrmPropCreUser ;
		private string[] BC00113_A540RoleAppTypePrmPropUpdUser ;
		private int[] BC00113_A1RepId ;
		private long[] BC00112_A2RoleId ;
		private long[] BC00112_A328AppTypeId ;
		private long[] BC00112_A169AppTypePrmId ;
		private string[] BC00112_A535RoleAppTypePrmPropId ;
		private DateTime[] BC00112_A539RoleAppTypePrmPropUpdDate ;
		private string[] BC00112_A536RoleAppTypePrmPropValue ;
		private DateTime[] BC00112_A537RoleAppTypePrmPropCreDate ;
		private string[] BC00112_A538RoleAppTypePrmPropCreUser ;
		private string[] BC00112_A540RoleAppTypePrmPropUpdUser ;
		private int[] BC00112_A1RepId ;
		private long[] BC001124_A2RoleId ;
		private long[] BC001124_A328AppTypeId ;
		private long[] BC001124_A169AppTypePrmId ;
		private string[] BC001124_A535RoleAppTypePrmPropId ;
		private DateTime[] BC001124_A539RoleAppTypePrmPropUpdDate ;
		private string[] BC001124_A536RoleAppTypePrmPropValue ;
		private DateTime[] BC001124_A537RoleAppTypePrmPropCreDate ;
		private string[] BC001124_A538RoleAppTypePrmPropCreUser ;
		private string[] BC001124_A540RoleAppTypePrmPropUpdUser ;
		private int[] BC001124_A1RepId ;
		/// <summary>
		/// The caller's message list is parked in BackMsgLst while messages are collected in
		/// LclMsgLst.
		/// </summary>
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private int[] BC001125_A1RepId ;
		private IDataStoreProvider pr_gam ;
		/// <summary>
		/// Index into the child collection, advanced by ReadRow1193 before each read.
		/// </summary>
		private short nGXsfl_93_idx=1 ;
	}

}
