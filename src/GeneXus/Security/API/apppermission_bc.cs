/*
 * Loads, validates and stores one application permission row together with its language rows and
 * property rows, all held in an SdtAppPermission object bound with SetSDT. The load, save and
 * check entry points swap in a local message list, copy the bound object into private fields with
 * RowToVars164, work on those fields through numbered cursors on pr_default, and copy the result
 * back into the object. The shared Gx_mode string (INS, UPD, DLT or DSP) selects what each level
 * does, and the shared AnyError flag halts later steps once a check fails. Child rows are written
 * only after the parent row, by ProcessLevel1A164, and deleted before it.
 */
using System.Diagnostics;
using GeneXus.Procedure;
using System;
using System.Net;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Gif;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;






namespace GeneXus.Security.API
{
	/// <summary>
	/// Implements the silent-transaction contract over a bound SdtAppPermission. Every private
	/// field below is working state shared by the parent level (164), the language level (165) and
	/// the property level (172), so the methods assume they run one at a time on an instance.
	/// </summary>
	public class apppermission_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Used when a context already exists: IsMain stays false, so cleanup leaves that context's
		/// connections open for the caller that owns them.
		/// </summary>
		public apppermission_bc( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// Standalone form: builds its own context and loads the data stores into it. IsMain is
		/// true, so cleanup closes this context's connections.
		/// </summary>
		public apppermission_bc()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);

		}

		protected void INITTRN ()
		{
		}

		/// <summary>
		/// Produces a row with insert defaults from the bound object. The object is read with its
		/// audit fields, InitializeNonKey1A164 blanks all non-key fields, and standaloneModal then
		/// refills the creation user and creation date with the logged user and current time when
		/// the object's mode is INS. InitializeNonKey1A164 has to run before standaloneModal, or
		/// the blanked creation fields would stay empty. The keys read from the object survive, and
		/// the result is written back into the object.
		/// </summary>
		public void GetInsDefault( )
		{
			ReadRow1A164( ) ;
			standaloneNotModal( ) ;
			InitializeNonKey1A164( ) ;
			standaloneModal( ) ;
			AddRow1A164( ) ;
			// The mode is set only after AddRow1A164, so the object keeps the mode it was read
			// with while the fields now report INS.
			Gx_mode = "INS";
		}

		/// <summary>
		/// Runs after a write. It acts only when EndLevel1A164 set trnEnded: it posts the success
		/// text, reapplies the default rules and, after an insert, records the new key as the
		/// loaded key and switches to UPD, so a later Save on the same object updates that row
		/// instead of inserting it again.
		/// </summary>
		protected void AfterTrn( )
		{
			if ( ( trnEnded == 1 ) )
			{
				if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
				{
					GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
				}
				trnEnded = 0;
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				if ( IsIns( ) )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					SetMode( "UPD") ;
				}
			}
			// Cleared on every call so a success text from an earlier write is never posted twice.
			endTrnMsgTxt = "";
		}

		public override string ToString( )
		{
			return "" ;
		}


		public GxContentInfo GetContentInfo( )
		{
			return (GxContentInfo)(null) ;
		}

		public bool Reindex( )
		{
			return true ;
		}

		/// <summary>
		/// Validates the whole tree without writing: first the parent row (reference checks for
		/// insert and update, delete controls for DLT), then every language row, then every
		/// property row. IsConfirmed becomes 1 only if all three stages leave AnyError at 0. It is
		/// reached through insert_Check, which clears IsConfirmed again right after.
		/// </summary>
		protected void CONFIRM_1A0( )
		{
			BeforeValidate1A164( ) ;
			if ( AnyError == 0 )
			{
				if ( IsDlt( ) )
				{
					OnDeleteControls1A164( ) ;
				}
				else
				{
					CheckExtendedTable1A164( ) ;
					if ( AnyError == 0 )
					{
						// Takes old-value snapshots for jobs 18, 19 and 20; of these, only job 19
						// copies anything, the environment order.
						ZM1A164( 18) ;
						ZM1A164( 19) ;
						ZM1A164( 20) ;
					}
					// Closed even when a check failed, so the lookup cursors opened by
					// CheckExtendedTable1A164 are not left open.
					CloseExtendedTableCursors1A164( ) ;
				}
			}
			if ( AnyError == 0 )
			{
				/* Save parent mode. */
				sMode164 = Gx_mode;
				// Gx_mode is saved first because each child row loads its own mode into Gx_mode;
				// it is restored after the child checks whether they passed or failed.
				CONFIRM_1A165( ) ;
				if ( AnyError == 0 )
				{
					CONFIRM_1A172( ) ;
					if ( AnyError == 0 )
					{
						/* Restore parent mode. */
						Gx_mode = sMode164;
						IsConfirmed = 1;
					}
				}
				/* Restore parent mode. */
				Gx_mode = sMode164;
			}
		}

		/// <summary>
		/// Confirms each property row. The index starts at 0 and ReadRow1A172 increments it before
		/// reading, so items 1 through Count are visited. For example, with two items the loop
		/// reads item 1, then item 2, and stops when the index reaches 2.
		/// </summary>
		protected void CONFIRM_1A172( )
		{
			nGXsfl_172_idx = 0;
			while ( nGXsfl_172_idx < bcAppPermission.gxTpr_Prop.Count )
			{
				ReadRow1A172( ) ;
				// An item without a mode takes INS or UPD from whatever RcdFound172 holds at this
				// point.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound172 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// An INS row that is not marked modified is skipped; every other row is first
				// probed by key with GetKey1A172.
				if ( ! IsIns( ) || ( nIsMod_172 != 0 ) )
				{
					GetKey1A172( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						// A new row is validated only when its key is free; an existing key yields
						// a DuplicatePrimaryKey message and sets AnyError.
						if ( RcdFound172 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1A172( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1A172( ) ;
								CloseExtendedTableCursors1A172( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound172 != 0 )
						{
							// Delete: the stored row is reloaded first so OnDeleteControls1A172
							// and the audit fields see the database values.
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1A172( ) ;
								Load1A172( ) ;
								BeforeValidate1A172( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1A172( ) ;
								}
							}
							else
							{
								// An existing row that is not being deleted is revalidated as an
								// update only when it is marked modified.
								if ( nIsMod_172 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1A172( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1A172( ) ;
										CloseExtendedTableCursors1A172( ) ;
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
							// A row not found in the table is an error unless it is being deleted,
							// because an update would target a row that no longer exists.
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					// Writes the row's mode, values and modified flag back into the same
					// collection item.
					VarsToRow172( ((SdtAppPermission_Property)bcAppPermission.gxTpr_Prop.Item(nGXsfl_172_idx))) ;
				}
			}
		}

		/// <summary>
		/// The same per-row confirmation as CONFIRM_1A172, applied to the language rows, whose key
		/// adds the language id to the parent key.
		/// </summary>
		protected void CONFIRM_1A165( )
		{
			nGXsfl_165_idx = 0;
			while ( nGXsfl_165_idx < bcAppPermission.gxTpr_Lng.Count )
			{
				ReadRow1A165( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound165 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ! IsIns( ) || ( nIsMod_165 != 0 ) )
				{
					GetKey1A165( ) ;
					if ( IsIns( ) && ! IsDlt( ) )
					{
						if ( RcdFound165 == 0 )
						{
							Gx_mode = "INS";
							BeforeValidate1A165( ) ;
							if ( AnyError == 0 )
							{
								CheckExtendedTable1A165( ) ;
								CloseExtendedTableCursors1A165( ) ;
								if ( AnyError == 0 )
								{
									IsConfirmed = 1;
								}
							}
						}
						else
						{
							GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
							AnyError = 1;
						}
					}
					else
					{
						if ( RcdFound165 != 0 )
						{
							if ( IsDlt( ) )
							{
								Gx_mode = "DLT";
								getByPrimaryKey1A165( ) ;
								Load1A165( ) ;
								BeforeValidate1A165( ) ;
								if ( AnyError == 0 )
								{
									OnDeleteControls1A165( ) ;
								}
							}
							else
							{
								if ( nIsMod_165 != 0 )
								{
									Gx_mode = "UPD";
									BeforeValidate1A165( ) ;
									if ( AnyError == 0 )
									{
										CheckExtendedTable1A165( ) ;
										CloseExtendedTableCursors1A165( ) ;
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
							if ( ! IsDlt( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
						}
					}
					VarsToRow165( ((SdtAppPermission_Language)bcAppPermission.gxTpr_Lng.Item(nGXsfl_165_idx))) ;
				}
			}
		}

		/// <summary>
		/// Copies current values into the old-value fields that CheckOptimisticConcurrency1A164
		/// later compares with the database row. Job 16 or 0 copies the stored columns, job 19 or 0
		/// the environment order, and job -16, used right after a read, copies everything including
		/// the three key fields. For example, Insert1A164 calls it with 0, which copies both the
		/// column group and the environment order but not the keys.
		/// </summary>
		protected void ZM1A164( short GX_JID )
		{
			if ( ( GX_JID == 16 ) || ( GX_JID == 0 ) )
			{
				Z599AppPrmName = A599AppPrmName;
				Z876AppPrmDsc = A876AppPrmDsc;
				Z875AppPrmPgmName = A875AppPrmPgmName;
				Z896AppPrmPgmPar = A896AppPrmPgmPar;
				Z877AppPrmDefType = A877AppPrmDefType;
				Z1026AppPrmIsGXAuto = A1026AppPrmIsGXAuto;
				Z412AppPrmCreDate = A412AppPrmCreDate;
				Z413AppPrmCreUser = A413AppPrmCreUser;
				Z414AppPrmUpdDate = A414AppPrmUpdDate;
				Z415AppPrmUpdUser = A415AppPrmUpdUser;
				Z890AppPrmCurEnvId = A890AppPrmCurEnvId;
				Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
			}
			if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
			{
			}
			if ( ( GX_JID == 19 ) || ( GX_JID == 0 ) )
			{
				Z891AppPrmCurEnvOrder = A891AppPrmCurEnvOrder;
			}
			if ( ( GX_JID == 20 ) || ( GX_JID == 0 ) )
			{
			}
			if ( GX_JID == -16 )
			{
				Z596AppPrmGUID = A596AppPrmGUID;
				Z599AppPrmName = A599AppPrmName;
				Z876AppPrmDsc = A876AppPrmDsc;
				Z875AppPrmPgmName = A875AppPrmPgmName;
				Z896AppPrmPgmPar = A896AppPrmPgmPar;
				Z877AppPrmDefType = A877AppPrmDefType;
				Z1026AppPrmIsGXAuto = A1026AppPrmIsGXAuto;
				Z412AppPrmCreDate = A412AppPrmCreDate;
				Z413AppPrmCreUser = A413AppPrmCreUser;
				Z414AppPrmUpdDate = A414AppPrmUpdDate;
				Z415AppPrmUpdUser = A415AppPrmUpdUser;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z890AppPrmCurEnvId = A890AppPrmCurEnvId;
				Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
				Z891AppPrmCurEnvOrder = A891AppPrmCurEnvOrder;
			}
		}

		/// <summary>
		/// Resets Gx_BScreen to 0, which turns on the default rules in standaloneModal and
		/// standaloneModal1A172 that require Gx_BScreen == 0.
		/// </summary>
		protected void standaloneNotModal( )
		{
			Gx_BScreen = 0;
		}

		/// <summary>
		/// Applies the default rules. Outside DSP mode it refreshes AV7Now and the logged user
		/// GUID. Then, only in INS mode and only for fields still empty or MinValue, it fills the
		/// update date, the definition type (R), the creation user and the creation date. Values
		/// already present in the row are kept, so an object that arrives with its own creation
		/// date keeps it.
		/// </summary>
		protected void standaloneModal( )
		{
			if ( ! IsDsp( ) )
			{
				AV7Now = DateTimeUtil.Now( context);
			}
			if ( ! IsDsp( ) )
			{
				GXt_char1 = AV8UserGUIDLoged;
				// The logged user GUID comes back through GXt_char1; AV8UserGUIDLoged is then the
				// source for the creation and update user fields of both the parent and the
				// property rows.
				new GeneXus.Security.API.getuserguidloged(context ).execute( out  GXt_char1) ;
				AV8UserGUIDLoged = GXt_char1;
			}
			// The update date reads the clock again, while the creation date below takes AV7Now,
			// so both come from this call but from two separate clock reads.
			if ( IsIns( )  && (DateTime.MinValue==A414AppPrmUpdDate) && ( Gx_BScreen == 0 ) )
			{
				A414AppPrmUpdDate = DateTimeUtil.Now( context);
				n414AppPrmUpdDate = false;
			}
			// Definition type defaults to R; CheckExtendedTable1A164 accepts only A or R.
			if ( IsIns( )  && (string.IsNullOrEmpty(StringUtil.RTrim( A877AppPrmDefType))) && ( Gx_BScreen == 0 ) )
			{
				A877AppPrmDefType = "R";
			}
			if ( IsIns( )  && (string.IsNullOrEmpty(StringUtil.RTrim( A596AppPrmGUID))) && ( Gx_BScreen == 0 ) )
			{
				A596AppPrmGUID = "";
			}
			if ( IsIns( )  && (string.IsNullOrEmpty(StringUtil.RTrim( A413AppPrmCreUser))) && ( Gx_BScreen == 0 ) )
			{
				A413AppPrmCreUser = AV8UserGUIDLoged;
				n413AppPrmCreUser = false;
			}
			if ( IsIns( )  && (DateTime.MinValue==A412AppPrmCreDate) && ( Gx_BScreen == 0 ) )
			{
				A412AppPrmCreDate = AV7Now;
				n412AppPrmCreDate = false;
			}
			if ( IsIns( )  && ( A1026AppPrmIsGXAuto == false ) && ( Gx_BScreen == 0 ) )
			{
				A1026AppPrmIsGXAuto = false;
			}
			if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
			{
			}
		}

		/// <summary>
		/// Rereads the non-key columns for the current three-part key with cursor 9, which also
		/// returns the environment order. On a hit it takes the full -16 snapshot, so the old
		/// values equal what was just read; on a miss the fields keep their previous values.
		/// </summary>
		protected void Load1A164( )
		{
			/* Using cursor BC001A11 */
			pr_default.execute(9, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			// The code treats status 101 as no row returned; RcdFound164 is set only on the other
			// branch.
			if ( (pr_default.getStatus(9) != 101) )
			{
				RcdFound164 = 1;
				A599AppPrmName = BC001A11_A599AppPrmName[0];
				A876AppPrmDsc = BC001A11_A876AppPrmDsc[0];
				n876AppPrmDsc = BC001A11_n876AppPrmDsc[0];
				A891AppPrmCurEnvOrder = BC001A11_A891AppPrmCurEnvOrder[0];
				A875AppPrmPgmName = BC001A11_A875AppPrmPgmName[0];
				n875AppPrmPgmName = BC001A11_n875AppPrmPgmName[0];
				A896AppPrmPgmPar = BC001A11_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = BC001A11_n896AppPrmPgmPar[0];
				A877AppPrmDefType = BC001A11_A877AppPrmDefType[0];
				A1026AppPrmIsGXAuto = BC001A11_A1026AppPrmIsGXAuto[0];
				A412AppPrmCreDate = BC001A11_A412AppPrmCreDate[0];
				n412AppPrmCreDate = BC001A11_n412AppPrmCreDate[0];
				A413AppPrmCreUser = BC001A11_A413AppPrmCreUser[0];
				n413AppPrmCreUser = BC001A11_n413AppPrmCreUser[0];
				A414AppPrmUpdDate = BC001A11_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = BC001A11_n414AppPrmUpdDate[0];
				A415AppPrmUpdUser = BC001A11_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = BC001A11_n415AppPrmUpdUser[0];
				A890AppPrmCurEnvId = BC001A11_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = BC001A11_n890AppPrmCurEnvId[0];
				A880AppPrmTokenTypeGUID = BC001A11_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = BC001A11_n880AppPrmTokenTypeGUID[0];
				ZM1A164( -16) ;
			}
			pr_default.close(9);
			OnLoadActions1A164( ) ;
		}

		protected void OnLoadActions1A164( )
		{
		}

		/// <summary>
		/// Validates references and rules for the parent row: the application must exist, an
		/// environment and a token type must exist when set, the name must not repeat inside the
		/// repository and application, and the definition type must be A or R. Each failure adds a
		/// message and sets AnyError, but the remaining checks still run, so all problems are
		/// reported at once.
		/// </summary>
		protected void CheckExtendedTable1A164( )
		{
			nIsDirty_164 = 0;
			// Default rules run before the checks, so an insert with an empty definition type is
			// validated as R.
			standaloneModal( ) ;
			/* Using cursor BC001A8 */
			pr_default.execute(6, new Object[] {A1RepId, A131AppId});
			// The application lookup has no exemption: a missing application is always an error,
			// since repository and application are part of this row's key.
			if ( (pr_default.getStatus(6) == 101) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
				AnyError = 1;
			}
			pr_default.close(6);
			/* Using cursor BC001A9 */
			pr_default.execute(7, new Object[] {A1RepId, A131AppId, n890AppPrmCurEnvId, A890AppPrmCurEnvId});
			if ( (pr_default.getStatus(7) == 101) )
			{
				// A missing environment counts only when repository, application and environment
				// id are all nonzero; an environment id of 0 passes as not set.
				if ( ( A1RepId != 0 ) && ( 0 != A131AppId ) && ( 0 != A890AppPrmCurEnvId ) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "App Permission Environment", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMCURENVID");
					AnyError = 1;
				}
			}
			// Copies the environment order returned by the lookup into the record, so a changed
			// environment id brings its own order along.
			A891AppPrmCurEnvOrder = BC001A9_A891AppPrmCurEnvOrder[0];
			pr_default.close(7);
			/* Using cursor BC001A10 */
			pr_default.execute(8, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
			if ( (pr_default.getStatus(8) == 101) )
			{
				// The token type follows the same pattern: an empty token type GUID passes as not
				// set.
				if ( ( A1RepId != 0 ) && ( 0 != A131AppId ) && ! String.IsNullOrEmpty(StringUtil.RTrim( A880AppPrmTokenTypeGUID)) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Permission Token Type", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMTOKENTYPEGUID");
					AnyError = 1;
				}
			}
			pr_default.close(8);
			/* Using cursor BC001A12 */
			pr_default.execute(10, new Object[] {A1RepId, A131AppId, A599AppPrmName, A596AppPrmGUID});
			if ( (pr_default.getStatus(10) != 101) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_1004", new   object[]  {((context.GetMessage( "Repository", "")+","+context.GetMessage( "Application Id", ""))+","+context.GetMessage( "Name", ""))}), 1, "");
				AnyError = 1;
			}
			pr_default.close(10);
			// Any value other than A or R, including an empty one on update, is reported as out of
			// range.
			if ( ! ( ( StringUtil.StrCmp(A877AppPrmDefType, "A") == 0 ) || ( StringUtil.StrCmp(A877AppPrmDefType, "R") == 0 ) ) )
			{
				GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_OutOfRange", ""), context.GetMessage( "Default Permission", ""), "", "", "", "", "", "", "", ""), "OutOfRange", 1, "");
				AnyError = 1;
			}
		}

		/// <summary>
		/// Closes the three lookup cursors opened by CheckExtendedTable1A164; cursor 10 is already
		/// closed inside that method.
		/// </summary>
		protected void CloseExtendedTableCursors1A164( )
		{
			pr_default.close(6);
			pr_default.close(7);
			pr_default.close(8);
		}

		protected void enableDisable( )
		{
		}

		/// <summary>
		/// Sets RcdFound164 to 1 or 0 by probing the current key (repository, application, GUID)
		/// with cursor 11, without loading any columns into the fields.
		/// </summary>
		protected void GetKey1A164( )
		{
			/* Using cursor BC001A13 */
			pr_default.execute(11, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			if ( (pr_default.getStatus(11) != 101) )
			{
				RcdFound164 = 1;
			}
			else
			{
				RcdFound164 = 0;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Reads the parent row for the current key into the fields. On a hit it loads every
		/// column, records the key as the loaded key, and then, in DSP mode, runs the default rules
		/// and Load1A164 to pick up the environment order and final old values. On a miss it blanks
		/// the non-key fields. Gx_mode is restored on both paths.
		/// </summary>
		protected void getByPrimaryKey( )
		{
			/* Using cursor BC001A7 */
			pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			if ( (pr_default.getStatus(5) != 101) )
			{
				// This snapshot is taken before the columns are overwritten; Load1A164 later
				// replaces it with the -16 snapshot of the values actually read.
				ZM1A164( 16) ;
				RcdFound164 = 1;
				A596AppPrmGUID = BC001A7_A596AppPrmGUID[0];
				A599AppPrmName = BC001A7_A599AppPrmName[0];
				A876AppPrmDsc = BC001A7_A876AppPrmDsc[0];
				n876AppPrmDsc = BC001A7_n876AppPrmDsc[0];
				A875AppPrmPgmName = BC001A7_A875AppPrmPgmName[0];
				n875AppPrmPgmName = BC001A7_n875AppPrmPgmName[0];
				A896AppPrmPgmPar = BC001A7_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = BC001A7_n896AppPrmPgmPar[0];
				A877AppPrmDefType = BC001A7_A877AppPrmDefType[0];
				A1026AppPrmIsGXAuto = BC001A7_A1026AppPrmIsGXAuto[0];
				A412AppPrmCreDate = BC001A7_A412AppPrmCreDate[0];
				n412AppPrmCreDate = BC001A7_n412AppPrmCreDate[0];
				A413AppPrmCreUser = BC001A7_A413AppPrmCreUser[0];
				n413AppPrmCreUser = BC001A7_n413AppPrmCreUser[0];
				A414AppPrmUpdDate = BC001A7_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = BC001A7_n414AppPrmUpdDate[0];
				A415AppPrmUpdUser = BC001A7_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = BC001A7_n415AppPrmUpdUser[0];
				A1RepId = BC001A7_A1RepId[0];
				A131AppId = BC001A7_A131AppId[0];
				A890AppPrmCurEnvId = BC001A7_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = BC001A7_n890AppPrmCurEnvId[0];
				A880AppPrmTokenTypeGUID = BC001A7_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = BC001A7_n880AppPrmTokenTypeGUID[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				sMode164 = Gx_mode;
				// DSP mode makes standaloneModal skip the clock and user refresh and every
				// INS-only default, so the values just loaded are not changed.
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Load1A164( ) ;
				// If AnyError is set at this point, from this read or an earlier step, the loaded
				// data is discarded and the row is treated as not found.
				if ( AnyError == 1 )
				{
					RcdFound164 = 0;
					InitializeNonKey1A164( ) ;
				}
				Gx_mode = sMode164;
			}
			else
			{
				RcdFound164 = 0;
				InitializeNonKey1A164( ) ;
				sMode164 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal( ) ;
				Gx_mode = sMode164;
			}
			pr_default.close(5);
		}

		/// <summary>
		/// Sets the mode from key existence, INS for a free key and UPD for an existing one, and
		/// then loads the row.
		/// </summary>
		protected void getEqualNoModal( )
		{
			GetKey1A164( ) ;
			if ( RcdFound164 == 0 )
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
		/// Validation-only path shared by the insert, update and delete checks; CONFIRM_1A0 decides
		/// from Gx_mode which checks apply.
		/// </summary>
		protected void insert_Check( )
		{
			CONFIRM_1A0( ) ;
			IsConfirmed = 0;
		}

		protected void update_Check( )
		{
			insert_Check( ) ;
		}

		protected void delete_Check( )
		{
			insert_Check( ) ;
		}

		/// <summary>
		/// Guards updates and deletes against concurrent changes. It reads the stored row with
		/// cursor 4 and compares each column with the old-value fields. Status 103 is reported as
		/// RecordIsLocked; a missing row or any differing column is reported as RecordWasChanged.
		/// Inserts skip the check. Cursor 4 is not closed here; EndLevel1A164 closes it for
		/// non-insert modes.
		/// </summary>
		protected void CheckOptimisticConcurrency1A164( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001A6 */
				pr_default.execute(4, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(4) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermission"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else
				{
					// Gx_longc carries a mismatch from one comparison group into the next, so a
					// difference in any of the three groups ends in the changed-record message.
					Gx_longc = false;
					if ( (pr_default.getStatus(4) == 101) || ( StringUtil.StrCmp(Z599AppPrmName, BC001A6_A599AppPrmName[0]) != 0 ) || ( StringUtil.StrCmp(Z876AppPrmDsc, BC001A6_A876AppPrmDsc[0]) != 0 ) || ( StringUtil.StrCmp(Z875AppPrmPgmName, BC001A6_A875AppPrmPgmName[0]) != 0 ) || ( StringUtil.StrCmp(Z896AppPrmPgmPar, BC001A6_A896AppPrmPgmPar[0]) != 0 ) || ( StringUtil.StrCmp(Z877AppPrmDefType, BC001A6_A877AppPrmDefType[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z1026AppPrmIsGXAuto != BC001A6_A1026AppPrmIsGXAuto[0] ) || ( Z412AppPrmCreDate != BC001A6_A412AppPrmCreDate[0] ) || ( StringUtil.StrCmp(Z413AppPrmCreUser, BC001A6_A413AppPrmCreUser[0]) != 0 ) || ( Z414AppPrmUpdDate != BC001A6_A414AppPrmUpdDate[0] ) || ( StringUtil.StrCmp(Z415AppPrmUpdUser, BC001A6_A415AppPrmUpdUser[0]) != 0 ) )
					{
						Gx_longc = true;
					}
					if ( Gx_longc || ( Z890AppPrmCurEnvId != BC001A6_A890AppPrmCurEnvId[0] ) || ( StringUtil.StrCmp(Z880AppPrmTokenTypeGUID, BC001A6_A880AppPrmTokenTypeGUID[0]) != 0 ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppPermission"}), "RecordWasChanged", 1, "");
						AnyError = 1;
					}
				}
			}
		}

		/// <summary>
		/// Insert pipeline for the parent: validate, snapshot with ZM1A164(0), stamp the update
		/// user and date in AfterConfirm1A164, write with cursor 12, then write the child rows
		/// through ProcessLevel1A164. The success message is set only when every step left AnyError
		/// at 0, and EndLevel1A164 then marks the transaction as ended for AfterTrn.
		/// </summary>
		protected void Insert1A164( )
		{
			BeforeValidate1A164( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A164( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1A164( 0) ;
				CheckOptimisticConcurrency1A164( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A164( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1A164( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A14 */
							pr_default.execute(12, new Object[] {A596AppPrmGUID, A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, n896AppPrmPgmPar, A896AppPrmPgmPar, A877AppPrmDefType, A1026AppPrmIsGXAuto, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, A1RepId, A131AppId, n890AppPrmCurEnvId, A890AppPrmCurEnvId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
							pr_default.close(12);
							// The table is marked updated before the status is checked, so this
							// happens whether or not the insert succeeded.
							pr_default.SmartCacheProvider.SetUpdated("AppPermission");
							// Status 1 from the insert cursor is reported as DuplicatePrimaryKey;
							// InsertOrUpdate reads that message code to switch to an update.
							if ( (pr_default.getStatus(12) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									ProcessLevel1A164( ) ;
									if ( AnyError == 0 )
									{
										endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
										endTrnMsgCod = "SuccessfullyAdded";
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
					// When the concurrency step fails, the stored row is reloaded into the fields.
					Load1A164( ) ;
				}
				EndLevel1A164( ) ;
			}
			CloseExtendedTableCursors1A164( ) ;
		}

		/// <summary>
		/// Update pipeline for the parent: validate, check for concurrent changes, stamp update
		/// user and date, write with cursor 13, run apppermissionupdateredundancy for the key,
		/// write the child rows, and finally reread the row so the fields and old values match the
		/// database.
		/// </summary>
		protected void Update1A164( )
		{
			BeforeValidate1A164( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A164( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A164( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A164( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1A164( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A15 */
							pr_default.execute(13, new Object[] {A599AppPrmName, n876AppPrmDsc, A876AppPrmDsc, n875AppPrmPgmName, A875AppPrmPgmName, n896AppPrmPgmPar, A896AppPrmPgmPar, A877AppPrmDefType, A1026AppPrmIsGXAuto, n412AppPrmCreDate, A412AppPrmCreDate, n413AppPrmCreUser, A413AppPrmCreUser, n414AppPrmUpdDate, A414AppPrmUpdDate, n415AppPrmUpdUser, A415AppPrmUpdUser, n890AppPrmCurEnvId, A890AppPrmCurEnvId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A1RepId, A131AppId, A596AppPrmGUID});
							pr_default.close(13);
							pr_default.SmartCacheProvider.SetUpdated("AppPermission");
							// On update the code treats status 103 as a lock held elsewhere and
							// reports RecordIsLocked.
							if ( (pr_default.getStatus(13) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermission"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1A164( ) ;
							if ( AnyError == 0 )
							{
								// The three key fields are passed by reference, so the procedure's
								// values become the key used by the child writes and the reread
								// that follow.
								new apppermissionupdateredundancy(context ).execute( ref  A1RepId, ref  A131AppId, ref  A596AppPrmGUID) ;
								if ( AnyError == 0 )
								{
									ProcessLevel1A164( ) ;
									if ( AnyError == 0 )
									{
										// Rereading after the write refreshes the old-value
										// fields, so a second Save on the same object passes the
										// concurrency check.
										getByPrimaryKey( ) ;
										endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
										endTrnMsgCod = "SuccessfullyUpdated";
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
				EndLevel1A164( ) ;
			}
			CloseExtendedTableCursors1A164( ) ;
		}

		protected void DeferredUpdate1A164( )
		{
		}

		/// <summary>
		/// Deletes the parent after its dependants: concurrency check, reference checks in
		/// OnDeleteControls1A164, then every property row and every language row for the key, and
		/// only then the parent row with cursor 14. EndLevel1A164 runs in DLT mode whether or not
		/// the delete succeeded.
		/// </summary>
		protected void delete( )
		{
			Gx_mode = "DLT";
			BeforeValidate1A164( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A164( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1A164( ) ;
				AfterConfirm1A164( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1A164( ) ;
					if ( AnyError == 0 )
					{
						// Each loop scans all stored child rows of the current key and deletes
						// them one at a time; the property rows go first, then the language rows.
						ScanKeyStart1A172( ) ;
						while ( RcdFound172 != 0 )
						{
							getByPrimaryKey1A172( ) ;
							Delete1A172( ) ;
							ScanKeyNext1A172( ) ;
						}
						ScanKeyEnd1A172( ) ;
						ScanKeyStart1A165( ) ;
						while ( RcdFound165 != 0 )
						{
							getByPrimaryKey1A165( ) ;
							Delete1A165( ) ;
							ScanKeyNext1A165( ) ;
						}
						ScanKeyEnd1A165( ) ;
						// A failure while deleting child rows stops the parent row from being
						// deleted.
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A16 */
							pr_default.execute(14, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
							pr_default.close(14);
							pr_default.SmartCacheProvider.SetUpdated("AppPermission");
							if ( AnyError == 0 )
							{
								if ( AnyError == 0 )
								{
									endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
									endTrnMsgCod = "SuccessfullyDeleted";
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
			// EndLevel1A164 is run in DLT mode so it closes cursor 4, and the previous mode is
			// then restored.
			sMode164 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1A164( ) ;
			Gx_mode = sMode164;
		}

		/// <summary>
		/// Refuses a delete while other tables still reference this permission. Cursors 16 to 22
		/// each probe one referencing table for the three-part key, and any row found adds a
		/// CannotDeleteReferencedRecord message naming that table. All probes run, so the caller
		/// sees every blocking reference at once.
		/// </summary>
		protected void OnDeleteControls1A164( )
		{
			standaloneModal( ) ;
			if ( AnyError == 0 )
			{
				/* Using cursor BC001A17 */
				pr_default.execute(15, new Object[] {A1RepId, A131AppId, n890AppPrmCurEnvId, A890AppPrmCurEnvId});
				// The environment order is refreshed from cursor 15 before the reference checks.
				A891AppPrmCurEnvOrder = BC001A17_A891AppPrmCurEnvOrder[0];
				pr_default.close(15);
			}
			if ( AnyError == 0 )
			{
				/* Using cursor BC001A18 */
				pr_default.execute(16, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(16) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "User permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(16);
				/* Using cursor BC001A19 */
				pr_default.execute(17, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(17) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Grants User Application for Oauth", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(17);
				/* Using cursor BC001A20 */
				pr_default.execute(18, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(18) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Authorization Request", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(18);
				/* Using cursor BC001A21 */
				pr_default.execute(19, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(19) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Role permission", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(19);
				/* Using cursor BC001A22 */
				pr_default.execute(20, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(20) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application menu option", "")}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(20);
				/* Using cursor BC001A23 */
				pr_default.execute(21, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(21) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Permission Member Permision", "")+" ("+context.GetMessage( "Application Permission Child", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(21);
				/* Using cursor BC001A24 */
				pr_default.execute(22, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				if ( (pr_default.getStatus(22) != 101) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_del", new   object[]  {context.GetMessage( "Application Permission Member Permision", "")+" ("+context.GetMessage( "Application Permission Parent", "")+")"}), "CannotDeleteReferencedRecord", 1, "");
					AnyError = 1;
				}
				pr_default.close(22);
			}
		}

		/// <summary>
		/// Writes each language row after the parent row. Rows get insert, update or delete from
		/// their own mode; an INS row not marked modified is skipped. If all writes succeeded, a
		/// second pass removes deleted items from the collection and rereads the rest, so the
		/// object matches storage. The level's working fields and flags are then reset.
		/// </summary>
		protected void ProcessNestedLevel1A165( )
		{
			nGXsfl_165_idx = 0;
			while ( nGXsfl_165_idx < bcAppPermission.gxTpr_Lng.Count )
			{
				ReadRow1A165( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound165 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				// Unlike the check path, every row not in INS mode is written here, whether or not
				// it is marked modified.
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_165 != 0 ) )
				{
					standaloneNotModal1A165( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert1A165( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete1A165( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1A165( ) ;
						}
					}
				}
				// Only the key goes back into the item during this pass; the full values are
				// written back in the second pass.
				KeyVarsToRow165( ((SdtAppPermission_Language)bcAppPermission.gxTpr_Lng.Item(nGXsfl_165_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_165_idx = 0;
				while ( nGXsfl_165_idx < bcAppPermission.gxTpr_Lng.Count )
				{
					ReadRow1A165( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound165 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						// After a removal the index steps back so the next increment lands on the
						// item that moved into this slot. For example, removing item 2 of 3 leaves
						// the index at 1, and the next read takes the former item 3, now at
						// position 2.
						bcAppPermission.gxTpr_Lng.RemoveElement(nGXsfl_165_idx);
						nGXsfl_165_idx = (int)(nGXsfl_165_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						// Surviving items are switched to UPD and reloaded, so each holds stored
						// values with fresh old values.
						getByPrimaryKey1A165( ) ;
						VarsToRow165( ((SdtAppPermission_Language)bcAppPermission.gxTpr_Lng.Item(nGXsfl_165_idx))) ;
					}
				}
			}
			// The language key and values are cleared so nothing from the last row leaks into the
			// next level.
			InitAll1A165( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_165 = 0;
			nIsMod_165 = 0;
			Gxremove165 = 0;
		}

		/// <summary>
		/// The same two-pass write for the property rows, which are keyed by the parent key plus
		/// property id and token.
		/// </summary>
		protected void ProcessNestedLevel1A172( )
		{
			nGXsfl_172_idx = 0;
			while ( nGXsfl_172_idx < bcAppPermission.gxTpr_Prop.Count )
			{
				ReadRow1A172( ) ;
				if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
				{
					if ( RcdFound172 == 0 )
					{
						Gx_mode = "INS";
					}
					else
					{
						Gx_mode = "UPD";
					}
				}
				if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) || ( nIsMod_172 != 0 ) )
				{
					standaloneNotModal1A172( ) ;
					if ( IsIns( ) )
					{
						Gx_mode = "INS";
						Insert1A172( ) ;
					}
					else
					{
						if ( IsDlt( ) )
						{
							Gx_mode = "DLT";
							Delete1A172( ) ;
						}
						else
						{
							Gx_mode = "UPD";
							Update1A172( ) ;
						}
					}
				}
				KeyVarsToRow172( ((SdtAppPermission_Property)bcAppPermission.gxTpr_Prop.Item(nGXsfl_172_idx))) ;
			}
			if ( AnyError == 0 )
			{
				/* Batch update SDT rows */
				nGXsfl_172_idx = 0;
				while ( nGXsfl_172_idx < bcAppPermission.gxTpr_Prop.Count )
				{
					ReadRow1A172( ) ;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
					{
						if ( RcdFound172 == 0 )
						{
							Gx_mode = "INS";
						}
						else
						{
							Gx_mode = "UPD";
						}
					}
					if ( IsDlt( ) )
					{
						bcAppPermission.gxTpr_Prop.RemoveElement(nGXsfl_172_idx);
						nGXsfl_172_idx = (int)(nGXsfl_172_idx-1);
					}
					else
					{
						Gx_mode = "UPD";
						getByPrimaryKey1A172( ) ;
						VarsToRow172( ((SdtAppPermission_Property)bcAppPermission.gxTpr_Prop.Item(nGXsfl_172_idx))) ;
					}
				}
			}
			InitAll1A172( ) ;
			if ( AnyError != 0 )
			{
			}
			nRcdExists_172 = 0;
			nIsMod_172 = 0;
			Gxremove172 = 0;
		}

		/// <summary>
		/// Runs the child levels in a fixed order, language rows and then property rows, and
		/// restores the parent mode that their rows overwrite.
		/// </summary>
		protected void ProcessLevel1A164( )
		{
			/* Save parent mode. */
			sMode164 = Gx_mode;
			ProcessNestedLevel1A165( ) ;
			ProcessNestedLevel1A172( ) ;
			if ( AnyError != 0 )
			{
			}
			/* Restore parent mode. */
			Gx_mode = sMode164;
		}

		/// <summary>
		/// Finishes a parent operation: closes the concurrency cursor used in non-insert modes, and
		/// sets trnEnded, which AfterTrn reads, only when no error occurred. On an error it also
		/// clears context.wjLoc and context.nUserReturn.
		/// </summary>
		protected void EndLevel1A164( )
		{
			if ( ! IsIns( ) )
			{
				pr_default.close(4);
			}
			if ( AnyError == 0 )
			{
				BeforeComplete1A164( ) ;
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
		/// Opens cursor 23 for the current key and loads the first row, including the environment
		/// order, into the fields; RcdFound164 tells whether one was found. The cursor stays open
		/// until ScanKeyEnd1A164.
		/// </summary>
		public void ScanKeyStart1A164( )
		{
			/* Using cursor BC001A25 */
			pr_default.execute(23, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			RcdFound164 = 0;
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound164 = 1;
				A596AppPrmGUID = BC001A25_A596AppPrmGUID[0];
				A599AppPrmName = BC001A25_A599AppPrmName[0];
				A876AppPrmDsc = BC001A25_A876AppPrmDsc[0];
				n876AppPrmDsc = BC001A25_n876AppPrmDsc[0];
				A891AppPrmCurEnvOrder = BC001A25_A891AppPrmCurEnvOrder[0];
				A875AppPrmPgmName = BC001A25_A875AppPrmPgmName[0];
				n875AppPrmPgmName = BC001A25_n875AppPrmPgmName[0];
				A896AppPrmPgmPar = BC001A25_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = BC001A25_n896AppPrmPgmPar[0];
				A877AppPrmDefType = BC001A25_A877AppPrmDefType[0];
				A1026AppPrmIsGXAuto = BC001A25_A1026AppPrmIsGXAuto[0];
				A412AppPrmCreDate = BC001A25_A412AppPrmCreDate[0];
				n412AppPrmCreDate = BC001A25_n412AppPrmCreDate[0];
				A413AppPrmCreUser = BC001A25_A413AppPrmCreUser[0];
				n413AppPrmCreUser = BC001A25_n413AppPrmCreUser[0];
				A414AppPrmUpdDate = BC001A25_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = BC001A25_n414AppPrmUpdDate[0];
				A415AppPrmUpdUser = BC001A25_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = BC001A25_n415AppPrmUpdUser[0];
				A1RepId = BC001A25_A1RepId[0];
				A131AppId = BC001A25_A131AppId[0];
				A890AppPrmCurEnvId = BC001A25_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = BC001A25_n890AppPrmCurEnvId[0];
				A880AppPrmTokenTypeGUID = BC001A25_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = BC001A25_n880AppPrmTokenTypeGUID[0];
			}
		}

		/// <summary>
		/// Advances cursor 23; RcdFound164 is cleared first so it stays 0 once the data runs out.
		/// </summary>
		protected void ScanKeyNext1A164( )
		{
			pr_default.readNext(23);
			RcdFound164 = 0;
			ScanKeyLoad1A164( ) ;
		}

		/// <summary>
		/// Loads the current cursor row in DSP mode and then restores the caller's mode.
		/// </summary>
		protected void ScanKeyLoad1A164( )
		{
			sMode164 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(23) != 101) )
			{
				RcdFound164 = 1;
				A596AppPrmGUID = BC001A25_A596AppPrmGUID[0];
				A599AppPrmName = BC001A25_A599AppPrmName[0];
				A876AppPrmDsc = BC001A25_A876AppPrmDsc[0];
				n876AppPrmDsc = BC001A25_n876AppPrmDsc[0];
				A891AppPrmCurEnvOrder = BC001A25_A891AppPrmCurEnvOrder[0];
				A875AppPrmPgmName = BC001A25_A875AppPrmPgmName[0];
				n875AppPrmPgmName = BC001A25_n875AppPrmPgmName[0];
				A896AppPrmPgmPar = BC001A25_A896AppPrmPgmPar[0];
				n896AppPrmPgmPar = BC001A25_n896AppPrmPgmPar[0];
				A877AppPrmDefType = BC001A25_A877AppPrmDefType[0];
				A1026AppPrmIsGXAuto = BC001A25_A1026AppPrmIsGXAuto[0];
				A412AppPrmCreDate = BC001A25_A412AppPrmCreDate[0];
				n412AppPrmCreDate = BC001A25_n412AppPrmCreDate[0];
				A413AppPrmCreUser = BC001A25_A413AppPrmCreUser[0];
				n413AppPrmCreUser = BC001A25_n413AppPrmCreUser[0];
				A414AppPrmUpdDate = BC001A25_A414AppPrmUpdDate[0];
				n414AppPrmUpdDate = BC001A25_n414AppPrmUpdDate[0];
				A415AppPrmUpdUser = BC001A25_A415AppPrmUpdUser[0];
				n415AppPrmUpdUser = BC001A25_n415AppPrmUpdUser[0];
				A1RepId = BC001A25_A1RepId[0];
				A131AppId = BC001A25_A131AppId[0];
				A890AppPrmCurEnvId = BC001A25_A890AppPrmCurEnvId[0];
				n890AppPrmCurEnvId = BC001A25_n890AppPrmCurEnvId[0];
				A880AppPrmTokenTypeGUID = BC001A25_A880AppPrmTokenTypeGUID[0];
				n880AppPrmTokenTypeGUID = BC001A25_n880AppPrmTokenTypeGUID[0];
			}
			Gx_mode = sMode164;
		}

		protected void ScanKeyEnd1A164( )
		{
			pr_default.close(23);
		}

		/// <summary>
		/// Stamps each confirmed insert, update and delete with the time and user captured by
		/// standaloneModal, replacing any value that came from the object.
		/// </summary>
		protected void AfterConfirm1A164( )
		{
			/* After Confirm Rules */
			A414AppPrmUpdDate = AV7Now;
			n414AppPrmUpdDate = false;
			A415AppPrmUpdUser = AV8UserGUIDLoged;
			n415AppPrmUpdUser = false;
		}

		protected void BeforeInsert1A164( )
		{
		}

		protected void BeforeUpdate1A164( )
		{
		}

		protected void BeforeDelete1A164( )
		{
		}

		protected void BeforeComplete1A164( )
		{
		}

		protected void BeforeValidate1A164( )
		{
		}

		protected void DisableAttributes1A164( )
		{
		}

		/// <summary>
		/// Old-value snapshot for a language row: job 21 or 0 copies name and description, and -21,
		/// used after a read, also copies the key fields.
		/// </summary>
		protected void ZM1A165( short GX_JID )
		{
			if ( ( GX_JID == 21 ) || ( GX_JID == 0 ) )
			{
				Z1024AppPrmNameLng = A1024AppPrmNameLng;
				Z879AppPrmDscLng = A879AppPrmDscLng;
			}
			if ( GX_JID == -21 )
			{
				Z596AppPrmGUID = A596AppPrmGUID;
				Z878AppPrmLngId = A878AppPrmLngId;
				Z1024AppPrmNameLng = A1024AppPrmNameLng;
				Z879AppPrmDscLng = A879AppPrmDscLng;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
			}
		}

		protected void standaloneNotModal1A165( )
		{
		}

		protected void standaloneModal1A165( )
		{
		}

		/// <summary>
		/// Rereads name and description for the current four-part language key with cursor 24 and
		/// snapshots them on a hit.
		/// </summary>
		protected void Load1A165( )
		{
			/* Using cursor BC001A26 */
			pr_default.execute(24, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
			if ( (pr_default.getStatus(24) != 101) )
			{
				RcdFound165 = 1;
				A1024AppPrmNameLng = BC001A26_A1024AppPrmNameLng[0];
				A879AppPrmDscLng = BC001A26_A879AppPrmDscLng[0];
				ZM1A165( -21) ;
			}
			pr_default.close(24);
			OnLoadActions1A165( ) ;
		}

		protected void OnLoadActions1A165( )
		{
		}

		/// <summary>
		/// Language rows have no reference checks; Gx_BScreen is held at 1 around their default
		/// rules and put back to 0.
		/// </summary>
		protected void CheckExtendedTable1A165( )
		{
			nIsDirty_165 = 0;
			Gx_BScreen = 1;
			standaloneModal1A165( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors1A165( )
		{
		}

		protected void enableDisable1A165( )
		{
		}

		/// <summary>
		/// Sets RcdFound165 by probing the four-part key (repository, application, GUID, language
		/// id) with cursor 25.
		/// </summary>
		protected void GetKey1A165( )
		{
			/* Using cursor BC001A27 */
			pr_default.execute(25, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
			if ( (pr_default.getStatus(25) != 101) )
			{
				RcdFound165 = 1;
			}
			else
			{
				RcdFound165 = 0;
			}
			pr_default.close(25);
		}

		/// <summary>
		/// Loads one language row by its four-part key with cursor 3. Unlike the parent version, it
		/// does not look at AnyError; on a miss it blanks name and description. The mode is
		/// restored on both paths.
		/// </summary>
		protected void getByPrimaryKey1A165( )
		{
			/* Using cursor BC001A5 */
			pr_default.execute(3, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
			if ( (pr_default.getStatus(3) != 101) )
			{
				ZM1A165( 21) ;
				RcdFound165 = 1;
				InitializeNonKey1A165( ) ;
				A878AppPrmLngId = BC001A5_A878AppPrmLngId[0];
				A1024AppPrmNameLng = BC001A5_A1024AppPrmNameLng[0];
				A879AppPrmDscLng = BC001A5_A879AppPrmDscLng[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z878AppPrmLngId = A878AppPrmLngId;
				sMode165 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1A165( ) ;
				Load1A165( ) ;
				Gx_mode = sMode165;
			}
			else
			{
				RcdFound165 = 0;
				InitializeNonKey1A165( ) ;
				sMode165 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1A165( ) ;
				Gx_mode = sMode165;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1A165( ) ;
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Compares the stored name and description, read with cursor 2, with the old values.
		/// Status 103 is a lock, and a missing row or a difference is a concurrent change. Inserts
		/// skip the check.
		/// </summary>
		protected void CheckOptimisticConcurrency1A165( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001A4 */
				pr_default.execute(2, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
				if ( (pr_default.getStatus(2) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermissionLng"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(2) == 101) || ( StringUtil.StrCmp(Z1024AppPrmNameLng, BC001A4_A1024AppPrmNameLng[0]) != 0 ) || ( StringUtil.StrCmp(Z879AppPrmDscLng, BC001A4_A879AppPrmDscLng[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppPermissionLng"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts one language row with cursor 26. Status 1 becomes a DuplicatePrimaryKey error,
		/// and the AnyError it sets makes ProcessNestedLevel1A165 skip its second pass.
		/// </summary>
		protected void Insert1A165( )
		{
			BeforeValidate1A165( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A165( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1A165( 0) ;
				CheckOptimisticConcurrency1A165( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A165( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1A165( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A28 */
							pr_default.execute(26, new Object[] {A596AppPrmGUID, A878AppPrmLngId, A1024AppPrmNameLng, A879AppPrmDscLng, A1RepId, A131AppId});
							pr_default.close(26);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
							if ( (pr_default.getStatus(26) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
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
					Load1A165( ) ;
				}
				EndLevel1A165( ) ;
			}
			CloseExtendedTableCursors1A165( ) ;
		}

		/// <summary>
		/// Writes name and description of one language row with cursor 27, runs
		/// apppermissionupdateredundancy for the parent key, then rereads the row for fresh old
		/// values.
		/// </summary>
		protected void Update1A165( )
		{
			BeforeValidate1A165( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A165( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A165( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A165( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1A165( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A29 */
							pr_default.execute(27, new Object[] {A1024AppPrmNameLng, A879AppPrmDscLng, A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
							pr_default.close(27);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
							if ( (pr_default.getStatus(27) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermissionLng"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1A165( ) ;
							if ( AnyError == 0 )
							{
								new apppermissionupdateredundancy(context ).execute( ref  A1RepId, ref  A131AppId, ref  A596AppPrmGUID) ;
								if ( AnyError == 0 )
								{
									getByPrimaryKey1A165( ) ;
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
				EndLevel1A165( ) ;
			}
			CloseExtendedTableCursors1A165( ) ;
		}

		protected void DeferredUpdate1A165( )
		{
		}

		/// <summary>
		/// Deletes one language row with cursor 28 after the concurrency check; EndLevel1A165
		/// always runs in DLT mode so it closes cursor 2.
		/// </summary>
		protected void Delete1A165( )
		{
			Gx_mode = "DLT";
			BeforeValidate1A165( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A165( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1A165( ) ;
				AfterConfirm1A165( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1A165( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001A30 */
						pr_default.execute(28, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A878AppPrmLngId});
						pr_default.close(28);
						pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng");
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
			sMode165 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1A165( ) ;
			Gx_mode = sMode165;
		}

		protected void OnDeleteControls1A165( )
		{
			standaloneModal1A165( ) ;
		}

		/// <summary>
		/// Closes the language concurrency cursor in non-insert modes and clears context.wjLoc and
		/// context.nUserReturn on error; unlike the parent level it never sets trnEnded.
		/// </summary>
		protected void EndLevel1A165( )
		{
			if ( ! IsIns( ) )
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
		/// Opens cursor 29 over all language rows of the current parent key and loads the first
		/// one; delete and both load methods walk it with ScanKeyNext1A165.
		/// </summary>
		public void ScanKeyStart1A165( )
		{
			/* Scan By routine */
			/* Using cursor BC001A31 */
			pr_default.execute(29, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			RcdFound165 = 0;
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound165 = 1;
				A878AppPrmLngId = BC001A31_A878AppPrmLngId[0];
				A1024AppPrmNameLng = BC001A31_A1024AppPrmNameLng[0];
				A879AppPrmDscLng = BC001A31_A879AppPrmDscLng[0];
			}
		}

		protected void ScanKeyNext1A165( )
		{
			/* Scan next routine */
			pr_default.readNext(29);
			RcdFound165 = 0;
			ScanKeyLoad1A165( ) ;
		}

		protected void ScanKeyLoad1A165( )
		{
			sMode165 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(29) != 101) )
			{
				RcdFound165 = 1;
				A878AppPrmLngId = BC001A31_A878AppPrmLngId[0];
				A1024AppPrmNameLng = BC001A31_A1024AppPrmNameLng[0];
				A879AppPrmDscLng = BC001A31_A879AppPrmDscLng[0];
			}
			Gx_mode = sMode165;
		}

		protected void ScanKeyEnd1A165( )
		{
			pr_default.close(29);
		}

		protected void AfterConfirm1A165( )
		{
		}

		protected void BeforeInsert1A165( )
		{
		}

		protected void BeforeUpdate1A165( )
		{
		}

		protected void BeforeDelete1A165( )
		{
		}

		protected void BeforeComplete1A165( )
		{
		}

		protected void BeforeValidate1A165( )
		{
		}

		protected void DisableAttributes1A165( )
		{
		}

		protected void send_integrity_lvl_hashes1A165( )
		{
		}

		/// <summary>
		/// Old-value snapshot for a property row: job 22 or 0 copies the audit fields and the
		/// value, and -22 also copies the five key fields.
		/// </summary>
		protected void ZM1A172( short GX_JID )
		{
			if ( ( GX_JID == 22 ) || ( GX_JID == 0 ) )
			{
				Z735AppPrmPropCreUser = A735AppPrmPropCreUser;
				Z734AppPrmPropCreDate = A734AppPrmPropCreDate;
				Z737AppPrmPropUpdUser = A737AppPrmPropUpdUser;
				Z736AppPrmPropUpdDate = A736AppPrmPropUpdDate;
				Z710AppPrmPropValue = A710AppPrmPropValue;
			}
			if ( GX_JID == -22 )
			{
				Z596AppPrmGUID = A596AppPrmGUID;
				Z708AppPrmPropId = A708AppPrmPropId;
				Z709AppPrmPropToken = A709AppPrmPropToken;
				Z735AppPrmPropCreUser = A735AppPrmPropCreUser;
				Z734AppPrmPropCreDate = A734AppPrmPropCreDate;
				Z737AppPrmPropUpdUser = A737AppPrmPropUpdUser;
				Z736AppPrmPropUpdDate = A736AppPrmPropUpdDate;
				Z710AppPrmPropValue = A710AppPrmPropValue;
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
			}
		}

		protected void standaloneNotModal1A172( )
		{
		}

		/// <summary>
		/// Insert-only defaults for a property row: an empty creation user gets the logged user and
		/// a MinValue creation date gets AV7Now. Both rules need Gx_BScreen == 0, so they are off
		/// while CheckExtendedTable1A172 runs.
		/// </summary>
		protected void standaloneModal1A172( )
		{
			if ( IsIns( )  && (string.IsNullOrEmpty(StringUtil.RTrim( A735AppPrmPropCreUser))) && ( Gx_BScreen == 0 ) )
			{
				A735AppPrmPropCreUser = AV8UserGUIDLoged;
				n735AppPrmPropCreUser = false;
			}
			if ( IsIns( )  && (DateTime.MinValue==A734AppPrmPropCreDate) && ( Gx_BScreen == 0 ) )
			{
				A734AppPrmPropCreDate = AV7Now;
				n734AppPrmPropCreDate = false;
			}
		}

		protected void Load1A172( )
		{
			/* Using cursor BC001A32 */
			pr_default.execute(30, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
			if ( (pr_default.getStatus(30) != 101) )
			{
				RcdFound172 = 1;
				A735AppPrmPropCreUser = BC001A32_A735AppPrmPropCreUser[0];
				n735AppPrmPropCreUser = BC001A32_n735AppPrmPropCreUser[0];
				A734AppPrmPropCreDate = BC001A32_A734AppPrmPropCreDate[0];
				n734AppPrmPropCreDate = BC001A32_n734AppPrmPropCreDate[0];
				A737AppPrmPropUpdUser = BC001A32_A737AppPrmPropUpdUser[0];
				n737AppPrmPropUpdUser = BC001A32_n737AppPrmPropUpdUser[0];
				A736AppPrmPropUpdDate = BC001A32_A736AppPrmPropUpdDate[0];
				n736AppPrmPropUpdDate = BC001A32_n736AppPrmPropUpdDate[0];
				A710AppPrmPropValue = BC001A32_A710AppPrmPropValue[0];
				ZM1A172( -22) ;
			}
			pr_default.close(30);
			OnLoadActions1A172( ) ;
		}

		protected void OnLoadActions1A172( )
		{
		}

		/// <summary>
		/// Gx_BScreen = 1 turns the creation defaults off during validation, so checking a row does
		/// not fill its creation user or date.
		/// </summary>
		protected void CheckExtendedTable1A172( )
		{
			nIsDirty_172 = 0;
			Gx_BScreen = 1;
			standaloneModal1A172( ) ;
			Gx_BScreen = 0;
		}

		protected void CloseExtendedTableCursors1A172( )
		{
		}

		protected void enableDisable1A172( )
		{
		}

		/// <summary>
		/// Sets RcdFound172 by probing the five-part key (repository, application, GUID, property
		/// id, token) with cursor 31.
		/// </summary>
		protected void GetKey1A172( )
		{
			/* Using cursor BC001A33 */
			pr_default.execute(31, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
			if ( (pr_default.getStatus(31) != 101) )
			{
				RcdFound172 = 1;
			}
			else
			{
				RcdFound172 = 0;
			}
			pr_default.close(31);
		}

		/// <summary>
		/// Loads one property row by its five-part key with cursor 1; on a miss the non-key fields
		/// are reset, which gives the creation user and date the current AV8UserGUIDLoged and
		/// AV7Now.
		/// </summary>
		protected void getByPrimaryKey1A172( )
		{
			/* Using cursor BC001A3 */
			pr_default.execute(1, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
			if ( (pr_default.getStatus(1) != 101) )
			{
				ZM1A172( 22) ;
				RcdFound172 = 1;
				InitializeNonKey1A172( ) ;
				A708AppPrmPropId = BC001A3_A708AppPrmPropId[0];
				A709AppPrmPropToken = BC001A3_A709AppPrmPropToken[0];
				A735AppPrmPropCreUser = BC001A3_A735AppPrmPropCreUser[0];
				n735AppPrmPropCreUser = BC001A3_n735AppPrmPropCreUser[0];
				A734AppPrmPropCreDate = BC001A3_A734AppPrmPropCreDate[0];
				n734AppPrmPropCreDate = BC001A3_n734AppPrmPropCreDate[0];
				A737AppPrmPropUpdUser = BC001A3_A737AppPrmPropUpdUser[0];
				n737AppPrmPropUpdUser = BC001A3_n737AppPrmPropUpdUser[0];
				A736AppPrmPropUpdDate = BC001A3_A736AppPrmPropUpdDate[0];
				n736AppPrmPropUpdDate = BC001A3_n736AppPrmPropUpdDate[0];
				A710AppPrmPropValue = BC001A3_A710AppPrmPropValue[0];
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
				Z708AppPrmPropId = A708AppPrmPropId;
				Z709AppPrmPropToken = A709AppPrmPropToken;
				sMode172 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1A172( ) ;
				Load1A172( ) ;
				Gx_mode = sMode172;
			}
			else
			{
				RcdFound172 = 0;
				InitializeNonKey1A172( ) ;
				sMode172 = Gx_mode;
				Gx_mode = "DSP";
				standaloneModal1A172( ) ;
				Gx_mode = sMode172;
			}
			if ( IsDsp( ) || IsDlt( ) )
			{
				DisableAttributes1A172( ) ;
			}
			pr_default.close(1);
		}

		/// <summary>
		/// Compares creation user and date, update user and date, and value with the stored row
		/// read by cursor 0. Status 103 is a lock, and a missing row or any difference is a
		/// concurrent change. Inserts skip the check.
		/// </summary>
		protected void CheckOptimisticConcurrency1A172( )
		{
			if ( ! IsIns( ) )
			{
				/* Using cursor BC001A2 */
				pr_default.execute(0, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
				if ( (pr_default.getStatus(0) == 103) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermissionProp"}), "RecordIsLocked", 1, "");
					AnyError = 1;
				}
				else if ( (pr_default.getStatus(0) == 101) || ( StringUtil.StrCmp(Z735AppPrmPropCreUser, BC001A2_A735AppPrmPropCreUser[0]) != 0 ) || ( Z734AppPrmPropCreDate != BC001A2_A734AppPrmPropCreDate[0] ) || ( StringUtil.StrCmp(Z737AppPrmPropUpdUser, BC001A2_A737AppPrmPropUpdUser[0]) != 0 ) || ( Z736AppPrmPropUpdDate != BC001A2_A736AppPrmPropUpdDate[0] ) || ( StringUtil.StrCmp(Z710AppPrmPropValue, BC001A2_A710AppPrmPropValue[0]) != 0 ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_waschg", new   object[]  {"AppPermissionProp"}), "RecordWasChanged", 1, "");
					AnyError = 1;
				}
			}
		}

		/// <summary>
		/// Inserts one property row with cursor 32; status 1 becomes a DuplicatePrimaryKey error.
		/// </summary>
		protected void Insert1A172( )
		{
			BeforeValidate1A172( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A172( ) ;
			}
			if ( AnyError == 0 )
			{
				ZM1A172( 0) ;
				CheckOptimisticConcurrency1A172( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A172( ) ;
					if ( AnyError == 0 )
					{
						BeforeInsert1A172( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A34 */
							pr_default.execute(32, new Object[] {A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken, n735AppPrmPropCreUser, A735AppPrmPropCreUser, n734AppPrmPropCreDate, A734AppPrmPropCreDate, n737AppPrmPropUpdUser, A737AppPrmPropUpdUser, n736AppPrmPropUpdDate, A736AppPrmPropUpdDate, A710AppPrmPropValue, A1RepId, A131AppId});
							pr_default.close(32);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
							if ( (pr_default.getStatus(32) == 1) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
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
					Load1A172( ) ;
				}
				EndLevel1A172( ) ;
			}
			CloseExtendedTableCursors1A172( ) ;
		}

		/// <summary>
		/// Writes the audit fields and value of one property row with cursor 33, runs
		/// apppermissionupdateredundancy for the parent key, then rereads the row.
		/// </summary>
		protected void Update1A172( )
		{
			BeforeValidate1A172( ) ;
			if ( AnyError == 0 )
			{
				CheckExtendedTable1A172( ) ;
			}
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A172( ) ;
				if ( AnyError == 0 )
				{
					AfterConfirm1A172( ) ;
					if ( AnyError == 0 )
					{
						BeforeUpdate1A172( ) ;
						if ( AnyError == 0 )
						{
							/* Using cursor BC001A35 */
							pr_default.execute(33, new Object[] {n735AppPrmPropCreUser, A735AppPrmPropCreUser, n734AppPrmPropCreDate, A734AppPrmPropCreDate, n737AppPrmPropUpdUser, A737AppPrmPropUpdUser, n736AppPrmPropUpdDate, A736AppPrmPropUpdDate, A710AppPrmPropValue, A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
							pr_default.close(33);
							pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
							if ( (pr_default.getStatus(33) == 103) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_lock", new   object[]  {"AppPermissionProp"}), "RecordIsLocked", 1, "");
								AnyError = 1;
							}
							DeferredUpdate1A172( ) ;
							if ( AnyError == 0 )
							{
								new apppermissionupdateredundancy(context ).execute( ref  A1RepId, ref  A131AppId, ref  A596AppPrmGUID) ;
								if ( AnyError == 0 )
								{
									getByPrimaryKey1A172( ) ;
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
				EndLevel1A172( ) ;
			}
			CloseExtendedTableCursors1A172( ) ;
		}

		protected void DeferredUpdate1A172( )
		{
		}

		/// <summary>
		/// Deletes one property row with cursor 34 after the concurrency check; EndLevel1A172 runs
		/// in DLT mode so it closes cursor 0.
		/// </summary>
		protected void Delete1A172( )
		{
			Gx_mode = "DLT";
			BeforeValidate1A172( ) ;
			if ( AnyError == 0 )
			{
				CheckOptimisticConcurrency1A172( ) ;
			}
			if ( AnyError == 0 )
			{
				OnDeleteControls1A172( ) ;
				AfterConfirm1A172( ) ;
				if ( AnyError == 0 )
				{
					BeforeDelete1A172( ) ;
					if ( AnyError == 0 )
					{
						/* Using cursor BC001A36 */
						pr_default.execute(34, new Object[] {A1RepId, A131AppId, A596AppPrmGUID, A708AppPrmPropId, A709AppPrmPropToken});
						pr_default.close(34);
						pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp");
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
			sMode172 = Gx_mode;
			Gx_mode = "DLT";
			EndLevel1A172( ) ;
			Gx_mode = sMode172;
		}

		protected void OnDeleteControls1A172( )
		{
			standaloneModal1A172( ) ;
		}

		protected void EndLevel1A172( )
		{
			if ( ! IsIns( ) )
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
		/// Opens cursor 35 over all property rows of the current parent key and loads the first
		/// one.
		/// </summary>
		public void ScanKeyStart1A172( )
		{
			/* Scan By routine */
			/* Using cursor BC001A37 */
			pr_default.execute(35, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
			RcdFound172 = 0;
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound172 = 1;
				A708AppPrmPropId = BC001A37_A708AppPrmPropId[0];
				A709AppPrmPropToken = BC001A37_A709AppPrmPropToken[0];
				A735AppPrmPropCreUser = BC001A37_A735AppPrmPropCreUser[0];
				n735AppPrmPropCreUser = BC001A37_n735AppPrmPropCreUser[0];
				A734AppPrmPropCreDate = BC001A37_A734AppPrmPropCreDate[0];
				n734AppPrmPropCreDate = BC001A37_n734AppPrmPropCreDate[0];
				A737AppPrmPropUpdUser = BC001A37_A737AppPrmPropUpdUser[0];
				n737AppPrmPropUpdUser = BC001A37_n737AppPrmPropUpdUser[0];
				A736AppPrmPropUpdDate = BC001A37_A736AppPrmPropUpdDate[0];
				n736AppPrmPropUpdDate = BC001A37_n736AppPrmPropUpdDate[0];
				A710AppPrmPropValue = BC001A37_A710AppPrmPropValue[0];
			}
		}

		protected void ScanKeyNext1A172( )
		{
			/* Scan next routine */
			pr_default.readNext(35);
			RcdFound172 = 0;
			ScanKeyLoad1A172( ) ;
		}

		protected void ScanKeyLoad1A172( )
		{
			sMode172 = Gx_mode;
			Gx_mode = "DSP";
			if ( (pr_default.getStatus(35) != 101) )
			{
				RcdFound172 = 1;
				A708AppPrmPropId = BC001A37_A708AppPrmPropId[0];
				A709AppPrmPropToken = BC001A37_A709AppPrmPropToken[0];
				A735AppPrmPropCreUser = BC001A37_A735AppPrmPropCreUser[0];
				n735AppPrmPropCreUser = BC001A37_n735AppPrmPropCreUser[0];
				A734AppPrmPropCreDate = BC001A37_A734AppPrmPropCreDate[0];
				n734AppPrmPropCreDate = BC001A37_n734AppPrmPropCreDate[0];
				A737AppPrmPropUpdUser = BC001A37_A737AppPrmPropUpdUser[0];
				n737AppPrmPropUpdUser = BC001A37_n737AppPrmPropUpdUser[0];
				A736AppPrmPropUpdDate = BC001A37_A736AppPrmPropUpdDate[0];
				n736AppPrmPropUpdDate = BC001A37_n736AppPrmPropUpdDate[0];
				A710AppPrmPropValue = BC001A37_A710AppPrmPropValue[0];
			}
			Gx_mode = sMode172;
		}

		protected void ScanKeyEnd1A172( )
		{
			pr_default.close(35);
		}

		/// <summary>
		/// Stamps the property row's update user and date on each confirmed write, deletes
		/// included.
		/// </summary>
		protected void AfterConfirm1A172( )
		{
			/* After Confirm Rules */
			A737AppPrmPropUpdUser = AV8UserGUIDLoged;
			n737AppPrmPropUpdUser = false;
			A736AppPrmPropUpdDate = AV7Now;
			n736AppPrmPropUpdDate = false;
		}

		protected void BeforeInsert1A172( )
		{
		}

		protected void BeforeUpdate1A172( )
		{
		}

		protected void BeforeDelete1A172( )
		{
		}

		protected void BeforeComplete1A172( )
		{
		}

		protected void BeforeValidate1A172( )
		{
		}

		protected void DisableAttributes1A172( )
		{
		}

		protected void send_integrity_lvl_hashes1A172( )
		{
		}

		protected void send_integrity_lvl_hashes1A164( )
		{
		}

		protected void AddRow1A164( )
		{
			VarsToRow164( bcAppPermission) ;
		}

		/// <summary>
		/// forceLoad 1 also copies the four audit fields from the object.
		/// </summary>
		protected void ReadRow1A164( )
		{
			RowToVars164( bcAppPermission, 1) ;
		}

		/// <summary>
		/// Appends a new language item built from the current fields and marks it UPD with Modified
		/// 0, the state of a row just read from the database.
		/// </summary>
		protected void AddRow1A165( )
		{
			SdtAppPermission_Language obj165;
			obj165 = new SdtAppPermission_Language(context);
			VarsToRow165( obj165) ;
			bcAppPermission.gxTpr_Lng.Add(obj165, 0);
			obj165.gxTpr_Mode = "UPD";
			obj165.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances the shared index before reading, so a caller that starts the index at 0 reads
		/// item 1 first.
		/// </summary>
		protected void ReadRow1A165( )
		{
			nGXsfl_165_idx = (int)(nGXsfl_165_idx+1);
			RowToVars165( ((SdtAppPermission_Language)bcAppPermission.gxTpr_Lng.Item(nGXsfl_165_idx)), 1) ;
		}

		protected void AddRow1A172( )
		{
			SdtAppPermission_Property obj172;
			obj172 = new SdtAppPermission_Property(context);
			VarsToRow172( obj172) ;
			bcAppPermission.gxTpr_Prop.Add(obj172, 0);
			obj172.gxTpr_Mode = "UPD";
			obj172.gxTpr_Modified = 0;
		}

		/// <summary>
		/// Advances the shared property index before reading, so reading starts at item 1 when the
		/// index starts at 0.
		/// </summary>
		protected void ReadRow1A172( )
		{
			nGXsfl_172_idx = (int)(nGXsfl_172_idx+1);
			RowToVars172( ((SdtAppPermission_Property)bcAppPermission.gxTpr_Prop.Item(nGXsfl_172_idx)), 1) ;
		}

		/// <summary>
		/// Resets every non-key parent field and its old value. Creation date and user take AV7Now
		/// and AV8UserGUIDLoged, which are blanked a few lines earlier, so they end up as MinValue
		/// and empty until standaloneModal refills them; the update date takes the current time and
		/// the definition type R.
		/// </summary>
		protected void InitializeNonKey1A164( )
		{
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			A599AppPrmName = "";
			A876AppPrmDsc = "";
			n876AppPrmDsc = false;
			A890AppPrmCurEnvId = 0;
			n890AppPrmCurEnvId = false;
			A891AppPrmCurEnvOrder = 0;
			A875AppPrmPgmName = "";
			n875AppPrmPgmName = false;
			A896AppPrmPgmPar = "";
			n896AppPrmPgmPar = false;
			A880AppPrmTokenTypeGUID = "";
			n880AppPrmTokenTypeGUID = false;
			A415AppPrmUpdUser = "";
			n415AppPrmUpdUser = false;
			A877AppPrmDefType = "R";
			A1026AppPrmIsGXAuto = false;
			A412AppPrmCreDate = AV7Now;
			n412AppPrmCreDate = false;
			A413AppPrmCreUser = AV8UserGUIDLoged;
			n413AppPrmCreUser = false;
			A414AppPrmUpdDate = DateTimeUtil.Now( context);
			n414AppPrmUpdDate = false;
			Z599AppPrmName = "";
			Z876AppPrmDsc = "";
			Z875AppPrmPgmName = "";
			Z896AppPrmPgmPar = "";
			Z877AppPrmDefType = "";
			Z1026AppPrmIsGXAuto = false;
			Z412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			Z413AppPrmCreUser = "";
			Z414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			Z415AppPrmUpdUser = "";
			Z890AppPrmCurEnvId = 0;
			Z880AppPrmTokenTypeGUID = "";
		}

		/// <summary>
		/// Clears the three key fields as well, then all non-key fields.
		/// </summary>
		protected void InitAll1A164( )
		{
			A1RepId = 0;
			A131AppId = 0;
			A596AppPrmGUID = "";
			InitializeNonKey1A164( ) ;
		}

		/// <summary>
		/// Restores the insert defaults held in the i-prefixed fields, which initialize sets to the
		/// current time, R, empty, MinValue and false.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
			A414AppPrmUpdDate = i414AppPrmUpdDate;
			n414AppPrmUpdDate = false;
			A877AppPrmDefType = i877AppPrmDefType;
			A413AppPrmCreUser = i413AppPrmCreUser;
			n413AppPrmCreUser = false;
			A412AppPrmCreDate = i412AppPrmCreDate;
			n412AppPrmCreDate = false;
			A1026AppPrmIsGXAuto = i1026AppPrmIsGXAuto;
		}

		protected void InitializeNonKey1A165( )
		{
			A1024AppPrmNameLng = "";
			A879AppPrmDscLng = "";
			Z1024AppPrmNameLng = "";
			Z879AppPrmDscLng = "";
		}

		protected void InitAll1A165( )
		{
			A878AppPrmLngId = "";
			InitializeNonKey1A165( ) ;
		}

		protected void StandaloneModalInsert1A165( )
		{
		}

		/// <summary>
		/// Resets a property row; creation user and date take the current AV8UserGUIDLoged and
		/// AV7Now, so a row reset after standaloneModal ran already carries them.
		/// </summary>
		protected void InitializeNonKey1A172( )
		{
			A737AppPrmPropUpdUser = "";
			n737AppPrmPropUpdUser = false;
			A736AppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			n736AppPrmPropUpdDate = false;
			A710AppPrmPropValue = "";
			A735AppPrmPropCreUser = AV8UserGUIDLoged;
			n735AppPrmPropCreUser = false;
			A734AppPrmPropCreDate = AV7Now;
			n734AppPrmPropCreDate = false;
			Z735AppPrmPropCreUser = "";
			Z734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			Z737AppPrmPropUpdUser = "";
			Z736AppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			Z710AppPrmPropValue = "";
		}

		protected void InitAll1A172( )
		{
			A708AppPrmPropId = "";
			A709AppPrmPropToken = "";
			InitializeNonKey1A172( ) ;
		}

		protected void StandaloneModalInsert1A172( )
		{
			A735AppPrmPropCreUser = i735AppPrmPropCreUser;
			n735AppPrmPropCreUser = false;
			A734AppPrmPropCreDate = i734AppPrmPropCreDate;
			n734AppPrmPropCreDate = false;
		}

		/// <summary>
		/// Each mode test is an exact comparison with one of the four mode strings; an empty mode
		/// matches none of them.
		/// </summary>
		protected bool IsIns( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "INS")==0) ? true : false) ;
		}

		protected bool IsDlt( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DLT")==0) ? true : false) ;
		}

		protected bool IsUpd( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "UPD")==0) ? true : false) ;
		}

		protected bool IsDsp( )
		{
			return ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? true : false) ;
		}

		/// <summary>
		/// Writes every parent field, old value and paired flag into the object. Each boolean flag
		/// becomes 0 or 1 in its _N property, and the mode is written both first and last.
		/// </summary>
		public void VarsToRow164( SdtAppPermission obj164 )
		{
			obj164.gxTpr_Mode = Gx_mode;
			obj164.gxTpr_Appprmname = A599AppPrmName;
			obj164.gxTpr_Appprmdsc = A876AppPrmDsc;
			obj164.gxTpr_Appprmcurenvid = A890AppPrmCurEnvId;
			obj164.gxTpr_Appprmcurenvorder = A891AppPrmCurEnvOrder;
			obj164.gxTpr_Appprmpgmname = A875AppPrmPgmName;
			obj164.gxTpr_Appprmpgmpar = A896AppPrmPgmPar;
			obj164.gxTpr_Appprmtokentypeguid = A880AppPrmTokenTypeGUID;
			obj164.gxTpr_Appprmupduser = A415AppPrmUpdUser;
			obj164.gxTpr_Appprmdeftype = A877AppPrmDefType;
			obj164.gxTpr_Appprmisgxauto = A1026AppPrmIsGXAuto;
			obj164.gxTpr_Appprmcredate = A412AppPrmCreDate;
			obj164.gxTpr_Appprmcreuser = A413AppPrmCreUser;
			obj164.gxTpr_Appprmupddate = A414AppPrmUpdDate;
			obj164.gxTpr_Repid = A1RepId;
			obj164.gxTpr_Appid = A131AppId;
			obj164.gxTpr_Appprmguid = A596AppPrmGUID;
			obj164.gxTpr_Repid_Z = Z1RepId;
			obj164.gxTpr_Appid_Z = Z131AppId;
			obj164.gxTpr_Appprmguid_Z = Z596AppPrmGUID;
			obj164.gxTpr_Appprmname_Z = Z599AppPrmName;
			obj164.gxTpr_Appprmdsc_Z = Z876AppPrmDsc;
			obj164.gxTpr_Appprmcurenvid_Z = Z890AppPrmCurEnvId;
			obj164.gxTpr_Appprmcurenvorder_Z = Z891AppPrmCurEnvOrder;
			obj164.gxTpr_Appprmpgmname_Z = Z875AppPrmPgmName;
			obj164.gxTpr_Appprmpgmpar_Z = Z896AppPrmPgmPar;
			obj164.gxTpr_Appprmdeftype_Z = Z877AppPrmDefType;
			obj164.gxTpr_Appprmisgxauto_Z = Z1026AppPrmIsGXAuto;
			obj164.gxTpr_Appprmtokentypeguid_Z = Z880AppPrmTokenTypeGUID;
			obj164.gxTpr_Appprmcredate_Z = Z412AppPrmCreDate;
			obj164.gxTpr_Appprmcreuser_Z = Z413AppPrmCreUser;
			obj164.gxTpr_Appprmupddate_Z = Z414AppPrmUpdDate;
			obj164.gxTpr_Appprmupduser_Z = Z415AppPrmUpdUser;
			obj164.gxTpr_Appprmdsc_N = (short)(Convert.ToInt16(n876AppPrmDsc));
			obj164.gxTpr_Appprmcurenvid_N = (short)(Convert.ToInt16(n890AppPrmCurEnvId));
			obj164.gxTpr_Appprmpgmname_N = (short)(Convert.ToInt16(n875AppPrmPgmName));
			obj164.gxTpr_Appprmpgmpar_N = (short)(Convert.ToInt16(n896AppPrmPgmPar));
			obj164.gxTpr_Appprmtokentypeguid_N = (short)(Convert.ToInt16(n880AppPrmTokenTypeGUID));
			obj164.gxTpr_Appprmcredate_N = (short)(Convert.ToInt16(n412AppPrmCreDate));
			obj164.gxTpr_Appprmcreuser_N = (short)(Convert.ToInt16(n413AppPrmCreUser));
			obj164.gxTpr_Appprmupddate_N = (short)(Convert.ToInt16(n414AppPrmUpdDate));
			obj164.gxTpr_Appprmupduser_N = (short)(Convert.ToInt16(n415AppPrmUpdUser));
			obj164.gxTpr_Mode = Gx_mode;
		}

		public void KeyVarsToRow164( SdtAppPermission obj164 )
		{
			obj164.gxTpr_Repid = A1RepId;
			obj164.gxTpr_Appid = A131AppId;
			obj164.gxTpr_Appprmguid = A596AppPrmGUID;
		}

		/// <summary>
		/// Reads the object into the fields. With forceLoad 0 the update user, update date,
		/// creation user and creation date keep their current values; with 1 they come from the
		/// object. The paired flags are set false along the way but are finally overwritten from
		/// the object's _N properties, so the object decides them; for example an _N of 1 becomes
		/// true.
		/// </summary>
		public void RowToVars164( SdtAppPermission obj164 ,
                                 int forceLoad )
		{
			Gx_mode = obj164.gxTpr_Mode;
			A599AppPrmName = obj164.gxTpr_Appprmname;
			A876AppPrmDsc = obj164.gxTpr_Appprmdsc;
			n876AppPrmDsc = false;
			A890AppPrmCurEnvId = obj164.gxTpr_Appprmcurenvid;
			n890AppPrmCurEnvId = false;
			A891AppPrmCurEnvOrder = obj164.gxTpr_Appprmcurenvorder;
			A875AppPrmPgmName = obj164.gxTpr_Appprmpgmname;
			n875AppPrmPgmName = false;
			A896AppPrmPgmPar = obj164.gxTpr_Appprmpgmpar;
			n896AppPrmPgmPar = false;
			A880AppPrmTokenTypeGUID = obj164.gxTpr_Appprmtokentypeguid;
			n880AppPrmTokenTypeGUID = false;
			if ( ( forceLoad == 1 ) )
			{
				A415AppPrmUpdUser = obj164.gxTpr_Appprmupduser;
				n415AppPrmUpdUser = false;
			}
			A877AppPrmDefType = obj164.gxTpr_Appprmdeftype;
			A1026AppPrmIsGXAuto = obj164.gxTpr_Appprmisgxauto;
			if ( ( forceLoad == 1 ) )
			{
				A412AppPrmCreDate = obj164.gxTpr_Appprmcredate;
				n412AppPrmCreDate = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A413AppPrmCreUser = obj164.gxTpr_Appprmcreuser;
				n413AppPrmCreUser = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A414AppPrmUpdDate = obj164.gxTpr_Appprmupddate;
				n414AppPrmUpdDate = false;
			}
			A1RepId = obj164.gxTpr_Repid;
			A131AppId = obj164.gxTpr_Appid;
			A596AppPrmGUID = obj164.gxTpr_Appprmguid;
			Z1RepId = obj164.gxTpr_Repid_Z;
			Z131AppId = obj164.gxTpr_Appid_Z;
			Z596AppPrmGUID = obj164.gxTpr_Appprmguid_Z;
			Z599AppPrmName = obj164.gxTpr_Appprmname_Z;
			Z876AppPrmDsc = obj164.gxTpr_Appprmdsc_Z;
			Z890AppPrmCurEnvId = obj164.gxTpr_Appprmcurenvid_Z;
			Z891AppPrmCurEnvOrder = obj164.gxTpr_Appprmcurenvorder_Z;
			Z875AppPrmPgmName = obj164.gxTpr_Appprmpgmname_Z;
			Z896AppPrmPgmPar = obj164.gxTpr_Appprmpgmpar_Z;
			Z877AppPrmDefType = obj164.gxTpr_Appprmdeftype_Z;
			Z1026AppPrmIsGXAuto = obj164.gxTpr_Appprmisgxauto_Z;
			Z880AppPrmTokenTypeGUID = obj164.gxTpr_Appprmtokentypeguid_Z;
			Z412AppPrmCreDate = obj164.gxTpr_Appprmcredate_Z;
			Z413AppPrmCreUser = obj164.gxTpr_Appprmcreuser_Z;
			Z414AppPrmUpdDate = obj164.gxTpr_Appprmupddate_Z;
			Z415AppPrmUpdUser = obj164.gxTpr_Appprmupduser_Z;
			n876AppPrmDsc = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmdsc_N));
			n890AppPrmCurEnvId = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmcurenvid_N));
			n875AppPrmPgmName = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmpgmname_N));
			n896AppPrmPgmPar = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmpgmpar_N));
			n880AppPrmTokenTypeGUID = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmtokentypeguid_N));
			n412AppPrmCreDate = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmcredate_N));
			n413AppPrmCreUser = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmcreuser_N));
			n414AppPrmUpdDate = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmupddate_N));
			n415AppPrmUpdUser = (bool)(Convert.ToBoolean(obj164.gxTpr_Appprmupduser_N));
			Gx_mode = obj164.gxTpr_Mode;
		}

		/// <summary>
		/// The item's Modified property receives nIsMod_165, so the modified flag survives a round
		/// trip through the collection.
		/// </summary>
		public void VarsToRow165( SdtAppPermission_Language obj165 )
		{
			obj165.gxTpr_Mode = Gx_mode;
			obj165.gxTpr_Appprmnamelng = A1024AppPrmNameLng;
			obj165.gxTpr_Appprmdsclng = A879AppPrmDscLng;
			obj165.gxTpr_Appprmlngid = A878AppPrmLngId;
			obj165.gxTpr_Appprmlngid_Z = Z878AppPrmLngId;
			obj165.gxTpr_Appprmnamelng_Z = Z1024AppPrmNameLng;
			obj165.gxTpr_Appprmdsclng_Z = Z879AppPrmDscLng;
			obj165.gxTpr_Modified = nIsMod_165;
		}

		public void KeyVarsToRow165( SdtAppPermission_Language obj165 )
		{
			obj165.gxTpr_Appprmlngid = A878AppPrmLngId;
		}

		/// <summary>
		/// forceLoad has no effect on language rows; all fields, old values and the modified flag
		/// come from the item.
		/// </summary>
		public void RowToVars165( SdtAppPermission_Language obj165 ,
                                 int forceLoad )
		{
			Gx_mode = obj165.gxTpr_Mode;
			A1024AppPrmNameLng = obj165.gxTpr_Appprmnamelng;
			A879AppPrmDscLng = obj165.gxTpr_Appprmdsclng;
			A878AppPrmLngId = obj165.gxTpr_Appprmlngid;
			Z878AppPrmLngId = obj165.gxTpr_Appprmlngid_Z;
			Z1024AppPrmNameLng = obj165.gxTpr_Appprmnamelng_Z;
			Z879AppPrmDscLng = obj165.gxTpr_Appprmdsclng_Z;
			nIsMod_165 = obj165.gxTpr_Modified;
		}

		/// <summary>
		/// Writes a property row, its old values, 0 or 1 flags and the modified flag into the item.
		/// </summary>
		public void VarsToRow172( SdtAppPermission_Property obj172 )
		{
			obj172.gxTpr_Mode = Gx_mode;
			obj172.gxTpr_Appprmpropupduser = A737AppPrmPropUpdUser;
			obj172.gxTpr_Appprmpropupddate = A736AppPrmPropUpdDate;
			obj172.gxTpr_Appprmpropvalue = A710AppPrmPropValue;
			obj172.gxTpr_Appprmpropcreuser = A735AppPrmPropCreUser;
			obj172.gxTpr_Appprmpropcredate = A734AppPrmPropCreDate;
			obj172.gxTpr_Appprmpropid = A708AppPrmPropId;
			obj172.gxTpr_Appprmproptoken = A709AppPrmPropToken;
			obj172.gxTpr_Appprmpropid_Z = Z708AppPrmPropId;
			obj172.gxTpr_Appprmproptoken_Z = Z709AppPrmPropToken;
			obj172.gxTpr_Appprmpropvalue_Z = Z710AppPrmPropValue;
			obj172.gxTpr_Appprmpropcredate_Z = Z734AppPrmPropCreDate;
			obj172.gxTpr_Appprmpropcreuser_Z = Z735AppPrmPropCreUser;
			obj172.gxTpr_Appprmpropupddate_Z = Z736AppPrmPropUpdDate;
			obj172.gxTpr_Appprmpropupduser_Z = Z737AppPrmPropUpdUser;
			obj172.gxTpr_Appprmpropcredate_N = (short)(Convert.ToInt16(n734AppPrmPropCreDate));
			obj172.gxTpr_Appprmpropcreuser_N = (short)(Convert.ToInt16(n735AppPrmPropCreUser));
			obj172.gxTpr_Appprmpropupddate_N = (short)(Convert.ToInt16(n736AppPrmPropUpdDate));
			obj172.gxTpr_Appprmpropupduser_N = (short)(Convert.ToInt16(n737AppPrmPropUpdUser));
			obj172.gxTpr_Modified = nIsMod_172;
		}

		public void KeyVarsToRow172( SdtAppPermission_Property obj172 )
		{
			obj172.gxTpr_Appprmpropid = A708AppPrmPropId;
			obj172.gxTpr_Appprmproptoken = A709AppPrmPropToken;
		}

		/// <summary>
		/// forceLoad 1 also copies the four audit fields; the value, the keys, the old values and
		/// the flags are always copied.
		/// </summary>
		public void RowToVars172( SdtAppPermission_Property obj172 ,
                                 int forceLoad )
		{
			Gx_mode = obj172.gxTpr_Mode;
			if ( ( forceLoad == 1 ) )
			{
				A737AppPrmPropUpdUser = obj172.gxTpr_Appprmpropupduser;
				n737AppPrmPropUpdUser = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A736AppPrmPropUpdDate = obj172.gxTpr_Appprmpropupddate;
				n736AppPrmPropUpdDate = false;
			}
			A710AppPrmPropValue = obj172.gxTpr_Appprmpropvalue;
			if ( ( forceLoad == 1 ) )
			{
				A735AppPrmPropCreUser = obj172.gxTpr_Appprmpropcreuser;
				n735AppPrmPropCreUser = false;
			}
			if ( ( forceLoad == 1 ) )
			{
				A734AppPrmPropCreDate = obj172.gxTpr_Appprmpropcredate;
				n734AppPrmPropCreDate = false;
			}
			A708AppPrmPropId = obj172.gxTpr_Appprmpropid;
			A709AppPrmPropToken = obj172.gxTpr_Appprmproptoken;
			Z708AppPrmPropId = obj172.gxTpr_Appprmpropid_Z;
			Z709AppPrmPropToken = obj172.gxTpr_Appprmproptoken_Z;
			Z710AppPrmPropValue = obj172.gxTpr_Appprmpropvalue_Z;
			Z734AppPrmPropCreDate = obj172.gxTpr_Appprmpropcredate_Z;
			Z735AppPrmPropCreUser = obj172.gxTpr_Appprmpropcreuser_Z;
			Z736AppPrmPropUpdDate = obj172.gxTpr_Appprmpropupddate_Z;
			Z737AppPrmPropUpdUser = obj172.gxTpr_Appprmpropupduser_Z;
			n734AppPrmPropCreDate = (bool)(Convert.ToBoolean(obj172.gxTpr_Appprmpropcredate_N));
			n735AppPrmPropCreUser = (bool)(Convert.ToBoolean(obj172.gxTpr_Appprmpropcreuser_N));
			n736AppPrmPropUpdDate = (bool)(Convert.ToBoolean(obj172.gxTpr_Appprmpropupddate_N));
			n737AppPrmPropUpdUser = (bool)(Convert.ToBoolean(obj172.gxTpr_Appprmpropupduser_N));
			nIsMod_172 = obj172.gxTpr_Modified;
		}

		/// <summary>
		/// Loads by an explicit key taken from obj (repository, application, GUID) and replaces the
		/// bound object's contents with the stored row and both child collections. A missing key
		/// sets mode INS and checks that the application exists, but still ends with a
		/// PrimaryKeyNotFound error.
		/// </summary>
		public void LoadKey( Object[] obj )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			A1RepId = (int)getParm(obj,0);
			A131AppId = (long)getParm(obj,1);
			A596AppPrmGUID = (string)getParm(obj,2);
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			// Non-key fields are cleared before the scan so nothing from an earlier call survives
			// a miss.
			InitializeNonKey1A164( ) ;
			ScanKeyStart1A164( ) ;
			if ( RcdFound164 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001A38 */
				pr_default.execute(36, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(36) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
					AnyError = 1;
				}
				pr_default.close(36);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
			}
			// The old values are set to what was just scanned, which makes the loaded row the
			// baseline for the next concurrency check.
			ZM1A164( -16) ;
			OnLoadActions1A164( ) ;
			AddRow1A164( ) ;
			// Both collections are cleared; they are refilled only when the parent row exists.
			bcAppPermission.gxTpr_Lng.ClearCollection();
			if ( RcdFound164 == 1 )
			{
				ScanKeyStart1A165( ) ;
				nGXsfl_165_idx = 1;
				while ( RcdFound165 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z878AppPrmLngId = A878AppPrmLngId;
					ZM1A165( -21) ;
					OnLoadActions1A165( ) ;
					// Each loaded row is marked as existing and unmodified before it is appended
					// to the collection.
					nRcdExists_165 = 1;
					nIsMod_165 = 0;
					AddRow1A165( ) ;
					nGXsfl_165_idx = (int)(nGXsfl_165_idx+1);
					ScanKeyNext1A165( ) ;
				}
				ScanKeyEnd1A165( ) ;
			}
			bcAppPermission.gxTpr_Prop.ClearCollection();
			if ( RcdFound164 == 1 )
			{
				ScanKeyStart1A172( ) ;
				nGXsfl_172_idx = 1;
				while ( RcdFound172 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z708AppPrmPropId = A708AppPrmPropId;
					Z709AppPrmPropToken = A709AppPrmPropToken;
					ZM1A172( -22) ;
					OnLoadActions1A172( ) ;
					nRcdExists_172 = 1;
					nIsMod_172 = 0;
					AddRow1A172( ) ;
					nGXsfl_172_idx = (int)(nGXsfl_172_idx+1);
					ScanKeyNext1A172( ) ;
				}
				ScanKeyEnd1A172( ) ;
			}
			ScanKeyEnd1A164( ) ;
			if ( RcdFound164 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			// Restores the caller's message list; the messages of this call stay in LclMsgLst for
			// GetMessages.
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Same as LoadKey, except that the key comes from the bound object: RowToVars164 with
		/// forceLoad 0 reads it without the audit fields.
		/// </summary>
		public void Load( )
		{
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			RowToVars164( bcAppPermission, 0) ;
			ScanKeyStart1A164( ) ;
			if ( RcdFound164 == 0 )
			{
				Gx_mode = "INS";
				/* Using cursor BC001A38 */
				pr_default.execute(36, new Object[] {A1RepId, A131AppId});
				if ( (pr_default.getStatus(36) == 101) )
				{
					GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
					AnyError = 1;
				}
				pr_default.close(36);
			}
			else
			{
				Gx_mode = "UPD";
				Z1RepId = A1RepId;
				Z131AppId = A131AppId;
				Z596AppPrmGUID = A596AppPrmGUID;
			}
			ZM1A164( -16) ;
			OnLoadActions1A164( ) ;
			AddRow1A164( ) ;
			bcAppPermission.gxTpr_Lng.ClearCollection();
			if ( RcdFound164 == 1 )
			{
				ScanKeyStart1A165( ) ;
				nGXsfl_165_idx = 1;
				while ( RcdFound165 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z878AppPrmLngId = A878AppPrmLngId;
					ZM1A165( -21) ;
					OnLoadActions1A165( ) ;
					nRcdExists_165 = 1;
					nIsMod_165 = 0;
					AddRow1A165( ) ;
					nGXsfl_165_idx = (int)(nGXsfl_165_idx+1);
					ScanKeyNext1A165( ) ;
				}
				ScanKeyEnd1A165( ) ;
			}
			bcAppPermission.gxTpr_Prop.ClearCollection();
			if ( RcdFound164 == 1 )
			{
				ScanKeyStart1A172( ) ;
				nGXsfl_172_idx = 1;
				while ( RcdFound172 != 0 )
				{
					Z1RepId = A1RepId;
					Z131AppId = A131AppId;
					Z596AppPrmGUID = A596AppPrmGUID;
					Z708AppPrmPropId = A708AppPrmPropId;
					Z709AppPrmPropToken = A709AppPrmPropToken;
					ZM1A172( -22) ;
					OnLoadActions1A172( ) ;
					nRcdExists_172 = 1;
					nIsMod_172 = 0;
					AddRow1A172( ) ;
					nGXsfl_172_idx = (int)(nGXsfl_172_idx+1);
					ScanKeyNext1A172( ) ;
				}
				ScanKeyEnd1A172( ) ;
			}
			ScanKeyEnd1A164( ) ;
			if ( RcdFound164 == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
				AnyError = 1;
			}
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Chooses the write from Gx_mode and the key lookup. INS always inserts. For an existing
		/// key, a key changed from the loaded one is refused, DLT deletes and any other mode
		/// updates. For a missing key, DLT is refused, UPD is refused, and other modes insert. For
		/// example, mode UPD with the key found and unchanged leads to Update1A164.
		/// </summary>
		protected void SaveImpl( )
		{
			nKeyPressed = 1;
			GetKey1A164( ) ;
			if ( IsIns( ) )
			{
				/* Insert record */
				Insert1A164( ) ;
			}
			else
			{
				if ( RcdFound164 == 1 )
				{
					// The key differs from the one that was loaded: the fields get the loaded key
					// back and the save is refused.
					if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) )
					{
						A1RepId = Z1RepId;
						A131AppId = Z131AppId;
						A596AppPrmGUID = Z596AppPrmGUID;
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else if ( IsDlt( ) )
					{
						delete( ) ;
						// AfterTrn runs here and again at the end of SaveImpl; the second call
						// finds trnEnded already reset and only clears the message text.
						AfterTrn( ) ;
					}
					else
					{
						/* Update record */
						Gx_mode = "UPD";
						Update1A164( ) ;
					}
				}
				else
				{
					if ( IsDlt( ) )
					{
						GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
						AnyError = 1;
					}
					else
					{
						// Key not found and changed from the loaded one: UPD is refused, any other
						// mode inserts the new key.
						if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) )
						{
							if ( IsUpd( ) )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
								AnyError = 1;
							}
							else
							{
								/* Insert record */
								Gx_mode = "INS";
								Insert1A164( ) ;
							}
						}
						else
						{
							// Key not found and unchanged: in UPD mode the loaded row has since
							// disappeared.
							if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
							{
								GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
								AnyError = 1;
							}
							else
							{
								/* Insert record */
								Gx_mode = "INS";
								Insert1A164( ) ;
							}
						}
					}
				}
			}
			AfterTrn( ) ;
		}

		/// <summary>
		/// Full save: adopts the bound object including audit fields, runs SaveImpl, and writes the
		/// resulting state back so the caller sees the new mode, stamps and old values.
		/// </summary>
		public void Save( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars164( bcAppPermission, 1) ;
			SaveImpl( ) ;
			VarsToRow164( bcAppPermission) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Inserts regardless of the object's mode and returns true when no error occurred.
		/// </summary>
		public bool Insert( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars164( bcAppPermission, 1) ;
			/* Insert record */
			Gx_mode = "INS";
			Insert1A164( ) ;
			AfterTrn( ) ;
			VarsToRow164( bcAppPermission) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// In UPD mode this is an ordinary save. Otherwise a second AppPermission object loads the
		/// stored row by the current key, takes over only the changed values of the bound object
		/// through UpdateDirties, saves, and is copied back into the bound object. Its messages,
		/// error state and mode then become this instance's.
		/// </summary>
		protected void UpdateImpl( )
		{
			if ( IsUpd( ) )
			{
				SaveImpl( ) ;
				VarsToRow164( bcAppPermission) ;
			}
			else
			{
				SdtAppPermission auxBC = new SdtAppPermission(context) ;
				IGxSilentTrn auxTrn = auxBC.getTransaction() ;
				auxBC.Load(A1RepId, A131AppId, A596AppPrmGUID);
				if (auxTrn.Errors()==0)
				{
					auxBC.UpdateDirties(bcAppPermission);
					auxBC.Save();
					bcAppPermission.Copy((GxUserType)(auxBC));
				}
				LclMsgLst = auxTrn.GetMessages() ;
				AnyError = (short)(auxTrn.Errors()) ;
				context.GX_msglist = LclMsgLst ;
				if (auxTrn.Errors()==0)
				{
					Gx_mode = auxTrn.GetMode() ;
					AfterTrn( ) ;
				}
			}
		}

		/// <summary>
		/// Returns true when the update left no error; the messages stay available through
		/// GetMessages.
		/// </summary>
		public bool Update( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars164( bcAppPermission, 1) ;
			UpdateImpl( ) ;
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Tries an insert first. If the first message carries the DuplicatePrimaryKey code, it
		/// clears the error and the messages and updates instead; any other failure only writes the
		/// state back into the object.
		/// </summary>
		public bool InsertOrUpdate( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			IsConfirmed = 1;
			RowToVars164( bcAppPermission, 1) ;
			/* Insert record */
			Gx_mode = "INS";
			Insert1A164( ) ;
			if ( AnyError == 1 )
			{
				// getItemValue(1) reads the code of the first message, so a duplicate is
				// recognised only when it was the first problem reported.
				if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
				{
					AnyError = 0;
					context.GX_msglist.removeAllItems();
					// Gx_mode is still INS here, so UpdateImpl takes its second path and merges
					// the bound object into the stored row.
					UpdateImpl( ) ;
				}
				else
				{
					VarsToRow164( bcAppPermission) ;
				}
			}
			else
			{
				AfterTrn( ) ;
				VarsToRow164( bcAppPermission) ;
			}
			context.GX_msglist = BackMsgLst;
			return (AnyError==0) ;
		}

		/// <summary>
		/// Runs the same key and mode decisions as SaveImpl but only validates: an existing key in
		/// INS mode is a duplicate, a changed key is refused, and a missing key validates as an
		/// insert unless in UPD mode. It then closes the read cursors and rolls back the data
		/// stores, so nothing done while validating is kept.
		/// </summary>
		public void Check( )
		{
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			AnyError = 0;
			context.GX_msglist.removeAllItems();
			RowToVars164( bcAppPermission, 0) ;
			nKeyPressed = 3;
			IsConfirmed = 0;
			GetKey1A164( ) ;
			if ( RcdFound164 == 1 )
			{
				if ( IsIns( ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) )
				{
					A1RepId = Z1RepId;
					A131AppId = Z131AppId;
					A596AppPrmGUID = Z596AppPrmGUID;
					GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
					AnyError = 1;
				}
				else if ( IsDlt( ) )
				{
					delete_Check( ) ;
				}
				else
				{
					Gx_mode = "UPD";
					update_Check( ) ;
				}
			}
			else
			{
				if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) )
				{
					Gx_mode = "INS";
					insert_Check( ) ;
				}
				else
				{
					if ( IsUpd( ) )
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
			pr_default.close(5);
			pr_default.close(3);
			pr_default.close(1);
			pr_default.close(36);
			pr_default.close(15);
			// Rollback undoes any database effect of the validation before the state is written
			// back into the object.
			context.RollbackDataStores("apppermission_bc",pr_default);
			VarsToRow164( bcAppPermission) ;
			context.GX_msglist = BackMsgLst;
		}

		/// <summary>
		/// Reduces AnyError to 0 or 1.
		/// </summary>
		public int Errors( )
		{
			if ( AnyError == 0 )
			{
				return (0) ;
			}
			return (1) ;
		}

		public msglist GetMessages( )
		{
			return LclMsgLst ;
		}

		/// <summary>
		/// Takes the mode from the bound object, overwriting the field, and returns it.
		/// </summary>
		public string GetMode( )
		{
			Gx_mode = bcAppPermission.gxTpr_Mode;
			return Gx_mode ;
		}

		/// <summary>
		/// Sets the mode on both the field and the bound object, so they agree.
		/// </summary>
		public void SetMode( string lMode )
		{
			Gx_mode = lMode;
			bcAppPermission.gxTpr_Mode = Gx_mode;
		}

		/// <summary>
		/// Binds the row object. A new object without a mode gets INS; sdtToBc 1 writes the current
		/// fields into it, and any other value reads it into the fields including audit values.
		/// Passing the object that is already bound only fills in a missing mode.
		/// </summary>
		public void SetSDT( GxSilentTrnSdt sdt ,
                           short sdtToBc )
		{
			if ( ! ( sdt == bcAppPermission ) )
			{
				bcAppPermission = (SdtAppPermission)(sdt);
				if ( StringUtil.StrCmp(bcAppPermission.gxTpr_Mode, "") == 0 )
				{
					bcAppPermission.gxTpr_Mode = "INS";
				}
				if ( sdtToBc == 1 )
				{
					VarsToRow164( bcAppPermission) ;
				}
				else
				{
					RowToVars164( bcAppPermission, 1) ;
				}
			}
			else
			{
				if ( StringUtil.StrCmp(bcAppPermission.gxTpr_Mode, "") == 0 )
				{
					bcAppPermission.gxTpr_Mode = "INS";
				}
			}
		}

		/// <summary>
		/// Rereads the bound object into the fields, audit values included.
		/// </summary>
		public void ReloadFromSDT( )
		{
			RowToVars164( bcAppPermission, 1) ;
		}

		public void ForceCommitOnExit( )
		{
			mustCommit = true;
		}

		public SdtAppPermission AppPermission_BC
		{
			get {
				return bcAppPermission ;
			}

		}

		/// <summary>
		/// Creates the objects and runs initialize, which builds the cursors and message lists the
		/// other methods need.
		/// </summary>
		public override void webExecute( )
		{
			createObjects();
			initialize();
		}

		public bool isMasterPage( )
		{
			return false;
		}

		protected override void createObjects( )
		{
		}

		protected void Process( )
		{
		}

		/// <summary>
		/// Closes cursors left open by the read methods and, only for a standalone instance, the
		/// context's connections.
		/// </summary>
		public override void cleanup( )
		{
			flushBuffer();
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		/// <summary>
		/// Closes the cursors that read paths can leave open: the property, language and parent
		/// reads, the environment order lookup and the application check.
		/// </summary>
		protected void CloseOpenCursors( )
		{
			pr_default.close(1);
			pr_default.close(3);
			pr_default.close(5);
			pr_default.close(15);
			pr_default.close(36);
		}

		/// <summary>
		/// Resets every field to an empty baseline, allocates the one-element buffers the cursors
		/// fill, and builds pr_default with one buffer list per cursor in order, so cursor n fills
		/// the BC001A(n+2) buffers; for example cursor 9 fills the BC001A11 arrays read by
		/// Load1A164. The last block sets the insert defaults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			Gx_mode = "";
			endTrnMsgTxt = "";
			endTrnMsgCod = "";
			Z596AppPrmGUID = "";
			A596AppPrmGUID = "";
			sMode164 = "";
			Z599AppPrmName = "";
			A599AppPrmName = "";
			Z876AppPrmDsc = "";
			A876AppPrmDsc = "";
			Z875AppPrmPgmName = "";
			A875AppPrmPgmName = "";
			Z896AppPrmPgmPar = "";
			A896AppPrmPgmPar = "";
			Z877AppPrmDefType = "";
			A877AppPrmDefType = "";
			Z412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			Z413AppPrmCreUser = "";
			A413AppPrmCreUser = "";
			Z414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			A414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			Z415AppPrmUpdUser = "";
			A415AppPrmUpdUser = "";
			Z880AppPrmTokenTypeGUID = "";
			A880AppPrmTokenTypeGUID = "";
			AV7Now = (DateTime)(DateTime.MinValue);
			AV8UserGUIDLoged = "";
			GXt_char1 = "";
			BC001A11_A596AppPrmGUID = new string[] {""} ;
			BC001A11_A599AppPrmName = new string[] {""} ;
			BC001A11_A876AppPrmDsc = new string[] {""} ;
			BC001A11_n876AppPrmDsc = new bool[] {false} ;
			BC001A11_A891AppPrmCurEnvOrder = new int[1] ;
			BC001A11_A875AppPrmPgmName = new string[] {""} ;
			BC001A11_n875AppPrmPgmName = new bool[] {false} ;
			BC001A11_A896AppPrmPgmPar = new string[] {""} ;
			BC001A11_n896AppPrmPgmPar = new bool[] {false} ;
			BC001A11_A877AppPrmDefType = new string[] {""} ;
			BC001A11_A1026AppPrmIsGXAuto = new bool[] {false} ;
			BC001A11_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A11_n412AppPrmCreDate = new bool[] {false} ;
			BC001A11_A413AppPrmCreUser = new string[] {""} ;
			BC001A11_n413AppPrmCreUser = new bool[] {false} ;
			BC001A11_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A11_n414AppPrmUpdDate = new bool[] {false} ;
			BC001A11_A415AppPrmUpdUser = new string[] {""} ;
			BC001A11_n415AppPrmUpdUser = new bool[] {false} ;
			BC001A11_A1RepId = new int[1] ;
			BC001A11_A131AppId = new long[1] ;
			BC001A11_A890AppPrmCurEnvId = new long[1] ;
			BC001A11_n890AppPrmCurEnvId = new bool[] {false} ;
			BC001A11_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC001A11_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			BC001A8_A1RepId = new int[1] ;
			BC001A9_A891AppPrmCurEnvOrder = new int[1] ;
			BC001A10_A1RepId = new int[1] ;
			BC001A12_A1RepId = new int[1] ;
			BC001A13_A1RepId = new int[1] ;
			BC001A13_A131AppId = new long[1] ;
			BC001A13_A596AppPrmGUID = new string[] {""} ;
			BC001A7_A596AppPrmGUID = new string[] {""} ;
			BC001A7_A599AppPrmName = new string[] {""} ;
			BC001A7_A876AppPrmDsc = new string[] {""} ;
			BC001A7_n876AppPrmDsc = new bool[] {false} ;
			BC001A7_A875AppPrmPgmName = new string[] {""} ;
			BC001A7_n875AppPrmPgmName = new bool[] {false} ;
			BC001A7_A896AppPrmPgmPar = new string[] {""} ;
			BC001A7_n896AppPrmPgmPar = new bool[] {false} ;
			BC001A7_A877AppPrmDefType = new string[] {""} ;
			BC001A7_A1026AppPrmIsGXAuto = new bool[] {false} ;
			BC001A7_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A7_n412AppPrmCreDate = new bool[] {false} ;
			BC001A7_A413AppPrmCreUser = new string[] {""} ;
			BC001A7_n413AppPrmCreUser = new bool[] {false} ;
			BC001A7_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A7_n414AppPrmUpdDate = new bool[] {false} ;
			BC001A7_A415AppPrmUpdUser = new string[] {""} ;
			BC001A7_n415AppPrmUpdUser = new bool[] {false} ;
			BC001A7_A1RepId = new int[1] ;
			BC001A7_A131AppId = new long[1] ;
			BC001A7_A890AppPrmCurEnvId = new long[1] ;
			BC001A7_n890AppPrmCurEnvId = new bool[] {false} ;
			BC001A7_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC001A7_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			BC001A6_A596AppPrmGUID = new string[] {""} ;
			BC001A6_A599AppPrmName = new string[] {""} ;
			BC001A6_A876AppPrmDsc = new string[] {""} ;
			BC001A6_n876AppPrmDsc = new bool[] {false} ;
			BC001A6_A875AppPrmPgmName = new string[] {""} ;
			BC001A6_n875AppPrmPgmName = new bool[] {false} ;
			BC001A6_A896AppPrmPgmPar = new string[] {""} ;
			BC001A6_n896AppPrmPgmPar = new bool[] {false} ;
			BC001A6_A877AppPrmDefType = new string[] {""} ;
			BC001A6_A1026AppPrmIsGXAuto = new bool[] {false} ;
			BC001A6_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A6_n412AppPrmCreDate = new bool[] {false} ;
			BC001A6_A413AppPrmCreUser = new string[] {""} ;
			BC001A6_n413AppPrmCreUser = new bool[] {false} ;
			BC001A6_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A6_n414AppPrmUpdDate = new bool[] {false} ;
			BC001A6_A415AppPrmUpdUser = new string[] {""} ;
			BC001A6_n415AppPrmUpdUser = new bool[] {false} ;
			BC001A6_A1RepId = new int[1] ;
			BC001A6_A131AppId = new long[1] ;
			BC001A6_A890AppPrmCurEnvId = new long[1] ;
			BC001A6_n890AppPrmCurEnvId = new bool[] {false} ;
			BC001A6_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC001A6_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			BC001A17_A891AppPrmCurEnvOrder = new int[1] ;
			BC001A18_A1RepId = new int[1] ;
			BC001A18_A286UserGUID = new string[] {""} ;
			BC001A18_A131AppId = new long[1] ;
			BC001A18_A596AppPrmGUID = new string[] {""} ;
			BC001A18_A1005UserAppPrmToken = new string[] {""} ;
			BC001A19_A1RepId = new int[1] ;
			BC001A19_A901OGUserAppCode = new string[] {""} ;
			BC001A20_A1RepId = new int[1] ;
			BC001A20_A898AppAuthReqId = new string[] {""} ;
			BC001A21_A1RepId = new int[1] ;
			BC001A21_A2RoleId = new long[1] ;
			BC001A21_A131AppId = new long[1] ;
			BC001A21_A596AppPrmGUID = new string[] {""} ;
			BC001A21_A889RoleAppPrmToken = new string[] {""} ;
			BC001A22_A1RepId = new int[1] ;
			BC001A22_A131AppId = new long[1] ;
			BC001A22_A604AppMnuId = new long[1] ;
			BC001A22_A614AppMnuOptId = new long[1] ;
			BC001A23_A1RepId = new int[1] ;
			BC001A23_A131AppId = new long[1] ;
			BC001A23_A671AppPrmMemPrmParent = new string[] {""} ;
			BC001A23_A672AppPrmMemPrmChild = new string[] {""} ;
			BC001A24_A1RepId = new int[1] ;
			BC001A24_A131AppId = new long[1] ;
			BC001A24_A671AppPrmMemPrmParent = new string[] {""} ;
			BC001A24_A672AppPrmMemPrmChild = new string[] {""} ;
			BC001A25_A596AppPrmGUID = new string[] {""} ;
			BC001A25_A599AppPrmName = new string[] {""} ;
			BC001A25_A876AppPrmDsc = new string[] {""} ;
			BC001A25_n876AppPrmDsc = new bool[] {false} ;
			BC001A25_A891AppPrmCurEnvOrder = new int[1] ;
			BC001A25_A875AppPrmPgmName = new string[] {""} ;
			BC001A25_n875AppPrmPgmName = new bool[] {false} ;
			BC001A25_A896AppPrmPgmPar = new string[] {""} ;
			BC001A25_n896AppPrmPgmPar = new bool[] {false} ;
			BC001A25_A877AppPrmDefType = new string[] {""} ;
			BC001A25_A1026AppPrmIsGXAuto = new bool[] {false} ;
			BC001A25_A412AppPrmCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A25_n412AppPrmCreDate = new bool[] {false} ;
			BC001A25_A413AppPrmCreUser = new string[] {""} ;
			BC001A25_n413AppPrmCreUser = new bool[] {false} ;
			BC001A25_A414AppPrmUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A25_n414AppPrmUpdDate = new bool[] {false} ;
			BC001A25_A415AppPrmUpdUser = new string[] {""} ;
			BC001A25_n415AppPrmUpdUser = new bool[] {false} ;
			BC001A25_A1RepId = new int[1] ;
			BC001A25_A131AppId = new long[1] ;
			BC001A25_A890AppPrmCurEnvId = new long[1] ;
			BC001A25_n890AppPrmCurEnvId = new bool[] {false} ;
			BC001A25_A880AppPrmTokenTypeGUID = new string[] {""} ;
			BC001A25_n880AppPrmTokenTypeGUID = new bool[] {false} ;
			Z1024AppPrmNameLng = "";
			A1024AppPrmNameLng = "";
			Z879AppPrmDscLng = "";
			A879AppPrmDscLng = "";
			Z878AppPrmLngId = "";
			A878AppPrmLngId = "";
			BC001A26_A596AppPrmGUID = new string[] {""} ;
			BC001A26_A878AppPrmLngId = new string[] {""} ;
			BC001A26_A1024AppPrmNameLng = new string[] {""} ;
			BC001A26_A879AppPrmDscLng = new string[] {""} ;
			BC001A26_A1RepId = new int[1] ;
			BC001A26_A131AppId = new long[1] ;
			BC001A27_A1RepId = new int[1] ;
			BC001A27_A131AppId = new long[1] ;
			BC001A27_A596AppPrmGUID = new string[] {""} ;
			BC001A27_A878AppPrmLngId = new string[] {""} ;
			BC001A5_A596AppPrmGUID = new string[] {""} ;
			BC001A5_A878AppPrmLngId = new string[] {""} ;
			BC001A5_A1024AppPrmNameLng = new string[] {""} ;
			BC001A5_A879AppPrmDscLng = new string[] {""} ;
			BC001A5_A1RepId = new int[1] ;
			BC001A5_A131AppId = new long[1] ;
			sMode165 = "";
			BC001A4_A596AppPrmGUID = new string[] {""} ;
			BC001A4_A878AppPrmLngId = new string[] {""} ;
			BC001A4_A1024AppPrmNameLng = new string[] {""} ;
			BC001A4_A879AppPrmDscLng = new string[] {""} ;
			BC001A4_A1RepId = new int[1] ;
			BC001A4_A131AppId = new long[1] ;
			BC001A31_A596AppPrmGUID = new string[] {""} ;
			BC001A31_A878AppPrmLngId = new string[] {""} ;
			BC001A31_A1024AppPrmNameLng = new string[] {""} ;
			BC001A31_A879AppPrmDscLng = new string[] {""} ;
			BC001A31_A1RepId = new int[1] ;
			BC001A31_A131AppId = new long[1] ;
			Z735AppPrmPropCreUser = "";
			A735AppPrmPropCreUser = "";
			Z734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			A734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			Z737AppPrmPropUpdUser = "";
			A737AppPrmPropUpdUser = "";
			Z736AppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			A736AppPrmPropUpdDate = (DateTime)(DateTime.MinValue);
			Z710AppPrmPropValue = "";
			A710AppPrmPropValue = "";
			Z708AppPrmPropId = "";
			A708AppPrmPropId = "";
			Z709AppPrmPropToken = "";
			A709AppPrmPropToken = "";
			BC001A32_A596AppPrmGUID = new string[] {""} ;
			BC001A32_A708AppPrmPropId = new string[] {""} ;
			BC001A32_A709AppPrmPropToken = new string[] {""} ;
			BC001A32_A735AppPrmPropCreUser = new string[] {""} ;
			BC001A32_n735AppPrmPropCreUser = new bool[] {false} ;
			BC001A32_A734AppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A32_n734AppPrmPropCreDate = new bool[] {false} ;
			BC001A32_A737AppPrmPropUpdUser = new string[] {""} ;
			BC001A32_n737AppPrmPropUpdUser = new bool[] {false} ;
			BC001A32_A736AppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A32_n736AppPrmPropUpdDate = new bool[] {false} ;
			BC001A32_A710AppPrmPropValue = new string[] {""} ;
			BC001A32_A1RepId = new int[1] ;
			BC001A32_A131AppId = new long[1] ;
			BC001A33_A1RepId = new int[1] ;
			BC001A33_A131AppId = new long[1] ;
			BC001A33_A596AppPrmGUID = new string[] {""} ;
			BC001A33_A708AppPrmPropId = new string[] {""} ;
			BC001A33_A709AppPrmPropToken = new string[] {""} ;
			BC001A3_A596AppPrmGUID = new string[] {""} ;
			BC001A3_A708AppPrmPropId = new string[] {""} ;
			BC001A3_A709AppPrmPropToken = new string[] {""} ;
			BC001A3_A735AppPrmPropCreUser = new string[] {""} ;
			BC001A3_n735AppPrmPropCreUser = new bool[] {false} ;
			BC001A3_A734AppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A3_n734AppPrmPropCreDate = new bool[] {false} ;
			BC001A3_A737AppPrmPropUpdUser = new string[] {""} ;
			BC001A3_n737AppPrmPropUpdUser = new bool[] {false} ;
			BC001A3_A736AppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A3_n736AppPrmPropUpdDate = new bool[] {false} ;
			BC001A3_A710AppPrmPropValue = new string[] {""} ;
			BC001A3_A1RepId = new int[1] ;
			BC001A3_A131AppId = new long[1] ;
			sMode172 = "";
			BC001A2_A596AppPrmGUID = new string[] {""} ;
			BC001A2_A708AppPrmPropId = new string[] {""} ;
			BC001A2_A709AppPrmPropToken = new string[] {""} ;
			BC001A2_A735AppPrmPropCreUser = new string[] {""} ;
			BC001A2_n735AppPrmPropCreUser = new bool[] {false} ;
			BC001A2_A734AppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A2_n734AppPrmPropCreDate = new bool[] {false} ;
			BC001A2_A737AppPrmPropUpdUser = new string[] {""} ;
			BC001A2_n737AppPrmPropUpdUser = new bool[] {false} ;
			BC001A2_A736AppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A2_n736AppPrmPropUpdDate = new bool[] {false} ;
			BC001A2_A710AppPrmPropValue = new string[] {""} ;
			BC001A2_A1RepId = new int[1] ;
			BC001A2_A131AppId = new long[1] ;
			BC001A37_A596AppPrmGUID = new string[] {""} ;
			BC001A37_A708AppPrmPropId = new string[] {""} ;
			BC001A37_A709AppPrmPropToken = new string[] {""} ;
			BC001A37_A735AppPrmPropCreUser = new string[] {""} ;
			BC001A37_n735AppPrmPropCreUser = new bool[] {false} ;
			BC001A37_A734AppPrmPropCreDate = new DateTime[] {DateTime.MinValue} ;
			BC001A37_n734AppPrmPropCreDate = new bool[] {false} ;
			BC001A37_A737AppPrmPropUpdUser = new string[] {""} ;
			BC001A37_n737AppPrmPropUpdUser = new bool[] {false} ;
			BC001A37_A736AppPrmPropUpdDate = new DateTime[] {DateTime.MinValue} ;
			BC001A37_n736AppPrmPropUpdDate = new bool[] {false} ;
			BC001A37_A710AppPrmPropValue = new string[] {""} ;
			BC001A37_A1RepId = new int[1] ;
			BC001A37_A131AppId = new long[1] ;
			i414AppPrmUpdDate = (DateTime)(DateTime.MinValue);
			i877AppPrmDefType = "";
			i413AppPrmCreUser = "";
			i412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			i735AppPrmPropCreUser = "";
			i734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			BC001A38_A1RepId = new int[1] ;
			// The pr_gam provider is created with no cursor buffers.
			pr_gam = new DataStoreProvider(context, new apppermission_bc__gam(),
				new Object[][] {
				}
			);
			// The array position is the cursor number passed to execute, readNext and close;
			// positions with empty lists are the insert, update and delete cursors, which return
			// no columns.
			pr_default = new DataStoreProvider(context, new apppermission_bc__default(),
				new Object[][] {
					new Object[] {
					BC001A2_A596AppPrmGUID, BC001A2_A708AppPrmPropId, BC001A2_A709AppPrmPropToken, BC001A2_A735AppPrmPropCreUser, BC001A2_n735AppPrmPropCreUser, BC001A2_A734AppPrmPropCreDate, BC001A2_n734AppPrmPropCreDate, BC001A2_A737AppPrmPropUpdUser, BC001A2_n737AppPrmPropUpdUser, BC001A2_A736AppPrmPropUpdDate,
					BC001A2_n736AppPrmPropUpdDate, BC001A2_A710AppPrmPropValue, BC001A2_A1RepId, BC001A2_A131AppId
					}
					, new Object[] {
					BC001A3_A596AppPrmGUID, BC001A3_A708AppPrmPropId, BC001A3_A709AppPrmPropToken, BC001A3_A735AppPrmPropCreUser, BC001A3_n735AppPrmPropCreUser, BC001A3_A734AppPrmPropCreDate, BC001A3_n734AppPrmPropCreDate, BC001A3_A737AppPrmPropUpdUser, BC001A3_n737AppPrmPropUpdUser, BC001A3_A736AppPrmPropUpdDate,
					BC001A3_n736AppPrmPropUpdDate, BC001A3_A710AppPrmPropValue, BC001A3_A1RepId, BC001A3_A131AppId
					}
					, new Object[] {
					BC001A4_A596AppPrmGUID, BC001A4_A878AppPrmLngId, BC001A4_A1024AppPrmNameLng, BC001A4_A879AppPrmDscLng, BC001A4_A1RepId, BC001A4_A131AppId
					}
					, new Object[] {
					BC001A5_A596AppPrmGUID, BC001A5_A878AppPrmLngId, BC001A5_A1024AppPrmNameLng, BC001A5_A879AppPrmDscLng, BC001A5_A1RepId, BC001A5_A131AppId
					}
					, new Object[] {
					BC001A6_A596AppPrmGUID, BC001A6_A599AppPrmName, BC001A6_A876AppPrmDsc, BC001A6_n876AppPrmDsc, BC001A6_A875AppPrmPgmName, BC001A6_n875AppPrmPgmName, BC001A6_A896AppPrmPgmPar, BC001A6_n896AppPrmPgmPar, BC001A6_A877AppPrmDefType, BC001A6_A1026AppPrmIsGXAuto,
					BC001A6_A412AppPrmCreDate, BC001A6_n412AppPrmCreDate, BC001A6_A413AppPrmCreUser, BC001A6_n413AppPrmCreUser, BC001A6_A414AppPrmUpdDate, BC001A6_n414AppPrmUpdDate, BC001A6_A415AppPrmUpdUser, BC001A6_n415AppPrmUpdUser, BC001A6_A1RepId, BC001A6_A131AppId,
					BC001A6_A890AppPrmCurEnvId, BC001A6_n890AppPrmCurEnvId, BC001A6_A880AppPrmTokenTypeGUID, BC001A6_n880AppPrmTokenTypeGUID
					}
					, new Object[] {
					BC001A7_A596AppPrmGUID, BC001A7_A599AppPrmName, BC001A7_A876AppPrmDsc, BC001A7_n876AppPrmDsc, BC001A7_A875AppPrmPgmName, BC001A7_n875AppPrmPgmName, BC001A7_A896AppPrmPgmPar, BC001A7_n896AppPrmPgmPar, BC001A7_A877AppPrmDefType, BC001A7_A1026AppPrmIsGXAuto,
					BC001A7_A412AppPrmCreDate, BC001A7_n412AppPrmCreDate, BC001A7_A413AppPrmCreUser, BC001A7_n413AppPrmCreUser, BC001A7_A414AppPrmUpdDate, BC001A7_n414AppPrmUpdDate, BC001A7_A415AppPrmUpdUser, BC001A7_n415AppPrmUpdUser, BC001A7_A1RepId, BC001A7_A131AppId,
					BC001A7_A890AppPrmCurEnvId, BC001A7_n890AppPrmCurEnvId, BC001A7_A880AppPrmTokenTypeGUID, BC001A7_n880AppPrmTokenTypeGUID
					}
					, new Object[] {
					BC001A8_A1RepId
					}
					, new Object[] {
					BC001A9_A891AppPrmCurEnvOrder
					}
					, new Object[] {
					BC001A10_A1RepId
					}
					, new Object[] {
					BC001A11_A596AppPrmGUID, BC001A11_A599AppPrmName, BC001A11_A876AppPrmDsc, BC001A11_n876AppPrmDsc, BC001A11_A891AppPrmCurEnvOrder, BC001A11_A875AppPrmPgmName, BC001A11_n875AppPrmPgmName, BC001A11_A896AppPrmPgmPar, BC001A11_n896AppPrmPgmPar, BC001A11_A877AppPrmDefType,
					BC001A11_A1026AppPrmIsGXAuto, BC001A11_A412AppPrmCreDate, BC001A11_n412AppPrmCreDate, BC001A11_A413AppPrmCreUser, BC001A11_n413AppPrmCreUser, BC001A11_A414AppPrmUpdDate, BC001A11_n414AppPrmUpdDate, BC001A11_A415AppPrmUpdUser, BC001A11_n415AppPrmUpdUser, BC001A11_A1RepId,
					BC001A11_A131AppId, BC001A11_A890AppPrmCurEnvId, BC001A11_n890AppPrmCurEnvId, BC001A11_A880AppPrmTokenTypeGUID, BC001A11_n880AppPrmTokenTypeGUID
					}
					, new Object[] {
					BC001A12_A1RepId
					}
					, new Object[] {
					BC001A13_A1RepId, BC001A13_A131AppId, BC001A13_A596AppPrmGUID
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001A17_A891AppPrmCurEnvOrder
					}
					, new Object[] {
					BC001A18_A1RepId, BC001A18_A286UserGUID, BC001A18_A131AppId, BC001A18_A596AppPrmGUID, BC001A18_A1005UserAppPrmToken
					}
					, new Object[] {
					BC001A19_A1RepId, BC001A19_A901OGUserAppCode
					}
					, new Object[] {
					BC001A20_A1RepId, BC001A20_A898AppAuthReqId
					}
					, new Object[] {
					BC001A21_A1RepId, BC001A21_A2RoleId, BC001A21_A131AppId, BC001A21_A596AppPrmGUID, BC001A21_A889RoleAppPrmToken
					}
					, new Object[] {
					BC001A22_A1RepId, BC001A22_A131AppId, BC001A22_A604AppMnuId, BC001A22_A614AppMnuOptId
					}
					, new Object[] {
					BC001A23_A1RepId, BC001A23_A131AppId, BC001A23_A671AppPrmMemPrmParent, BC001A23_A672AppPrmMemPrmChild
					}
					, new Object[] {
					BC001A24_A1RepId, BC001A24_A131AppId, BC001A24_A671AppPrmMemPrmParent, BC001A24_A672AppPrmMemPrmChild
					}
					, new Object[] {
					BC001A25_A596AppPrmGUID, BC001A25_A599AppPrmName, BC001A25_A876AppPrmDsc, BC001A25_n876AppPrmDsc, BC001A25_A891AppPrmCurEnvOrder, BC001A25_A875AppPrmPgmName, BC001A25_n875AppPrmPgmName, BC001A25_A896AppPrmPgmPar, BC001A25_n896AppPrmPgmPar, BC001A25_A877AppPrmDefType,
					BC001A25_A1026AppPrmIsGXAuto, BC001A25_A412AppPrmCreDate, BC001A25_n412AppPrmCreDate, BC001A25_A413AppPrmCreUser, BC001A25_n413AppPrmCreUser, BC001A25_A414AppPrmUpdDate, BC001A25_n414AppPrmUpdDate, BC001A25_A415AppPrmUpdUser, BC001A25_n415AppPrmUpdUser, BC001A25_A1RepId,
					BC001A25_A131AppId, BC001A25_A890AppPrmCurEnvId, BC001A25_n890AppPrmCurEnvId, BC001A25_A880AppPrmTokenTypeGUID, BC001A25_n880AppPrmTokenTypeGUID
					}
					, new Object[] {
					BC001A26_A596AppPrmGUID, BC001A26_A878AppPrmLngId, BC001A26_A1024AppPrmNameLng, BC001A26_A879AppPrmDscLng, BC001A26_A1RepId, BC001A26_A131AppId
					}
					, new Object[] {
					BC001A27_A1RepId, BC001A27_A131AppId, BC001A27_A596AppPrmGUID, BC001A27_A878AppPrmLngId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001A31_A596AppPrmGUID, BC001A31_A878AppPrmLngId, BC001A31_A1024AppPrmNameLng, BC001A31_A879AppPrmDscLng, BC001A31_A1RepId, BC001A31_A131AppId
					}
					, new Object[] {
					BC001A32_A596AppPrmGUID, BC001A32_A708AppPrmPropId, BC001A32_A709AppPrmPropToken, BC001A32_A735AppPrmPropCreUser, BC001A32_n735AppPrmPropCreUser, BC001A32_A734AppPrmPropCreDate, BC001A32_n734AppPrmPropCreDate, BC001A32_A737AppPrmPropUpdUser, BC001A32_n737AppPrmPropUpdUser, BC001A32_A736AppPrmPropUpdDate,
					BC001A32_n736AppPrmPropUpdDate, BC001A32_A710AppPrmPropValue, BC001A32_A1RepId, BC001A32_A131AppId
					}
					, new Object[] {
					BC001A33_A1RepId, BC001A33_A131AppId, BC001A33_A596AppPrmGUID, BC001A33_A708AppPrmPropId, BC001A33_A709AppPrmPropToken
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					BC001A37_A596AppPrmGUID, BC001A37_A708AppPrmPropId, BC001A37_A709AppPrmPropToken, BC001A37_A735AppPrmPropCreUser, BC001A37_n735AppPrmPropCreUser, BC001A37_A734AppPrmPropCreDate, BC001A37_n734AppPrmPropCreDate, BC001A37_A737AppPrmPropUpdUser, BC001A37_n737AppPrmPropUpdUser, BC001A37_A736AppPrmPropUpdDate,
					BC001A37_n736AppPrmPropUpdDate, BC001A37_A710AppPrmPropValue, BC001A37_A1RepId, BC001A37_A131AppId
					}
					, new Object[] {
					BC001A38_A1RepId
					}
				}
			);
			// Insert defaults, applied to the current, old and initial copies alike: update date
			// now, definition type R, and empty or MinValue creation fields.
			Z414AppPrmUpdDate = DateTimeUtil.Now( context);
			n414AppPrmUpdDate = false;
			A414AppPrmUpdDate = DateTimeUtil.Now( context);
			n414AppPrmUpdDate = false;
			i414AppPrmUpdDate = DateTimeUtil.Now( context);
			n414AppPrmUpdDate = false;
			Z877AppPrmDefType = "R";
			A877AppPrmDefType = "R";
			i877AppPrmDefType = "R";
			Z596AppPrmGUID = "";
			A596AppPrmGUID = "";
			Z734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			n734AppPrmPropCreDate = false;
			A734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			n734AppPrmPropCreDate = false;
			i734AppPrmPropCreDate = (DateTime)(DateTime.MinValue);
			n734AppPrmPropCreDate = false;
			Z735AppPrmPropCreUser = "";
			n735AppPrmPropCreUser = false;
			A735AppPrmPropCreUser = "";
			n735AppPrmPropCreUser = false;
			i735AppPrmPropCreUser = "";
			n735AppPrmPropCreUser = false;
			Z1026AppPrmIsGXAuto = false;
			A1026AppPrmIsGXAuto = false;
			i1026AppPrmIsGXAuto = false;
			Z412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			n412AppPrmCreDate = false;
			A412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			n412AppPrmCreDate = false;
			i412AppPrmCreDate = (DateTime)(DateTime.MinValue);
			n412AppPrmCreDate = false;
			Z413AppPrmCreUser = "";
			n413AppPrmCreUser = false;
			A413AppPrmCreUser = "";
			n413AppPrmCreUser = false;
			i413AppPrmCreUser = "";
			n413AppPrmCreUser = false;
			// standaloneNotModal leaves Gx_BScreen at 0, so the default rules are active from the
			// start.
			INITTRN();
			standaloneNotModal( ) ;
		}

		/// <summary>
		/// Explicit context property of the silent-transaction contract; the setter replaces the
		/// context used by every later call.
		/// </summary>
		IGxContext IGxSilentTrn.context
		{
			get {
				return context ;
			}

			set {
				context = value ;
			}

		}

		/// <summary>
		/// Set to 1 by the write entry points and by successful confirmation, and cleared by the
		/// check paths.
		/// </summary>
		private short IsConfirmed;
		private short IsModified;
		/// <summary>
		/// Shared error flag: 0 lets each next step run and 1 stops them; any failing check sets
		/// it, and Errors reports it.
		/// </summary>
		private short AnyError;
		private short nKeyPressed;
		/// <summary>
		/// Modified flag of the current property row, copied from and back into its collection
		/// item.
		/// </summary>
		private short nIsMod_172;
		/// <summary>
		/// 1 when the last lookup of a property row found it, 0 otherwise.
		/// </summary>
		private short RcdFound172;
		private short nIsMod_165;
		private short RcdFound165;
		private short GX_JID;
		/// <summary>
		/// While 1, the child default rules are off; CheckExtendedTable1A165 and
		/// CheckExtendedTable1A172 raise it around validation.
		/// </summary>
		private short Gx_BScreen;
		/// <summary>
		/// 1 when the last parent lookup found the row, 0 otherwise; LoadKey and Load decide from
		/// it whether to fill the child collections.
		/// </summary>
		private short RcdFound164;
		private short nIsDirty_164;
		private short nRcdExists_165;
		private short Gxremove165;
		private short nRcdExists_172;
		private short Gxremove172;
		private short nIsDirty_165;
		private short nIsDirty_172;
		/// <summary>
		/// Set by EndLevel1A164 on success and consumed and reset by AfterTrn.
		/// </summary>
		private int trnEnded;
		private int Z1RepId;
		private int A1RepId;
		private int Z891AppPrmCurEnvOrder;
		private int A891AppPrmCurEnvOrder;
		/// <summary>
		/// 1-based item position in the property collection; ReadRow1A172 advances it before
		/// reading.
		/// </summary>
		private int nGXsfl_172_idx=1;
		/// <summary>
		/// 1-based item position in the language collection; ReadRow1A165 advances it before
		/// reading.
		/// </summary>
		private int nGXsfl_165_idx=1;
		private long Z131AppId;
		private long A131AppId;
		private long Z890AppPrmCurEnvId;
		private long A890AppPrmCurEnvId;
		private string scmdbuf;
		private string PreviousTooltip;
		private string PreviousCaption;
		/// <summary>
		/// Current operation mode shared by all three levels: INS, UPD, DLT, DSP, or empty for an
		/// item that has none.
		/// </summary>
		private string Gx_mode;
		private string endTrnMsgTxt;
		private string endTrnMsgCod;
		private string Z596AppPrmGUID;
		private string A596AppPrmGUID;
		/// <summary>
		/// Holds the parent mode while child rows or DSP reads overwrite Gx_mode.
		/// </summary>
		private string sMode164;
		private string Z599AppPrmName;
		private string A599AppPrmName;
		private string Z876AppPrmDsc;
		private string A876AppPrmDsc;
		private string Z875AppPrmPgmName;
		private string A875AppPrmPgmName;
		private string Z896AppPrmPgmPar;
		private string A896AppPrmPgmPar;
		private string Z877AppPrmDefType;
		private string A877AppPrmDefType;
		private string Z880AppPrmTokenTypeGUID;
		private string A880AppPrmTokenTypeGUID;
		private string AV8UserGUIDLoged;
		private string GXt_char1;
		private string Z1024AppPrmNameLng;
		private string A1024AppPrmNameLng;
		private string Z879AppPrmDscLng;
		private string A879AppPrmDscLng;
		private string Z878AppPrmLngId;
		private string A878AppPrmLngId;
		private string sMode165;
		private string Z708AppPrmPropId;
		private string A708AppPrmPropId;
		private string Z709AppPrmPropToken;
		private string A709AppPrmPropToken;
		private string sMode172;
		/// <summary>
		/// Initial insert value of the definition type, restored by StandaloneModalInsert.
		/// </summary>
		private string i877AppPrmDefType;
		private DateTime Z412AppPrmCreDate;
		private DateTime A412AppPrmCreDate;
		private DateTime Z414AppPrmUpdDate;
		private DateTime A414AppPrmUpdDate;
		private DateTime AV7Now;
		private DateTime Z734AppPrmPropCreDate;
		private DateTime A734AppPrmPropCreDate;
		private DateTime Z736AppPrmPropUpdDate;
		private DateTime A736AppPrmPropUpdDate;
		private DateTime i414AppPrmUpdDate;
		private DateTime i412AppPrmCreDate;
		private DateTime i734AppPrmPropCreDate;
		private bool Z1026AppPrmIsGXAuto;
		private bool A1026AppPrmIsGXAuto;
		private bool n414AppPrmUpdDate;
		private bool n413AppPrmCreUser;
		private bool n412AppPrmCreDate;
		private bool n876AppPrmDsc;
		private bool n875AppPrmPgmName;
		private bool n896AppPrmPgmPar;
		private bool n415AppPrmUpdUser;
		private bool n890AppPrmCurEnvId;
		private bool n880AppPrmTokenTypeGUID;
		private bool Gx_longc;
		private bool n735AppPrmPropCreUser;
		private bool n734AppPrmPropCreDate;
		private bool n737AppPrmPropUpdUser;
		private bool n736AppPrmPropUpdDate;
		private bool i1026AppPrmIsGXAuto;
		private bool mustCommit;
		private string Z413AppPrmCreUser;
		private string A413AppPrmCreUser;
		private string Z415AppPrmUpdUser;
		private string A415AppPrmUpdUser;
		private string Z735AppPrmPropCreUser;
		private string A735AppPrmPropCreUser;
		private string Z737AppPrmPropUpdUser;
		private string A737AppPrmPropUpdUser;
		private string Z710AppPrmPropValue;
		private string A710AppPrmPropValue;
		private string i413AppPrmCreUser;
		private string i735AppPrmPropCreUser;
		/// <summary>
		/// Bound row object; it is assigned only in SetSDT, so every entry point that reads or
		/// writes it needs SetSDT first.
		/// </summary>
		private SdtAppPermission bcAppPermission ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Provider for every numbered cursor; built in initialize, so nothing that reads or writes
		/// the database works before initialize has run.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the cursors fill; each read copies element 0 into the matching
		/// field.
		/// </summary>
		private string[] BC001A11_A596AppPrmGUID ;
		private string[] BC001A11_A599AppPrmName ;
		private string[] BC001A11_A876AppPrmDsc ;
		private bool[] BC001A11_n876AppPrmDsc ;
		private int[] BC001A11_A891AppPrmCurEnvOrder ;
		private string[] BC001A11_A875AppPrmPgmName ;
		private bool[] BC001A11_n875AppPrmPgmName ;
		private string[] BC001A11_A896AppPrmPgmPar ;
		private bool[] BC001A11_n896AppPrmPgmPar ;
		private string[] BC001A11_A877AppPrmDefType ;
		private bool[] BC001A11_A1026AppPrmIsGXAuto ;
		private DateTime[] BC001A11_A412AppPrmCreDate ;
		private bool[] BC001A11_n412AppPrmCreDate ;
		private string[] BC001A11_A413AppPrmCreUser ;
		private bool[] BC001A11_n413AppPrmCreUser ;
		private DateTime[] BC001A11_A414AppPrmUpdDate ;
		private bool[] BC001A11_n414AppPrmUpdDate ;
		private string[] BC001A11_A415AppPrmUpdUser ;
		private bool[] BC001A11_n415AppPrmUpdUser ;
		private int[] BC001A11_A1RepId ;
		private long[] BC001A11_A131AppId ;
		private long[] BC001A11_A890AppPrmCurEnvId ;
		private bool[] BC001A11_n890AppPrmCurEnvId ;
		private string[] BC001A11_A880AppPrmTokenTypeGUID ;
		private bool[] BC001A11_n880AppPrmTokenTypeGUID ;
		private int[] BC001A8_A1RepId ;
		private int[] BC001A9_A891AppPrmCurEnvOrder ;
		private int[] BC001A10_A1RepId ;
		private int[] BC001A12_A1RepId ;
		private int[] BC001A13_A1RepId ;
		private long[] BC001A13_A131AppId ;
		private string[] BC001A13_A596AppPrmGUID ;
		private string[] BC001A7_A596AppPrmGUID ;
		private string[] BC001A7_A599AppPrmName ;
		private string[] BC001A7_A876AppPrmDsc ;
		private bool[] BC001A7_n876AppPrmDsc ;
		private string[] BC001A7_A875AppPrmPgmName ;
		private bool[] BC001A7_n875AppPrmPgmName ;
		private string[] BC001A7_A896AppPrmPgmPar ;
		private bool[] BC001A7_n896AppPrmPgmPar ;
		private string[] BC001A7_A877AppPrmDefType ;
		private bool[] BC001A7_A1026AppPrmIsGXAuto ;
		private DateTime[] BC001A7_A412AppPrmCreDate ;
		private bool[] BC001A7_n412AppPrmCreDate ;
		private string[] BC001A7_A413AppPrmCreUser ;
		private bool[] BC001A7_n413AppPrmCreUser ;
		private DateTime[] BC001A7_A414AppPrmUpdDate ;
		private bool[] BC001A7_n414AppPrmUpdDate ;
		private string[] BC001A7_A415AppPrmUpdUser ;
		private bool[] BC001A7_n415AppPrmUpdUser ;
		private int[] BC001A7_A1RepId ;
		private long[] BC001A7_A131AppId ;
		private long[] BC001A7_A890AppPrmCurEnvId ;
		private bool[] BC001A7_n890AppPrmCurEnvId ;
		private string[] BC001A7_A880AppPrmTokenTypeGUID ;
		private bool[] BC001A7_n880AppPrmTokenTypeGUID ;
		private string[] BC001A6_A596AppPrmGUID ;
		private string[] BC001A6_A599AppPrmName ;
		private string[] BC001A6_A876AppPrmDsc ;
		private bool[] BC001A6_n876AppPrmDsc ;
		private string[] BC001A6_A875AppPrmPgmName ;
		private bool[] BC001A6_n875AppPrmPgmName ;
		private string[] BC001A6_A896AppPrmPgmPar ;
		private bool[] BC001A6_n896AppPrmPgmPar ;
		private string[] BC001A6_A877AppPrmDefType ;
		private bool[] BC001A6_A1026AppPrmIsGXAuto ;
		private DateTime[] BC001A6_A412AppPrmCreDate ;
		private bool[] BC001A6_n412AppPrmCreDate ;
		private string[] BC001A6_A413AppPrmCreUser ;
		private bool[] BC001A6_n413AppPrmCreUser ;
		private DateTime[] BC001A6_A414AppPrmUpdDate ;
		private bool[] BC001A6_n414AppPrmUpdDate ;
		private string[] BC001A6_A415AppPrmUpdUser ;
		private bool[] BC001A6_n415AppPrmUpdUser ;
		private int[] BC001A6_A1RepId ;
		private long[] BC001A6_A131AppId ;
		private long[] BC001A6_A890AppPrmCurEnvId ;
		private bool[] BC001A6_n890AppPrmCurEnvId ;
		private string[] BC001A6_A880AppPrmTokenTypeGUID ;
		private bool[] BC001A6_n880AppPrmTokenTypeGUID ;
		private int[] BC001A17_A891AppPrmCurEnvOrder ;
		private int[] BC001A18_A1RepId ;
		private string[] BC001A18_A286UserGUID ;
		private long[] BC001A18_A131AppId ;
		private string[] BC001A18_A596AppPrmGUID ;
		private string[] BC001A18_A1005UserAppPrmToken ;
		private int[] BC001A19_A1RepId ;
		private string[] BC001A19_A901OGUserAppCode ;
		private int[] BC001A20_A1RepId ;
		private string[] BC001A20_A898AppAuthReqId ;
		private int[] BC001A21_A1RepId ;
		private long[] BC001A21_A2RoleId ;
		private long[] BC001A21_A131AppId ;
		private string[] BC001A21_A596AppPrmGUID ;
		private string[] BC001A21_A889RoleAppPrmToken ;
		private int[] BC001A22_A1RepId ;
		private long[] BC001A22_A131AppId ;
		private long[] BC001A22_A604AppMnuId ;
		private long[] BC001A22_A614AppMnuOptId ;
		private int[] BC001A23_A1RepId ;
		private long[] BC001A23_A131AppId ;
		private string[] BC001A23_A671AppPrmMemPrmParent ;
		private string[] BC001A23_A672AppPrmMemPrmChild ;
		private int[] BC001A24_A1RepId ;
		private long[] BC001A24_A131AppId ;
		private string[] BC001A24_A671AppPrmMemPrmParent ;
		private string[] BC001A24_A672AppPrmMemPrmChild ;
		private string[] BC001A25_A596AppPrmGUID ;
		private string[] BC001A25_A599AppPrmName ;
		private string[] BC001A25_A876AppPrmDsc ;
		private bool[] BC001A25_n876AppPrmDsc ;
		private int[] BC001A25_A891AppPrmCurEnvOrder ;
		private string[] BC001A25_A875AppPrmPgmName ;
		private bool[] BC001A25_n875AppPrmPgmName ;
		private string[] BC001A25_A896AppPrmPgmPar ;
		private bool[] BC001A25_n896AppPrmPgmPar ;
		private string[] BC001A25_A877AppPrmDefType ;
		private bool[] BC001A25_A1026AppPrmIsGXAuto ;
		private DateTime[] BC001A25_A412AppPrmCreDate ;
		private bool[] BC001A25_n412AppPrmCreDate ;
		private string[] BC001A25_A413AppPrmCreUser ;
		private bool[] BC001A25_n413AppPrmCreUser ;
		private DateTime[] BC001A25_A414AppPrmUpdDate ;
		private bool[] BC001A25_n414AppPrmUpdDate ;
		private string[] BC001A25_A415AppPrmUpdUser ;
		private bool[] BC001A25_n415AppPrmUpdUser ;
		private int[] BC001A25_A1RepId ;
		private long[] BC001A25_A131AppId ;
		private long[] BC001A25_A890AppPrmCurEnvId ;
		private bool[] BC001A25_n890AppPrmCurEnvId ;
		private string[] BC001A25_A880AppPrmTokenTypeGUID ;
		private bool[] BC001A25_n880AppPrmTokenTypeGUID ;
		private string[] BC001A26_A596AppPrmGUID ;
		private string[] BC001A26_A878AppPrmLngId ;
		private string[] BC001A26_A1024AppPrmNameLng ;
		private string[] BC001A26_A879AppPrmDscLng ;
		private int[] BC001A26_A1RepId ;
		private long[] BC001A26_A131AppId ;
		private int[] BC001A27_A1RepId ;
		private long[] BC001A27_A131AppId ;
		private string[] BC001A27_A596AppPrmGUID ;
		private string[] BC001A27_A878AppPrmLngId ;
		private string[] BC001A5_A596AppPrmGUID ;
		private string[] BC001A5_A878AppPrmLngId ;
		private string[] BC001A5_A1024AppPrmNameLng ;
		private string[] BC001A5_A879AppPrmDscLng ;
		private int[] BC001A5_A1RepId ;
		private long[] BC001A5_A131AppId ;
		private string[] BC001A4_A596AppPrmGUID ;
		private string[] BC001A4_A878AppPrmLngId ;
		private string[] BC001A4_A1024AppPrmNameLng ;
		private string[] BC001A4_A879AppPrmDscLng ;
		private int[] BC001A4_A1RepId ;
		private long[] BC001A4_A131AppId ;
		private string[] BC001A31_A596AppPrmGUID ;
		private string[] BC001A31_A878AppPrmLngId ;
		private string[] BC001A31_A1024AppPrmNameLng ;
		private string[] BC001A31_A879AppPrmDscLng ;
		private int[] BC001A31_A1RepId ;
		private long[] BC001A31_A131AppId ;
		private string[] BC001A32_A596AppPrmGUID ;
		private string[] BC001A32_A708AppPrmPropId ;
		private string[] BC001A32_A709AppPrmPropToken ;
		private string[] BC001A32_A735AppPrmPropCreUser ;
		private bool[] BC001A32_n735AppPrmPropCreUser ;
		private DateTime[] BC001A32_A734AppPrmPropCreDate ;
		private bool[] BC001A32_n734AppPrmPropCreDate ;
		private string[] BC001A32_A737AppPrmPropUpdUser ;
		private bool[] BC001A32_n737AppPrmPropUpdUser ;
		private DateTime[] BC001A32_A736AppPrmPropUpdDate ;
		private bool[] BC001A32_n736AppPrmPropUpdDate ;
		private string[] BC001A32_A710AppPrmPropValue ;
		private int[] BC001A32_A1RepId ;
		private long[] BC001A32_A131AppId ;
		private int[] BC001A33_A1RepId ;
		private long[] BC001A33_A131AppId ;
		private string[] BC001A33_A596AppPrmGUID ;
		private string[] BC001A33_A708AppPrmPropId ;
		private string[] BC001A33_A709AppPrmPropToken ;
		private string[] BC001A3_A596AppPrmGUID ;
		private string[] BC001A3_A708AppPrmPropId ;
		private string[] BC001A3_A709AppPrmPropToken ;
		private string[] BC001A3_A735AppPrmPropCreUser ;
		private bool[] BC001A3_n735AppPrmPropCreUser ;
		private DateTime[] BC001A3_A734AppPrmPropCreDate ;
		private bool[] BC001A3_n734AppPrmPropCreDate ;
		private string[] BC001A3_A737AppPrmPropUpdUser ;
		private bool[] BC001A3_n737AppPrmPropUpdUser ;
		private DateTime[] BC001A3_A736AppPrmPropUpdDate ;
		private bool[] BC001A3_n736AppPrmPropUpdDate ;
		private string[] BC001A3_A710AppPrmPropValue ;
		private int[] BC001A3_A1RepId ;
		private long[] BC001A3_A131AppId ;
		private string[] BC001A2_A596AppPrmGUID ;
		private string[] BC001A2_A708AppPrmPropId ;
		private string[] BC001A2_A709AppPrmPropToken ;
		private string[] BC001A2_A735AppPrmPropCreUser ;
		private bool[] BC001A2_n735AppPrmPropCreUser ;
		private DateTime[] BC001A2_A734AppPrmPropCreDate ;
		private bool[] BC001A2_n734AppPrmPropCreDate ;
		private string[] BC001A2_A737AppPrmPropUpdUser ;
		private bool[] BC001A2_n737AppPrmPropUpdUser ;
		private DateTime[] BC001A2_A736AppPrmPropUpdDate ;
		private bool[] BC001A2_n736AppPrmPropUpdDate ;
		private string[] BC001A2_A710AppPrmPropValue ;
		private int[] BC001A2_A1RepId ;
		private long[] BC001A2_A131AppId ;
		private string[] BC001A37_A596AppPrmGUID ;
		private string[] BC001A37_A708AppPrmPropId ;
		private string[] BC001A37_A709AppPrmPropToken ;
		private string[] BC001A37_A735AppPrmPropCreUser ;
		private bool[] BC001A37_n735AppPrmPropCreUser ;
		private DateTime[] BC001A37_A734AppPrmPropCreDate ;
		private bool[] BC001A37_n734AppPrmPropCreDate ;
		private string[] BC001A37_A737AppPrmPropUpdUser ;
		private bool[] BC001A37_n737AppPrmPropUpdUser ;
		private DateTime[] BC001A37_A736AppPrmPropUpdDate ;
		private bool[] BC001A37_n736AppPrmPropUpdDate ;
		private string[] BC001A37_A710AppPrmPropValue ;
		private int[] BC001A37_A1RepId ;
		private long[] BC001A37_A131AppId ;
		/// <summary>
		/// Holds the caller's message list while an entry point routes messages into LclMsgLst.
		/// </summary>
		private msglist BackMsgLst ;
		/// <summary>
		/// Collects the messages of the current call and is returned by GetMessages; UpdateImpl may
		/// replace it with the helper object's list.
		/// </summary>
		private msglist LclMsgLst ;
		private int[] BC001A38_A1RepId ;
		private IDataStoreProvider pr_gam ;
	}

}
