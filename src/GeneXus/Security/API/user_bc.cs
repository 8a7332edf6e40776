/*
 * Reads, inserts, updates and deletes a single row of gam.[User], keyed by UserGUID, and exchanges
 * its values with the SdtUser object held in bcUser. The public entry points are LoadKey, Save,
 * Insert, Update, InsertOrUpdate and Check. Each one points the context message list at a local
 * list, copies the SdtUser into the A-prefixed current fields and the Z-prefixed old-value fields,
 * runs the keyed database steps and copies the fields back. The mode string Gx_mode ("INS", "UPD",
 * "DLT") selects the operation, and AnyError set to 1 stops the later steps. user_bc__default
 * supplies the five SQL statements that pr_default runs by index 0 to 4, while user_bc__gam
 * supplies none. initialize builds the result buffers and providers that every database step uses.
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
   /// Implements IGxSilentTrn, so callers drive it through Load/Save-style calls and read the
   /// outcome from Errors, GetMessages and GetMode instead of a screen.
   /// </summary>
   public class user_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Standalone constructor: it creates and loads its own context, and sets IsMain so that
      /// cleanup closes that context's connections.
      /// </summary>
      public user_bc( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
      }

      /// <summary>
      /// Constructor for running inside a caller's context: IsMain stays false, so cleanup leaves
      /// the shared connections open.
      /// </summary>
      public user_bc( IGxContext context )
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
      /// Runs only after a step that ended without errors (trnEnded = 1). It posts the success
      /// message and clears the flag. After an insert it makes the key the old key and switches to
      /// UPD, so a second Save of the same data updates instead of inserting again. endTrnMsgTxt is
      /// cleared in every case so that a later call cannot post it again.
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
               Z286UserGUID = A286UserGUID;
               SetMode( "UPD") ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Copies current values into the old-value Z fields. GX_JID 0 or 1 copies the non-key
      /// columns, and -1 also copies the key. Insert2B302 passes 0; getByPrimaryKey passes -1 after
      /// a read, so the Z values equal the stored row.
      /// </summary>
      protected void ZM2B302( short GX_JID )
      {
         if ( ( GX_JID == 1 ) || ( GX_JID == 0 ) )
         {
            Z437UserNameSpace = A437UserNameSpace;
            Z358UserAutTypeName = A358UserAutTypeName;
            Z40UserName = A40UserName;
            Z41UserEMail = A41UserEMail;
            Z43UserFirstName = A43UserFirstName;
            Z44UserLastName = A44UserLastName;
            Z53UserIsAct = A53UserIsAct;
            Z51UserPwd = A51UserPwd;
            Z1102UserPwdEncryption = A1102UserPwdEncryption;
            Z39UserIsDlt = A39UserIsDlt;
            Z1040UserIsDevice = A1040UserIsDevice;
         }
         if ( GX_JID == -1 )
         {
            Z286UserGUID = A286UserGUID;
            Z437UserNameSpace = A437UserNameSpace;
            Z358UserAutTypeName = A358UserAutTypeName;
            Z40UserName = A40UserName;
            Z41UserEMail = A41UserEMail;
            Z43UserFirstName = A43UserFirstName;
            Z44UserLastName = A44UserLastName;
            Z53UserIsAct = A53UserIsAct;
            Z51UserPwd = A51UserPwd;
            Z1102UserPwdEncryption = A1102UserPwdEncryption;
            Z39UserIsDlt = A39UserIsDlt;
            Z1040UserIsDevice = A1040UserIsDevice;
         }
      }

      protected void CheckExtendedTable2B302( )
      {
      }

      protected void CloseExtendedTableCursors2B302( )
      {
      }

      /// <summary>
      /// Existence check through cursor 1, which selects only the key. A status of 101 is treated
      /// as no row, which sets RcdFound302 to 0; any other status sets it to 1.
      /// </summary>
      protected void GetKey2B302( )
      {
         /* Using cursor BC002B3 */
         pr_default.execute(1, new Object[] {A286UserGUID});
         if ( (pr_default.getStatus(1) != 101) )
         {
            RcdFound302 = 1;
         }
         else
         {
            RcdFound302 = 0;
         }
         // The cursor is closed on both outcomes, so the next call can run cursor 1 again.
         pr_default.close(1);
      }

      /// <summary>
      /// Reads the row for A286UserGUID through cursor 0. getResults places each column in element
      /// 0 of a BC002B2_ buffer, and the method copies those into the A fields.
      /// </summary>
      protected void getByPrimaryKey( )
      {
         /* Using cursor BC002B2 */
         pr_default.execute(0, new Object[] {A286UserGUID});
         if ( (pr_default.getStatus(0) != 101) )
         {
            RcdFound302 = 1;
            A286UserGUID = BC002B2_A286UserGUID[0];
            A437UserNameSpace = BC002B2_A437UserNameSpace[0];
            A358UserAutTypeName = BC002B2_A358UserAutTypeName[0];
            A40UserName = BC002B2_A40UserName[0];
            A41UserEMail = BC002B2_A41UserEMail[0];
            A43UserFirstName = BC002B2_A43UserFirstName[0];
            A44UserLastName = BC002B2_A44UserLastName[0];
            A53UserIsAct = BC002B2_A53UserIsAct[0];
            A51UserPwd = BC002B2_A51UserPwd[0];
            A1102UserPwdEncryption = BC002B2_A1102UserPwdEncryption[0];
            // Aligns every Z field, key included, with the row just read, so SaveImpl later sees
            // A286UserGUID equal to Z286UserGUID unless the caller changes the key.
            ZM2B302( -1) ;
         }
         else
         {
            RcdFound302 = 0;
            // On a miss the non-key fields are cleared, so values from an earlier row do not carry
            // over; the key keeps the value searched for.
            InitializeNonKey2B302( ) ;
         }
         pr_default.close(0);
      }

      /// <summary>
      /// Runs the extended-table check and closes its cursors. Both bodies are empty, so Check adds
      /// no messages through this path; update_Check reuses it.
      /// </summary>
      protected void insert_Check( )
      {
         CheckExtendedTable2B302( ) ;
         CloseExtendedTableCursors2B302( ) ;
      }

      protected void update_Check( )
      {
         insert_Check();
      }

      protected void delete_Check( )
      {
      }

      /// <summary>
      /// Insert order: check, copy the values into Z, after-confirm rules, then run cursor 2 with
      /// all twelve columns in the order of prmBC002B4. A failure at any step leaves AnyError at 1
      /// and skips the statement and the success message.
      /// </summary>
      protected void Insert2B302( )
      {
         CheckExtendedTable2B302( ) ;
         if ( AnyError == 0 )
         {
            ZM2B302( 0) ;
            AfterConfirm2B302( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002B4 */
               pr_default.execute(2, new Object[] {A286UserGUID, A437UserNameSpace, A358UserAutTypeName, A40UserName, A41UserEMail, A43UserFirstName, A44UserLastName, A53UserIsAct, A51UserPwd, A1102UserPwdEncryption, A39UserIsDlt, A1040UserIsDevice});
               pr_default.close(2);
               // Marks the User table as changed in the provider's cache. The call runs whether or
               // not the insert succeeded.
               pr_default.SmartCacheProvider.SetUpdated("User");
               // A status of 1 is reported with the code "DuplicatePrimaryKey". InsertOrUpdate
               // looks for that code to fall back to an update.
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
            // EndLevel2B302 sets trnEnded only when AnyError is 0, which arms AfterTrn.
            EndLevel2B302( ) ;
         }
         CloseExtendedTableCursors2B302( ) ;
      }

      /// <summary>
      /// Cursor 3 writes the nine non-key columns for the row whose UserGUID matches. The key is
      /// passed last to match the WHERE placeholder at the end of prmBC002B5.
      /// </summary>
      protected void Update2B302( )
      {
         CheckExtendedTable2B302( ) ;
         if ( AnyError == 0 )
         {
            AfterConfirm2B302( ) ;
            if ( AnyError == 0 )
            {
               /* Using cursor BC002B5 */
               pr_default.execute(3, new Object[] {A437UserNameSpace, A358UserAutTypeName, A40UserName, A41UserEMail, A43UserFirstName, A44UserLastName, A53UserIsAct, A51UserPwd, A1102UserPwdEncryption, A286UserGUID});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("User");
               if ( AnyError == 0 )
               {
                  // Reads the row back, which through ZM2B302(-1) also resets the Z fields, so
                  // VarsToRow302 then returns the stored values as both current and old values.
                  getByPrimaryKey( ) ;
                  endTrnMsgTxt = context.GetMessage( "GXM_sucupdated", "");
                  endTrnMsgCod = "SuccessfullyUpdated";
               }
            }
            EndLevel2B302( ) ;
         }
         CloseExtendedTableCursors2B302( ) ;
      }

      /// <summary>
      /// Deletes the row through cursor 4 after the after-confirm rules. No check runs on the
      /// non-key values.
      /// </summary>
      protected void delete( )
      {
         Gx_mode = "DLT";
         AfterConfirm2B302( ) ;
         if ( AnyError == 0 )
         {
            if ( AnyError == 0 )
            {
               /* Using cursor BC002B6 */
               pr_default.execute(4, new Object[] {A286UserGUID});
               pr_default.close(4);
               pr_default.SmartCacheProvider.SetUpdated("User");
               endTrnMsgTxt = context.GetMessage( "GXM_sucdeleted", "");
               endTrnMsgCod = "SuccessfullyDeleted";
            }
         }
         // The mode is saved in sMode302 and restored around EndLevel2B302. Gx_mode is already
         // "DLT" here, so it stays "DLT" afterwards.
         sMode302 = Gx_mode;
         Gx_mode = "DLT";
         EndLevel2B302( ) ;
         Gx_mode = sMode302;
      }

      /// <summary>
      /// Sets trnEnded = 1 only when the step had no error. AfterTrn posts nothing and changes no
      /// mode unless this has run.
      /// </summary>
      protected void EndLevel2B302( )
      {
         if ( AnyError == 0 )
         {
            trnEnded = 1;
         }
      }

      protected void AfterConfirm2B302( )
      {
         /* After Confirm Rules */
      }

      /// <summary>
      /// Clears both the current and the old non-key values to empty or false while leaving the key
      /// alone. LoadKey relies on this to keep the key it is about to read.
      /// </summary>
      protected void InitializeNonKey2B302( )
      {
         A437UserNameSpace = "";
         A358UserAutTypeName = "";
         A40UserName = "";
         A41UserEMail = "";
         A43UserFirstName = "";
         A44UserLastName = "";
         A53UserIsAct = false;
         A51UserPwd = "";
         A1102UserPwdEncryption = "";
         A39UserIsDlt = false;
         A1040UserIsDevice = false;
         Z437UserNameSpace = "";
         Z358UserAutTypeName = "";
         Z40UserName = "";
         Z41UserEMail = "";
         Z43UserFirstName = "";
         Z44UserLastName = "";
         Z53UserIsAct = false;
         Z51UserPwd = "";
         Z1102UserPwdEncryption = "";
         Z39UserIsDlt = false;
         Z1040UserIsDevice = false;
      }

      /// <summary>
      /// Same as InitializeNonKey2B302, but also empties the current key.
      /// </summary>
      protected void InitAll2B302( )
      {
         A286UserGUID = "";
         InitializeNonKey2B302( ) ;
      }

      /// <summary>
      /// The mode checks compare Gx_mode exactly. An empty mode matches none of them, and SaveImpl
      /// treats it like "INS" wherever it tests only for DLT or UPD.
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
      /// Copies the mode, the current values and the old values into the SdtUser. UserIsDlt and
      /// UserIsDevice are not among the copied members.
      /// </summary>
      public void VarsToRow302( SdtUser obj302 )
      {
         obj302.gxTpr_Mode = Gx_mode;
         obj302.gxTpr_Usernamespace = A437UserNameSpace;
         obj302.gxTpr_Userauttypename = A358UserAutTypeName;
         obj302.gxTpr_Username = A40UserName;
         obj302.gxTpr_Useremail = A41UserEMail;
         obj302.gxTpr_Userfirstname = A43UserFirstName;
         obj302.gxTpr_Userlastname = A44UserLastName;
         obj302.gxTpr_Userisact = A53UserIsAct;
         obj302.gxTpr_Userpwd = A51UserPwd;
         obj302.gxTpr_Userpwdencryption = A1102UserPwdEncryption;
         obj302.gxTpr_Userguid = A286UserGUID;
         obj302.gxTpr_Userguid_Z = Z286UserGUID;
         obj302.gxTpr_Usernamespace_Z = Z437UserNameSpace;
         obj302.gxTpr_Userauttypename_Z = Z358UserAutTypeName;
         obj302.gxTpr_Username_Z = Z40UserName;
         obj302.gxTpr_Useremail_Z = Z41UserEMail;
         obj302.gxTpr_Userfirstname_Z = Z43UserFirstName;
         obj302.gxTpr_Userlastname_Z = Z44UserLastName;
         obj302.gxTpr_Userisact_Z = Z53UserIsAct;
         obj302.gxTpr_Userpwd_Z = Z51UserPwd;
         obj302.gxTpr_Userpwdencryption_Z = Z1102UserPwdEncryption;
         obj302.gxTpr_Mode = Gx_mode;
         return  ;
      }

      /// <summary>
      /// Copies only the key into the SdtUser and leaves its other members as they were.
      /// </summary>
      public void KeyVarsToRow302( SdtUser obj302 )
      {
         obj302.gxTpr_Userguid = A286UserGUID;
         return  ;
      }

      /// <summary>
      /// Loads the fields from the SdtUser, including its Z values. Those Z values are what
      /// SaveImpl and Check compare against to tell whether the key was changed after loading.
      /// </summary>
      public void RowToVars302( SdtUser obj302 ,
                             int forceLoad )
      {
         Gx_mode = obj302.gxTpr_Mode;
         A437UserNameSpace = obj302.gxTpr_Usernamespace;
         A358UserAutTypeName = obj302.gxTpr_Userauttypename;
         A40UserName = obj302.gxTpr_Username;
         A41UserEMail = obj302.gxTpr_Useremail;
         A43UserFirstName = obj302.gxTpr_Userfirstname;
         A44UserLastName = obj302.gxTpr_Userlastname;
         A53UserIsAct = obj302.gxTpr_Userisact;
         A51UserPwd = obj302.gxTpr_Userpwd;
         A1102UserPwdEncryption = obj302.gxTpr_Userpwdencryption;
         A286UserGUID = obj302.gxTpr_Userguid;
         Z286UserGUID = obj302.gxTpr_Userguid_Z;
         Z437UserNameSpace = obj302.gxTpr_Usernamespace_Z;
         Z358UserAutTypeName = obj302.gxTpr_Userauttypename_Z;
         Z40UserName = obj302.gxTpr_Username_Z;
         Z41UserEMail = obj302.gxTpr_Useremail_Z;
         Z43UserFirstName = obj302.gxTpr_Userfirstname_Z;
         Z44UserLastName = obj302.gxTpr_Userlastname_Z;
         Z53UserIsAct = obj302.gxTpr_Userisact_Z;
         Z51UserPwd = obj302.gxTpr_Userpwd_Z;
         Z1102UserPwdEncryption = obj302.gxTpr_Userpwdencryption_Z;
         Gx_mode = obj302.gxTpr_Mode;
         return  ;
      }

      /// <summary>
      /// Reads the row whose key is obj[0]. If the row exists, the mode becomes UPD with
      /// Z286UserGUID set to the key. If not, the mode becomes INS with the non-key fields cleared,
      /// and a PrimaryKeyNotFound error is added. Example: loading an unknown GUID leaves bcUser in
      /// mode INS with empty fields, and Errors() returns 1.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Messages from this call go into LclMsgLst, which GetMessages returns. The caller's list
         // is put back at the end of the method.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A286UserGUID = (string)getParm(obj,0);
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         InitializeNonKey2B302( ) ;
         getByPrimaryKey( ) ;
         if ( RcdFound302 == 0 )
         {
            Gx_mode = "INS";
         }
         else
         {
            Gx_mode = "UPD";
            Z286UserGUID = A286UserGUID;
         }
         // The row is copied before the not-found error is added, so the SdtUser already carries
         // mode INS and the searched key.
         VarsToRow302( bcUser) ;
         if ( RcdFound302 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses the write from the mode, whether the key exists and whether the key matches the
      /// loaded key (Z286UserGUID). INS always inserts, and a duplicate is caught by the statement
      /// status. An existing row with a changed key is refused. DLT on a missing row is refused. A
      /// missing row with UPD is refused. Every other missing-row case inserts.
      /// </summary>
      protected void SaveImpl( )
      {
         GetKey2B302( ) ;
         if ( IsIns( ) )
         {
            /* Insert record */
            Insert2B302( ) ;
         }
         else
         {
            if ( RcdFound302 == 1 )
            {
               // Changing the key of an existing row is refused. The key is set back to the loaded
               // value so the returned SdtUser shows the unchanged key.
               if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) )
               {
                  A286UserGUID = Z286UserGUID;
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else if ( IsDlt( ) )
               {
                  delete( ) ;
                  // AfterTrn runs here and again at the end of the method. The second call finds
                  // trnEnded already 0, so it only clears endTrnMsgTxt.
                  AfterTrn( ) ;
               }
               else
               {
                  Gx_mode = "UPD";
                  /* Update record */
                  Update2B302( ) ;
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
                  // Row not found: a different key in UPD mode is refused as a duplicate, and in
                  // any other mode the new key is inserted.
                  if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) )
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
                        Insert2B302( ) ;
                     }
                  }
                  else
                  {
                     // Same key and UPD mode but no row: the GXM_recdeleted message is used.
                     // Example: Z286UserGUID = A286UserGUID = "k1", no row for "k1" → error, with
                     // nothing written.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert2B302( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Full save cycle from the SdtUser. After a successful insert, AfterTrn switches the mode to
      /// UPD, and VarsToRow302 hands that mode back to bcUser.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars302( bcUser, 1) ;
         SaveImpl( ) ;
         VarsToRow302( bcUser) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces an insert whatever mode the SdtUser carries, and returns true only when AnyError is
      /// still 0.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars302( bcUser, 1) ;
         Gx_mode = "INS";
         Insert2B302( ) ;
         AfterTrn( ) ;
         VarsToRow302( bcUser) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this is a normal SaveImpl. Otherwise it loads the stored row into a second
      /// SdtUser through that object's own transaction, applies bcUser's values with UpdateDirties
      /// and saves. It then copies the result into bcUser and adopts the second transaction's
      /// messages, error state and mode.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd() )
         {
            SaveImpl( ) ;
            VarsToRow302( bcUser) ;
         }
         else
         {
            SdtUser auxBC = new SdtUser(context) ;
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load(A286UserGUID);
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcUser);
               auxBC.Save();
               bcUser.Copy((GxUserType)(auxBC));
            }
            // LclMsgLst is replaced by the second transaction's list, so GetMessages afterwards
            // returns that list, and AnyError mirrors its error count as 0 or 1.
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
      /// Update wrapper: it restores the caller's message list after UpdateImpl and returns true
      /// when no error remains.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars302( bcUser, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first. If the insert fails and the message at index 1 carries the code
      /// "DuplicatePrimaryKey", the error and messages are cleared and the row is updated instead.
      /// Example: the GUID already exists → cursor 2 status 1 → DuplicatePrimaryKey → UpdateImpl.
      /// The mode is still INS, so UpdateImpl takes its load, apply and save branch.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars302( bcUser, 1) ;
         Gx_mode = "INS";
         Insert2B302( ) ;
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
               // Any other insert error is returned as is, after the SdtUser receives the current
               // fields and mode.
               VarsToRow302( bcUser) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow302( bcUser) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Validates without writing. It follows the same key and mode decisions as SaveImpl but
      /// calls the *_Check methods in place of insert, update and delete. A changed key on an
      /// existing row is reported with code "DuplicatePrimaryKey" here, where SaveImpl uses
      /// "CandidateKeyNotFound".
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars302( bcUser, 0) ;
         GetKey2B302( ) ;
         if ( RcdFound302 == 1 )
         {
            if ( IsIns( ) )
            {
               /* Error for INSERT operation */
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) )
            {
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
            // A missing row is checked as an insert when the key was changed or the mode is
            // anything but UPD; only the unchanged key in UPD mode is an error.
            if ( ( ( StringUtil.StrCmp(A286UserGUID, Z286UserGUID) != 0 ) ) || ! IsUpd() )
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
         // Check always ends by rolling back pr_default's data store under the name "user_bc"
         // rather than committing.
         context.RollbackDataStores("user_bc",pr_default);
         VarsToRow302( bcUser) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Reduces AnyError to 0 or 1 for callers.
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
      /// The SdtUser's mode wins: it overwrites Gx_mode before being returned.
      /// </summary>
      public String GetMode( )
      {
         Gx_mode = bcUser.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Writes the mode into both Gx_mode and the SdtUser so the two agree.
      /// </summary>
      public void SetMode( String lMode )
      {
         Gx_mode = lMode;
         bcUser.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Attaches an SdtUser, and an empty mode on it defaults to "INS". When the object is new,
      /// sdtToBc == 1 copies the fields into it with VarsToRow302, and any other value loads the
      /// fields from it with RowToVars302. Passing the already attached object only applies the
      /// mode default.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcUser )
         {
            bcUser = (SdtUser)(sdt);
            if ( StringUtil.StrCmp(bcUser.gxTpr_Mode, "") == 0 )
            {
               bcUser.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow302( bcUser) ;
            }
            else
            {
               RowToVars302( bcUser, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcUser.gxTpr_Mode, "") == 0 )
            {
               bcUser.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Only an instance that built its own context closes connections; one sharing a caller's
      /// context leaves them open.
      /// </summary>
      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Resets every field, allocates the one-element buffers that cursors 0 and 1 fill, and
      /// builds both providers. It must run before any database step, because pr_default and the
      /// buffers are created here.
      /// </summary>
      public override void initialize( )
      {
         Gx_mode = "";
         endTrnMsgTxt = "";
         endTrnMsgCod = "";
         sMode302 = "";
         Z286UserGUID = "";
         A286UserGUID = "";
         Z437UserNameSpace = "";
         A437UserNameSpace = "";
         Z358UserAutTypeName = "";
         A358UserAutTypeName = "";
         Z40UserName = "";
         A40UserName = "";
         Z41UserEMail = "";
         A41UserEMail = "";
         Z43UserFirstName = "";
         A43UserFirstName = "";
         Z44UserLastName = "";
         A44UserLastName = "";
         Z51UserPwd = "";
         A51UserPwd = "";
         Z1102UserPwdEncryption = "";
         A1102UserPwdEncryption = "";
         BC002B2_A286UserGUID = new string[1] ;
         BC002B2_A437UserNameSpace = new string[1] ;
         BC002B2_A358UserAutTypeName = new string[1] ;
         BC002B2_A40UserName = new string[1] ;
         BC002B2_A41UserEMail = new string[1] ;
         BC002B2_A43UserFirstName = new string[1] ;
         BC002B2_A44UserLastName = new string[1] ;
         BC002B2_A53UserIsAct = new bool[1] ;
         BC002B2_A51UserPwd = new string[1] ;
         BC002B2_A1102UserPwdEncryption = new string[1] ;
         BC002B3_A286UserGUID = new string[1] ;
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         pr_gam = new DataStoreProvider(context, new user_bc__gam(),
            new Object[][] {
            }
         );
         // The buffer lists follow the cursor indices: entry 0 gets the ten BC002B2 buffers in
         // SELECT column order, entry 1 gets the key buffer of BC002B3, and entries 2 to 4
         // (insert, update, delete) return no rows.
         pr_default = new DataStoreProvider(context, new user_bc__default(),
            new Object[][] {
                new Object[] {
               BC002B2_A286UserGUID, BC002B2_A437UserNameSpace, BC002B2_A358UserAutTypeName, BC002B2_A40UserName, BC002B2_A41UserEMail, BC002B2_A43UserFirstName, BC002B2_A44UserLastName, BC002B2_A53UserIsAct, BC002B2_A51UserPwd, BC002B2_A1102UserPwdEncryption
               }
               , new Object[] {
               BC002B3_A286UserGUID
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
      /// 0 means no error so far; 1 stops later steps and makes Errors return 1.
      /// </summary>
      private short AnyError ;
      /// <summary>
      /// Set to 1 by EndLevel2B302 after an error-free step, and read and reset by AfterTrn.
      /// </summary>
      private short trnEnded ;
      /// <summary>
      /// 1 when the last GetKey2B302 or getByPrimaryKey found the row, 0 otherwise.
      /// </summary>
      private short RcdFound302 ;
      /// <summary>
      /// Operation mode shared with the SdtUser: "INS", "UPD", "DLT" or "DSP".
      /// </summary>
      private string Gx_mode ;
      private string endTrnMsgTxt ;
      /// <summary>
      /// Message code posted with endTrnMsgTxt, such as "SuccessfullyAdded".
      /// </summary>
      private string endTrnMsgCod ;
      private string sMode302 ;
      /// <summary>
      /// A fields hold the current values of the row. The matching Z fields hold the values as last
      /// loaded or saved, and Z286UserGUID is compared with A286UserGUID to detect a key change.
      /// </summary>
      private string A286UserGUID ;
      private string Z286UserGUID ;
      private string A437UserNameSpace ;
      private string Z437UserNameSpace ;
      private string A358UserAutTypeName ;
      private string Z358UserAutTypeName ;
      private string A40UserName ;
      private string Z40UserName ;
      private string A41UserEMail ;
      private string Z41UserEMail ;
      private string A43UserFirstName ;
      private string Z43UserFirstName ;
      private string A44UserLastName ;
      private string Z44UserLastName ;
      private bool A53UserIsAct ;
      private bool Z53UserIsAct ;
      private string A51UserPwd ;
      private string Z51UserPwd ;
      private string A1102UserPwdEncryption ;
      private string Z1102UserPwdEncryption ;
      private bool A39UserIsDlt ;
      private bool Z39UserIsDlt ;
      private bool A1040UserIsDevice ;
      private bool Z1040UserIsDevice ;
      /// <summary>
      /// One-element result buffers that getResults fills for cursor 0, one per selected column.
      /// </summary>
      private string[] BC002B2_A286UserGUID ;
      private string[] BC002B2_A437UserNameSpace ;
      private string[] BC002B2_A358UserAutTypeName ;
      private string[] BC002B2_A40UserName ;
      private string[] BC002B2_A41UserEMail ;
      private string[] BC002B2_A43UserFirstName ;
      private string[] BC002B2_A44UserLastName ;
      private bool[] BC002B2_A53UserIsAct ;
      private string[] BC002B2_A51UserPwd ;
      private string[] BC002B2_A1102UserPwdEncryption ;
      /// <summary>
      /// Result buffer for cursor 1. Only the cursor status is read from it, not its value.
      /// </summary>
      private string[] BC002B3_A286UserGUID ;
      /// <summary>
      /// Holds the caller's message list while a public call runs, so it can be put back at the
      /// end.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// The SdtUser whose values every public call reads and writes back.
      /// </summary>
      private SdtUser bcUser ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the user_bc__default statements by index; pr_gam runs the empty user_bc__gam set.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private IDataStoreProvider pr_gam ;
   }

   /// <summary>
   /// Statement set for pr_default. Its position in getCursors fixes each index: 0 selects the full
   /// row, 1 selects only the key, 2 inserts, 3 updates and 4 deletes. The first two are read
   /// cursors, and the rest are write cursors.
   /// </summary>
   public class user_bc__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Static, so it is built once by the first cursorDefinitions call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmBC002B2;
            prmBC002B2 = new Object[] {
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            Object[] prmBC002B3;
            prmBC002B3 = new Object[] {
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            Object[] prmBC002B4;
            prmBC002B4 = new Object[] {
            new ParDef("@UserGUID",GXType.NChar,40,0) ,
            new ParDef("@UserNameSpace",GXType.NChar,60,0) ,
            new ParDef("@UserAutTypeName",GXType.NChar,60,0) ,
            new ParDef("@UserName",GXType.NChar,100,0) ,
            new ParDef("@UserEMail",GXType.NChar,100,0) ,
            new ParDef("@UserFirstName",GXType.NChar,60,0) ,
            new ParDef("@UserLastName",GXType.NChar,60,0) ,
            new ParDef("@UserIsAct",GXType.Boolean,4,0) ,
            new ParDef("@UserPwd",GXType.NChar,254,0) ,
            new ParDef("@UserPwdEncryption",GXType.NChar,3,0) ,
            new ParDef("@UserIsDlt",GXType.Boolean,4,0) ,
            new ParDef("@UserIsDevice",GXType.Boolean,4,0)
            };
            Object[] prmBC002B5;
            // The key is the last parameter because the UPDATE names it only in its WHERE clause;
            // Update2B302 passes its values in this same order.
            prmBC002B5 = new Object[] {
            new ParDef("@UserNameSpace",GXType.NChar,60,0) ,
            new ParDef("@UserAutTypeName",GXType.NChar,60,0) ,
            new ParDef("@UserName",GXType.NChar,100,0) ,
            new ParDef("@UserEMail",GXType.NChar,100,0) ,
            new ParDef("@UserFirstName",GXType.NChar,60,0) ,
            new ParDef("@UserLastName",GXType.NChar,60,0) ,
            new ParDef("@UserIsAct",GXType.Boolean,4,0) ,
            new ParDef("@UserPwd",GXType.NChar,254,0) ,
            new ParDef("@UserPwdEncryption",GXType.NChar,3,0) ,
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            Object[] prmBC002B6;
            prmBC002B6 = new Object[] {
            new ParDef("@UserGUID",GXType.NChar,40,0)
            };
            // The two SELECTs use WITH (NOLOCK), so on SQL Server they read without shared locks
            // and may see uncommitted rows.
            def= new CursorDef[] {
                new CursorDef("BC002B2", "SELECT [UserGUID], [UserNameSpace], [UserAutTypeName], [UserName], [UserEMail], [UserFirstName], [UserLastName], [UserIsAct], [UserPwd], [UserPwdEncryption] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002B2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002B3", "SELECT [UserGUID] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @UserGUID ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002B3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("BC002B4", "INSERT INTO gam.[User]([UserGUID], [UserNameSpace], [UserAutTypeName], [UserName], [UserEMail], [UserFirstName], [UserLastName], [UserIsAct], [UserPwd], [UserPwdEncryption], [UserIsDlt], [UserIsDevice]) VALUES(@UserGUID, @UserNameSpace, @UserAutTypeName, @UserName, @UserEMail, @UserFirstName, @UserLastName, @UserIsAct, @UserPwd, @UserPwdEncryption, @UserIsDlt, @UserIsDevice)", GxErrorMask.GX_NOMASK,prmBC002B4)
               ,new CursorDef("BC002B5", "UPDATE gam.[User] SET [UserNameSpace]=@UserNameSpace, [UserAutTypeName]=@UserAutTypeName, [UserName]=@UserName, [UserEMail]=@UserEMail, [UserFirstName]=@UserFirstName, [UserLastName]=@UserLastName, [UserIsAct]=@UserIsAct, [UserPwd]=@UserPwd, [UserPwdEncryption]=@UserPwdEncryption  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK,prmBC002B5)
               ,new CursorDef("BC002B6", "DELETE FROM gam.[User]  WHERE [UserGUID] = @UserGUID", GxErrorMask.GX_NOMASK,prmBC002B6)
            };
         }
      }

      /// <summary>
      /// Copies the columns of a fetched row by 1-based ordinal into element 0 of each buffer, in
      /// SELECT order. The string lengths match the parameter sizes (40, 60, 100, 254, 3). Cursors
      /// 2 to 4 return no rows and are not handled.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((string[]) buf[4])[0] = rslt.getString(5, 100);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((string[]) buf[6])[0] = rslt.getString(7, 60);
                  ((bool[]) buf[7])[0] = rslt.getBool(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 254);
                  ((string[]) buf[9])[0] = rslt.getString(10, 3);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
         }
      }

      /// <summary>
      /// Names the data store these statements run against.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Binds parameters through the base class, using the ParDef lists given with each CursorDef.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Empty statement set: the pr_gam provider built with it has no cursors to execute.
   /// </summary>
   public class user_bc__gam : DataStoreHelperBase, IDataStoreHelper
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
