/*
 * Loads, validates and stores an application record and its language, property and numerator child
 * rows without a user interface, working through the bcApplication object. Write paths (Save,
 * Insert, Update, InsertOrUpdate, Check) first pull the object into the handler's fields with
 * RowToVars120, run the record logic, and push the fields back with VarsToRow120. Load paths
 * (LoadKey, Load) fill the header fields, then rebuild the Lng, Prop and Num collections by
 * scanning child rows and adding each one. These entry points point context.GX_msglist at
 * LclMsgLst while they run and put the caller's list back before returning, so GetMessages can
 * still read what they gathered.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Mail;
namespace GeneXus.Security.API
{
   public partial class application_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Copies the current language-row fields into one Lng item: live values, the _Z copies used
      /// to detect edits, the null flag for the description, and the modified flag nIsMod_114.
      /// </summary>
      public void VarsToRow114( SdtApplication_Language obj114 )
      {
         obj114.gxTpr_Mode = Gx_mode;
         obj114.gxTpr_Appnamelng = A659AppNameLng;
         obj114.gxTpr_Appdsclng = A660AppDscLng;
         obj114.gxTpr_Applngid = A658AppLngId;
         obj114.gxTpr_Applngid_Z = Z658AppLngId;
         obj114.gxTpr_Appnamelng_Z = Z659AppNameLng;
         obj114.gxTpr_Appdsclng_Z = Z660AppDscLng;
         // The boolean null indicator is stored as a short: true becomes 1 and false becomes 0.
         obj114.gxTpr_Appdsclng_N = (short)((n660AppDscLng) ? 1 : 0);
         obj114.gxTpr_Modified = nIsMod_114;
      }

      /// <summary>
      /// Only the key field A658AppLngId is copied, so the item's other values stay as they were.
      /// </summary>
      public void KeyVarsToRow114( SdtApplication_Language obj114 )
      {
         obj114.gxTpr_Applngid = A658AppLngId;
      }

      /// <summary>
      /// Reverse of VarsToRow114: loads one language item back into the handler's fields, including
      /// mode and modified flag.
      /// </summary>
      public void RowToVars114( SdtApplication_Language obj114 ,
                                int forceLoad )
      {
         Gx_mode = obj114.gxTpr_Mode;
         A659AppNameLng = obj114.gxTpr_Appnamelng;
         A660AppDscLng = obj114.gxTpr_Appdsclng;
         n660AppDscLng = false;
         A658AppLngId = obj114.gxTpr_Applngid;
         Z658AppLngId = obj114.gxTpr_Applngid_Z;
         Z659AppNameLng = obj114.gxTpr_Appnamelng_Z;
         Z660AppDscLng = obj114.gxTpr_Appdsclng_Z;
         // The stored flag decides the final null state: a value of 1 gives true, and any other
         // value gives false.
         n660AppDscLng = (bool)((obj114.gxTpr_Appdsclng_N==1) ? true : false);
         nIsMod_114 = obj114.gxTpr_Modified;
      }

      /// <summary>
      /// Same copy as VarsToRow114, for one property item, where the value column carries the null
      /// flag.
      /// </summary>
      public void VarsToRow138( SdtApplication_Property obj138 )
      {
         obj138.gxTpr_Mode = Gx_mode;
         obj138.gxTpr_Apppropvalue = A347AppPropValue;
         obj138.gxTpr_Apppropid = A345AppPropId;
         obj138.gxTpr_Appproptoken = A699AppPropToken;
         obj138.gxTpr_Apppropid_Z = Z345AppPropId;
         obj138.gxTpr_Appproptoken_Z = Z699AppPropToken;
         obj138.gxTpr_Apppropvalue_Z = Z347AppPropValue;
         obj138.gxTpr_Apppropvalue_N = (short)((n347AppPropValue) ? 1 : 0);
         obj138.gxTpr_Modified = nIsMod_138;
      }

      /// <summary>
      /// A property row is identified by two fields, the id and the token, so both are copied.
      /// </summary>
      public void KeyVarsToRow138( SdtApplication_Property obj138 )
      {
         obj138.gxTpr_Apppropid = A345AppPropId;
         obj138.gxTpr_Appproptoken = A699AppPropToken;
      }

      /// <summary>
      /// Loads one property item back into the fields; the null state of the value again comes from
      /// the item's _N flag, with 1 meaning null.
      /// </summary>
      public void RowToVars138( SdtApplication_Property obj138 ,
                                int forceLoad )
      {
         Gx_mode = obj138.gxTpr_Mode;
         A347AppPropValue = obj138.gxTpr_Apppropvalue;
         n347AppPropValue = false;
         A345AppPropId = obj138.gxTpr_Apppropid;
         A699AppPropToken = obj138.gxTpr_Appproptoken;
         Z345AppPropId = obj138.gxTpr_Apppropid_Z;
         Z699AppPropToken = obj138.gxTpr_Appproptoken_Z;
         Z347AppPropValue = obj138.gxTpr_Apppropvalue_Z;
         n347AppPropValue = (bool)((obj138.gxTpr_Apppropvalue_N==1) ? true : false);
         nIsMod_138 = obj138.gxTpr_Modified;
      }

      /// <summary>
      /// Copies one numerator item; unlike the other two child kinds it has no null flag to carry.
      /// </summary>
      public void VarsToRow123( SdtApplication_Numerator obj123 )
      {
         obj123.gxTpr_Mode = Gx_mode;
         obj123.gxTpr_Appnumlast = A678AppNumLast;
         obj123.gxTpr_Appnumdate = A679AppNumDate;
         obj123.gxTpr_Appnumid = A677AppNumId;
         obj123.gxTpr_Appnumid_Z = Z677AppNumId;
         obj123.gxTpr_Appnumlast_Z = Z678AppNumLast;
         obj123.gxTpr_Appnumdate_Z = Z679AppNumDate;
         obj123.gxTpr_Modified = nIsMod_123;
      }

      public void KeyVarsToRow123( SdtApplication_Numerator obj123 )
      {
         obj123.gxTpr_Appnumid = A677AppNumId;
      }

      /// <summary>
      /// Loads one numerator item back into the fields, including the _Z copies and the modified
      /// flag.
      /// </summary>
      public void RowToVars123( SdtApplication_Numerator obj123 ,
                                int forceLoad )
      {
         Gx_mode = obj123.gxTpr_Mode;
         A678AppNumLast = obj123.gxTpr_Appnumlast;
         A679AppNumDate = obj123.gxTpr_Appnumdate;
         A677AppNumId = obj123.gxTpr_Appnumid;
         Z677AppNumId = obj123.gxTpr_Appnumid_Z;
         Z678AppNumLast = obj123.gxTpr_Appnumlast_Z;
         Z679AppNumDate = obj123.gxTpr_Appnumdate_Z;
         nIsMod_123 = obj123.gxTpr_Modified;
      }

      /// <summary>
      /// Loads by an explicit key: obj[0] is read as the int A1RepId and obj[1] as the long
      /// A131AppId, and then the header and all three child collections are filled from storage.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // The caller's message list is kept in BackMsgLst so it can be restored at the end, while
         // this load collects its messages in LclMsgLst.
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         A1RepId = (int)getParm(obj,0);
         A131AppId = (long)getParm(obj,1);
         AnyError = 0;
         // Messages from an earlier call are cleared so that only this load's outcome is reported.
         context.GX_msglist.removeAllItems();
         InitializeNonKey0Q120( ) ;
         ScanKeyStart0Q120( ) ;
         // No header row means the key is new: mode becomes INS and cursor 55 checks that the
         // repository exists, with status 101 reported as a missing foreign key on REPID.
         if ( RcdFound120 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor T000Q55 */
            pr_default.execute(55, new Object[] {A1RepId});
            if ( (pr_default.getStatus(55) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(55);
         }
         else
         {
            // For a found row the _Z keys are set equal to the current keys, so a later SaveImpl
            // treats the key as unchanged and takes the update path.
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
         ZM0Q120( -23) ;
         OnLoadActions0Q120( ) ;
         AddRow0Q120( );
         // The collection is emptied even when no header was found, so an INS result carries no
         // stale child rows.
         bcApplication.gxTpr_Lng.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q114( ) ;
            // The row index starts at 1 and rises once per row; for example three language rows
            // leave nGXsfl_114_idx at 4.
            nGXsfl_114_idx = 1;
            while ( RcdFound114 != 0 )
            {
               // The _Z keys are refreshed for each child row before it is added, so every row's
               // key is recorded as unmodified.
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z658AppLngId = A658AppLngId;
               ZM0Q114( -31) ;
               OnLoadActions0Q114( ) ;
               nRcdExists_114 = 1;
               // Rows read from storage are marked as existing and not modified.
               nIsMod_114 = 0;
               AddRow0Q114( ) ;
               nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
               ScanKeyNext0Q114( ) ;
            }
            ScanKeyEnd0Q114( ) ;
         }
         bcApplication.gxTpr_Prop.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q138( ) ;
            nGXsfl_138_idx = 1;
            while ( RcdFound138 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z345AppPropId = A345AppPropId;
               Z699AppPropToken = A699AppPropToken;
               ZM0Q138( -32) ;
               OnLoadActions0Q138( ) ;
               nRcdExists_138 = 1;
               nIsMod_138 = 0;
               AddRow0Q138( ) ;
               nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
               ScanKeyNext0Q138( ) ;
            }
            ScanKeyEnd0Q138( ) ;
         }
         bcApplication.gxTpr_Num.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q123( ) ;
            nGXsfl_123_idx = 1;
            while ( RcdFound123 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z677AppNumId = A677AppNumId;
               ZM0Q123( -33) ;
               OnLoadActions0Q123( ) ;
               nRcdExists_123 = 1;
               nIsMod_123 = 0;
               AddRow0Q123( ) ;
               nGXsfl_123_idx = (int)(nGXsfl_123_idx+1);
               ScanKeyNext0Q123( ) ;
            }
            ScanKeyEnd0Q123( ) ;
         }
         ScanKeyEnd0Q120( ) ;
         // A missing header is reported only after the collections are set up, so the object still
         // returns in INS mode with empty children.
         if ( RcdFound120 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Same steps as LoadKey, except that the key comes from the fields already set on
      /// bcApplication instead of a parameter array.
      /// </summary>
      public void Load( )
      {
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         RowToVars120( bcApplication, 0) ;
         ScanKeyStart0Q120( ) ;
         if ( RcdFound120 == 0 )
         {
            Gx_mode = "INS";
            /* Using cursor T000Q55 */
            pr_default.execute(55, new Object[] {A1RepId});
            if ( (pr_default.getStatus(55) == 101) )
            {
               GX_msglist.addItem(StringUtil.Format( context.GetMessage( "GXSPC_ForeignKeyNotFound", ""), context.GetMessage( "Repository", ""), "", "", "", "", "", "", "", ""), "ForeignKeyNotFound", 1, "REPID");
               AnyError = 1;
            }
            pr_default.close(55);
         }
         else
         {
            Gx_mode = "UPD";
            Z1RepId = A1RepId;
            Z131AppId = A131AppId;
         }
         ZM0Q120( -23) ;
         OnLoadActions0Q120( ) ;
         AddRow0Q120( );
         bcApplication.gxTpr_Lng.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q114( ) ;
            nGXsfl_114_idx = 1;
            while ( RcdFound114 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z658AppLngId = A658AppLngId;
               ZM0Q114( -31) ;
               OnLoadActions0Q114( ) ;
               nRcdExists_114 = 1;
               nIsMod_114 = 0;
               AddRow0Q114( ) ;
               nGXsfl_114_idx = (int)(nGXsfl_114_idx+1);
               ScanKeyNext0Q114( ) ;
            }
            ScanKeyEnd0Q114( ) ;
         }
         bcApplication.gxTpr_Prop.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q138( ) ;
            nGXsfl_138_idx = 1;
            while ( RcdFound138 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z345AppPropId = A345AppPropId;
               Z699AppPropToken = A699AppPropToken;
               ZM0Q138( -32) ;
               OnLoadActions0Q138( ) ;
               nRcdExists_138 = 1;
               nIsMod_138 = 0;
               AddRow0Q138( ) ;
               nGXsfl_138_idx = (int)(nGXsfl_138_idx+1);
               ScanKeyNext0Q138( ) ;
            }
            ScanKeyEnd0Q138( ) ;
         }
         bcApplication.gxTpr_Num.ClearCollection();
         if ( RcdFound120 == 1 )
         {
            ScanKeyStart0Q123( ) ;
            nGXsfl_123_idx = 1;
            while ( RcdFound123 != 0 )
            {
               Z1RepId = A1RepId;
               Z131AppId = A131AppId;
               Z677AppNumId = A677AppNumId;
               ZM0Q123( -33) ;
               OnLoadActions0Q123( ) ;
               nRcdExists_123 = 1;
               nIsMod_123 = 0;
               AddRow0Q123( ) ;
               nGXsfl_123_idx = (int)(nGXsfl_123_idx+1);
               ScanKeyNext0Q123( ) ;
            }
            ScanKeyEnd0Q123( ) ;
         }
         ScanKeyEnd0Q120( ) ;
         if ( RcdFound120 == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""), "PrimaryKeyNotFound", 1, "");
            AnyError = 1;
         }
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Chooses insert, update or delete from Gx_mode, from RcdFound120 as set by GetKey0Q120, and
      /// from whether the key differs from its _Z copy. For example, a found row in UPD mode with
      /// an unchanged key is updated, while a found row whose A1RepId no longer matches Z1RepId is
      /// rejected and its key is put back.
      /// </summary>
      protected void SaveImpl( )
      {
         nKeyPressed = 1;
         GetKey0Q120( ) ;
         if ( IsIns( )  )
         {
            /* Insert record */
            Insert0Q120( ) ;
         }
         else
         {
            if ( RcdFound120 == 1 )
            {
               // The key was edited after loading, so the loaded key is restored and the save is
               // refused.
               if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
               {
                  A1RepId = Z1RepId;
                  A131AppId = Z131AppId;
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
                  Update0Q120( ) ;
               }
            }
            else
            {
               // Deleting a row that is not stored is refused.
               if ( IsDlt( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "CandidateKeyNotFound", 1, "");
                  AnyError = 1;
               }
               else
               {
                  // When no stored row matches, a changed key in INS mode becomes a fresh insert,
                  // but in UPD mode it is refused as a duplicate key.
                  if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
                  {
                     if ( IsUpd( ) )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_getbeforeupd", ""), "DuplicatePrimaryKey", 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert0Q120( ) ;
                     }
                  }
                  else
                  {
                     // Same key as loaded but no stored row, while in UPD mode, means the row was
                     // removed after it was loaded.
                     if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                        AnyError = 1;
                     }
                     else
                     {
                        Gx_mode = "INS";
                        /* Insert record */
                        Insert0Q120( ) ;
                     }
                  }
               }
            }
         }
         AfterTrn( ) ;
      }

      /// <summary>
      /// Runs SaveImpl and then writes the fields back, so the object holds the resulting mode and
      /// values even when an error was recorded.
      /// </summary>
      public void Save( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars120( bcApplication, 1) ;
         SaveImpl( ) ;
         VarsToRow120( bcApplication) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Forces INS mode whatever the object's mode is, and returns true only when no error was
      /// recorded.
      /// </summary>
      public bool Insert( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars120( bcApplication, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert0Q120( ) ;
         AfterTrn( ) ;
         VarsToRow120( bcApplication) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// In UPD mode this saves directly. In any other mode it loads a second SdtApplication by the
      /// current key, merges in the changed values from bcApplication with UpdateDirties, saves it,
      /// and copies it back into bcApplication.
      /// </summary>
      protected void UpdateImpl( )
      {
         if ( IsUpd( ) )
         {
            SaveImpl( ) ;
            VarsToRow120( bcApplication) ;
         }
         else
         {
            SdtApplication auxBC = new SdtApplication(context);
            IGxSilentTrn auxTrn = auxBC.getTransaction() ;
            auxBC.Load( A1RepId, A131AppId);
            // If the row cannot be loaded by this key, bcApplication is left as it was and only
            // the error is passed on.
            if ( auxTrn.Errors() == 0 )
            {
               auxBC.UpdateDirties(bcApplication);
               auxBC.Save();
               bcApplication.Copy((GxUserType)(auxBC));
            }
            // The second transaction's messages and error state replace this handler's own, so
            // callers see the real result of the merged save.
            LclMsgLst = auxTrn.GetMessages();
            AnyError = (short)(auxTrn.Errors());
            context.GX_msglist = LclMsgLst;
            if ( auxTrn.Errors() == 0 )
            {
               // Only after success is the mode taken from the second transaction and AfterTrn
               // run.
               Gx_mode = auxTrn.GetMode();
               AfterTrn( ) ;
            }
         }
      }

      /// <summary>
      /// Returns true when AnyError is 0, which UpdateImpl may have set from the second
      /// transaction.
      /// </summary>
      public bool Update( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars120( bcApplication, 1) ;
         UpdateImpl( ) ;
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Tries an insert first; if the item at position 1 of the message list has the value
      /// DuplicatePrimaryKey, the error and messages are cleared and the row is updated instead.
      /// </summary>
      public bool InsertOrUpdate( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         IsConfirmed = 1;
         RowToVars120( bcApplication, 1) ;
         Gx_mode = "INS";
         /* Insert record */
         Insert0Q120( ) ;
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
               // Any other insert error ends the call: the fields are written back and false is
               // returned.
               VarsToRow120( bcApplication) ;
            }
         }
         else
         {
            AfterTrn( ) ;
            VarsToRow120( bcApplication) ;
         }
         context.GX_msglist = BackMsgLst;
         return (AnyError==0) ;
      }

      /// <summary>
      /// Runs the insert, update or delete checks without saving: IsConfirmed is 0, and afterwards
      /// the data stores are rolled back. For example, a found row in INS mode is reported as
      /// DuplicatePrimaryKey.
      /// </summary>
      public void Check( )
      {
         BackMsgLst = context.GX_msglist;
         context.GX_msglist = LclMsgLst;
         AnyError = 0;
         context.GX_msglist.removeAllItems();
         RowToVars120( bcApplication, 0) ;
         nKeyPressed = 3;
         IsConfirmed = 0;
         GetKey0Q120( ) ;
         if ( RcdFound120 == 1 )
         {
            if ( IsIns( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, "");
               AnyError = 1;
            }
            else if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
            {
               A1RepId = Z1RepId;
               A131AppId = Z131AppId;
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
            // No stored row: a changed key is checked as an insert, and an unchanged key in UPD
            // mode means the row was removed.
            if ( ( A1RepId != Z1RepId ) || ( A131AppId != Z131AppId ) )
            {
               Gx_mode = "INS";
               insert_Check( ) ;
            }
            else
            {
               if ( IsUpd( ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, "");
                  AnyError = 1;
               }
               else
               {
                  Gx_mode = "INS";
                  insert_Check( ) ;
               }
            }
         }
         // Closes the same cursors as CloseOpenCursors before rolling back, so the next operation
         // starts with none of them open.
         pr_default.close(7);
         pr_default.close(5);
         pr_default.close(3);
         pr_default.close(1);
         pr_default.close(55);
         pr_default.close(20);
         context.RollbackDataStores("application_bc",pr_default);
         VarsToRow120( bcApplication) ;
         context.GX_msglist = BackMsgLst;
      }

      /// <summary>
      /// Any nonzero AnyError is reported as 1.
      /// </summary>
      public int Errors( )
      {
         if ( AnyError == 0 )
         {
            return 0 ;
         }
         return 1 ;
      }

      public GeneXus.Application.msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      /// <summary>
      /// Reads the mode from the object and overwrites Gx_mode with it, so a mode set directly on
      /// bcApplication is the one returned.
      /// </summary>
      public string GetMode( )
      {
         Gx_mode = bcApplication.gxTpr_Mode;
         return Gx_mode ;
      }

      /// <summary>
      /// Keeps the handler and the object on the same mode.
      /// </summary>
      public void SetMode( string lMode )
      {
         Gx_mode = lMode;
         bcApplication.gxTpr_Mode = Gx_mode;
      }

      /// <summary>
      /// Binds a different object and defaults an empty mode to INS. sdtToBc 1 copies the handler's
      /// fields into the object, and any other value loads the fields from it. When the same object
      /// is passed again, only the mode default is applied.
      /// </summary>
      public void SetSDT( GxSilentTrnSdt sdt ,
                          short sdtToBc )
      {
         if ( sdt != bcApplication )
         {
            bcApplication = (SdtApplication)(sdt);
            if ( StringUtil.StrCmp(bcApplication.gxTpr_Mode, "") == 0 )
            {
               bcApplication.gxTpr_Mode = "INS";
            }
            if ( sdtToBc == 1 )
            {
               VarsToRow120( bcApplication) ;
            }
            else
            {
               RowToVars120( bcApplication, 1) ;
            }
         }
         else
         {
            if ( StringUtil.StrCmp(bcApplication.gxTpr_Mode, "") == 0 )
            {
               bcApplication.gxTpr_Mode = "INS";
            }
         }
      }

      /// <summary>
      /// Loads the fields again from the bound object, discarding any field values that were not
      /// written back.
      /// </summary>
      public void ReloadFromSDT( )
      {
         RowToVars120( bcApplication, 1) ;
      }

      public void ForceCommitOnExit( )
      {
         mustCommit = true;
      }

      public SdtApplication Application_BC
      {
         get {
            return bcApplication ;
         }

      }

      /// <summary>
      /// Only builds and initializes the handler, and createObjects does nothing here.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
      }

      public bool isMasterPage( )
      {
         return false;
      }

      protected override void createObjects( )
      {
      }

      protected void Process( )
      {
      }

      /// <summary>
      /// Flushes output and closes the cursors; connections are closed only when this handler runs
      /// as the main program.
      /// </summary>
      public override void cleanup( )
      {
         base.flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
         pr_default.close(1);
         pr_default.close(3);
         pr_default.close(5);
         pr_default.close(7);
         pr_default.close(55);
         pr_default.close(20);
      }
   }

}
