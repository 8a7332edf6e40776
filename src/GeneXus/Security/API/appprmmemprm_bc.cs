/*
 * Reads, validates and writes rows keyed by repository id, application id, parent and child
 * permission names, which carry create and update date and user columns. Each public entry point
 * (Save, Insert, Update, InsertOrUpdate, Check, LoadKey) copies the bound SdtAppPrmMemPrm into the
 * A fields, runs checks and numbered cursors on pr_default, then copies the result back into the
 * SDT. The Z fields hold the key as last loaded; comparing A with Z detects a changed key, which
 * is rejected for an existing row. During each entry point context.GX_msglist points at LclMsgLst
 * and is restored afterwards; AnyError and that list report the outcome. SetSDT must bind the SDT
 * and initialize must run before any entry point.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class appprmmemprm_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Owns a new context and marks itself IsMain so cleanup closes connections.
      /// </summary>
      public appprmmemprm_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; cleanup then leaves its connections open.
      /// </summary>
      public appprmmemprm_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      protected void INITTRN( )
      {
      }

      /// <summary>
      /// Acts only when EndLevel1E313 set trnEnded after an error-free write. It posts the success
      /// text, and after an insert it copies the key into Z and switches to UPD through SetMode,
      /// which also updates the SDT, so a following Save updates the same row instead of inserting
      /// it again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            trnEnded = 0;
            if ( IsIns( )  )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
               Z672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every call, so a later AfterTrn without a new write posts nothing.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// GX_JID 0 or 1 snapshots only the four audit columns into Z; -1 snapshots keys and audit
      /// columns and is used right after a row is read.
      /// </summary>
      protected void ZM1E313( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z955AppPrmMemPrmCreDate = A955AppPrmMemPrmCreDate;
            Z956AppPrmMemPrmCreUser = A956AppPrmMemPrmCreUser;
            Z957AppPrmMemPrmUpdDate = A957AppPrmMemPrmUpdDate;
            Z958AppPrmMemPrmUpdUser = A958AppPrmMemPrmUpdUser;
         }
         if ( GX_JID == -1 )
         {
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
            Z672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
            Z955AppPrmMemPrmCreDate = A955AppPrmMemPrmCreDate;
            Z956AppPrmMemPrmCreUser = A956AppPrmMemPrmCreUser;
            Z957AppPrmMemPrmUpdDate = A957AppPrmMemPrmUpdDate;
            Z958AppPrmMemPrmUpdUser = A958AppPrmMemPrmUpdUser;
         }
      }

      /// <summary>
      /// Verifies that both parent and child exist as permissions in the same repository and
      /// application, using cursors 2 and 3. Status 101 is treated as not found. Both checks always
      /// run, so one call can report both missing references, each attached to its own field name.
      /// </summary>
      protected void CheckExtendedTable1E313( )
      {
         /* Using cursor BC001E4 */
         pr_default.execute(2, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMMEMPRMPARENT");
            AnyError = 1;
         }
         pr_default.close(2);
         /* Using cursor BC001E5 */
         pr_default.execute(3, new Object[] {A1RepId, A131AppId, A672AppPrmMemPrmChild});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMMEMPRMCHILD");
            AnyError = 1;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Callers run this after the checks whether or not they failed.
      /// </summary>
      protected void CloseExtendedTableCursors1E313( )
      {
         pr_default.close(2);
         pr_default.close(3);
      }

      /// <summary>
      /// Checks existence of the current key through cursor 5 and sets RcdFound313 to 1 or 0
      /// without loading any columns.
      /// </summary>
      protected void GetKey1E313( )
      {
         /* Using cursor BC001E7 */
         pr_default.execute(5, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound313 = 1;
         }
         else
         {
            RcdFound313 = 0;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Reads the full row through cursor 1; results arrive in element 0 of the BC001E3 arrays
      /// bound in initialize, with the n arrays flagging null columns. ZM1E313(-1) then makes Z
      /// mirror the stored row.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001E3 */
         pr_default.execute(1, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound313 = 1;
            A955AppPrmMemPrmCreDate = BC001E3_A955AppPrmMemPrmCreDate[0];
            n955AppPrmMemPrmCreDate = BC001E3_n955AppPrmMemPrmCreDate[0];
            A956AppPrmMemPrmCreUser = BC001E3_A956AppPrmMemPrmCreUser[0];
            n956AppPrmMemPrmCreUser = BC001E3_n956AppPrmMemPrmCreUser[0];
            A957AppPrmMemPrmUpdDate = BC001E3_A957AppPrmMemPrmUpdDate[0];
            n957AppPrmMemPrmUpdDate = BC001E3_n957AppPrmMemPrmUpdDate[0];
            A958AppPrmMemPrmUpdUser = BC001E3_A958AppPrmMemPrmUpdUser[0];
            n958AppPrmMemPrmUpdUser = BC001E3_n958AppPrmMemPrmUpdUser[0];
            A1RepId = BC001E3_A1RepId[0];
            A131AppId = BC001E3_A131AppId[0];
            A671AppPrmMemPrmParent = BC001E3_A671AppPrmMemPrmParent[0];
            A672AppPrmMemPrmChild = BC001E3_A672AppPrmMemPrmChild[0];
            ZM1E313( -1) ;
         }
         else
         {
            RcdFound313 = 0;
            // On a miss the non-key fields reset, but the A key fields keep the requested values.
            InitializeNonKey1E313( ) ;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Only the foreign-key checks run for inserts; update_Check reuses them.
      /// </summary>
      protected void insert_Check( )
      {
         CheckExtendedTable1E313( ) ;
         CloseExtendedTableCursors1E313( ) ;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Empty, so Check in delete mode validates nothing beyond key existence.
      /// </summary>
      protected void delete_Check( )
      {
      }

      /// <summary>
      /// No write happens if a referenced permission is missing. Cursor 6 receives each nullable
      /// column as a null-flag and value pair followed by the four key values.
      /// </summary>
      protected void Insert1E313( )
      {
         CheckExtendedTable1E313( ) ;
         if ( AnyError == 0 )
         {
            ZM1E313( 0) ;
            AfterConfirm1E313( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC001E8 */
               pr_default.execute(6, new Object[] {n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser, A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
               pr_default.close(6);
               pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
               // Status 1 is reported as a duplicate key; the DuplicatePrimaryKey code is what
               // InsertOrUpdate looks for to fall back to an update.
               if ( (pr_default.getStatus(6) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               if ( AnyError == 0 )
               {
                  endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                  endTrnMsgCod = "SuccessfullyAdded";
               }
            }
            EndLevel1E313( ) ;
         }
         CloseExtendedTableCursors1E313( ) ;
      }

      /// <summary>
      /// Writes through cursor 7, then rereads the row so A and Z hold the stored values.
      /// </summary>
      protected void Update1E313( )
      {
         CheckExtendedTable1E313( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm1E313( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC001E9 */
               pr_default.execute(7, new Object[] {n955AppPrmMemPrmCreDate, A955AppPrmMemPrmCreDate, n956AppPrmMemPrmCreUser, A956AppPrmMemPrmCreUser, n957AppPrmMemPrmUpdDate, A957AppPrmMemPrmUpdDate, n958AppPrmMemPrmUpdUser, A958AppPrmMemPrmUpdUser, A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
               if ( AnyError == 0 )
               {
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel1E313( ) ;
         }
         CloseExtendedTableCursors1E313( ) ;
      }

      /// <summary>
      /// Deletes by the four key values through cursor 8.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm1E313( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC001E10 */
               pr_default.execute(8, new Object[] {A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         // Gx_mode was set to DLT at the start, so saving and restoring it around EndLevel1E313
         // leaves DLT in place.
         sMode313 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1E313( ) ;
         Gx_mode = sMode313;
      }

      /// <summary>
      /// trnEnded is set only when no error was recorded, which gates AfterTrn.
      /// </summary>
      protected void EndLevel1E313( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      protected void AfterConfirm1E313( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Resets the audit columns in both A and Z to DateTime.MinValue or empty, with null flags
      /// false.
      /// </summary>
      protected void InitializeNonKey1E313( )
      {
         A955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         n955AppPrmMemPrmCreDate = false;
         A956AppPrmMemPrmCreUser = "";
         n956AppPrmMemPrmCreUser = false;
         A957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
         n957AppPrmMemPrmUpdDate = false;
         A958AppPrmMemPrmUpdUser = "";
         n958AppPrmMemPrmUpdUser = false;
         Z955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         Z956AppPrmMemPrmCreUser = "";
         Z957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
         Z958AppPrmMemPrmUpdUser = "";
      }

      /// <summary>
      /// Also clears the key: ids to 0 and names to empty.
      /// </summary>
      protected void InitAll1E313( )
      {
         A1RepId = 0;
         A131AppId = 0;
         A671AppPrmMemPrmParent = "";
         A672AppPrmMemPrmChild = "";
         InitializeNonKey1E313( ) ;
      }

      /// <summary>
      /// Mode checks compare exact uppercase codes: INS, DLT, UPD, DSP.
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
      /// Copies mode, current key and original Z key into the SDT; the audit columns are not
      /// written back.
      /// </summary>
      public void VarsToRow313( SdtAppPrmMemPrm obj313 )
      {
         obj313.gxTpr_Mode = Gx_mode;
         obj313.gxTpr_Repid = A1RepId;
         obj313.gxTpr_Appid = A131AppId;
         obj313.gxTpr_Appprmmemprmparent = A671AppPrmMemPrmParent;
         obj313.gxTpr_Appprmmemprmchild = A672AppPrmMemPrmChild;
         obj313.gxTpr_Repid_Z = Z1RepId;
         obj313.gxTpr_Appid_Z = Z131AppId;
         obj313.gxTpr_Appprmmemprmparent_Z = Z671AppPrmMemPrmParent;
         obj313.gxTpr_Appprmmemprmchild_Z = Z672AppPrmMemPrmChild;
         obj313.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow313( SdtAppPrmMemPrm obj313 )
      {
         obj313.gxTpr_Repid = A1RepId;
         obj313.gxTpr_Appid = A131AppId;
         obj313.gxTpr_Appprmmemprmparent = A671AppPrmMemPrmParent;
         obj313.gxTpr_Appprmmemprmchild = A672AppPrmMemPrmChild;
         return  ;
      }

      /// <summary>
      /// Takes the _Z key values from the SDT as well, so later A-versus-Z comparisons use the key
      /// the SDT was loaded with.
      /// </summary>
      public void RowToVars313( SdtAppPrmMemPrm obj313 ,
                             int forceLoad )
      {
         Gx_mode = obj313.gxTpr_Mode;
         A1RepId = obj313.gxTpr_Repid;
         A131AppId = obj313.gxTpr_Appid;
         A671AppPrmMemPrmParent = obj313.gxTpr_Appprmmemprmparent;
         A672AppPrmMemPrmChild = obj313.gxTpr_Appprmmemprmchild;
         Z1RepId = obj313.gxTpr_Repid_Z;
         Z131AppId = obj313.gxTpr_Appid_Z;
         Z671AppPrmMemPrmParent = obj313.gxTpr_Appprmmemprmparent_Z;
         Z672AppPrmMemPrmChild = obj313.gxTpr_Appprmmemprmchild_Z;
         Gx_mode = obj313.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// The arguments must be, in order, an int, a long and two strings; other types fail the
      /// casts. A found row sets UPD with Z equal to A; a miss sets INS and reports
      /// PrimaryKeyNotFound, while the SDT still receives the requested key.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A131AppId = (long)getParm(obj,1);
         A671AppPrmMemPrmParent = (string)getParm(obj,2);
         A672AppPrmMemPrmChild = (string)getParm(obj,3);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1E313( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound313 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z671AppPrmMemPrmParent = A671AppPrmMemPrmParent;
            Z672AppPrmMemPrmChild = A672AppPrmMemPrmChild;
         }
         VarsToRow313( bcAppPrmMemPrm) ;
         if ( RcdFound313 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the operation from mode and key state. Example: an SDT in UPD mode whose parent
      /// changed from "a" to "b": if a row with "b" exists, A reverts to the Z key and
      /// GXM_getbeforeupd is reported; if none exists, UPD mode gets a DuplicatePrimaryKey error
      /// while any other mode inserts the new key.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey1E313( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1E313( ) ;
         }
         else
         {
            if ( RcdFound313 == 1 )
            {
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A671AppPrmMemPrmParent, Z671AppPrmMemPrmParent) != 0 ) || ( StringUtil.StrCmp(A672AppPrmMemPrmChild, Z672AppPrmMemPrmChild) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A131AppId = Z131AppId;
                  A671AppPrmMemPrmParent = Z671AppPrmMemPrmParent;
                  A672AppPrmMemPrmChild = Z672AppPrmMemPrmChild;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs again at the end, but trnEnded is already 0, so that call only
                  // clears the message text.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update1E313( ) ;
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
                  if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A671AppPrmMemPrmParent, Z671AppPrmMemPrmParent) != 0 ) || ( StringUtil.StrCmp(A672AppPrmMemPrmChild, Z672AppPrmMemPrmChild) != 0 ) )
                  {
                     if ( IsUpd() )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert1E313( ) ;
                     }
                  }
                  else
                  {
                     // Key unchanged but the row is gone: UPD reports it as deleted, other modes
                     // insert it.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert1E313( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Returns nothing; callers read Errors and GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars313( bcAppPrmMemPrm, 1) ;
         SaveImpl( ) ;
         VarsToRow313( bcAppPrmMemPrm) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS regardless of the SDT's mode; returns true when no error was recorded.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars313( bcAppPrmMemPrm, 1) ;
         Gx_mode = "INS";
         Insert1E313( ) ;
         AfterTrn( ) ;
         VarsToRow313( bcAppPrmMemPrm) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is a plain save. Otherwise it loads the stored row into a second SDT,
      /// copies over only the fields changed in the bound SDT, saves that, and copies the result
      /// back, adopting that transaction's errors, messages and final mode.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow313( bcAppPrmMemPrm) ;
         }
         else
         {
            SdtAppPrmMemPrm auxBC = new SdtAppPrmMemPrm(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A131AppId, A671AppPrmMemPrmParent, A672AppPrmMemPrmChild);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcAppPrmMemPrm);
               auxBC.Save();
               bcAppPrmMemPrm.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = (msglist)(auxTrn.GetMessages());
            AnyError = (short)(auxTrn.Errors());
            // context.GX_msglist now points at the adopted list; Update restores the caller's list
            // afterwards.
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars313( bcAppPrmMemPrm, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first; only when the first message's value is DuplicatePrimaryKey does it
      /// clear the errors and update. Any other error, such as a missing reference, is returned as
      /// it stands.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars313( bcAppPrmMemPrm, 1) ;
         Gx_mode = "INS";
         Insert1E313( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow313( bcAppPrmMemPrm) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow313( bcAppPrmMemPrm) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Applies the same key and mode decisions as SaveImpl but runs only the checks, passing 0 as
      /// forceLoad, then rolls back pr_default so nothing is written.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars313( bcAppPrmMemPrm, 0) ;
         GetKey1E313( ) ;
         if ( RcdFound313 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A671AppPrmMemPrmParent, Z671AppPrmMemPrmParent) != 0 ) || ( StringUtil.StrCmp(A672AppPrmMemPrmChild, Z672AppPrmMemPrmChild) != 0 ) )
            {
               A1RepId = Z1RepId;
               A131AppId = Z131AppId;
               A671AppPrmMemPrmParent = Z671AppPrmMemPrmParent;
               A672AppPrmMemPrmChild = Z672AppPrmMemPrmChild;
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
            // A changed key or any mode other than UPD is checked as an insert.
            if ( ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A671AppPrmMemPrmParent, Z671AppPrmMemPrmParent) != 0 ) || ( StringUtil.StrCmp(A672AppPrmMemPrmChild, Z672AppPrmMemPrmChild) != 0 ) ) || ! IsUpd() )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
               AnyError = 1;
            }
         }
         context.RollbackDataStores("appprmmemprm_bc",pr_default);
         VarsToRow313( bcAppPrmMemPrm) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1.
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
      /// Holds the last entry point's messages after the context list has been restored.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the SDT, overwriting the internal mode.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcAppPrmMemPrm.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcAppPrmMemPrm.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds the SDT and defaults an empty mode to INS. With sdtToBc equal to 1 this object's
      /// fields are written into the SDT; otherwise the SDT's values are read into the fields.
      /// Rebinding the same SDT only applies the mode default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcAppPrmMemPrm )
         {
            bcAppPrmMemPrm = (SdtAppPrmMemPrm)(sdt);
            if ( StringUtil.StrCmp(bcAppPrmMemPrm.gxTpr_Mode, "") == 0 )
            {
               bcAppPrmMemPrm.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow313( bcAppPrmMemPrm) ;
            }
            else
            {
               RowToVars313( bcAppPrmMemPrm, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcAppPrmMemPrm.gxTpr_Mode, "") == 0 )
            {
               bcAppPrmMemPrm.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Closes connections only when this instance created the context.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Must run before any entry point: it creates the message lists and the one-element output
      /// arrays. Positions in the pr_default array match cursor numbers: 1 receives the BC001E3
      /// columns, 2 and 3 the reference checks, 5 the key check, and the empty entries include the
      /// insert, update and delete cursors 6 to 8.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode313 = "";
         Z671AppPrmMemPrmParent = "";
         A671AppPrmMemPrmParent = "";
         Z672AppPrmMemPrmChild = "";
         A672AppPrmMemPrmChild = "";
         Z955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         A955AppPrmMemPrmCreDate = (DateTime)(DateTime.MinValue);
         Z956AppPrmMemPrmCreUser = "";
         A956AppPrmMemPrmCreUser = "";
         Z957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
         A957AppPrmMemPrmUpdDate = (DateTime)(DateTime.MinValue);
         Z958AppPrmMemPrmUpdUser = "";
         A958AppPrmMemPrmUpdUser = "";
         BC001E3_A955AppPrmMemPrmCreDate = new DateTime[1] ;
         BC001E3_n955AppPrmMemPrmCreDate = new bool[1] ;
         BC001E3_A956AppPrmMemPrmCreUser = new string[1] ;
         BC001E3_n956AppPrmMemPrmCreUser = new bool[1] ;
         BC001E3_A957AppPrmMemPrmUpdDate = new DateTime[1] ;
         BC001E3_n957AppPrmMemPrmUpdDate = new bool[1] ;
         BC001E3_A958AppPrmMemPrmUpdUser = new string[1] ;
         BC001E3_n958AppPrmMemPrmUpdUser = new bool[1] ;
         BC001E3_A1RepId = new int[1] ;
         BC001E3_A131AppId = new long[1] ;
         BC001E3_A671AppPrmMemPrmParent = new string[1] ;
         BC001E3_A672AppPrmMemPrmChild = new string[1] ;
         BC001E4_A1RepId = new int[1] ;
         BC001E5_A1RepId = new int[1] ;
         BC001E7_A1RepId = new int[1] ;
         BC001E7_A131AppId = new long[1] ;
         BC001E7_A671AppPrmMemPrmParent = new string[1] ;
         BC001E7_A672AppPrmMemPrmChild = new string[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // No cursors run against this provider.
         pr_gam = new DataStoreProvider(context, new appprmmemprm_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new appprmmemprm_bc__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               BC001E3_A955AppPrmMemPrmCreDate, BC001E3_n955AppPrmMemPrmCreDate, BC001E3_A956AppPrmMemPrmCreUser, BC001E3_n956AppPrmMemPrmCreUser, BC001E3_A957AppPrmMemPrmUpdDate, BC001E3_n957AppPrmMemPrmUpdDate, BC001E3_A958AppPrmMemPrmUpdUser, BC001E3_n958AppPrmMemPrmUpdUser, BC001E3_A1RepId, BC001E3_A131AppId, BC001E3_A671AppPrmMemPrmParent, BC001E3_A672AppPrmMemPrmChild
               }
               , new Object[] {
               BC001E4_A1RepId
               }
               , new Object[] {
               BC001E5_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               BC001E7_A1RepId, BC001E7_A131AppId, BC001E7_A671AppPrmMemPrmParent, BC001E7_A672AppPrmMemPrmChild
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
            }
         );
         INITTRN();
      }

      /// <summary>
      /// 0 means no error; any check that fails sets it to 1.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by EndLevel1E313 and reset to 0 by AfterTrn.
      /// </summary>
      private short trnEnded ;
      /// <summary>
      /// 1 when the last key lookup found a row, otherwise 0.
      /// </summary>
      private short RcdFound313 ;
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode313 ;
      /// <summary>
      /// A fields hold the current values and Z fields the values as last loaded or saved.
      /// </summary>
      private int A1RepId ;
      private int Z1RepId ;
      private long A131AppId ;
      private long Z131AppId ;
      private string A671AppPrmMemPrmParent ;
      private string Z671AppPrmMemPrmParent ;
      private string A672AppPrmMemPrmChild ;
      private string Z672AppPrmMemPrmChild ;
      private DateTime A955AppPrmMemPrmCreDate ;
      private DateTime Z955AppPrmMemPrmCreDate ;
      /// <summary>
      /// The n flags mark whether the matching column is null.
      /// </summary>
      private bool n955AppPrmMemPrmCreDate ;
      private string A956AppPrmMemPrmCreUser ;
      private string Z956AppPrmMemPrmCreUser ;
      private bool n956AppPrmMemPrmCreUser ;
      private DateTime A957AppPrmMemPrmUpdDate ;
      private DateTime Z957AppPrmMemPrmUpdDate ;
      private bool n957AppPrmMemPrmUpdDate ;
      private string A958AppPrmMemPrmUpdUser ;
      private string Z958AppPrmMemPrmUpdUser ;
      private bool n958AppPrmMemPrmUpdUser ;
      private DateTime[] BC001E3_A955AppPrmMemPrmCreDate ;
      private bool[] BC001E3_n955AppPrmMemPrmCreDate ;
      private string[] BC001E3_A956AppPrmMemPrmCreUser ;
      private bool[] BC001E3_n956AppPrmMemPrmCreUser ;
      private DateTime[] BC001E3_A957AppPrmMemPrmUpdDate ;
      private bool[] BC001E3_n957AppPrmMemPrmUpdDate ;
      private string[] BC001E3_A958AppPrmMemPrmUpdUser ;
      private bool[] BC001E3_n958AppPrmMemPrmUpdUser ;
      private int[] BC001E3_A1RepId ;
      private long[] BC001E3_A131AppId ;
      private string[] BC001E3_A671AppPrmMemPrmParent ;
      private string[] BC001E3_A672AppPrmMemPrmChild ;
      private int[] BC001E4_A1RepId ;
      private int[] BC001E5_A1RepId ;
      private int[] BC001E7_A1RepId ;
      private long[] BC001E7_A131AppId ;
      private string[] BC001E7_A671AppPrmMemPrmParent ;
      private string[] BC001E7_A672AppPrmMemPrmChild ;
      /// <summary>
      /// Holds the caller's message list while an entry point runs.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtAppPrmMemPrm bcAppPrmMemPrm ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

}
