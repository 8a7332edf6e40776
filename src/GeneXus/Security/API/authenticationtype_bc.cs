/*
 * Reads and writes single rows of gam.[AuthenticationType], keyed by RepId and AutTypeName, on
 * behalf of a bound SdtAuthenticationType. Each public entry point installs the local message list
 * in the context and copies the SDT into the A* current and Z* old fields through RowToVars309. It
 * then runs the key look-up and the insert, update or delete path, and copies the state back with
 * VarsToRow309. Comparing the A* key with the Z* key, together with Gx_mode, decides whether a
 * save inserts, updates or fails. The nested authenticationtype_bc__default defines the six
 * cursors that pr_default runs. pr_default and the result buffers exist only after initialize has
 * run.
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
   /// A single-row state machine driven by Gx_mode ("INS", "UPD", "DLT" or "DSP"). AnyError and the
   /// local message list carry each outcome back to callers of the public methods.
   /// </summary>
   public class authenticationtype_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Stand-alone use: creates its own context and loads the data stores. IsMain = true makes
      /// cleanup close that context's connections.
      /// </summary>
      public authenticationtype_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Shared use: runs inside the given context without loading data stores. IsMain = false
      /// makes cleanup leave the connections open.
      /// </summary>
      public authenticationtype_bc( IGxContext context )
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
      /// Runs after a write attempt. When the write succeeded, it posts the pending success message
      /// once. After an insert it also copies the key into Z1RepId and Z344AutTypeName and sets the
      /// mode to "UPD", so a second Save on the same object updates rather than re-inserts.
      /// endTrnMsgTxt is cleared even when trnEnded is 0, so no stale text carries over.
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
               Z344AutTypeName = A344AutTypeName;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Snapshots A* into Z*. A job id of 0 or 1 copies only the four non-key fields, as
      /// Insert2G309 does before writing. A job id of -1, used after a read by key, also copies the
      /// key, so later key comparisons see the loaded key as unchanged.
      /// </summary>
      protected void ZM2G309( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z340AutTypeType = A340AutTypeType;
            Z1334AutTypeFunc = A1334AutTypeFunc;
            Z357AutTypeIsEna = A357AutTypeIsEna;
            Z1335AutTypeDsc = A1335AutTypeDsc;
         }
         if ( GX_JID == -1 )
         {
            Z1RepId = A1RepId;
            Z344AutTypeName = A344AutTypeName;
            Z340AutTypeType = A340AutTypeType;
            Z1334AutTypeFunc = A1334AutTypeFunc;
            Z357AutTypeIsEna = A357AutTypeIsEna;
            Z1335AutTypeDsc = A1335AutTypeDsc;
         }
      }

      /// <summary>
      /// Foreign-key check: cursor 5 looks up A1RepId in gam.[Repository]. Status 101 queues a
      /// ForeignKeyNotFound message on field REPID and sets AnyError, so the write that follows is
      /// skipped.
      /// </summary>
      protected void CheckExtendedTable2G309( )
      {
         /* Using cursor BC002G7 */
         pr_default.execute(5, new Object[] {A1RepId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(5);
      }

      protected void CloseExtendedTableCursors2G309( )
      {
         pr_default.close(5);
      }

      /// <summary>
      /// Existence test only. Cursor 1 reads just the key columns, so only RcdFound309 changes and
      /// the A* fields keep their values. SaveImpl and Check call it first to choose between insert
      /// and update.
      /// </summary>
      protected void GetKey2G309( )
      {
         /* Using cursor BC002G3 */
         pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName});
         // Any status other than 101 counts as found, the same rule getByPrimaryKey and
         // CheckExtendedTable2G309 apply.
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound309 = 1;
         }
         else
         {
            RcdFound309 = 0;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Loads the full row for the current key into the A* fields, and through ZM2G309(-1) into
      /// Z*, so the fresh copy shows no edits. When the key is not found, the non-key fields and
      /// their Z* copies are reset, but the key is kept.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC002G2 */
         pr_default.execute(0, new Object[] {A1RepId, A344AutTypeName});
         if ( (pr_default.getStatus(0) != 101) )
         {
            RcdFound309 = 1;
            A1RepId = BC002G2_A1RepId[0];
            A344AutTypeName = BC002G2_A344AutTypeName[0];
            A340AutTypeType = BC002G2_A340AutTypeType[0];
            A1334AutTypeFunc = BC002G2_A1334AutTypeFunc[0];
            A357AutTypeIsEna = BC002G2_A357AutTypeIsEna[0];
            A1335AutTypeDsc = BC002G2_A1335AutTypeDsc[0];
            ZM2G309( -1) ;
         }
         else
         {
            RcdFound309 = 0;
            InitializeNonKey2G309( ) ;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Inserts and updates both run only the Repository foreign-key check before writing.
      /// </summary>
      protected void insert_Check( )
      {
         CheckExtendedTable2G309( ) ;
         CloseExtendedTableCursors2G309( ) ;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
      }

      /// <summary>
      /// The foreign-key check runs before the write, so a missing Repository row stops the INSERT.
      /// ZM2G309(0) snapshots the non-key values first. The INSERT takes its values in prmBC002G4
      /// order: key first, then the four non-key columns. A status of 1 from cursor 2 becomes a
      /// DuplicatePrimaryKey message, which InsertOrUpdate checks to fall back to an update.
      /// </summary>
      protected void Insert2G309( )
      {
         CheckExtendedTable2G309( ) ;
         if ( AnyError == 0 )
         {
            ZM2G309( 0) ;
            AfterConfirm2G309( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002G4 */
               pr_default.execute(2, new Object[] {A1RepId, A344AutTypeName, A340AutTypeType, A1334AutTypeFunc, A357AutTypeIsEna, A1335AutTypeDsc});
               pr_default.close(2);
               // Marks AuthenticationType as changed in the provider's smart cache; Update2G309
               // and delete do the same after their writes.
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationType");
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
            // EndLevel2G309 sets trnEnded only when no error occurred; that flag is what lets
            // AfterTrn post the success message.
            EndLevel2G309( ) ;
         }
         CloseExtendedTableCursors2G309( ) ;
      }

      /// <summary>
      /// Unlike Insert2G309, it does not call ZM2G309 before writing. A successful UPDATE is
      /// instead followed by getByPrimaryKey, which re-reads the row and refreshes both A* and Z*
      /// from the database.
      /// </summary>
      protected void Update2G309( )
      {
         CheckExtendedTable2G309( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm2G309( ) ;
            // The UPDATE takes values in prmBC002G5 order: the four non-key values, then RepId and
            // name for the WHERE clause.
            if ( AnyError == 0 )
            {
               /* Using cursor BC002G5 */
               pr_default.execute(3, new Object[] {A340AutTypeType, A1334AutTypeFunc, A357AutTypeIsEna, A1335AutTypeDsc, A1RepId, A344AutTypeName});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationType");
               if ( AnyError == 0 )
               {
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel2G309( ) ;
         }
         CloseExtendedTableCursors2G309( ) ;
      }

      /// <summary>
      /// Runs no existence or foreign-key check of its own. Its only caller here, SaveImpl, reaches
      /// it only after GetKey2G309 found the row with the key unchanged. The mode is "DLT" on
      /// return in every case.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm2G309( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC002G6 */
               pr_default.execute(4, new Object[] {A1RepId, A344AutTypeName});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("AuthenticationType");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         sMode309 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2G309( ) ;
         Gx_mode = sMode309;
      }

      protected void EndLevel2G309( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      protected void AfterConfirm2G309( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Clears the non-key values in both A* and Z*, leaving current and old values equal.
      /// </summary>
      protected void InitializeNonKey2G309( )
      {
         A340AutTypeType = "";
         A1334AutTypeFunc = "";
         A357AutTypeIsEna = false;
         A1335AutTypeDsc = "";
         Z340AutTypeType = "";
         Z1334AutTypeFunc = "";
         Z357AutTypeIsEna = false;
         Z1335AutTypeDsc = "";
      }

      /// <summary>
      /// Resets the key to 0 and an empty name, then clears the non-key fields.
      /// </summary>
      protected void InitAll2G309( )
      {
         A1RepId = 0;
         A344AutTypeName = "";
         InitializeNonKey2G309( ) ;
      }

      /// <summary>
      /// Mode tests: the empty mode left by initialize matches none of the four.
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
      /// Writes the working state back into the SDT, including the Z* old values and the mode. The
      /// next call can then compare the key against the old one.
      /// </summary>
      public void VarsToRow309( SdtAuthenticationType obj309 )
      {
         obj309.gxTpr_Mode = Gx_mode;
         obj309.gxTpr_Auttypetype = A340AutTypeType;
         obj309.gxTpr_Auttypefunc = A1334AutTypeFunc;
         obj309.gxTpr_Auttypeisena = A357AutTypeIsEna;
         obj309.gxTpr_Auttypedsc = A1335AutTypeDsc;
         obj309.gxTpr_Repid = A1RepId;
         obj309.gxTpr_Auttypename = A344AutTypeName;
         obj309.gxTpr_Repid_Z = Z1RepId;
         obj309.gxTpr_Auttypename_Z = Z344AutTypeName;
         obj309.gxTpr_Auttypetype_Z = Z340AutTypeType;
         obj309.gxTpr_Auttypefunc_Z = Z1334AutTypeFunc;
         obj309.gxTpr_Auttypeisena_Z = Z357AutTypeIsEna;
         obj309.gxTpr_Auttypedsc_Z = Z1335AutTypeDsc;
         obj309.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the two key fields, leaving the rest of the SDT as it is.
      /// </summary>
      public void KeyVarsToRow309( SdtAuthenticationType obj309 )
      {
         obj309.gxTpr_Repid = A1RepId;
         obj309.gxTpr_Auttypename = A344AutTypeName;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow309: takes the mode, the current values and the _Z old values from the
      /// SDT.
      /// </summary>
      public void RowToVars309( SdtAuthenticationType obj309 ,
                             int forceLoad )
      {
         Gx_mode = obj309.gxTpr_Mode;
         A340AutTypeType = obj309.gxTpr_Auttypetype;
         A1334AutTypeFunc = obj309.gxTpr_Auttypefunc;
         A357AutTypeIsEna = obj309.gxTpr_Auttypeisena;
         A1335AutTypeDsc = obj309.gxTpr_Auttypedsc;
         A1RepId = obj309.gxTpr_Repid;
         A344AutTypeName = obj309.gxTpr_Auttypename;
         Z1RepId = obj309.gxTpr_Repid_Z;
         Z344AutTypeName = obj309.gxTpr_Auttypename_Z;
         Z340AutTypeType = obj309.gxTpr_Auttypetype_Z;
         Z1334AutTypeFunc = obj309.gxTpr_Auttypefunc_Z;
         Z357AutTypeIsEna = obj309.gxTpr_Auttypeisena_Z;
         Z1335AutTypeDsc = obj309.gxTpr_Auttypedsc_Z;
         Gx_mode = obj309.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Reads a row by key into the bound SDT, with obj[0] cast to int for RepId and obj[1] to
      /// string for the name. Found sets mode "UPD" and makes the Z key equal the loaded key. Not
      /// found sets mode "INS", still writes the cleared row back, then queues PrimaryKeyNotFound.
      /// The context's own message list is restored at the end.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A344AutTypeName = (string)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2G309( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound309 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z344AutTypeName = A344AutTypeName;
         }
         VarsToRow309( bcAuthenticationType) ;
         if ( RcdFound309 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the write from three inputs: whether the key exists, the mode, and whether the
      /// current key differs from the Z key. Examples: found with "UPD" and an unchanged key runs
      /// Update2G309; found with an edited key reverts the key and reports GXM_getbeforeupd. Not
      /// found with a new key inserts, unless the mode is "UPD". Not found with an unchanged key in
      /// "UPD" reports GXM_recdeleted.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2G309( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert2G309( ) ;
         }
         else
         {
            if ( RcdFound309 == 1 )
            {
               // A changed key on an existing row is not treated as a rename: the key reverts to
               // its old values and the save fails.
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A344AutTypeName, Z344AutTypeName) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A344AutTypeName = Z344AutTypeName;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // AfterTrn runs here and again at the end of SaveImpl. The second pass finds
                  // trnEnded already 0 and only clears the text, so the message is posted once.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update2G309( ) ;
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
                  if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A344AutTypeName, Z344AutTypeName) != 0 ) )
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
                        Insert2G309( ) ;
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
                        Insert2G309( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Wraps SaveImpl with the message-list swap. Errors land in LclMsgLst, read through
      /// GetMessages, and the caller's list is restored before returning; callers read the result
      /// through Errors().
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars309( bcAuthenticationType, 1) ;
         SaveImpl( ) ;
         VarsToRow309( bcAuthenticationType) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever the SDT's mode and skips the GetKey2G309 probe. An existing key
      /// therefore surfaces as the DuplicatePrimaryKey error from the INSERT itself. Returns true
      /// when AnyError stayed 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars309( bcAuthenticationType, 1) ;
         Gx_mode = "INS";
         Insert2G309( ) ;
         AfterTrn( ) ;
         VarsToRow309( bcAuthenticationType) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" mode it saves directly. Otherwise it loads the stored row into a second
      /// SdtAuthenticationType, applies only the changed fields of bcAuthenticationType with
      /// UpdateDirties, saves that copy and copies it back. This lets an update start from an SDT
      /// that was never loaded.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow309( bcAuthenticationType) ;
         }
         else
         {
            SdtAuthenticationType auxBC = new SdtAuthenticationType(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A344AutTypeName);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcAuthenticationType);
               auxBC.Save();
               bcAuthenticationType.Copy((GxUserType)(auxBC));
            }
            // Takes over the helper transaction's message list and error state, so Errors() and
            // GetMessages() report the nested save.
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
      /// Returns true when AnyError is still 0 after UpdateImpl.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars309( bcAuthenticationType, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. Only when the item value at position 1 is "DuplicatePrimaryKey" are
      /// the errors cleared and an update attempted. Any other insert error, such as
      /// ForeignKeyNotFound, is returned as is. Example: an existing key makes cursor 2 report
      /// status 1, Insert2G309 queues DuplicatePrimaryKey, and the call continues as UpdateImpl.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars309( bcAuthenticationType, 1) ;
         Gx_mode = "INS";
         Insert2G309( ) ;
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
               VarsToRow309( bcAuthenticationType) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow309( bcAuthenticationType) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Applies the same key and mode decisions as SaveImpl but runs only the validation routines,
      /// never a write, then rolls back the data stores. Unlike SaveImpl, a found row in "INS" mode
      /// is an error here. The result, including any mode change to "INS" or "UPD", is written back
      /// to the SDT.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars309( bcAuthenticationType, 0) ;
         GetKey2G309( ) ;
         if ( RcdFound309 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A344AutTypeName, Z344AutTypeName) != 0 ) )
            {
               A1RepId = Z1RepId;
               A344AutTypeName = Z344AutTypeName;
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
            // Not found: a changed key or any mode other than "UPD" is checked as an insert; only
            // "UPD" with an unchanged key is reported as deleted.
            if ( ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A344AutTypeName, Z344AutTypeName) != 0 ) ) || ! IsUpd() )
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
         // Rolls back pr_default's work under this name, so nothing done during the check stays in
         // the open transaction.
         context.RollbackDataStores("authenticationtype_bc",pr_default);
         VarsToRow309( bcAuthenticationType) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1.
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
      /// Returns the local list that the public methods fill, not the context's list.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound SDT into Gx_mode, so a mode set on the SDT wins over the
      /// internal one.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcAuthenticationType.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the SDT's mode in step.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcAuthenticationType.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds an SDT, defaulting an empty mode to "INS". For a different SDT, sdtToBc == 1 writes
      /// this object's state into it, and any other value loads the SDT's values into this object.
      /// Passing the already bound SDT copies nothing.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcAuthenticationType )
         {
            bcAuthenticationType = (SdtAuthenticationType)(sdt);
            if ( StringUtil.StrCmp(bcAuthenticationType.gxTpr_Mode, "") == 0 )
            {
               bcAuthenticationType.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow309( bcAuthenticationType) ;
            }
            else
            {
               RowToVars309( bcAuthenticationType, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcAuthenticationType.gxTpr_Mode, "") == 0 )
            {
               bcAuthenticationType.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Closes connections only for an instance built by the parameterless constructor.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Must run before any data access. It creates the one-element result buffers and pr_default,
      /// whose buffer list is indexed like the cursors. Entry 0 receives BC002G2's six columns,
      /// entry 1 BC002G3's key, entries 2 to 4 stay empty for the write statements, and entry 5
      /// receives BC002G7's RepId.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode309 = "";
         Z344AutTypeName = "";
         A344AutTypeName = "";
         Z340AutTypeType = "";
         A340AutTypeType = "";
         Z1334AutTypeFunc = "";
         A1334AutTypeFunc = "";
         Z1335AutTypeDsc = "";
         A1335AutTypeDsc = "";
         BC002G2_A1RepId = new int[1] ;
         BC002G2_A344AutTypeName = new string[1] ;
         BC002G2_A340AutTypeType = new string[1] ;
         BC002G2_A1334AutTypeFunc = new string[1] ;
         BC002G2_A357AutTypeIsEna = new bool[1] ;
         BC002G2_A1335AutTypeDsc = new string[1] ;
         BC002G3_A1RepId = new int[1] ;
         BC002G3_A344AutTypeName = new string[1] ;
         BC002G7_A1RepId = new int[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new authenticationtype_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new authenticationtype_bc__default(),
            new Object[][] {
                new Object[] {
               BC002G2_A1RepId, BC002G2_A344AutTypeName, BC002G2_A340AutTypeType, BC002G2_A1334AutTypeFunc, BC002G2_A357AutTypeIsEna, BC002G2_A1335AutTypeDsc
               }
               , new Object[] {
               BC002G3_A1RepId, BC002G3_A344AutTypeName
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002G7_A1RepId
               }
            }
         );
         INITTRN();
      }

      /// <summary>
      /// 0 means no error so far; the checks in this class set it to 1.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by EndLevel2G309 after an error-free write, and cleared by AfterTrn once the
      /// success message is posted.
      /// </summary>
      private short trnEnded ;
      /// <summary>
      /// 1 when the last key look-up found a row, otherwise 0.
      /// </summary>
      private short RcdFound309 ;
      /// <summary>
      /// Empty after initialize; set from the SDT or by LoadKey, SaveImpl, Check and the public
      /// write methods.
      /// </summary>
      private string Gx_mode ;
      /// <summary>
      /// Success text and code queued by the write routines and posted by AfterTrn.
      /// </summary>
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode309 ;
      /// <summary>
      /// A* fields hold current values and Z* fields old ones; SaveImpl and Check compare the key
      /// pairs to detect an edited key.
      /// </summary>
      private int A1RepId ;
      private int Z1RepId ;
      private string A344AutTypeName ;
      private string Z344AutTypeName ;
      private string A340AutTypeType ;
      private string Z340AutTypeType ;
      private string A1334AutTypeFunc ;
      private string Z1334AutTypeFunc ;
      private bool A357AutTypeIsEna ;
      private bool Z357AutTypeIsEna ;
      private string A1335AutTypeDsc ;
      private string Z1335AutTypeDsc ;
      /// <summary>
      /// One-element arrays that pr_default fills from cursor 0; getByPrimaryKey reads element 0 of
      /// each.
      /// </summary>
      private int[] BC002G2_A1RepId ;
      private string[] BC002G2_A344AutTypeName ;
      private string[] BC002G2_A340AutTypeType ;
      private string[] BC002G2_A1334AutTypeFunc ;
      private bool[] BC002G2_A357AutTypeIsEna ;
      private string[] BC002G2_A1335AutTypeDsc ;
      private int[] BC002G3_A1RepId ;
      private string[] BC002G3_A344AutTypeName ;
      private int[] BC002G7_A1RepId ;
      /// <summary>
      /// BackMsgLst holds the caller's message list while LclMsgLst is installed in the context.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtAuthenticationType bcAuthenticationType ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Statement table for gam.[AuthenticationType]. Index 0 reads a whole row and index 1 only the
   /// key. Indexes 2 to 4 insert, update and delete, and index 5 checks RepId in gam.[Repository].
   /// </summary>
   public class authenticationtype_bc__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static, so it is built on the first getCursors call and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC002G2;
            prmBC002G2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NChar,60,0)
            };
            Object[] prmBC002G3;
            prmBC002G3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NChar,60,0)
            };
            // Key first, then the four non-key columns; AutTypeIsEna binds a bool.
            Object[] prmBC002G4;
            prmBC002G4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NChar,60,0) ,
            new ParDef("@AutTypeType",GXType.NChar,30,0) ,
            new ParDef("@AutTypeFunc",GXType.NChar,30,0) ,
            new ParDef("@AutTypeIsEna",GXType.Boolean,4,0) ,
            new ParDef("@AutTypeDsc",GXType.NChar,254,0)
            };
            // SET values first and the key last, the same order Update2G309 passes them in.
            Object[] prmBC002G5;
            prmBC002G5 = new Object[] {
            new ParDef("@AutTypeType",GXType.NChar,30,0) ,
            new ParDef("@AutTypeFunc",GXType.NChar,30,0) ,
            new ParDef("@AutTypeIsEna",GXType.Boolean,4,0) ,
            new ParDef("@AutTypeDsc",GXType.NChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NChar,60,0)
            };
            Object[] prmBC002G6;
            prmBC002G6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AutTypeName",GXType.NChar,60,0)
            };
            // Only RepId is needed to confirm the Repository row exists.
            Object[] prmBC002G7;
            prmBC002G7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            // Every read uses NOLOCK, so reads do not wait on other transactions' locks and may
            // see uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("BC002G2", "SELECT [RepId], [AutTypeName], [AutTypeType], [AutTypeFunc], [AutTypeIsEna], [AutTypeDsc] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002G2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002G3", "SELECT [RepId], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002G3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002G4", "INSERT INTO gam.[AuthenticationType]([RepId], [AutTypeName], [AutTypeType], [AutTypeFunc], [AutTypeIsEna], [AutTypeDsc]) VALUES(@RepId, @AutTypeName, @AutTypeType, @AutTypeFunc, @AutTypeIsEna, @AutTypeDsc)", GxErrorMask.GX_NOMASK,prmBC002G4)
               ,new CursorDef("BC002G5", "UPDATE gam.[AuthenticationType] SET [AutTypeType]=@AutTypeType, [AutTypeFunc]=@AutTypeFunc, [AutTypeIsEna]=@AutTypeIsEna, [AutTypeDsc]=@AutTypeDsc  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK,prmBC002G5)
               ,new CursorDef("BC002G6", "DELETE FROM gam.[AuthenticationType]  WHERE [RepId] = @RepId AND [AutTypeName] = @AutTypeName", GxErrorMask.GX_NOMASK,prmBC002G6)
               ,new CursorDef("BC002G7", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002G7,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Fills the buffers set up in initialize, returning at the end of each case; cursors 2 to 4
      /// have no case. The lengths passed to getString equal the NChar sizes declared for the same
      /// columns in cursorDefinitions.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[4])[0] = rslt.getBool(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 254);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  return;
               // Only RepId comes back; CheckExtendedTable2G309 looks only at the fetch status,
               // not this value.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      /// <summary>
      /// The same store name the constructors look up for dsGAM.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Explicit interface implementation that passes parameter binding straight to the base
      /// class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
