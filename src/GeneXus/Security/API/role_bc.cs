/*
 * Creates, reads, updates, deletes and validates a single gam.[Role] row, keyed by repository id
 * and role id, on behalf of an SdtRole object bound through SetSDT. Each public entry point swaps
 * in a local message list and copies the object's fields into A (current) and Z (baseline) members
 * with RowToVars305. It then runs the mode-driven logic, copies the results back with VarsToRow305
 * and restores the caller's list. Gx_mode ("INS", "UPD", "DLT" or "DSP") selects the path, and
 * AnyError carries failure between steps. The nested role_bc__default defines the SQL cursors,
 * which pr_default addresses by index.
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
   /// <summary>
   /// Fields follow a prefix scheme. A holds the current values. Z holds the baseline that A is
   /// compared against to detect a key change. n is the null flag of the nullable security policy
   /// id. BC002E* are the one-element buffers that pr_default fills.
   /// </summary>
   public class role_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone use: this constructor creates and owns its context and loads the data stores,
      /// so IsMain is true and cleanup closes the connections.
      /// </summary>
      public role_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public role_bc( IGxContext context )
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
      /// Runs after a write path. When EndLevel2E305 has marked success, it posts the pending
      /// success message. After an insert it also copies the new key into Z and switches to UPD, so
      /// a later Save on the same object updates that row instead of inserting again. The message
      /// text is cleared on every call, so a second call after success does nothing.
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
               Z2RoleId = A2RoleId;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Snapshots A into Z. GX_JID 0 or 1 copies only the non-key fields; -1, used after a row is
      /// read, also copies the key so that Z matches the stored row. Any other value copies
      /// nothing.
      /// </summary>
      protected void ZM2E305( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z15RoleName = A15RoleName;
            Z13RoleGUID = A13RoleGUID;
            Z3RoleExtId = A3RoleExtId;
            Z1333RoleSecPolId = A1333RoleSecPolId;
         }
         if ( GX_JID == -1 )
         {
            Z1RepId = A1RepId;
            Z2RoleId = A2RoleId;
            Z15RoleName = A15RoleName;
            Z13RoleGUID = A13RoleGUID;
            Z3RoleExtId = A3RoleExtId;
            Z1333RoleSecPolId = A1333RoleSecPolId;
         }
      }

      /// <summary>
      /// Sets the timestamp that AfterConfirm2E305 passes to the id generator; display mode skips
      /// it.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsDsp() )
         {
            AV7Now = DateTimeUtil.Now( context);
         }
      }

      /// <summary>
      /// Foreign-key check: cursor 5 looks up the repository. Status 101 means no row was found,
      /// which records a ForeignKeyNotFound error on REPID and sets AnyError.
      /// </summary>
      protected void CheckExtendedTable2E305( )
      {
         standaloneModal( ) ;
         /* Using cursor BC002E7 */
         pr_default.execute(5, new Object[] {A1RepId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(5);
      }

      protected void CloseExtendedTableCursors2E305( )
      {
         pr_default.close(5);
      }

      /// <summary>
      /// Existence test only: cursor 1 fetches just the key columns, so the A fields are left
      /// unchanged. RcdFound305 becomes 1 when a row exists.
      /// </summary>
      protected void GetKey2E305( )
      {
         /* Using cursor BC002E3 */
         pr_default.execute(1, new Object[] {A1RepId, A2RoleId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound305 = 1;
         }
         else
         {
            RcdFound305 = 0;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Reads the full row by key into the A fields, then snapshots them into Z through
      /// ZM2E305(-1). When no row exists, RcdFound305 is 0 and the non-key fields are reset, while
      /// the key fields keep the values that were searched for.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC002E2 */
         pr_default.execute(0, new Object[] {A1RepId, A2RoleId});
         if ( (pr_default.getStatus(0) != 101) )
         {
            RcdFound305 = 1;
            A1RepId = BC002E2_A1RepId[0];
            A2RoleId = BC002E2_A2RoleId[0];
            A15RoleName = BC002E2_A15RoleName[0];
            A13RoleGUID = BC002E2_A13RoleGUID[0];
            A3RoleExtId = BC002E2_A3RoleExtId[0];
            A1333RoleSecPolId = BC002E2_A1333RoleSecPolId[0];
            n1333RoleSecPolId = BC002E2_n1333RoleSecPolId[0];
            ZM2E305( -1) ;
         }
         else
         {
            RcdFound305 = 0;
            InitializeNonKey2E305( ) ;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Validation used by Check: runs the foreign-key test without writing anything. Update uses
      /// the same test, and delete has none.
      /// </summary>
      protected void insert_Check( )
      {
         CheckExtendedTable2E305( ) ;
         CloseExtendedTableCursors2E305( ) ;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
      }

      /// <summary>
      /// Insert path: foreign-key check, Z snapshot, id generation, then cursor 2. Status 1 from
      /// the insert is reported with the code DuplicatePrimaryKey, which InsertOrUpdate looks for
      /// to switch to an update. EndLevel2E305 runs only when the foreign-key check passed.
      /// </summary>
      protected void Insert2E305( )
      {
         CheckExtendedTable2E305( ) ;
         if ( AnyError == 0 )
         {
            ZM2E305( 0) ;
            AfterConfirm2E305( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002E4 */
               pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A15RoleName, A13RoleGUID, A3RoleExtId, n1333RoleSecPolId, A1333RoleSecPolId});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("Role");
               if ( (pr_default.getStatus(2) == 1) )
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
            EndLevel2E305( ) ;
         }
         CloseExtendedTableCursors2E305( ) ;
      }

      /// <summary>
      /// Update path: after the write, getByPrimaryKey rereads the row so that A and Z reflect the
      /// stored values.
      /// </summary>
      protected void Update2E305( )
      {
         CheckExtendedTable2E305( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm2E305( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002E5 */
               pr_default.execute(3, new Object[] {A15RoleName, A13RoleGUID, A3RoleExtId, n1333RoleSecPolId, A1333RoleSecPolId, A1RepId, A2RoleId});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("Role");
               if ( AnyError == 0 )
               {
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel2E305( ) ;
         }
         CloseExtendedTableCursors2E305( ) ;
      }

      /// <summary>
      /// Sets DLT first so that AfterConfirm2E305 generates no id. The success message is set only
      /// when AnyError is 0. EndLevel2E305 then runs in DLT mode, and the saved mode is put back
      /// afterwards.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm2E305( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC002E6 */
               pr_default.execute(4, new Object[] {A1RepId, A2RoleId});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("Role");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         sMode305 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2E305( ) ;
         Gx_mode = sMode305;
      }

      protected void EndLevel2E305( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      /// <summary>
      /// On insert with RoleId 0, gamreturnidentificator produces an id for the repository and the
      /// name "Role", receiving AV7Now by reference. For example, RepId 3 with RoleId 0 takes
      /// whatever id comes back, while a nonzero RoleId supplied by the caller is kept.
      /// </summary>
      protected void AfterConfirm2E305( )
      {
         /* After Confirm Rules */
         if ( IsIns( )  && ( A2RoleId == 0 ) )
         {
            GXt_int2 = A2RoleId;
            new gamreturnidentificator(context ).execute(  A1RepId, "Role", ref  AV7Now, out  GXt_int2) ;
            A2RoleId = GXt_int2;
         }
      }

      /// <summary>
      /// Resets the non-key A and Z fields. The null flag becomes false, so the policy id counts as
      /// a non-null 0.
      /// </summary>
      protected void InitializeNonKey2E305( )
      {
         A15RoleName = "";
         A13RoleGUID = "";
         A3RoleExtId = "";
         A1333RoleSecPolId = 0;
         n1333RoleSecPolId = false;
         Z15RoleName = "";
         Z13RoleGUID = "";
         Z3RoleExtId = "";
         Z1333RoleSecPolId = 0;
      }

      protected void InitAll2E305( )
      {
         A1RepId = 0;
         A2RoleId = 0;
         InitializeNonKey2E305( ) ;
      }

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
      /// Copies the component's state back into the bound object, both A and Z values, so a later
      /// RowToVars305 restores the same baseline. The null flag is stored as 1 or 0.
      /// </summary>
      public void VarsToRow305( SdtRole obj305 )
      {
         obj305.gxTpr_Mode = Gx_mode;
         obj305.gxTpr_Rolename = A15RoleName;
         obj305.gxTpr_Roleguid = A13RoleGUID;
         obj305.gxTpr_Roleextid = A3RoleExtId;
         obj305.gxTpr_Rolesecpolid = A1333RoleSecPolId;
         obj305.gxTpr_Repid = A1RepId;
         obj305.gxTpr_Roleid = A2RoleId;
         obj305.gxTpr_Repid_Z = Z1RepId;
         obj305.gxTpr_Roleid_Z = Z2RoleId;
         obj305.gxTpr_Rolename_Z = Z15RoleName;
         obj305.gxTpr_Roleguid_Z = Z13RoleGUID;
         obj305.gxTpr_Roleextid_Z = Z3RoleExtId;
         obj305.gxTpr_Rolesecpolid_Z = Z1333RoleSecPolId;
         obj305.gxTpr_Rolesecpolid_N = (short)(Convert.ToInt16(n1333RoleSecPolId));
         obj305.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow305( SdtRole obj305 )
      {
         obj305.gxTpr_Repid = A1RepId;
         obj305.gxTpr_Roleid = A2RoleId;
         return  ;
      }

      /// <summary>
      /// Loads the object's values into A and Z. The null flag is first cleared and then taken from
      /// the object's _N value, so any nonzero _N marks the policy id as NULL.
      /// </summary>
      public void RowToVars305( SdtRole obj305 ,
                             int forceLoad )
      {
         Gx_mode = obj305.gxTpr_Mode;
         A15RoleName = obj305.gxTpr_Rolename;
         A13RoleGUID = obj305.gxTpr_Roleguid;
         A3RoleExtId = obj305.gxTpr_Roleextid;
         A1333RoleSecPolId = obj305.gxTpr_Rolesecpolid;
         n1333RoleSecPolId = false;
         A1RepId = obj305.gxTpr_Repid;
         A2RoleId = obj305.gxTpr_Roleid;
         Z1RepId = obj305.gxTpr_Repid_Z;
         Z2RoleId = obj305.gxTpr_Roleid_Z;
         Z15RoleName = obj305.gxTpr_Rolename_Z;
         Z13RoleGUID = obj305.gxTpr_Roleguid_Z;
         Z3RoleExtId = obj305.gxTpr_Roleextid_Z;
         Z1333RoleSecPolId = obj305.gxTpr_Rolesecpolid_Z;
         n1333RoleSecPolId = (bool)(Convert.ToBoolean(obj305.gxTpr_Rolesecpolid_N));
         Gx_mode = obj305.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Positions on a key: obj[0] is the repository id (int) and obj[1] the role id (long). A
      /// found row puts the object in UPD with the Z key set. A missing row puts it in INS with
      /// empty non-key values and also records PrimaryKeyNotFound.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages are collected in LclMsgLst during the call, and the caller's list is restored
         // at the end; every public entry point follows this pattern.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A2RoleId = (long)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2E305( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound305 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z2RoleId = A2RoleId;
         }
         VarsToRow305( bcRole) ;
         if ( RcdFound305 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the operation from the mode, whether the key exists and whether the key changed (A
      /// key differs from Z key). For example, Z=(1,5) and A=(1,6) with row (1,6) present fails
      /// with GXM_getbeforeupd and the key is reset to (1,5). The same change with no row (1,6)
      /// inserts, unless the mode is UPD.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2E305( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert2E305( ) ;
         }
         else
         {
            if ( RcdFound305 == 1 )
            {
               if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
               {
                  A1RepId = Z1RepId;
                  A2RoleId = Z2RoleId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again at the end; the second call finds trnEnded
                  // already reset.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update2E305( ) ;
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
                  if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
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
                        Insert2E305( ) ;
                     }
                  }
                  else
                  {
                     // Same key, no row, mode UPD: the row the object refers to no longer exists.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert2E305( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Full save from the bound object: copy in, decide and write, then copy the results (mode,
      /// generated id) back.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars305( bcRole, 1) ;
         SaveImpl( ) ;
         VarsToRow305( bcRole) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever the object's mode is; returns true when no error was recorded.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars305( bcRole, 1) ;
         Gx_mode = "INS";
         Insert2E305( ) ;
         AfterTrn( ) ;
         VarsToRow305( bcRole) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode the normal save path is used. Otherwise a fresh SdtRole is loaded by key, only
      /// the fields changed on bcRole are applied with UpdateDirties, and that copy is saved and
      /// copied back, so unchanged columns keep their stored values. The inner transaction's
      /// message list and error state replace this component's own.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow305( bcRole) ;
         }
         else
         {
            SdtRole auxBC = new SdtRole(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A2RoleId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcRole);
               auxBC.Save();
               bcRole.Copy((GxUserType)(auxBC));
            }
            LclMsgLst = (msglist)(auxTrn.GetMessages());
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Returns true when no error was recorded; UpdateImpl may have replaced LclMsgLst with the
      /// inner transaction's list.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars305( bcRole, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Only when the message at position 1 has the value
      /// DuplicatePrimaryKey is the list cleared and an update attempted; the mode is still INS
      /// then, so UpdateImpl takes its load-and-apply path. Any other error, such as a missing
      /// repository, returns false with no update.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars305( bcRole, 1) ;
         Gx_mode = "INS";
         Insert2E305( ) ;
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
               VarsToRow305( bcRole) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow305( bcRole) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Makes the same decision as SaveImpl but calls the check methods instead of writing, then
      /// rolls back the data stores. Unlike SaveImpl, a changed key with no row is checked as an
      /// insert even in UPD mode.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars305( bcRole, 0) ;
         GetKey2E305( ) ;
         if ( RcdFound305 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) )
            {
               A1RepId = Z1RepId;
               A2RoleId = Z2RoleId;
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
            if ( ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) ) || ! IsUpd() )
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
         context.RollbackDataStores("role_bc",pr_default);
         VarsToRow305( bcRole) ;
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

      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound object, so it reflects whatever was last written there.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcRole.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcRole.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds the object when it differs from the current one, and an empty mode defaults to INS.
      /// When sdtToBc is 1, the component's current fields are written into the object; otherwise
      /// the object's fields are loaded into the component.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcRole )
         {
            bcRole = (SdtRole)(sdt);
            if ( StringUtil.StrCmp(bcRole.gxTpr_Mode, "") == 0 )
            {
               bcRole.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow305( bcRole) ;
            }
            else
            {
               RowToVars305( bcRole, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcRole.gxTpr_Mode, "") == 0 )
            {
               bcRole.gxTpr_Mode = "INS";
            }
         }
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Allocates the result buffers and builds pr_default with one buffer list per cursor index.
      /// Lists 2 to 4 are empty because those cursors write and return no rows. getResults fills
      /// these same arrays, so their order must match the SELECT columns.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode305 = "";
         Z15RoleName = "";
         A15RoleName = "";
         Z13RoleGUID = "";
         A13RoleGUID = "";
         Z3RoleExtId = "";
         A3RoleExtId = "";
         AV7Now = (DateTime)(DateTime.MinValue);
         BC002E2_A1RepId = new int[1] ;
         BC002E2_A2RoleId = new long[1] ;
         BC002E2_A15RoleName = new string[1] ;
         BC002E2_A13RoleGUID = new string[1] ;
         BC002E2_A3RoleExtId = new string[1] ;
         BC002E2_A1333RoleSecPolId = new int[1] ;
         BC002E2_n1333RoleSecPolId = new bool[1] ;
         BC002E3_A1RepId = new int[1] ;
         BC002E3_A2RoleId = new long[1] ;
         BC002E7_A1RepId = new int[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new role_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new role_bc__default(),
            new Object[][] {
                new Object[] {
               BC002E2_A1RepId, BC002E2_A2RoleId, BC002E2_A15RoleName, BC002E2_A13RoleGUID, BC002E2_A3RoleExtId, BC002E2_A1333RoleSecPolId, BC002E2_n1333RoleSecPolId
               }
               , new Object[] {
               BC002E3_A1RepId, BC002E3_A2RoleId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002E7_A1RepId
               }
            }
         );
         INITTRN();
      }

      /// <summary>
      /// 0 or 1; each public entry point resets it and reports success as AnyError == 0.
      /// </summary>
      private short AnyError ;
      private short trnEnded ;
      /// <summary>
      /// 1 when the last key lookup found a row, otherwise 0.
      /// </summary>
      private short RcdFound305 ;
      /// <summary>
      /// Receives the out argument of the id generator before it is copied into A2RoleId.
      /// </summary>
      private long GXt_int2 ;
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode305 ;
      private DateTime AV7Now ;
      private int A1RepId ;
      private int Z1RepId ;
      private long A2RoleId ;
      private long Z2RoleId ;
      private string A15RoleName ;
      private string Z15RoleName ;
      private string A13RoleGUID ;
      private string Z13RoleGUID ;
      private string A3RoleExtId ;
      private string Z3RoleExtId ;
      private int A1333RoleSecPolId ;
      private int Z1333RoleSecPolId ;
      /// <summary>
      /// True when the security policy id is NULL, as reported by wasNull on read.
      /// </summary>
      private bool n1333RoleSecPolId ;
      private int[] BC002E2_A1RepId ;
      private long[] BC002E2_A2RoleId ;
      private string[] BC002E2_A15RoleName ;
      private string[] BC002E2_A13RoleGUID ;
      private string[] BC002E2_A3RoleExtId ;
      private int[] BC002E2_A1333RoleSecPolId ;
      private bool[] BC002E2_n1333RoleSecPolId ;
      private int[] BC002E3_A1RepId ;
      private long[] BC002E3_A2RoleId ;
      private int[] BC002E7_A1RepId ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The object every entry point reads from and writes back to; set through SetSDT.
      /// </summary>
      private SdtRole bcRole ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Cursor index map: 0 reads a full row by key, 1 tests whether the key exists, 2 inserts, 3
   /// updates, 4 deletes, and 5 tests that the repository exists. Reads are ForEachCursor and
   /// writes are UpdateCursor.
   /// </summary>
   public class role_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// Shared across instances and built once, on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC002E2;
            prmBC002E2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Int64,12,0)
            };
            Object[] prmBC002E3;
            prmBC002E3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Int64,12,0)
            };
            // Insert parameters in column order, with RoleSecPolId marked Nullable. The execute
            // call passes seven values for these six parameters, with the null flag placed just
            // before the policy id.
            Object[] prmBC002E4;
            prmBC002E4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Int64,12,0) ,
            new ParDef("@RoleName",GXType.NChar,254,0) ,
            new ParDef("@RoleGUID",GXType.NChar,40,0) ,
            new ParDef("@RoleExtId",GXType.NChar,100,0) ,
            new ParDef("@RoleSecPolId",GXType.Int32,9,0){Nullable=true}
            };
            // The SET values come first and the key last, the same order that Update2E305 passes
            // them in.
            Object[] prmBC002E5;
            prmBC002E5 = new Object[] {
            new ParDef("@RoleName",GXType.NChar,254,0) ,
            new ParDef("@RoleGUID",GXType.NChar,40,0) ,
            new ParDef("@RoleExtId",GXType.NChar,100,0) ,
            new ParDef("@RoleSecPolId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Int64,12,0)
            };
            Object[] prmBC002E6;
            prmBC002E6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@RoleId",GXType.Int64,12,0)
            };
            Object[] prmBC002E7;
            prmBC002E7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Row reads use WITH (NOLOCK), so SQL Server takes no shared locks for them.
            def= new CursorDef[] {
                new CursorDef("BC002E2", "SELECT [RepId], [RoleId], [RoleName], [RoleGUID], [RoleExtId], [RoleSecPolId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002E2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002E3", "SELECT [RepId], [RoleId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @RoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002E3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002E4", "INSERT INTO gam.[Role]([RepId], [RoleId], [RoleName], [RoleGUID], [RoleExtId], [RoleSecPolId]) VALUES(@RepId, @RoleId, @RoleName, @RoleGUID, @RoleExtId, @RoleSecPolId)", GxErrorMask.GX_NOMASK,prmBC002E4)
               ,new CursorDef("BC002E5", "UPDATE gam.[Role] SET [RoleName]=@RoleName, [RoleGUID]=@RoleGUID, [RoleExtId]=@RoleExtId, [RoleSecPolId]=@RoleSecPolId  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK,prmBC002E5)
               ,new CursorDef("BC002E6", "DELETE FROM gam.[Role]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId", GxErrorMask.GX_NOMASK,prmBC002E6)
               ,new CursorDef("BC002E7", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002E7,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Only read cursors 0, 1 and 5 return rows, so the write cursors need no case. The string
      /// lengths 254, 40 and 100 match the parameter sizes of the same columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Parameter binding is passed unchanged to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
