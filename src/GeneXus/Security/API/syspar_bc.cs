/*
 * Reads and writes rows of the SysPar table, an id of up to 30 characters and a value of up to
 * 254, in the GAM data store. It does this as a business-component transaction bound to an
 * SdtSysPar object. Each public operation (LoadKey, Save, Insert, Update, InsertOrUpdate, Check)
 * swaps the context message list for a local one and copies the bound object into the A* fields
 * with RowToVars301. It then runs the operation and copies the results back with VarsToRow301
 * before restoring the caller's list. The Z* fields hold the values last read, and comparing them
 * with the A* fields together with the INS/UPD/DLT mode decides what SaveImpl does. The operations
 * use the providers and buffers created in initialize and the object bound by SetSDT.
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
   public class syspar_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Builds its own context, and IsMain makes cleanup close its connections. initialize is not
      /// called here.
      /// </summary>
      public syspar_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      public syspar_bc( IGxContext context )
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
      /// Runs after an operation. When EndLevel2A301 has set trnEnded, it posts the queued success
      /// message. After an insert it also moves the mode to UPD with the Z key equal to the new
      /// key, so a later Save of the same object updates that row instead of inserting it again.
      /// endTrnMsgTxt is cleared on every call, so each message is posted at most once.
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
               Z36SysParId = A36SysParId;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Copies current values into the Z snapshot. JID 0 or 1 copies only the value, leaving the
      /// key snapshot as it is, and -1 copies both after a row has been read.
      /// </summary>
      protected void ZM2A301( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z37SysParVal = A37SysParVal;
         }
         if ( GX_JID == -1 )
         {
            Z36SysParId = A36SysParId;
            Z37SysParVal = A37SysParVal;
         }
      }

      protected void CheckExtendedTable2A301( )
      {
      }

      protected void CloseExtendedTableCursors2A301( )
      {
      }

      /// <summary>
      /// Only tests whether the key exists, using cursor 1; status 101 is treated as not found. A*
      /// values are not changed.
      /// </summary>
      protected void GetKey2A301( )
      {
         /* Using cursor BC002A3 */
         pr_default.execute(1, new Object[] {A36SysParId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound301 = 1;
         }
         else
         {
            RcdFound301 = 0;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Found: both columns are loaded into the A* fields and snapshotted. Not found: the non-key
      /// fields are cleared, but the key the caller asked for is kept.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC002A2 */
         pr_default.execute(0, new Object[] {A36SysParId});
         if ( (pr_default.getStatus(0) != 101) )
         {
            RcdFound301 = 1;
            A36SysParId = BC002A2_A36SysParId[0];
            A37SysParVal = BC002A2_A37SysParVal[0];
            ZM2A301( -1) ;
         }
         else
         {
            RcdFound301 = 0;
            InitializeNonKey2A301( ) ;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// CheckExtendedTable2A301 and CloseExtendedTableCursors2A301 have empty bodies, so this
      /// check adds no errors as shown.
      /// </summary>
      protected void insert_Check( )
      {
         CheckExtendedTable2A301( ) ;
         CloseExtendedTableCursors2A301( ) ;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
      }

      /// <summary>
      /// Order: checks, value snapshot, after-confirm rules, insert through cursor 2, then the
      /// SysPar smart cache is marked updated. A cursor status of 1 becomes the DuplicatePrimaryKey
      /// message that InsertOrUpdate looks for.
      /// </summary>
      protected void Insert2A301( )
      {
         CheckExtendedTable2A301( ) ;
         if ( AnyError == 0 )
         {
            ZM2A301( 0) ;
            AfterConfirm2A301( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002A4 */
               pr_default.execute(2, new Object[] {A36SysParId, A37SysParVal});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("SysPar");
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
            EndLevel2A301( ) ;
         }
         CloseExtendedTableCursors2A301( ) ;
      }

      /// <summary>
      /// Cursor 3 updates only the value for the current key. The row is then re-read so the A* and
      /// Z* fields match what is stored.
      /// </summary>
      protected void Update2A301( )
      {
         CheckExtendedTable2A301( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm2A301( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002A5 */
               pr_default.execute(3, new Object[] {A37SysParVal, A36SysParId});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("SysPar");
               if ( AnyError == 0 )
               {
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel2A301( ) ;
         }
         CloseExtendedTableCursors2A301( ) ;
      }

      /// <summary>
      /// Deletes by key through cursor 3's sibling cursor 4 and queues the success message;
      /// EndLevel2A301 then marks the transaction ended when AnyError is 0.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm2A301( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC002A6 */
               pr_default.execute(4, new Object[] {A36SysParId});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("SysPar");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         sMode301 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2A301( ) ;
         Gx_mode = sMode301;
      }

      /// <summary>
      /// trnEnded is the flag AfterTrn consumes; it is left unchanged when an error occurred.
      /// </summary>
      protected void EndLevel2A301( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      protected void AfterConfirm2A301( )
      {
         /* After Confirm Rules */
      }

      protected void InitializeNonKey2A301( )
      {
         A37SysParVal = "";
         Z37SysParVal = "";
      }

      /// <summary>
      /// Clears the key as well, unlike InitializeNonKey2A301, which getByPrimaryKey uses so the
      /// requested key survives a failed read.
      /// </summary>
      protected void InitAll2A301( )
      {
         A36SysParId = "";
         InitializeNonKey2A301( ) ;
      }

      /// <summary>
      /// The mode checks are exact comparisons, so an empty mode answers false to all four.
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
      /// Writes the mode, the current values and the Z snapshot into the object, so the caller sees
      /// keys, values and mode after each operation.
      /// </summary>
      public void VarsToRow301( SdtSysPar obj301 )
      {
         obj301.gxTpr_Mode = Gx_mode;
         obj301.gxTpr_Sysparval = A37SysParVal;
         obj301.gxTpr_Sysparid = A36SysParId;
         obj301.gxTpr_Sysparid_Z = Z36SysParId;
         obj301.gxTpr_Sysparval_Z = Z37SysParVal;
         obj301.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow301( SdtSysPar obj301 )
      {
         obj301.gxTpr_Sysparid = A36SysParId;
         return  ;
      }

      /// <summary>
      /// Reads the Z snapshot from the object as well, so the caller's copy decides whether the key
      /// counts as changed in SaveImpl and Check.
      /// </summary>
      public void RowToVars301( SdtSysPar obj301 ,
                             int forceLoad )
      {
         Gx_mode = obj301.gxTpr_Mode;
         A37SysParVal = obj301.gxTpr_Sysparval;
         A36SysParId = obj301.gxTpr_Sysparid;
         Z36SysParId = obj301.gxTpr_Sysparid_Z;
         Z37SysParVal = obj301.gxTpr_Sysparval_Z;
         Gx_mode = obj301.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// obj[0] is the id to look up. Found: mode UPD and Z key equal to the id. Not found: mode
      /// INS with cleared values, and a PrimaryKeyNotFound error is added after the object has been
      /// filled. Messages collect in LclMsgLst while the caller's list is set aside.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A36SysParId = (string)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2A301( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound301 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z36SysParId = A36SysParId;
         }
         VarsToRow301( bcSysPar) ;
         if ( RcdFound301 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// GetKey2A301 first records whether the id currently exists, and the branches below combine
      /// that with the mode and with whether the id differs from its Z snapshot.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2A301( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert2A301( ) ;
         }
         else
         {
            // Row exists: a key that differs from the snapshot is reverted and rejected. Otherwise
            // DLT deletes the row, and any other non-INS mode updates it.
            if ( RcdFound301 == 1 )
            {
               if ( ( StringUtil.StrCmp(A36SysParId, Z36SysParId) != 0 ) )
               {
                  A36SysParId = Z36SysParId;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  // AfterTrn runs here and again at the end. The first call resets trnEnded and
                  // the message, so the second call adds nothing for a delete.
                  delete( ) ;
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update2A301( ) ;
               }
            }
            else
            {
               // Row missing. Example: mode UPD, Z id "A", id "B", and "B" is not stored, so the
               // result is a DuplicatePrimaryKey error. With mode DSP and the same ids, it is
               // inserted instead.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  if ( ( StringUtil.StrCmp(A36SysParId, Z36SysParId) != 0 ) )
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
                        Insert2A301( ) ;
                     }
                  }
                  else
                  {
                     // Same id, row gone and mode UPD means the row read earlier was deleted
                     // since; any other mode inserts it.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert2A301( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Unlike Insert, the mode comes from the object, so SaveImpl picks insert, update or delete.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars301( bcSysPar, 1) ;
         SaveImpl( ) ;
         VarsToRow301( bcSysPar) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the object carries; returns true only when no error was raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars301( bcSysPar, 1) ;
         Gx_mode = "INS";
         Insert2A301( ) ;
         AfterTrn( ) ;
         VarsToRow301( bcSysPar) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode it goes straight through SaveImpl. Otherwise it loads a fresh SdtSysPar by id,
      /// applies only the bound object's changed fields, saves it and copies it back. Errors and
      /// messages come from that helper transaction, and LclMsgLst is replaced by its list.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow301( bcSysPar) ;
         }
         else
         {
            SdtSysPar auxBC = new SdtSysPar(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A36SysParId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcSysPar);
               auxBC.Save();
               bcSysPar.Copy((GxUserType)(auxBC));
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
      /// The caller's message list is restored even though UpdateImpl may have pointed the context
      /// at another list.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars301( bcSysPar, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Attempts an insert first. When the message at position 1 is DuplicatePrimaryKey, the
      /// messages are cleared and the row is updated instead. Any other insert error is returned
      /// with the object refreshed.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars301( bcSysPar, 1) ;
         Gx_mode = "INS";
         Insert2A301( ) ;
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
               VarsToRow301( bcSysPar) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow301( bcSysPar) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same decisions as SaveImpl, but with the check methods only. The rollback
      /// afterwards discards anything done through pr_default, so nothing is written.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars301( bcSysPar, 0) ;
         GetKey2A301( ) ;
         if ( RcdFound301 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A36SysParId, Z36SysParId) != 0 ) )
            {
               A36SysParId = Z36SysParId;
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
            // Missing row: a changed key or any mode other than UPD is checked as an insert. An
            // unchanged key in UPD mode means the row was deleted.
            if ( ( ( StringUtil.StrCmp(A36SysParId, Z36SysParId) != 0 ) ) || ! IsUpd() )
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
         context.RollbackDataStores("syspar_bc",pr_default);
         VarsToRow301( bcSysPar) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1 for callers through IGxSilentTrn, such as UpdateImpl's helper
      /// transaction.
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
      /// Returns the local list, which UpdateImpl may have replaced with the helper transaction's
      /// messages.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the bound object, so a mode set directly on the object overrides the
      /// field.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcSysPar.gxTpr_Mode;
         return Gx_mode ;
      }

      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcSysPar.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a new object and defaults an empty mode to INS. With sdtToBc 1 this object's fields
      /// are written into the object; any other value loads the object into the fields. Rebinding
      /// the same object only applies the INS default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcSysPar )
         {
            bcSysPar = (SdtSysPar)(sdt);
            if ( StringUtil.StrCmp(bcSysPar.gxTpr_Mode, "") == 0 )
            {
               bcSysPar.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow301( bcSysPar) ;
            }
            else
            {
               RowToVars301( bcSysPar, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcSysPar.gxTpr_Mode, "") == 0 )
            {
               bcSysPar.gxTpr_Mode = "INS";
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
      /// Creates the message lists and both providers. The arrays in pr_default are single-element
      /// result buffers listed in cursor order: cursor 0 fills id and value, cursor 1 fills id.
      /// Cursors 2 to 4 return no rows, so they get empty buffer lists.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode301 = "";
         Z36SysParId = "";
         A36SysParId = "";
         Z37SysParVal = "";
         A37SysParVal = "";
         BC002A2_A36SysParId = new string[1] ;
         BC002A2_A37SysParVal = new string[1] ;
         BC002A3_A36SysParId = new string[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new syspar_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new syspar_bc__default(),
            new Object[][] {
                new Object[] {
               BC002A2_A36SysParId, BC002A2_A37SysParVal
               }
               , new Object[] {
               BC002A3_A36SysParId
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
      /// 0 when the current operation has no error, 1 after any error; reset at the start of each
      /// public operation.
      /// </summary>
      private short AnyError ;
      private short trnEnded ;
      /// <summary>
      /// 1 when the last key lookup found a row, 0 otherwise.
      /// </summary>
      private short RcdFound301 ;
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode301 ;
      /// <summary>
      /// A* hold the working values, and Z* hold the values last read, or those supplied by the
      /// object's _Z properties.
      /// </summary>
      private string A36SysParId ;
      private string Z36SysParId ;
      private string A37SysParVal ;
      private string Z37SysParVal ;
      private string[] BC002A2_A36SysParId ;
      private string[] BC002A2_A37SysParVal ;
      private string[] BC002A3_A36SysParId ;
      /// <summary>
      /// Holds the caller's message list while an operation writes into LclMsgLst.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtSysPar bcSysPar ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Defines the five SysPar cursors. Their positions 0 to 4, meaning select row, check key,
   /// insert, update and delete, are the indexes pr_default.execute uses above.
   /// </summary>
   public class syspar_bc__default : DataStoreHelperBase, IDataStoreHelper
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
       };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and then shared by every instance of
      /// this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC002A2;
            prmBC002A2 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0)
            };
            Object[] prmBC002A3;
            prmBC002A3 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0)
            };
            Object[] prmBC002A4;
            prmBC002A4 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0) ,
            new ParDef("@SysParVal",GXType.NChar,254,0)
            };
            Object[] prmBC002A5;
            prmBC002A5 = new Object[] {
            new ParDef("@SysParVal",GXType.NChar,254,0) ,
            new ParDef("@SysParId",GXType.NChar,30,0)
            };
            Object[] prmBC002A6;
            prmBC002A6 = new Object[] {
            new ParDef("@SysParId",GXType.NChar,30,0)
            };
            // Reads use NOLOCK. The parameter sizes 30 and 254 match the lengths getResults reads.
            def= new CursorDef[] {
                new CursorDef("BC002A2", "SELECT [SysParId], [SysParVal] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = @SysParId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002A2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002A3", "SELECT [SysParId] FROM gam.[SysPar] WITH (NOLOCK) WHERE [SysParId] = @SysParId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002A3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002A4", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmBC002A4)
               ,new CursorDef("BC002A5", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = @SysParId", GxErrorMask.GX_NOMASK,prmBC002A5)
               ,new CursorDef("BC002A6", "DELETE FROM gam.[SysPar]  WHERE [SysParId] = @SysParId", GxErrorMask.GX_NOMASK,prmBC002A6)
            };
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of each buffer array. Cursor 0 fills id and value,
      /// cursor 1 only the id, and other cursors fill nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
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
   /// Has no cursors, so pr_gam, built from it in initialize, has no statements to run.
   /// </summary>
   public class syspar_bc__gam : DataStoreHelperBase, IDataStoreHelper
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
