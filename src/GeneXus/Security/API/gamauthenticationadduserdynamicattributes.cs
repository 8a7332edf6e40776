/*
 * Stores a user's dynamic attributes in the GAM data after authentication, but only when the
 * authentication type allows it. execute and executeUdp run the work on this instance.
 * executeSubmit copies the inputs into a fresh instance with its own context and passes it to
 * Submit, which runs executePrivateCatch. For each attribute with a non-blank id, executePrivate
 * runs cursor 0 and inserts through cursor 1 when cursor 0 reports status 101. Multi-value
 * attributes also run cursor 2 and insert each value through cursor 3. initialize must run before
 * executePrivate, because it builds pr_default.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Mail.Auth.OAuth;
using GeneXus.Mail.MimeMessage;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.Security.API
{
   /// <summary>
   /// All working state sits in instance fields that executePrivate overwrites for each attribute,
   /// so executeSubmit gives the background run its own instance instead of sharing these fields.
   /// </summary>
   public class gamauthenticationadduserdynamicattributes : GXProcedure
   {
      /// <summary>
      /// Set to 1 when cursor 0 reports any status other than 101 for the current attribute; left
      /// at 0 it triggers the insert through cursor 1.
      /// </summary>
      private short AV16GXLvl33 ;
      /// <summary>
      /// 1-based position in the user's Attributes collection; Item() is called with it, so it
      /// starts at 1 and runs up to Count inclusive.
      /// </summary>
      private int AV15GXV1 ;
      private int GX_INS145 ;
      /// <summary>
      /// 1-based position in the current attribute's Multivalues collection, reset to 1 for each
      /// multi-value attribute.
      /// </summary>
      private int AV18GXV2 ;
      private int GX_INS146 ;
      /// <summary>
      /// The A-prefixed fields stage the column values passed to cursors 1 and 3 and are reassigned
      /// before each execute.
      /// </summary>
      private string A286UserGUID ;
      private string A68UserAttId ;
      /// <summary>
      /// Holds only the outcome of the latest insert, since each insert overwrites it.
      /// </summary>
      private string Gx_emsg ;
      private string A72UserAttMVId ;
      /// <summary>
      /// True when the authentication type allows dynamic attributes to be stored; computed once
      /// per run and echoed in the end trace.
      /// </summary>
      private bool AV14LoadDynAtt ;
      /// <summary>
      /// The n-prefixed flags are null indicators sent with the values; they are always false here,
      /// so an empty value is still sent as non-null.
      /// </summary>
      private bool n71UserAttVal ;
      private bool A70UserAttIsMV ;
      private bool n73UserAttMVVal ;
      private string A71UserAttVal ;
      private string A73UserAttMVVal ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the four cursors, indices 0 to 3, whose helper is passed in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private GXBaseCollection<SdtErrorSDT> aP3_Errors ;
      /// <summary>
      /// Error collection returned to callers; initialize replaces the one created in execute, so
      /// the returned instance is the one built in initialize.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> AV12Errors ;
      private SdtCacheRepository AV8CAcheRepository ;
      private SdtCacheRepository_Authentication AV13AuthenticationType ;
      private SdtUserSDT AV9User ;
      private SdtUserAttributeSDT AV10UserAttribute ;
      private SdtUserAttributeSDT_MultiValue AV11UserAttributeMV ;

      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and IsMain true makes
      /// cleanup close the connections when the run ends.
      /// </summary>
      public gamauthenticationadduserdynamicattributes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context and leaves IsMain false, so cleanup keeps the
      /// caller's connections open.
      /// </summary>
      public gamauthenticationadduserdynamicattributes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Synchronous entry; aP3_Errors receives the collection after executePrivate has finished on
      /// this instance.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CAcheRepository ,
                           SdtCacheRepository_Authentication aP1_AuthenticationType ,
                           SdtUserSDT aP2_User ,
                           out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         this.AV8CAcheRepository = aP0_CAcheRepository;
         this.AV13AuthenticationType = aP1_AuthenticationType;
         this.AV9User = aP2_User;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same as execute, but returns the error collection instead of using an out parameter.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
                                                       SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                                       SdtUserSDT aP2_User )
      {
         execute(aP0_CAcheRepository, aP1_AuthenticationType, aP2_User, out aP3_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Asynchronous entry: the new instance gets a context configured from this one through
      /// SetSubmitInitialConfig and is initialized here, before Submit receives executePrivateCatch
      /// with the instance as state.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CAcheRepository ,
                                 SdtCacheRepository_Authentication aP1_AuthenticationType ,
                                 SdtUserSDT aP2_User ,
                                 out GXBaseCollection<SdtErrorSDT> aP3_Errors )
      {
         gamauthenticationadduserdynamicattributes objgamauthenticationadduserdynamicattributes;
         objgamauthenticationadduserdynamicattributes = new gamauthenticationadduserdynamicattributes();
         objgamauthenticationadduserdynamicattributes.AV8CAcheRepository = aP0_CAcheRepository;
         objgamauthenticationadduserdynamicattributes.AV13AuthenticationType = aP1_AuthenticationType;
         objgamauthenticationadduserdynamicattributes.AV9User = aP2_User;
         objgamauthenticationadduserdynamicattributes.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamauthenticationadduserdynamicattributes.context.SetSubmitInitialConfig(context);
         objgamauthenticationadduserdynamicattributes.initialize();
         Submit( executePrivateCatch,objgamauthenticationadduserdynamicattributes);
         aP3_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Background body for Submit: any exception is written to the event log and then rethrown,
      /// so it still reaches whatever invoked the callback.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamauthenticationadduserdynamicattributes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Tracing is on for any value above zero; it writes the repository id and both inputs as
         // JSON before any work is done.
         if ( AV8CAcheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMAuthenticationAddUserDynamicAttributes ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CAcheRepository.gxTpr_Id), 9, 0));
            context.StatusMessage( "GAMTrace-Parm2:"+AV13AuthenticationType.ToJSonString(false, true));
            context.StatusMessage( "GAMTrace-Parm3:"+AV9User.ToJSonString(false, true));
         }
         // Starts false, and only the branches below can set it. Example: Type GAMRemote with the
         // scope flag off and AdditionalScope "openid gam_user_additional_data" still sets it
         // through Contains.
         AV14LoadDynAtt = false;
         if ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Type, "GAMRemote") == 0 )
         {
            if ( AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Adduseradditionaldatascope || StringUtil.Contains( AV13AuthenticationType.gxTpr_Gamremote.gxTpr_Additionalscope, "gam_user_additional_data") )
            {
               AV14LoadDynAtt = true;
            }
         }
         else if ( StringUtil.StrCmp(AV13AuthenticationType.gxTpr_Type, "GAMRemoteRest") == 0 )
         {
            if ( AV13AuthenticationType.gxTpr_Gamremoterest.gxTpr_Adduseradditionaldatascope )
            {
               AV14LoadDynAtt = true;
            }
         }
         else
         {
            // Any type other than GAMRemote and GAMRemoteRest always stores attributes.
            AV14LoadDynAtt = true;
         }
         // Nothing is written when loading is off or the user has no attributes; the trace and
         // cleanup still run.
         if ( ( AV14LoadDynAtt ) && ( AV9User.gxTpr_Attributes.Count > 0 ) )
         {
            AV15GXV1 = 1;
            while ( AV15GXV1 <= AV9User.gxTpr_Attributes.Count )
            {
               AV10UserAttribute = ((SdtUserAttributeSDT)AV9User.gxTpr_Attributes.Item(AV15GXV1));
               // An attribute whose id is empty or only spaces is skipped entirely, with no cursor
               // run for it.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10UserAttribute.gxTpr_Id)) )
               {
                  // The id is trimmed before it is used in the cursors, so " Phone " and "Phone"
                  // send the same id.
                  AV10UserAttribute.gxTpr_Id = StringUtil.Trim( AV10UserAttribute.gxTpr_Id);
                  if ( AV10UserAttribute.gxTpr_Ismultivalue )
                  {
                     // A multi-value attribute stores an empty main value; its data goes to the
                     // multi-value rows below.
                     AV10UserAttribute.gxTpr_Value = "";
                  }
                  // Reset for each attribute, so an earlier attribute's result cannot suppress
                  // this one's insert.
                  AV16GXLvl33 = 0;
                  n71UserAttVal = false;
                  // Cursor 0 receives the value, the multi-value flag, the user GUID and the
                  // attribute id; status 101 from it sends the flow to the insert path below.
                  pr_default.execute(0, new Object[] {n71UserAttVal, AV10UserAttribute.gxTpr_Value, AV10UserAttribute.gxTpr_Ismultivalue, AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
                  if ( (pr_default.getStatus(0) != 101) )
                  {
                     AV16GXLvl33 = 1;
                  }
                  pr_default.close(0);
                  // Marks UserAtt as changed for the smart cache after each write attempt.
                  pr_default.SmartCacheProvider.SetUpdated("UserAtt") ;
                  if ( AV16GXLvl33 == 0 )
                  {
                     A286UserGUID = AV9User.gxTpr_Guid;
                     A68UserAttId = AV10UserAttribute.gxTpr_Id;
                     A70UserAttIsMV = AV10UserAttribute.gxTpr_Ismultivalue;
                     A71UserAttVal = AV10UserAttribute.gxTpr_Value;
                     n71UserAttVal = false;
                     pr_default.execute(1, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n71UserAttVal, A71UserAttVal});
                     pr_default.close(1);
                     pr_default.SmartCacheProvider.SetUpdated("UserAtt") ;
                     // Status 1 from the insert sets Gx_err and the GXM_noupdate message; any
                     // other status clears both, so after the loop they reflect only the last
                     // insert.
                     if ( (pr_default.getStatus(1) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
                  if ( AV10UserAttribute.gxTpr_Ismultivalue )
                  {
                     // Cursor 2 runs for every multi-value attribute, even one with an empty
                     // Multivalues collection, and before any value is inserted with cursor 3.
                     pr_default.execute(2, new Object[] {AV9User.gxTpr_Guid, AV10UserAttribute.gxTpr_Id});
                     pr_default.close(2);
                     pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
                     if ( AV10UserAttribute.gxTpr_Multivalues.Count > 0 )
                     {
                        AV18GXV2 = 1;
                        while ( AV18GXV2 <= AV10UserAttribute.gxTpr_Multivalues.Count )
                        {
                           AV11UserAttributeMV = ((SdtUserAttributeSDT_MultiValue)AV10UserAttribute.gxTpr_Multivalues.Item(AV18GXV2));
                           // Each value id is trimmed and then sent with the user GUID and the
                           // attribute id as the first three parameters of cursor 3.
                           AV11UserAttributeMV.gxTpr_Id = StringUtil.Trim( AV11UserAttributeMV.gxTpr_Id);
                           A286UserGUID = AV9User.gxTpr_Guid;
                           A68UserAttId = AV10UserAttribute.gxTpr_Id;
                           A72UserAttMVId = AV11UserAttributeMV.gxTpr_Id;
                           A73UserAttMVVal = AV11UserAttributeMV.gxTpr_Value;
                           n73UserAttMVVal = false;
                           pr_default.execute(3, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
                           pr_default.close(3);
                           pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue") ;
                           // Same error handling as the single-value insert; each value's outcome
                           // replaces the previous one.
                           if ( (pr_default.getStatus(3) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           AV18GXV2 = (int)(AV18GXV2+1);
                        }
                     }
                  }
               }
               AV15GXV1 = (int)(AV15GXV1+1);
            }
         }
         // The end trace shows whether loading ran and the error collection as JSON.
         if ( AV8CAcheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&LoadDynAtt:"+StringUtil.BoolToStr( AV14LoadDynAtt));
            context.StatusMessage( "GAMTrace-&Errors:"+AV12Errors.ToJSonString(false));
            context.StatusMessage( "GAMTrace-==++-GAMAuthenticationAddUserDynamicAttributes ====== END !!!") ;
         }
         // cleanup is called at the end of executePrivate itself, so every entry point, including
         // the background run, ends through it on normal completion.
         cleanup();
      }

      public override void cleanup( )
      {
         // CloseOpenCursors has no body; each cursor is closed right after its execute above.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets all staging fields and builds pr_default; execute and executeSubmit both call it
      /// before executePrivate runs.
      /// </summary>
      public override void initialize( )
      {
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV10UserAttribute = new SdtUserAttributeSDT(context);
         A71UserAttVal = "";
         A286UserGUID = "";
         A68UserAttId = "";
         Gx_emsg = "";
         AV11UserAttributeMV = new SdtUserAttributeSDT_MultiValue(context);
         A72UserAttMVId = "";
         A73UserAttMVVal = "";
         // Four empty buffer arrays, one for each cursor from 0 to 3, because none of them returns
         // columns into this procedure.
         pr_default = new DataStoreProvider(context, new gamauthenticationadduserdynamicattributes__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               }
            }
         );
      }
   }
}
