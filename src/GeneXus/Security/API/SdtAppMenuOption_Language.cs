/*
 * Holds one language-specific entry of a menu option (an id, a name and a description) as a
 * serializable type, mapped to XML and SOAP elements with the names given in the attributes. The
 * setters for the id, name and description set the Modified flag to 1 and call SetDirty with the
 * element name. The name and description setters also clear their _N flag, while the matching
 * SetNull methods set that flag to 1 and blank the value. The Mode, Modified, Initialized, _Z and
 * _N properties only store and return their fields, with no dirty tracking. Both constructors run
 * initialize, so every string field starts as "" rather than null.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppMenuOption.Language" )]
   [XmlType(TypeName = "AppMenuOption.Language" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppMenuOption_Language : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor; this one leaves context unset and
      /// only runs initialize.
      /// </summary>
      public SdtAppMenuOption_Language( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context is stored before initialize runs; initialize does not touch it.
      /// </summary>
      public SdtAppMenuOption_Language( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AppMnuOptLngId" )]
      [XmlElement(ElementName = "AppMnuOptLngId" )]
      public string gxTpr_Appmnuoptlngid
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Appmnuoptlngid ;
         }

         set {
            // Modified is set even when the new value equals the old one, so any assignment counts
            // as a change.
            gxTv_SdtAppMenuOption_Language_Modified = 1;
            gxTv_SdtAppMenuOption_Language_Appmnuoptlngid = value;
            SetDirty("AppMnuOptLngId");
         }

      }

      [SoapElement(ElementName = "AppMnuOptNameLng" )]
      [XmlElement(ElementName = "AppMnuOptNameLng" )]
      public string gxTpr_Appmnuoptnamelng
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng ;
         }

         set {
            gxTv_SdtAppMenuOption_Language_Modified = 1;
            // Any assignment, including "", marks the name as not null; only the SetNull method
            // sets the flag back to 1.
            gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N = 0;
            gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng = value;
            SetDirty("AppMnuOptNameLng");
         }

      }

      /// <summary>
      /// After this call the getter returns "" and the _N property returns 1, so callers must read
      /// the flag to tell null from empty. Unlike the setter, it leaves Modified unchanged.
      /// </summary>
      public void gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_SetNull( )
      {
         gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N = 1;
         gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng = "";
         SetDirty("AppMnuOptNameLng");
      }

      [SoapElement(ElementName = "AppMnuOptDscLng" )]
      [XmlElement(ElementName = "AppMnuOptDscLng" )]
      public string gxTpr_Appmnuoptdsclng
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng ;
         }

         set {
            gxTv_SdtAppMenuOption_Language_Modified = 1;
            // Clears the null flag the same way the name setter does, so assigning "" still counts
            // as a real, non-null description.
            gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N = 0;
            gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng = value;
            SetDirty("AppMnuOptDscLng");
         }

      }

      public void gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_SetNull( )
      {
         gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N = 1;
         gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng = "";
         SetDirty("AppMnuOptDscLng");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Mode ;
         }

         // Mode is stored without setting Modified or calling SetDirty, so changing it alone does
         // not mark the entry as changed.
         set {
            gxTv_SdtAppMenuOption_Language_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Modified ;
         }

         // Modified is written directly here, so callers can reset it to 0 after the id, name or
         // description setters raised it.
         set {
            gxTv_SdtAppMenuOption_Language_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Initialized ;
         }

         set {
            gxTv_SdtAppMenuOption_Language_Initialized = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptLngId_Z" )]
      [XmlElement(ElementName = "AppMnuOptLngId_Z" )]
      public string gxTpr_Appmnuoptlngid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z ;
         }

         // The _Z values are plain storage: setting them never sets Modified or calls SetDirty.
         set {
            gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptNameLng_Z" )]
      [XmlElement(ElementName = "AppMnuOptNameLng_Z" )]
      public string gxTpr_Appmnuoptnamelng_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptDscLng_Z" )]
      [XmlElement(ElementName = "AppMnuOptDscLng_Z" )]
      public string gxTpr_Appmnuoptdsclng_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptNameLng_N" )]
      [XmlElement(ElementName = "AppMnuOptNameLng_N" )]
      public short gxTpr_Appmnuoptnamelng_N
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N ;
         }

         // Writing the flag directly does not touch the value. Setting 1 leaves the old name in
         // place, unlike SetNull, and setting 0 does not restore a value.
         set {
            gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptDscLng_N" )]
      [XmlElement(ElementName = "AppMnuOptDscLng_N" )]
      public short gxTpr_Appmnuoptdsclng_N
      {
         get {
            return gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N = value;
         }

      }

      /// <summary>
      /// Only the string fields are reset here. The short flags keep their values, so a new
      /// instance starts with Modified, Initialized and both _N flags at 0. A later call blanks the
      /// strings but leaves any flags already set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppMenuOption_Language_Appmnuoptlngid = "";
         gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng = "";
         gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng = "";
         gxTv_SdtAppMenuOption_Language_Mode = "";
         gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z = "";
         gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z = "";
         gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z = "";
      }

      /// <summary>
      /// Backing fields are protected, so derived types can bypass the setters and their dirty
      /// tracking.
      /// </summary>
      protected string gxTv_SdtAppMenuOption_Language_Appmnuoptlngid ;
      protected string gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng ;
      protected string gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng ;
      protected string gxTv_SdtAppMenuOption_Language_Mode ;
      protected short gxTv_SdtAppMenuOption_Language_Modified ;
      protected short gxTv_SdtAppMenuOption_Language_Initialized ;
      protected string gxTv_SdtAppMenuOption_Language_Appmnuoptlngid_Z ;
      protected string gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_Z ;
      protected string gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_Z ;
      protected short gxTv_SdtAppMenuOption_Language_Appmnuoptnamelng_N ;
      protected short gxTv_SdtAppMenuOption_Language_Appmnuoptdsclng_N ;
   }

}
