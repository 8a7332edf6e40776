/*
 * Runs create, read, update and delete for one AppPrmTokenType row, keyed by RepId, AppId and a
 * GUID string, with no user interface. The public entry points swap in a local message list. They
 * copy the bound SdtAppPrmTokenType into A-prefixed working fields with RowToVars312, act on
 * pr_default cursors through SaveImpl, Insert1I312, Update1I312 or delete, copy the result back
 * with VarsToRow312, and restore the caller's message list. Z-prefixed fields keep the key and
 * values as last loaded; comparing them with the A fields shows whether the caller changed the
 * key. Gx_mode selects the operation, and AnyError and trnEnded carry the outcome between steps.
 * SetSDT must bind a row before the other calls, and initialize must build the cursor buffers and
 * providers first.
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
   /// Implements IGxSilentTrn. Callers drive it through Save, Insert, Update, InsertOrUpdate, Check
   /// and LoadKey, then read the outcome through Errors, GetMessages and GetMode.
   /// </summary>
   public class appprmtokentype_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup closes the connections this instance
      /// opened.
      /// </summary>
      public appprmtokentype_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context and sets IsMain to false, so cleanup leaves the connections
      /// open for the owner of the context.
      /// </summary>
      public appprmtokentype_bc( IGxContext context )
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
      /// Acts only after EndLevel1I312 has set trnEnded to 1, that is, only after an error-free
      /// operation. After a successful insert it copies the key into the Z fields and switches to
      /// UPD, so a second Save on the same row updates it instead of inserting it again. The
      /// message text is cleared on every call so that a later call cannot post it twice.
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
               Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
               // SetMode also writes the mode into bcAppPrmTokenType, so a row must already be
               // bound.
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Copies working values into the Z snapshot. A GX_JID of 0 or 1 copies only the non-key
      /// fields; Insert1I312 passes 0. A GX_JID of -1 also copies the three key fields;
      /// getByPrimaryKey passes -1 right after reading a row, so Z then matches what is stored.
      /// </summary>
      protected void ZM1I312( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z881AppPrmTokenTypeName = A881AppPrmTokenTypeName;
            Z882AppPrmTokenTypeDsc = A882AppPrmTokenTypeDsc;
            Z1304AppPrmTokenTypeCreDate = A1304AppPrmTokenTypeCreDate;
            Z1305AppPrmTokenTypeCreUser = A1305AppPrmTokenTypeCreUser;
            Z1306AppPrmTokenTypeUpdDate = A1306AppPrmTokenTypeUpdDate;
            Z1307AppPrmTokenTypeUpdUser = A1307AppPrmTokenTypeUpdUser;
         }
         if ( GX_JID == -1 )
         {
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
            Z881AppPrmTokenTypeName = A881AppPrmTokenTypeName;
            Z882AppPrmTokenTypeDsc = A882AppPrmTokenTypeDsc;
            Z1304AppPrmTokenTypeCreDate = A1304AppPrmTokenTypeCreDate;
            Z1305AppPrmTokenTypeCreUser = A1305AppPrmTokenTypeCreUser;
            Z1306AppPrmTokenTypeUpdDate = A1306AppPrmTokenTypeUpdDate;
            Z1307AppPrmTokenTypeUpdUser = A1307AppPrmTokenTypeUpdUser;
         }
      }

      /// <summary>
      /// Checks the foreign key with cursor slot 6, using RepId and AppId. A status of 101 adds a
      /// ForeignKeyNotFound message tied to APPID and sets AnyError. The flag is left set, and the
      /// callers test it before writing.
      /// </summary>
      protected void CheckExtendedTable1I312( )
      {
         /* Using cursor BC001I8 */
         pr_default.execute(6, new Object[] {A1RepId, A131AppId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPID");
            AnyError = 1;
         }
         pr_default.close(6);
      }

      protected void CloseExtendedTableCursors1I312( )
      {
         pr_default.close(6);
      }

      /// <summary>
      /// Checks only whether a row exists for the full current key (cursor slot 8) and sets
      /// RcdFound312 to 1 or 0. No field values are loaded, so SaveImpl and Check can choose a
      /// branch without overwriting the caller's edits.
      /// </summary>
      protected void GetKey1I312( )
      {
         /* Using cursor BC001I10 */
         pr_default.execute(8, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
         if ( (pr_default.getStatus(8) != 101) )
         {
            RcdFound312 = 1;
         }
         else
         {
            RcdFound312 = 0;
         }
         pr_default.close(8);
      }

      /// <summary>
      /// Reads the row for the current key with cursor slot 5 and takes each column from index 0 of
      /// the BC001I7 buffers that initialize registered for that slot. Then ZM1I312(-1) makes Z
      /// match the stored row. On a miss, only the non-key fields are reset, so the requested key
      /// stays in the A fields.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC001I7 */
         pr_default.execute(5, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound312 = 1;
            A880AppPrmTokenTypeGUID = BC001I7_A880AppPrmTokenTypeGUID[0];
            A881AppPrmTokenTypeName = BC001I7_A881AppPrmTokenTypeName[0];
            A882AppPrmTokenTypeDsc = BC001I7_A882AppPrmTokenTypeDsc[0];
            n882AppPrmTokenTypeDsc = BC001I7_n882AppPrmTokenTypeDsc[0];
            A1304AppPrmTokenTypeCreDate = BC001I7_A1304AppPrmTokenTypeCreDate[0];
            n1304AppPrmTokenTypeCreDate = BC001I7_n1304AppPrmTokenTypeCreDate[0];
            A1305AppPrmTokenTypeCreUser = BC001I7_A1305AppPrmTokenTypeCreUser[0];
            n1305AppPrmTokenTypeCreUser = BC001I7_n1305AppPrmTokenTypeCreUser[0];
            A1306AppPrmTokenTypeUpdDate = BC001I7_A1306AppPrmTokenTypeUpdDate[0];
            n1306AppPrmTokenTypeUpdDate = BC001I7_n1306AppPrmTokenTypeUpdDate[0];
            A1307AppPrmTokenTypeUpdUser = BC001I7_A1307AppPrmTokenTypeUpdUser[0];
            n1307AppPrmTokenTypeUpdUser = BC001I7_n1307AppPrmTokenTypeUpdUser[0];
            A1RepId = BC001I7_A1RepId[0];
            A131AppId = BC001I7_A131AppId[0];
            ZM1I312( -1) ;
         }
         else
         {
            RcdFound312 = 0;
            InitializeNonKey1I312( ) ;
         }
         pr_default.close(5);
      }

      /// <summary>
      /// Validation only, with no write. Check uses it for a dry run, and the cursor is closed
      /// straight away.
      /// </summary>
      protected void insert_Check( )
      {
         CheckExtendedTable1I312( ) ;
         CloseExtendedTableCursors1I312( ) ;
      }

      /// <summary>
      /// An update faces exactly the same checks as an insert.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Deleting runs no checks.
      /// </summary>
      protected void delete_Check( )
      {
      }

      /// <summary>
      /// Steps are: foreign-key check, Z snapshot, after-confirm hook, insert through slot 9, then
      /// mark the "AppPrmTokenType" smart cache as updated so cached reads of the table are
      /// refreshed. EndLevel1I312 runs only when the foreign-key check passed.
      /// </summary>
      protected void Insert1I312( )
      {
         CheckExtendedTable1I312( ) ;
         if ( AnyError == 0 )
         {
            ZM1I312( 0) ;
            AfterConfirm1I312( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC001I11 */
               pr_default.execute(9, new Object[] {n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID, A881AppPrmTokenTypeName, n882AppPrmTokenTypeDsc, A882AppPrmTokenTypeDsc, n1304AppPrmTokenTypeCreDate, A1304AppPrmTokenTypeCreDate, n1305AppPrmTokenTypeCreUser, A1305AppPrmTokenTypeCreUser, n1306AppPrmTokenTypeUpdDate, A1306AppPrmTokenTypeUpdDate, n1307AppPrmTokenTypeUpdUser, A1307AppPrmTokenTypeUpdUser, A1RepId, A131AppId});
               pr_default.close(9);
               pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenType");
               // A status of 1 is reported as DuplicatePrimaryKey. InsertOrUpdate looks for that
               // exact message code to fall back to an update.
               if ( (pr_default.getStatus(9) == 1) )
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
            EndLevel1I312( ) ;
         }
         CloseExtendedTableCursors1I312( ) ;
      }

      /// <summary>
      /// Same check and hook sequence as Insert1I312. The update cursor takes the non-key values
      /// first and the three key values last.
      /// </summary>
      protected void Update1I312( )
      {
         CheckExtendedTable1I312( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm1I312( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC001I12 */
               pr_default.execute(10, new Object[] {A881AppPrmTokenTypeName, n882AppPrmTokenTypeDsc, A882AppPrmTokenTypeDsc, n1304AppPrmTokenTypeCreDate, A1304AppPrmTokenTypeCreDate, n1305AppPrmTokenTypeCreUser, A1305AppPrmTokenTypeCreUser, n1306AppPrmTokenTypeUpdDate, A1306AppPrmTokenTypeUpdDate, n1307AppPrmTokenTypeUpdUser, A1307AppPrmTokenTypeUpdUser, A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenType");
               if ( AnyError == 0 )
               {
                  // Reloads the stored row so that the A and Z fields and the null flags reflect
                  // what is now in the table before the row is copied back.
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel1I312( ) ;
         }
         CloseExtendedTableCursors1I312( ) ;
      }

      /// <summary>
      /// Deletes by the full key through slot 11. It needs no field values, only A1RepId, A131AppId
      /// and the GUID.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm1I312( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC001I13 */
               pr_default.execute(11, new Object[] {A1RepId, A131AppId, n880AppPrmTokenTypeGUID, A880AppPrmTokenTypeGUID});
               pr_default.close(11);
               pr_default.SmartCacheProvider.SetUpdated("AppPrmTokenType");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         // Gx_mode is saved and restored around EndLevel1I312. Because it was set to DLT above, it
         // remains DLT afterwards.
         sMode312 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel1I312( ) ;
         Gx_mode = sMode312;
      }

      /// <summary>
      /// Sets trnEnded only when no error has occurred, which is what allows AfterTrn to post the
      /// success message and switch modes.
      /// </summary>
      protected void EndLevel1I312( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      protected void AfterConfirm1I312( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Resets the non-key A and Z fields to empty strings or DateTime.MinValue and clears their
      /// null flags. The key fields are left as they are.
      /// </summary>
      protected void InitializeNonKey1I312( )
      {
         A881AppPrmTokenTypeName = "";
         A882AppPrmTokenTypeDsc = "";
         n882AppPrmTokenTypeDsc = false;
         A1304AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         n1304AppPrmTokenTypeCreDate = false;
         A1305AppPrmTokenTypeCreUser = "";
         n1305AppPrmTokenTypeCreUser = false;
         A1306AppPrmTokenTypeUpdDate = (DateTime)(DateTime.MinValue);
         n1306AppPrmTokenTypeUpdDate = false;
         A1307AppPrmTokenTypeUpdUser = "";
         n1307AppPrmTokenTypeUpdUser = false;
         Z881AppPrmTokenTypeName = "";
         Z882AppPrmTokenTypeDsc = "";
         Z1304AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         Z1305AppPrmTokenTypeCreUser = "";
         Z1306AppPrmTokenTypeUpdDate = (DateTime)(DateTime.MinValue);
         Z1307AppPrmTokenTypeUpdUser = "";
      }

      /// <summary>
      /// Also zeroes the key fields: RepId 0, AppId 0, GUID "".
      /// </summary>
      protected void InitAll1I312( )
      {
         A1RepId = 0;
         A131AppId = 0;
         A880AppPrmTokenTypeGUID = "";
         InitializeNonKey1I312( ) ;
      }

      /// <summary>
      /// Mode tests compare the whole string exactly. An empty Gx_mode matches none of the four.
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
      /// Copies the working state into the row object: the mode, name, description, keys, Z keys,
      /// and the Z name and description. The creation and update date and user fields are not
      /// copied, so after a call they remain only in the working fields.
      /// </summary>
      public void VarsToRow312( SdtAppPrmTokenType obj312 )
      {
         obj312.gxTpr_Mode = Gx_mode;
         obj312.gxTpr_Appprmtokentypename = A881AppPrmTokenTypeName;
         obj312.gxTpr_Appprmtokentypedsc = A882AppPrmTokenTypeDsc;
         obj312.gxTpr_Repid = A1RepId;
         obj312.gxTpr_Appid = A131AppId;
         obj312.gxTpr_Appprmtokentypeguid = A880AppPrmTokenTypeGUID;
         obj312.gxTpr_Repid_Z = Z1RepId;
         obj312.gxTpr_Appid_Z = Z131AppId;
         obj312.gxTpr_Appprmtokentypeguid_Z = Z880AppPrmTokenTypeGUID;
         obj312.gxTpr_Appprmtokentypename_Z = Z881AppPrmTokenTypeName;
         obj312.gxTpr_Appprmtokentypedsc_Z = Z882AppPrmTokenTypeDsc;
         // A true null flag becomes 1 and a false one becomes 0.
         obj312.gxTpr_Appprmtokentypedsc_N = (short)(Convert.ToInt16(n882AppPrmTokenTypeDsc));
         obj312.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the three key fields into the row.
      /// </summary>
      public void KeyVarsToRow312( SdtAppPrmTokenType obj312 )
      {
         obj312.gxTpr_Repid = A1RepId;
         obj312.gxTpr_Appid = A131AppId;
         obj312.gxTpr_Appprmtokentypeguid = A880AppPrmTokenTypeGUID;
         return  ;
      }

      /// <summary>
      /// The reverse of VarsToRow312. The description null flag is first cleared, then set from the
      /// row's _N value.
      /// </summary>
      public void RowToVars312( SdtAppPrmTokenType obj312 ,
                             int forceLoad )
      {
         Gx_mode = obj312.gxTpr_Mode;
         A881AppPrmTokenTypeName = obj312.gxTpr_Appprmtokentypename;
         A882AppPrmTokenTypeDsc = obj312.gxTpr_Appprmtokentypedsc;
         n882AppPrmTokenTypeDsc = false;
         A1RepId = obj312.gxTpr_Repid;
         A131AppId = obj312.gxTpr_Appid;
         A880AppPrmTokenTypeGUID = obj312.gxTpr_Appprmtokentypeguid;
         Z1RepId = obj312.gxTpr_Repid_Z;
         Z131AppId = obj312.gxTpr_Appid_Z;
         Z880AppPrmTokenTypeGUID = obj312.gxTpr_Appprmtokentypeguid_Z;
         Z881AppPrmTokenTypeName = obj312.gxTpr_Appprmtokentypename_Z;
         Z882AppPrmTokenTypeDsc = obj312.gxTpr_Appprmtokentypedsc_Z;
         // Any non-zero _N value becomes true.
         n882AppPrmTokenTypeDsc = (bool)(Convert.ToBoolean(obj312.gxTpr_Appprmtokentypedsc_N));
         Gx_mode = obj312.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Expects obj[0] as an int RepId, obj[1] as a long AppId and obj[2] as a string GUID; any
      /// other runtime type makes the cast throw. On a hit the mode becomes UPD and the Z keys are
      /// set to the loaded key. On a miss the mode becomes INS and PrimaryKeyNotFound is reported.
      /// For example, {1, 5L, "x"} with no stored row leaves the row in INS mode with key 1, 5,
      /// "x", and Errors() returns 1.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages for this call collect in LclMsgLst, which GetMessages exposes; the caller's
         // list is restored at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A131AppId = (long)getParm(obj,1);
         A880AppPrmTokenTypeGUID = (string)getParm(obj,2);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey1I312( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound312 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
            Z880AppPrmTokenTypeGUID = A880AppPrmTokenTypeGUID;
         }
         // The row is refreshed before the not-found error is added, so even on a miss it carries
         // INS mode and the requested key.
         VarsToRow312( bcAppPrmTokenType) ;
         if ( RcdFound312 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      protected void SaveImpl( )
      {
         // RcdFound312 reflects the current A key, which the caller may have changed since the row
         // was loaded.
         GetKey1I312( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert1I312( ) ;
         }
         else
         {
            if ( RcdFound312 == 1 )
            {
               // A row exists under a key that differs from the loaded Z key. The key is put back
               // to the loaded values and the save is refused as CandidateKeyNotFound.
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A880AppPrmTokenTypeGUID, Z880AppPrmTokenTypeGUID) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A131AppId = Z131AppId;
                  A880AppPrmTokenTypeGUID = Z880AppPrmTokenTypeGUID;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs again at the end of this method. trnEnded is already 0 by then,
                  // so the second call only clears the message text.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update1I312( ) ;
               }
            }
            else
            {
               if ( IsDlt( ) )
               {
                  // Deleting a key that has no row is refused.
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // No row exists and the key differs from the loaded one. In UPD mode this is
                  // refused; otherwise the row is inserted under the new key.
                  if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A880AppPrmTokenTypeGUID, Z880AppPrmTokenTypeGUID) != 0 ) )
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
                        Insert1I312( ) ;
                     }
                  }
                  else
                  {
                     // The key is unchanged but its row is missing. In UPD mode that is reported
                     // as deleted elsewhere; in any other mode the row is inserted.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert1I312( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// A full round trip: row to working fields, the mode-driven save, then working fields back
      /// to the row.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars312( bcAppPrmTokenType, 1) ;
         SaveImpl( ) ;
         VarsToRow312( bcAppPrmTokenType) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the row carries. Returns true only when AnyError stays 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars312( bcAppPrmTokenType, 1) ;
         Gx_mode = "INS";
         Insert1I312( ) ;
         AfterTrn( ) ;
         VarsToRow312( bcAppPrmTokenType) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this defers to SaveImpl. In any other mode it loads a fresh row for the
      /// current key through that row's own transaction, applies the bound row's changed fields
      /// with UpdateDirties, saves, and copies the result back into the bound row.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow312( bcAppPrmTokenType) ;
         }
         else
         {
            SdtAppPrmTokenType auxBC = new SdtAppPrmTokenType(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A131AppId, A880AppPrmTokenTypeGUID);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcAppPrmTokenType);
               auxBC.Save();
               bcAppPrmTokenType.Copy((GxUserType)(auxBC));
            }
            // Errors and messages are taken from the helper transaction. LclMsgLst is replaced, so
            // GetMessages then returns the helper's list.
            LclMsgLst = (msglist)(auxTrn.GetMessages());
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // Takes the mode from the helper transaction, so AfterTrn handles the mode the save
               // actually ran in.
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Returns true only when UpdateImpl leaves no error.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars312( bcAppPrmTokenType, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If it fails and item 1 of the message list carries the code
      /// DuplicatePrimaryKey, the messages are cleared and UpdateImpl runs instead. Because the
      /// mode is still INS at that point, UpdateImpl takes the load-and-merge path. Any other
      /// failure, such as ForeignKeyNotFound, is returned as it is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars312( bcAppPrmTokenType, 1) ;
         Gx_mode = "INS";
         Insert1I312( ) ;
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
               // Even on a failed insert the row is refreshed, so the caller sees the current mode
               // and values.
               VarsToRow312( bcAppPrmTokenType) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow312( bcAppPrmTokenType) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// A dry run of the SaveImpl decision. It uses the same branches but calls only the *_Check
      /// validators, then rolls the data stores back, so nothing persists.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars312( bcAppPrmTokenType, 0) ;
         GetKey1I312( ) ;
         if ( RcdFound312 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A880AppPrmTokenTypeGUID, Z880AppPrmTokenTypeGUID) != 0 ) )
            {
               A1RepId = Z1RepId;
               A131AppId = Z131AppId;
               A880AppPrmTokenTypeGUID = Z880AppPrmTokenTypeGUID;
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
            // With no row found, the key is validated as an insert when it was changed or the mode
            // is not UPD. An unchanged key in UPD mode means the row has gone.
            if ( ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A880AppPrmTokenTypeGUID, Z880AppPrmTokenTypeGUID) != 0 ) ) || ! IsUpd() )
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
         // Rolls back the data stores under this transaction's name, which undoes any work started
         // during the check.
         context.RollbackDataStores("appprmtokentype_bc",pr_default);
         VarsToRow312( bcAppPrmTokenType) ;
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
      /// Holds the messages from the most recent public call.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The bound row's mode wins; Gx_mode is synchronized from it.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcAppPrmTokenType.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcAppPrmTokenType.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a row object only when it differs from the one already bound. An empty mode defaults
      /// to INS. When sdtToBc is 1 the working fields are copied into the row; any other value
      /// loads the working fields from the row.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcAppPrmTokenType )
         {
            bcAppPrmTokenType = (SdtAppPrmTokenType)(sdt);
            if ( StringUtil.StrCmp(bcAppPrmTokenType.gxTpr_Mode, "") == 0 )
            {
               bcAppPrmTokenType.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow312( bcAppPrmTokenType) ;
            }
            else
            {
               RowToVars312( bcAppPrmTokenType, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcAppPrmTokenType.gxTpr_Mode, "") == 0 )
            {
               bcAppPrmTokenType.gxTpr_Mode = "INS";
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
      /// Resets every string and date field, and allocates the one-element result buffers before
      /// the providers are built. The read methods later take values from index 0 of these same
      /// arrays.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode312 = "";
         Z880AppPrmTokenTypeGUID = "";
         A880AppPrmTokenTypeGUID = "";
         Z881AppPrmTokenTypeName = "";
         A881AppPrmTokenTypeName = "";
         Z882AppPrmTokenTypeDsc = "";
         A882AppPrmTokenTypeDsc = "";
         Z1304AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         A1304AppPrmTokenTypeCreDate = (DateTime)(DateTime.MinValue);
         Z1305AppPrmTokenTypeCreUser = "";
         A1305AppPrmTokenTypeCreUser = "";
         Z1306AppPrmTokenTypeUpdDate = (DateTime)(DateTime.MinValue);
         A1306AppPrmTokenTypeUpdDate = (DateTime)(DateTime.MinValue);
         Z1307AppPrmTokenTypeUpdUser = "";
         A1307AppPrmTokenTypeUpdUser = "";
         BC001I7_A880AppPrmTokenTypeGUID = new string[1] ;
         BC001I7_A881AppPrmTokenTypeName = new string[1] ;
         BC001I7_A882AppPrmTokenTypeDsc = new string[1] ;
         BC001I7_n882AppPrmTokenTypeDsc = new bool[1] ;
         BC001I7_A1304AppPrmTokenTypeCreDate = new DateTime[1] ;
         BC001I7_n1304AppPrmTokenTypeCreDate = new bool[1] ;
         BC001I7_A1305AppPrmTokenTypeCreUser = new string[1] ;
         BC001I7_n1305AppPrmTokenTypeCreUser = new bool[1] ;
         BC001I7_A1306AppPrmTokenTypeUpdDate = new DateTime[1] ;
         BC001I7_n1306AppPrmTokenTypeUpdDate = new bool[1] ;
         BC001I7_A1307AppPrmTokenTypeUpdUser = new string[1] ;
         BC001I7_n1307AppPrmTokenTypeUpdUser = new bool[1] ;
         BC001I7_A1RepId = new int[1] ;
         BC001I7_A131AppId = new long[1] ;
         BC001I8_A1RepId = new int[1] ;
         BC001I10_A1RepId = new int[1] ;
         BC001I10_A131AppId = new long[1] ;
         BC001I10_A880AppPrmTokenTypeGUID = new string[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // The GAM provider is built with no cursor buffers.
         pr_gam = new DataStoreProvider(context, new appprmtokentype_bc__gam(),
            new Object[][] {
            }
         );
         // The position in the outer array is the cursor number passed to execute. Slot 5 holds
         // the BC001I7 buffers, slot 6 holds BC001I8 and slot 8 holds BC001I10.
         pr_default = new DataStoreProvider(context, new appprmtokentype_bc__default(),
            new Object[][] {
                new Object[] {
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
               BC001I7_A880AppPrmTokenTypeGUID, BC001I7_A881AppPrmTokenTypeName, BC001I7_A882AppPrmTokenTypeDsc, BC001I7_n882AppPrmTokenTypeDsc, BC001I7_A1304AppPrmTokenTypeCreDate, BC001I7_n1304AppPrmTokenTypeCreDate, BC001I7_A1305AppPrmTokenTypeCreUser, BC001I7_n1305AppPrmTokenTypeCreUser, BC001I7_A1306AppPrmTokenTypeUpdDate, BC001I7_n1306AppPrmTokenTypeUpdDate, BC001I7_A1307AppPrmTokenTypeUpdUser, BC001I7_n1307AppPrmTokenTypeUpdUser, BC001I7_A1RepId, BC001I7_A131AppId
               }
               , new Object[] {
               BC001I8_A1RepId
               }
               , new Object[] {
               }
               , new Object[] {
               BC001I10_A1RepId, BC001I10_A131AppId, BC001I10_A880AppPrmTokenTypeGUID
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
            }
         );
         // The transaction init hook has an empty body.
         INITTRN();
      }

      /// <summary>
      /// AnyError is 0 on success and 1 after any error in the current call.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by EndLevel1I312 and cleared by AfterTrn.
      /// </summary>
      private short trnEnded ;
      /// <summary>
      /// Set to 1 or 0 by GetKey1I312 and getByPrimaryKey.
      /// </summary>
      private short RcdFound312 ;
      /// <summary>
      /// Holds "INS", "UPD", "DLT", "DSP" or "" and selects the branch taken in SaveImpl, Check and
      /// UpdateImpl.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Holds the mode while delete runs EndLevel1I312.
      /// </summary>
      private string sMode312 ;
      /// <summary>
      /// Each A field is the working value and its Z twin is the value as last loaded or saved. The
      /// A and Z key pairs are compared to detect a key edit.
      /// </summary>
      private int A1RepId ;
      private int Z1RepId ;
      private long A131AppId ;
      private long Z131AppId ;
      private string A880AppPrmTokenTypeGUID ;
      private string Z880AppPrmTokenTypeGUID ;
      private bool n880AppPrmTokenTypeGUID ;
      private string A881AppPrmTokenTypeName ;
      private string Z881AppPrmTokenTypeName ;
      private string A882AppPrmTokenTypeDsc ;
      private string Z882AppPrmTokenTypeDsc ;
      private bool n882AppPrmTokenTypeDsc ;
      private DateTime A1304AppPrmTokenTypeCreDate ;
      private DateTime Z1304AppPrmTokenTypeCreDate ;
      private bool n1304AppPrmTokenTypeCreDate ;
      private string A1305AppPrmTokenTypeCreUser ;
      private string Z1305AppPrmTokenTypeCreUser ;
      private bool n1305AppPrmTokenTypeCreUser ;
      private DateTime A1306AppPrmTokenTypeUpdDate ;
      private DateTime Z1306AppPrmTokenTypeUpdDate ;
      private bool n1306AppPrmTokenTypeUpdDate ;
      private string A1307AppPrmTokenTypeUpdUser ;
      private string Z1307AppPrmTokenTypeUpdUser ;
      private bool n1307AppPrmTokenTypeUpdUser ;
      /// <summary>
      /// Receive the columns of the full-row read; each value sits at index 0.
      /// </summary>
      private string[] BC001I7_A880AppPrmTokenTypeGUID ;
      private string[] BC001I7_A881AppPrmTokenTypeName ;
      private string[] BC001I7_A882AppPrmTokenTypeDsc ;
      private bool[] BC001I7_n882AppPrmTokenTypeDsc ;
      private DateTime[] BC001I7_A1304AppPrmTokenTypeCreDate ;
      private bool[] BC001I7_n1304AppPrmTokenTypeCreDate ;
      private string[] BC001I7_A1305AppPrmTokenTypeCreUser ;
      private bool[] BC001I7_n1305AppPrmTokenTypeCreUser ;
      private DateTime[] BC001I7_A1306AppPrmTokenTypeUpdDate ;
      private bool[] BC001I7_n1306AppPrmTokenTypeUpdDate ;
      private string[] BC001I7_A1307AppPrmTokenTypeUpdUser ;
      private bool[] BC001I7_n1307AppPrmTokenTypeUpdUser ;
      private int[] BC001I7_A1RepId ;
      private long[] BC001I7_A131AppId ;
      private int[] BC001I8_A1RepId ;
      private int[] BC001I10_A1RepId ;
      private long[] BC001I10_A131AppId ;
      private string[] BC001I10_A880AppPrmTokenTypeGUID ;
      /// <summary>
      /// BackMsgLst keeps the caller's message list during a call, and LclMsgLst gathers this
      /// call's messages.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The row object bound by SetSDT. Most public methods read or write it.
      /// </summary>
      private SdtAppPrmTokenType bcAppPrmTokenType ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Data store helper for GAM. It defines no cursors, so the pr_gam provider has nothing to
   /// execute.
   /// </summary>
   public class appprmtokentype_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      /// <summary>
      /// Static, so every instance shares it; it is built on the first call to cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// There are no cursors, so there are no results to read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Forwards parameter binding to the base helper unchanged.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
