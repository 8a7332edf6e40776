/*
 * Holds one property record (an id, a value, and creation and update dates and users) as an
 * XML/SOAP-serializable object. Both constructors run initialize first, so strings start as "" and
 * dates as DateTime.MinValue rather than null or an unset default. The six value setters each
 * raise the Modified flag to 1 and call SetDirty with the same name as their XmlElement. Mode,
 * Modified, Initialized and the _Z properties are plain storage: writing them neither marks the
 * object modified nor calls SetDirty. No code here copies current values into the _Z fields, so
 * they hold only what a caller or the deserializer puts there.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "RoleAppTypePrm.Property" )]
   [XmlType(TypeName = "RoleAppTypePrm.Property" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRoleAppTypePrm_Property : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used for deserialization; it leaves context unassigned, so only
      /// the context overload sets it.
      /// </summary>
      public SdtRoleAppTypePrm_Property( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRoleAppTypePrm_Property( IGxContext context )
      {
         // Context is stored before initialize runs; initialize does not read it, so the order
         // could be swapped without effect here.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "RoleAppTypePrmPropId" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropId" )]
      public string gxTpr_Roleapptypeprmpropid
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropid ;
         }

         set {
            // Modified is set to 1 on every write, even when the new value equals the old one, and
            // nothing in this class sets it back to 0.
            gxTv_SdtRoleAppTypePrm_Property_Modified = 1;
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropid = value;
            // The dirty name is the XmlElement name, so renaming the element without changing this
            // string would make the two disagree.
            SetDirty("RoleAppTypePrmPropId");
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropValue" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropValue" )]
      public string gxTpr_Roleapptypeprmpropvalue
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropvalue ;
         }

         set {
            // Same pattern as the id setter: modified flag first, then the value, then the dirty
            // mark.
            gxTv_SdtRoleAppTypePrm_Property_Modified = 1;
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropvalue = value;
            SetDirty("RoleAppTypePrmPropValue");
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropCreDate" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropCreDate" )]
      public DateTime gxTpr_Roleapptypeprmpropcredate
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcredate ;
         }

         set {
            // Date values are stored as given; DateTime.MinValue is also the value initialize
            // uses, so a caller cannot tell an explicitly assigned MinValue from an untouched
            // field.
            gxTv_SdtRoleAppTypePrm_Property_Modified = 1;
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcredate = value;
            SetDirty("RoleAppTypePrmPropCreDate");
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropCreUser" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropCreUser" )]
      public string gxTpr_Roleapptypeprmpropcreuser
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcreuser ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Modified = 1;
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcreuser = value;
            SetDirty("RoleAppTypePrmPropCreUser");
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropUpdUser" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropUpdUser" )]
      public string gxTpr_Roleapptypeprmpropupduser
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupduser ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Modified = 1;
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupduser = value;
            SetDirty("RoleAppTypePrmPropUpdUser");
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropUpdDate" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropUpdDate" )]
      public DateTime gxTpr_Roleapptypeprmpropupddate
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupddate ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Modified = 1;
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupddate = value;
            SetDirty("RoleAppTypePrmPropUpdDate");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Mode ;
         }

         // Unlike the value setters, Mode is stored without touching Modified or calling SetDirty.
         set {
            gxTv_SdtRoleAppTypePrm_Property_Mode = value;
         }

      }

      /// <summary>
      /// Modified is serialized as its own element, so a deserialized object carries whatever flag
      /// value the XML held rather than one computed from its setters.
      /// </summary>
      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Modified ;
         }

         set {
            // Writing Modified directly bypasses the setters' rule, so a caller may reset it to 0
            // after a change.
            gxTv_SdtRoleAppTypePrm_Property_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Initialized ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z properties hold a second copy of each field; their setters do no tracking and no
      /// other member updates them.
      /// </summary>
      [SoapElement(ElementName = "RoleAppTypePrmPropId_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropId_Z" )]
      public string gxTpr_Roleapptypeprmpropid_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropid_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropValue_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropValue_Z" )]
      public string gxTpr_Roleapptypeprmpropvalue_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropvalue_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropvalue_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropCreDate_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropCreDate_Z" )]
      public DateTime gxTpr_Roleapptypeprmpropcredate_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcredate_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcredate_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropCreUser_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropCreUser_Z" )]
      public string gxTpr_Roleapptypeprmpropcreuser_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcreuser_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcreuser_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropUpdUser_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropUpdUser_Z" )]
      public string gxTpr_Roleapptypeprmpropupduser_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupduser_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupduser_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmPropUpdDate_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmPropUpdDate_Z" )]
      public DateTime gxTpr_Roleapptypeprmpropupddate_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupddate_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupddate_Z = value;
         }

      }

      /// <summary>
      /// Resets every string to "" and every date to DateTime.MinValue, including the _Z copies;
      /// Modified and Initialized are not assigned, so calling this on a used object keeps their
      /// current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropid = "";
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropvalue = "";
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcreuser = "";
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupduser = "";
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleAppTypePrm_Property_Mode = "";
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropid_Z = "";
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropvalue_Z = "";
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcreuser_Z = "";
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupduser_Z = "";
         gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupddate_Z = (DateTime)(DateTime.MinValue);
      }

      protected string gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropid ;
      protected string gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropvalue ;
      protected DateTime gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcredate ;
      protected string gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcreuser ;
      protected string gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupduser ;
      protected DateTime gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupddate ;
      protected string gxTv_SdtRoleAppTypePrm_Property_Mode ;
      /// <summary>
      /// Short flag: 0 from field default until any value setter writes 1.
      /// </summary>
      protected short gxTv_SdtRoleAppTypePrm_Property_Modified ;
      protected short gxTv_SdtRoleAppTypePrm_Property_Initialized ;
      protected string gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropid_Z ;
      protected string gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropvalue_Z ;
      protected DateTime gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcredate_Z ;
      protected string gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropcreuser_Z ;
      protected string gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupduser_Z ;
      protected DateTime gxTv_SdtRoleAppTypePrm_Property_Roleapptypeprmpropupddate_Z ;
   }

}
