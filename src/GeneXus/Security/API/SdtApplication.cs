/*
 * Models one application record as a serializable object whose scalar attributes each have a plain
 * value field and a _Z companion of the same type, with 24 of them also carrying a _N null flag,
 * all exposed as properties under fixed XML and SOAP element names. The context constructor stores
 * the context, lets initialize default the fields and build three child collections, and then
 * registers an application_bc transaction that Load drives through LoadKey with the RepId and
 * AppId pair. Value setters pass their element name to SetDirty. When the RepId or AppId setter
 * actually changes the key, it sets Mode to "INS", clears every _Z field and marks each child item
 * the same way before storing the new value.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The root name "Application" and the namespace "genexus.security" fix the XML shape. The same
   /// namespace string is passed to the three child collections in initialize, so parent and
   /// children share it.
   /// </summary>
   [XmlRoot(ElementName = "Application" )]
   [XmlType(TypeName = "Application" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplication : GxSilentTrnSdt
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. Unlike the other constructor,
      /// it neither assigns context nor calls SetTransaction, so initialize builds the collections
      /// with whatever the inherited context field holds, and this class registers no transaction
      /// for an object built this way.
      /// </summary>
      public SdtApplication( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtApplication( IGxContext context )
      {
         // Context must be set before initialize, because initialize hands it to each
         // GXBCLevelCollection constructor. Swapping these two lines would build the collections
         // without this context.
         this.context = context;
         initialize();
         // SetTransaction runs last, after every field has its default. It is the only place in
         // this class that supplies the transaction later fetched by getTransaction in Load.
         SetTransaction(new application_bc(context));
      }

      /// <summary>
      /// Loads by the two-part key RepId and AppId. This method writes no field of this object
      /// itself and returns nothing; any effect on the object comes from the LoadKey call.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVAppId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key array order is RepId first, then AppId, boxed as Int32 and Int64 to match the
         // field types. For example, Load(3, 42) passes {3, 42L} to LoadKey.
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVAppId});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtApplication_Repid ;
         }

         set {
            // The comparison gates the reset, so assigning the current value skips it but still
            // reaches SetDirty. With RepId at 5, assigning 5 only records the dirty name.
            // Assigning 7 sets Mode to "INS", clears the _Z fields, marks the children and then
            // stores 7.
            if ( gxTv_SdtApplication_Repid != value )
            {
               // Mode is written through the field, not the gxTpr_Mode property. The plain values
               // and the _N flags are not reset, so every non-key attribute keeps its current
               // content after a key change.
               gxTv_SdtApplication_Mode = "INS";
               // This list covers all 37 _Z fields declared in the class. Strings return to "",
               // numbers to 0, bools to false and dates to DateTime.MinValue, the same defaults
               // initialize gives the _Z strings and dates.
               gxTv_SdtApplication_Repid_Z = 0;
               gxTv_SdtApplication_Appid_Z = 0;
               gxTv_SdtApplication_Apporder_Z = 0;
               gxTv_SdtApplication_Appname_Z = "";
               gxTv_SdtApplication_Appdsc_Z = "";
               gxTv_SdtApplication_Appcurenvid_Z = 0;
               gxTv_SdtApplication_Appcurenvorder_Z = 0;
               gxTv_SdtApplication_Appcomname_Z = "";
               gxTv_SdtApplication_Appcopyright_Z = "";
               gxTv_SdtApplication_Appparappid_Z = 0;
               gxTv_SdtApplication_Appbaseappid_Z = 0;
               gxTv_SdtApplication_Appcliid_Z = "";
               gxTv_SdtApplication_Appclisecret_Z = "";
               gxTv_SdtApplication_Appclirevoked_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtApplication_Appcliallowremoteauth_Z = false;
               gxTv_SdtApplication_Appcliallowgetuserroles_Z = false;
               gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z = false;
               gxTv_SdtApplication_Appclilocalloginurl_Z = "";
               gxTv_SdtApplication_Appclisitedomain_Z = "";
               gxTv_SdtApplication_Appclisiteurl_Z = "";
               gxTv_SdtApplication_Appcliimageurl_Z = "";
               gxTv_SdtApplication_Appclienckey_Z = "";
               gxTv_SdtApplication_Appcliuserguid_Z = "";
               gxTv_SdtApplication_Appclidefprmguid_Z = "";
               gxTv_SdtApplication_Apptypeid_Z = 0;
               gxTv_SdtApplication_Appupduser_Z = "";
               gxTv_SdtApplication_Appver_Z = "";
               gxTv_SdtApplication_Appguid_Z = "";
               gxTv_SdtApplication_Appretmnuoptwithoutprm_Z = false;
               gxTv_SdtApplication_Appaccessreqprm_Z = false;
               gxTv_SdtApplication_Appisbaseapplication_Z = false;
               gxTv_SdtApplication_Appcliaccessuniquebyuser_Z = false;
               gxTv_SdtApplication_Appcliautoreganomymoususer_Z = false;
               gxTv_SdtApplication_Apptype_Z = 0;
               gxTv_SdtApplication_Appcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtApplication_Appcreuser_Z = "";
               gxTv_SdtApplication_Appupddate_Z = (DateTime)(DateTime.MinValue);
               // These null checks matter because the public Lng, Prop and Num setters accept any
               // reference, including null. Initialize itself always creates all three
               // collections, so they can only be null after such an assignment.
               if ( gxTv_SdtApplication_Lng != null )
               {
                  foreach ( SdtApplication_Language currItem in gxTv_SdtApplication_Lng )
                  {
                     // Each child item gets Mode "INS" and Modified 1 through its own properties,
                     // so a key change flags every existing child the same way as the parent. An
                     // empty collection simply skips the loop.
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtApplication_Prop != null )
               {
                  foreach ( SdtApplication_Property currItem in gxTv_SdtApplication_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtApplication_Num != null )
               {
                  foreach ( SdtApplication_Numerator currItem in gxTv_SdtApplication_Num )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            // The assignment must stay after the reset block, because the condition above compares
            // against the old value. If it moved earlier, the comparison would always be false and
            // the reset would never run.
            gxTv_SdtApplication_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "AppId" )]
      [XmlElement(ElementName = "AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtApplication_Appid ;
         }

         set {
            // This follows the same rule as RepId. Changing either key part triggers the full
            // reset, so assigning new values to both RepId and AppId runs the reset twice with the
            // same end state.
            if ( gxTv_SdtApplication_Appid != value )
            {
               gxTv_SdtApplication_Mode = "INS";
               gxTv_SdtApplication_Repid_Z = 0;
               gxTv_SdtApplication_Appid_Z = 0;
               gxTv_SdtApplication_Apporder_Z = 0;
               gxTv_SdtApplication_Appname_Z = "";
               gxTv_SdtApplication_Appdsc_Z = "";
               gxTv_SdtApplication_Appcurenvid_Z = 0;
               gxTv_SdtApplication_Appcurenvorder_Z = 0;
               gxTv_SdtApplication_Appcomname_Z = "";
               gxTv_SdtApplication_Appcopyright_Z = "";
               gxTv_SdtApplication_Appparappid_Z = 0;
               gxTv_SdtApplication_Appbaseappid_Z = 0;
               gxTv_SdtApplication_Appcliid_Z = "";
               gxTv_SdtApplication_Appclisecret_Z = "";
               gxTv_SdtApplication_Appclirevoked_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtApplication_Appcliallowremoteauth_Z = false;
               gxTv_SdtApplication_Appcliallowgetuserroles_Z = false;
               gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z = false;
               gxTv_SdtApplication_Appclilocalloginurl_Z = "";
               gxTv_SdtApplication_Appclisitedomain_Z = "";
               gxTv_SdtApplication_Appclisiteurl_Z = "";
               gxTv_SdtApplication_Appcliimageurl_Z = "";
               gxTv_SdtApplication_Appclienckey_Z = "";
               gxTv_SdtApplication_Appcliuserguid_Z = "";
               gxTv_SdtApplication_Appclidefprmguid_Z = "";
               gxTv_SdtApplication_Apptypeid_Z = 0;
               gxTv_SdtApplication_Appupduser_Z = "";
               gxTv_SdtApplication_Appver_Z = "";
               gxTv_SdtApplication_Appguid_Z = "";
               gxTv_SdtApplication_Appretmnuoptwithoutprm_Z = false;
               gxTv_SdtApplication_Appaccessreqprm_Z = false;
               gxTv_SdtApplication_Appisbaseapplication_Z = false;
               gxTv_SdtApplication_Appcliaccessuniquebyuser_Z = false;
               gxTv_SdtApplication_Appcliautoreganomymoususer_Z = false;
               gxTv_SdtApplication_Apptype_Z = 0;
               gxTv_SdtApplication_Appcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtApplication_Appcreuser_Z = "";
               gxTv_SdtApplication_Appupddate_Z = (DateTime)(DateTime.MinValue);
               if ( gxTv_SdtApplication_Lng != null )
               {
                  foreach ( SdtApplication_Language currItem in gxTv_SdtApplication_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtApplication_Prop != null )
               {
                  foreach ( SdtApplication_Property currItem in gxTv_SdtApplication_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtApplication_Num != null )
               {
                  foreach ( SdtApplication_Numerator currItem in gxTv_SdtApplication_Num )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            // SetDirty receives "AppId" whether or not the value changed, as in the RepId setter.
            gxTv_SdtApplication_Appid = value;
            SetDirty("AppId");
         }

      }

      [SoapElement(ElementName = "AppOrder" )]
      [XmlElement(ElementName = "AppOrder" )]
      public int gxTpr_Apporder
      {
         get {
            return gxTv_SdtApplication_Apporder ;
         }

         set {
            // AppOrder has no _N flag and no SetNull method, and initialize does not assign it. A
            // new object therefore reports 0 until this setter runs.
            gxTv_SdtApplication_Apporder = value;
            SetDirty("AppOrder");
         }

      }

      [SoapElement(ElementName = "AppName" )]
      [XmlElement(ElementName = "AppName" )]
      public string gxTpr_Appname
      {
         get {
            return gxTv_SdtApplication_Appname ;
         }

         set {
            // Nullable attributes share one pattern: the setter clears the _N flag to 0 before
            // storing. This happens even for "", so an empty name set here still counts as
            // non-null.
            gxTv_SdtApplication_Appname_N = 0;
            gxTv_SdtApplication_Appname = value;
            SetDirty("AppName");
         }

      }

      /// <summary>
      /// Sets the flag to 1 and puts "" in the value. The getter then returns "" both for a null
      /// name and for an explicitly empty one, and only gxTpr_Appname_N tells them apart.
      /// </summary>
      public void gxTv_SdtApplication_Appname_SetNull( )
      {
         gxTv_SdtApplication_Appname_N = 1;
         gxTv_SdtApplication_Appname = "";
         SetDirty("AppName");
      }

      [SoapElement(ElementName = "AppDsc" )]
      [XmlElement(ElementName = "AppDsc" )]
      public string gxTpr_Appdsc
      {
         get {
            return gxTv_SdtApplication_Appdsc ;
         }

         set {
            // Same pattern as AppName: assigning any value, including "", marks the description as
            // non-null.
            gxTv_SdtApplication_Appdsc_N = 0;
            gxTv_SdtApplication_Appdsc = value;
            SetDirty("AppDsc");
         }

      }

      public void gxTv_SdtApplication_Appdsc_SetNull( )
      {
         // Storing "" keeps the value field non-null after SetNull, so readers of gxTpr_Appdsc
         // never receive a null reference from this path.
         gxTv_SdtApplication_Appdsc_N = 1;
         gxTv_SdtApplication_Appdsc = "";
         SetDirty("AppDsc");
      }

      [SoapElement(ElementName = "AppCurEnvId" )]
      [XmlElement(ElementName = "AppCurEnvId" )]
      public long gxTpr_Appcurenvid
      {
         get {
            return gxTv_SdtApplication_Appcurenvid ;
         }

         set {
            // For numeric nullable attributes, the setter also clears the flag for 0. Assigning 0
            // therefore gives value 0 with flag 0, which is distinct from SetNull's value 0 with
            // flag 1.
            gxTv_SdtApplication_Appcurenvid_N = 0;
            gxTv_SdtApplication_Appcurenvid = value;
            SetDirty("AppCurEnvId");
         }

      }

      public void gxTv_SdtApplication_Appcurenvid_SetNull( )
      {
         gxTv_SdtApplication_Appcurenvid_N = 1;
         // A null AppCurEnvId and a real 0 read the same through the getter, so callers must check
         // gxTpr_Appcurenvid_N to distinguish them.
         gxTv_SdtApplication_Appcurenvid = 0;
         SetDirty("AppCurEnvId");
      }

      [SoapElement(ElementName = "AppCurEnvOrder" )]
      [XmlElement(ElementName = "AppCurEnvOrder" )]
      public int gxTpr_Appcurenvorder
      {
         get {
            return gxTv_SdtApplication_Appcurenvorder ;
         }

         set {
            // AppCurEnvOrder has no null flag, so there is no way to mark it null; 0 is both its
            // default and an ordinary value.
            gxTv_SdtApplication_Appcurenvorder = value;
            SetDirty("AppCurEnvOrder");
         }

      }

      [SoapElement(ElementName = "AppComName" )]
      [XmlElement(ElementName = "AppComName" )]
      public string gxTpr_Appcomname
      {
         get {
            return gxTv_SdtApplication_Appcomname ;
         }

         set {
            // Same value-then-dirty pattern as the other nullable strings.
            gxTv_SdtApplication_Appcomname_N = 0;
            gxTv_SdtApplication_Appcomname = value;
            SetDirty("AppComName");
         }

      }

      public void gxTv_SdtApplication_Appcomname_SetNull( )
      {
         gxTv_SdtApplication_Appcomname_N = 1;
         gxTv_SdtApplication_Appcomname = "";
         SetDirty("AppComName");
      }

      [SoapElement(ElementName = "AppCopyright" )]
      [XmlElement(ElementName = "AppCopyright" )]
      public string gxTpr_Appcopyright
      {
         get {
            return gxTv_SdtApplication_Appcopyright ;
         }

         set {
            gxTv_SdtApplication_Appcopyright_N = 0;
            gxTv_SdtApplication_Appcopyright = value;
            SetDirty("AppCopyright");
         }

      }

      public void gxTv_SdtApplication_Appcopyright_SetNull( )
      {
         gxTv_SdtApplication_Appcopyright_N = 1;
         gxTv_SdtApplication_Appcopyright = "";
         SetDirty("AppCopyright");
      }

      [SoapElement(ElementName = "AppParAppId" )]
      [XmlElement(ElementName = "AppParAppId" )]
      public long gxTpr_Appparappid
      {
         get {
            return gxTv_SdtApplication_Appparappid ;
         }

         set {
            gxTv_SdtApplication_Appparappid_N = 0;
            // Stores the id as given; this class does not check it against AppId or any other
            // record.
            gxTv_SdtApplication_Appparappid = value;
            SetDirty("AppParAppId");
         }

      }

      public void gxTv_SdtApplication_Appparappid_SetNull( )
      {
         gxTv_SdtApplication_Appparappid_N = 1;
         // SetNull stores 0 for this long, the same value a new object starts with. A fresh object
         // and a nulled one differ only in the _N flag, 0 versus 1.
         gxTv_SdtApplication_Appparappid = 0;
         SetDirty("AppParAppId");
      }

      [SoapElement(ElementName = "AppBaseAppId" )]
      [XmlElement(ElementName = "AppBaseAppId" )]
      public long gxTpr_Appbaseappid
      {
         get {
            return gxTv_SdtApplication_Appbaseappid ;
         }

         set {
            gxTv_SdtApplication_Appbaseappid_N = 0;
            // Same nullable long pattern as AppParAppId: the setter clears the flag and SetNull
            // stores 0 with flag 1.
            gxTv_SdtApplication_Appbaseappid = value;
            SetDirty("AppBaseAppId");
         }

      }

      public void gxTv_SdtApplication_Appbaseappid_SetNull( )
      {
         gxTv_SdtApplication_Appbaseappid_N = 1;
         gxTv_SdtApplication_Appbaseappid = 0;
         SetDirty("AppBaseAppId");
      }

      [SoapElement(ElementName = "AppCliId" )]
      [XmlElement(ElementName = "AppCliId" )]
      public string gxTpr_Appcliid
      {
         get {
            return gxTv_SdtApplication_Appcliid ;
         }

         set {
            // The id string is stored exactly as passed, with no trimming or format check.
            gxTv_SdtApplication_Appcliid_N = 0;
            gxTv_SdtApplication_Appcliid = value;
            SetDirty("AppCliId");
         }

      }

      public void gxTv_SdtApplication_Appcliid_SetNull( )
      {
         gxTv_SdtApplication_Appcliid_N = 1;
         gxTv_SdtApplication_Appcliid = "";
         SetDirty("AppCliId");
      }

      [SoapElement(ElementName = "AppCliSecret" )]
      [XmlElement(ElementName = "AppCliSecret" )]
      public string gxTpr_Appclisecret
      {
         get {
            return gxTv_SdtApplication_Appclisecret ;
         }

         set {
            // The value is stored as passed, and the property is serialized under the element name
            // AppCliSecret like every other public property.
            gxTv_SdtApplication_Appclisecret_N = 0;
            gxTv_SdtApplication_Appclisecret = value;
            SetDirty("AppCliSecret");
         }

      }

      public void gxTv_SdtApplication_Appclisecret_SetNull( )
      {
         gxTv_SdtApplication_Appclisecret_N = 1;
         gxTv_SdtApplication_Appclisecret = "";
         SetDirty("AppCliSecret");
      }

      [SoapElement(ElementName = "AppCliRevoked" )]
      [XmlElement(ElementName = "AppCliRevoked" )]
      public DateTime gxTpr_Appclirevoked
      {
         get {
            return gxTv_SdtApplication_Appclirevoked ;
         }

         set {
            // Any DateTime is accepted, including DateTime.MinValue, and the setter still clears
            // the flag.
            gxTv_SdtApplication_Appclirevoked_N = 0;
            gxTv_SdtApplication_Appclirevoked = value;
            SetDirty("AppCliRevoked");
         }

      }

      public void gxTv_SdtApplication_Appclirevoked_SetNull( )
      {
         // SetNull stores DateTime.MinValue, which is also the default from initialize. A new
         // object holds MinValue with flag 0, and after this call it holds MinValue with flag 1.
         gxTv_SdtApplication_Appclirevoked_N = 1;
         gxTv_SdtApplication_Appclirevoked = (DateTime)(DateTime.MinValue);
         SetDirty("AppCliRevoked");
      }

      [SoapElement(ElementName = "AppCliAllowRemoteAuth" )]
      [XmlElement(ElementName = "AppCliAllowRemoteAuth" )]
      public bool gxTpr_Appcliallowremoteauth
      {
         get {
            return gxTv_SdtApplication_Appcliallowremoteauth ;
         }

         set {
            // For nullable bools, the setter clears the flag even for false, so an explicit false
            // is distinguishable from null only through _N.
            gxTv_SdtApplication_Appcliallowremoteauth_N = 0;
            gxTv_SdtApplication_Appcliallowremoteauth = value;
            SetDirty("AppCliAllowRemoteAuth");
         }

      }

      public void gxTv_SdtApplication_Appcliallowremoteauth_SetNull( )
      {
         // A null flag reads false through the getter, the same as an explicit false.
         gxTv_SdtApplication_Appcliallowremoteauth_N = 1;
         gxTv_SdtApplication_Appcliallowremoteauth = false;
         SetDirty("AppCliAllowRemoteAuth");
      }

      [SoapElement(ElementName = "AppCliAllowGetUserRoles" )]
      [XmlElement(ElementName = "AppCliAllowGetUserRoles" )]
      public bool gxTpr_Appcliallowgetuserroles
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuserroles ;
         }

         set {
            // Same nullable bool pattern as AppCliAllowRemoteAuth.
            gxTv_SdtApplication_Appcliallowgetuserroles_N = 0;
            gxTv_SdtApplication_Appcliallowgetuserroles = value;
            SetDirty("AppCliAllowGetUserRoles");
         }

      }

      public void gxTv_SdtApplication_Appcliallowgetuserroles_SetNull( )
      {
         gxTv_SdtApplication_Appcliallowgetuserroles_N = 1;
         gxTv_SdtApplication_Appcliallowgetuserroles = false;
         SetDirty("AppCliAllowGetUserRoles");
      }

      [SoapElement(ElementName = "AppCliAllowGetUserAdditionalData" )]
      [XmlElement(ElementName = "AppCliAllowGetUserAdditionalData" )]
      public bool gxTpr_Appcliallowgetuseradditionaldata
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuseradditionaldata ;
         }

         set {
            // Same nullable bool pattern as AppCliAllowRemoteAuth.
            gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N = 0;
            gxTv_SdtApplication_Appcliallowgetuseradditionaldata = value;
            SetDirty("AppCliAllowGetUserAdditionalData");
         }

      }

      public void gxTv_SdtApplication_Appcliallowgetuseradditionaldata_SetNull( )
      {
         gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N = 1;
         gxTv_SdtApplication_Appcliallowgetuseradditionaldata = false;
         SetDirty("AppCliAllowGetUserAdditionalData");
      }

      [SoapElement(ElementName = "AppCliLocalLoginURL" )]
      [XmlElement(ElementName = "AppCliLocalLoginURL" )]
      public string gxTpr_Appclilocalloginurl
      {
         get {
            return gxTv_SdtApplication_Appclilocalloginurl ;
         }

         set {
            // The URL string is stored unchanged; nothing here validates its form.
            gxTv_SdtApplication_Appclilocalloginurl_N = 0;
            gxTv_SdtApplication_Appclilocalloginurl = value;
            SetDirty("AppCliLocalLoginURL");
         }

      }

      public void gxTv_SdtApplication_Appclilocalloginurl_SetNull( )
      {
         gxTv_SdtApplication_Appclilocalloginurl_N = 1;
         gxTv_SdtApplication_Appclilocalloginurl = "";
         SetDirty("AppCliLocalLoginURL");
      }

      [SoapElement(ElementName = "AppCliSiteDomain" )]
      [XmlElement(ElementName = "AppCliSiteDomain" )]
      public string gxTpr_Appclisitedomain
      {
         get {
            return gxTv_SdtApplication_Appclisitedomain ;
         }

         set {
            // Same nullable string pattern as AppName.
            gxTv_SdtApplication_Appclisitedomain_N = 0;
            gxTv_SdtApplication_Appclisitedomain = value;
            SetDirty("AppCliSiteDomain");
         }

      }

      public void gxTv_SdtApplication_Appclisitedomain_SetNull( )
      {
         gxTv_SdtApplication_Appclisitedomain_N = 1;
         gxTv_SdtApplication_Appclisitedomain = "";
         SetDirty("AppCliSiteDomain");
      }

      [SoapElement(ElementName = "AppCliSiteURL" )]
      [XmlElement(ElementName = "AppCliSiteURL" )]
      public string gxTpr_Appclisiteurl
      {
         get {
            return gxTv_SdtApplication_Appclisiteurl ;
         }

         set {
            // Same nullable string pattern as AppName.
            gxTv_SdtApplication_Appclisiteurl_N = 0;
            gxTv_SdtApplication_Appclisiteurl = value;
            SetDirty("AppCliSiteURL");
         }

      }

      public void gxTv_SdtApplication_Appclisiteurl_SetNull( )
      {
         gxTv_SdtApplication_Appclisiteurl_N = 1;
         gxTv_SdtApplication_Appclisiteurl = "";
         SetDirty("AppCliSiteURL");
      }

      [SoapElement(ElementName = "AppCliImageURL" )]
      [XmlElement(ElementName = "AppCliImageURL" )]
      public string gxTpr_Appcliimageurl
      {
         get {
            return gxTv_SdtApplication_Appcliimageurl ;
         }

         set {
            // Same nullable string pattern as AppName.
            gxTv_SdtApplication_Appcliimageurl_N = 0;
            gxTv_SdtApplication_Appcliimageurl = value;
            SetDirty("AppCliImageURL");
         }

      }

      public void gxTv_SdtApplication_Appcliimageurl_SetNull( )
      {
         gxTv_SdtApplication_Appcliimageurl_N = 1;
         gxTv_SdtApplication_Appcliimageurl = "";
         SetDirty("AppCliImageURL");
      }

      [SoapElement(ElementName = "AppCliEncKey" )]
      [XmlElement(ElementName = "AppCliEncKey" )]
      public string gxTpr_Appclienckey
      {
         get {
            return gxTv_SdtApplication_Appclienckey ;
         }

         set {
            // AppCliEncKey has no _N flag and no SetNull method. Initialize sets it to "", and the
            // only way to change it is this setter.
            gxTv_SdtApplication_Appclienckey = value;
            SetDirty("AppCliEncKey");
         }

      }

      [SoapElement(ElementName = "AppCliUserGUID" )]
      [XmlElement(ElementName = "AppCliUserGUID" )]
      public string gxTpr_Appcliuserguid
      {
         get {
            return gxTv_SdtApplication_Appcliuserguid ;
         }

         set {
            // Same nullable string pattern as AppName.
            gxTv_SdtApplication_Appcliuserguid_N = 0;
            gxTv_SdtApplication_Appcliuserguid = value;
            SetDirty("AppCliUserGUID");
         }

      }

      public void gxTv_SdtApplication_Appcliuserguid_SetNull( )
      {
         gxTv_SdtApplication_Appcliuserguid_N = 1;
         gxTv_SdtApplication_Appcliuserguid = "";
         SetDirty("AppCliUserGUID");
      }

      [SoapElement(ElementName = "AppCliDefPrmGUID" )]
      [XmlElement(ElementName = "AppCliDefPrmGUID" )]
      public string gxTpr_Appclidefprmguid
      {
         get {
            return gxTv_SdtApplication_Appclidefprmguid ;
         }

         set {
            // Same nullable string pattern as AppName.
            gxTv_SdtApplication_Appclidefprmguid_N = 0;
            gxTv_SdtApplication_Appclidefprmguid = value;
            SetDirty("AppCliDefPrmGUID");
         }

      }

      public void gxTv_SdtApplication_Appclidefprmguid_SetNull( )
      {
         gxTv_SdtApplication_Appclidefprmguid_N = 1;
         gxTv_SdtApplication_Appclidefprmguid = "";
         SetDirty("AppCliDefPrmGUID");
      }

      [SoapElement(ElementName = "AppTypeId" )]
      [XmlElement(ElementName = "AppTypeId" )]
      public long gxTpr_Apptypeid
      {
         get {
            return gxTv_SdtApplication_Apptypeid ;
         }

         set {
            // AppTypeId is a nullable long, while AppType further down is a non-nullable short
            // with its own field; the two are set independently here.
            gxTv_SdtApplication_Apptypeid_N = 0;
            gxTv_SdtApplication_Apptypeid = value;
            SetDirty("AppTypeId");
         }

      }

      public void gxTv_SdtApplication_Apptypeid_SetNull( )
      {
         gxTv_SdtApplication_Apptypeid_N = 1;
         gxTv_SdtApplication_Apptypeid = 0;
         SetDirty("AppTypeId");
      }

      [SoapElement(ElementName = "AppUpdUser" )]
      [XmlElement(ElementName = "AppUpdUser" )]
      public string gxTpr_Appupduser
      {
         get {
            return gxTv_SdtApplication_Appupduser ;
         }

         set {
            gxTv_SdtApplication_Appupduser_N = 0;
            gxTv_SdtApplication_Appupduser = value;
            SetDirty("AppUpdUser");
         }

      }

      public void gxTv_SdtApplication_Appupduser_SetNull( )
      {
         gxTv_SdtApplication_Appupduser_N = 1;
         gxTv_SdtApplication_Appupduser = "";
         SetDirty("AppUpdUser");
      }

      [SoapElement(ElementName = "AppVer" )]
      [XmlElement(ElementName = "AppVer" )]
      public string gxTpr_Appver
      {
         get {
            return gxTv_SdtApplication_Appver ;
         }

         set {
            // AppVer and AppGUID have no null flag; each is "" after initialize until assigned.
            gxTv_SdtApplication_Appver = value;
            SetDirty("AppVer");
         }

      }

      [SoapElement(ElementName = "AppGUID" )]
      [XmlElement(ElementName = "AppGUID" )]
      public string gxTpr_Appguid
      {
         get {
            return gxTv_SdtApplication_Appguid ;
         }

         set {
            gxTv_SdtApplication_Appguid = value;
            SetDirty("AppGUID");
         }

      }

      [SoapElement(ElementName = "AppRetMnuOptWithoutPrm" )]
      [XmlElement(ElementName = "AppRetMnuOptWithoutPrm" )]
      public bool gxTpr_Appretmnuoptwithoutprm
      {
         get {
            return gxTv_SdtApplication_Appretmnuoptwithoutprm ;
         }

         set {
            // None of the five bools from here through AppCliAutoRegAnomymousUser has a null flag,
            // and initialize does not set them, so they start false.
            gxTv_SdtApplication_Appretmnuoptwithoutprm = value;
            SetDirty("AppRetMnuOptWithoutPrm");
         }

      }

      [SoapElement(ElementName = "AppAccessReqPrm" )]
      [XmlElement(ElementName = "AppAccessReqPrm" )]
      public bool gxTpr_Appaccessreqprm
      {
         get {
            return gxTv_SdtApplication_Appaccessreqprm ;
         }

         set {
            gxTv_SdtApplication_Appaccessreqprm = value;
            SetDirty("AppAccessReqPrm");
         }

      }

      [SoapElement(ElementName = "AppIsBaseApplication" )]
      [XmlElement(ElementName = "AppIsBaseApplication" )]
      public bool gxTpr_Appisbaseapplication
      {
         get {
            return gxTv_SdtApplication_Appisbaseapplication ;
         }

         set {
            gxTv_SdtApplication_Appisbaseapplication = value;
            SetDirty("AppIsBaseApplication");
         }

      }

      [SoapElement(ElementName = "AppCliAccessUniqueByUser" )]
      [XmlElement(ElementName = "AppCliAccessUniqueByUser" )]
      public bool gxTpr_Appcliaccessuniquebyuser
      {
         get {
            return gxTv_SdtApplication_Appcliaccessuniquebyuser ;
         }

         set {
            gxTv_SdtApplication_Appcliaccessuniquebyuser = value;
            SetDirty("AppCliAccessUniqueByUser");
         }

      }

      [SoapElement(ElementName = "AppCliAutoRegAnomymousUser" )]
      [XmlElement(ElementName = "AppCliAutoRegAnomymousUser" )]
      public bool gxTpr_Appcliautoreganomymoususer
      {
         get {
            return gxTv_SdtApplication_Appcliautoreganomymoususer ;
         }

         set {
            gxTv_SdtApplication_Appcliautoreganomymoususer = value;
            SetDirty("AppCliAutoRegAnomymousUser");
         }

      }

      [SoapElement(ElementName = "AppType" )]
      [XmlElement(ElementName = "AppType" )]
      public short gxTpr_Apptype
      {
         get {
            return gxTv_SdtApplication_Apptype ;
         }

         set {
            // This short has no null flag and starts at 0.
            gxTv_SdtApplication_Apptype = value;
            SetDirty("AppType");
         }

      }

      [SoapElement(ElementName = "AppCreDate" )]
      [XmlElement(ElementName = "AppCreDate" )]
      public DateTime gxTpr_Appcredate
      {
         get {
            return gxTv_SdtApplication_Appcredate ;
         }

         set {
            // Same nullable date pattern as AppCliRevoked.
            gxTv_SdtApplication_Appcredate_N = 0;
            gxTv_SdtApplication_Appcredate = value;
            SetDirty("AppCreDate");
         }

      }

      public void gxTv_SdtApplication_Appcredate_SetNull( )
      {
         // Same as the other date SetNull methods: MinValue with flag 1.
         gxTv_SdtApplication_Appcredate_N = 1;
         gxTv_SdtApplication_Appcredate = (DateTime)(DateTime.MinValue);
         SetDirty("AppCreDate");
      }

      [SoapElement(ElementName = "AppCreUser" )]
      [XmlElement(ElementName = "AppCreUser" )]
      public string gxTpr_Appcreuser
      {
         get {
            return gxTv_SdtApplication_Appcreuser ;
         }

         set {
            // Same nullable string pattern as AppName.
            gxTv_SdtApplication_Appcreuser_N = 0;
            gxTv_SdtApplication_Appcreuser = value;
            SetDirty("AppCreUser");
         }

      }

      public void gxTv_SdtApplication_Appcreuser_SetNull( )
      {
         gxTv_SdtApplication_Appcreuser_N = 1;
         gxTv_SdtApplication_Appcreuser = "";
         SetDirty("AppCreUser");
      }

      [SoapElement(ElementName = "AppUpdDate" )]
      [XmlElement(ElementName = "AppUpdDate" )]
      public DateTime gxTpr_Appupddate
      {
         get {
            return gxTv_SdtApplication_Appupddate ;
         }

         set {
            // Same nullable date pattern as AppCliRevoked.
            gxTv_SdtApplication_Appupddate_N = 0;
            gxTv_SdtApplication_Appupddate = value;
            SetDirty("AppUpdDate");
         }

      }

      public void gxTv_SdtApplication_Appupddate_SetNull( )
      {
         gxTv_SdtApplication_Appupddate_N = 1;
         gxTv_SdtApplication_Appupddate = (DateTime)(DateTime.MinValue);
         SetDirty("AppUpdDate");
      }

      [SoapElement(ElementName = "Lng" )]
      [XmlElement(ElementName = "Lng" )]
      public GXBCLevelCollection<SdtApplication_Language> gxTpr_Lng
      {
         get {
            return gxTv_SdtApplication_Lng ;
         }

         set {
            // Replaces the collection reference instead of adding items. Assigning null is
            // accepted here, which is why the key setters test for null before iterating.
            gxTv_SdtApplication_Lng = value;
            SetDirty("Lng");
         }

      }

      [SoapElement(ElementName = "Prop" )]
      [XmlElement(ElementName = "Prop" )]
      public GXBCLevelCollection<SdtApplication_Property> gxTpr_Prop
      {
         get {
            return gxTv_SdtApplication_Prop ;
         }

         set {
            // Same reference replacement as Lng. A new collection assigned here is the one the
            // next key change iterates.
            gxTv_SdtApplication_Prop = value;
            SetDirty("Prop");
         }

      }

      [SoapElement(ElementName = "Num" )]
      [XmlElement(ElementName = "Num" )]
      public GXBCLevelCollection<SdtApplication_Numerator> gxTpr_Num
      {
         get {
            return gxTv_SdtApplication_Num ;
         }

         set {
            // Same reference replacement as Lng.
            gxTv_SdtApplication_Num = value;
            SetDirty("Num");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtApplication_Mode ;
         }

         set {
            // This setter does not call SetDirty. The key setters bypass it and write the field
            // directly.
            gxTv_SdtApplication_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtApplication_Initialized ;
         }

         set {
            // Nothing in this class writes Initialized except this setter, so it stays 0 unless a
            // caller sets it.
            gxTv_SdtApplication_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtApplication_Repid_Z ;
         }

         set {
            // The _Z setters store values without calling SetDirty and without touching the plain
            // value. Apart from these properties and initialize, only the key-change reset writes
            // them.
            gxTv_SdtApplication_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppId_Z" )]
      [XmlElement(ElementName = "AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtApplication_Appid_Z ;
         }

         set {
            gxTv_SdtApplication_Appid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppOrder_Z" )]
      [XmlElement(ElementName = "AppOrder_Z" )]
      public int gxTpr_Apporder_Z
      {
         get {
            return gxTv_SdtApplication_Apporder_Z ;
         }

         set {
            gxTv_SdtApplication_Apporder_Z = value;
         }

      }

      [SoapElement(ElementName = "AppName_Z" )]
      [XmlElement(ElementName = "AppName_Z" )]
      public string gxTpr_Appname_Z
      {
         get {
            return gxTv_SdtApplication_Appname_Z ;
         }

         set {
            // A value set here survives until initialize or the next key change resets it to "".
            gxTv_SdtApplication_Appname_Z = value;
         }

      }

      [SoapElement(ElementName = "AppDsc_Z" )]
      [XmlElement(ElementName = "AppDsc_Z" )]
      public string gxTpr_Appdsc_Z
      {
         get {
            return gxTv_SdtApplication_Appdsc_Z ;
         }

         set {
            gxTv_SdtApplication_Appdsc_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCurEnvId_Z" )]
      [XmlElement(ElementName = "AppCurEnvId_Z" )]
      public long gxTpr_Appcurenvid_Z
      {
         get {
            return gxTv_SdtApplication_Appcurenvid_Z ;
         }

         set {
            // Reset to 0 on a key change, like every numeric _Z field.
            gxTv_SdtApplication_Appcurenvid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCurEnvOrder_Z" )]
      [XmlElement(ElementName = "AppCurEnvOrder_Z" )]
      public int gxTpr_Appcurenvorder_Z
      {
         get {
            return gxTv_SdtApplication_Appcurenvorder_Z ;
         }

         set {
            gxTv_SdtApplication_Appcurenvorder_Z = value;
         }

      }

      [SoapElement(ElementName = "AppComName_Z" )]
      [XmlElement(ElementName = "AppComName_Z" )]
      public string gxTpr_Appcomname_Z
      {
         get {
            return gxTv_SdtApplication_Appcomname_Z ;
         }

         set {
            gxTv_SdtApplication_Appcomname_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCopyright_Z" )]
      [XmlElement(ElementName = "AppCopyright_Z" )]
      public string gxTpr_Appcopyright_Z
      {
         get {
            return gxTv_SdtApplication_Appcopyright_Z ;
         }

         set {
            gxTv_SdtApplication_Appcopyright_Z = value;
         }

      }

      [SoapElement(ElementName = "AppParAppId_Z" )]
      [XmlElement(ElementName = "AppParAppId_Z" )]
      public long gxTpr_Appparappid_Z
      {
         get {
            return gxTv_SdtApplication_Appparappid_Z ;
         }

         set {
            gxTv_SdtApplication_Appparappid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppBaseAppId_Z" )]
      [XmlElement(ElementName = "AppBaseAppId_Z" )]
      public long gxTpr_Appbaseappid_Z
      {
         get {
            return gxTv_SdtApplication_Appbaseappid_Z ;
         }

         set {
            gxTv_SdtApplication_Appbaseappid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliId_Z" )]
      [XmlElement(ElementName = "AppCliId_Z" )]
      public string gxTpr_Appcliid_Z
      {
         get {
            return gxTv_SdtApplication_Appcliid_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliSecret_Z" )]
      [XmlElement(ElementName = "AppCliSecret_Z" )]
      public string gxTpr_Appclisecret_Z
      {
         get {
            return gxTv_SdtApplication_Appclisecret_Z ;
         }

         set {
            gxTv_SdtApplication_Appclisecret_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliRevoked_Z" )]
      [XmlElement(ElementName = "AppCliRevoked_Z" )]
      public DateTime gxTpr_Appclirevoked_Z
      {
         get {
            return gxTv_SdtApplication_Appclirevoked_Z ;
         }

         set {
            // Reset to DateTime.MinValue on a key change.
            gxTv_SdtApplication_Appclirevoked_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliAllowRemoteAuth_Z" )]
      [XmlElement(ElementName = "AppCliAllowRemoteAuth_Z" )]
      public bool gxTpr_Appcliallowremoteauth_Z
      {
         get {
            return gxTv_SdtApplication_Appcliallowremoteauth_Z ;
         }

         set {
            // Reset to false on a key change, like every bool _Z field.
            gxTv_SdtApplication_Appcliallowremoteauth_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliAllowGetUserRoles_Z" )]
      [XmlElement(ElementName = "AppCliAllowGetUserRoles_Z" )]
      public bool gxTpr_Appcliallowgetuserroles_Z
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuserroles_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliallowgetuserroles_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliAllowGetUserAdditionalData_Z" )]
      [XmlElement(ElementName = "AppCliAllowGetUserAdditionalData_Z" )]
      public bool gxTpr_Appcliallowgetuseradditionaldata_Z
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliLocalLoginURL_Z" )]
      [XmlElement(ElementName = "AppCliLocalLoginURL_Z" )]
      public string gxTpr_Appclilocalloginurl_Z
      {
         get {
            return gxTv_SdtApplication_Appclilocalloginurl_Z ;
         }

         set {
            gxTv_SdtApplication_Appclilocalloginurl_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliSiteDomain_Z" )]
      [XmlElement(ElementName = "AppCliSiteDomain_Z" )]
      public string gxTpr_Appclisitedomain_Z
      {
         get {
            return gxTv_SdtApplication_Appclisitedomain_Z ;
         }

         set {
            gxTv_SdtApplication_Appclisitedomain_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliSiteURL_Z" )]
      [XmlElement(ElementName = "AppCliSiteURL_Z" )]
      public string gxTpr_Appclisiteurl_Z
      {
         get {
            return gxTv_SdtApplication_Appclisiteurl_Z ;
         }

         set {
            gxTv_SdtApplication_Appclisiteurl_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliImageURL_Z" )]
      [XmlElement(ElementName = "AppCliImageURL_Z" )]
      public string gxTpr_Appcliimageurl_Z
      {
         get {
            return gxTv_SdtApplication_Appcliimageurl_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliimageurl_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliEncKey_Z" )]
      [XmlElement(ElementName = "AppCliEncKey_Z" )]
      public string gxTpr_Appclienckey_Z
      {
         get {
            return gxTv_SdtApplication_Appclienckey_Z ;
         }

         set {
            // AppCliEncKey_Z exists even though AppCliEncKey has no null flag; the _Z set does not
            // depend on nullability.
            gxTv_SdtApplication_Appclienckey_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliUserGUID_Z" )]
      [XmlElement(ElementName = "AppCliUserGUID_Z" )]
      public string gxTpr_Appcliuserguid_Z
      {
         get {
            return gxTv_SdtApplication_Appcliuserguid_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliuserguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliDefPrmGUID_Z" )]
      [XmlElement(ElementName = "AppCliDefPrmGUID_Z" )]
      public string gxTpr_Appclidefprmguid_Z
      {
         get {
            return gxTv_SdtApplication_Appclidefprmguid_Z ;
         }

         set {
            gxTv_SdtApplication_Appclidefprmguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppTypeId_Z" )]
      [XmlElement(ElementName = "AppTypeId_Z" )]
      public long gxTpr_Apptypeid_Z
      {
         get {
            return gxTv_SdtApplication_Apptypeid_Z ;
         }

         set {
            gxTv_SdtApplication_Apptypeid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppUpdUser_Z" )]
      [XmlElement(ElementName = "AppUpdUser_Z" )]
      public string gxTpr_Appupduser_Z
      {
         get {
            return gxTv_SdtApplication_Appupduser_Z ;
         }

         set {
            gxTv_SdtApplication_Appupduser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppVer_Z" )]
      [XmlElement(ElementName = "AppVer_Z" )]
      public string gxTpr_Appver_Z
      {
         get {
            return gxTv_SdtApplication_Appver_Z ;
         }

         set {
            gxTv_SdtApplication_Appver_Z = value;
         }

      }

      [SoapElement(ElementName = "AppGUID_Z" )]
      [XmlElement(ElementName = "AppGUID_Z" )]
      public string gxTpr_Appguid_Z
      {
         get {
            return gxTv_SdtApplication_Appguid_Z ;
         }

         set {
            gxTv_SdtApplication_Appguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRetMnuOptWithoutPrm_Z" )]
      [XmlElement(ElementName = "AppRetMnuOptWithoutPrm_Z" )]
      public bool gxTpr_Appretmnuoptwithoutprm_Z
      {
         get {
            return gxTv_SdtApplication_Appretmnuoptwithoutprm_Z ;
         }

         set {
            gxTv_SdtApplication_Appretmnuoptwithoutprm_Z = value;
         }

      }

      [SoapElement(ElementName = "AppAccessReqPrm_Z" )]
      [XmlElement(ElementName = "AppAccessReqPrm_Z" )]
      public bool gxTpr_Appaccessreqprm_Z
      {
         get {
            return gxTv_SdtApplication_Appaccessreqprm_Z ;
         }

         set {
            gxTv_SdtApplication_Appaccessreqprm_Z = value;
         }

      }

      [SoapElement(ElementName = "AppIsBaseApplication_Z" )]
      [XmlElement(ElementName = "AppIsBaseApplication_Z" )]
      public bool gxTpr_Appisbaseapplication_Z
      {
         get {
            return gxTv_SdtApplication_Appisbaseapplication_Z ;
         }

         set {
            gxTv_SdtApplication_Appisbaseapplication_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliAccessUniqueByUser_Z" )]
      [XmlElement(ElementName = "AppCliAccessUniqueByUser_Z" )]
      public bool gxTpr_Appcliaccessuniquebyuser_Z
      {
         get {
            return gxTv_SdtApplication_Appcliaccessuniquebyuser_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliaccessuniquebyuser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCliAutoRegAnomymousUser_Z" )]
      [XmlElement(ElementName = "AppCliAutoRegAnomymousUser_Z" )]
      public bool gxTpr_Appcliautoreganomymoususer_Z
      {
         get {
            return gxTv_SdtApplication_Appcliautoreganomymoususer_Z ;
         }

         set {
            gxTv_SdtApplication_Appcliautoreganomymoususer_Z = value;
         }

      }

      [SoapElement(ElementName = "AppType_Z" )]
      [XmlElement(ElementName = "AppType_Z" )]
      public short gxTpr_Apptype_Z
      {
         get {
            return gxTv_SdtApplication_Apptype_Z ;
         }

         set {
            // Reset to 0 on a key change.
            gxTv_SdtApplication_Apptype_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCreDate_Z" )]
      [XmlElement(ElementName = "AppCreDate_Z" )]
      public DateTime gxTpr_Appcredate_Z
      {
         get {
            return gxTv_SdtApplication_Appcredate_Z ;
         }

         set {
            gxTv_SdtApplication_Appcredate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppCreUser_Z" )]
      [XmlElement(ElementName = "AppCreUser_Z" )]
      public string gxTpr_Appcreuser_Z
      {
         get {
            return gxTv_SdtApplication_Appcreuser_Z ;
         }

         set {
            gxTv_SdtApplication_Appcreuser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppUpdDate_Z" )]
      [XmlElement(ElementName = "AppUpdDate_Z" )]
      public DateTime gxTpr_Appupddate_Z
      {
         get {
            return gxTv_SdtApplication_Appupddate_Z ;
         }

         set {
            gxTv_SdtApplication_Appupddate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppName_N" )]
      [XmlElement(ElementName = "AppName_N" )]
      public short gxTpr_Appname_N
      {
         get {
            return gxTv_SdtApplication_Appname_N ;
         }

         set {
            // Writing an _N property directly changes neither the value nor the dirty record.
            // Setting 1 here leaves the old name in place, unlike
            // gxTv_SdtApplication_Appname_SetNull, which also clears it to "".
            gxTv_SdtApplication_Appname_N = value;
         }

      }

      [SoapElement(ElementName = "AppDsc_N" )]
      [XmlElement(ElementName = "AppDsc_N" )]
      public short gxTpr_Appdsc_N
      {
         get {
            return gxTv_SdtApplication_Appdsc_N ;
         }

         set {
            gxTv_SdtApplication_Appdsc_N = value;
         }

      }

      [SoapElement(ElementName = "AppCurEnvId_N" )]
      [XmlElement(ElementName = "AppCurEnvId_N" )]
      public short gxTpr_Appcurenvid_N
      {
         get {
            return gxTv_SdtApplication_Appcurenvid_N ;
         }

         set {
            // Setting 0 here while the value is still 0 from SetNull makes the id read as a real 0
            // again.
            gxTv_SdtApplication_Appcurenvid_N = value;
         }

      }

      [SoapElement(ElementName = "AppComName_N" )]
      [XmlElement(ElementName = "AppComName_N" )]
      public short gxTpr_Appcomname_N
      {
         get {
            return gxTv_SdtApplication_Appcomname_N ;
         }

         set {
            gxTv_SdtApplication_Appcomname_N = value;
         }

      }

      [SoapElement(ElementName = "AppCopyright_N" )]
      [XmlElement(ElementName = "AppCopyright_N" )]
      public short gxTpr_Appcopyright_N
      {
         get {
            return gxTv_SdtApplication_Appcopyright_N ;
         }

         set {
            gxTv_SdtApplication_Appcopyright_N = value;
         }

      }

      [SoapElement(ElementName = "AppParAppId_N" )]
      [XmlElement(ElementName = "AppParAppId_N" )]
      public short gxTpr_Appparappid_N
      {
         get {
            return gxTv_SdtApplication_Appparappid_N ;
         }

         set {
            gxTv_SdtApplication_Appparappid_N = value;
         }

      }

      [SoapElement(ElementName = "AppBaseAppId_N" )]
      [XmlElement(ElementName = "AppBaseAppId_N" )]
      public short gxTpr_Appbaseappid_N
      {
         get {
            return gxTv_SdtApplication_Appbaseappid_N ;
         }

         set {
            gxTv_SdtApplication_Appbaseappid_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliId_N" )]
      [XmlElement(ElementName = "AppCliId_N" )]
      public short gxTpr_Appcliid_N
      {
         get {
            return gxTv_SdtApplication_Appcliid_N ;
         }

         set {
            gxTv_SdtApplication_Appcliid_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliSecret_N" )]
      [XmlElement(ElementName = "AppCliSecret_N" )]
      public short gxTpr_Appclisecret_N
      {
         get {
            return gxTv_SdtApplication_Appclisecret_N ;
         }

         set {
            gxTv_SdtApplication_Appclisecret_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliRevoked_N" )]
      [XmlElement(ElementName = "AppCliRevoked_N" )]
      public short gxTpr_Appclirevoked_N
      {
         get {
            return gxTv_SdtApplication_Appclirevoked_N ;
         }

         set {
            // A direct flag write keeps the stored date. For example, a revoked date followed by
            // setting this to 1 gives flag 1 with the date still present.
            gxTv_SdtApplication_Appclirevoked_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliAllowRemoteAuth_N" )]
      [XmlElement(ElementName = "AppCliAllowRemoteAuth_N" )]
      public short gxTpr_Appcliallowremoteauth_N
      {
         get {
            return gxTv_SdtApplication_Appcliallowremoteauth_N ;
         }

         set {
            gxTv_SdtApplication_Appcliallowremoteauth_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliAllowGetUserRoles_N" )]
      [XmlElement(ElementName = "AppCliAllowGetUserRoles_N" )]
      public short gxTpr_Appcliallowgetuserroles_N
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuserroles_N ;
         }

         set {
            gxTv_SdtApplication_Appcliallowgetuserroles_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliAllowGetUserAdditionalData_N" )]
      [XmlElement(ElementName = "AppCliAllowGetUserAdditionalData_N" )]
      public short gxTpr_Appcliallowgetuseradditionaldata_N
      {
         get {
            return gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N ;
         }

         set {
            gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliLocalLoginURL_N" )]
      [XmlElement(ElementName = "AppCliLocalLoginURL_N" )]
      public short gxTpr_Appclilocalloginurl_N
      {
         get {
            return gxTv_SdtApplication_Appclilocalloginurl_N ;
         }

         set {
            gxTv_SdtApplication_Appclilocalloginurl_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliSiteDomain_N" )]
      [XmlElement(ElementName = "AppCliSiteDomain_N" )]
      public short gxTpr_Appclisitedomain_N
      {
         get {
            return gxTv_SdtApplication_Appclisitedomain_N ;
         }

         set {
            gxTv_SdtApplication_Appclisitedomain_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliSiteURL_N" )]
      [XmlElement(ElementName = "AppCliSiteURL_N" )]
      public short gxTpr_Appclisiteurl_N
      {
         get {
            return gxTv_SdtApplication_Appclisiteurl_N ;
         }

         set {
            gxTv_SdtApplication_Appclisiteurl_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliImageURL_N" )]
      [XmlElement(ElementName = "AppCliImageURL_N" )]
      public short gxTpr_Appcliimageurl_N
      {
         get {
            return gxTv_SdtApplication_Appcliimageurl_N ;
         }

         set {
            gxTv_SdtApplication_Appcliimageurl_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliUserGUID_N" )]
      [XmlElement(ElementName = "AppCliUserGUID_N" )]
      public short gxTpr_Appcliuserguid_N
      {
         get {
            return gxTv_SdtApplication_Appcliuserguid_N ;
         }

         set {
            // Same direct-write behaviour as the other _N properties.
            gxTv_SdtApplication_Appcliuserguid_N = value;
         }

      }

      [SoapElement(ElementName = "AppCliDefPrmGUID_N" )]
      [XmlElement(ElementName = "AppCliDefPrmGUID_N" )]
      public short gxTpr_Appclidefprmguid_N
      {
         get {
            return gxTv_SdtApplication_Appclidefprmguid_N ;
         }

         set {
            gxTv_SdtApplication_Appclidefprmguid_N = value;
         }

      }

      [SoapElement(ElementName = "AppTypeId_N" )]
      [XmlElement(ElementName = "AppTypeId_N" )]
      public short gxTpr_Apptypeid_N
      {
         get {
            return gxTv_SdtApplication_Apptypeid_N ;
         }

         set {
            gxTv_SdtApplication_Apptypeid_N = value;
         }

      }

      [SoapElement(ElementName = "AppUpdUser_N" )]
      [XmlElement(ElementName = "AppUpdUser_N" )]
      public short gxTpr_Appupduser_N
      {
         get {
            return gxTv_SdtApplication_Appupduser_N ;
         }

         set {
            gxTv_SdtApplication_Appupduser_N = value;
         }

      }

      [SoapElement(ElementName = "AppCreDate_N" )]
      [XmlElement(ElementName = "AppCreDate_N" )]
      public short gxTpr_Appcredate_N
      {
         get {
            return gxTv_SdtApplication_Appcredate_N ;
         }

         set {
            gxTv_SdtApplication_Appcredate_N = value;
         }

      }

      [SoapElement(ElementName = "AppCreUser_N" )]
      [XmlElement(ElementName = "AppCreUser_N" )]
      public short gxTpr_Appcreuser_N
      {
         get {
            return gxTv_SdtApplication_Appcreuser_N ;
         }

         set {
            gxTv_SdtApplication_Appcreuser_N = value;
         }

      }

      [SoapElement(ElementName = "AppUpdDate_N" )]
      [XmlElement(ElementName = "AppUpdDate_N" )]
      public short gxTpr_Appupddate_N
      {
         get {
            return gxTv_SdtApplication_Appupddate_N ;
         }

         set {
            // Last of the 24 null flag properties, one for each SetNull method in the class.
            gxTv_SdtApplication_Appupddate_N = value;
         }

      }

      /// <summary>
      /// Gives every plain and _Z string "", every DateTime DateTime.MinValue, and creates the
      /// three child collections. All ints, longs, shorts and bools, including every _N flag and
      /// Initialized, keep the language defaults of 0 or false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplication_Appname = "";
         gxTv_SdtApplication_Appdsc = "";
         gxTv_SdtApplication_Appcomname = "";
         gxTv_SdtApplication_Appcopyright = "";
         gxTv_SdtApplication_Appcliid = "";
         gxTv_SdtApplication_Appclisecret = "";
         gxTv_SdtApplication_Appclirevoked = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplication_Appclilocalloginurl = "";
         gxTv_SdtApplication_Appclisitedomain = "";
         gxTv_SdtApplication_Appclisiteurl = "";
         gxTv_SdtApplication_Appcliimageurl = "";
         gxTv_SdtApplication_Appclienckey = "";
         gxTv_SdtApplication_Appcliuserguid = "";
         gxTv_SdtApplication_Appclidefprmguid = "";
         gxTv_SdtApplication_Appupduser = "";
         gxTv_SdtApplication_Appver = "";
         gxTv_SdtApplication_Appguid = "";
         gxTv_SdtApplication_Appcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplication_Appcreuser = "";
         gxTv_SdtApplication_Appupddate = (DateTime)(DateTime.MinValue);
         // Each collection receives the context, an item type name and the "genexus.security"
         // namespace. A new collection replaces any reference held before initialize ran.
         gxTv_SdtApplication_Lng = new GXBCLevelCollection<SdtApplication_Language>( context, "Application.Language", "genexus.security");
         gxTv_SdtApplication_Prop = new GXBCLevelCollection<SdtApplication_Property>( context, "Application.Property", "genexus.security");
         gxTv_SdtApplication_Num = new GXBCLevelCollection<SdtApplication_Numerator>( context, "Application.Numerator", "genexus.security");
         // Mode starts as "". On a new object, assigning RepId 0 leaves Mode "" because the value
         // is unchanged, while assigning 1 sets it to "INS".
         gxTv_SdtApplication_Mode = "";
         gxTv_SdtApplication_Appname_Z = "";
         gxTv_SdtApplication_Appdsc_Z = "";
         gxTv_SdtApplication_Appcomname_Z = "";
         gxTv_SdtApplication_Appcopyright_Z = "";
         gxTv_SdtApplication_Appcliid_Z = "";
         gxTv_SdtApplication_Appclisecret_Z = "";
         gxTv_SdtApplication_Appclirevoked_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplication_Appclilocalloginurl_Z = "";
         gxTv_SdtApplication_Appclisitedomain_Z = "";
         gxTv_SdtApplication_Appclisiteurl_Z = "";
         gxTv_SdtApplication_Appcliimageurl_Z = "";
         gxTv_SdtApplication_Appclienckey_Z = "";
         gxTv_SdtApplication_Appcliuserguid_Z = "";
         gxTv_SdtApplication_Appclidefprmguid_Z = "";
         gxTv_SdtApplication_Appupduser_Z = "";
         gxTv_SdtApplication_Appver_Z = "";
         gxTv_SdtApplication_Appguid_Z = "";
         gxTv_SdtApplication_Appcredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplication_Appcreuser_Z = "";
         gxTv_SdtApplication_Appupddate_Z = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// RepId and AppId together form the key sent to LoadKey. Their setters are the only ones
      /// that reset the _Z fields and child marks.
      /// </summary>
      protected int gxTv_SdtApplication_Repid ;
      protected long gxTv_SdtApplication_Appid ;
      protected int gxTv_SdtApplication_Apporder ;
      /// <summary>
      /// Nullable string values pair with the _N flags below. After SetNull they hold "", not null.
      /// </summary>
      protected string gxTv_SdtApplication_Appname ;
      protected string gxTv_SdtApplication_Appdsc ;
      protected long gxTv_SdtApplication_Appcurenvid ;
      protected int gxTv_SdtApplication_Appcurenvorder ;
      protected string gxTv_SdtApplication_Appcomname ;
      protected string gxTv_SdtApplication_Appcopyright ;
      protected long gxTv_SdtApplication_Appparappid ;
      protected long gxTv_SdtApplication_Appbaseappid ;
      protected string gxTv_SdtApplication_Appcliid ;
      protected string gxTv_SdtApplication_Appclisecret ;
      /// <summary>
      /// Holds DateTime.MinValue both on a new object and after SetNull; the matching _N flag tells
      /// the two apart.
      /// </summary>
      protected DateTime gxTv_SdtApplication_Appclirevoked ;
      protected bool gxTv_SdtApplication_Appcliallowremoteauth ;
      protected bool gxTv_SdtApplication_Appcliallowgetuserroles ;
      protected bool gxTv_SdtApplication_Appcliallowgetuseradditionaldata ;
      protected string gxTv_SdtApplication_Appclilocalloginurl ;
      protected string gxTv_SdtApplication_Appclisitedomain ;
      protected string gxTv_SdtApplication_Appclisiteurl ;
      protected string gxTv_SdtApplication_Appcliimageurl ;
      /// <summary>
      /// No null flag exists for this field; it is "" until set.
      /// </summary>
      protected string gxTv_SdtApplication_Appclienckey ;
      protected string gxTv_SdtApplication_Appcliuserguid ;
      protected string gxTv_SdtApplication_Appclidefprmguid ;
      protected long gxTv_SdtApplication_Apptypeid ;
      protected string gxTv_SdtApplication_Appupduser ;
      protected string gxTv_SdtApplication_Appver ;
      protected string gxTv_SdtApplication_Appguid ;
      /// <summary>
      /// These five bools have neither a null flag nor initialization in initialize, so they start
      /// false.
      /// </summary>
      protected bool gxTv_SdtApplication_Appretmnuoptwithoutprm ;
      protected bool gxTv_SdtApplication_Appaccessreqprm ;
      protected bool gxTv_SdtApplication_Appisbaseapplication ;
      protected bool gxTv_SdtApplication_Appcliaccessuniquebyuser ;
      protected bool gxTv_SdtApplication_Appcliautoreganomymoususer ;
      protected short gxTv_SdtApplication_Apptype ;
      protected DateTime gxTv_SdtApplication_Appcredate ;
      protected string gxTv_SdtApplication_Appcreuser ;
      protected DateTime gxTv_SdtApplication_Appupddate ;
      /// <summary>
      /// Child collections are created in initialize and replaced wholesale by their setters. The
      /// key setters walk them to mark each item.
      /// </summary>
      protected GXBCLevelCollection<SdtApplication_Language> gxTv_SdtApplication_Lng ;
      protected GXBCLevelCollection<SdtApplication_Property> gxTv_SdtApplication_Prop ;
      protected GXBCLevelCollection<SdtApplication_Numerator> gxTv_SdtApplication_Num ;
      /// <summary>
      /// Holds "" after initialize and "INS" after a key change. Otherwise it changes only through
      /// gxTpr_Mode.
      /// </summary>
      protected string gxTv_SdtApplication_Mode ;
      protected short gxTv_SdtApplication_Initialized ;
      /// <summary>
      /// Each _Z field mirrors one scalar attribute with the same type. All 37 are cleared together
      /// when a key setter sees a new value.
      /// </summary>
      protected int gxTv_SdtApplication_Repid_Z ;
      protected long gxTv_SdtApplication_Appid_Z ;
      protected int gxTv_SdtApplication_Apporder_Z ;
      protected string gxTv_SdtApplication_Appname_Z ;
      protected string gxTv_SdtApplication_Appdsc_Z ;
      protected long gxTv_SdtApplication_Appcurenvid_Z ;
      protected int gxTv_SdtApplication_Appcurenvorder_Z ;
      protected string gxTv_SdtApplication_Appcomname_Z ;
      protected string gxTv_SdtApplication_Appcopyright_Z ;
      protected long gxTv_SdtApplication_Appparappid_Z ;
      protected long gxTv_SdtApplication_Appbaseappid_Z ;
      protected string gxTv_SdtApplication_Appcliid_Z ;
      protected string gxTv_SdtApplication_Appclisecret_Z ;
      protected DateTime gxTv_SdtApplication_Appclirevoked_Z ;
      protected bool gxTv_SdtApplication_Appcliallowremoteauth_Z ;
      protected bool gxTv_SdtApplication_Appcliallowgetuserroles_Z ;
      protected bool gxTv_SdtApplication_Appcliallowgetuseradditionaldata_Z ;
      protected string gxTv_SdtApplication_Appclilocalloginurl_Z ;
      protected string gxTv_SdtApplication_Appclisitedomain_Z ;
      protected string gxTv_SdtApplication_Appclisiteurl_Z ;
      protected string gxTv_SdtApplication_Appcliimageurl_Z ;
      protected string gxTv_SdtApplication_Appclienckey_Z ;
      protected string gxTv_SdtApplication_Appcliuserguid_Z ;
      protected string gxTv_SdtApplication_Appclidefprmguid_Z ;
      protected long gxTv_SdtApplication_Apptypeid_Z ;
      protected string gxTv_SdtApplication_Appupduser_Z ;
      protected string gxTv_SdtApplication_Appver_Z ;
      protected string gxTv_SdtApplication_Appguid_Z ;
      protected bool gxTv_SdtApplication_Appretmnuoptwithoutprm_Z ;
      protected bool gxTv_SdtApplication_Appaccessreqprm_Z ;
      protected bool gxTv_SdtApplication_Appisbaseapplication_Z ;
      protected bool gxTv_SdtApplication_Appcliaccessuniquebyuser_Z ;
      protected bool gxTv_SdtApplication_Appcliautoreganomymoususer_Z ;
      protected short gxTv_SdtApplication_Apptype_Z ;
      protected DateTime gxTv_SdtApplication_Appcredate_Z ;
      protected string gxTv_SdtApplication_Appcreuser_Z ;
      protected DateTime gxTv_SdtApplication_Appupddate_Z ;
      /// <summary>
      /// Null flags: 1 after the matching SetNull method and 0 after the value setter. Any other
      /// short value can only arrive through the gxTpr_*_N properties.
      /// </summary>
      protected short gxTv_SdtApplication_Appname_N ;
      protected short gxTv_SdtApplication_Appdsc_N ;
      protected short gxTv_SdtApplication_Appcurenvid_N ;
      protected short gxTv_SdtApplication_Appcomname_N ;
      protected short gxTv_SdtApplication_Appcopyright_N ;
      protected short gxTv_SdtApplication_Appparappid_N ;
      protected short gxTv_SdtApplication_Appbaseappid_N ;
      protected short gxTv_SdtApplication_Appcliid_N ;
      protected short gxTv_SdtApplication_Appclisecret_N ;
      protected short gxTv_SdtApplication_Appclirevoked_N ;
      protected short gxTv_SdtApplication_Appcliallowremoteauth_N ;
      protected short gxTv_SdtApplication_Appcliallowgetuserroles_N ;
      protected short gxTv_SdtApplication_Appcliallowgetuseradditionaldata_N ;
      protected short gxTv_SdtApplication_Appclilocalloginurl_N ;
      protected short gxTv_SdtApplication_Appclisitedomain_N ;
      protected short gxTv_SdtApplication_Appclisiteurl_N ;
      protected short gxTv_SdtApplication_Appcliimageurl_N ;
      protected short gxTv_SdtApplication_Appcliuserguid_N ;
      protected short gxTv_SdtApplication_Appclidefprmguid_N ;
      protected short gxTv_SdtApplication_Apptypeid_N ;
      protected short gxTv_SdtApplication_Appupduser_N ;
      protected short gxTv_SdtApplication_Appcredate_N ;
      protected short gxTv_SdtApplication_Appcreuser_N ;
      /// <summary>
      /// Last of the 24 null flags; like the others, it starts at 0.
      /// </summary>
      protected short gxTv_SdtApplication_Appupddate_N ;
   }

}
