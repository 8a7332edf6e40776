/*
 * Loads, validates and writes one repository-connection row, keyed by A1RepId plus A261RepConName,
 * on behalf of a bound SdtRepositoryConnection object. The public entry points (LoadKey, Save,
 * Insert, Update, InsertOrUpdate, Check) swap in a local message list and copy the object's
 * properties into the A-prefixed working fields with RowToVars310. They then run mode-driven logic
 * against pr_default cursor slots, copy results back with VarsToRow310, and restore the caller's
 * list. A fields hold current values and Z fields the originals last read or supplied, and
 * comparing the key pair in each decides between insert, update, delete and an error. AnyError and
 * LclMsgLst carry the outcome back to callers.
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
   /// Works on a single row at a time: every operation reads and writes the same instance fields,
   /// so the bound object, the A/Z fields and Gx_mode must stay in step between calls.
   /// </summary>
   public class repositoryconnection_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Builds a private context and loads its data stores before looking them up; IsMain = true
      /// makes cleanup close that context's connections. The fields and cursor providers are only
      /// created in initialize, which has to run before any operation.
      /// </summary>
      public repositoryconnection_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so IsMain = false leaves closing its connections to the
      /// owner.
      /// </summary>
      public repositoryconnection_bc( IGxContext context )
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
      /// Runs after a level ends. Only when EndLevel0N310 set trnEnded does it post the success
      /// text queued by Insert0N310, Update0N310 or delete. After an insert it also promotes the
      /// key into Z and switches to "UPD", so saving the same object again updates instead of
      /// inserting a duplicate.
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
               Z261RepConName = A261RepConName;
               SetMode( "UPD") ;
            }
         }
         // Cleared on every path so a later failing call cannot post a stale success message.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Snapshots working values into the originals. GX_JID 0 or 1 copies only the non-key columns
      /// (used before an insert); -1 also copies the key pair and is used right after a read, so
      /// the whole row becomes the baseline. Any other value copies nothing.
      /// </summary>
      protected void ZM0N310( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z307RepConUser = A307RepConUser;
            Z290RepConPwd = A290RepConPwd;
            Z264RepConKey = A264RepConKey;
            Z776RepConLng = A776RepConLng;
            Z1308RepConChaExpire = A1308RepConChaExpire;
            Z1309RepConSrvSpecify = A1309RepConSrvSpecify;
            Z777RepConType = A777RepConType;
            Z1310RepConChaSrv = A1310RepConChaSrv;
            Z1311RepConChaDate = A1311RepConChaDate;
            Z1312RepConCha = A1312RepConCha;
            Z1313RepConCreDate = A1313RepConCreDate;
            Z773RepConCreUser = A773RepConCreUser;
            Z1314RepConUpdDate = A1314RepConUpdDate;
            Z775RepConUpdUser = A775RepConUpdUser;
         }
         if ( GX_JID == -1 )
         {
            Z1RepId = A1RepId;
            Z261RepConName = A261RepConName;
            Z307RepConUser = A307RepConUser;
            Z290RepConPwd = A290RepConPwd;
            Z264RepConKey = A264RepConKey;
            Z776RepConLng = A776RepConLng;
            Z1308RepConChaExpire = A1308RepConChaExpire;
            Z1309RepConSrvSpecify = A1309RepConSrvSpecify;
            Z777RepConType = A777RepConType;
            Z1310RepConChaSrv = A1310RepConChaSrv;
            Z1311RepConChaDate = A1311RepConChaDate;
            Z1312RepConCha = A1312RepConCha;
            Z1313RepConCreDate = A1313RepConCreDate;
            Z773RepConCreUser = A773RepConCreUser;
            Z1314RepConUpdDate = A1314RepConUpdDate;
            Z775RepConUpdUser = A775RepConUpdUser;
         }
      }

      /// <summary>
      /// Foreign-key check: cursor slot 4 looks up the parent Repository row for A1RepId and also
      /// supplies A285RepGUID.
      /// </summary>
      protected void CheckExtendedTable0N310( )
      {
         /* Using cursor BC000N6 */
         pr_default.execute(4, new Object[] {A1RepId});
         // Status 101 is the provider's "no row" result here and in every other cursor test in
         // this class.
         if ( (pr_default.getStatus(4) == 101) )
         {
            // The error is tied to the REPID field, and AnyError = 1 stops Insert0N310 and
            // Update0N310 before they write.
            GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
            AnyError = 1;
         }
         A285RepGUID = BC000N6_A285RepGUID[0];
         pr_default.close(4);
      }

      /// <summary>
      /// Closes slot 4 separately so callers can release it even when the check path returned early
      /// through an error.
      /// </summary>
      protected void CloseExtendedTableCursors0N310( )
      {
         pr_default.close(4);
      }

      /// <summary>
      /// Existence test only: cursor slot 7 sets RcdFound310 without loading any columns, so the A
      /// values supplied by the caller stay as they are for the insert or update that follows.
      /// </summary>
      protected void GetKey0N310( )
      {
         /* Using cursor BC000N9 */
         pr_default.execute(7, new Object[] {A1RepId, A261RepConName});
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound310 = 1;
         }
         else
         {
            RcdFound310 = 0;
         }
         pr_default.close(7);
      }

      /// <summary>
      /// Full read through cursor slot 3: on a hit it fills every A field and the three null flags
      /// from element 0 of the BC000N5 arrays, then ZM0N310(-1) makes the row the new Z baseline.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC000N5 */
         pr_default.execute(3, new Object[] {A1RepId, A261RepConName});
         if ( (pr_default.getStatus(3) != 101) )
         {
            RcdFound310 = 1;
            A261RepConName = BC000N5_A261RepConName[0];
            A307RepConUser = BC000N5_A307RepConUser[0];
            A290RepConPwd = BC000N5_A290RepConPwd[0];
            A776RepConLng = BC000N5_A776RepConLng[0];
            A777RepConType = BC000N5_A777RepConType[0];
            A264RepConKey = BC000N5_A264RepConKey[0];
            A1308RepConChaExpire = BC000N5_A1308RepConChaExpire[0];
            A1309RepConSrvSpecify = BC000N5_A1309RepConSrvSpecify[0];
            A1310RepConChaSrv = BC000N5_A1310RepConChaSrv[0];
            n1310RepConChaSrv = BC000N5_n1310RepConChaSrv[0];
            A1311RepConChaDate = BC000N5_A1311RepConChaDate[0];
            n1311RepConChaDate = BC000N5_n1311RepConChaDate[0];
            A1312RepConCha = BC000N5_A1312RepConCha[0];
            n1312RepConCha = BC000N5_n1312RepConCha[0];
            A1313RepConCreDate = BC000N5_A1313RepConCreDate[0];
            A773RepConCreUser = BC000N5_A773RepConCreUser[0];
            A1314RepConUpdDate = BC000N5_A1314RepConUpdDate[0];
            A775RepConUpdUser = BC000N5_A775RepConUpdUser[0];
            A1RepId = BC000N5_A1RepId[0];
            ZM0N310( -1) ;
         }
         else
         {
            // On a miss only the non-key fields are reset, so the key that was asked for is still
            // visible to the caller.
            RcdFound310 = 0;
            InitializeNonKey0N310( ) ;
         }
         pr_default.close(3);
      }

      /// <summary>
      /// Validation without a write, used by Check; it runs the same foreign-key test as a real
      /// insert.
      /// </summary>
      protected void insert_Check( )
      {
         CheckExtendedTable0N310( ) ;
         CloseExtendedTableCursors0N310( ) ;
      }

      /// <summary>
      /// Updates are validated exactly like inserts.
      /// </summary>
      protected void update_Check( )
      {
         insert_Check();
      }

      /// <summary>
      /// Deletes have no pre-check here.
      /// </summary>
      protected void delete_Check( )
      {
      }

      /// <summary>
      /// Order matters: the foreign-key check must pass before ZM0N310(0) snapshots the non-key
      /// values, the after-confirm rules run and cursor slot 8 inserts.
      /// </summary>
      protected void Insert0N310( )
      {
         CheckExtendedTable0N310( ) ;
         if ( AnyError == 0 )
         {
            ZM0N310( 0) ;
            AfterConfirm0N310( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC000N10 */
               pr_default.execute(8, new Object[] {A261RepConName, A307RepConUser, A290RepConPwd, A776RepConLng, A777RepConType, A264RepConKey, A1308RepConChaExpire, A1309RepConSrvSpecify, n1310RepConChaSrv, A1310RepConChaSrv, n1311RepConChaDate, A1311RepConChaDate, n1312RepConCha, A1312RepConCha, A1313RepConCreDate, A773RepConCreUser, A1314RepConUpdDate, A775RepConUpdUser, A1RepId});
               pr_default.close(8);
               // Marks the RepositoryConnection table as changed in the smart cache so cached
               // reads of it are refreshed.
               pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection");
               if ( (pr_default.getStatus(8) == 1) )
               {
                  // The "DuplicatePrimaryKey" code is what InsertOrUpdate looks for to fall back
                  // to an update.
                  GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
                  AnyError = 1;
               }
               if ( AnyError == 0 )
               {
                  // Text and code are only queued here; AfterTrn posts them once the level has
                  // ended without error.
                  endTrnMsgTxt = context.GetMessage( "GXM_sucadded", "");
                  endTrnMsgCod = "SuccessfullyAdded";
               }
            }
            EndLevel0N310( ) ;
         }
         CloseExtendedTableCursors0N310( ) ;
      }

      /// <summary>
      /// Cursor slot 9 receives the non-key values followed by the key pair, which identifies the
      /// row to change.
      /// </summary>
      protected void Update0N310( )
      {
         CheckExtendedTable0N310( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm0N310( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC000N11 */
               pr_default.execute(9, new Object[] {A307RepConUser, A290RepConPwd, A776RepConLng, A777RepConType, A264RepConKey, A1308RepConChaExpire, A1309RepConSrvSpecify, n1310RepConChaSrv, A1310RepConChaSrv, n1311RepConChaDate, A1311RepConChaDate, n1312RepConCha, A1312RepConCha, A1313RepConCreDate, A773RepConCreUser, A1314RepConUpdDate, A775RepConUpdUser, A1RepId, A261RepConName});
               pr_default.close(9);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection");
               if ( AnyError == 0 )
               {
                  // Re-reading after the write makes both A and Z reflect what is stored, so the
                  // object returned to the caller matches the database.
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel0N310( ) ;
         }
         CloseExtendedTableCursors0N310( ) ;
      }

      /// <summary>
      /// Removes the row matching the current key through cursor slot 10 and queues the deletion
      /// message.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm0N310( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC000N12 */
               pr_default.execute(10, new Object[] {A1RepId, A261RepConName});
               pr_default.close(10);
               pr_default.SmartCacheProvider.SetUpdated("RepositoryConnection");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         // Gx_mode is saved and restored around EndLevel0N310 and stays "DLT" afterwards, so the
         // following AfterTrn does not take the insert branch and switch to "UPD".
         sMode310 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel0N310( ) ;
         Gx_mode = sMode310;
      }

      /// <summary>
      /// trnEnded is the only signal AfterTrn uses to decide whether to post success, so it is set
      /// only when no error was raised.
      /// </summary>
      protected void EndLevel0N310( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      protected void AfterConfirm0N310( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Resets non-key A values, null flags and Z originals to empty defaults, using
      /// DateTime.MinValue as the empty date; the key pair is left untouched.
      /// </summary>
      protected void InitializeNonKey0N310( )
      {
         A307RepConUser = "";
         A290RepConPwd = "";
         A264RepConKey = "";
         A776RepConLng = "";
         A1308RepConChaExpire = 0;
         A1309RepConSrvSpecify = false;
         A777RepConType = "";
         A1310RepConChaSrv = "";
         n1310RepConChaSrv = false;
         A1311RepConChaDate = (DateTime)(DateTime.MinValue);
         n1311RepConChaDate = false;
         A1312RepConCha = "";
         n1312RepConCha = false;
         A1313RepConCreDate = (DateTime)(DateTime.MinValue);
         A773RepConCreUser = "";
         A1314RepConUpdDate = (DateTime)(DateTime.MinValue);
         A775RepConUpdUser = "";
         A285RepGUID = "";
         Z307RepConUser = "";
         Z290RepConPwd = "";
         Z264RepConKey = "";
         Z776RepConLng = "";
         Z1308RepConChaExpire = 0;
         Z1309RepConSrvSpecify = false;
         Z777RepConType = "";
         Z1310RepConChaSrv = "";
         Z1311RepConChaDate = (DateTime)(DateTime.MinValue);
         Z1312RepConCha = "";
         Z1313RepConCreDate = (DateTime)(DateTime.MinValue);
         Z773RepConCreUser = "";
         Z1314RepConUpdDate = (DateTime)(DateTime.MinValue);
         Z775RepConUpdUser = "";
      }

      /// <summary>
      /// Full reset, key pair included.
      /// </summary>
      protected void InitAll0N310( )
      {
         A1RepId = 0;
         A261RepConName = "";
         InitializeNonKey0N310( ) ;
      }

      /// <summary>
      /// Mode tests compare Gx_mode with the exact strings "INS", "DLT", "UPD" and "DSP"; an empty
      /// mode matches none of them.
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
      /// Copies working state back to the bound object: mode, the key pair, the non-key columns the
      /// object carries and their _Z originals. RepConType, the dates, the users and the three
      /// nullable columns are not copied, so they never reach the object.
      /// </summary>
      public void VarsToRow310( SdtRepositoryConnection obj310 )
      {
         obj310.gxTpr_Mode = Gx_mode;
         obj310.gxTpr_Repconuser = A307RepConUser;
         obj310.gxTpr_Repconpwd = A290RepConPwd;
         obj310.gxTpr_Repconkey = A264RepConKey;
         obj310.gxTpr_Repconlng = A776RepConLng;
         obj310.gxTpr_Repconchaexpire = A1308RepConChaExpire;
         obj310.gxTpr_Repconsrvspecify = A1309RepConSrvSpecify;
         obj310.gxTpr_Repid = A1RepId;
         obj310.gxTpr_Repconname = A261RepConName;
         obj310.gxTpr_Repid_Z = Z1RepId;
         obj310.gxTpr_Repconname_Z = Z261RepConName;
         obj310.gxTpr_Repconuser_Z = Z307RepConUser;
         obj310.gxTpr_Repconpwd_Z = Z290RepConPwd;
         obj310.gxTpr_Repconkey_Z = Z264RepConKey;
         obj310.gxTpr_Repconlng_Z = Z776RepConLng;
         obj310.gxTpr_Repconchaexpire_Z = Z1308RepConChaExpire;
         obj310.gxTpr_Repconsrvspecify_Z = Z1309RepConSrvSpecify;
         obj310.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the key pair, leaving the object's other properties alone.
      /// </summary>
      public void KeyVarsToRow310( SdtRepositoryConnection obj310 )
      {
         obj310.gxTpr_Repid = A1RepId;
         obj310.gxTpr_Repconname = A261RepConName;
         return  ;
      }

      /// <summary>
      /// Reverse of VarsToRow310. forceLoad is not read. Columns the object does not carry keep
      /// whatever the A fields last held; for example, after LoadKey reads a row, A777RepConType
      /// keeps the stored value and the next update writes it back unchanged.
      /// </summary>
      public void RowToVars310( SdtRepositoryConnection obj310 ,
                             int forceLoad )
      {
         Gx_mode = obj310.gxTpr_Mode;
         A307RepConUser = obj310.gxTpr_Repconuser;
         A290RepConPwd = obj310.gxTpr_Repconpwd;
         A264RepConKey = obj310.gxTpr_Repconkey;
         A776RepConLng = obj310.gxTpr_Repconlng;
         A1308RepConChaExpire = obj310.gxTpr_Repconchaexpire;
         A1309RepConSrvSpecify = obj310.gxTpr_Repconsrvspecify;
         A1RepId = obj310.gxTpr_Repid;
         A261RepConName = obj310.gxTpr_Repconname;
         Z1RepId = obj310.gxTpr_Repid_Z;
         Z261RepConName = obj310.gxTpr_Repconname_Z;
         Z307RepConUser = obj310.gxTpr_Repconuser_Z;
         Z290RepConPwd = obj310.gxTpr_Repconpwd_Z;
         Z264RepConKey = obj310.gxTpr_Repconkey_Z;
         Z776RepConLng = obj310.gxTpr_Repconlng_Z;
         Z1308RepConChaExpire = obj310.gxTpr_Repconchaexpire_Z;
         Z1309RepConSrvSpecify = obj310.gxTpr_Repconsrvspecify_Z;
         Gx_mode = obj310.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// obj[0] must be the int repository id and obj[1] the string connection name. A found row
      /// leaves the object in "UPD" with matching Z keys; a missing row leaves it in "INS".
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages go to the local list for the duration of the call, and the caller's list is
         // restored at the end.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A261RepConName = (string)getParm(obj,1);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey0N310( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound310 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z261RepConName = A261RepConName;
         }
         VarsToRow310( bcRepositoryConnection) ;
         // The not-found error is added after VarsToRow310, so the object still carries "INS" and
         // the caller can fill it and save it as a new row.
         if ( RcdFound310 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the write from mode, existence and whether the key changed. Example: mode "UPD", A
      /// and Z key (5,"x"), row present leads to an update. A key (5,"y") with Z key (5,"x") and
      /// (5,"y") present puts the A key back from Z and raises an error. When the row is missing,
      /// "DLT" is an error, "UPD" is an error, and any other mode inserts.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey0N310( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert0N310( ) ;
         }
         else
         {
            if ( RcdFound310 == 1 )
            {
               // The key was edited onto a row that already exists, so the A key is rolled back to
               // the original to avoid acting on the wrong row.
               if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A261RepConName, Z261RepConName) != 0 ) )
               {
                  A1RepId = Z1RepId;
                  A261RepConName = Z261RepConName;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn here posts the delete message and resets trnEnded, so the call at the
                  // end of the method finds nothing more to post.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update0N310( ) ;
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
                  if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A261RepConName, Z261RepConName) != 0 ) )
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
                        Insert0N310( ) ;
                     }
                  }
                  else
                  {
                     // In "UPD" with an unchanged key but no row, the row loaded earlier no longer
                     // exists, so nothing is written.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert0N310( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Outcome is reported only through Errors() and GetMessages(), since this entry point
      /// returns nothing.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars310( bcRepositoryConnection, 1) ;
         SaveImpl( ) ;
         VarsToRow310( bcRepositoryConnection) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces "INS" whatever mode the object carries, with no existence pre-check; a duplicate is
      /// detected by the insert cursor's status instead.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars310( bcRepositoryConnection, 1) ;
         Gx_mode = "INS";
         Insert0N310( ) ;
         AfterTrn( ) ;
         VarsToRow310( bcRepositoryConnection) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In "UPD" the normal SaveImpl path runs. Otherwise the row is loaded into a fresh
      /// SdtRepositoryConnection, the bound object is merged into it with UpdateDirties, and that
      /// copy is saved and copied back, so the write starts from the stored row rather than from
      /// this instance's fields.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow310( bcRepositoryConnection) ;
         }
         else
         {
            SdtRepositoryConnection auxBC = new SdtRepositoryConnection(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A1RepId, A261RepConName);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcRepositoryConnection);
               auxBC.Save();
               bcRepositoryConnection.Copy((GxUserType)(auxBC));
            }
            // The auxiliary transaction's messages and error state replace this instance's, so
            // GetMessages and Errors report what the nested save did.
            LclMsgLst = (msglist)(auxTrn.GetMessages());
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // Takes the auxiliary transaction's resulting mode so the bound object's next save
               // behaves like the nested one.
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
         RowToVars310( bcRepositoryConnection, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first and switches to an update only when the insert failed as a
      /// duplicate; any other failure, such as a missing parent Repository, is returned as is.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars310( bcRepositoryConnection, 1) ;
         // Forcing "INS" means a successful insert goes through AfterTrn and leaves the object in
         // "UPD".
         Gx_mode = "INS";
         Insert0N310( ) ;
         if ( AnyError == 1 )
         {
            // The list was cleared at the start, so the item at index 1 comes from the insert just
            // attempted; clearing it before UpdateImpl keeps the duplicate error out of the final
            // result.
            if ( StringUtil.StrCmp(context.GX_msglist.getItemValue(1), "DuplicatePrimaryKey") == 0 )
            {
               AnyError = 0;
               context.GX_msglist.removeAllItems();
               UpdateImpl( ) ;
            }
            else
            {
               VarsToRow310( bcRepositoryConnection) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow310( bcRepositoryConnection) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Dry run of SaveImpl's decisions that calls the *_Check validations instead of writing.
      /// Unlike SaveImpl, an existing row in "INS" mode is reported as a duplicate here rather than
      /// attempted.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         // RowToVars310 does not read its second argument, so 0 here behaves like the 1 passed
         // elsewhere.
         RowToVars310( bcRepositoryConnection, 0) ;
         GetKey0N310( ) ;
         if ( RcdFound310 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A261RepConName, Z261RepConName) != 0 ) )
            {
               A1RepId = Z1RepId;
               A261RepConName = Z261RepConName;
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
            // Without a matching row, a changed key or any mode other than "UPD" is validated as
            // an insert; an unchanged key in "UPD" means the row loaded earlier has gone.
            if ( ( ( A1RepId != Z1RepId ) || ( StringUtil.StrCmp(A261RepConName, Z261RepConName) != 0 ) ) || ! IsUpd() )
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
         // Rolls back the data stores after the checks so a check never leaves work pending.
         context.RollbackDataStores("repositoryconnection_bc",pr_default);
         VarsToRow310( bcRepositoryConnection) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Collapses AnyError to 0 or 1 for callers of IGxSilentTrn.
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
      /// The bound object's mode wins: it overwrites Gx_mode before returning it.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcRepositoryConnection.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps Gx_mode and the bound object's mode equal.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcRepositoryConnection.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds the object this transaction works on and defaults an empty mode to "INS". With
      /// sdtToBc == 1 the working fields are copied into the object; any other value copies the
      /// object into the fields. Passing the already bound object only applies the mode default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcRepositoryConnection )
         {
            bcRepositoryConnection = (SdtRepositoryConnection)(sdt);
            if ( StringUtil.StrCmp(bcRepositoryConnection.gxTpr_Mode, "") == 0 )
            {
               bcRepositoryConnection.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow310( bcRepositoryConnection) ;
            }
            else
            {
               RowToVars310( bcRepositoryConnection, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcRepositoryConnection.gxTpr_Mode, "") == 0 )
            {
               bcRepositoryConnection.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Connections are closed only when this instance created the context.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Allocates the one-element arrays the cursors fill and builds the providers. Position in
      /// pr_default's outer array matches the cursor number passed to execute: position 3 receives
      /// getByPrimaryKey's columns, 4 receives A285RepGUID and 7 receives the key pair for
      /// GetKey0N310.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode310 = "";
         Z261RepConName = "";
         A261RepConName = "";
         Z307RepConUser = "";
         A307RepConUser = "";
         Z290RepConPwd = "";
         A290RepConPwd = "";
         Z264RepConKey = "";
         A264RepConKey = "";
         Z776RepConLng = "";
         A776RepConLng = "";
         Z777RepConType = "";
         A777RepConType = "";
         Z1310RepConChaSrv = "";
         A1310RepConChaSrv = "";
         Z1311RepConChaDate = (DateTime)(DateTime.MinValue);
         A1311RepConChaDate = (DateTime)(DateTime.MinValue);
         Z1312RepConCha = "";
         A1312RepConCha = "";
         Z1313RepConCreDate = (DateTime)(DateTime.MinValue);
         A1313RepConCreDate = (DateTime)(DateTime.MinValue);
         Z773RepConCreUser = "";
         A773RepConCreUser = "";
         Z1314RepConUpdDate = (DateTime)(DateTime.MinValue);
         A1314RepConUpdDate = (DateTime)(DateTime.MinValue);
         Z775RepConUpdUser = "";
         A775RepConUpdUser = "";
         A285RepGUID = "";
         BC000N5_A261RepConName = new string[1] ;
         BC000N5_A307RepConUser = new string[1] ;
         BC000N5_A290RepConPwd = new string[1] ;
         BC000N5_A776RepConLng = new string[1] ;
         BC000N5_A777RepConType = new string[1] ;
         BC000N5_A264RepConKey = new string[1] ;
         BC000N5_A1308RepConChaExpire = new int[1] ;
         BC000N5_A1309RepConSrvSpecify = new bool[1] ;
         BC000N5_A1310RepConChaSrv = new string[1] ;
         BC000N5_n1310RepConChaSrv = new bool[1] ;
         BC000N5_A1311RepConChaDate = new DateTime[1] ;
         BC000N5_n1311RepConChaDate = new bool[1] ;
         BC000N5_A1312RepConCha = new string[1] ;
         BC000N5_n1312RepConCha = new bool[1] ;
         BC000N5_A1313RepConCreDate = new DateTime[1] ;
         BC000N5_A773RepConCreUser = new string[1] ;
         BC000N5_A1314RepConUpdDate = new DateTime[1] ;
         BC000N5_A775RepConUpdUser = new string[1] ;
         BC000N5_A1RepId = new int[1] ;
         BC000N6_A285RepGUID = new string[1] ;
         BC000N9_A1RepId = new int[1] ;
         BC000N9_A261RepConName = new string[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new repositoryconnection_bc__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new repositoryconnection_bc__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000N5_A261RepConName, BC000N5_A307RepConUser, BC000N5_A290RepConPwd, BC000N5_A776RepConLng, BC000N5_A777RepConType, BC000N5_A264RepConKey, BC000N5_A1308RepConChaExpire, BC000N5_A1309RepConSrvSpecify, BC000N5_A1310RepConChaSrv, BC000N5_n1310RepConChaSrv, BC000N5_A1311RepConChaDate, BC000N5_n1311RepConChaDate, BC000N5_A1312RepConCha, BC000N5_n1312RepConCha, BC000N5_A1313RepConCreDate, BC000N5_A773RepConCreUser, BC000N5_A1314RepConUpdDate, BC000N5_A775RepConUpdUser, BC000N5_A1RepId
               }
               , new Object[] {
               BC000N6_A285RepGUID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000N9_A1RepId, BC000N9_A261RepConName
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
      /// Holds 0 or 1 in this class; every write step tests it before continuing.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by EndLevel0N310 and reset to 0 by AfterTrn.
      /// </summary>
      private short trnEnded ;
      /// <summary>
      /// 1 when the last key lookup found a row, 0 otherwise.
      /// </summary>
      private short RcdFound310 ;
      /// <summary>
      /// Current operation: "INS", "UPD", "DLT", "DSP" or empty.
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      private string endTrnMsgCod ;
      private string sMode310 ;
      /// <summary>
      /// A-prefixed fields are current values, Z-prefixed ones the originals used to detect key
      /// changes.
      /// </summary>
      private int A1RepId ;
      private int Z1RepId ;
      private string A261RepConName ;
      private string Z261RepConName ;
      private string A307RepConUser ;
      private string Z307RepConUser ;
      private string A290RepConPwd ;
      private string Z290RepConPwd ;
      private string A264RepConKey ;
      private string Z264RepConKey ;
      private string A776RepConLng ;
      private string Z776RepConLng ;
      private int A1308RepConChaExpire ;
      private int Z1308RepConChaExpire ;
      private bool A1309RepConSrvSpecify ;
      private bool Z1309RepConSrvSpecify ;
      private string A777RepConType ;
      private string Z777RepConType ;
      private string A1310RepConChaSrv ;
      private string Z1310RepConChaSrv ;
      /// <summary>
      /// Null indicators for nullable columns; each is passed to the write cursors immediately
      /// before its value.
      /// </summary>
      private bool n1310RepConChaSrv ;
      private DateTime A1311RepConChaDate ;
      private DateTime Z1311RepConChaDate ;
      private bool n1311RepConChaDate ;
      private string A1312RepConCha ;
      private string Z1312RepConCha ;
      private bool n1312RepConCha ;
      private DateTime A1313RepConCreDate ;
      private DateTime Z1313RepConCreDate ;
      private string A773RepConCreUser ;
      private string Z773RepConCreUser ;
      private DateTime A1314RepConUpdDate ;
      private DateTime Z1314RepConUpdDate ;
      private string A775RepConUpdUser ;
      private string Z775RepConUpdUser ;
      private string A285RepGUID ;
      /// <summary>
      /// Cursor output buffers; only element 0 is read after each execute.
      /// </summary>
      private string[] BC000N5_A261RepConName ;
      private string[] BC000N5_A307RepConUser ;
      private string[] BC000N5_A290RepConPwd ;
      private string[] BC000N5_A776RepConLng ;
      private string[] BC000N5_A777RepConType ;
      private string[] BC000N5_A264RepConKey ;
      private int[] BC000N5_A1308RepConChaExpire ;
      private bool[] BC000N5_A1309RepConSrvSpecify ;
      private string[] BC000N5_A1310RepConChaSrv ;
      private bool[] BC000N5_n1310RepConChaSrv ;
      private DateTime[] BC000N5_A1311RepConChaDate ;
      private bool[] BC000N5_n1311RepConChaDate ;
      private string[] BC000N5_A1312RepConCha ;
      private bool[] BC000N5_n1312RepConCha ;
      private DateTime[] BC000N5_A1313RepConCreDate ;
      private string[] BC000N5_A773RepConCreUser ;
      private DateTime[] BC000N5_A1314RepConUpdDate ;
      private string[] BC000N5_A775RepConUpdUser ;
      private int[] BC000N5_A1RepId ;
      private string[] BC000N6_A285RepGUID ;
      private int[] BC000N9_A1RepId ;
      private string[] BC000N9_A261RepConName ;
      /// <summary>
      /// BackMsgLst holds the caller's list while LclMsgLst collects this transaction's messages.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Object bound through SetSDT that every public operation reads from and writes back to.
      /// </summary>
      private SdtRepositoryConnection bcRepositoryConnection ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Created with no cursor slots, so no operation in this class queries it.
      /// </summary>
      private IDataStoreProvider pr_gam ;
   }

}
