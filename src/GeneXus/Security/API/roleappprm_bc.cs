/*
 * Keeps one role-to-application-permission row in step between a SdtRoleAppPrm object and the
 * default data store, keyed by repository, role, application, permission GUID and token. LoadKey,
 * Save, Insert, Update, InsertOrUpdate and Check each swap in a local message list, copy the row
 * object into private A fields through RowToVars311, run the insert, update or delete path and
 * copy the result back with VarsToRow311. Z fields hold values as last loaded or saved, and
 * comparing them with A fields tells a key change from an edit of the same row. Gx_mode chooses
 * the path.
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
   /// Implements IGxSilentTrn, so callers drive it through the row object bcRoleAppPrm and read the
   /// outcome through Errors, GetMessages and GetMode.
   /// </summary>
   public class roleappprm_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain set true makes cleanup close that
      /// context's connections.
      /// </summary>
      public roleappprm_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain stays false and cleanup leaves its connections
      /// open.
      /// </summary>
      public roleappprm_bc( IGxContext context )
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
      /// trnEnded is set only by EndLevel0S311 on an error-free path, so the stored success text is
      /// posted only then. The text is cleared in every case, so a later failed call does not post
      /// an old message.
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
            // After an insert the new key becomes the loaded key and mode flips to UPD, so a
            // second Save on the same row takes the update path instead of failing with a
            // duplicate key.
            if ( IsIns( )  )
            {
               Z1RepId = A1RepId;
               Z2RoleId = A2RoleId;
               Z131AppId = A131AppId;
               Z596AppPrmGUID = A596AppPrmGUID;
               Z889RoleAppPrmToken = A889RoleAppPrmToken;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Copies current values into the Z snapshot. GX_JID 0 or 1 copies only non-key columns (used
      /// before an insert); -1, used after a read, also copies the five key fields so later key
      /// comparisons see the stored key.
      /// </summary>
      protected void ZM0S311( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z315RoleAppPrmType = A315RoleAppPrmType;
            Z1301RoleAppPrmInh = A1301RoleAppPrmInh;
            Z599AppPrmName = A599AppPrmName;
            Z1302RoleAppPrmCreDate = A1302RoleAppPrmCreDate;
            Z429RoleAppPrmCreUser = A429RoleAppPrmCreUser;
            Z1303RoleAppPrmUpdDate = A1303RoleAppPrmUpdDate;
            Z431RoleAppPrmUpdUser = A431RoleAppPrmUpdUser;
         }
         if ( GX_JID == -1 )
         {
            Z1RepId = A1RepId;
            Z2RoleId = A2RoleId;
            Z131AppId = A131AppId;
            Z596AppPrmGUID = A596AppPrmGUID;
            Z889RoleAppPrmToken = A889RoleAppPrmToken;
            Z315RoleAppPrmType = A315RoleAppPrmType;
            Z1301RoleAppPrmInh = A1301RoleAppPrmInh;
            Z599AppPrmName = A599AppPrmName;
            Z1302RoleAppPrmCreDate = A1302RoleAppPrmCreDate;
            Z429RoleAppPrmCreUser = A429RoleAppPrmCreUser;
            Z1303RoleAppPrmUpdDate = A1303RoleAppPrmUpdDate;
            Z431RoleAppPrmUpdUser = A431RoleAppPrmUpdUser;
         }
      }

      /// <summary>
      /// Cursor 4 must find the role for RepId and RoleId, and cursor 5 the application permission
      /// for RepId, AppId and GUID. Status 101 means no row; each miss adds a ForeignKeyNotFound
      /// message tied to its field and sets AnyError, and both lookups run so both misses are
      /// reported.
      /// </summary>
      protected void CheckExtendedTable0S311( )
      {
         /* Using cursor BC000S6 */
         pr_default.execute(4, new Object[] {A1RepId, A2RoleId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Role", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "ROLEID");
            AnyError = 1;
         }
         pr_default.close(4);
         /* Using cursor BC000S7 */
         pr_default.execute(5, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Application Permission", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "APPPRMGUID");
            AnyError = 1;
         }
         // Name and description come from the permission lookup, not from the caller; the
         // description keeps its null flag beside it.
         A599AppPrmName = BC000S7_A599AppPrmName[0];
         A876AppPrmDsc = BC000S7_A876AppPrmDsc[0];
         n876AppPrmDsc = BC000S7_n876AppPrmDsc[0];
         pr_default.close(5);
      }

      protected void CloseExtendedTableCursors0S311( )
      {
         pr_default.close(4);
         pr_default.close(5);
      }

      /// <summary>
      /// Only tests whether a row with the full five-part key exists, setting RcdFound311 to 1 or
      /// 0; no column values are loaded.
      /// </summary>
      protected void GetKey0S311( )
      {
         /* Using cursor BC000S9 */
         pr_default.execute(7, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound311 = 1;
         }
         else
         {
            RcdFound311 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Reads the row for the five-part key into the A fields and, through ZM0S311(-1), into the Z
      /// snapshot. With no row, RcdFound311 is 0 and non-key fields are reset while the key fields
      /// stay as given.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000S5 */
         pr_default.execute(3, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound311 = 1;
            A889RoleAppPrmToken = BC000S5_A889RoleAppPrmToken[0];
            A315RoleAppPrmType = BC000S5_A315RoleAppPrmType[0];
            A1301RoleAppPrmInh = BC000S5_A1301RoleAppPrmInh[0];
            A1302RoleAppPrmCreDate = BC000S5_A1302RoleAppPrmCreDate[0];
            n1302RoleAppPrmCreDate = BC000S5_n1302RoleAppPrmCreDate[0];
            A429RoleAppPrmCreUser = BC000S5_A429RoleAppPrmCreUser[0];
            n429RoleAppPrmCreUser = BC000S5_n429RoleAppPrmCreUser[0];
            A1303RoleAppPrmUpdDate = BC000S5_A1303RoleAppPrmUpdDate[0];
            n1303RoleAppPrmUpdDate = BC000S5_n1303RoleAppPrmUpdDate[0];
            A431RoleAppPrmUpdUser = BC000S5_A431RoleAppPrmUpdUser[0];
            n431RoleAppPrmUpdUser = BC000S5_n431RoleAppPrmUpdUser[0];
            A1RepId = BC000S5_A1RepId[0];
            A2RoleId = BC000S5_A2RoleId[0];
            A131AppId = BC000S5_A131AppId[0];
            A596AppPrmGUID = BC000S5_A596AppPrmGUID[0];
            A599AppPrmName = BC000S5_A599AppPrmName[0];
            ZM0S311( -1) ;
         }
         else
         {
            RcdFound311 = 0;
            InitializeNonKey0S311( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Validation only: runs the reference checks without writing.
      /// </summary>
      protected void insert_Check( )
      {
         CheckExtendedTable0S311( ) ;
         CloseExtendedTableCursors0S311( ) ;
      }

      /// <summary>
      /// An update needs the same reference checks as an insert, since the role and permission must
      /// still exist.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
      }

      /// <summary>
      /// Cursor 8 gets each nullable column as a null flag followed by its value, with RepId,
      /// RoleId, AppId and GUID last. Insert status 1 is reported as DuplicatePrimaryKey, the value
      /// InsertOrUpdate looks for to fall back to an update.
      /// </summary>
      protected void Insert0S311( )
      {
         CheckExtendedTable0S311( ) ;
         if ( AnyError == 0 )
         {
            // Snapshots non-key values before writing so Z matches what is about to be stored.
            ZM0S311( 0) ;
            AfterConfirm0S311( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC000S10 */
               pr_default.execute(8, new Object[] {A599AppPrmName, A889RoleAppPrmToken, A315RoleAppPrmType, A1301RoleAppPrmInh, n1302RoleAppPrmCreDate, A1302RoleAppPrmCreDate, n429RoleAppPrmCreUser, A429RoleAppPrmCreUser, n1303RoleAppPrmUpdDate, A1303RoleAppPrmUpdDate, n431RoleAppPrmUpdUser, A431RoleAppPrmUpdUser, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
               if ( (pr_default.getStatus(8) == 1) )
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
            // EndLevel0S311 sets trnEnded only when AnyError is still 0, so a duplicate key leaves
            // no success message for AfterTrn.
            EndLevel0S311( ) ;
         }
         CloseExtendedTableCursors0S311( ) ;
      }

      /// <summary>
      /// Updates the non-key columns of the row matched by the five key values, which are passed
      /// last to cursor 9. Key columns are not rewritten; SaveImpl turns away key changes before
      /// this runs.
      /// </summary>
      protected void Update0S311( )
      {
         CheckExtendedTable0S311( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm0S311( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC000S11 */
               pr_default.execute(9, new Object[] {A599AppPrmName, A315RoleAppPrmType, A1301RoleAppPrmInh, n1302RoleAppPrmCreDate, A1302RoleAppPrmCreDate, n429RoleAppPrmCreUser, A429RoleAppPrmCreUser, n1303RoleAppPrmUpdDate, A1303RoleAppPrmUpdDate, n431RoleAppPrmUpdUser, A431RoleAppPrmUpdUser, A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
               pr_default.close(9);
               pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
               if ( AnyError == 0 )
               {
                  // Re-reads the row so the A and Z fields hold what the store now contains, ready
                  // for the next comparison.
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel0S311( ) ;
         }
         CloseExtendedTableCursors0S311( ) ;
      }

      /// <summary>
      /// Removes the row with the five-part key through cursor 10; success text is set whenever
      /// AnyError is 0 at that point.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm0S311( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC000S12 */
               pr_default.execute(10, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         // EndLevel0S311 runs with mode DLT and the prior mode is put back afterwards.
         sMode311 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0S311( ) ;
         Gx_mode = sMode311;
      }

      /// <summary>
      /// trnEnded is the only signal AfterTrn reads to post success text and, after an insert,
      /// switch to UPD.
      /// </summary>
      protected void EndLevel0S311( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      protected void AfterConfirm0S311( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Resets every non-key A and Z value and the null flags but not the key fields, so a lookup
      /// miss keeps the key the caller asked for.
      /// </summary>
      protected void InitializeNonKey0S311( )
      {
         A315RoleAppPrmType = "";
         A1301RoleAppPrmInh = false;
         A599AppPrmName = "";
         A1302RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
         n1302RoleAppPrmCreDate = false;
         A429RoleAppPrmCreUser = "";
         n429RoleAppPrmCreUser = false;
         A1303RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
         n1303RoleAppPrmUpdDate = false;
         A431RoleAppPrmUpdUser = "";
         n431RoleAppPrmUpdUser = false;
         A876AppPrmDsc = "";
         n876AppPrmDsc = false;
         Z315RoleAppPrmType = "";
         Z1301RoleAppPrmInh = false;
         Z599AppPrmName = "";
         Z1302RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
         Z429RoleAppPrmCreUser = "";
         Z1303RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
         Z431RoleAppPrmUpdUser = "";
      }

      /// <summary>
      /// Also clears the key: numeric parts become 0 and string parts empty.
      /// </summary>
      protected void InitAll0S311( )
      {
         A1RepId = 0;
         A2RoleId = 0;
         A131AppId = 0;
         A596AppPrmGUID = "";
         A889RoleAppPrmToken = "";
         InitializeNonKey0S311( ) ;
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
      /// Copies component state into the row object: mode, the editable Type and Inh columns, the
      /// five key values, their Z copies and Z of Type and Inh. Audit dates, audit users and
      /// AppPrmName are not carried to the row.
      /// </summary>
      public void VarsToRow311( SdtRoleAppPrm obj311 )
      {
         obj311.gxTpr_Mode = Gx_mode;
         obj311.gxTpr_Roleappprmtype = A315RoleAppPrmType;
         obj311.gxTpr_Roleappprminh = A1301RoleAppPrmInh;
         obj311.gxTpr_Repid = A1RepId;
         obj311.gxTpr_Roleid = A2RoleId;
         obj311.gxTpr_Appid = A131AppId;
         obj311.gxTpr_Appprmguid = A596AppPrmGUID;
         obj311.gxTpr_Roleappprmtoken = A889RoleAppPrmToken;
         obj311.gxTpr_Repid_Z = Z1RepId;
         obj311.gxTpr_Roleid_Z = Z2RoleId;
         obj311.gxTpr_Appid_Z = Z131AppId;
         obj311.gxTpr_Appprmguid_Z = Z596AppPrmGUID;
         obj311.gxTpr_Roleappprmtoken_Z = Z889RoleAppPrmToken;
         obj311.gxTpr_Roleappprmtype_Z = Z315RoleAppPrmType;
         obj311.gxTpr_Roleappprminh_Z = Z1301RoleAppPrmInh;
         obj311.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the five key fields, leaving mode and other row values untouched.
      /// </summary>
      public void KeyVarsToRow311( SdtRoleAppPrm obj311 )
      {
         obj311.gxTpr_Repid = A1RepId;
         obj311.gxTpr_Roleid = A2RoleId;
         obj311.gxTpr_Appid = A131AppId;
         obj311.gxTpr_Appprmguid = A596AppPrmGUID;
         obj311.gxTpr_Roleappprmtoken = A889RoleAppPrmToken;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow311 over the same fields, so the row's Z key values decide whether
      /// SaveImpl sees a key change.
      /// </summary>
      public void RowToVars311( SdtRoleAppPrm obj311 ,
                             int forceLoad )
      {
         Gx_mode = obj311.gxTpr_Mode;
         A315RoleAppPrmType = obj311.gxTpr_Roleappprmtype;
         A1301RoleAppPrmInh = obj311.gxTpr_Roleappprminh;
         A1RepId = obj311.gxTpr_Repid;
         A2RoleId = obj311.gxTpr_Roleid;
         A131AppId = obj311.gxTpr_Appid;
         A596AppPrmGUID = obj311.gxTpr_Appprmguid;
         A889RoleAppPrmToken = obj311.gxTpr_Roleappprmtoken;
         Z1RepId = obj311.gxTpr_Repid_Z;
         Z2RoleId = obj311.gxTpr_Roleid_Z;
         Z131AppId = obj311.gxTpr_Appid_Z;
         Z596AppPrmGUID = obj311.gxTpr_Appprmguid_Z;
         Z889RoleAppPrmToken = obj311.gxTpr_Roleappprmtoken_Z;
         Z315RoleAppPrmType = obj311.gxTpr_Roleappprmtype_Z;
         Z1301RoleAppPrmInh = obj311.gxTpr_Roleappprminh_Z;
         Gx_mode = obj311.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// obj must hold, in order, an int RepId, long RoleId, long AppId and two strings; each is
      /// unboxed to that exact type, so a boxed int passed for RoleId throws InvalidCastException.
      /// Found sets mode UPD and Z keys to the loaded key; not found sets INS and adds
      /// PrimaryKeyNotFound, yet the row is still refreshed and carries INS.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages raised during this call go to LclMsgLst; the caller's list is put back at the
         // end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A2RoleId = (long)getParm(obj,1);
         A131AppId = (long)getParm(obj,2);
         A596AppPrmGUID = (string)getParm(obj,3);
         A889RoleAppPrmToken = (string)getParm(obj,4);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey0S311( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound311 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z2RoleId = A2RoleId;
            Z131AppId = A131AppId;
            Z596AppPrmGUID = A596AppPrmGUID;
            Z889RoleAppPrmToken = A889RoleAppPrmToken;
         }
         VarsToRow311( bcRoleAppPrm) ;
         if ( RcdFound311 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// In INS it inserts without looking at RcdFound311. Otherwise, with the row present, a key
      /// differing from Z is turned away and reverted, DLT deletes and anything else updates. With
      /// the row absent, DLT fails, a changed key inserts unless mode is UPD, and an unchanged key
      /// in UPD means the row vanished after loading.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey0S311( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert0S311( ) ;
         }
         else
         {
            if ( RcdFound311 == 1 )
            {
               // Example: row loaded with RoleId 5 (Z2RoleId 5), caller sets RoleId 6 and a row
               // with that key already exists; the keys go back to the Z values and
               // CandidateKeyNotFound is reported, so the other row is not overwritten.
               if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A889RoleAppPrmToken, Z889RoleAppPrmToken) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A2RoleId = Z2RoleId;
                  A131AppId = Z131AppId;
                  A596AppPrmGUID = Z596AppPrmGUID;
                  A889RoleAppPrmToken = Z889RoleAppPrmToken;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn also runs at the end of SaveImpl; this first call resets trnEnded and
                  // clears the text, so the second posts nothing.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update0S311( ) ;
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
                  // Example: row loaded with RoleId 5, caller sets RoleId 6 and no such row
                  // exists; in UPD this is DuplicatePrimaryKey, in any other mode it becomes an
                  // insert under the new key.
                  if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A889RoleAppPrmToken, Z889RoleAppPrmToken) != 0 ) )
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
                        Insert0S311( ) ;
                     }
                  }
                  else
                  {
                     // Same key as loaded but no row found in UPD means the row was removed after
                     // loading, reported as record deleted.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert0S311( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Full round trip: row to fields, decide and write, then fields back to the row so it shows
      /// the new mode and Z values.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars311( bcRoleAppPrm, 1) ;
         SaveImpl( ) ;
         VarsToRow311( bcRoleAppPrm) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS whatever mode the row carries and skips the existence check; a clash shows up
      /// only as the insert status.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars311( bcRoleAppPrm, 1) ;
         Gx_mode = "INS";
         Insert0S311( ) ;
         AfterTrn( ) ;
         VarsToRow311( bcRoleAppPrm) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD this is a plain save. In any other mode it loads the stored row into a second
      /// SdtRoleAppPrm on the same context, applies only the fields marked changed in bcRoleAppPrm,
      /// saves that copy and copies it back, so untouched columns keep their stored values.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow311( bcRoleAppPrm) ;
         }
         else
         {
            SdtRoleAppPrm auxBC = new SdtRoleAppPrm(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcRoleAppPrm);
               auxBC.Save();
               bcRoleAppPrm.Copy((GxUserType)(auxBC));
            }
            // Outcome and messages are taken from the helper transaction; context.GX_msglist now
            // points at its list until the public caller puts its own back.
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
         RowToVars311( bcRoleAppPrm, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first; when the message at index 1 has value DuplicatePrimaryKey, clears
      /// the error and messages and updates instead. Any other failure, such as a missing role
      /// reported as ForeignKeyNotFound, only refreshes the row.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars311( bcRoleAppPrm, 1) ;
         Gx_mode = "INS";
         Insert0S311( ) ;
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
               VarsToRow311( bcRoleAppPrm) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow311( bcRoleAppPrm) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs SaveImpl's decisions with the *_Check methods instead of writes; delete adds no
      /// checks. Data stores are rolled back at the end so nothing from the check persists, and the
      /// row is refreshed with the chosen mode.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars311( bcRoleAppPrm, 0) ;
         GetKey0S311( ) ;
         if ( RcdFound311 == 1 )
         {
            // In INS an existing row is a duplicate key error even if the caller loaded it.
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A889RoleAppPrmToken, Z889RoleAppPrmToken) != 0 ) )
            {
               A1RepId = Z1RepId;
               A2RoleId = Z2RoleId;
               A131AppId = Z131AppId;
               A596AppPrmGUID = Z596AppPrmGUID;
               A889RoleAppPrmToken = Z889RoleAppPrmToken;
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
            // Not found and either the key changed or mode is not UPD: checked as an insert. An
            // unchanged key in UPD with no row is reported as record deleted.
            if ( ( ( A1RepId != Z1RepId ) || ( A2RoleId != Z2RoleId ) || ( A131AppId != Z131AppId ) || ( StringUtil.StrCmp(A596AppPrmGUID, Z596AppPrmGUID) != 0 ) || ( StringUtil.StrCmp(A889RoleAppPrmToken, Z889RoleAppPrmToken) != 0 ) ) || ! IsUpd() )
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
         context.RollbackDataStores("roleappprm_bc",pr_default);
         VarsToRow311( bcRoleAppPrm) ;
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
      /// Messages from the latest public call; UpdateImpl may have replaced this list with the
      /// helper transaction's.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// The row's mode wins: Gx_mode is overwritten from bcRoleAppPrm before returning.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcRoleAppPrm.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the row's mode the same.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcRoleAppPrm.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// An empty mode defaults to INS. With sdtToBc 1 the component's current fields are written
      /// into the new row; any other value loads the row into the fields. Rebinding the same object
      /// only applies the INS default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcRoleAppPrm )
         {
            bcRoleAppPrm = (SdtRoleAppPrm)(sdt);
            if ( StringUtil.StrCmp(bcRoleAppPrm.gxTpr_Mode, "") == 0 )
            {
               bcRoleAppPrm.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow311( bcRoleAppPrm) ;
            }
            else
            {
               RowToVars311( bcRoleAppPrm, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcRoleAppPrm.gxTpr_Mode, "") == 0 )
            {
               bcRoleAppPrm.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Only a component that built its own context closes its connections.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Creates the message lists and the one-element buffers. The position of each inner array in
      /// the pr_default list matches the cursor number passed to execute: slot 3 fills the BC000S5
      /// buffers read by getByPrimaryKey, slot 4 BC000S6, slot 5 BC000S7 and slot 7 BC000S9; empty
      /// slots carry no result buffers.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode311 = "";
         Z596AppPrmGUID = "";
         A596AppPrmGUID = "";
         Z889RoleAppPrmToken = "";
         A889RoleAppPrmToken = "";
         Z315RoleAppPrmType = "";
         A315RoleAppPrmType = "";
         Z599AppPrmName = "";
         A599AppPrmName = "";
         Z1302RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
         A1302RoleAppPrmCreDate = (DateTime)(DateTime.MinValue);
         Z429RoleAppPrmCreUser = "";
         A429RoleAppPrmCreUser = "";
         Z1303RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
         A1303RoleAppPrmUpdDate = (DateTime)(DateTime.MinValue);
         Z431RoleAppPrmUpdUser = "";
         A431RoleAppPrmUpdUser = "";
         A876AppPrmDsc = "";
         BC000S5_A889RoleAppPrmToken = new string[1] ;
         BC000S5_A315RoleAppPrmType = new string[1] ;
         BC000S5_A1301RoleAppPrmInh = new bool[1] ;
         BC000S5_A1302RoleAppPrmCreDate = new DateTime[1] ;
         BC000S5_n1302RoleAppPrmCreDate = new bool[1] ;
         BC000S5_A429RoleAppPrmCreUser = new string[1] ;
         BC000S5_n429RoleAppPrmCreUser = new bool[1] ;
         BC000S5_A1303RoleAppPrmUpdDate = new DateTime[1] ;
         BC000S5_n1303RoleAppPrmUpdDate = new bool[1] ;
         BC000S5_A431RoleAppPrmUpdUser = new string[1] ;
         BC000S5_n431RoleAppPrmUpdUser = new bool[1] ;
         BC000S5_A1RepId = new int[1] ;
         BC000S5_A2RoleId = new long[1] ;
         BC000S5_A131AppId = new long[1] ;
         BC000S5_A596AppPrmGUID = new string[1] ;
         BC000S5_A599AppPrmName = new string[1] ;
         BC000S6_A1RepId = new int[1] ;
         BC000S7_A599AppPrmName = new string[1] ;
         BC000S7_A876AppPrmDsc = new string[1] ;
         BC000S7_n876AppPrmDsc = new bool[1] ;
         BC000S9_A1RepId = new int[1] ;
         BC000S9_A2RoleId = new long[1] ;
         BC000S9_A131AppId = new long[1] ;
         BC000S9_A596AppPrmGUID = new string[1] ;
         BC000S9_A889RoleAppPrmToken = new string[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new roleappprm_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new roleappprm_bc__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000S5_A889RoleAppPrmToken, BC000S5_A315RoleAppPrmType, BC000S5_A1301RoleAppPrmInh, BC000S5_A1302RoleAppPrmCreDate, BC000S5_n1302RoleAppPrmCreDate, BC000S5_A429RoleAppPrmCreUser, BC000S5_n429RoleAppPrmCreUser, BC000S5_A1303RoleAppPrmUpdDate, BC000S5_n1303RoleAppPrmUpdDate, BC000S5_A431RoleAppPrmUpdUser, BC000S5_n431RoleAppPrmUpdUser, BC000S5_A1RepId, BC000S5_A2RoleId, BC000S5_A131AppId, BC000S5_A596AppPrmGUID, BC000S5_A599AppPrmName
               }
               , new Object[] {
               BC000S6_A1RepId
               }
               , new Object[] {
               BC000S7_A599AppPrmName, BC000S7_A876AppPrmDsc, BC000S7_n876AppPrmDsc
               }
               , new Object[] {
               }
               , new Object[] {
               BC000S9_A1RepId, BC000S9_A2RoleId, BC000S9_A131AppId, BC000S9_A596AppPrmGUID, BC000S9_A889RoleAppPrmToken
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
         INITTRN();
      }

      /// <summary>
      /// 1 once any check or write fails; LoadKey, Save, Insert, Update, InsertOrUpdate and Check
      /// reset it to 0 on entry.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set by EndLevel0S311, read and cleared by AfterTrn.
      /// </summary>
      private short trnEnded ;
      /// <summary>
      /// 1 when the last key lookup found a row, 0 otherwise.
      /// </summary>
      private short RcdFound311 ;
      /// <summary>
      /// Operation mode: INS, UPD, DLT or DSP.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode311 ;
      /// <summary>
      /// A fields hold the working values; their Z twins hold the values as last loaded or saved.
      /// </summary>
      private int A1RepId ;
      private int Z1RepId ;
      private long A2RoleId ;
      private long Z2RoleId ;
      private long A131AppId ;
      private long Z131AppId ;
      private string A596AppPrmGUID ;
      private string Z596AppPrmGUID ;
      private string A889RoleAppPrmToken ;
      private string Z889RoleAppPrmToken ;
      private string A315RoleAppPrmType ;
      private string Z315RoleAppPrmType ;
      private bool A1301RoleAppPrmInh ;
      private bool Z1301RoleAppPrmInh ;
      private string A599AppPrmName ;
      private string Z599AppPrmName ;
      private DateTime A1302RoleAppPrmCreDate ;
      private DateTime Z1302RoleAppPrmCreDate ;
      /// <summary>
      /// n flags travel with nullable columns and are passed before each value to the insert and
      /// update cursors.
      /// </summary>
      private bool n1302RoleAppPrmCreDate ;
      private string A429RoleAppPrmCreUser ;
      private string Z429RoleAppPrmCreUser ;
      private bool n429RoleAppPrmCreUser ;
      private DateTime A1303RoleAppPrmUpdDate ;
      private DateTime Z1303RoleAppPrmUpdDate ;
      private bool n1303RoleAppPrmUpdDate ;
      private string A431RoleAppPrmUpdUser ;
      private string Z431RoleAppPrmUpdUser ;
      private bool n431RoleAppPrmUpdUser ;
      private string A876AppPrmDsc ;
      private bool n876AppPrmDsc ;
      /// <summary>
      /// One-element buffers the cursors fill; index 0 holds the fetched value.
      /// </summary>
      private string[] BC000S5_A889RoleAppPrmToken ;
      private string[] BC000S5_A315RoleAppPrmType ;
      private bool[] BC000S5_A1301RoleAppPrmInh ;
      private DateTime[] BC000S5_A1302RoleAppPrmCreDate ;
      private bool[] BC000S5_n1302RoleAppPrmCreDate ;
      private string[] BC000S5_A429RoleAppPrmCreUser ;
      private bool[] BC000S5_n429RoleAppPrmCreUser ;
      private DateTime[] BC000S5_A1303RoleAppPrmUpdDate ;
      private bool[] BC000S5_n1303RoleAppPrmUpdDate ;
      private string[] BC000S5_A431RoleAppPrmUpdUser ;
      private bool[] BC000S5_n431RoleAppPrmUpdUser ;
      private int[] BC000S5_A1RepId ;
      private long[] BC000S5_A2RoleId ;
      private long[] BC000S5_A131AppId ;
      private string[] BC000S5_A596AppPrmGUID ;
      private string[] BC000S5_A599AppPrmName ;
      private int[] BC000S6_A1RepId ;
      private string[] BC000S7_A599AppPrmName ;
      private string[] BC000S7_A876AppPrmDsc ;
      private bool[] BC000S7_n876AppPrmDsc ;
      private int[] BC000S9_A1RepId ;
      private long[] BC000S9_A2RoleId ;
      private long[] BC000S9_A131AppId ;
      private string[] BC000S9_A596AppPrmGUID ;
      private string[] BC000S9_A889RoleAppPrmToken ;
      private msglist BackMsgLst ;
      /// <summary>
      /// Collects this component's messages during a public call.
      /// </summary>
      private msglist LclMsgLst ;
      /// <summary>
      /// Row object exchanged with callers.
      /// </summary>
      private SdtRoleAppPrm bcRoleAppPrm ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

}
