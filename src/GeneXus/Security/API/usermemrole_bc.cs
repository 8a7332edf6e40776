/*
 * Reads and writes rows of gam.[UserMemRole] for one SdtUserMemRole object; per the INSERT
 * statement, its only columns are the three key columns RepId, UserGUID and UserMemRoleRoleId.
 * Each public entry point first swaps the context's message list for a private one. It then copies
 * the object's fields into the A and Z fields, looks the key up, runs the foreign-key checks and
 * copies the fields back. Gx_mode ("INS", "UPD", "DLT") selects the operation. The helper classes
 * at the end hold the SQL by position, so each pr_default.execute(n) must match position n in
 * getCursors.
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
   /// Works on the object held in bcUserMemRole, which only SetSDT and UpdateImpl assign, so SetSDT
   /// must run before any entry point that reads or writes that object.
   /// </summary>
   public class usermemrole_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Builds and owns its own context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public usermemrole_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context; with IsMain false, cleanup leaves that context's connections
      /// open.
      /// </summary>
      public usermemrole_bc( IGxContext context )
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
      /// Posts the success message only when EndLevel2D304 marked the transaction as ended. After
      /// an insert, it copies the key into the Z fields and switches to UPD, so a second Save of
      /// the same object updates the row just added rather than inserting it again.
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
               Z286UserGUID = A286UserGUID;
               Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// With -1, used after a row is read, it records the key as the loaded key; 0 and 1 find no
      /// non-key columns to copy in this table.
      /// </summary>
      protected void ZM2D304( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
         }
         if ( GX_JID == -1 )
         {
            Z1RepId = A1RepId;
            Z286UserGUID = A286UserGUID;
            Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
         }
      }

      /// <summary>
      /// Cursor 4 needs a gam.[UserRepository] row for (RepId, UserGUID), and cursor 5 needs a
      /// gam.[Role] row in the same RepId whose RoleId equals UserMemRoleRoleId. Status 101 is
      /// taken as no row. Both checks always run, so one call can report both missing references.
      /// </summary>
      protected void CheckExtendedTable2D304( )
      {
         /* Using cursor BC002D6 */
         pr_default.execute(4, new Object[] {A1RepId, A286UserGUID});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERGUID");
            AnyError = 1;
         }
         pr_default.close(4);
         /* Using cursor BC002D7 */
         pr_default.execute(5, new Object[] {A1RepId, A78UserMemRoleRoleId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERMEMROLEROLEID");
            AnyError = 1;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Callers run this after every check, even on paths where the cursors were already closed.
      /// </summary>
      protected void CloseExtendedTableCursors2D304( )
      {
         pr_default.close(4);
         pr_default.close(5);
      }

      /// <summary>
      /// Only sets RcdFound304 from cursor 1; unlike getByPrimaryKey, it leaves the A fields
      /// untouched.
      /// </summary>
      protected void GetKey2D304( )
      {
         /* Using cursor BC002D3 */
         pr_default.execute(1, new Object[] {A1RepId, A286UserGUID, A78UserMemRoleRoleId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound304 = 1;
         }
         else
         {
            RcdFound304 = 0;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// On a hit, copies the fetched key back into the A fields and marks it as the loaded key; on
      /// a miss, sets RcdFound304 to 0 and leaves the A fields as they were.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC002D2 */
         pr_default.execute(0, new Object[] {A1RepId, A286UserGUID, A78UserMemRoleRoleId});
         if ( (pr_default.getStatus(0) != 101) )
         {
            RcdFound304 = 1;
            A1RepId = BC002D2_A1RepId[0];
            A286UserGUID = BC002D2_A286UserGUID[0];
            A78UserMemRoleRoleId = BC002D2_A78UserMemRoleRoleId[0];
            ZM2D304( -1) ;
         }
         else
         {
            RcdFound304 = 0;
            InitializeNonKey2D304( ) ;
         }
         pr_default.close(0);
      }

      protected void insert_Check( )
      {
         CheckExtendedTable2D304( ) ;
         CloseExtendedTableCursors2D304( ) ;
      }

      /// <summary>
      /// Every column is a key column, so an update needs only the same foreign-key checks as an
      /// insert.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
      }

      /// <summary>
      /// Runs the foreign-key checks first; the INSERT through cursor 2 runs only if they pass. The
      /// table is marked as updated in the smart cache whatever the outcome.
      /// </summary>
      protected void Insert2D304( )
      {
         CheckExtendedTable2D304( ) ;
         if ( AnyError == 0 )
         {
            ZM2D304( 0) ;
            AfterConfirm2D304( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002D4 */
               pr_default.execute(2, new Object[] {A1RepId, A286UserGUID, A78UserMemRoleRoleId});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("UserMemRole");
               // A status of 1 is reported with id DuplicatePrimaryKey; InsertOrUpdate looks for
               // that id to fall back to an update.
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
            EndLevel2D304( ) ;
         }
         CloseExtendedTableCursors2D304( ) ;
      }

      /// <summary>
      /// Issues no write statement. After the checks it re-reads the row by key and prepares the
      /// "updated" message. A changed key never reaches this method, because SaveImpl rejects it
      /// first.
      /// </summary>
      protected void Update2D304( )
      {
         CheckExtendedTable2D304( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm2D304( ) ;
            if ( AnyError == 0 )
            {
               if ( AnyError == 0 )
               {
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel2D304( ) ;
         }
         CloseExtendedTableCursors2D304( ) ;
      }

      /// <summary>
      /// Deletes by the full key through cursor 3. Gx_mode is saved and restored around
      /// EndLevel2D304, so the mode after the call is the one the delete left.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm2D304( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC002D5 */
               pr_default.execute(3, new Object[] {A1RepId, A286UserGUID, A78UserMemRoleRoleId});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("UserMemRole");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         sMode304 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2D304( ) ;
         Gx_mode = sMode304;
      }

      protected void EndLevel2D304( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      protected void AfterConfirm2D304( )
      {
         /* After Confirm Rules */
      }

      protected void InitializeNonKey2D304( )
      {
      }

      /// <summary>
      /// Clears the key to 0, "" and 0; no other column exists to clear.
      /// </summary>
      protected void InitAll2D304( )
      {
         A1RepId = 0;
         A286UserGUID = "";
         A78UserMemRoleRoleId = 0;
         InitializeNonKey2D304( ) ;
      }

      /// <summary>
      /// Each mode test compares the whole string, so an empty or unknown Gx_mode makes all four
      /// tests false.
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
      /// Every public entry point ends with this call, so the object shows the final mode and key,
      /// including a key restored after an error.
      /// </summary>
      public void VarsToRow304( SdtUserMemRole obj304 )
      {
         obj304.gxTpr_Mode = Gx_mode;
         obj304.gxTpr_Repid = A1RepId;
         obj304.gxTpr_Userguid = A286UserGUID;
         obj304.gxTpr_Usermemroleroleid = A78UserMemRoleRoleId;
         obj304.gxTpr_Repid_Z = Z1RepId;
         obj304.gxTpr_Userguid_Z = Z286UserGUID;
         obj304.gxTpr_Usermemroleroleid_Z = Z78UserMemRoleRoleId;
         obj304.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the key, leaving the object's mode and Z values as they were.
      /// </summary>
      public void KeyVarsToRow304( SdtUserMemRole obj304 )
      {
         obj304.gxTpr_Repid = A1RepId;
         obj304.gxTpr_Userguid = A286UserGUID;
         obj304.gxTpr_Usermemroleroleid = A78UserMemRoleRoleId;
         return  ;
      }

      /// <summary>
      /// forceLoad is not read here; Check passes 0 and the other callers pass 1 with the same
      /// effect.
      /// </summary>
      public void RowToVars304( SdtUserMemRole obj304 ,
                             int forceLoad )
      {
         Gx_mode = obj304.gxTpr_Mode;
         A1RepId = obj304.gxTpr_Repid;
         A286UserGUID = obj304.gxTpr_Userguid;
         A78UserMemRoleRoleId = obj304.gxTpr_Usermemroleroleid;
         Z1RepId = obj304.gxTpr_Repid_Z;
         Z286UserGUID = obj304.gxTpr_Userguid_Z;
         Z78UserMemRoleRoleId = obj304.gxTpr_Usermemroleroleid_Z;
         Gx_mode = obj304.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Expects obj[0] as an int RepId, obj[1] as a string UserGUID and obj[2] as a long
      /// UserMemRoleRoleId; other types make the casts throw. On a miss the mode becomes INS. The
      /// object is written before the PrimaryKeyNotFound error is added, so it still carries the
      /// requested key.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages for this call collect in LclMsgLst, which is cleared first. The caller's list
         // is restored at the end, and GetMessages still returns LclMsgLst.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A286UserGUID = (string)getParm(obj,1);
         A78UserMemRoleRoleId = (long)getParm(obj,2);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2D304( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound304 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z286UserGUID = A286UserGUID;
            Z78UserMemRoleRoleId = A78UserMemRoleRoleId;
         }
         VarsToRow304( bcUserMemRole) ;
         if ( RcdFound304 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the operation from three things: Gx_mode, whether the key exists, and whether the
      /// A key differs from the Z key. Example: mode UPD, loaded with RoleId 5, RoleId changed to
      /// 6, and a row with RoleId 6 exists. The key is then reset to RoleId 5 and
      /// CandidateKeyNotFound is reported, because a key change is never treated as an update.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2D304( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert2D304( ) ;
         }
         else
         {
            if ( RcdFound304 == 1 )
            {
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A78UserMemRoleRoleId != Z78UserMemRoleRoleId ) )
               {
                  A1RepId = Z1RepId;
                  A286UserGUID = Z286UserGUID;
                  A78UserMemRoleRoleId = Z78UserMemRoleRoleId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update2D304( ) ;
               }
            }
            else
            {
               // There is no row to delete.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // In UPD mode a changed key that finds no row is an error; in any other mode the
                  // new key is inserted.
                  if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A78UserMemRoleRoleId != Z78UserMemRoleRoleId ) )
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
                        Insert2D304( ) ;
                     }
                  }
                  else
                  {
                     // The loaded key no longer finds a row. UPD reports GXM_recdeleted; any other
                     // mode inserts it.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert2D304( ) ;
                     }
                  }
               }
            }
         }
         // After the delete branch, AfterTrn has already reset trnEnded, so this second call only
         // clears endTrnMsgTxt.
         AfterTrn( ) ;
      }

      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars304( bcUserMemRole, 1) ;
         SaveImpl( ) ;
         VarsToRow304( bcUserMemRole) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Inserts whatever mode the object carried. On success, AfterTrn leaves the object in UPD
      /// mode.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars304( bcUserMemRole, 1) ;
         Gx_mode = "INS";
         Insert2D304( ) ;
         AfterTrn( ) ;
         VarsToRow304( bcUserMemRole) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it saves directly. In any other mode it loads a separate SdtUserMemRole by the
      /// current key, applies bcUserMemRole's dirty fields to it, saves it and copies it back. That
      /// object's messages and error count then replace this transaction's own; its mode is adopted
      /// only on success.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow304( bcUserMemRole) ;
         }
         else
         {
            SdtUserMemRole auxBC = new SdtUserMemRole(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A286UserGUID, A78UserMemRoleRoleId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcUserMemRole);
               auxBC.Save();
               bcUserMemRole.Copy((GxUserType)(auxBC));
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

      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars304( bcUserMemRole, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the first message's id (getItemValue(1)) is DuplicatePrimaryKey,
      /// the error and messages are cleared and UpdateImpl runs. Gx_mode is still INS at that
      /// point, so UpdateImpl takes its helper-object branch. Any other failure, such as a missing
      /// Role, is returned without an update. Example: an existing row (RepId 1, RoleId 7) gives
      /// status 1 on insert, then the update path runs.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars304( bcUserMemRole, 1) ;
         Gx_mode = "INS";
         Insert2D304( ) ;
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
               VarsToRow304( bcUserMemRole) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow304( bcUserMemRole) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates against the mode without saving anything, then rolls back pr_default's data
      /// stores. A key change here is reported with id DuplicatePrimaryKey, whereas SaveImpl uses
      /// CandidateKeyNotFound for the same case.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars304( bcUserMemRole, 0) ;
         GetKey2D304( ) ;
         if ( RcdFound304 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A78UserMemRoleRoleId != Z78UserMemRoleRoleId ) )
            {
               A1RepId = Z1RepId;
               A286UserGUID = Z286UserGUID;
               A78UserMemRoleRoleId = Z78UserMemRoleRoleId;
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
            // With no row for the key, every case except an unchanged key in UPD mode is validated
            // as an insert.
            if ( ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) || ( A78UserMemRoleRoleId != Z78UserMemRoleRoleId ) ) || ! IsUpd() )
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
         context.RollbackDataStores("usermemrole_bc",pr_default);
         VarsToRow304( bcUserMemRole) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Returns 0 or 1, never a count.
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
      /// Reads the mode from the object, not from Gx_mode, and then stores it in Gx_mode.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcUserMemRole.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcUserMemRole.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// A newly attached object with an empty mode gets INS. Then sdtToBc 1 writes this
      /// transaction's fields into the object, and any other value reads the object into the
      /// fields. Passing the already attached object only fills an empty mode.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcUserMemRole )
         {
            bcUserMemRole = (SdtUserMemRole)(sdt);
            if ( StringUtil.StrCmp(bcUserMemRole.gxTpr_Mode, "") == 0 )
            {
               bcUserMemRole.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow304( bcUserMemRole) ;
            }
            else
            {
               RowToVars304( bcUserMemRole, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcUserMemRole.gxTpr_Mode, "") == 0 )
            {
               bcUserMemRole.gxTpr_Mode = "INS";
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
      /// Allocates one-element result arrays and binds them by cursor index. Cursors 2 and 3
      /// (INSERT, DELETE) get empty buffer lists, and cursors 4 and 5 receive only RepId. pr_gam is
      /// built with no cursors.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode304 = "";
         Z286UserGUID = "";
         A286UserGUID = "";
         BC002D2_A1RepId = new int[1] ;
         BC002D2_A286UserGUID = new string[1] ;
         BC002D2_A78UserMemRoleRoleId = new long[1] ;
         BC002D3_A1RepId = new int[1] ;
         BC002D3_A286UserGUID = new string[1] ;
         BC002D3_A78UserMemRoleRoleId = new long[1] ;
         BC002D6_A1RepId = new int[1] ;
         BC002D7_A1RepId = new int[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new usermemrole_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new usermemrole_bc__default(),
            new Object[][] {
                new Object[] {
               BC002D2_A1RepId, BC002D2_A286UserGUID, BC002D2_A78UserMemRoleRoleId
               }
               , new Object[] {
               BC002D3_A1RepId, BC002D3_A286UserGUID, BC002D3_A78UserMemRoleRoleId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002D6_A1RepId
               }
               , new Object[] {
               BC002D7_A1RepId
               }
            }
         );
         INITTRN();
      }

      /// <summary>
      /// Every public entry point resets AnyError to 0. EndLevel2D304 sets trnEnded and AfterTrn
      /// clears it. RcdFound304 holds the result of the last key lookup.
      /// </summary>
      private short AnyError ;
      private short trnEnded ;
      private short RcdFound304 ;
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode304 ;
      /// <summary>
      /// A fields hold the key being worked on, and Z fields hold the key as last loaded or saved.
      /// </summary>
      private int A1RepId ;
      private int Z1RepId ;
      private string A286UserGUID ;
      private string Z286UserGUID ;
      private long A78UserMemRoleRoleId ;
      private long Z78UserMemRoleRoleId ;
      private int[] BC002D2_A1RepId ;
      private string[] BC002D2_A286UserGUID ;
      private long[] BC002D2_A78UserMemRoleRoleId ;
      private int[] BC002D3_A1RepId ;
      private string[] BC002D3_A286UserGUID ;
      private long[] BC002D3_A78UserMemRoleRoleId ;
      private int[] BC002D6_A1RepId ;
      private int[] BC002D7_A1RepId ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtUserMemRole bcUserMemRole ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// getCursors fixes the indices used by execute: 0 and 1 read by key, 2 inserts, 3 deletes, and
   /// 4 and 5 are the foreign-key lookups.
   /// </summary>
   public class usermemrole_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new UpdateCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static and built only on first use, so all instances share it. Each ParDef list
      /// gives parameters in the order execute passes their values.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC002D2;
            prmBC002D2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@UserMemRoleRoleId",GXType.Int64,12,0)
            };
            Object[] prmBC002D3;
            prmBC002D3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@UserMemRoleRoleId",GXType.Int64,12,0)
            };
            Object[] prmBC002D4;
            prmBC002D4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@UserMemRoleRoleId",GXType.Int64,12,0)
            };
            Object[] prmBC002D5;
            prmBC002D5 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@UserMemRoleRoleId",GXType.Int64,12,0)
            };
            Object[] prmBC002D6;
            prmBC002D6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            Object[] prmBC002D7;
            prmBC002D7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserMemRoleRoleId",GXType.Int64,12,0)
            };
            def= new CursorDef[] {
                new CursorDef("BC002D2", "SELECT [RepId], [UserGUID], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [UserMemRoleRoleId] = @UserMemRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002D2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002D3", "SELECT [RepId], [UserGUID], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [UserMemRoleRoleId] = @UserMemRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002D3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002D4", "INSERT INTO gam.[UserMemRole]([RepId], [UserGUID], [UserMemRoleRoleId]) VALUES(@RepId, @UserGUID, @UserMemRoleRoleId)", GxErrorMask.GX_NOMASK,prmBC002D4)
               ,new CursorDef("BC002D5", "DELETE FROM gam.[UserMemRole]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK,prmBC002D5)
               ,new CursorDef("BC002D6", "SELECT [RepId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002D6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002D7", "SELECT [RepId] FROM gam.[Role] WITH (NOLOCK) WHERE [RepId] = @RepId AND [RoleId] = @UserMemRoleRoleId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002D7,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Only the SELECT cursors have a case. Column numbers start at 1, and UserGUID is read with
      /// length 40, matching its NChar(40) parameter.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  return;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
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

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Defines no cursors; it exists only so pr_gam can be constructed.
   /// </summary>
   public class usermemrole_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
