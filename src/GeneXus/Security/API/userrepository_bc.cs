/*
 * Reads and writes rows of gam.[UserRepository] for one SdtUserRepository object. Rows are keyed
 * by RepId and UserGUID and carry two nullable columns, UserRepMainRoleId and UserRepSecPolId.
 * Each public entry point swaps in a private message list and copies the object into A, Z and n
 * fields. It then picks insert, update or delete from Gx_mode and a key lookup, and copies the
 * fields back. Writes first require the RepId in gam.[Repository] and the UserGUID in gam.[User].
 * The helper classes hold the SQL by position, so each pr_default.execute(n) must match position n
 * in getCursors.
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
   /// Works on the object held in bcUserRepository, which only SetSDT and UpdateImpl assign, so
   /// SetSDT must run before any entry point that reads or writes that object.
   /// </summary>
   public class userrepository_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Owns a new context, so IsMain is true and cleanup closes its connections.
      /// </summary>
      public userrepository_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Borrows the caller's context; IsMain stays false, so cleanup leaves its connections open.
      /// </summary>
      public userrepository_bc( IGxContext context )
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
      /// Posts the success message only after EndLevel2C303 marked the transaction as ended. After
      /// an insert, it makes the key the loaded key and switches to UPD, so a later Save updates
      /// the row just added.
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
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// With 0 or 1 (Insert2C303 passes 0), it copies the two nullable columns into their Z
      /// fields; with -1, used after a read, it also copies the key.
      /// </summary>
      protected void ZM2C303( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z503UserRepMainRoleId = A503UserRepMainRoleId;
            Z60UserRepSecPolId = A60UserRepSecPolId;
         }
         if ( GX_JID == -1 )
         {
            Z1RepId = A1RepId;
            Z286UserGUID = A286UserGUID;
            Z503UserRepMainRoleId = A503UserRepMainRoleId;
            Z60UserRepSecPolId = A60UserRepSecPolId;
         }
      }

      /// <summary>
      /// Both lookups always run and set AnyError independently. Status 101 means no row, and each
      /// failure is tagged with its field name, REPID or USERGUID.
      /// </summary>
      protected void CheckExtendedTable2C303( )
      {
         /* Using cursor BC002C7 */
         pr_default.execute(5, new Object[] {A1RepId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(5);
         /* Using cursor BC002C8 */
         pr_default.execute(6, new Object[] {A286UserGUID});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "User", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "USERGUID");
            AnyError = 1;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Called after every check, even where the cursors were already closed.
      /// </summary>
      protected void CloseExtendedTableCursors2C303( )
      {
         pr_default.close(5);
         pr_default.close(6);
      }

      /// <summary>
      /// Only records whether the key exists; unlike getByPrimaryKey, it leaves the A and n fields
      /// untouched.
      /// </summary>
      protected void GetKey2C303( )
      {
         /* Using cursor BC002C3 */
         pr_default.execute(1, new Object[] {A1RepId, A286UserGUID});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound303 = 1;
         }
         else
         {
            RcdFound303 = 0;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// On a hit, loads both nullable columns with their n flags and marks all values as loaded.
      /// On a miss, resets those columns through InitializeNonKey2C303 and leaves the key fields as
      /// they were.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC002C2 */
         pr_default.execute(0, new Object[] {A1RepId, A286UserGUID});
         if ( (pr_default.getStatus(0) != 101) )
         {
            RcdFound303 = 1;
            A1RepId = BC002C2_A1RepId[0];
            A286UserGUID = BC002C2_A286UserGUID[0];
            A503UserRepMainRoleId = BC002C2_A503UserRepMainRoleId[0];
            n503UserRepMainRoleId = BC002C2_n503UserRepMainRoleId[0];
            A60UserRepSecPolId = BC002C2_A60UserRepSecPolId[0];
            n60UserRepSecPolId = BC002C2_n60UserRepSecPolId[0];
            ZM2C303( -1) ;
         }
         else
         {
            RcdFound303 = 0;
            InitializeNonKey2C303( ) ;
         }
         pr_default.close(0);
      }

      protected void insert_Check( )
      {
         CheckExtendedTable2C303( ) ;
         CloseExtendedTableCursors2C303( ) ;
      }

      /// <summary>
      /// Update needs the same foreign-key checks as insert, because both key columns are still
      /// written to the row.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
      }

      /// <summary>
      /// The INSERT through cursor 2 runs only after the foreign keys pass. Each nullable value is
      /// passed right after its n flag. A status of 1 is reported as DuplicatePrimaryKey, the id
      /// InsertOrUpdate checks before falling back to an update.
      /// </summary>
      protected void Insert2C303( )
      {
         CheckExtendedTable2C303( ) ;
         if ( AnyError == 0 )
         {
            ZM2C303( 0) ;
            AfterConfirm2C303( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002C4 */
               pr_default.execute(2, new Object[] {A1RepId, A286UserGUID, n503UserRepMainRoleId, A503UserRepMainRoleId, n60UserRepSecPolId, A60UserRepSecPolId});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("UserRepository");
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
            EndLevel2C303( ) ;
         }
         CloseExtendedTableCursors2C303( ) ;
      }

      /// <summary>
      /// The UPDATE through cursor 3 takes the two nullable columns with their flags first and the
      /// key last, matching its WHERE clause. The row is then re-read, so the A, Z and n fields
      /// reflect what was stored.
      /// </summary>
      protected void Update2C303( )
      {
         CheckExtendedTable2C303( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm2C303( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002C5 */
               pr_default.execute(3, new Object[] {n503UserRepMainRoleId, A503UserRepMainRoleId, n60UserRepSecPolId, A60UserRepSecPolId, A1RepId, A286UserGUID});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("UserRepository");
               if ( AnyError == 0 )
               {
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel2C303( ) ;
         }
         CloseExtendedTableCursors2C303( ) ;
      }

      /// <summary>
      /// Deletes by key through cursor 4. The mode is saved and restored around EndLevel2C303, so
      /// the mode after the call is the one the delete left.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm2C303( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC002C6 */
               pr_default.execute(4, new Object[] {A1RepId, A286UserGUID});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("UserRepository");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         sMode303 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2C303( ) ;
         Gx_mode = sMode303;
      }

      protected void EndLevel2C303( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      protected void AfterConfirm2C303( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Sets both nullable columns to 0 with their n flags false, which getResults produces only
      /// for a column that was not NULL.
      /// </summary>
      protected void InitializeNonKey2C303( )
      {
         A503UserRepMainRoleId = 0;
         n503UserRepMainRoleId = false;
         A60UserRepSecPolId = 0;
         n60UserRepSecPolId = false;
         Z503UserRepMainRoleId = 0;
         Z60UserRepSecPolId = 0;
      }

      /// <summary>
      /// Clears the key to 0 and "" and then the other columns.
      /// </summary>
      protected void InitAll2C303( )
      {
         A1RepId = 0;
         A286UserGUID = "";
         InitializeNonKey2C303( ) ;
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
      /// Writes the n flags to the object as 0 or 1. Every public entry point ends with this call,
      /// so the object shows the final mode and values.
      /// </summary>
      public void VarsToRow303( SdtUserRepository obj303 )
      {
         obj303.gxTpr_Mode = Gx_mode;
         obj303.gxTpr_Userrepmainroleid = A503UserRepMainRoleId;
         obj303.gxTpr_Userrepsecpolid = A60UserRepSecPolId;
         obj303.gxTpr_Repid = A1RepId;
         obj303.gxTpr_Userguid = A286UserGUID;
         obj303.gxTpr_Repid_Z = Z1RepId;
         obj303.gxTpr_Userguid_Z = Z286UserGUID;
         obj303.gxTpr_Userrepmainroleid_Z = Z503UserRepMainRoleId;
         obj303.gxTpr_Userrepsecpolid_Z = Z60UserRepSecPolId;
         obj303.gxTpr_Userrepmainroleid_N = (short)(Convert.ToInt16(n503UserRepMainRoleId));
         obj303.gxTpr_Userrepsecpolid_N = (short)(Convert.ToInt16(n60UserRepSecPolId));
         obj303.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the two key fields, leaving mode, Z values and nullable columns as they were.
      /// </summary>
      public void KeyVarsToRow303( SdtUserRepository obj303 )
      {
         obj303.gxTpr_Repid = A1RepId;
         obj303.gxTpr_Userguid = A286UserGUID;
         return  ;
      }

      /// <summary>
      /// The n flags are first cleared and then replaced by the object's _N values, where any
      /// nonzero short becomes true. forceLoad is not read.
      /// </summary>
      public void RowToVars303( SdtUserRepository obj303 ,
                             int forceLoad )
      {
         Gx_mode = obj303.gxTpr_Mode;
         A503UserRepMainRoleId = obj303.gxTpr_Userrepmainroleid;
         n503UserRepMainRoleId = false;
         A60UserRepSecPolId = obj303.gxTpr_Userrepsecpolid;
         n60UserRepSecPolId = false;
         A1RepId = obj303.gxTpr_Repid;
         A286UserGUID = obj303.gxTpr_Userguid;
         Z1RepId = obj303.gxTpr_Repid_Z;
         Z286UserGUID = obj303.gxTpr_Userguid_Z;
         Z503UserRepMainRoleId = obj303.gxTpr_Userrepmainroleid_Z;
         Z60UserRepSecPolId = obj303.gxTpr_Userrepsecpolid_Z;
         n503UserRepMainRoleId = (bool)(Convert.ToBoolean(obj303.gxTpr_Userrepmainroleid_N));
         n60UserRepSecPolId = (bool)(Convert.ToBoolean(obj303.gxTpr_Userrepsecpolid_N));
         Gx_mode = obj303.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Expects obj[0] as an int RepId and obj[1] as a string UserGUID; other types make the casts
      /// throw. On a miss the mode becomes INS, and PrimaryKeyNotFound is added after the object is
      /// written, so the object keeps the requested key and cleared nullable columns.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages for this call go to LclMsgLst, which is cleared first; the caller's list is
         // restored at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A286UserGUID = (string)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2C303( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound303 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z286UserGUID = A286UserGUID;
         }
         VarsToRow303( bcUserRepository) ;
         if ( RcdFound303 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the operation from Gx_mode, from whether the key exists, and from whether the A
      /// key differs from the Z key. Example: mode UPD, loaded as (RepId 2, UserGUID g), with RepId
      /// edited to 3. If (3, g) exists, the key reverts to (2, g) and CandidateKeyNotFound is
      /// reported. If it does not exist, DuplicatePrimaryKey is reported. A key is never changed by
      /// an update.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2C303( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert2C303( ) ;
         }
         else
         {
            if ( RcdFound303 == 1 )
            {
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A286UserGUID = Z286UserGUID;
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
                  Update2C303( ) ;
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
                  if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) )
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
                        Insert2C303( ) ;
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
                        Insert2C303( ) ;
                     }
                  }
               }
            }
         }
         // After the delete branch, trnEnded is already 0, so this call only clears endTrnMsgTxt.
         AfterTrn( ) ;
      }

      /// <summary>
      /// Reports only through the message list and Errors(); it returns nothing.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars303( bcUserRepository, 1) ;
         SaveImpl( ) ;
         VarsToRow303( bcUserRepository) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Inserts regardless of the object's mode; on success, AfterTrn leaves the object in UPD
      /// mode.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars303( bcUserRepository, 1) ;
         Gx_mode = "INS";
         Insert2C303( ) ;
         AfterTrn( ) ;
         VarsToRow303( bcUserRepository) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it saves directly. In any other mode it loads a separate SdtUserRepository by
      /// key, applies bcUserRepository's dirty fields to it, saves it and copies it back. A load
      /// failure skips the save. That object's messages and error count replace this transaction's
      /// own, and its mode is adopted only on success.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow303( bcUserRepository) ;
         }
         else
         {
            SdtUserRepository auxBC = new SdtUserRepository(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A286UserGUID);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcUserRepository);
               auxBC.Save();
               bcUserRepository.Copy((GxUserType)(auxBC));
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
      /// The result reflects AnyError after UpdateImpl, which comes from the helper transaction
      /// when the mode is not UPD.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars303( bcUserRepository, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Only when the first message's id (getItemValue(1)) is
      /// DuplicatePrimaryKey are the error and messages cleared and UpdateImpl run. Gx_mode is
      /// still INS at that point, so UpdateImpl takes its helper-object branch. A missing
      /// Repository or User is returned as a failure without an update.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars303( bcUserRepository, 1) ;
         Gx_mode = "INS";
         Insert2C303( ) ;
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
               VarsToRow303( bcUserRepository) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow303( bcUserRepository) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same decisions as SaveImpl but only validates, then rolls back pr_default's data
      /// stores. A changed key with an existing row is reported with id DuplicatePrimaryKey here,
      /// not CandidateKeyNotFound as in SaveImpl.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars303( bcUserRepository, 0) ;
         GetKey2C303( ) ;
         if ( RcdFound303 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) )
            {
               A1RepId = Z1RepId;
               A286UserGUID = Z286UserGUID;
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
            if ( ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) ) || ! IsUpd() )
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
         context.RollbackDataStores("userrepository_bc",pr_default);
         VarsToRow303( bcUserRepository) ;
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
         Gx_mode = bcUserRepository.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcUserRepository.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// A newly attached object with an empty mode gets INS. Then sdtToBc 1 writes this
      /// transaction's fields into the object, and any other value reads the object into the
      /// fields. Passing the already attached object only fills an empty mode.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcUserRepository )
         {
            bcUserRepository = (SdtUserRepository)(sdt);
            if ( StringUtil.StrCmp(bcUserRepository.gxTpr_Mode, "") == 0 )
            {
               bcUserRepository.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow303( bcUserRepository) ;
            }
            else
            {
               RowToVars303( bcUserRepository, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcUserRepository.gxTpr_Mode, "") == 0 )
            {
               bcUserRepository.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Binds one-element result arrays by cursor index. Cursor 0 gets all six, including the two
      /// n flags. Cursor 1 gets only the key, and cursors 2 to 4 (INSERT, UPDATE, DELETE) get empty
      /// buffer lists. pr_gam is built with no cursors.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode303 = "";
         Z286UserGUID = "";
         A286UserGUID = "";
         BC002C2_A1RepId = new int[1] ;
         BC002C2_A286UserGUID = new string[1] ;
         BC002C2_A503UserRepMainRoleId = new long[1] ;
         BC002C2_n503UserRepMainRoleId = new bool[1] ;
         BC002C2_A60UserRepSecPolId = new int[1] ;
         BC002C2_n60UserRepSecPolId = new bool[1] ;
         BC002C3_A1RepId = new int[1] ;
         BC002C3_A286UserGUID = new string[1] ;
         BC002C7_A1RepId = new int[1] ;
         BC002C8_A286UserGUID = new string[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new userrepository_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new userrepository_bc__default(),
            new Object[][] {
                new Object[] {
               BC002C2_A1RepId, BC002C2_A286UserGUID, BC002C2_A503UserRepMainRoleId, BC002C2_n503UserRepMainRoleId, BC002C2_A60UserRepSecPolId, BC002C2_n60UserRepSecPolId
               }
               , new Object[] {
               BC002C3_A1RepId, BC002C3_A286UserGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002C7_A1RepId
               }
               , new Object[] {
               BC002C8_A286UserGUID
               }
            }
         );
         INITTRN();
      }

      /// <summary>
      /// Every public entry point resets AnyError to 0. EndLevel2C303 sets trnEnded and AfterTrn
      /// clears it. RcdFound303 holds the last key lookup.
      /// </summary>
      private short AnyError ;
      private short trnEnded ;
      private short RcdFound303 ;
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode303 ;
      /// <summary>
      /// A fields hold the values being worked on, and Z fields hold them as last loaded; SaveImpl
      /// and Check compare only the key pairs.
      /// </summary>
      private int A1RepId ;
      private int Z1RepId ;
      private string A286UserGUID ;
      private string Z286UserGUID ;
      private long A503UserRepMainRoleId ;
      private long Z503UserRepMainRoleId ;
      /// <summary>
      /// True when the column was read as NULL; it is passed with its value to the INSERT and
      /// UPDATE.
      /// </summary>
      private bool n503UserRepMainRoleId ;
      private int A60UserRepSecPolId ;
      private int Z60UserRepSecPolId ;
      private bool n60UserRepSecPolId ;
      /// <summary>
      /// getResults fills index 0 of each of these buffers.
      /// </summary>
      private int[] BC002C2_A1RepId ;
      private string[] BC002C2_A286UserGUID ;
      private long[] BC002C2_A503UserRepMainRoleId ;
      private bool[] BC002C2_n503UserRepMainRoleId ;
      private int[] BC002C2_A60UserRepSecPolId ;
      private bool[] BC002C2_n60UserRepSecPolId ;
      private int[] BC002C3_A1RepId ;
      private string[] BC002C3_A286UserGUID ;
      private int[] BC002C7_A1RepId ;
      private string[] BC002C8_A286UserGUID ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list while LclMsgLst is installed in the context.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtUserRepository bcUserRepository ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// getCursors fixes the indices used by execute: 0 and 1 read by key, 2 inserts, 3 updates, 4
   /// deletes, 5 looks up the Repository and 6 looks up the User.
   /// </summary>
   public class userrepository_bc__default : DataStoreHelperBase, IDataStoreHelper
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
          ,new ForEachCursor(def[6])
       };
      }

      private static CursorDef[] def;
      /// <summary>
      /// def is static and built only on first use, so all instances share it. Only the two
      /// nullable columns are declared Nullable, and each list follows the order in which execute
      /// passes values.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC002C2;
            prmBC002C2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            Object[] prmBC002C3;
            prmBC002C3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            Object[] prmBC002C4;
            prmBC002C4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@UserRepMainRoleId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@UserRepSecPolId",GXType.Int32,9,0){Nullable=true}
            };
            Object[] prmBC002C5;
            prmBC002C5 = new Object[] {
            new ParDef("@UserRepMainRoleId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            Object[] prmBC002C6;
            prmBC002C6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            Object[] prmBC002C7;
            prmBC002C7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            Object[] prmBC002C8;
            prmBC002C8 = new Object[] {
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            def= new CursorDef[] {
                new CursorDef("BC002C2", "SELECT [RepId], [UserGUID], [UserRepMainRoleId], [UserRepSecPolId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002C2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002C3", "SELECT [RepId], [UserGUID] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002C3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002C4", "INSERT INTO gam.[UserRepository]([RepId], [UserGUID], [UserRepMainRoleId], [UserRepSecPolId]) VALUES(@RepId, @UserGUID, @UserRepMainRoleId, @UserRepSecPolId)", GxErrorMask.GX_NOMASK,prmBC002C4)
               ,new CursorDef("BC002C5", "UPDATE gam.[UserRepository] SET [UserRepMainRoleId]=@UserRepMainRoleId, [UserRepSecPolId]=@UserRepSecPolId  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK,prmBC002C5)
               ,new CursorDef("BC002C6", "DELETE FROM gam.[UserRepository]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK,prmBC002C6)
               ,new CursorDef("BC002C7", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002C7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002C8", "SELECT [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002C8,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// In case 0, wasNull is called right after each nullable getter, so each flag describes the
      /// column just read. Only the SELECT cursors have a case.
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
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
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
   public class userrepository_bc__gam : DataStoreHelperBase, IDataStoreHelper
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
