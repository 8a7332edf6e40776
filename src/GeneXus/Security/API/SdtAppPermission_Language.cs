/*
 * Holds one language entry of an application permission as three data strings plus state fields,
 * serialized under the element names in its XML and SOAP attributes. Both constructors run
 * initialize, so every string field starts as an empty string rather than null, while the two
 * short flags keep their default of 0. Writing any of the three data properties through its setter
 * marks the object in two ways: it sets Modified to 1 and passes that property's element name to
 * SetDirty. Mode, Modified, Initialized and the _Z properties are plain stores that raise neither
 * mark.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppPermission.Language" )]
   [XmlType(TypeName = "AppPermission.Language" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppPermission_Language : GxUserType
   {
      public SdtAppPermission_Language( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Stores the supplied context in the field inherited from GxUserType before initialize runs;
      /// the parameterless constructor does not assign that field.
      /// </summary>
      public SdtAppPermission_Language( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Each of the three data properties sets in the same order: Modified becomes 1 first, then
      /// the value is stored, then the element name goes to SetDirty. No comparison is made, so
      /// assigning the value already held still repeats both marks.
      /// </summary>
      [SoapElement(ElementName = "AppPrmLngId" )]
      [XmlElement(ElementName = "AppPrmLngId" )]
      public string gxTpr_Appprmlngid
      {
         get {
            return gxTv_SdtAppPermission_Language_Appprmlngid ;
         }

         set {
            gxTv_SdtAppPermission_Language_Modified = 1;
            gxTv_SdtAppPermission_Language_Appprmlngid = value;
            SetDirty("AppPrmLngId");
         }

      }

      [SoapElement(ElementName = "AppPrmNameLng" )]
      [XmlElement(ElementName = "AppPrmNameLng" )]
      public string gxTpr_Appprmnamelng
      {
         get {
            return gxTv_SdtAppPermission_Language_Appprmnamelng ;
         }

         set {
            gxTv_SdtAppPermission_Language_Modified = 1;
            gxTv_SdtAppPermission_Language_Appprmnamelng = value;
            SetDirty("AppPrmNameLng");
         }

      }

      [SoapElement(ElementName = "AppPrmDscLng" )]
      [XmlElement(ElementName = "AppPrmDscLng" )]
      public string gxTpr_Appprmdsclng
      {
         get {
            return gxTv_SdtAppPermission_Language_Appprmdsclng ;
         }

         set {
            gxTv_SdtAppPermission_Language_Modified = 1;
            gxTv_SdtAppPermission_Language_Appprmdsclng = value;
            SetDirty("AppPrmDscLng");
         }

      }

      /// <summary>
      /// Mode is stored as given, so changing it leaves Modified unchanged and does not call
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppPermission_Language_Mode ;
         }

         set {
            gxTv_SdtAppPermission_Language_Mode = value;
         }

      }

      /// <summary>
      /// Modified is 0 after construction and becomes 1 on any data-property set; this setter
      /// accepts any short, so a caller can put it back to 0 after changes.
      /// </summary>
      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppPermission_Language_Modified ;
         }

         set {
            gxTv_SdtAppPermission_Language_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppPermission_Language_Initialized ;
         }

         set {
            gxTv_SdtAppPermission_Language_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z values change only through their own setters or initialize; writing the matching
      /// data property puts nothing into them.
      /// </summary>
      [SoapElement(ElementName = "AppPrmLngId_Z" )]
      [XmlElement(ElementName = "AppPrmLngId_Z" )]
      public string gxTpr_Appprmlngid_Z
      {
         get {
            return gxTv_SdtAppPermission_Language_Appprmlngid_Z ;
         }

         set {
            gxTv_SdtAppPermission_Language_Appprmlngid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmNameLng_Z" )]
      [XmlElement(ElementName = "AppPrmNameLng_Z" )]
      public string gxTpr_Appprmnamelng_Z
      {
         get {
            return gxTv_SdtAppPermission_Language_Appprmnamelng_Z ;
         }

         set {
            gxTv_SdtAppPermission_Language_Appprmnamelng_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmDscLng_Z" )]
      [XmlElement(ElementName = "AppPrmDscLng_Z" )]
      public string gxTpr_Appprmdsclng_Z
      {
         get {
            return gxTv_SdtAppPermission_Language_Appprmdsclng_Z ;
         }

         set {
            gxTv_SdtAppPermission_Language_Appprmdsclng_Z = value;
         }

      }

      /// <summary>
      /// Public and callable again after construction; it sets the seven strings back to empty but
      /// leaves Modified and Initialized at their current values and does not call SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppPermission_Language_Appprmlngid = "";
         gxTv_SdtAppPermission_Language_Appprmnamelng = "";
         gxTv_SdtAppPermission_Language_Appprmdsclng = "";
         gxTv_SdtAppPermission_Language_Mode = "";
         gxTv_SdtAppPermission_Language_Appprmlngid_Z = "";
         gxTv_SdtAppPermission_Language_Appprmnamelng_Z = "";
         gxTv_SdtAppPermission_Language_Appprmdsclng_Z = "";
      }

      /// <summary>
      /// The backing fields are protected, so a subclass can write them directly and skip the
      /// Modified and SetDirty marks that the public setters apply.
      /// </summary>
      protected string gxTv_SdtAppPermission_Language_Appprmlngid ;
      protected string gxTv_SdtAppPermission_Language_Appprmnamelng ;
      protected string gxTv_SdtAppPermission_Language_Appprmdsclng ;
      protected string gxTv_SdtAppPermission_Language_Mode ;
      protected short gxTv_SdtAppPermission_Language_Modified ;
      protected short gxTv_SdtAppPermission_Language_Initialized ;
      protected string gxTv_SdtAppPermission_Language_Appprmlngid_Z ;
      protected string gxTv_SdtAppPermission_Language_Appprmnamelng_Z ;
      protected string gxTv_SdtAppPermission_Language_Appprmdsclng_Z ;
   }

}
