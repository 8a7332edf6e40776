/*
 * Runs a business component over SecurityPolicy rows in the GAM schema, together with two child
 * collections written to SecurityPolicyProp (keyed by property id and token) and SecurityPolicyLng
 * (keyed by language id). Each public entry point swaps the context message list for a local one
 * and copies the bound SdtSecurityPolicy into working fields with RowToVars306. It then decides
 * between insert, update and delete, and copies the results back with VarsToRow306. Every
 * A-prefixed field holds the current value and its Z-prefixed twin holds the last value read or
 * saved; comparing the key pairs is how a changed key is detected. The Gx_mode string (INS, UPD,
 * DLT, DSP) steers the parent and each child row separately. bcSecurityPolicy is assigned only in
 * SetSDT, so SetSDT and initialize must run before any entry point.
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
   public class securitypolicy_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores; IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public securitypolicy_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Nested entry sharing the caller's context; IsMain false leaves the caller's connections
      /// open in cleanup.
      /// </summary>
      public securitypolicy_bc( IGxContext context )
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
      /// Finishes an operation that EndLevel2F306 marked as ended without errors. It posts the
      /// stored success message and resets the flag. After an insert it copies the key into the Z
      /// key and switches the SDT to UPD, so a second Save on the same SDT updates that row instead
      /// of inserting it again. The pending message text is cleared in every case.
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
               Z16SecPolId = A16SecPolId;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Snapshots current values into the old-value fields. GX_JID 0 or 1 copies only the non-key
      /// columns, as done just before an insert. GX_JID -1 also copies RepId and SecPolId, as done
      /// after a row is read by primary key.
      /// </summary>
      protected void ZM2F306( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z35SecPolName = A35SecPolName;
            Z1315SecPolGUID = A1315SecPolGUID;
            Z1316SecPolActSesPerUser = A1316SecPolActSesPerUser;
            Z1317SecPolSesTimeout = A1317SecPolSesTimeout;
            Z1318SecPolOauthTokenExpire = A1318SecPolOauthTokenExpire;
            Z1319SecPolOauthTokenMaxRenew = A1319SecPolOauthTokenMaxRenew;
            Z1320SecPolPerChgPwd = A1320SecPolPerChgPwd;
            Z1321SecPolFrecMinChangePwd = A1321SecPolFrecMinChangePwd;
            Z1322SecPolMinLenPwd = A1322SecPolMinLenPwd;
            Z1323SecPolAmoCharNumericPwd = A1323SecPolAmoCharNumericPwd;
            Z1324SecPolAmoCharUpperCasePwd = A1324SecPolAmoCharUpperCasePwd;
            Z1325SecPolAmoCharSpecialPwd = A1325SecPolAmoCharSpecialPwd;
            Z1326SecPolAmoHisPwd = A1326SecPolAmoHisPwd;
         }
         if ( GX_JID == -1 )
         {
            Z1RepId = A1RepId;
            Z16SecPolId = A16SecPolId;
            Z35SecPolName = A35SecPolName;
            Z1315SecPolGUID = A1315SecPolGUID;
            Z1316SecPolActSesPerUser = A1316SecPolActSesPerUser;
            Z1317SecPolSesTimeout = A1317SecPolSesTimeout;
            Z1318SecPolOauthTokenExpire = A1318SecPolOauthTokenExpire;
            Z1319SecPolOauthTokenMaxRenew = A1319SecPolOauthTokenMaxRenew;
            Z1320SecPolPerChgPwd = A1320SecPolPerChgPwd;
            Z1321SecPolFrecMinChangePwd = A1321SecPolFrecMinChangePwd;
            Z1322SecPolMinLenPwd = A1322SecPolMinLenPwd;
            Z1323SecPolAmoCharNumericPwd = A1323SecPolAmoCharNumericPwd;
            Z1324SecPolAmoCharUpperCasePwd = A1324SecPolAmoCharUpperCasePwd;
            Z1325SecPolAmoCharSpecialPwd = A1325SecPolAmoCharSpecialPwd;
            Z1326SecPolAmoHisPwd = A1326SecPolAmoHisPwd;
         }
      }

      /// <summary>
      /// Captures the current time unless the mode is DSP; AV7Now is later passed to the identifier
      /// generator in AfterConfirm2F306.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( ! IsDsp() )
         {
            AV7Now = DateTimeUtil.Now( context);
         }
      }

      /// <summary>
      /// Checks that the repository referenced by A1RepId exists. Status 101 means it was not
      /// found, which adds a ForeignKeyNotFound message tied to the REPID field and sets AnyError.
      /// This is the only validation run before an insert or update.
      /// </summary>
      protected void CheckExtendedTable2F306( )
      {
         standaloneModal( ) ;
         /* Using cursor BC002F7 */
         pr_default.execute(5, new Object[] {A1RepId});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         pr_default.close(5);
      }

      protected void CloseExtendedTableCursors2F306( )
      {
         pr_default.close(5);
      }

      /// <summary>
      /// Tests only whether the parent key exists, setting RcdFound306 to 1 or 0; unlike
      /// getByPrimaryKey it loads no column values.
      /// </summary>
      protected void GetKey2F306( )
      {
         /* Using cursor BC002F3 */
         pr_default.execute(1, new Object[] {A1RepId, A16SecPolId});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound306 = 1;
         }
         else
         {
            RcdFound306 = 0;
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Reads the full parent row by key. When found, it fills every A field from the result
      /// buffers and then copies them into the Z fields through ZM2F306(-1), so the row looks
      /// unmodified. When not found, it resets the non-key fields so no values from an earlier row
      /// remain.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC002F2 */
         pr_default.execute(0, new Object[] {A1RepId, A16SecPolId});
         if ( (pr_default.getStatus(0) != 101) )
         {
            RcdFound306 = 1;
            A1RepId = BC002F2_A1RepId[0];
            A16SecPolId = BC002F2_A16SecPolId[0];
            A35SecPolName = BC002F2_A35SecPolName[0];
            A1315SecPolGUID = BC002F2_A1315SecPolGUID[0];
            A1316SecPolActSesPerUser = BC002F2_A1316SecPolActSesPerUser[0];
            A1317SecPolSesTimeout = BC002F2_A1317SecPolSesTimeout[0];
            A1318SecPolOauthTokenExpire = BC002F2_A1318SecPolOauthTokenExpire[0];
            A1319SecPolOauthTokenMaxRenew = BC002F2_A1319SecPolOauthTokenMaxRenew[0];
            A1320SecPolPerChgPwd = BC002F2_A1320SecPolPerChgPwd[0];
            A1321SecPolFrecMinChangePwd = BC002F2_A1321SecPolFrecMinChangePwd[0];
            A1322SecPolMinLenPwd = BC002F2_A1322SecPolMinLenPwd[0];
            A1323SecPolAmoCharNumericPwd = BC002F2_A1323SecPolAmoCharNumericPwd[0];
            A1324SecPolAmoCharUpperCasePwd = BC002F2_A1324SecPolAmoCharUpperCasePwd[0];
            A1325SecPolAmoCharSpecialPwd = BC002F2_A1325SecPolAmoCharSpecialPwd[0];
            A1326SecPolAmoHisPwd = BC002F2_A1326SecPolAmoHisPwd[0];
            ZM2F306( -1) ;
         }
         else
         {
            RcdFound306 = 0;
            InitializeNonKey2F306( ) ;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Validation only, with no writes; update_Check reuses it unchanged, and delete_Check runs
      /// no rules.
      /// </summary>
      protected void insert_Check( )
      {
         CheckExtendedTable2F306( ) ;
         CloseExtendedTableCursors2F306( ) ;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
      }

      /// <summary>
      /// Inserts the parent and then its children, in this order: repository check, non-key
      /// snapshot, identifier assignment, parent INSERT, child rows. The success message is stored
      /// only if every step left AnyError at 0. EndLevel2F306 runs whenever the repository check
      /// passed, but it marks the operation ended only when no error followed.
      /// </summary>
      protected void Insert2F306( )
      {
         CheckExtendedTable2F306( ) ;
         if ( AnyError == 0 )
         {
            // Copies the non-key values into Z before writing, so after the insert the old values
            // match what was stored.
            ZM2F306( 0) ;
            AfterConfirm2F306( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002F4 */
               pr_default.execute(2, new Object[] {A1RepId, A16SecPolId, A35SecPolName, A1315SecPolGUID, A1316SecPolActSesPerUser, A1317SecPolSesTimeout, A1318SecPolOauthTokenExpire, A1319SecPolOauthTokenMaxRenew, A1320SecPolPerChgPwd, A1321SecPolFrecMinChangePwd, A1322SecPolMinLenPwd, A1323SecPolAmoCharNumericPwd, A1324SecPolAmoCharUpperCasePwd, A1325SecPolAmoCharSpecialPwd, A1326SecPolAmoHisPwd});
               pr_default.close(2);
               pr_default.SmartCacheProvider.SetUpdated("SecurityPolicy");
               // Status 1 from the INSERT is reported with code DuplicatePrimaryKey, which
               // InsertOrUpdate reads to fall back to an update.
               if ( (pr_default.getStatus(2) == 1) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               if ( AnyError == 0 )
               {
                  // Children are written only after the parent row exists, since every child row
                  // carries the parent's RepId and SecPolId.
                  ProcessLevel2F306( ) ;
                  if ( AnyError == 0 )
                  {
                     endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                     endTrnMsgCod = "SuccessfullyAdded";
                  }
               }
            }
            EndLevel2F306( ) ;
         }
         CloseExtendedTableCursors2F306( ) ;
      }

      /// <summary>
      /// Updates the parent and then its children. After success, getByPrimaryKey re-reads the row,
      /// so the A and Z fields reflect what is now stored before they are copied back to the SDT.
      /// </summary>
      protected void Update2F306( )
      {
         CheckExtendedTable2F306( ) ;
         if ( AnyError == 0 )
         {
            // AfterConfirm2F306 acts only in INS mode; SaveImpl sets the mode to UPD before
            // calling here, so no new identifier is generated.
            AfterConfirm2F306( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002F5 */
               pr_default.execute(3, new Object[] {A35SecPolName, A1315SecPolGUID, A1316SecPolActSesPerUser, A1317SecPolSesTimeout, A1318SecPolOauthTokenExpire, A1319SecPolOauthTokenMaxRenew, A1320SecPolPerChgPwd, A1321SecPolFrecMinChangePwd, A1322SecPolMinLenPwd, A1323SecPolAmoCharNumericPwd, A1324SecPolAmoCharUpperCasePwd, A1325SecPolAmoCharSpecialPwd, A1326SecPolAmoHisPwd, A1RepId, A16SecPolId});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("SecurityPolicy");
               if ( AnyError == 0 )
               {
                  ProcessLevel2F306( ) ;
                  if ( AnyError == 0 )
                  {
                     getByPrimaryKey( ) ;
                     endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                     endTrnMsgCod = "SuccessfullyUpdated";
                  }
               }
            }
            EndLevel2F306( ) ;
         }
         CloseExtendedTableCursors2F306( ) ;
      }

      /// <summary>
      /// Deletes a policy by first scanning and deleting every property row and every language row
      /// stored for its key, then deleting the parent row. The children are read from the database,
      /// not from the SDT collections, so stored rows that are missing from the SDT are removed
      /// too. The parent DELETE and the success message are skipped if a child step set AnyError.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         // In DLT mode AfterConfirm2F306 generates nothing; it is called so that the confirm rules
         // run at the same point as for insert and update.
         AfterConfirm2F306( ) ;
         if ( AnyError == 0 )
         {
            ScanKeyStart2F307( ) ;
            while ( RcdFound307 != 0 )
            {
               Delete2F307( ) ;
               ScanKeyNext2F307( ) ;
            }
            ScanKeyEnd2F307( ) ;
            ScanKeyStart2F308( ) ;
            while ( RcdFound308 != 0 )
            {
               Delete2F308( ) ;
               ScanKeyNext2F308( ) ;
            }
            ScanKeyEnd2F308( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002F6 */
               pr_default.execute(4, new Object[] {A1RepId, A16SecPolId});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("SecurityPolicy");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         sMode306 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2F306( ) ;
         Gx_mode = sMode306;
      }

      /// <summary>
      /// Writes the property rows, then the language rows. Reading each child row loads that row's
      /// own mode into Gx_mode, so the parent mode is saved first and restored afterwards for
      /// AfterTrn and VarsToRow306.
      /// </summary>
      protected void ProcessLevel2F306( )
      {
         /* Save parent mode. */
         sMode306 = Gx_mode;
         ProcessNestedLevel2F307( ) ;
         ProcessNestedLevel2F308( ) ;
         /* Restore parent mode. */
         Gx_mode = sMode306;
      }

      /// <summary>
      /// Marks the operation as ended only when no error was raised; AfterTrn acts on this flag.
      /// </summary>
      protected void EndLevel2F306( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      /// <summary>
      /// On insert, a SecPolId of 0 is replaced by a new identifier from gamreturnidentificator for
      /// this repository and the SecurityPolicy entity, with AV7Now passed by reference. A nonzero
      /// id that the caller set is kept. For example, inserting with SecPolId 0 takes the generated
      /// value, while inserting with 7 writes 7.
      /// </summary>
      protected void AfterConfirm2F306( )
      {
         /* After Confirm Rules */
         if ( IsIns( )  && ( A16SecPolId == 0 ) )
         {
            // The generator returns a long through GXt_int2, which is then narrowed to the int
            // key.
            GXt_int2 = A16SecPolId;
            new gamreturnidentificator(context ).execute(  A1RepId, "SecurityPolicy", ref  AV7Now, out  GXt_int2) ;
            A16SecPolId = (int)(GXt_int2);
         }
      }

      /// <summary>
      /// Applies each row of the Prop collection to SecurityPolicyProp. A row with an empty mode
      /// becomes UPD if its key is already stored, otherwise INS. INS rows are written only when
      /// flagged as modified. DLT rows are deleted whatever their flag, and UPD rows are written
      /// only when modified. For example, an unflagged row with empty mode whose key exists becomes
      /// UPD but issues no statement. The loop does not stop on a child error.
      /// </summary>
      protected void ProcessNestedLevel2F307( )
      {
         // The index starts at 0 because ReadRow2F307 increments it before reading, so items 1 to
         // Count of the 1-based collection are visited.
         nGXsfl_307_idx = 0;
         while ( nGXsfl_307_idx < bcSecurityPolicy.gxTpr_Prop.Count )
         {
            ReadRow2F307( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               GetKey2F307( ) ;
               if ( RcdFound307 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! IsIns( ) || ( nIsMod_307 != 0 ) )
            {
               if ( IsIns( ) )
               {
                  Insert2F307( ) ;
               }
               else if ( IsDlt( ) )
               {
                  Delete2F307( ) ;
               }
               else if ( nIsMod_307 != 0 )
               {
                  Gx_mode = "UPD";
                  Update2F307( ) ;
               }
            }
            // Writes the row's key back into the collection item after it has been processed.
            KeyVarsToRow307( ((SdtSecurityPolicy_Property)bcSecurityPolicy.gxTpr_Prop.Item(nGXsfl_307_idx)) ) ;
         }
         // The cleanup pass runs only without errors. DLT rows are removed from the collection,
         // and every other row becomes UPD with its old values equal to the current ones and the
         // modified flag cleared. After a removal the index steps back by one, so the next ReadRow
         // rereads the same position. For example, with rows [UPD, DLT, INS], item 2 is removed,
         // the index returns to 1, and the next read takes the former third row at position 2.
         if ( AnyError == 0 )
         {
            /* After processing of child is done, I need to delete the children that were set to be deleted */
            nGXsfl_307_idx = 0;
            while ( nGXsfl_307_idx < bcSecurityPolicy.gxTpr_Prop.Count )
            {
               ReadRow2F307( ) ;
               if ( IsDlt( ) )
               {
                  bcSecurityPolicy.gxTpr_Prop.RemoveElement(nGXsfl_307_idx);
                  nGXsfl_307_idx = (int)(nGXsfl_307_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  Z1327SecPolPropId = A1327SecPolPropId;
                  Z1328SecPolPropToken = A1328SecPolPropToken;
                  Z1329SecPolPropValue = A1329SecPolPropValue;
                  nIsMod_307 = 0;
                  VarsToRow307( ((SdtSecurityPolicy_Property)bcSecurityPolicy.gxTpr_Prop.Item(nGXsfl_307_idx)) ) ;
               }
            }
         }
         // Clears the child working fields so values from the last row do not carry over into
         // later processing.
         InitAll2F307( ) ;
         nIsMod_307 = 0;
      }

      /// <summary>
      /// Existence test on the full child key: repository, policy, property id and token.
      /// </summary>
      protected void GetKey2F307( )
      {
         /* Using cursor BC002F9 */
         pr_default.execute(7, new Object[] {A1RepId, A16SecPolId, A1327SecPolPropId, A1328SecPolPropToken});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound307 = 1;
         }
         else
         {
            RcdFound307 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// A status of 1 from the child INSERT is reported as DuplicatePrimaryKey and sets AnyError,
      /// which later skips the collection cleanup pass.
      /// </summary>
      protected void Insert2F307( )
      {
         /* Using cursor BC002F10 */
         pr_default.execute(8, new Object[] {A1RepId, A16SecPolId, A1327SecPolPropId, A1328SecPolPropToken, A1329SecPolPropValue});
         pr_default.close(8);
         pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyProp");
         if ( (pr_default.getStatus(8) == 1) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Only the value column is written; the property id and token serve only to select the row.
      /// </summary>
      protected void Update2F307( )
      {
         /* Using cursor BC002F11 */
         pr_default.execute(9, new Object[] {A1329SecPolPropValue, A1RepId, A16SecPolId, A1327SecPolPropId, A1328SecPolPropToken});
         pr_default.close(9);
         pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyProp");
      }

      protected void Delete2F307( )
      {
         /* Using cursor BC002F12 */
         pr_default.execute(10, new Object[] {A1RepId, A16SecPolId, A1327SecPolPropId, A1328SecPolPropToken});
         pr_default.close(10);
         pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyProp");
      }

      /// <summary>
      /// Opens a scan over all stored properties of the current parent, ordered by property id and
      /// token, and loads the first one.
      /// </summary>
      public void ScanKeyStart2F307( )
      {
         /* Scan By routine */
         /* Using cursor BC002F8 */
         pr_default.execute(6, new Object[] {A1RepId, A16SecPolId});
         ScanKeyLoad2F307( ) ;
      }

      /// <summary>
      /// Advances the open property scan and loads the next row, or ends the scan.
      /// </summary>
      protected void ScanKeyNext2F307( )
      {
         /* Scan next routine */
         pr_default.readNext(6);
         ScanKeyLoad2F307( ) ;
      }

      /// <summary>
      /// Status 101 ends the scan with RcdFound307 set to 0. Otherwise the row is copied into both
      /// A and Z fields, so a row built from it reads as unmodified.
      /// </summary>
      protected void ScanKeyLoad2F307( )
      {
         RcdFound307 = 0;
         if ( (pr_default.getStatus(6) != 101) )
         {
            RcdFound307 = 1;
            A1327SecPolPropId = BC002F8_A1327SecPolPropId[0];
            A1328SecPolPropToken = BC002F8_A1328SecPolPropToken[0];
            A1329SecPolPropValue = BC002F8_A1329SecPolPropValue[0];
            Z1327SecPolPropId = A1327SecPolPropId;
            Z1328SecPolPropToken = A1328SecPolPropToken;
            Z1329SecPolPropValue = A1329SecPolPropValue;
         }
      }

      protected void ScanKeyEnd2F307( )
      {
         pr_default.close(6);
      }

      /// <summary>
      /// Appends a collection item built from the current working fields, then forces it to UPD
      /// with the modified flag cleared. LoadKey uses this so loaded rows count as existing and
      /// unchanged.
      /// </summary>
      protected void AddRow2F307( )
      {
         SdtSecurityPolicy_Property obj307;
         obj307 = new SdtSecurityPolicy_Property(context);
         nIsMod_307 = 0;
         VarsToRow307( obj307) ;
         bcSecurityPolicy.gxTpr_Prop.Add(obj307, 0);
         obj307.gxTpr_Mode = "UPD";
         obj307.gxTpr_Modified = 0;
      }

      /// <summary>
      /// Moves to the next 1-based item and loads it, including its mode and modified flag, into
      /// the working fields.
      /// </summary>
      protected void ReadRow2F307( )
      {
         nGXsfl_307_idx = (int)(nGXsfl_307_idx+1);
         RowToVars307( ((SdtSecurityPolicy_Property)bcSecurityPolicy.gxTpr_Prop.Item(nGXsfl_307_idx)), 1) ;
      }

      protected void InitAll2F307( )
      {
         A1327SecPolPropId = "";
         Z1327SecPolPropId = "";
         A1328SecPolPropToken = "";
         Z1328SecPolPropToken = "";
         A1329SecPolPropValue = "";
         Z1329SecPolPropValue = "";
      }

      /// <summary>
      /// Copies the working values, old values, current mode and modified flag into the collection
      /// item.
      /// </summary>
      public void VarsToRow307( SdtSecurityPolicy_Property obj307 )
      {
         obj307.gxTpr_Mode = Gx_mode;
         obj307.gxTpr_Secpolpropvalue = A1329SecPolPropValue;
         obj307.gxTpr_Secpolpropid = A1327SecPolPropId;
         obj307.gxTpr_Secpolproptoken = A1328SecPolPropToken;
         obj307.gxTpr_Secpolpropid_Z = Z1327SecPolPropId;
         obj307.gxTpr_Secpolproptoken_Z = Z1328SecPolPropToken;
         obj307.gxTpr_Secpolpropvalue_Z = Z1329SecPolPropValue;
         obj307.gxTpr_Modified = nIsMod_307;
         return  ;
      }

      public void KeyVarsToRow307( SdtSecurityPolicy_Property obj307 )
      {
         obj307.gxTpr_Secpolpropid = A1327SecPolPropId;
         obj307.gxTpr_Secpolproptoken = A1328SecPolPropToken;
         return  ;
      }

      /// <summary>
      /// Loads a collection item into the working fields. Its mode replaces Gx_mode, which is why
      /// ProcessLevel2F306 saves the parent mode around child processing.
      /// </summary>
      public void RowToVars307( SdtSecurityPolicy_Property obj307 ,
                             int forceLoad )
      {
         Gx_mode = obj307.gxTpr_Mode;
         A1329SecPolPropValue = obj307.gxTpr_Secpolpropvalue;
         A1327SecPolPropId = obj307.gxTpr_Secpolpropid;
         A1328SecPolPropToken = obj307.gxTpr_Secpolproptoken;
         Z1327SecPolPropId = obj307.gxTpr_Secpolpropid_Z;
         Z1328SecPolPropToken = obj307.gxTpr_Secpolproptoken_Z;
         Z1329SecPolPropValue = obj307.gxTpr_Secpolpropvalue_Z;
         nIsMod_307 = obj307.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Applies the Lng collection to SecurityPolicyLng with the same rules as the property
      /// collection, but keyed only by language id. An empty mode is resolved by an existence
      /// check; DLT rows are always deleted; INS and UPD rows are written only when flagged as
      /// modified. A second pass, run only without errors, removes DLT items and resets the others
      /// to UPD and unmodified.
      /// </summary>
      protected void ProcessNestedLevel2F308( )
      {
         nGXsfl_308_idx = 0;
         while ( nGXsfl_308_idx < bcSecurityPolicy.gxTpr_Lng.Count )
         {
            ReadRow2F308( ) ;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( Gx_mode)) )
            {
               GetKey2F308( ) ;
               if ( RcdFound308 == 0 )
               {
                  Gx_mode = "INS";
               }
               else
               {
                  Gx_mode = "UPD";
               }
            }
            if ( ! IsIns( ) || ( nIsMod_308 != 0 ) )
            {
               if ( IsIns( ) )
               {
                  Insert2F308( ) ;
               }
               else if ( IsDlt( ) )
               {
                  Delete2F308( ) ;
               }
               else if ( nIsMod_308 != 0 )
               {
                  Gx_mode = "UPD";
                  Update2F308( ) ;
               }
            }
            KeyVarsToRow308( ((SdtSecurityPolicy_Language)bcSecurityPolicy.gxTpr_Lng.Item(nGXsfl_308_idx)) ) ;
         }
         if ( AnyError == 0 )
         {
            /* After processing of child is done, I need to delete the children that were set to be deleted */
            nGXsfl_308_idx = 0;
            while ( nGXsfl_308_idx < bcSecurityPolicy.gxTpr_Lng.Count )
            {
               ReadRow2F308( ) ;
               if ( IsDlt( ) )
               {
                  // Stepping the index back after RemoveElement makes the next ReadRow2F308 reread
                  // the position that the following row has moved into.
                  bcSecurityPolicy.gxTpr_Lng.RemoveElement(nGXsfl_308_idx);
                  nGXsfl_308_idx = (int)(nGXsfl_308_idx-1);
               }
               else
               {
                  Gx_mode = "UPD";
                  Z1330SecPolLngId = A1330SecPolLngId;
                  Z1331SecPolNameLng = A1331SecPolNameLng;
                  Z1332SecPolDscLng = A1332SecPolDscLng;
                  nIsMod_308 = 0;
                  VarsToRow308( ((SdtSecurityPolicy_Language)bcSecurityPolicy.gxTpr_Lng.Item(nGXsfl_308_idx)) ) ;
               }
            }
         }
         InitAll2F308( ) ;
         nIsMod_308 = 0;
      }

      /// <summary>
      /// Existence test on repository, policy and language id.
      /// </summary>
      protected void GetKey2F308( )
      {
         /* Using cursor BC002F14 */
         pr_default.execute(12, new Object[] {A1RepId, A16SecPolId, A1330SecPolLngId});
         if ( (pr_default.getStatus(12) != 101) )
         {
            RcdFound308 = 1;
         }
         else
         {
            RcdFound308 = 0;
         }
         pr_default.close(12);
      }

      /// <summary>
      /// Status 1 from the INSERT is reported as DuplicatePrimaryKey and sets AnyError.
      /// </summary>
      protected void Insert2F308( )
      {
         /* Using cursor BC002F15 */
         pr_default.execute(13, new Object[] {A1RepId, A16SecPolId, A1330SecPolLngId, A1331SecPolNameLng, A1332SecPolDscLng});
         pr_default.close(13);
         pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyLng");
         if ( (pr_default.getStatus(13) == 1) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Writes the name and description; the language id only selects the row.
      /// </summary>
      protected void Update2F308( )
      {
         /* Using cursor BC002F16 */
         pr_default.execute(14, new Object[] {A1331SecPolNameLng, A1332SecPolDscLng, A1RepId, A16SecPolId, A1330SecPolLngId});
         pr_default.close(14);
         pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyLng");
      }

      protected void Delete2F308( )
      {
         /* Using cursor BC002F17 */
         pr_default.execute(15, new Object[] {A1RepId, A16SecPolId, A1330SecPolLngId});
         pr_default.close(15);
         pr_default.SmartCacheProvider.SetUpdated("SecurityPolicyLng");
      }

      /// <summary>
      /// Opens a scan over the stored language rows of the current parent, ordered by language id,
      /// and loads the first one.
      /// </summary>
      public void ScanKeyStart2F308( )
      {
         /* Scan By routine */
         /* Using cursor BC002F13 */
         pr_default.execute(11, new Object[] {A1RepId, A16SecPolId});
         ScanKeyLoad2F308( ) ;
      }

      protected void ScanKeyNext2F308( )
      {
         /* Scan next routine */
         pr_default.readNext(11);
         ScanKeyLoad2F308( ) ;
      }

      /// <summary>
      /// Status 101 ends the scan. Otherwise the row fills both A and Z fields, so it reads as
      /// unchanged.
      /// </summary>
      protected void ScanKeyLoad2F308( )
      {
         RcdFound308 = 0;
         if ( (pr_default.getStatus(11) != 101) )
         {
            RcdFound308 = 1;
            A1330SecPolLngId = BC002F13_A1330SecPolLngId[0];
            A1331SecPolNameLng = BC002F13_A1331SecPolNameLng[0];
            A1332SecPolDscLng = BC002F13_A1332SecPolDscLng[0];
            Z1330SecPolLngId = A1330SecPolLngId;
            Z1331SecPolNameLng = A1331SecPolNameLng;
            Z1332SecPolDscLng = A1332SecPolDscLng;
         }
      }

      protected void ScanKeyEnd2F308( )
      {
         pr_default.close(11);
      }

      /// <summary>
      /// Appends an item from the working fields, then marks it UPD and unmodified, as for property
      /// rows.
      /// </summary>
      protected void AddRow2F308( )
      {
         SdtSecurityPolicy_Language obj308;
         obj308 = new SdtSecurityPolicy_Language(context);
         nIsMod_308 = 0;
         VarsToRow308( obj308) ;
         bcSecurityPolicy.gxTpr_Lng.Add(obj308, 0);
         obj308.gxTpr_Mode = "UPD";
         obj308.gxTpr_Modified = 0;
      }

      protected void ReadRow2F308( )
      {
         nGXsfl_308_idx = (int)(nGXsfl_308_idx+1);
         RowToVars308( ((SdtSecurityPolicy_Language)bcSecurityPolicy.gxTpr_Lng.Item(nGXsfl_308_idx)), 1) ;
      }

      protected void InitAll2F308( )
      {
         A1330SecPolLngId = "";
         Z1330SecPolLngId = "";
         A1331SecPolNameLng = "";
         Z1331SecPolNameLng = "";
         A1332SecPolDscLng = "";
         Z1332SecPolDscLng = "";
      }

      public void VarsToRow308( SdtSecurityPolicy_Language obj308 )
      {
         obj308.gxTpr_Mode = Gx_mode;
         obj308.gxTpr_Secpolnamelng = A1331SecPolNameLng;
         obj308.gxTpr_Secpoldsclng = A1332SecPolDscLng;
         obj308.gxTpr_Secpollngid = A1330SecPolLngId;
         obj308.gxTpr_Secpollngid_Z = Z1330SecPolLngId;
         obj308.gxTpr_Secpolnamelng_Z = Z1331SecPolNameLng;
         obj308.gxTpr_Secpoldsclng_Z = Z1332SecPolDscLng;
         obj308.gxTpr_Modified = nIsMod_308;
         return  ;
      }

      public void KeyVarsToRow308( SdtSecurityPolicy_Language obj308 )
      {
         obj308.gxTpr_Secpollngid = A1330SecPolLngId;
         return  ;
      }

      public void RowToVars308( SdtSecurityPolicy_Language obj308 ,
                             int forceLoad )
      {
         Gx_mode = obj308.gxTpr_Mode;
         A1331SecPolNameLng = obj308.gxTpr_Secpolnamelng;
         A1332SecPolDscLng = obj308.gxTpr_Secpoldsclng;
         A1330SecPolLngId = obj308.gxTpr_Secpollngid;
         Z1330SecPolLngId = obj308.gxTpr_Secpollngid_Z;
         Z1331SecPolNameLng = obj308.gxTpr_Secpolnamelng_Z;
         Z1332SecPolDscLng = obj308.gxTpr_Secpoldsclng_Z;
         nIsMod_308 = obj308.gxTpr_Modified;
         return  ;
      }

      /// <summary>
      /// Resets the current and old non-key parent values to empty strings and zeros; RepId and
      /// SecPolId are left as they are.
      /// </summary>
      protected void InitializeNonKey2F306( )
      {
         A35SecPolName = "";
         A1315SecPolGUID = "";
         A1316SecPolActSesPerUser = 0;
         A1317SecPolSesTimeout = 0;
         A1318SecPolOauthTokenExpire = 0;
         A1319SecPolOauthTokenMaxRenew = 0;
         A1320SecPolPerChgPwd = 0;
         A1321SecPolFrecMinChangePwd = 0;
         A1322SecPolMinLenPwd = 0;
         A1323SecPolAmoCharNumericPwd = 0;
         A1324SecPolAmoCharUpperCasePwd = 0;
         A1325SecPolAmoCharSpecialPwd = 0;
         A1326SecPolAmoHisPwd = 0;
         Z35SecPolName = "";
         Z1315SecPolGUID = "";
         Z1316SecPolActSesPerUser = 0;
         Z1317SecPolSesTimeout = 0;
         Z1318SecPolOauthTokenExpire = 0;
         Z1319SecPolOauthTokenMaxRenew = 0;
         Z1320SecPolPerChgPwd = 0;
         Z1321SecPolFrecMinChangePwd = 0;
         Z1322SecPolMinLenPwd = 0;
         Z1323SecPolAmoCharNumericPwd = 0;
         Z1324SecPolAmoCharUpperCasePwd = 0;
         Z1325SecPolAmoCharSpecialPwd = 0;
         Z1326SecPolAmoHisPwd = 0;
      }

      protected void InitAll2F306( )
      {
         A1RepId = 0;
         A16SecPolId = 0;
         InitializeNonKey2F306( ) ;
      }

      /// <summary>
      /// Exact string comparisons, so an empty mode matches none of INS, DLT, UPD or DSP.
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
      /// Copies the working state into the SDT: the current values, including a SecPolId generated
      /// on insert, the old values used to detect a later key change, and the mode.
      /// </summary>
      public void VarsToRow306( SdtSecurityPolicy obj306 )
      {
         obj306.gxTpr_Mode = Gx_mode;
         obj306.gxTpr_Secpolname = A35SecPolName;
         obj306.gxTpr_Secpolguid = A1315SecPolGUID;
         obj306.gxTpr_Secpolactsesperuser = A1316SecPolActSesPerUser;
         obj306.gxTpr_Secpolsestimeout = A1317SecPolSesTimeout;
         obj306.gxTpr_Secpoloauthtokenexpire = A1318SecPolOauthTokenExpire;
         obj306.gxTpr_Secpoloauthtokenmaxrenew = A1319SecPolOauthTokenMaxRenew;
         obj306.gxTpr_Secpolperchgpwd = A1320SecPolPerChgPwd;
         obj306.gxTpr_Secpolfrecminchangepwd = A1321SecPolFrecMinChangePwd;
         obj306.gxTpr_Secpolminlenpwd = A1322SecPolMinLenPwd;
         obj306.gxTpr_Secpolamocharnumericpwd = A1323SecPolAmoCharNumericPwd;
         obj306.gxTpr_Secpolamocharuppercasepwd = A1324SecPolAmoCharUpperCasePwd;
         obj306.gxTpr_Secpolamocharspecialpwd = A1325SecPolAmoCharSpecialPwd;
         obj306.gxTpr_Secpolamohispwd = A1326SecPolAmoHisPwd;
         obj306.gxTpr_Repid = A1RepId;
         obj306.gxTpr_Secpolid = A16SecPolId;
         obj306.gxTpr_Repid_Z = Z1RepId;
         obj306.gxTpr_Secpolid_Z = Z16SecPolId;
         obj306.gxTpr_Secpolname_Z = Z35SecPolName;
         obj306.gxTpr_Secpolguid_Z = Z1315SecPolGUID;
         obj306.gxTpr_Secpolactsesperuser_Z = Z1316SecPolActSesPerUser;
         obj306.gxTpr_Secpolsestimeout_Z = Z1317SecPolSesTimeout;
         obj306.gxTpr_Secpoloauthtokenexpire_Z = Z1318SecPolOauthTokenExpire;
         obj306.gxTpr_Secpoloauthtokenmaxrenew_Z = Z1319SecPolOauthTokenMaxRenew;
         obj306.gxTpr_Secpolperchgpwd_Z = Z1320SecPolPerChgPwd;
         obj306.gxTpr_Secpolfrecminchangepwd_Z = Z1321SecPolFrecMinChangePwd;
         obj306.gxTpr_Secpolminlenpwd_Z = Z1322SecPolMinLenPwd;
         obj306.gxTpr_Secpolamocharnumericpwd_Z = Z1323SecPolAmoCharNumericPwd;
         obj306.gxTpr_Secpolamocharuppercasepwd_Z = Z1324SecPolAmoCharUpperCasePwd;
         obj306.gxTpr_Secpolamocharspecialpwd_Z = Z1325SecPolAmoCharSpecialPwd;
         obj306.gxTpr_Secpolamohispwd_Z = Z1326SecPolAmoHisPwd;
         obj306.gxTpr_Mode = Gx_mode;
         return  ;
      }

      public void KeyVarsToRow306( SdtSecurityPolicy obj306 )
      {
         obj306.gxTpr_Repid = A1RepId;
         obj306.gxTpr_Secpolid = A16SecPolId;
         return  ;
      }

      /// <summary>
      /// Loads the SDT into the working fields. It also loads the Z snapshot, so the key
      /// comparisons in SaveImpl and Check use whatever old key the SDT carries.
      /// </summary>
      public void RowToVars306( SdtSecurityPolicy obj306 ,
                             int forceLoad )
      {
         Gx_mode = obj306.gxTpr_Mode;
         A35SecPolName = obj306.gxTpr_Secpolname;
         A1315SecPolGUID = obj306.gxTpr_Secpolguid;
         A1316SecPolActSesPerUser = obj306.gxTpr_Secpolactsesperuser;
         A1317SecPolSesTimeout = obj306.gxTpr_Secpolsestimeout;
         A1318SecPolOauthTokenExpire = obj306.gxTpr_Secpoloauthtokenexpire;
         A1319SecPolOauthTokenMaxRenew = obj306.gxTpr_Secpoloauthtokenmaxrenew;
         A1320SecPolPerChgPwd = obj306.gxTpr_Secpolperchgpwd;
         A1321SecPolFrecMinChangePwd = obj306.gxTpr_Secpolfrecminchangepwd;
         A1322SecPolMinLenPwd = obj306.gxTpr_Secpolminlenpwd;
         A1323SecPolAmoCharNumericPwd = obj306.gxTpr_Secpolamocharnumericpwd;
         A1324SecPolAmoCharUpperCasePwd = obj306.gxTpr_Secpolamocharuppercasepwd;
         A1325SecPolAmoCharSpecialPwd = obj306.gxTpr_Secpolamocharspecialpwd;
         A1326SecPolAmoHisPwd = obj306.gxTpr_Secpolamohispwd;
         A1RepId = obj306.gxTpr_Repid;
         A16SecPolId = obj306.gxTpr_Secpolid;
         Z1RepId = obj306.gxTpr_Repid_Z;
         Z16SecPolId = obj306.gxTpr_Secpolid_Z;
         Z35SecPolName = obj306.gxTpr_Secpolname_Z;
         Z1315SecPolGUID = obj306.gxTpr_Secpolguid_Z;
         Z1316SecPolActSesPerUser = obj306.gxTpr_Secpolactsesperuser_Z;
         Z1317SecPolSesTimeout = obj306.gxTpr_Secpolsestimeout_Z;
         Z1318SecPolOauthTokenExpire = obj306.gxTpr_Secpoloauthtokenexpire_Z;
         Z1319SecPolOauthTokenMaxRenew = obj306.gxTpr_Secpoloauthtokenmaxrenew_Z;
         Z1320SecPolPerChgPwd = obj306.gxTpr_Secpolperchgpwd_Z;
         Z1321SecPolFrecMinChangePwd = obj306.gxTpr_Secpolfrecminchangepwd_Z;
         Z1322SecPolMinLenPwd = obj306.gxTpr_Secpolminlenpwd_Z;
         Z1323SecPolAmoCharNumericPwd = obj306.gxTpr_Secpolamocharnumericpwd_Z;
         Z1324SecPolAmoCharUpperCasePwd = obj306.gxTpr_Secpolamocharuppercasepwd_Z;
         Z1325SecPolAmoCharSpecialPwd = obj306.gxTpr_Secpolamocharspecialpwd_Z;
         Z1326SecPolAmoHisPwd = obj306.gxTpr_Secpolamohispwd_Z;
         Gx_mode = obj306.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Loads a policy by key from obj: item 0 is RepId and item 1 is SecPolId, both cast to int.
      /// A stored row sets mode UPD with the Z key equal to the key, and refills both child
      /// collections from the database. A missing row sets mode INS, leaves the collections empty
      /// and adds PrimaryKeyNotFound. Messages go to the local list, which GetMessages returns.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // The context list is swapped for the local one during the call and restored at the end,
         // so this operation's messages stay separate from the caller's.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A16SecPolId = (int)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2F306( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound306 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z16SecPolId = A16SecPolId;
         }
         // The parent fields reach the SDT before the child collections are cleared and refilled,
         // and this happens even when the key was not found.
         VarsToRow306( bcSecurityPolicy) ;
         bcSecurityPolicy.gxTpr_Prop.ClearCollection();
         if ( RcdFound306 == 1 )
         {
            ScanKeyStart2F307( ) ;
            while ( RcdFound307 != 0 )
            {
               AddRow2F307( ) ;
               ScanKeyNext2F307( ) ;
            }
            ScanKeyEnd2F307( ) ;
         }
         bcSecurityPolicy.gxTpr_Lng.ClearCollection();
         if ( RcdFound306 == 1 )
         {
            ScanKeyStart2F308( ) ;
            while ( RcdFound308 != 0 )
            {
               AddRow2F308( ) ;
               ScanKeyNext2F308( ) ;
            }
            ScanKeyEnd2F308( ) ;
         }
         if ( RcdFound306 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the action from the mode and the stored state. INS always inserts. When the key is
      /// stored, a key that differs from the Z key is refused, DLT deletes, and anything else
      /// updates. When it is not stored, DLT is refused; a changed key is refused in UPD mode and
      /// otherwise inserted; an unchanged key in UPD mode reports the row as deleted and otherwise
      /// inserts. For example, after loading key (1,5) in UPD and changing SecPolId to 6, a stored
      /// (1,6) is refused as CandidateKeyNotFound.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2F306( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert2F306( ) ;
         }
         else
         {
            if ( RcdFound306 == 1 )
            {
               if ( ( A1RepId != Z1RepId ) || ( A16SecPolId != Z16SecPolId ) )
               {
                  // The key is set back to the old key, so the SDT returned to the caller still
                  // names the row it was loaded from.
                  A1RepId = Z1RepId;
                  A16SecPolId = Z16SecPolId;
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
                  Update2F306( ) ;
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
                  if ( ( A1RepId != Z1RepId ) || ( A16SecPolId != Z16SecPolId ) )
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
                        Insert2F306( ) ;
                     }
                  }
                  else
                  {
                     // UPD mode with an unchanged key but no stored row means the row disappeared
                     // after it was loaded.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert2F306( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Saves the bound SDT using the mode it carries, then writes the outcome back into it;
      /// success is read afterwards through Errors and GetMessages.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars306( bcSecurityPolicy, 1) ;
         SaveImpl( ) ;
         VarsToRow306( bcSecurityPolicy) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the SDT carries and returns true when no error was raised.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars306( bcSecurityPolicy, 1) ;
         Gx_mode = "INS";
         Insert2F306( ) ;
         AfterTrn( ) ;
         VarsToRow306( bcSecurityPolicy) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this saves directly. In any other mode it loads a second SecurityPolicy by the
      /// current key and applies the bound SDT's changed fields to it through UpdateDirties. It
      /// then saves that object and copies the result back into the bound SDT. If the load fails,
      /// the bound SDT is left unchanged and only the errors are taken over.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow306( bcSecurityPolicy) ;
         }
         else
         {
            SdtSecurityPolicy auxBC = new SdtSecurityPolicy(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A16SecPolId);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcSecurityPolicy);
               auxBC.Save();
               bcSecurityPolicy.Copy((GxUserType)(auxBC));
            }
            // Messages and error state are taken from the second object's transaction; Update then
            // restores the caller's message list into the context.
            LclMsgLst = (msglist)(auxTrn.GetMessages());
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // The mode comes from the second transaction, so AfterTrn acts on the mode that
               // save left behind.
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Updates the bound SDT through UpdateImpl and returns true when no error was raised.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars306( bcSecurityPolicy, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If message item 1 carries the DuplicatePrimaryKey code, the
      /// messages are cleared and the record is updated instead; any other error is returned with
      /// the SDT refreshed. For example, a ForeignKeyNotFound from a missing repository does not
      /// fall back to an update.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars306( bcSecurityPolicy, 1) ;
         Gx_mode = "INS";
         Insert2F306( ) ;
         if ( AnyError == 1 )
         {
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               // The mode is still INS here, so UpdateImpl takes the path that loads the stored
               // row before applying the changes.
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow306( bcSecurityPolicy) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow306( bcSecurityPolicy) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the same insert, update and delete decision as SaveImpl but performs only the
      /// validations, then rolls back the data store and copies the working state back into the
      /// SDT. The mode may be changed to INS or UPD along the way and is returned that way.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars306( bcSecurityPolicy, 0) ;
         GetKey2F306( ) ;
         if ( RcdFound306 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A16SecPolId != Z16SecPolId ) )
            {
               A1RepId = Z1RepId;
               A16SecPolId = Z16SecPolId;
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
            // With no stored row, a changed key or any mode other than UPD is validated as an
            // insert; UPD with an unchanged key reports the row as deleted.
            if ( ( ( A1RepId != Z1RepId ) || ( A16SecPolId != Z16SecPolId ) ) || ! IsUpd() )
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
         context.RollbackDataStores("securitypolicy_bc",pr_default);
         VarsToRow306( bcSecurityPolicy) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1 for the caller.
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
      /// Reads the mode from the SDT, so it reflects the last VarsToRow306 or SetMode, not the
      /// working field.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcSecurityPolicy.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Sets the mode in both the working field and the SDT so that the two stay equal.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcSecurityPolicy.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds an SDT to this component. A different instance replaces the bound one, an empty mode
      /// becomes INS, and a sdtToBc of 1 writes the working fields into the SDT while any other
      /// value reads the SDT into the working fields. Passing the already bound instance only
      /// defaults an empty mode to INS.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcSecurityPolicy )
         {
            bcSecurityPolicy = (SdtSecurityPolicy)(sdt);
            if ( StringUtil.StrCmp(bcSecurityPolicy.gxTpr_Mode, "") == 0 )
            {
               bcSecurityPolicy.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow306( bcSecurityPolicy) ;
            }
            else
            {
               RowToVars306( bcSecurityPolicy, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcSecurityPolicy.gxTpr_Mode, "") == 0 )
            {
               bcSecurityPolicy.gxTpr_Mode = "INS";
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
      /// Resets the working fields and builds the result buffers and cursor providers. The
      /// one-element arrays are the result buffers: each inner array of the provider lines up, by
      /// position, with a cursor index in the helper class, and getResults fills them in that
      /// order. Write cursors get empty arrays.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode306 = "";
         Z35SecPolName = "";
         A35SecPolName = "";
         Z1315SecPolGUID = "";
         A1315SecPolGUID = "";
         Z1327SecPolPropId = "";
         A1327SecPolPropId = "";
         Z1328SecPolPropToken = "";
         A1328SecPolPropToken = "";
         Z1329SecPolPropValue = "";
         A1329SecPolPropValue = "";
         Z1330SecPolLngId = "";
         A1330SecPolLngId = "";
         Z1331SecPolNameLng = "";
         A1331SecPolNameLng = "";
         Z1332SecPolDscLng = "";
         A1332SecPolDscLng = "";
         AV7Now = (DateTime)(DateTime.MinValue);
         BC002F2_A1RepId = new int[1] ;
         BC002F2_A16SecPolId = new int[1] ;
         BC002F2_A35SecPolName = new string[1] ;
         BC002F2_A1315SecPolGUID = new string[1] ;
         BC002F2_A1316SecPolActSesPerUser = new short[1] ;
         BC002F2_A1317SecPolSesTimeout = new int[1] ;
         BC002F2_A1318SecPolOauthTokenExpire = new int[1] ;
         BC002F2_A1319SecPolOauthTokenMaxRenew = new short[1] ;
         BC002F2_A1320SecPolPerChgPwd = new int[1] ;
         BC002F2_A1321SecPolFrecMinChangePwd = new int[1] ;
         BC002F2_A1322SecPolMinLenPwd = new short[1] ;
         BC002F2_A1323SecPolAmoCharNumericPwd = new short[1] ;
         BC002F2_A1324SecPolAmoCharUpperCasePwd = new short[1] ;
         BC002F2_A1325SecPolAmoCharSpecialPwd = new short[1] ;
         BC002F2_A1326SecPolAmoHisPwd = new short[1] ;
         BC002F3_A1RepId = new int[1] ;
         BC002F3_A16SecPolId = new int[1] ;
         BC002F7_A1RepId = new int[1] ;
         BC002F8_A1RepId = new int[1] ;
         BC002F8_A16SecPolId = new int[1] ;
         BC002F8_A1327SecPolPropId = new string[1] ;
         BC002F8_A1328SecPolPropToken = new string[1] ;
         BC002F8_A1329SecPolPropValue = new string[1] ;
         BC002F9_A1RepId = new int[1] ;
         BC002F9_A16SecPolId = new int[1] ;
         BC002F9_A1327SecPolPropId = new string[1] ;
         BC002F9_A1328SecPolPropToken = new string[1] ;
         BC002F13_A1RepId = new int[1] ;
         BC002F13_A16SecPolId = new int[1] ;
         BC002F13_A1330SecPolLngId = new string[1] ;
         BC002F13_A1331SecPolNameLng = new string[1] ;
         BC002F13_A1332SecPolDscLng = new string[1] ;
         BC002F14_A1RepId = new int[1] ;
         BC002F14_A16SecPolId = new int[1] ;
         BC002F14_A1330SecPolLngId = new string[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         // Provider for the GAM helper with no cursors; the statements in this class run through
         // pr_default.
         pr_gam = new DataStoreProvider(context, new securitypolicy_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new securitypolicy_bc__default(),
            new Object[][] {
                new Object[] {
               BC002F2_A1RepId, BC002F2_A16SecPolId, BC002F2_A35SecPolName, BC002F2_A1315SecPolGUID, BC002F2_A1316SecPolActSesPerUser, BC002F2_A1317SecPolSesTimeout, BC002F2_A1318SecPolOauthTokenExpire, BC002F2_A1319SecPolOauthTokenMaxRenew, BC002F2_A1320SecPolPerChgPwd, BC002F2_A1321SecPolFrecMinChangePwd, BC002F2_A1322SecPolMinLenPwd, BC002F2_A1323SecPolAmoCharNumericPwd, BC002F2_A1324SecPolAmoCharUpperCasePwd, BC002F2_A1325SecPolAmoCharSpecialPwd, BC002F2_A1326SecPolAmoHisPwd
               }
               , new Object[] {
               BC002F3_A1RepId, BC002F3_A16SecPolId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002F7_A1RepId
               }
               , new Object[] {
               BC002F8_A1RepId, BC002F8_A16SecPolId, BC002F8_A1327SecPolPropId, BC002F8_A1328SecPolPropToken, BC002F8_A1329SecPolPropValue
               }
               , new Object[] {
               BC002F9_A1RepId, BC002F9_A16SecPolId, BC002F9_A1327SecPolPropId, BC002F9_A1328SecPolPropToken
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC002F13_A1RepId, BC002F13_A16SecPolId, BC002F13_A1330SecPolLngId, BC002F13_A1331SecPolNameLng, BC002F13_A1332SecPolDscLng
               }
               , new Object[] {
               BC002F14_A1RepId, BC002F14_A16SecPolId, BC002F14_A1330SecPolLngId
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
      /// Set to 1 by any failed check or write and read by every later step; entry points reset it
      /// to 0.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set by EndLevel2F306 after an error-free operation and cleared by AfterTrn.
      /// </summary>
      private short trnEnded ;
      private short RcdFound306 ;
      private short RcdFound307 ;
      private short RcdFound308 ;
      /// <summary>
      /// Modified flag of the child row being processed, loaded from and written back to each
      /// collection item.
      /// </summary>
      private short nIsMod_307 ;
      private short nIsMod_308 ;
      /// <summary>
      /// Each processing loop overwrites the initial 1 with 0 before the first ReadRow.
      /// </summary>
      private int nGXsfl_307_idx=1 ;
      private int nGXsfl_308_idx=1 ;
      private long GXt_int2 ;
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      /// <summary>
      /// Holds the parent mode while child rows load their own modes into Gx_mode.
      /// </summary>
      private string sMode306 ;
      private DateTime AV7Now ;
      private int A1RepId ;
      private int Z1RepId ;
      private int A16SecPolId ;
      private int Z16SecPolId ;
      private string A35SecPolName ;
      private string Z35SecPolName ;
      private string A1315SecPolGUID ;
      private string Z1315SecPolGUID ;
      private short A1316SecPolActSesPerUser ;
      private short Z1316SecPolActSesPerUser ;
      private int A1317SecPolSesTimeout ;
      private int Z1317SecPolSesTimeout ;
      private int A1318SecPolOauthTokenExpire ;
      private int Z1318SecPolOauthTokenExpire ;
      private short A1319SecPolOauthTokenMaxRenew ;
      private short Z1319SecPolOauthTokenMaxRenew ;
      private int A1320SecPolPerChgPwd ;
      private int Z1320SecPolPerChgPwd ;
      private int A1321SecPolFrecMinChangePwd ;
      private int Z1321SecPolFrecMinChangePwd ;
      private short A1322SecPolMinLenPwd ;
      private short Z1322SecPolMinLenPwd ;
      private short A1323SecPolAmoCharNumericPwd ;
      private short Z1323SecPolAmoCharNumericPwd ;
      private short A1324SecPolAmoCharUpperCasePwd ;
      private short Z1324SecPolAmoCharUpperCasePwd ;
      private short A1325SecPolAmoCharSpecialPwd ;
      private short Z1325SecPolAmoCharSpecialPwd ;
      private short A1326SecPolAmoHisPwd ;
      private short Z1326SecPolAmoHisPwd ;
      private string A1327SecPolPropId ;
      private string Z1327SecPolPropId ;
      private string A1328SecPolPropToken ;
      private string Z1328SecPolPropToken ;
      private string A1329SecPolPropValue ;
      private string Z1329SecPolPropValue ;
      private string A1330SecPolLngId ;
      private string Z1330SecPolLngId ;
      private string A1331SecPolNameLng ;
      private string Z1331SecPolNameLng ;
      private string A1332SecPolDscLng ;
      private string Z1332SecPolDscLng ;
      private int[] BC002F2_A1RepId ;
      private int[] BC002F2_A16SecPolId ;
      private string[] BC002F2_A35SecPolName ;
      private string[] BC002F2_A1315SecPolGUID ;
      private short[] BC002F2_A1316SecPolActSesPerUser ;
      private int[] BC002F2_A1317SecPolSesTimeout ;
      private int[] BC002F2_A1318SecPolOauthTokenExpire ;
      private short[] BC002F2_A1319SecPolOauthTokenMaxRenew ;
      private int[] BC002F2_A1320SecPolPerChgPwd ;
      private int[] BC002F2_A1321SecPolFrecMinChangePwd ;
      private short[] BC002F2_A1322SecPolMinLenPwd ;
      private short[] BC002F2_A1323SecPolAmoCharNumericPwd ;
      private short[] BC002F2_A1324SecPolAmoCharUpperCasePwd ;
      private short[] BC002F2_A1325SecPolAmoCharSpecialPwd ;
      private short[] BC002F2_A1326SecPolAmoHisPwd ;
      private int[] BC002F3_A1RepId ;
      private int[] BC002F3_A16SecPolId ;
      private int[] BC002F7_A1RepId ;
      private int[] BC002F8_A1RepId ;
      private int[] BC002F8_A16SecPolId ;
      private string[] BC002F8_A1327SecPolPropId ;
      private string[] BC002F8_A1328SecPolPropToken ;
      private string[] BC002F8_A1329SecPolPropValue ;
      private int[] BC002F9_A1RepId ;
      private int[] BC002F9_A16SecPolId ;
      private string[] BC002F9_A1327SecPolPropId ;
      private string[] BC002F9_A1328SecPolPropToken ;
      private int[] BC002F13_A1RepId ;
      private int[] BC002F13_A16SecPolId ;
      private string[] BC002F13_A1330SecPolLngId ;
      private string[] BC002F13_A1331SecPolNameLng ;
      private string[] BC002F13_A1332SecPolDscLng ;
      private int[] BC002F14_A1RepId ;
      private int[] BC002F14_A16SecPolId ;
      private string[] BC002F14_A1330SecPolLngId ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      private SdtSecurityPolicy bcSecurityPolicy ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Defines the statements and result mapping for the business component. The position in the
   /// cursor array is the index used in every pr_default call and in the buffer layout in
   /// initialize: 0–1 read the parent, 2–4 write it, 5 looks up the repository, 6–7 read
   /// properties, 8–10 write them, 11–12 read languages and 13–15 write them. Reads use
   /// ForEachCursor and writes use UpdateCursor.
   /// </summary>
   public class securitypolicy_bc__default : DataStoreHelperBase, IDataStoreHelper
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
          ,new ForEachCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new UpdateCursor(def[15])
       };
      }

      /// <summary>
      /// Static, so it is built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC002F2;
            // Each parameter list must follow the order of the value array passed to
            // pr_default.execute for the same cursor index.
            prmBC002F2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0)
            };
            Object[] prmBC002F3;
            prmBC002F3 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0)
            };
            Object[] prmBC002F4;
            prmBC002F4 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0) ,
            new ParDef("@SecPolName",GXType.NChar,254,0) ,
            new ParDef("@SecPolGUID",GXType.NChar,40,0) ,
            new ParDef("@SecPolActSesPerUser",GXType.Int16,4,0) ,
            new ParDef("@SecPolSesTimeout",GXType.Int32,9,0) ,
            new ParDef("@SecPolOauthTokenExpire",GXType.Int32,9,0) ,
            new ParDef("@SecPolOauthTokenMaxRenew",GXType.Int16,4,0) ,
            new ParDef("@SecPolPerChgPwd",GXType.Int32,9,0) ,
            new ParDef("@SecPolFrecMinChangePwd",GXType.Int32,9,0) ,
            new ParDef("@SecPolMinLenPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoCharNumericPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoCharUpperCasePwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoCharSpecialPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoHisPwd",GXType.Int16,4,0)
            };
            Object[] prmBC002F5;
            // The UPDATE binds its SET columns first and RepId and SecPolId last, matching
            // Update2F306.
            prmBC002F5 = new Object[] {
            new ParDef("@SecPolName",GXType.NChar,254,0) ,
            new ParDef("@SecPolGUID",GXType.NChar,40,0) ,
            new ParDef("@SecPolActSesPerUser",GXType.Int16,4,0) ,
            new ParDef("@SecPolSesTimeout",GXType.Int32,9,0) ,
            new ParDef("@SecPolOauthTokenExpire",GXType.Int32,9,0) ,
            new ParDef("@SecPolOauthTokenMaxRenew",GXType.Int16,4,0) ,
            new ParDef("@SecPolPerChgPwd",GXType.Int32,9,0) ,
            new ParDef("@SecPolFrecMinChangePwd",GXType.Int32,9,0) ,
            new ParDef("@SecPolMinLenPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoCharNumericPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoCharUpperCasePwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoCharSpecialPwd",GXType.Int16,4,0) ,
            new ParDef("@SecPolAmoHisPwd",GXType.Int16,4,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0)
            };
            Object[] prmBC002F6;
            prmBC002F6 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0)
            };
            Object[] prmBC002F7;
            prmBC002F7 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0)
            };
            Object[] prmBC002F8;
            prmBC002F8 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0)
            };
            Object[] prmBC002F9;
            prmBC002F9 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0) ,
            new ParDef("@SecPolPropId",GXType.NChar,60,0) ,
            new ParDef("@SecPolPropToken",GXType.NChar,60,0)
            };
            Object[] prmBC002F10;
            prmBC002F10 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0) ,
            new ParDef("@SecPolPropId",GXType.NChar,60,0) ,
            new ParDef("@SecPolPropToken",GXType.NChar,60,0) ,
            new ParDef("@SecPolPropValue",GXType.NChar,254,0)
            };
            Object[] prmBC002F11;
            prmBC002F11 = new Object[] {
            new ParDef("@SecPolPropValue",GXType.NChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0) ,
            new ParDef("@SecPolPropId",GXType.NChar,60,0) ,
            new ParDef("@SecPolPropToken",GXType.NChar,60,0)
            };
            Object[] prmBC002F12;
            prmBC002F12 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0) ,
            new ParDef("@SecPolPropId",GXType.NChar,60,0) ,
            new ParDef("@SecPolPropToken",GXType.NChar,60,0)
            };
            Object[] prmBC002F13;
            prmBC002F13 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0)
            };
            Object[] prmBC002F14;
            prmBC002F14 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0) ,
            new ParDef("@SecPolLngId",GXType.NChar,15,0)
            };
            Object[] prmBC002F15;
            prmBC002F15 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0) ,
            new ParDef("@SecPolLngId",GXType.NChar,15,0) ,
            new ParDef("@SecPolNameLng",GXType.NChar,254,0) ,
            new ParDef("@SecPolDscLng",GXType.NChar,254,0)
            };
            Object[] prmBC002F16;
            prmBC002F16 = new Object[] {
            new ParDef("@SecPolNameLng",GXType.NChar,254,0) ,
            new ParDef("@SecPolDscLng",GXType.NChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0) ,
            new ParDef("@SecPolLngId",GXType.NChar,15,0)
            };
            Object[] prmBC002F17;
            prmBC002F17 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@SecPolId",GXType.Int32,9,0) ,
            new ParDef("@SecPolLngId",GXType.NChar,15,0)
            };
            // The SELECTs use the SQL Server NOLOCK hint, so they read without shared locks and
            // can see uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("BC002F2", "SELECT [RepId], [SecPolId], [SecPolName], [SecPolGUID], [SecPolActSesPerUser], [SecPolSesTimeout], [SecPolOauthTokenExpire], [SecPolOauthTokenMaxRenew], [SecPolPerChgPwd], [SecPolFrecMinChangePwd], [SecPolMinLenPwd], [SecPolAmoCharNumericPwd], [SecPolAmoCharUpperCasePwd], [SecPolAmoCharSpecialPwd], [SecPolAmoHisPwd] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002F2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002F3", "SELECT [RepId], [SecPolId] FROM gam.[SecurityPolicy] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002F3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002F4", "INSERT INTO gam.[SecurityPolicy]([RepId], [SecPolId], [SecPolName], [SecPolGUID], [SecPolActSesPerUser], [SecPolSesTimeout], [SecPolOauthTokenExpire], [SecPolOauthTokenMaxRenew], [SecPolPerChgPwd], [SecPolFrecMinChangePwd], [SecPolMinLenPwd], [SecPolAmoCharNumericPwd], [SecPolAmoCharUpperCasePwd], [SecPolAmoCharSpecialPwd], [SecPolAmoHisPwd]) VALUES(@RepId, @SecPolId, @SecPolName, @SecPolGUID, @SecPolActSesPerUser, @SecPolSesTimeout, @SecPolOauthTokenExpire, @SecPolOauthTokenMaxRenew, @SecPolPerChgPwd, @SecPolFrecMinChangePwd, @SecPolMinLenPwd, @SecPolAmoCharNumericPwd, @SecPolAmoCharUpperCasePwd, @SecPolAmoCharSpecialPwd, @SecPolAmoHisPwd)", GxErrorMask.GX_NOMASK,prmBC002F4)
               ,new CursorDef("BC002F5", "UPDATE gam.[SecurityPolicy] SET [SecPolName]=@SecPolName, [SecPolGUID]=@SecPolGUID, [SecPolActSesPerUser]=@SecPolActSesPerUser, [SecPolSesTimeout]=@SecPolSesTimeout, [SecPolOauthTokenExpire]=@SecPolOauthTokenExpire, [SecPolOauthTokenMaxRenew]=@SecPolOauthTokenMaxRenew, [SecPolPerChgPwd]=@SecPolPerChgPwd, [SecPolFrecMinChangePwd]=@SecPolFrecMinChangePwd, [SecPolMinLenPwd]=@SecPolMinLenPwd, [SecPolAmoCharNumericPwd]=@SecPolAmoCharNumericPwd, [SecPolAmoCharUpperCasePwd]=@SecPolAmoCharUpperCasePwd, [SecPolAmoCharSpecialPwd]=@SecPolAmoCharSpecialPwd, [SecPolAmoHisPwd]=@SecPolAmoHisPwd  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK,prmBC002F5)
               ,new CursorDef("BC002F6", "DELETE FROM gam.[SecurityPolicy]  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId", GxErrorMask.GX_NOMASK,prmBC002F6)
               ,new CursorDef("BC002F7", "SELECT [RepId] FROM gam.[Repository] WITH (NOLOCK) WHERE [RepId] = @RepId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002F7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002F8", "SELECT [RepId], [SecPolId], [SecPolPropId], [SecPolPropToken], [SecPolPropValue] FROM gam.[SecurityPolicyProp] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId], [SecPolPropId], [SecPolPropToken] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002F8,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002F9", "SELECT [RepId], [SecPolId], [SecPolPropId], [SecPolPropToken] FROM gam.[SecurityPolicyProp] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolPropId] = @SecPolPropId AND [SecPolPropToken] = @SecPolPropToken ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002F9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002F10", "INSERT INTO gam.[SecurityPolicyProp]([RepId], [SecPolId], [SecPolPropId], [SecPolPropToken], [SecPolPropValue]) VALUES(@RepId, @SecPolId, @SecPolPropId, @SecPolPropToken, @SecPolPropValue)", GxErrorMask.GX_NOMASK,prmBC002F10)
               ,new CursorDef("BC002F11", "UPDATE gam.[SecurityPolicyProp] SET [SecPolPropValue]=@SecPolPropValue  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolPropId] = @SecPolPropId AND [SecPolPropToken] = @SecPolPropToken", GxErrorMask.GX_NOMASK,prmBC002F11)
               ,new CursorDef("BC002F12", "DELETE FROM gam.[SecurityPolicyProp]  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolPropId] = @SecPolPropId AND [SecPolPropToken] = @SecPolPropToken", GxErrorMask.GX_NOMASK,prmBC002F12)
               ,new CursorDef("BC002F13", "SELECT [RepId], [SecPolId], [SecPolLngId], [SecPolNameLng], [SecPolDscLng] FROM gam.[SecurityPolicyLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [SecPolId] = @SecPolId ORDER BY [RepId], [SecPolId], [SecPolLngId] ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002F13,11, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002F14", "SELECT [RepId], [SecPolId], [SecPolLngId] FROM gam.[SecurityPolicyLng] WITH (NOLOCK) WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolLngId] = @SecPolLngId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002F14,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002F15", "INSERT INTO gam.[SecurityPolicyLng]([RepId], [SecPolId], [SecPolLngId], [SecPolNameLng], [SecPolDscLng]) VALUES(@RepId, @SecPolId, @SecPolLngId, @SecPolNameLng, @SecPolDscLng)", GxErrorMask.GX_NOMASK,prmBC002F15)
               ,new CursorDef("BC002F16", "UPDATE gam.[SecurityPolicyLng] SET [SecPolNameLng]=@SecPolNameLng, [SecPolDscLng]=@SecPolDscLng  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolLngId] = @SecPolLngId", GxErrorMask.GX_NOMASK,prmBC002F16)
               ,new CursorDef("BC002F17", "DELETE FROM gam.[SecurityPolicyLng]  WHERE [RepId] = @RepId AND [SecPolId] = @SecPolId AND [SecPolLngId] = @SecPolLngId", GxErrorMask.GX_NOMASK,prmBC002F17)
            };
         }
      }

      /// <summary>
      /// Copies result columns, by 1-based position, into the buffer arrays registered for each
      /// read cursor; string lengths match the column sizes in the parameter lists. Cursor indexes
      /// without a case are writes and return no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  ((int[]) buf[9])[0] = rslt.getInt(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  return;
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  return;
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  return;
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 15);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Delegates parameter binding to the base class, which uses the ParDef lists defined above.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

}
