/*
 * Runs the save cycle of one repository record keyed by A1RepId, together with three child row
 * sets held in bcRepository: the language rows in gxTpr_Lng, the property rows in gxTpr_Prop and
 * the numerator rows in gxTpr_Num. initialize builds pr_default, a table of cursors whose output
 * lands in one-element BC000J* arrays, and seeds the A (working), Z and i copies of the columns,
 * so it must run before any cursor is executed. CONFIRM_0J0 validates the header, or on delete
 * runs the reference checks of OnDeleteControls0J30, then confirms the child levels 124, 139 and
 * 76 in that order, and ProcessLevel0J30 writes the children in the same order. Both save Gx_mode
 * in sMode30 and restore it, because each child row rewrites the mode for itself. EndLevel0J30
 * sets trnEnded only on a clean finish, and AfterTrn consumes that flag to show the end message
 * and move a fresh insert into update mode, while AnyError is the shared stop signal that later
 * steps test before running.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public partial class repository_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Stand-alone construction: builds a private GxContext, loads its data stores and marks the
      /// instance as main. LoadDataStores comes before the two GetDataStore lookups, since those
      /// lookups read from the context it has just loaded.
      /// </summary>
      public repository_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // The two lookups use the names "GAM" and "Gam", which differ only in letter case; keep
         // them exactly as written, because changing the case changes the key passed to
         // GetDataStore.
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         // IsMain is true only on this path; the constructor that receives a context sets it to
         // false.
         IsMain = true;
         // The theme is set only here, on the self-created context; an instance built on a
         // caller's context leaves that context's theme as it was.
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested construction: reuses the caller's context so this instance works on the same stores
      /// as its caller. Unlike the parameterless constructor it does not call LoadDataStores, so it
      /// depends on the "GAM" and "Gam" stores already being loaded on that context.
      /// </summary>
      public repository_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Empty transaction-start hook; initialize calls it just before standaloneNotModal, so
      /// anything placed here runs once per initialize, after all defaults are set.
      /// </summary>
      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Post-transaction step; it does real work only when EndLevel0J30 has set trnEnded to 1, and
      /// otherwise it only clears the end message.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // RTrim is applied first, so a message made only of trailing blanks is not shown; an
            // empty or blank text adds nothing to GX_msglist.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            // trnEnded is cleared before the standalone routines run, so a second AfterTrn call
            // without a new EndLevel0J30 skips this whole block.
            trnEnded = 0;
            // Both standalone routines are re-run so the fields are prepared again for the next
            // transaction on the same instance.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert the new key becomes the old key and the mode turns to UPD, so saving
            // the same instance again updates the row just inserted instead of inserting a second
            // one. Example: A1RepId 7 after an insert gives Z1RepId 7 and Gx_mode "UPD".
            if ( IsIns( )  )
            {
               Z1RepId = A1RepId;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call, also when trnEnded is 0, so the end message text is empty after
         // every AfterTrn.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Confirmation pass for the header and its three child levels: IsConfirmed becomes 1 only
      /// when the header checks and all three child confirmations finish with AnyError still 0.
      /// </summary>
      protected void CONFIRM_0J0( )
      {
         // BeforeValidate0J30 runs first in every mode; if it sets AnyError, neither the delete
         // checks nor the extended-table checks run.
         BeforeValidate0J30( ) ;
         if ( AnyError == 0 )
         {
            // A delete is confirmed by the reference checks alone; the extended-table validation
            // and the ZM0J30 calls below apply only to the other modes.
            if ( IsDlt( ) )
            {
               OnDeleteControls0J30( ) ;
            }
            else
            {
               // CloseExtendedTableCursors0J30 follows this check outside its AnyError test, so it
               // runs even when the check fails.
               CheckExtendedTable0J30( ) ;
               if ( AnyError == 0 )
               {
                  // ZM0J30 is called with 49, 50, 51 and 52 in that order, and only when the
                  // extended-table check left AnyError at 0.
                  ZM0J30( 49) ;
                  ZM0J30( 50) ;
                  ZM0J30( 51) ;
                  ZM0J30( 52) ;
               }
               CloseExtendedTableCursors0J30( ) ;
            }
         }
         // The child levels are confirmed only if the header passed, and each later level runs
         // only if the one before left AnyError at 0: first 124, then 139, then 76.
         if ( AnyError == 0 )
         {
            /* Save parent mode. */
            sMode30 = Gx_mode;
            // Child confirmation rewrites Gx_mode per row, so the header mode saved in sMode30
            // just above has to be put back afterwards.
            CONFIRM_0J124( ) ;
            if ( AnyError == 0 )
            {
               CONFIRM_0J139( ) ;
               if ( AnyError == 0 )
               {
                  CONFIRM_0J76( ) ;
                  if ( AnyError == 0 )
                  {
                     /* Restore parent mode. */
                     Gx_mode = sMode30;
                     // The header mode is restored before IsConfirmed is set; it is restored once
                     // more after the nested block so it is back in place on the failure paths
                     // too.
                     IsConfirmed = 1;
                  }
               }
            }
            /* Restore parent mode. */
            Gx_mode = sMode30;
         }
      }

      /// <summary>
      /// Blocks a delete while any of 26 dependent tables still reports a row for A1RepId. Each
      /// check executes one cursor with A1RepId as its only parameter, reads only its status and
      /// closes it right away. The checks do not stop at the first hit: every one runs, so the
      /// message list names each blocking table, and AnyError ends as 1 if any of them failed.
      /// </summary>
      protected void OnDeleteControls0J30( )
      {
         // standaloneModal runs first; if it has already set AnyError, no reference check runs at
         // all.
         standaloneModal( ) ;
         // Positions 18 to 43 of the cursor table built in initialize have empty output arrays, so
         // these cursors return no columns and only their status is used.
         if ( AnyError == 0 )
         {
            /* Using cursor BC000J20 */
            pr_default.execute(18, new Object[] {A1RepId});
            // Status 101 is the only result that lets this check pass; any other status adds the
            // CannotDeleteReferencedRecord message and sets AnyError.
            if ( (pr_default.getStatus(18) != 101) )
            {
               // The inner GetMessage fetches the text for the table label, which is passed as the
               // single argument of the GXM_del message; the message id
               // CannotDeleteReferencedRecord is the same for all 26 checks.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            // Each cursor is closed right after its status is read, whether the check passed or
            // failed, so no check leaves its cursor open while the next one runs.
            pr_default.close(18);
            /* Using cursor BC000J21 */
            pr_default.execute(19, new Object[] {A1RepId});
            if ( (pr_default.getStatus(19) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Authorization Request", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(19);
            /* Using cursor BC000J22 */
            pr_default.execute(20, new Object[] {A1RepId});
            if ( (pr_default.getStatus(20) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application environment", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(20);
            /* Using cursor BC000J23 */
            pr_default.execute(21, new Object[] {A1RepId});
            if ( (pr_default.getStatus(21) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "AppMenu", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(21);
            /* Using cursor BC000J24 */
            pr_default.execute(22, new Object[] {A1RepId});
            if ( (pr_default.getStatus(22) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application menu option", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(22);
            /* Using cursor BC000J25 */
            pr_default.execute(23, new Object[] {A1RepId});
            if ( (pr_default.getStatus(23) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Permission", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(23);
            /* Using cursor BC000J26 */
            pr_default.execute(24, new Object[] {A1RepId});
            if ( (pr_default.getStatus(24) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Permission Language", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(24);
            /* Using cursor BC000J27 */
            pr_default.execute(25, new Object[] {A1RepId});
            if ( (pr_default.getStatus(25) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Permission Properties", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(25);
            /* Using cursor BC000J28 */
            pr_default.execute(26, new Object[] {A1RepId});
            if ( (pr_default.getStatus(26) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Permission Member Permision", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(26);
            /* Using cursor BC000J29 */
            pr_default.execute(27, new Object[] {A1RepId});
            if ( (pr_default.getStatus(27) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Permission Token Type", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(27);
            /* Using cursor BC000J30 */
            pr_default.execute(28, new Object[] {A1RepId});
            if ( (pr_default.getStatus(28) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Application Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(28);
            /* Using cursor BC000J31 */
            pr_default.execute(29, new Object[] {A1RepId});
            if ( (pr_default.getStatus(29) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "AppType", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(29);
            /* Using cursor BC000J32 */
            pr_default.execute(30, new Object[] {A1RepId});
            if ( (pr_default.getStatus(30) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Authentication Type", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(30);
            /* Using cursor BC000J33 */
            pr_default.execute(31, new Object[] {A1RepId});
            if ( (pr_default.getStatus(31) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Grants User Application for Oauth", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(31);
            /* Using cursor BC000J34 */
            pr_default.execute(32, new Object[] {A1RepId});
            if ( (pr_default.getStatus(32) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Repository Connection", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(32);
            /* Using cursor BC000J35 */
            pr_default.execute(33, new Object[] {A1RepId});
            if ( (pr_default.getStatus(33) != 101) )
            {
               // Same pattern as every other check: only the cursor number and the label change,
               // here cursor 33 with the "Role" label.
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(33);
            /* Using cursor BC000J36 */
            pr_default.execute(34, new Object[] {A1RepId});
            if ( (pr_default.getStatus(34) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Role permission", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(34);
            /* Using cursor BC000J37 */
            pr_default.execute(35, new Object[] {A1RepId});
            if ( (pr_default.getStatus(35) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Role Permission Properties", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(35);
            /* Using cursor BC000J38 */
            pr_default.execute(36, new Object[] {A1RepId});
            if ( (pr_default.getStatus(36) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Role Application Type Permission", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(36);
            /* Using cursor BC000J39 */
            pr_default.execute(37, new Object[] {A1RepId});
            if ( (pr_default.getStatus(37) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Role Member Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(37);
            /* Using cursor BC000J40 */
            pr_default.execute(38, new Object[] {A1RepId});
            if ( (pr_default.getStatus(38) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "Security Policy", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(38);
            /* Using cursor BC000J41 */
            pr_default.execute(39, new Object[] {A1RepId});
            if ( (pr_default.getStatus(39) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User permission", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(39);
            /* Using cursor BC000J42 */
            pr_default.execute(40, new Object[] {A1RepId});
            if ( (pr_default.getStatus(40) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User Permission Properties", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(40);
            /* Using cursor BC000J43 */
            pr_default.execute(41, new Object[] {A1RepId});
            if ( (pr_default.getStatus(41) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User Mem App Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(41);
            /* Using cursor BC000J44 */
            pr_default.execute(42, new Object[] {A1RepId});
            if ( (pr_default.getStatus(42) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User Member Role", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(42);
            /* Using cursor BC000J45 */
            pr_default.execute(43, new Object[] {A1RepId});
            // Last check, cursor 43; the cursor numbers run without a gap from 18 to 43, one per
            // table label, and the order of the checks decides the order of the messages.
            if ( (pr_default.getStatus(43) != 101) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_del", new Object[] {context.GetMessage( "User Repository", "")}), "CannotDeleteReferencedRecord", 1, "");
               AnyError = 1;
            }
            pr_default.close(43);
         }
      }

      /// <summary>
      /// Writes the language rows of bcRepository.gxTpr_Lng in two passes. The first pass decides a
      /// mode for each row and inserts, updates or deletes it; the second, run only if no error
      /// occurred, drops deleted rows from the collection and reloads the others by primary key
      /// into their items. The per-level flags are reset at the end in every case.
      /// </summary>
      protected void ProcessNestedLevel0J124( )
      {
         // The index starts at 0 although the field is declared with 1; nothing in the loop body
         // moves it except ReadRow0J124, so the loop ends only through that call.
         nGXsfl_124_idx = 0;
         while ( nGXsfl_124_idx < bcRepository.gxTpr_Lng.Count )
         {
            ReadRow0J124( ) ;
            // A blank mode after the read means the row carries no explicit mode; it then becomes
            // INS when no stored row was found (RcdFound124 is 0) and UPD when one was.
            if ( StringUtil.RTrim( Gx_mode) == "" )
            {
               if ( RcdFound124 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A row in insert mode is written only when nIsMod_124 is non-zero, so an unmodified
            // new row is skipped; rows in update or delete mode are always processed.
            if ( ! IsIns() || ( nIsMod_124 != 0 ) )
            {
               // standaloneNotModal0J124 runs before the write for the row, whichever of the three
               // modes it is in.
               standaloneNotModal0J124( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  // Each branch sets Gx_mode to a plain "INS", "DLT" or "UPD" before calling its
                  // routine, so the routine sees exactly the mode its branch was chosen for.
                  Insert0J124( ) ;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     Gx_mode = "DLT";
                     Delete0J124( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0J124( ) ;
                  }
               }
            }
            // Key values are copied back into the collection item for every row, including skipped
            // rows and rows whose write failed, before the next row is read.
            KeyVarsToRow124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx))) ;
         }
         // The second pass runs only when AnyError is still 0, so after any failure the collection
         // keeps all its items and only the key values written above have changed.
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_124_idx = 0;
            // The same mode rule as in the first pass decides which rows were deletes.
            while ( nGXsfl_124_idx < bcRepository.gxTpr_Lng.Count )
            {
               ReadRow0J124( ) ;
               if ( StringUtil.RTrim( Gx_mode) == "" )
               {
                  if ( RcdFound124 == 0 )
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
                  // Deleted rows are removed from the collection, and the index is stepped back by
                  // one so the row that moves into the freed slot is not skipped on the next read.
                  // Example: with three rows, removing the second makes the old third row the new
                  // second, which is then read next.
                  bcRepository.gxTpr_Lng.RemoveElement(nGXsfl_124_idx);
                  nGXsfl_124_idx = (short)(nGXsfl_124_idx-1);
               }
               else
               {
                  // Every remaining row is treated as stored from here on: its mode becomes UPD,
                  // it is reloaded by primary key, and VarsToRow124 copies the loaded fields back
                  // into its item.
                  Gx_mode = "UPD";
                  getByPrimaryKey0J124( ) ;
                  VarsToRow124( ((SdtRepository_Language)bcRepository.gxTpr_Lng.Item(nGXsfl_124_idx))) ;
               }
            }
         }
         // InitAll0J124 and the flag resets run on both success and failure, so the next level or
         // the next save starts with nRcdExists_124, nIsMod_124 and Gxremove124 at 0.
         InitAll0J124( ) ;
         if ( AnyError != 0 )
         {
         }
         nRcdExists_124 = 0;
         nIsMod_124 = 0;
         Gxremove124 = 0;
      }

      /// <summary>
      /// Same two-pass write as ProcessNestedLevel0J124, applied to the property rows in
      /// bcRepository.gxTpr_Prop with the 139 routines, counters and flags.
      /// </summary>
      protected void ProcessNestedLevel0J139( )
      {
         // The index starts at 0 and is moved only by ReadRow0J139, as in the language loop.
         nGXsfl_139_idx = 0;
         while ( nGXsfl_139_idx < bcRepository.gxTpr_Prop.Count )
         {
            ReadRow0J139( ) ;
            if ( StringUtil.RTrim( Gx_mode) == "" )
            {
               if ( RcdFound139 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // As for the language rows, a property row in insert mode is written only when
            // nIsMod_139 is non-zero.
            if ( ! IsIns() || ( nIsMod_139 != 0 ) )
            {
               standaloneNotModal0J139( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0J139( ) ;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     Gx_mode = "DLT";
                     Delete0J139( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0J139( ) ;
                  }
               }
            }
            // Key values return to the SdtRepository_Property item for every row, written or
            // skipped.
            KeyVarsToRow139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_139_idx = 0;
            // Runs only when no error is pending, which also covers errors left by the language
            // level processed just before.
            while ( nGXsfl_139_idx < bcRepository.gxTpr_Prop.Count )
            {
               ReadRow0J139( ) ;
               if ( StringUtil.RTrim( Gx_mode) == "" )
               {
                  if ( RcdFound139 == 0 )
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
                  // Deleted property rows leave the collection here; the step back keeps the next
                  // read on the row that shifted into this slot.
                  bcRepository.gxTpr_Prop.RemoveElement(nGXsfl_139_idx);
                  nGXsfl_139_idx = (short)(nGXsfl_139_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  // Surviving property rows are reloaded by primary key and copied back with
                  // VarsToRow139, all in UPD mode.
                  getByPrimaryKey0J139( ) ;
                  VarsToRow139( ((SdtRepository_Property)bcRepository.gxTpr_Prop.Item(nGXsfl_139_idx))) ;
               }
            }
         }
         InitAll0J139( ) ;
         if ( AnyError != 0 )
         {
         }
         // The 139 flags are cleared whatever the outcome, so the numerator level and later saves
         // never see values from this level.
         nRcdExists_139 = 0;
         nIsMod_139 = 0;
         Gxremove139 = 0;
      }

      /// <summary>
      /// Same two-pass write for the numerator rows in bcRepository.gxTpr_Num, using the 76
      /// routines and flags; this level comes last in both the confirmation order and the
      /// processing order.
      /// </summary>
      protected void ProcessNestedLevel0J76( )
      {
         // The index starts at 0 and is moved only by ReadRow0J76.
         nGXsfl_76_idx = 0;
         while ( nGXsfl_76_idx < bcRepository.gxTpr_Num.Count )
         {
            ReadRow0J76( ) ;
            if ( StringUtil.RTrim( Gx_mode) == "" )
            {
               if ( RcdFound76 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            // A numerator row in insert mode is written only when nIsMod_76 is non-zero; other
            // modes are always processed.
            if ( ! IsIns() || ( nIsMod_76 != 0 ) )
            {
               standaloneNotModal0J76( ) ;
               if ( IsIns( ) )
               {
                  /* Insert record */
                  Gx_mode = "INS";
                  Insert0J76( ) ;
               }
               else
               {
                  if ( IsDlt() )
                  {
                     Gx_mode = "DLT";
                     Delete0J76( ) ;
                  }
                  else
                  {
                     Gx_mode = "UPD";
                     Update0J76( ) ;
                  }
               }
            }
            // Key values return to the SdtRepository_Numerator item for every row.
            KeyVarsToRow76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx))) ;
         }
         if ( AnyError == 0 )
         {
            /* Batch update SDT rows */
            nGXsfl_76_idx = 0;
            // Skipped whenever AnyError is set, including errors from the language or property
            // levels.
            while ( nGXsfl_76_idx < bcRepository.gxTpr_Num.Count )
            {
               ReadRow0J76( ) ;
               if ( StringUtil.RTrim( Gx_mode) == "" )
               {
                  if ( RcdFound76 == 0 )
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
                  // Deleted numerator rows are removed, with the index stepped back so the shifted
                  // row is read next.
                  bcRepository.gxTpr_Num.RemoveElement(nGXsfl_76_idx);
                  nGXsfl_76_idx = (short)(nGXsfl_76_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  // Surviving numerator rows are reloaded by primary key and copied back with
                  // VarsToRow76 in UPD mode.
                  getByPrimaryKey0J76( ) ;
                  VarsToRow76( ((SdtRepository_Numerator)bcRepository.gxTpr_Num.Item(nGXsfl_76_idx))) ;
               }
            }
         }
         InitAll0J76( ) ;
         if ( AnyError != 0 )
         {
         }
         // The 76 flags are cleared on every outcome, leaving all three child levels reset when
         // processing ends.
         nRcdExists_76 = 0;
         nIsMod_76 = 0;
         Gxremove76 = 0;
      }

      /// <summary>
      /// Writes the three child levels in the fixed order 124, 139, 76, with the header mode saved
      /// before and restored after, since each level rewrites Gx_mode row by row.
      /// </summary>
      protected void ProcessLevel0J30( )
      {
         /* Save parent mode. */
         sMode30 = Gx_mode;
         // The levels are called one after another without testing AnyError between them; because
         // they all test the same flag, an error in an earlier level also skips the second pass of
         // every later level.
         ProcessNestedLevel0J124( ) ;
         ProcessNestedLevel0J139( ) ;
         ProcessNestedLevel0J76( ) ;
         if ( AnyError != 0 )
         {
         }
         /* Restore parent mode. */
         Gx_mode = sMode30;
      }

      /// <summary>
      /// Closes the header level of a save: on success it runs BeforeComplete0J30 and raises
      /// trnEnded for AfterTrn, and on failure it clears wjLoc and nUserReturn on the context.
      /// </summary>
      protected void EndLevel0J30( )
      {
         if ( ! IsIns( ) )
         {
            // Cursor 6, whose output fills the BC000J8_ arrays, is closed here only outside insert
            // mode; an insert leaves it alone.
            pr_default.close(6);
         }
         if ( AnyError == 0 )
         {
            // AnyError is tested again after BeforeComplete0J30, so an error it reports also keeps
            // trnEnded from being set.
            BeforeComplete0J30( ) ;
         }
         if ( AnyError == 0 )
         {
            // trnEnded is the only signal AfterTrn acts on; it is set here and nowhere else in
            // these methods.
            trnEnded = 1;
         }
         // IsModified is cleared on both paths, success and failure.
         IsModified = 0;
         if ( AnyError != 0 )
         {
            // wjLoc becomes an empty string and nUserReturn 0, so neither value from this failed
            // save remains on the context.
            context.wjLoc = "";
            context.nUserReturn = 0;
         }
      }

      /// <summary>
      /// Loads the row for A1RepId through cursor 44 into the A fields. RcdFound30 is 0 when the
      /// cursor reports status 101 and 1 otherwise. Only element 0 of each BC000J46_ array is read,
      /// matching the one-element arrays that initialize allocates, and the cursor is not closed in
      /// this method.
      /// </summary>
      public void ScanKeyStart0J30( )
      {
         /* Scan By routine */
         /* Using cursor BC000J46 */
         pr_default.execute(44, new Object[] {A1RepId});
         // RcdFound30 is reset before the status test, so a failed lookup never keeps the result
         // of an earlier scan.
         RcdFound30 = 0;
         if ( (pr_default.getStatus(44) != 101) )
         {
            RcdFound30 = 1;
            // Columns are copied in a fixed list; some come with an n-prefixed flag copied right
            // after them, such as A225RepDsc and n225RepDsc, and those pairs have to stay together
            // when columns are added or removed.
            A285RepGUID = BC000J46_A285RepGUID[0];
            A200RepVer = BC000J46_A200RepVer[0];
            A201RepUpg = BC000J46_A201RepUpg[0];
            A438RepNameSpace = BC000J46_A438RepNameSpace[0];
            A446RepName = BC000J46_A446RepName[0];
            A225RepDsc = BC000J46_A225RepDsc[0];
            n225RepDsc = BC000J46_n225RepDsc[0];
            A993RepUserIdentification = BC000J46_A993RepUserIdentification[0];
            A908RepAllowOauthAccess = BC000J46_A908RepAllowOauthAccess[0];
            A206RepGenAud = BC000J46_A206RepGenAud[0];
            A282RepGenSesSta = BC000J46_A282RepGenSesSta[0];
            A738RepUserEmailUnique = BC000J46_A738RepUserEmailUnique[0];
            A994RepKeepSesOnlyOriIP = BC000J46_A994RepKeepSesOnlyOriIP[0];
            A204RepUserActType = BC000J46_A204RepUserActType[0];
            A205RepUserActTimeOut = BC000J46_A205RepUserActTimeOut[0];
            A308RepUserRemMeType = BC000J46_A308RepUserRemMeType[0];
            A280RepUserRemMeTimeOut = BC000J46_A280RepUserRemMeTimeOut[0];
            A501RepUserRecPwdKeyTimeOut = BC000J46_A501RepUserRecPwdKeyTimeOut[0];
            A284RepUserChrMinLog = BC000J46_A284RepUserChrMinLog[0];
            A547RepUserAttLogLockUser = BC000J46_A547RepUserAttLogLockUser[0];
            A548RepUserAttLogLockSession = BC000J46_A548RepUserAttLogLockSession[0];
            A1038RepUserSessionCacheTimeout = BC000J46_A1038RepUserSessionCacheTimeout[0];
            A722RepUserEmailSecAdm = BC000J46_A722RepUserEmailSecAdm[0];
            n722RepUserEmailSecAdm = BC000J46_n722RepUserEmailSecAdm[0];
            A723RepUserTimeToUnblock = BC000J46_A723RepUserTimeToUnblock[0];
            A288RepCanRegUser = BC000J46_A288RepCanRegUser[0];
            A309RepGiveAnoSes = BC000J46_A309RepGiveAnoSes[0];
            A366RepAnoUserGUID = BC000J46_A366RepAnoUserGUID[0];
            n366RepAnoUserGUID = BC000J46_n366RepAnoUserGUID[0];
            A519RepUserReqPwd = BC000J46_A519RepUserReqPwd[0];
            A520RepUserReqEmail = BC000J46_A520RepUserReqEmail[0];
            A521RepUserReqFirstName = BC000J46_A521RepUserReqFirstName[0];
            A522RepUserReqLastName = BC000J46_A522RepUserReqLastName[0];
            A523RepUserReqBir = BC000J46_A523RepUserReqBir[0];
            A524RepUserReqGen = BC000J46_A524RepUserReqGen[0];
            A525RepUserReqPhone = BC000J46_A525RepUserReqPhone[0];
            A526RepUserReqAddress = BC000J46_A526RepUserReqAddress[0];
            A527RepUserReqCity = BC000J46_A527RepUserReqCity[0];
            A528RepUserReqState = BC000J46_A528RepUserReqState[0];
            A529RepUserReqCountry = BC000J46_A529RepUserReqCountry[0];
            A530RepUserReqPostCode = BC000J46_A530RepUserReqPostCode[0];
            A531RepUserReqLng = BC000J46_A531RepUserReqLng[0];
            A532RepUserReqTimeZone = BC000J46_A532RepUserReqTimeZone[0];
            A533RepUserReqPhoto = BC000J46_A533RepUserReqPhoto[0];
            A404RepCreDate = BC000J46_A404RepCreDate[0];
            A405RepCreUser = BC000J46_A405RepCreUser[0];
            A406RepUpdDate = BC000J46_A406RepUpdDate[0];
            A407RepUpdUser = BC000J46_A407RepUpdUser[0];
            // A1RepId is overwritten from the row, so after a hit the key field holds the value
            // returned by the cursor.
            A1RepId = BC000J46_A1RepId[0];
            // The last eight output columns are four value and flag pairs: A367RepDefRoleId,
            // A1044RepAnoUserSDRoleId, A202RepDefAutTypeName and A208RepDefSecPolId, each followed
            // by its n flag.
            A367RepDefRoleId = BC000J46_A367RepDefRoleId[0];
            n367RepDefRoleId = BC000J46_n367RepDefRoleId[0];
            A1044RepAnoUserSDRoleId = BC000J46_A1044RepAnoUserSDRoleId[0];
            n1044RepAnoUserSDRoleId = BC000J46_n1044RepAnoUserSDRoleId[0];
            A202RepDefAutTypeName = BC000J46_A202RepDefAutTypeName[0];
            n202RepDefAutTypeName = BC000J46_n202RepDefAutTypeName[0];
            A208RepDefSecPolId = BC000J46_A208RepDefSecPolId[0];
            n208RepDefSecPolId = BC000J46_n208RepDefSecPolId[0];
         }
         /* Load Subordinate Levels */
      }

      /// <summary>
      /// Resets the instance and builds the data layer: strings become empty, dates
      /// DateTime.MinValue, each cursor column gets a one-element output array, the two message
      /// lists are created, pr_gam gets an empty cursor table and pr_default one output entry per
      /// cursor. It then seeds the defaulted columns into their Z, A and i copies and ends with
      /// INITTRN and standaloneNotModal, so those hooks see the defaults already in place.
      /// </summary>
      public override void initialize( )
      {
         // Gx_mode starts as an empty string, the value the row loops test for with RTrim before
         // choosing INS or UPD.
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         scmdbuf = "";
         PreviousTooltip = "";
         PreviousCaption = "";
         A202RepDefAutTypeName = "";
         A285RepGUID = "";
         A446RepName = "";
         A993RepUserIdentification = "";
         A206RepGenAud = "";
         A282RepGenSesSta = "";
         A204RepUserActType = "";
         A308RepUserRemMeType = "";
         A200RepVer = "";
         A201RepUpg = "";
         A438RepNameSpace = "";
         A225RepDsc = "";
         A722RepUserEmailSecAdm = "";
         A366RepAnoUserGUID = "";
         // DateTime.MinValue is the blank date used throughout; RepCreDate is set to it again near
         // the end, while RepUpdDate is replaced by the current time further down.
         A404RepCreDate = (DateTime)(DateTime.MinValue);
         A405RepCreUser = "";
         A406RepUpdDate = (DateTime)(DateTime.MinValue);
         A407RepUpdUser = "";
         sMode30 = "";
         Z285RepGUID = "";
         Z200RepVer = "";
         Z201RepUpg = "";
         Z438RepNameSpace = "";
         Z446RepName = "";
         Z225RepDsc = "";
         Z993RepUserIdentification = "";
         Z206RepGenAud = "";
         Z282RepGenSesSta = "";
         Z204RepUserActType = "";
         Z308RepUserRemMeType = "";
         Z722RepUserEmailSecAdm = "";
         Z366RepAnoUserGUID = "";
         Z404RepCreDate = (DateTime)(DateTime.MinValue);
         Z405RepCreUser = "";
         Z406RepUpdDate = (DateTime)(DateTime.MinValue);
         Z407RepUpdUser = "";
         Z202RepDefAutTypeName = "";
         AV18Now = (DateTime)(DateTime.MinValue);
         AV19UserGUIDLoged = "";
         Z681RepNameLng = "";
         A681RepNameLng = "";
         Z682RepDscLng = "";
         A682RepDscLng = "";
         Z680RepLngId = "";
         A680RepLngId = "";
         sMode124 = "";
         Z227RepPropVal = "";
         A227RepPropVal = "";
         Z226RepPropId = "";
         A226RepPropId = "";
         Z700RepPropToken = "";
         A700RepPropToken = "";
         sMode139 = "";
         Z365RepNumDate = (DateTime)(DateTime.MinValue);
         A365RepNumDate = (DateTime)(DateTime.MinValue);
         Z363RepNumId = "";
         A363RepNumId = "";
         GXt_char1 = "";
         sMode76 = "";
         i406RepUpdDate = (DateTime)(DateTime.MinValue);
         i204RepUserActType = "";
         i282RepGenSesSta = "";
         i405RepCreUser = "";
         i404RepCreDate = (DateTime)(DateTime.MinValue);
         i285RepGUID = "";
         i993RepUserIdentification = "";
         i206RepGenAud = "";
         // Each output buffer is a one-element array: readers take only element 0. The arrays must
         // exist before pr_default is built below, because the cursor table holds references to
         // these very array objects.
         BC000J2_A364RepNumLast = new long[1] ;
         BC000J2_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000J3_A363RepNumId = new string[] {""} ;
         BC000J3_A364RepNumLast = new long[1] ;
         BC000J3_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000J4_A227RepPropVal = new string[] {""} ;
         BC000J4_n227RepPropVal = new bool[] {false} ;
         BC000J5_A226RepPropId = new string[] {""} ;
         BC000J5_A700RepPropToken = new string[] {""} ;
         BC000J5_A227RepPropVal = new string[] {""} ;
         BC000J5_n227RepPropVal = new bool[] {false} ;
         BC000J6_A681RepNameLng = new string[] {""} ;
         BC000J6_n681RepNameLng = new bool[] {false} ;
         BC000J6_A682RepDscLng = new string[] {""} ;
         BC000J6_n682RepDscLng = new bool[] {false} ;
         BC000J7_A680RepLngId = new string[] {""} ;
         BC000J7_A681RepNameLng = new string[] {""} ;
         BC000J7_n681RepNameLng = new bool[] {false} ;
         BC000J7_A682RepDscLng = new string[] {""} ;
         BC000J7_n682RepDscLng = new bool[] {false} ;
         BC000J8_A285RepGUID = new string[] {""} ;
         BC000J8_A200RepVer = new string[] {""} ;
         BC000J8_A201RepUpg = new string[] {""} ;
         BC000J8_A438RepNameSpace = new string[] {""} ;
         BC000J8_A446RepName = new string[] {""} ;
         BC000J8_n446RepName = new bool[] {false} ;
         BC000J8_A225RepDsc = new string[] {""} ;
         BC000J8_n225RepDsc = new bool[] {false} ;
         BC000J8_A993RepUserIdentification = new string[] {""} ;
         BC000J8_A908RepAllowOauthAccess = new bool[] {false} ;
         BC000J8_A206RepGenAud = new string[] {""} ;
         BC000J8_A282RepGenSesSta = new string[] {""} ;
         BC000J8_A738RepUserEmailUnique = new bool[] {false} ;
         BC000J8_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
         BC000J8_A204RepUserActType = new string[] {""} ;
         BC000J8_A205RepUserActTimeOut = new short[1] ;
         BC000J8_A308RepUserRemMeType = new string[] {""} ;
         BC000J8_A280RepUserRemMeTimeOut = new short[1] ;
         BC000J8_A501RepUserRecPwdKeyTimeOut = new short[1] ;
         BC000J8_A284RepUserChrMinLog = new short[1] ;
         BC000J8_A547RepUserAttLogLockUser = new short[1] ;
         BC000J8_A548RepUserAttLogLockSession = new short[1] ;
         BC000J8_A1038RepUserSessionCacheTimeout = new short[1] ;
         BC000J8_A722RepUserEmailSecAdm = new string[] {""} ;
         BC000J8_n722RepUserEmailSecAdm = new bool[] {false} ;
         BC000J8_A723RepUserTimeToUnblock = new short[1] ;
         BC000J8_A288RepCanRegUser = new bool[] {false} ;
         BC000J8_A309RepGiveAnoSes = new bool[] {false} ;
         BC000J8_A366RepAnoUserGUID = new string[] {""} ;
         BC000J8_n366RepAnoUserGUID = new bool[] {false} ;
         BC000J8_A519RepUserReqPwd = new bool[] {false} ;
         BC000J8_A520RepUserReqEmail = new bool[] {false} ;
         BC000J8_A521RepUserReqFirstName = new bool[] {false} ;
         BC000J8_A522RepUserReqLastName = new bool[] {false} ;
         BC000J8_A523RepUserReqBir = new bool[] {false} ;
         BC000J8_A524RepUserReqGen = new bool[] {false} ;
         BC000J8_A525RepUserReqPhone = new bool[] {false} ;
         BC000J8_A526RepUserReqAddress = new bool[] {false} ;
         BC000J8_A527RepUserReqCity = new bool[] {false} ;
         BC000J8_A528RepUserReqState = new bool[] {false} ;
         BC000J8_A529RepUserReqCountry = new bool[] {false} ;
         BC000J8_A530RepUserReqPostCode = new bool[] {false} ;
         BC000J8_A531RepUserReqLng = new bool[] {false} ;
         BC000J8_A532RepUserReqTimeZone = new bool[] {false} ;
         BC000J8_A533RepUserReqPhoto = new bool[] {false} ;
         BC000J8_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000J8_A405RepCreUser = new string[] {""} ;
         BC000J8_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000J8_A407RepUpdUser = new string[] {""} ;
         BC000J8_A367RepDefRoleId = new long[1] ;
         BC000J8_n367RepDefRoleId = new bool[] {false} ;
         BC000J8_A1044RepAnoUserSDRoleId = new long[1] ;
         BC000J8_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         BC000J8_A202RepDefAutTypeName = new string[] {""} ;
         BC000J8_n202RepDefAutTypeName = new bool[] {false} ;
         BC000J8_A208RepDefSecPolId = new int[1] ;
         BC000J8_n208RepDefSecPolId = new bool[] {false} ;
         BC000J9_A446RepName = new string[] {""} ;
         BC000J9_n446RepName = new bool[] {false} ;
         BC000J9_A285RepGUID = new string[] {""} ;
         BC000J9_A200RepVer = new string[] {""} ;
         BC000J9_A201RepUpg = new string[] {""} ;
         BC000J9_A438RepNameSpace = new string[] {""} ;
         BC000J9_A225RepDsc = new string[] {""} ;
         BC000J9_n225RepDsc = new bool[] {false} ;
         BC000J9_A993RepUserIdentification = new string[] {""} ;
         BC000J9_A908RepAllowOauthAccess = new bool[] {false} ;
         BC000J9_A206RepGenAud = new string[] {""} ;
         BC000J9_A282RepGenSesSta = new string[] {""} ;
         BC000J9_A738RepUserEmailUnique = new bool[] {false} ;
         BC000J9_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
         BC000J9_A204RepUserActType = new string[] {""} ;
         BC000J9_A205RepUserActTimeOut = new short[1] ;
         BC000J9_A308RepUserRemMeType = new string[] {""} ;
         BC000J9_A280RepUserRemMeTimeOut = new short[1] ;
         BC000J9_A501RepUserRecPwdKeyTimeOut = new short[1] ;
         BC000J9_A284RepUserChrMinLog = new short[1] ;
         BC000J9_A547RepUserAttLogLockUser = new short[1] ;
         BC000J9_A548RepUserAttLogLockSession = new short[1] ;
         BC000J9_A1038RepUserSessionCacheTimeout = new short[1] ;
         BC000J9_A722RepUserEmailSecAdm = new string[] {""} ;
         BC000J9_n722RepUserEmailSecAdm = new bool[] {false} ;
         BC000J9_A723RepUserTimeToUnblock = new short[1] ;
         BC000J9_A288RepCanRegUser = new bool[] {false} ;
         BC000J9_A309RepGiveAnoSes = new bool[] {false} ;
         BC000J9_A366RepAnoUserGUID = new string[] {""} ;
         BC000J9_n366RepAnoUserGUID = new bool[] {false} ;
         BC000J9_A519RepUserReqPwd = new bool[] {false} ;
         BC000J9_A520RepUserReqEmail = new bool[] {false} ;
         BC000J9_A521RepUserReqFirstName = new bool[] {false} ;
         BC000J9_A522RepUserReqLastName = new bool[] {false} ;
         BC000J9_A523RepUserReqBir = new bool[] {false} ;
         BC000J9_A524RepUserReqGen = new bool[] {false} ;
         BC000J9_A525RepUserReqPhone = new bool[] {false} ;
         BC000J9_A526RepUserReqAddress = new bool[] {false} ;
         BC000J9_A527RepUserReqCity = new bool[] {false} ;
         BC000J9_A528RepUserReqState = new bool[] {false} ;
         BC000J9_A529RepUserReqCountry = new bool[] {false} ;
         BC000J9_A530RepUserReqPostCode = new bool[] {false} ;
         BC000J9_A531RepUserReqLng = new bool[] {false} ;
         BC000J9_A532RepUserReqTimeZone = new bool[] {false} ;
         BC000J9_A533RepUserReqPhoto = new bool[] {false} ;
         BC000J9_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000J9_A405RepCreUser = new string[] {""} ;
         BC000J9_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000J9_A407RepUpdUser = new string[] {""} ;
         // BC000J9_ and BC000J46_ carry A1RepId among their outputs, while BC000J8_ and BC000J14_
         // do not; BC000J9_ also lists RepName first instead of fifth.
         BC000J9_A1RepId = new int[1] ;
         BC000J9_A367RepDefRoleId = new long[1] ;
         BC000J9_n367RepDefRoleId = new bool[] {false} ;
         BC000J9_A1044RepAnoUserSDRoleId = new long[1] ;
         BC000J9_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         BC000J9_A202RepDefAutTypeName = new string[] {""} ;
         BC000J9_n202RepDefAutTypeName = new bool[] {false} ;
         BC000J9_A208RepDefSecPolId = new int[1] ;
         BC000J9_n208RepDefSecPolId = new bool[] {false} ;
         BC000J14_A285RepGUID = new string[] {""} ;
         BC000J14_A200RepVer = new string[] {""} ;
         BC000J14_A201RepUpg = new string[] {""} ;
         BC000J14_A438RepNameSpace = new string[] {""} ;
         BC000J14_A446RepName = new string[] {""} ;
         BC000J14_n446RepName = new bool[] {false} ;
         BC000J14_A225RepDsc = new string[] {""} ;
         BC000J14_n225RepDsc = new bool[] {false} ;
         BC000J14_A993RepUserIdentification = new string[] {""} ;
         BC000J14_A908RepAllowOauthAccess = new bool[] {false} ;
         BC000J14_A206RepGenAud = new string[] {""} ;
         BC000J14_A282RepGenSesSta = new string[] {""} ;
         BC000J14_A738RepUserEmailUnique = new bool[] {false} ;
         BC000J14_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
         BC000J14_A204RepUserActType = new string[] {""} ;
         BC000J14_A205RepUserActTimeOut = new short[1] ;
         BC000J14_A308RepUserRemMeType = new string[] {""} ;
         BC000J14_A280RepUserRemMeTimeOut = new short[1] ;
         BC000J14_A501RepUserRecPwdKeyTimeOut = new short[1] ;
         BC000J14_A284RepUserChrMinLog = new short[1] ;
         BC000J14_A547RepUserAttLogLockUser = new short[1] ;
         BC000J14_A548RepUserAttLogLockSession = new short[1] ;
         BC000J14_A1038RepUserSessionCacheTimeout = new short[1] ;
         BC000J14_A722RepUserEmailSecAdm = new string[] {""} ;
         BC000J14_n722RepUserEmailSecAdm = new bool[] {false} ;
         BC000J14_A723RepUserTimeToUnblock = new short[1] ;
         BC000J14_A288RepCanRegUser = new bool[] {false} ;
         BC000J14_A309RepGiveAnoSes = new bool[] {false} ;
         BC000J14_A366RepAnoUserGUID = new string[] {""} ;
         BC000J14_n366RepAnoUserGUID = new bool[] {false} ;
         BC000J14_A519RepUserReqPwd = new bool[] {false} ;
         BC000J14_A520RepUserReqEmail = new bool[] {false} ;
         BC000J14_A521RepUserReqFirstName = new bool[] {false} ;
         BC000J14_A522RepUserReqLastName = new bool[] {false} ;
         BC000J14_A523RepUserReqBir = new bool[] {false} ;
         BC000J14_A524RepUserReqGen = new bool[] {false} ;
         BC000J14_A525RepUserReqPhone = new bool[] {false} ;
         BC000J14_A526RepUserReqAddress = new bool[] {false} ;
         BC000J14_A527RepUserReqCity = new bool[] {false} ;
         BC000J14_A528RepUserReqState = new bool[] {false} ;
         BC000J14_A529RepUserReqCountry = new bool[] {false} ;
         BC000J14_A530RepUserReqPostCode = new bool[] {false} ;
         BC000J14_A531RepUserReqLng = new bool[] {false} ;
         BC000J14_A532RepUserReqTimeZone = new bool[] {false} ;
         BC000J14_A533RepUserReqPhoto = new bool[] {false} ;
         BC000J14_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000J14_A405RepCreUser = new string[] {""} ;
         BC000J14_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000J14_A407RepUpdUser = new string[] {""} ;
         BC000J14_A367RepDefRoleId = new long[1] ;
         BC000J14_n367RepDefRoleId = new bool[] {false} ;
         BC000J14_A1044RepAnoUserSDRoleId = new long[1] ;
         BC000J14_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         BC000J14_A202RepDefAutTypeName = new string[] {""} ;
         BC000J14_n202RepDefAutTypeName = new bool[] {false} ;
         BC000J14_A208RepDefSecPolId = new int[1] ;
         BC000J14_n208RepDefSecPolId = new bool[] {false} ;
         BC000J46_A285RepGUID = new string[] {""} ;
         BC000J46_A200RepVer = new string[] {""} ;
         BC000J46_A201RepUpg = new string[] {""} ;
         BC000J46_A438RepNameSpace = new string[] {""} ;
         BC000J46_A446RepName = new string[] {""} ;
         BC000J46_n446RepName = new bool[] {false} ;
         BC000J46_A225RepDsc = new string[] {""} ;
         BC000J46_n225RepDsc = new bool[] {false} ;
         BC000J46_A993RepUserIdentification = new string[] {""} ;
         BC000J46_A908RepAllowOauthAccess = new bool[] {false} ;
         BC000J46_A206RepGenAud = new string[] {""} ;
         BC000J46_A282RepGenSesSta = new string[] {""} ;
         BC000J46_A738RepUserEmailUnique = new bool[] {false} ;
         BC000J46_A994RepKeepSesOnlyOriIP = new bool[] {false} ;
         BC000J46_A204RepUserActType = new string[] {""} ;
         BC000J46_A205RepUserActTimeOut = new short[1] ;
         BC000J46_A308RepUserRemMeType = new string[] {""} ;
         BC000J46_A280RepUserRemMeTimeOut = new short[1] ;
         BC000J46_A501RepUserRecPwdKeyTimeOut = new short[1] ;
         BC000J46_A284RepUserChrMinLog = new short[1] ;
         BC000J46_A547RepUserAttLogLockUser = new short[1] ;
         BC000J46_A548RepUserAttLogLockSession = new short[1] ;
         BC000J46_A1038RepUserSessionCacheTimeout = new short[1] ;
         BC000J46_A722RepUserEmailSecAdm = new string[] {""} ;
         BC000J46_n722RepUserEmailSecAdm = new bool[] {false} ;
         BC000J46_A723RepUserTimeToUnblock = new short[1] ;
         BC000J46_A288RepCanRegUser = new bool[] {false} ;
         BC000J46_A309RepGiveAnoSes = new bool[] {false} ;
         BC000J46_A366RepAnoUserGUID = new string[] {""} ;
         BC000J46_n366RepAnoUserGUID = new bool[] {false} ;
         BC000J46_A519RepUserReqPwd = new bool[] {false} ;
         BC000J46_A520RepUserReqEmail = new bool[] {false} ;
         BC000J46_A521RepUserReqFirstName = new bool[] {false} ;
         BC000J46_A522RepUserReqLastName = new bool[] {false} ;
         BC000J46_A523RepUserReqBir = new bool[] {false} ;
         BC000J46_A524RepUserReqGen = new bool[] {false} ;
         BC000J46_A525RepUserReqPhone = new bool[] {false} ;
         BC000J46_A526RepUserReqAddress = new bool[] {false} ;
         BC000J46_A527RepUserReqCity = new bool[] {false} ;
         BC000J46_A528RepUserReqState = new bool[] {false} ;
         BC000J46_A529RepUserReqCountry = new bool[] {false} ;
         BC000J46_A530RepUserReqPostCode = new bool[] {false} ;
         BC000J46_A531RepUserReqLng = new bool[] {false} ;
         BC000J46_A532RepUserReqTimeZone = new bool[] {false} ;
         BC000J46_A533RepUserReqPhoto = new bool[] {false} ;
         BC000J46_A404RepCreDate = new DateTime[] {DateTime.MinValue} ;
         BC000J46_A405RepCreUser = new string[] {""} ;
         BC000J46_A406RepUpdDate = new DateTime[] {DateTime.MinValue} ;
         BC000J46_A407RepUpdUser = new string[] {""} ;
         BC000J46_A1RepId = new int[1] ;
         BC000J46_A367RepDefRoleId = new long[1] ;
         BC000J46_n367RepDefRoleId = new bool[] {false} ;
         BC000J46_A1044RepAnoUserSDRoleId = new long[1] ;
         BC000J46_n1044RepAnoUserSDRoleId = new bool[] {false} ;
         BC000J46_A202RepDefAutTypeName = new string[] {""} ;
         BC000J46_n202RepDefAutTypeName = new bool[] {false} ;
         BC000J46_A208RepDefSecPolId = new int[1] ;
         BC000J46_n208RepDefSecPolId = new bool[] {false} ;
         // The child buffers follow: J47 and J52 hold the RepNameLng and RepDscLng columns, J53
         // and J58 the RepPropVal columns, J59 and J64 the RepNumLast and RepNumDate columns,
         // matching J6 and J7, J4 and J5, and J2 and J3 at the top of the table.
         BC000J47_A681RepNameLng = new string[] {""} ;
         BC000J47_n681RepNameLng = new bool[] {false} ;
         BC000J47_A682RepDscLng = new string[] {""} ;
         BC000J47_n682RepDscLng = new bool[] {false} ;
         BC000J52_A680RepLngId = new string[] {""} ;
         BC000J52_A681RepNameLng = new string[] {""} ;
         BC000J52_n681RepNameLng = new bool[] {false} ;
         BC000J52_A682RepDscLng = new string[] {""} ;
         BC000J52_n682RepDscLng = new bool[] {false} ;
         BC000J53_A227RepPropVal = new string[] {""} ;
         BC000J53_n227RepPropVal = new bool[] {false} ;
         BC000J58_A226RepPropId = new string[] {""} ;
         BC000J58_A700RepPropToken = new string[] {""} ;
         BC000J58_A227RepPropVal = new string[] {""} ;
         BC000J58_n227RepPropVal = new bool[] {false} ;
         BC000J59_A364RepNumLast = new long[1] ;
         BC000J59_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         BC000J64_A363RepNumId = new string[] {""} ;
         BC000J64_A364RepNumLast = new long[1] ;
         BC000J64_A365RepNumDate = new DateTime[] {DateTime.MinValue} ;
         // Both message lists are created anew on every initialize.
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // pr_gam gets an empty cursor table, and every cursor executed in the methods here goes
         // through pr_default instead.
         pr_gam = new DataStoreProvider(context, new repository_bc__gam(),
            new Object[][] {
            }
         );
         // The position of each entry is the cursor number passed to execute and close:
         // ScanKeyStart0J30 executes 44 and reads BC000J46_, which sits at position 44, and the
         // reference checks use positions 18 to 43, all empty. Inserting or removing an entry
         // shifts every later cursor number, so entries must keep their order.
         pr_default = new DataStoreProvider(context, new repository_bc__default(),
            new Object[][] {
               new Object[] {
               BC000J2_A364RepNumLast, BC000J2_A365RepNumDate
               }
               , new Object[] {
               BC000J3_A363RepNumId, BC000J3_A364RepNumLast, BC000J3_A365RepNumDate
               }
               , new Object[] {
               BC000J4_A227RepPropVal, BC000J4_n227RepPropVal
               }
               , new Object[] {
               BC000J5_A226RepPropId, BC000J5_A700RepPropToken, BC000J5_A227RepPropVal, BC000J5_n227RepPropVal
               }
               , new Object[] {
               BC000J6_A681RepNameLng, BC000J6_n681RepNameLng, BC000J6_A682RepDscLng, BC000J6_n682RepDscLng
               }
               , new Object[] {
               BC000J7_A680RepLngId, BC000J7_A681RepNameLng, BC000J7_n681RepNameLng, BC000J7_A682RepDscLng, BC000J7_n682RepDscLng
               }
               , new Object[] {
               BC000J8_A285RepGUID, BC000J8_A200RepVer, BC000J8_A201RepUpg, BC000J8_A438RepNameSpace, BC000J8_A446RepName, BC000J8_n446RepName, BC000J8_A225RepDsc, BC000J8_n225RepDsc, BC000J8_A993RepUserIdentification, BC000J8_A908RepAllowOauthAccess,
               BC000J8_A206RepGenAud, BC000J8_A282RepGenSesSta, BC000J8_A738RepUserEmailUnique, BC000J8_A994RepKeepSesOnlyOriIP, BC000J8_A204RepUserActType, BC000J8_A205RepUserActTimeOut, BC000J8_A308RepUserRemMeType, BC000J8_A280RepUserRemMeTimeOut, BC000J8_A501RepUserRecPwdKeyTimeOut, BC000J8_A284RepUserChrMinLog,
               BC000J8_A547RepUserAttLogLockUser, BC000J8_A548RepUserAttLogLockSession, BC000J8_A1038RepUserSessionCacheTimeout, BC000J8_A722RepUserEmailSecAdm, BC000J8_n722RepUserEmailSecAdm, BC000J8_A723RepUserTimeToUnblock, BC000J8_A288RepCanRegUser, BC000J8_A309RepGiveAnoSes, BC000J8_A366RepAnoUserGUID, BC000J8_n366RepAnoUserGUID,
               BC000J8_A519RepUserReqPwd, BC000J8_A520RepUserReqEmail, BC000J8_A521RepUserReqFirstName, BC000J8_A522RepUserReqLastName, BC000J8_A523RepUserReqBir, BC000J8_A524RepUserReqGen, BC000J8_A525RepUserReqPhone, BC000J8_A526RepUserReqAddress, BC000J8_A527RepUserReqCity, BC000J8_A528RepUserReqState,
               BC000J8_A529RepUserReqCountry, BC000J8_A530RepUserReqPostCode, BC000J8_A531RepUserReqLng, BC000J8_A532RepUserReqTimeZone, BC000J8_A533RepUserReqPhoto, BC000J8_A404RepCreDate, BC000J8_A405RepCreUser, BC000J8_A406RepUpdDate, BC000J8_A407RepUpdUser, BC000J8_A367RepDefRoleId,
               BC000J8_n367RepDefRoleId, BC000J8_A1044RepAnoUserSDRoleId, BC000J8_n1044RepAnoUserSDRoleId, BC000J8_A202RepDefAutTypeName, BC000J8_n202RepDefAutTypeName, BC000J8_A208RepDefSecPolId, BC000J8_n208RepDefSecPolId
               }
               , new Object[] {
               BC000J9_A446RepName, BC000J9_n446RepName, BC000J9_A285RepGUID, BC000J9_A200RepVer, BC000J9_A201RepUpg, BC000J9_A438RepNameSpace, BC000J9_A225RepDsc, BC000J9_n225RepDsc, BC000J9_A993RepUserIdentification, BC000J9_A908RepAllowOauthAccess,
               BC000J9_A206RepGenAud, BC000J9_A282RepGenSesSta, BC000J9_A738RepUserEmailUnique, BC000J9_A994RepKeepSesOnlyOriIP, BC000J9_A204RepUserActType, BC000J9_A205RepUserActTimeOut, BC000J9_A308RepUserRemMeType, BC000J9_A280RepUserRemMeTimeOut, BC000J9_A501RepUserRecPwdKeyTimeOut, BC000J9_A284RepUserChrMinLog,
               BC000J9_A547RepUserAttLogLockUser, BC000J9_A548RepUserAttLogLockSession, BC000J9_A1038RepUserSessionCacheTimeout, BC000J9_A722RepUserEmailSecAdm, BC000J9_n722RepUserEmailSecAdm, BC000J9_A723RepUserTimeToUnblock, BC000J9_A288RepCanRegUser, BC000J9_A309RepGiveAnoSes, BC000J9_A366RepAnoUserGUID, BC000J9_n366RepAnoUserGUID,
               BC000J9_A519RepUserReqPwd, BC000J9_A520RepUserReqEmail, BC000J9_A521RepUserReqFirstName, BC000J9_A522RepUserReqLastName, BC000J9_A523RepUserReqBir, BC000J9_A524RepUserReqGen, BC000J9_A525RepUserReqPhone, BC000J9_A526RepUserReqAddress, BC000J9_A527RepUserReqCity, BC000J9_A528RepUserReqState,
               BC000J9_A529RepUserReqCountry, BC000J9_A530RepUserReqPostCode, BC000J9_A531RepUserReqLng, BC000J9_A532RepUserReqTimeZone, BC000J9_A533RepUserReqPhoto, BC000J9_A404RepCreDate, BC000J9_A405RepCreUser, BC000J9_A406RepUpdDate, BC000J9_A407RepUpdUser, BC000J9_A1RepId,
               BC000J9_A367RepDefRoleId, BC000J9_n367RepDefRoleId, BC000J9_A1044RepAnoUserSDRoleId, BC000J9_n1044RepAnoUserSDRoleId, BC000J9_A202RepDefAutTypeName, BC000J9_n202RepDefAutTypeName, BC000J9_A208RepDefSecPolId, BC000J9_n208RepDefSecPolId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000J14_A285RepGUID, BC000J14_A200RepVer, BC000J14_A201RepUpg, BC000J14_A438RepNameSpace, BC000J14_A446RepName, BC000J14_n446RepName, BC000J14_A225RepDsc, BC000J14_n225RepDsc, BC000J14_A993RepUserIdentification, BC000J14_A908RepAllowOauthAccess,
               BC000J14_A206RepGenAud, BC000J14_A282RepGenSesSta, BC000J14_A738RepUserEmailUnique, BC000J14_A994RepKeepSesOnlyOriIP, BC000J14_A204RepUserActType, BC000J14_A205RepUserActTimeOut, BC000J14_A308RepUserRemMeType, BC000J14_A280RepUserRemMeTimeOut, BC000J14_A501RepUserRecPwdKeyTimeOut, BC000J14_A284RepUserChrMinLog,
               BC000J14_A547RepUserAttLogLockUser, BC000J14_A548RepUserAttLogLockSession, BC000J14_A1038RepUserSessionCacheTimeout, BC000J14_A722RepUserEmailSecAdm, BC000J14_n722RepUserEmailSecAdm, BC000J14_A723RepUserTimeToUnblock, BC000J14_A288RepCanRegUser, BC000J14_A309RepGiveAnoSes, BC000J14_A366RepAnoUserGUID, BC000J14_n366RepAnoUserGUID,
               BC000J14_A519RepUserReqPwd, BC000J14_A520RepUserReqEmail, BC000J14_A521RepUserReqFirstName, BC000J14_A522RepUserReqLastName, BC000J14_A523RepUserReqBir, BC000J14_A524RepUserReqGen, BC000J14_A525RepUserReqPhone, BC000J14_A526RepUserReqAddress, BC000J14_A527RepUserReqCity, BC000J14_A528RepUserReqState,
               BC000J14_A529RepUserReqCountry, BC000J14_A530RepUserReqPostCode, BC000J14_A531RepUserReqLng, BC000J14_A532RepUserReqTimeZone, BC000J14_A533RepUserReqPhoto, BC000J14_A404RepCreDate, BC000J14_A405RepCreUser, BC000J14_A406RepUpdDate, BC000J14_A407RepUpdUser, BC000J14_A367RepDefRoleId,
               BC000J14_n367RepDefRoleId, BC000J14_A1044RepAnoUserSDRoleId, BC000J14_n1044RepAnoUserSDRoleId, BC000J14_A202RepDefAutTypeName, BC000J14_n202RepDefAutTypeName, BC000J14_A208RepDefSecPolId, BC000J14_n208RepDefSecPolId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000J46_A285RepGUID, BC000J46_A200RepVer, BC000J46_A201RepUpg, BC000J46_A438RepNameSpace, BC000J46_A446RepName, BC000J46_n446RepName, BC000J46_A225RepDsc, BC000J46_n225RepDsc, BC000J46_A993RepUserIdentification, BC000J46_A908RepAllowOauthAccess,
               BC000J46_A206RepGenAud, BC000J46_A282RepGenSesSta, BC000J46_A738RepUserEmailUnique, BC000J46_A994RepKeepSesOnlyOriIP, BC000J46_A204RepUserActType, BC000J46_A205RepUserActTimeOut, BC000J46_A308RepUserRemMeType, BC000J46_A280RepUserRemMeTimeOut, BC000J46_A501RepUserRecPwdKeyTimeOut, BC000J46_A284RepUserChrMinLog,
               BC000J46_A547RepUserAttLogLockUser, BC000J46_A548RepUserAttLogLockSession, BC000J46_A1038RepUserSessionCacheTimeout, BC000J46_A722RepUserEmailSecAdm, BC000J46_n722RepUserEmailSecAdm, BC000J46_A723RepUserTimeToUnblock, BC000J46_A288RepCanRegUser, BC000J46_A309RepGiveAnoSes, BC000J46_A366RepAnoUserGUID, BC000J46_n366RepAnoUserGUID,
               BC000J46_A519RepUserReqPwd, BC000J46_A520RepUserReqEmail, BC000J46_A521RepUserReqFirstName, BC000J46_A522RepUserReqLastName, BC000J46_A523RepUserReqBir, BC000J46_A524RepUserReqGen, BC000J46_A525RepUserReqPhone, BC000J46_A526RepUserReqAddress, BC000J46_A527RepUserReqCity, BC000J46_A528RepUserReqState,
               BC000J46_A529RepUserReqCountry, BC000J46_A530RepUserReqPostCode, BC000J46_A531RepUserReqLng, BC000J46_A532RepUserReqTimeZone, BC000J46_A533RepUserReqPhoto, BC000J46_A404RepCreDate, BC000J46_A405RepCreUser, BC000J46_A406RepUpdDate, BC000J46_A407RepUpdUser, BC000J46_A1RepId,
               BC000J46_A367RepDefRoleId, BC000J46_n367RepDefRoleId, BC000J46_A1044RepAnoUserSDRoleId, BC000J46_n1044RepAnoUserSDRoleId, BC000J46_A202RepDefAutTypeName, BC000J46_n202RepDefAutTypeName, BC000J46_A208RepDefSecPolId, BC000J46_n208RepDefSecPolId
               }
               , new Object[] {
               BC000J47_A681RepNameLng, BC000J47_n681RepNameLng, BC000J47_A682RepDscLng, BC000J47_n682RepDscLng
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000J52_A680RepLngId, BC000J52_A681RepNameLng, BC000J52_n681RepNameLng, BC000J52_A682RepDscLng, BC000J52_n682RepDscLng
               }
               , new Object[] {
               BC000J53_A227RepPropVal, BC000J53_n227RepPropVal
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000J58_A226RepPropId, BC000J58_A700RepPropToken, BC000J58_A227RepPropVal, BC000J58_n227RepPropVal
               }
               , new Object[] {
               BC000J59_A364RepNumLast, BC000J59_A365RepNumDate
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000J64_A363RepNumId, BC000J64_A364RepNumLast, BC000J64_A365RepNumDate
               }
            }
         );
         // Now is called three separate times, so the Z, A and i copies of RepUpdDate can differ
         // by the time that passes between the calls.
         Z406RepUpdDate = DateTimeUtil.Now( context);
         A406RepUpdDate = DateTimeUtil.Now( context);
         i406RepUpdDate = DateTimeUtil.Now( context);
         // From here on each defaulted column gets the same value in its Z, A and i copies, so a
         // fresh record starts with its old and current values equal.
         Z533RepUserReqPhoto = false;
         A533RepUserReqPhoto = false;
         i533RepUserReqPhoto = false;
         Z532RepUserReqTimeZone = false;
         A532RepUserReqTimeZone = false;
         i532RepUserReqTimeZone = false;
         Z531RepUserReqLng = false;
         A531RepUserReqLng = false;
         i531RepUserReqLng = false;
         Z530RepUserReqPostCode = false;
         A530RepUserReqPostCode = false;
         i530RepUserReqPostCode = false;
         Z529RepUserReqCountry = false;
         A529RepUserReqCountry = false;
         i529RepUserReqCountry = false;
         Z528RepUserReqState = false;
         A528RepUserReqState = false;
         i528RepUserReqState = false;
         Z527RepUserReqCity = false;
         A527RepUserReqCity = false;
         i527RepUserReqCity = false;
         Z526RepUserReqAddress = false;
         A526RepUserReqAddress = false;
         i526RepUserReqAddress = false;
         Z525RepUserReqPhone = false;
         A525RepUserReqPhone = false;
         i525RepUserReqPhone = false;
         Z524RepUserReqGen = false;
         A524RepUserReqGen = false;
         i524RepUserReqGen = false;
         Z523RepUserReqBir = false;
         A523RepUserReqBir = false;
         i523RepUserReqBir = false;
         // Short-typed columns get literal defaults here; a change must be made in all three
         // copies to keep Z, A and i in step.
         Z1038RepUserSessionCacheTimeout = 60;
         A1038RepUserSessionCacheTimeout = 60;
         i1038RepUserSessionCacheTimeout = 60;
         Z501RepUserRecPwdKeyTimeOut = 120;
         A501RepUserRecPwdKeyTimeOut = 120;
         i501RepUserRecPwdKeyTimeOut = 120;
         Z205RepUserActTimeOut = 36;
         A205RepUserActTimeOut = 36;
         i205RepUserActTimeOut = 36;
         // String defaults are assigned as literals and kept exactly as written, in all three
         // copies.
         Z204RepUserActType = "A";
         A204RepUserActType = "A";
         i204RepUserActType = "A";
         Z994RepKeepSesOnlyOriIP = false;
         A994RepKeepSesOnlyOriIP = false;
         i994RepKeepSesOnlyOriIP = false;
         Z282RepGenSesSta = "Minimum";
         A282RepGenSesSta = "Minimum";
         i282RepGenSesSta = "Minimum";
         Z908RepAllowOauthAccess = true;
         A908RepAllowOauthAccess = true;
         i908RepAllowOauthAccess = true;
         // RepCreUser and RepCreDate are blanked again after the earlier reset, so they end
         // initialize as an empty string and DateTime.MinValue.
         Z405RepCreUser = "";
         A405RepCreUser = "";
         i405RepCreUser = "";
         Z404RepCreDate = (DateTime)(DateTime.MinValue);
         A404RepCreDate = (DateTime)(DateTime.MinValue);
         i404RepCreDate = (DateTime)(DateTime.MinValue);
         // Each copy of RepGUID comes from its own gamgenerateguid call, so the three copies are
         // separate results rather than one value assigned three times.
         Z285RepGUID = (new gamgenerateguid(context)).executeUdp( );
         A285RepGUID = (new gamgenerateguid(context)).executeUdp( );
         i285RepGUID = (new gamgenerateguid(context)).executeUdp( );
         Z284RepUserChrMinLog = 3;
         A284RepUserChrMinLog = 3;
         i284RepUserChrMinLog = 3;
         Z738RepUserEmailUnique = true;
         A738RepUserEmailUnique = true;
         i738RepUserEmailUnique = true;
         Z993RepUserIdentification = "namema";
         A993RepUserIdentification = "namema";
         i993RepUserIdentification = "namema";
         Z547RepUserAttLogLockUser = 8;
         A547RepUserAttLogLockUser = 8;
         i547RepUserAttLogLockUser = 8;
         Z723RepUserTimeToUnblock = 30;
         A723RepUserTimeToUnblock = 30;
         i723RepUserTimeToUnblock = 30;
         Z548RepUserAttLogLockSession = 10;
         A548RepUserAttLogLockSession = 10;
         i548RepUserAttLogLockSession = 10;
         Z519RepUserReqPwd = true;
         A519RepUserReqPwd = true;
         i519RepUserReqPwd = true;
         Z520RepUserReqEmail = true;
         A520RepUserReqEmail = true;
         i520RepUserReqEmail = true;
         Z521RepUserReqFirstName = false;
         A521RepUserReqFirstName = false;
         i521RepUserReqFirstName = false;
         Z522RepUserReqLastName = false;
         A522RepUserReqLastName = false;
         i522RepUserReqLastName = false;
         Z206RepGenAud = "None";
         A206RepGenAud = "None";
         i206RepGenAud = "None";
         // INITTRN has an empty body, so standaloneNotModal is the last step that acts, and it
         // runs after every default has been assigned.
         INITTRN();
         standaloneNotModal( ) ;
      }

      /// <summary>
      /// Set to 1 by CONFIRM_0J0 only when the header and all three child levels confirm with no
      /// error.
      /// </summary>
      private short IsConfirmed ;
      private short IsModified ;
      /// <summary>
      /// Shared error flag: 0 means no error; the checks here set it to 1, and later steps test it
      /// before running.
      /// </summary>
      private short AnyError ;
      private short nKeyPressed ;
      private short Gx_BScreen ;
      private short nIsDirty_30 ;
      /// <summary>
      /// 0 or 1, set by ScanKeyStart0J30 from the status of cursor 44.
      /// </summary>
      private short RcdFound30 ;
      /// <summary>
      /// A-prefixed fields hold the working column values; ScanKeyStart0J30 fills them from a row
      /// and initialize seeds them with defaults.
      /// </summary>
      private short A205RepUserActTimeOut ;
      private short A280RepUserRemMeTimeOut ;
      private short A501RepUserRecPwdKeyTimeOut ;
      private short A284RepUserChrMinLog ;
      private short A547RepUserAttLogLockUser ;
      private short A548RepUserAttLogLockSession ;
      private short A1038RepUserSessionCacheTimeout ;
      private short A723RepUserTimeToUnblock ;
      /// <summary>
      /// Z-prefixed copies receive the same defaults as the A fields in initialize, and AfterTrn
      /// sets Z1RepId from A1RepId after an insert.
      /// </summary>
      private short Z205RepUserActTimeOut ;
      private short Z280RepUserRemMeTimeOut ;
      private short Z501RepUserRecPwdKeyTimeOut ;
      private short Z284RepUserChrMinLog ;
      private short Z547RepUserAttLogLockUser ;
      private short Z548RepUserAttLogLockSession ;
      private short Z1038RepUserSessionCacheTimeout ;
      private short Z723RepUserTimeToUnblock ;
      /// <summary>
      /// Per-level found flags read by the row loops: 0 picks INS and any other value picks UPD
      /// when a row has no mode.
      /// </summary>
      private short RcdFound139 ;
      private short RcdFound124 ;
      private short RcdFound76 ;
      private short nIsDirty_124 ;
      private short nIsDirty_139 ;
      private short nIsDirty_76 ;
      /// <summary>
      /// Non-zero lets a child row in insert mode be written; each is reset to 0 at the end of its
      /// ProcessNestedLevel method.
      /// </summary>
      private short nIsMod_76 ;
      private short nIsMod_139 ;
      private short nIsMod_124 ;
      /// <summary>
      /// i-prefixed copies receive the defaults in initialize alongside the Z and A copies.
      /// </summary>
      private short i1038RepUserSessionCacheTimeout ;
      private short i501RepUserRecPwdKeyTimeOut ;
      private short i205RepUserActTimeOut ;
      private short i284RepUserChrMinLog ;
      private short i547RepUserAttLogLockUser ;
      private short i723RepUserTimeToUnblock ;
      private short i548RepUserAttLogLockSession ;
      /// <summary>
      /// Reset to 0 at the end of the matching ProcessNestedLevel method.
      /// </summary>
      private short nRcdExists_124 ;
      private short nRcdExists_139 ;
      private short nRcdExists_76 ;
      /// <summary>
      /// Also reset to 0 at the end of the matching ProcessNestedLevel method, whatever its
      /// outcome.
      /// </summary>
      private short Gxremove124 ;
      private short Gxremove139 ;
      private short Gxremove76 ;
      /// <summary>
      /// Set to 1 by EndLevel0J30 on a clean finish; AfterTrn acts on it and puts it back to 0.
      /// </summary>
      private int trnEnded ;
      /// <summary>
      /// Record key: the only parameter of the 26 reference checks and of cursor 44, and the value
      /// AfterTrn copies into Z1RepId.
      /// </summary>
      private int A1RepId ;
      private int A208RepDefSecPolId ;
      private int O1RepId ;
      private int Z1RepId ;
      private int Z208RepDefSecPolId ;
      /// <summary>
      /// Row indices for the three child collections; they are declared as 1 but reset to 0 at the
      /// start of each pass.
      /// </summary>
      private int nGXsfl_76_idx=1 ;
      private int nGXsfl_139_idx=1 ;
      private int nGXsfl_124_idx=1 ;
      private long A367RepDefRoleId ;
      private long A1044RepAnoUserSDRoleId ;
      private long Z367RepDefRoleId ;
      private long Z1044RepAnoUserSDRoleId ;
      private long GXt_int2 ;
      private long Z364RepNumLast ;
      private long A364RepNumLast ;
      /// <summary>
      /// Current mode string; the values assigned here are "", "INS", "UPD" and "DLT".
      /// </summary>
      private String Gx_mode ;
      private String endTrnMsgTxt ;
      private String endTrnMsgCod ;
      private String scmdbuf ;
      private String PreviousTooltip ;
      private String PreviousCaption ;
      private String A202RepDefAutTypeName ;
      private String A285RepGUID ;
      private String A446RepName ;
      private String A993RepUserIdentification ;
      private String A206RepGenAud ;
      private String A282RepGenSesSta ;
      private String A204RepUserActType ;
      private String A308RepUserRemMeType ;
      private String A200RepVer ;
      private String A201RepUpg ;
      private String A438RepNameSpace ;
      private String A225RepDsc ;
      private String A722RepUserEmailSecAdm ;
      private String A366RepAnoUserGUID ;
      private String A405RepCreUser ;
      private String A407RepUpdUser ;
      /// <summary>
      /// Holds the header mode while the child levels run, so CONFIRM_0J0 and ProcessLevel0J30 can
      /// restore it afterwards.
      /// </summary>
      private String sMode30 ;
      private String Z285RepGUID ;
      private String Z200RepVer ;
      private String Z201RepUpg ;
      private String Z438RepNameSpace ;
      private String Z446RepName ;
      private String Z225RepDsc ;
      private String Z993RepUserIdentification ;
      private String Z206RepGenAud ;
      private String Z282RepGenSesSta ;
      private String Z204RepUserActType ;
      private String Z308RepUserRemMeType ;
      private String Z722RepUserEmailSecAdm ;
      private String Z366RepAnoUserGUID ;
      private String Z405RepCreUser ;
      private String Z407RepUpdUser ;
      private String Z202RepDefAutTypeName ;
      private String AV19UserGUIDLoged ;
      private String Z681RepNameLng ;
      private String A681RepNameLng ;
      private String Z682RepDscLng ;
      private String A682RepDscLng ;
      private String Z680RepLngId ;
      private String A680RepLngId ;
      private String sMode124 ;
      private String Z227RepPropVal ;
      private String A227RepPropVal ;
      private String Z226RepPropId ;
      private String A226RepPropId ;
      private String Z700RepPropToken ;
      private String A700RepPropToken ;
      private String sMode139 ;
      private String Z363RepNumId ;
      private String A363RepNumId ;
      private String GXt_char1 ;
      private String sMode76 ;
      private String i204RepUserActType ;
      private String i282RepGenSesSta ;
      private String i405RepCreUser ;
      private String i285RepGUID ;
      private String i993RepUserIdentification ;
      private String i206RepGenAud ;
      private DateTime A404RepCreDate ;
      private DateTime A406RepUpdDate ;
      private DateTime Z404RepCreDate ;
      private DateTime Z406RepUpdDate ;
      private DateTime AV18Now ;
      private DateTime Z365RepNumDate ;
      private DateTime A365RepNumDate ;
      private DateTime i406RepUpdDate ;
      private DateTime i404RepCreDate ;
      private bool Gx_longc ;
      private bool mustCommit ;
      /// <summary>
      /// n-prefixed flags travel with the column they name; ScanKeyStart0J30 copies them from the
      /// cursor right next to their values.
      /// </summary>
      private bool n367RepDefRoleId ;
      private bool n1044RepAnoUserSDRoleId ;
      private bool n202RepDefAutTypeName ;
      private bool n208RepDefSecPolId ;
      private bool n225RepDsc ;
      private bool A908RepAllowOauthAccess ;
      private bool A738RepUserEmailUnique ;
      private bool A994RepKeepSesOnlyOriIP ;
      private bool n722RepUserEmailSecAdm ;
      private bool A288RepCanRegUser ;
      private bool A309RepGiveAnoSes ;
      private bool n366RepAnoUserGUID ;
      private bool A519RepUserReqPwd ;
      private bool A520RepUserReqEmail ;
      private bool A521RepUserReqFirstName ;
      private bool A522RepUserReqLastName ;
      private bool A523RepUserReqBir ;
      private bool A524RepUserReqGen ;
      private bool A525RepUserReqPhone ;
      private bool A526RepUserReqAddress ;
      private bool A527RepUserReqCity ;
      private bool A528RepUserReqState ;
      private bool A529RepUserReqCountry ;
      private bool A530RepUserReqPostCode ;
      private bool A531RepUserReqLng ;
      private bool A532RepUserReqTimeZone ;
      private bool A533RepUserReqPhoto ;
      private bool Z908RepAllowOauthAccess ;
      private bool Z738RepUserEmailUnique ;
      private bool Z994RepKeepSesOnlyOriIP ;
      private bool Z288RepCanRegUser ;
      private bool Z309RepGiveAnoSes ;
      private bool Z519RepUserReqPwd ;
      private bool Z520RepUserReqEmail ;
      private bool Z521RepUserReqFirstName ;
      private bool Z522RepUserReqLastName ;
      private bool Z523RepUserReqBir ;
      private bool Z524RepUserReqGen ;
      private bool Z525RepUserReqPhone ;
      private bool Z526RepUserReqAddress ;
      private bool Z527RepUserReqCity ;
      private bool Z528RepUserReqState ;
      private bool Z529RepUserReqCountry ;
      private bool Z530RepUserReqPostCode ;
      private bool Z531RepUserReqLng ;
      private bool Z532RepUserReqTimeZone ;
      private bool Z533RepUserReqPhoto ;
      private bool n681RepNameLng ;
      private bool n682RepDscLng ;
      private bool n227RepPropVal ;
      private bool i533RepUserReqPhoto ;
      private bool i532RepUserReqTimeZone ;
      private bool i531RepUserReqLng ;
      private bool i530RepUserReqPostCode ;
      private bool i529RepUserReqCountry ;
      private bool i528RepUserReqState ;
      private bool i527RepUserReqCity ;
      private bool i526RepUserReqAddress ;
      private bool i525RepUserReqPhone ;
      private bool i524RepUserReqGen ;
      private bool i523RepUserReqBir ;
      private bool i994RepKeepSesOnlyOriIP ;
      private bool i908RepAllowOauthAccess ;
      private bool i738RepUserEmailUnique ;
      private bool i519RepUserReqPwd ;
      private bool i520RepUserReqEmail ;
      private bool i521RepUserReqFirstName ;
      private bool i522RepUserReqLastName ;
      /// <summary>
      /// Holds the three child collections processed here: gxTpr_Lng with SdtRepository_Language
      /// items, gxTpr_Prop with SdtRepository_Property items and gxTpr_Num with
      /// SdtRepository_Numerator items.
      /// </summary>
      private SdtRepository bcRepository ;
      /// <summary>
      /// Stores looked up by both constructors under the names "GAM" and "Gam".
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Provider built in initialize from the cursor table; every execute, getStatus and close
      /// call in these methods goes through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Output buffers named by cursor and column; the cursor table in initialize holds references
      /// to these array objects, so reassigning one after initialize would leave the provider
      /// writing into the old array.
      /// </summary>
      private long[] BC000J2_A364RepNumLast ;
      private DateTime[] BC000J2_A365RepNumDate ;
      private String[] BC000J3_A363RepNumId ;
      private long[] BC000J3_A364RepNumLast ;
      private DateTime[] BC000J3_A365RepNumDate ;
      private String[] BC000J4_A227RepPropVal ;
      private bool[] BC000J4_n227RepPropVal ;
      private String[] BC000J5_A226RepPropId ;
      private String[] BC000J5_A700RepPropToken ;
      private String[] BC000J5_A227RepPropVal ;
      private bool[] BC000J5_n227RepPropVal ;
      private String[] BC000J6_A681RepNameLng ;
      private bool[] BC000J6_n681RepNameLng ;
      private String[] BC000J6_A682RepDscLng ;
      private bool[] BC000J6_n682RepDscLng ;
      private String[] BC000J7_A680RepLngId ;
      private String[] BC000J7_A681RepNameLng ;
      private bool[] BC000J7_n681RepNameLng ;
      private String[] BC000J7_A682RepDscLng ;
      private bool[] BC000J7_n682RepDscLng ;
      /// <summary>
      /// BC000J8_ buffers sit at position 6, the cursor that EndLevel0J30 closes outside insert
      /// mode.
      /// </summary>
      private String[] BC000J8_A285RepGUID ;
      private String[] BC000J8_A200RepVer ;
      private String[] BC000J8_A201RepUpg ;
      private String[] BC000J8_A438RepNameSpace ;
      private String[] BC000J8_A446RepName ;
      private bool[] BC000J8_n446RepName ;
      private String[] BC000J8_A225RepDsc ;
      private bool[] BC000J8_n225RepDsc ;
      private String[] BC000J8_A993RepUserIdentification ;
      private bool[] BC000J8_A908RepAllowOauthAccess ;
      private String[] BC000J8_A206RepGenAud ;
      private String[] BC000J8_A282RepGenSesSta ;
      private bool[] BC000J8_A738RepUserEmailUnique ;
      private bool[] BC000J8_A994RepKeepSesOnlyOriIP ;
      private String[] BC000J8_A204RepUserActType ;
      private short[] BC000J8_A205RepUserActTimeOut ;
      private String[] BC000J8_A308RepUserRemMeType ;
      private short[] BC000J8_A280RepUserRemMeTimeOut ;
      private short[] BC000J8_A501RepUserRecPwdKeyTimeOut ;
      private short[] BC000J8_A284RepUserChrMinLog ;
      private short[] BC000J8_A547RepUserAttLogLockUser ;
      private short[] BC000J8_A548RepUserAttLogLockSession ;
      private short[] BC000J8_A1038RepUserSessionCacheTimeout ;
      private String[] BC000J8_A722RepUserEmailSecAdm ;
      private bool[] BC000J8_n722RepUserEmailSecAdm ;
      private short[] BC000J8_A723RepUserTimeToUnblock ;
      private bool[] BC000J8_A288RepCanRegUser ;
      private bool[] BC000J8_A309RepGiveAnoSes ;
      private String[] BC000J8_A366RepAnoUserGUID ;
      private bool[] BC000J8_n366RepAnoUserGUID ;
      private bool[] BC000J8_A519RepUserReqPwd ;
      private bool[] BC000J8_A520RepUserReqEmail ;
      private bool[] BC000J8_A521RepUserReqFirstName ;
      private bool[] BC000J8_A522RepUserReqLastName ;
      private bool[] BC000J8_A523RepUserReqBir ;
      private bool[] BC000J8_A524RepUserReqGen ;
      private bool[] BC000J8_A525RepUserReqPhone ;
      private bool[] BC000J8_A526RepUserReqAddress ;
      private bool[] BC000J8_A527RepUserReqCity ;
      private bool[] BC000J8_A528RepUserReqState ;
      private bool[] BC000J8_A529RepUserReqCountry ;
      private bool[] BC000J8_A530RepUserReqPostCode ;
      private bool[] BC000J8_A531RepUserReqLng ;
      private bool[] BC000J8_A532RepUserReqTimeZone ;
      private bool[] BC000J8_A533RepUserReqPhoto ;
      private DateTime[] BC000J8_A404RepCreDate ;
      private String[] BC000J8_A405RepCreUser ;
      private DateTime[] BC000J8_A406RepUpdDate ;
      private String[] BC000J8_A407RepUpdUser ;
      private long[] BC000J8_A367RepDefRoleId ;
      private bool[] BC000J8_n367RepDefRoleId ;
      private long[] BC000J8_A1044RepAnoUserSDRoleId ;
      private bool[] BC000J8_n1044RepAnoUserSDRoleId ;
      private String[] BC000J8_A202RepDefAutTypeName ;
      private bool[] BC000J8_n202RepDefAutTypeName ;
      private int[] BC000J8_A208RepDefSecPolId ;
      private bool[] BC000J8_n208RepDefSecPolId ;
      /// <summary>
      /// BC000J9_ buffers sit at position 7; unlike BC000J8_ they include A1RepId.
      /// </summary>
      private String[] BC000J9_A446RepName ;
      private bool[] BC000J9_n446RepName ;
      private String[] BC000J9_A285RepGUID ;
      private String[] BC000J9_A200RepVer ;
      private String[] BC000J9_A201RepUpg ;
      private String[] BC000J9_A438RepNameSpace ;
      private String[] BC000J9_A225RepDsc ;
      private bool[] BC000J9_n225RepDsc ;
      private String[] BC000J9_A993RepUserIdentification ;
      private bool[] BC000J9_A908RepAllowOauthAccess ;
      private String[] BC000J9_A206RepGenAud ;
      private String[] BC000J9_A282RepGenSesSta ;
      private bool[] BC000J9_A738RepUserEmailUnique ;
      private bool[] BC000J9_A994RepKeepSesOnlyOriIP ;
      private String[] BC000J9_A204RepUserActType ;
      private short[] BC000J9_A205RepUserActTimeOut ;
      private String[] BC000J9_A308RepUserRemMeType ;
      private short[] BC000J9_A280RepUserRemMeTimeOut ;
      private short[] BC000J9_A501RepUserRecPwdKeyTimeOut ;
      private short[] BC000J9_A284RepUserChrMinLog ;
      private short[] BC000J9_A547RepUserAttLogLockUser ;
      private short[] BC000J9_A548RepUserAttLogLockSession ;
      private short[] BC000J9_A1038RepUserSessionCacheTimeout ;
      private String[] BC000J9_A722RepUserEmailSecAdm ;
      private bool[] BC000J9_n722RepUserEmailSecAdm ;
      private short[] BC000J9_A723RepUserTimeToUnblock ;
      private bool[] BC000J9_A288RepCanRegUser ;
      private bool[] BC000J9_A309RepGiveAnoSes ;
      private String[] BC000J9_A366RepAnoUserGUID ;
      private bool[] BC000J9_n366RepAnoUserGUID ;
      private bool[] BC000J9_A519RepUserReqPwd ;
      private bool[] BC000J9_A520RepUserReqEmail ;
      private bool[] BC000J9_A521RepUserReqFirstName ;
      private bool[] BC000J9_A522RepUserReqLastName ;
      private bool[] BC000J9_A523RepUserReqBir ;
      private bool[] BC000J9_A524RepUserReqGen ;
      private bool[] BC000J9_A525RepUserReqPhone ;
      private bool[] BC000J9_A526RepUserReqAddress ;
      private bool[] BC000J9_A527RepUserReqCity ;
      private bool[] BC000J9_A528RepUserReqState ;
      private bool[] BC000J9_A529RepUserReqCountry ;
      private bool[] BC000J9_A530RepUserReqPostCode ;
      private bool[] BC000J9_A531RepUserReqLng ;
      private bool[] BC000J9_A532RepUserReqTimeZone ;
      private bool[] BC000J9_A533RepUserReqPhoto ;
      private DateTime[] BC000J9_A404RepCreDate ;
      private String[] BC000J9_A405RepCreUser ;
      private DateTime[] BC000J9_A406RepUpdDate ;
      private String[] BC000J9_A407RepUpdUser ;
      private int[] BC000J9_A1RepId ;
      private long[] BC000J9_A367RepDefRoleId ;
      private bool[] BC000J9_n367RepDefRoleId ;
      private long[] BC000J9_A1044RepAnoUserSDRoleId ;
      private bool[] BC000J9_n1044RepAnoUserSDRoleId ;
      private String[] BC000J9_A202RepDefAutTypeName ;
      private bool[] BC000J9_n202RepDefAutTypeName ;
      private int[] BC000J9_A208RepDefSecPolId ;
      private bool[] BC000J9_n208RepDefSecPolId ;
      /// <summary>
      /// BC000J14_ buffers sit at position 12, after the four empty entries that follow position 7.
      /// </summary>
      private String[] BC000J14_A285RepGUID ;
      private String[] BC000J14_A200RepVer ;
      private String[] BC000J14_A201RepUpg ;
      private String[] BC000J14_A438RepNameSpace ;
      private String[] BC000J14_A446RepName ;
      private bool[] BC000J14_n446RepName ;
      private String[] BC000J14_A225RepDsc ;
      private bool[] BC000J14_n225RepDsc ;
      private String[] BC000J14_A993RepUserIdentification ;
      private bool[] BC000J14_A908RepAllowOauthAccess ;
      private String[] BC000J14_A206RepGenAud ;
      private String[] BC000J14_A282RepGenSesSta ;
      private bool[] BC000J14_A738RepUserEmailUnique ;
      private bool[] BC000J14_A994RepKeepSesOnlyOriIP ;
      private String[] BC000J14_A204RepUserActType ;
      private short[] BC000J14_A205RepUserActTimeOut ;
      private String[] BC000J14_A308RepUserRemMeType ;
      private short[] BC000J14_A280RepUserRemMeTimeOut ;
      private short[] BC000J14_A501RepUserRecPwdKeyTimeOut ;
      private short[] BC000J14_A284RepUserChrMinLog ;
      private short[] BC000J14_A547RepUserAttLogLockUser ;
      private short[] BC000J14_A548RepUserAttLogLockSession ;
      private short[] BC000J14_A1038RepUserSessionCacheTimeout ;
      private String[] BC000J14_A722RepUserEmailSecAdm ;
      private bool[] BC000J14_n722RepUserEmailSecAdm ;
      private short[] BC000J14_A723RepUserTimeToUnblock ;
      private bool[] BC000J14_A288RepCanRegUser ;
      private bool[] BC000J14_A309RepGiveAnoSes ;
      private String[] BC000J14_A366RepAnoUserGUID ;
      private bool[] BC000J14_n366RepAnoUserGUID ;
      private bool[] BC000J14_A519RepUserReqPwd ;
      private bool[] BC000J14_A520RepUserReqEmail ;
      private bool[] BC000J14_A521RepUserReqFirstName ;
      private bool[] BC000J14_A522RepUserReqLastName ;
      private bool[] BC000J14_A523RepUserReqBir ;
      private bool[] BC000J14_A524RepUserReqGen ;
      private bool[] BC000J14_A525RepUserReqPhone ;
      private bool[] BC000J14_A526RepUserReqAddress ;
      private bool[] BC000J14_A527RepUserReqCity ;
      private bool[] BC000J14_A528RepUserReqState ;
      private bool[] BC000J14_A529RepUserReqCountry ;
      private bool[] BC000J14_A530RepUserReqPostCode ;
      private bool[] BC000J14_A531RepUserReqLng ;
      private bool[] BC000J14_A532RepUserReqTimeZone ;
      private bool[] BC000J14_A533RepUserReqPhoto ;
      private DateTime[] BC000J14_A404RepCreDate ;
      private String[] BC000J14_A405RepCreUser ;
      private DateTime[] BC000J14_A406RepUpdDate ;
      private String[] BC000J14_A407RepUpdUser ;
      private long[] BC000J14_A367RepDefRoleId ;
      private bool[] BC000J14_n367RepDefRoleId ;
      private long[] BC000J14_A1044RepAnoUserSDRoleId ;
      private bool[] BC000J14_n1044RepAnoUserSDRoleId ;
      private String[] BC000J14_A202RepDefAutTypeName ;
      private bool[] BC000J14_n202RepDefAutTypeName ;
      private int[] BC000J14_A208RepDefSecPolId ;
      private bool[] BC000J14_n208RepDefSecPolId ;
      /// <summary>
      /// BC000J46_ buffers receive the row read by ScanKeyStart0J30 through cursor 44.
      /// </summary>
      private String[] BC000J46_A285RepGUID ;
      private String[] BC000J46_A200RepVer ;
      private String[] BC000J46_A201RepUpg ;
      private String[] BC000J46_A438RepNameSpace ;
      private String[] BC000J46_A446RepName ;
      private bool[] BC000J46_n446RepName ;
      private String[] BC000J46_A225RepDsc ;
      private bool[] BC000J46_n225RepDsc ;
      private String[] BC000J46_A993RepUserIdentification ;
      private bool[] BC000J46_A908RepAllowOauthAccess ;
      private String[] BC000J46_A206RepGenAud ;
      private String[] BC000J46_A282RepGenSesSta ;
      private bool[] BC000J46_A738RepUserEmailUnique ;
      private bool[] BC000J46_A994RepKeepSesOnlyOriIP ;
      private String[] BC000J46_A204RepUserActType ;
      private short[] BC000J46_A205RepUserActTimeOut ;
      private String[] BC000J46_A308RepUserRemMeType ;
      private short[] BC000J46_A280RepUserRemMeTimeOut ;
      private short[] BC000J46_A501RepUserRecPwdKeyTimeOut ;
      private short[] BC000J46_A284RepUserChrMinLog ;
      private short[] BC000J46_A547RepUserAttLogLockUser ;
      private short[] BC000J46_A548RepUserAttLogLockSession ;
      private short[] BC000J46_A1038RepUserSessionCacheTimeout ;
      private String[] BC000J46_A722RepUserEmailSecAdm ;
      private bool[] BC000J46_n722RepUserEmailSecAdm ;
      private short[] BC000J46_A723RepUserTimeToUnblock ;
      private bool[] BC000J46_A288RepCanRegUser ;
      private bool[] BC000J46_A309RepGiveAnoSes ;
      private String[] BC000J46_A366RepAnoUserGUID ;
      private bool[] BC000J46_n366RepAnoUserGUID ;
      private bool[] BC000J46_A519RepUserReqPwd ;
      private bool[] BC000J46_A520RepUserReqEmail ;
      private bool[] BC000J46_A521RepUserReqFirstName ;
      private bool[] BC000J46_A522RepUserReqLastName ;
      private bool[] BC000J46_A523RepUserReqBir ;
      private bool[] BC000J46_A524RepUserReqGen ;
      private bool[] BC000J46_A525RepUserReqPhone ;
      private bool[] BC000J46_A526RepUserReqAddress ;
      private bool[] BC000J46_A527RepUserReqCity ;
      private bool[] BC000J46_A528RepUserReqState ;
      private bool[] BC000J46_A529RepUserReqCountry ;
      private bool[] BC000J46_A530RepUserReqPostCode ;
      private bool[] BC000J46_A531RepUserReqLng ;
      private bool[] BC000J46_A532RepUserReqTimeZone ;
      private bool[] BC000J46_A533RepUserReqPhoto ;
      private DateTime[] BC000J46_A404RepCreDate ;
      private String[] BC000J46_A405RepCreUser ;
      private DateTime[] BC000J46_A406RepUpdDate ;
      private String[] BC000J46_A407RepUpdUser ;
      private int[] BC000J46_A1RepId ;
      private long[] BC000J46_A367RepDefRoleId ;
      private bool[] BC000J46_n367RepDefRoleId ;
      private long[] BC000J46_A1044RepAnoUserSDRoleId ;
      private bool[] BC000J46_n1044RepAnoUserSDRoleId ;
      private String[] BC000J46_A202RepDefAutTypeName ;
      private bool[] BC000J46_n202RepDefAutTypeName ;
      private int[] BC000J46_A208RepDefSecPolId ;
      private bool[] BC000J46_n208RepDefSecPolId ;
      private String[] BC000J47_A681RepNameLng ;
      private bool[] BC000J47_n681RepNameLng ;
      private String[] BC000J47_A682RepDscLng ;
      private bool[] BC000J47_n682RepDscLng ;
      private String[] BC000J52_A680RepLngId ;
      private String[] BC000J52_A681RepNameLng ;
      private bool[] BC000J52_n681RepNameLng ;
      private String[] BC000J52_A682RepDscLng ;
      private bool[] BC000J52_n682RepDscLng ;
      private String[] BC000J53_A227RepPropVal ;
      private bool[] BC000J53_n227RepPropVal ;
      private String[] BC000J58_A226RepPropId ;
      private String[] BC000J58_A700RepPropToken ;
      private String[] BC000J58_A227RepPropVal ;
      private bool[] BC000J58_n227RepPropVal ;
      private long[] BC000J59_A364RepNumLast ;
      private DateTime[] BC000J59_A365RepNumDate ;
      private String[] BC000J64_A363RepNumId ;
      private long[] BC000J64_A364RepNumLast ;
      private DateTime[] BC000J64_A365RepNumDate ;
      /// <summary>
      /// Both lists are created in initialize.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Second provider, built in initialize with an empty cursor table.
      /// </summary>
      private IDataStoreProvider pr_gam ;
   }

}

namespace GeneXus.Programs.businesscomponents
{
   /// <summary>
   /// Empty internal type in the GeneXus.Programs.businesscomponents namespace; it has no members,
   /// and its declaration alone makes that namespace exist in the assembly.
   /// </summary>
   internal class NamespaceMarker
   {
   }

}
