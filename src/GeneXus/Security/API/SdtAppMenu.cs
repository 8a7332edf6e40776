/*
 * Holds one AppMenu record as a [Serializable] object. Its public gxTpr_ properties map to XML and
 * SOAP elements and are backed by protected gxTv_ fields. The context constructor ties the object
 * to an appmenu_bc through SetTransaction, and Load passes the three key values to that
 * transaction's LoadKey. Setters pass each changed element name to the inherited SetDirty.
 * Assigning a different value to any of the three key properties also sets Mode to "INS", clears
 * every _Z field and flags each item in the Lng and Prop collections the same way. initialize
 * gives strings and dates their empty values and creates both collections.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The root and type name "AppMenu" in the "genexus.security" namespace, together with the
   /// ElementName on each property, fix the XML shape. Renaming a C# property leaves the wire name
   /// unchanged, while editing an ElementName changes it.
   /// </summary>
   [XmlRoot(ElementName = "AppMenu" )]
   [XmlType(TypeName = "AppMenu" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppMenu : GxSilentTrnSdt
   {
      /// <summary>
      /// context is not assigned here and SetTransaction is not called. initialize therefore hands
      /// the two collections whatever the inherited context field already holds, and this class
      /// registers no transaction for an instance built this way.
      /// </summary>
      public SdtAppMenu( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// context is stored first because initialize passes it to both collections it creates.
      /// SetTransaction comes last and registers an appmenu_bc built on the same context. Within
      /// this class, this is the only place where the transaction that Load retrieves gets set.
      /// </summary>
      public SdtAppMenu( IGxContext context )
      {
         this.context = context;
         initialize();
         SetTransaction(new appmenu_bc(context));
      }

      /// <summary>
      /// Fetches the registered transaction through getTransaction and calls LoadKey with a new
      /// object array. The array holds RepId, AppId and AppMnuId, in the same order in which the
      /// key properties are declared below. The casts only restate the parameter types, and the
      /// method itself assigns no gxTv_ field.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVAppId ,
                        long AVAppMnuId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVAppId, (long)AVAppMnuId});
      }

      /// <summary>
      /// RepId is the first of three key properties. Its setter, like those of AppId and AppMnuId,
      /// runs a reset only when the new value differs from the stored one.
      /// </summary>
      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppMenu_Repid ;
         }

         set {
            // Only a real change enters this block. Example: with RepId 5, assigning 5 skips it;
            // assigning 6 sets Mode to "INS", clears each of the twelve _Z fields to 0, "" or
            // DateTime.MinValue, and then marks the child items. The _N flags, Initialized and the
            // current non-key values are left as they are.
            if ( gxTv_SdtAppMenu_Repid != value )
            {
               gxTv_SdtAppMenu_Mode = "INS";
               gxTv_SdtAppMenu_Repid_Z = 0;
               gxTv_SdtAppMenu_Appid_Z = 0;
               gxTv_SdtAppMenu_Appmnuid_Z = 0;
               gxTv_SdtAppMenu_Appmnuguid_Z = "";
               gxTv_SdtAppMenu_Appmnutoken_Z = "";
               gxTv_SdtAppMenu_Appmnuname_Z = "";
               gxTv_SdtAppMenu_Appmnudsc_Z = "";
               gxTv_SdtAppMenu_Appmnuupduser_Z = "";
               gxTv_SdtAppMenu_Appmnuseropt_Z = 0;
               gxTv_SdtAppMenu_Appmnucredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenu_Appmnucreuser_Z = "";
               gxTv_SdtAppMenu_Appmnuupddate_Z = (DateTime)(DateTime.MinValue);
               // The collection is checked for null because the public gxTpr_Lng setter accepts
               // any reference, including null; with a null collection the loop is skipped. Each
               // item present gets Mode "INS" and Modified 1, matching the mode just set on the
               // parent.
               if ( gxTv_SdtAppMenu_Lng != null )
               {
                  foreach ( SdtAppMenu_Language currItem in gxTv_SdtAppMenu_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppMenu_Prop != null )
               {
                  foreach ( SdtAppMenu_Property currItem in gxTv_SdtAppMenu_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            // The assignment and SetDirty run on every call. Writing the same key again still
            // passes "RepId" to SetDirty, but leaves Mode and the _Z fields untouched.
            gxTv_SdtAppMenu_Repid = value;
            SetDirty("RepId");
         }

      }

      /// <summary>
      /// Same reset as RepId. A change to any one of the three keys clears the _Z copies of all
      /// three keys and of every other field, not only its own.
      /// </summary>
      [SoapElement(ElementName = "AppId" )]
      [XmlElement(ElementName = "AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtAppMenu_Appid ;
         }

         set {
            if ( gxTv_SdtAppMenu_Appid != value )
            {
               gxTv_SdtAppMenu_Mode = "INS";
               gxTv_SdtAppMenu_Repid_Z = 0;
               gxTv_SdtAppMenu_Appid_Z = 0;
               gxTv_SdtAppMenu_Appmnuid_Z = 0;
               gxTv_SdtAppMenu_Appmnuguid_Z = "";
               gxTv_SdtAppMenu_Appmnutoken_Z = "";
               gxTv_SdtAppMenu_Appmnuname_Z = "";
               gxTv_SdtAppMenu_Appmnudsc_Z = "";
               gxTv_SdtAppMenu_Appmnuupduser_Z = "";
               gxTv_SdtAppMenu_Appmnuseropt_Z = 0;
               gxTv_SdtAppMenu_Appmnucredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenu_Appmnucreuser_Z = "";
               gxTv_SdtAppMenu_Appmnuupddate_Z = (DateTime)(DateTime.MinValue);
               if ( gxTv_SdtAppMenu_Lng != null )
               {
                  foreach ( SdtAppMenu_Language currItem in gxTv_SdtAppMenu_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppMenu_Prop != null )
               {
                  foreach ( SdtAppMenu_Property currItem in gxTv_SdtAppMenu_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppMenu_Appid = value;
            SetDirty("AppId");
         }

      }

      /// <summary>
      /// Third key, with identical reset logic. A change to only this key still resets RepId_Z and
      /// AppId_Z to 0.
      /// </summary>
      [SoapElement(ElementName = "AppMnuId" )]
      [XmlElement(ElementName = "AppMnuId" )]
      public long gxTpr_Appmnuid
      {
         get {
            return gxTv_SdtAppMenu_Appmnuid ;
         }

         set {
            if ( gxTv_SdtAppMenu_Appmnuid != value )
            {
               gxTv_SdtAppMenu_Mode = "INS";
               gxTv_SdtAppMenu_Repid_Z = 0;
               gxTv_SdtAppMenu_Appid_Z = 0;
               gxTv_SdtAppMenu_Appmnuid_Z = 0;
               gxTv_SdtAppMenu_Appmnuguid_Z = "";
               gxTv_SdtAppMenu_Appmnutoken_Z = "";
               gxTv_SdtAppMenu_Appmnuname_Z = "";
               gxTv_SdtAppMenu_Appmnudsc_Z = "";
               gxTv_SdtAppMenu_Appmnuupduser_Z = "";
               gxTv_SdtAppMenu_Appmnuseropt_Z = 0;
               gxTv_SdtAppMenu_Appmnucredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenu_Appmnucreuser_Z = "";
               gxTv_SdtAppMenu_Appmnuupddate_Z = (DateTime)(DateTime.MinValue);
               if ( gxTv_SdtAppMenu_Lng != null )
               {
                  foreach ( SdtAppMenu_Language currItem in gxTv_SdtAppMenu_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppMenu_Prop != null )
               {
                  foreach ( SdtAppMenu_Property currItem in gxTv_SdtAppMenu_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppMenu_Appmnuid = value;
            SetDirty("AppMnuId");
         }

      }

      /// <summary>
      /// Non-key setters just store the value and call SetDirty; they do not touch Mode, the _Z
      /// fields or the collections. AppMnuGUID has no _N flag, so it cannot be marked null.
      /// </summary>
      [SoapElement(ElementName = "AppMnuGUID" )]
      [XmlElement(ElementName = "AppMnuGUID" )]
      public string gxTpr_Appmnuguid
      {
         get {
            return gxTv_SdtAppMenu_Appmnuguid ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuguid = value;
            SetDirty("AppMnuGUID");
         }

      }

      [SoapElement(ElementName = "AppMnuToken" )]
      [XmlElement(ElementName = "AppMnuToken" )]
      public string gxTpr_Appmnutoken
      {
         get {
            return gxTv_SdtAppMenu_Appmnutoken ;
         }

         set {
            gxTv_SdtAppMenu_Appmnutoken = value;
            SetDirty("AppMnuToken");
         }

      }

      /// <summary>
      /// Assigning any value, including "", sets AppMnuName_N back to 0 before storing it.
      /// </summary>
      [SoapElement(ElementName = "AppMnuName" )]
      [XmlElement(ElementName = "AppMnuName" )]
      public string gxTpr_Appmnuname
      {
         get {
            return gxTv_SdtAppMenu_Appmnuname ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuname_N = 0;
            gxTv_SdtAppMenu_Appmnuname = value;
            SetDirty("AppMnuName");
         }

      }

      /// <summary>
      /// Sets the flag to 1 and the value to "", then calls SetDirty with the same name the
      /// property setter uses. Example: after SetNull the property reads "" and AppMnuName_N reads
      /// 1. After assigning "" through gxTpr_Appmnuname it still reads "", but the flag is 0, so
      /// the flag is the only difference.
      /// </summary>
      public void gxTv_SdtAppMenu_Appmnuname_SetNull( )
      {
         gxTv_SdtAppMenu_Appmnuname_N = 1;
         gxTv_SdtAppMenu_Appmnuname = "";
         SetDirty("AppMnuName");
      }

      /// <summary>
      /// Same null handling as AppMnuName, through AppMnuDsc_N and
      /// gxTv_SdtAppMenu_Appmnudsc_SetNull.
      /// </summary>
      [SoapElement(ElementName = "AppMnuDsc" )]
      [XmlElement(ElementName = "AppMnuDsc" )]
      public string gxTpr_Appmnudsc
      {
         get {
            return gxTv_SdtAppMenu_Appmnudsc ;
         }

         set {
            gxTv_SdtAppMenu_Appmnudsc_N = 0;
            gxTv_SdtAppMenu_Appmnudsc = value;
            SetDirty("AppMnuDsc");
         }

      }

      public void gxTv_SdtAppMenu_Appmnudsc_SetNull( )
      {
         gxTv_SdtAppMenu_Appmnudsc_N = 1;
         gxTv_SdtAppMenu_Appmnudsc = "";
         SetDirty("AppMnuDsc");
      }

      /// <summary>
      /// Unlike the name and description, the scalar fields from here through AppMnuUpdDate have no
      /// _N flag and no SetNull method.
      /// </summary>
      [SoapElement(ElementName = "AppMnuUpdUser" )]
      [XmlElement(ElementName = "AppMnuUpdUser" )]
      public string gxTpr_Appmnuupduser
      {
         get {
            return gxTv_SdtAppMenu_Appmnuupduser ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuupduser = value;
            SetDirty("AppMnuUpdUser");
         }

      }

      [SoapElement(ElementName = "AppMnuSerOpt" )]
      [XmlElement(ElementName = "AppMnuSerOpt" )]
      public long gxTpr_Appmnuseropt
      {
         get {
            return gxTv_SdtAppMenu_Appmnuseropt ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuseropt = value;
            SetDirty("AppMnuSerOpt");
         }

      }

      [SoapElement(ElementName = "AppMnuCreDate" )]
      [XmlElement(ElementName = "AppMnuCreDate" )]
      public DateTime gxTpr_Appmnucredate
      {
         get {
            return gxTv_SdtAppMenu_Appmnucredate ;
         }

         set {
            gxTv_SdtAppMenu_Appmnucredate = value;
            SetDirty("AppMnuCreDate");
         }

      }

      [SoapElement(ElementName = "AppMnuCreUser" )]
      [XmlElement(ElementName = "AppMnuCreUser" )]
      public string gxTpr_Appmnucreuser
      {
         get {
            return gxTv_SdtAppMenu_Appmnucreuser ;
         }

         set {
            gxTv_SdtAppMenu_Appmnucreuser = value;
            SetDirty("AppMnuCreUser");
         }

      }

      [SoapElement(ElementName = "AppMnuUpdDate" )]
      [XmlElement(ElementName = "AppMnuUpdDate" )]
      public DateTime gxTpr_Appmnuupddate
      {
         get {
            return gxTv_SdtAppMenu_Appmnuupddate ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuupddate = value;
            SetDirty("AppMnuUpdDate");
         }

      }

      /// <summary>
      /// Stores the given collection reference and calls SetDirty("Lng"). A null stored here is
      /// tolerated by the key setters' null checks. Prop below works the same way.
      /// </summary>
      [SoapElement(ElementName = "Lng" )]
      [XmlElement(ElementName = "Lng" )]
      public GXBCLevelCollection<SdtAppMenu_Language> gxTpr_Lng
      {
         get {
            return gxTv_SdtAppMenu_Lng ;
         }

         set {
            gxTv_SdtAppMenu_Lng = value;
            SetDirty("Lng");
         }

      }

      [SoapElement(ElementName = "Prop" )]
      [XmlElement(ElementName = "Prop" )]
      public GXBCLevelCollection<SdtAppMenu_Property> gxTpr_Prop
      {
         get {
            return gxTv_SdtAppMenu_Prop ;
         }

         set {
            gxTv_SdtAppMenu_Prop = value;
            SetDirty("Prop");
         }

      }

      /// <summary>
      /// Mode and Initialized are assigned without SetDirty. The key setters write "INS" straight
      /// to the backing field rather than through this property.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppMenu_Mode ;
         }

         set {
            gxTv_SdtAppMenu_Mode = value;
         }

      }

      /// <summary>
      /// No code in this class writes Initialized other than this setter, and initialize leaves it
      /// at 0.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppMenu_Initialized ;
         }

         set {
            gxTv_SdtAppMenu_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z properties are plain get and set without SetDirty. Apart from these setters, only
      /// the key-setter reset and initialize change the _Z fields; initialize sets the string and
      /// date ones to "" and DateTime.MinValue.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAppMenu_Repid_Z ;
         }

         set {
            gxTv_SdtAppMenu_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppId_Z" )]
      [XmlElement(ElementName = "AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtAppMenu_Appid_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuId_Z" )]
      [XmlElement(ElementName = "AppMnuId_Z" )]
      public long gxTpr_Appmnuid_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnuid_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuGUID_Z" )]
      [XmlElement(ElementName = "AppMnuGUID_Z" )]
      public string gxTpr_Appmnuguid_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnuguid_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuToken_Z" )]
      [XmlElement(ElementName = "AppMnuToken_Z" )]
      public string gxTpr_Appmnutoken_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnutoken_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnutoken_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuName_Z" )]
      [XmlElement(ElementName = "AppMnuName_Z" )]
      public string gxTpr_Appmnuname_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnuname_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuname_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuDsc_Z" )]
      [XmlElement(ElementName = "AppMnuDsc_Z" )]
      public string gxTpr_Appmnudsc_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnudsc_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnudsc_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuUpdUser_Z" )]
      [XmlElement(ElementName = "AppMnuUpdUser_Z" )]
      public string gxTpr_Appmnuupduser_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnuupduser_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuupduser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuSerOpt_Z" )]
      [XmlElement(ElementName = "AppMnuSerOpt_Z" )]
      public long gxTpr_Appmnuseropt_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnuseropt_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuseropt_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuCreDate_Z" )]
      [XmlElement(ElementName = "AppMnuCreDate_Z" )]
      public DateTime gxTpr_Appmnucredate_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnucredate_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnucredate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuCreUser_Z" )]
      [XmlElement(ElementName = "AppMnuCreUser_Z" )]
      public string gxTpr_Appmnucreuser_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnucreuser_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnucreuser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuUpdDate_Z" )]
      [XmlElement(ElementName = "AppMnuUpdDate_Z" )]
      public DateTime gxTpr_Appmnuupddate_Z
      {
         get {
            return gxTv_SdtAppMenu_Appmnuupddate_Z ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuupddate_Z = value;
         }

      }

      /// <summary>
      /// The _N properties assign the flag directly. Setting 1 here, unlike
      /// gxTv_SdtAppMenu_Appmnuname_SetNull, neither clears the value nor calls SetDirty.
      /// </summary>
      [SoapElement(ElementName = "AppMnuName_N" )]
      [XmlElement(ElementName = "AppMnuName_N" )]
      public short gxTpr_Appmnuname_N
      {
         get {
            return gxTv_SdtAppMenu_Appmnuname_N ;
         }

         set {
            gxTv_SdtAppMenu_Appmnuname_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuDsc_N" )]
      [XmlElement(ElementName = "AppMnuDsc_N" )]
      public short gxTpr_Appmnudsc_N
      {
         get {
            return gxTv_SdtAppMenu_Appmnudsc_N ;
         }

         set {
            gxTv_SdtAppMenu_Appmnudsc_N = value;
         }

      }

      /// <summary>
      /// Both constructors call this before anything reads the fields. Strings become "", dates
      /// DateTime.MinValue and Mode "". The numeric keys, AppMnuSerOpt, the _N flags and
      /// Initialized keep the C# default 0. Both collections are created anew, so a second call
      /// replaces the existing Lng and Prop references with new ones labelled "AppMenu.Language"
      /// and "AppMenu.Property".
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppMenu_Appmnuguid = "";
         gxTv_SdtAppMenu_Appmnutoken = "";
         gxTv_SdtAppMenu_Appmnuname = "";
         gxTv_SdtAppMenu_Appmnudsc = "";
         gxTv_SdtAppMenu_Appmnuupduser = "";
         gxTv_SdtAppMenu_Appmnucredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppMenu_Appmnucreuser = "";
         gxTv_SdtAppMenu_Appmnuupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppMenu_Lng = new GXBCLevelCollection<SdtAppMenu_Language>( context, "AppMenu.Language", "genexus.security");
         gxTv_SdtAppMenu_Prop = new GXBCLevelCollection<SdtAppMenu_Property>( context, "AppMenu.Property", "genexus.security");
         gxTv_SdtAppMenu_Mode = "";
         gxTv_SdtAppMenu_Appmnuguid_Z = "";
         gxTv_SdtAppMenu_Appmnutoken_Z = "";
         gxTv_SdtAppMenu_Appmnuname_Z = "";
         gxTv_SdtAppMenu_Appmnudsc_Z = "";
         gxTv_SdtAppMenu_Appmnuupduser_Z = "";
         gxTv_SdtAppMenu_Appmnucredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppMenu_Appmnucreuser_Z = "";
         gxTv_SdtAppMenu_Appmnuupddate_Z = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Current values, each read and written by the gxTpr_ property with the same suffix.
      /// </summary>
      protected int gxTv_SdtAppMenu_Repid ;
      protected long gxTv_SdtAppMenu_Appid ;
      protected long gxTv_SdtAppMenu_Appmnuid ;
      protected string gxTv_SdtAppMenu_Appmnuguid ;
      protected string gxTv_SdtAppMenu_Appmnutoken ;
      protected string gxTv_SdtAppMenu_Appmnuname ;
      protected string gxTv_SdtAppMenu_Appmnudsc ;
      protected string gxTv_SdtAppMenu_Appmnuupduser ;
      protected long gxTv_SdtAppMenu_Appmnuseropt ;
      protected DateTime gxTv_SdtAppMenu_Appmnucredate ;
      protected string gxTv_SdtAppMenu_Appmnucreuser ;
      protected DateTime gxTv_SdtAppMenu_Appmnuupddate ;
      protected GXBCLevelCollection<SdtAppMenu_Language> gxTv_SdtAppMenu_Lng ;
      protected GXBCLevelCollection<SdtAppMenu_Property> gxTv_SdtAppMenu_Prop ;
      protected string gxTv_SdtAppMenu_Mode ;
      protected short gxTv_SdtAppMenu_Initialized ;
      /// <summary>
      /// One _Z field per scalar value, twelve in all, cleared together by the key setters.
      /// </summary>
      protected int gxTv_SdtAppMenu_Repid_Z ;
      protected long gxTv_SdtAppMenu_Appid_Z ;
      protected long gxTv_SdtAppMenu_Appmnuid_Z ;
      protected string gxTv_SdtAppMenu_Appmnuguid_Z ;
      protected string gxTv_SdtAppMenu_Appmnutoken_Z ;
      protected string gxTv_SdtAppMenu_Appmnuname_Z ;
      protected string gxTv_SdtAppMenu_Appmnudsc_Z ;
      protected string gxTv_SdtAppMenu_Appmnuupduser_Z ;
      protected long gxTv_SdtAppMenu_Appmnuseropt_Z ;
      protected DateTime gxTv_SdtAppMenu_Appmnucredate_Z ;
      protected string gxTv_SdtAppMenu_Appmnucreuser_Z ;
      protected DateTime gxTv_SdtAppMenu_Appmnuupddate_Z ;
      /// <summary>
      /// Null flags for the two fields that have SetNull methods: 1 after SetNull, 0 after any
      /// assignment through the property.
      /// </summary>
      protected short gxTv_SdtAppMenu_Appmnuname_N ;
      protected short gxTv_SdtAppMenu_Appmnudsc_N ;
   }

}
