/*
 * Holds three strings, an id, a token and an optional value, which XmlSerializer and SOAP
 * serialization map to the element names in the attributes. The three data setters set the
 * Modified flag to 1 and pass the element name to SetDirty. The value also carries a null flag
 * that its setter clears and SetNull raises. Mode, Modified, Initialized, the _Z copies and the
 * null flag itself are plain stored values with no tracking. Both constructors end in initialize,
 * which leaves every string empty instead of null.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppMenuOption.Property" )]
   [XmlType(TypeName = "AppMenuOption.Property" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppMenuOption_Property : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor to create the object while reading; it
      /// runs initialize but assigns no context.
      /// </summary>
      public SdtAppMenuOption_Property( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Stores the caller's context before initialize, so the instance carries it from the start.
      /// </summary>
      public SdtAppMenuOption_Property( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AppMnuOptPropId" )]
      [XmlElement(ElementName = "AppMnuOptPropId" )]
      public string gxTpr_Appmnuoptpropid
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Appmnuoptpropid ;
         }

         set {
            // Each tracked setter sets Modified to 1 even when the new value equals the old one;
            // nothing in this class lowers it again except a direct write through gxTpr_Modified.
            gxTv_SdtAppMenuOption_Property_Modified = 1;
            gxTv_SdtAppMenuOption_Property_Appmnuoptpropid = value;
            // The key passed to SetDirty is the same text as the XmlElement name above; keep the
            // two in step when renaming either.
            SetDirty("AppMnuOptPropId");
         }

      }

      [SoapElement(ElementName = "AppMnuOptPropToken" )]
      [XmlElement(ElementName = "AppMnuOptPropToken" )]
      public string gxTpr_Appmnuoptproptoken
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken ;
         }

         set {
            gxTv_SdtAppMenuOption_Property_Modified = 1;
            gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken = value;
            SetDirty("AppMnuOptPropToken");
         }

      }

      [SoapElement(ElementName = "AppMnuOptPropValue" )]
      [XmlElement(ElementName = "AppMnuOptPropValue" )]
      public string gxTpr_Appmnuoptpropvalue
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue ;
         }

         set {
            gxTv_SdtAppMenuOption_Property_Modified = 1;
            // Any assignment, an empty string included, clears the null flag, so after this setter
            // an empty value means a real empty string.
            gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N = 0;
            gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue = value;
            SetDirty("AppMnuOptPropValue");
         }

      }

      /// <summary>
      /// Marks the value null by setting the flag to 1 and the text to empty, so only the _N flag
      /// tells null from an empty string. Unlike the setter, it does not touch Modified.
      /// </summary>
      public void gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_SetNull( )
      {
         gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N = 1;
         gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue = "";
         SetDirty("AppMnuOptPropValue");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Mode ;
         }

         // Plain field: setting Mode neither raises Modified nor calls SetDirty.
         set {
            gxTv_SdtAppMenuOption_Property_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Modified ;
         }

         set {
            gxTv_SdtAppMenuOption_Property_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Initialized ;
         }

         set {
            gxTv_SdtAppMenuOption_Property_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z values are only stored and returned; in this class nothing writes them except their
      /// setters and initialize.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptPropId_Z" )]
      [XmlElement(ElementName = "AppMnuOptPropId_Z" )]
      public string gxTpr_Appmnuoptpropid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptPropToken_Z" )]
      [XmlElement(ElementName = "AppMnuOptPropToken_Z" )]
      public string gxTpr_Appmnuoptproptoken_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptPropValue_Z" )]
      [XmlElement(ElementName = "AppMnuOptPropValue_Z" )]
      public string gxTpr_Appmnuoptpropvalue_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z = value;
         }

      }

      /// <summary>
      /// Publishes the null flag so it is serialized with the data: 1 means null and 0 means a
      /// value is set.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptPropValue_N" )]
      [XmlElement(ElementName = "AppMnuOptPropValue_N" )]
      public short gxTpr_Appmnuoptpropvalue_N
      {
         get {
            return gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N = value;
         }

      }

      /// <summary>
      /// Sets every string field to empty so no getter returns null on a new object. The short
      /// flags are not touched and start at 0, which means the value counts as not null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppMenuOption_Property_Appmnuoptpropid = "";
         gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken = "";
         gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue = "";
         gxTv_SdtAppMenuOption_Property_Mode = "";
         gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z = "";
         gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z = "";
         gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z = "";
      }

      /// <summary>
      /// The backing fields are protected, so a subclass can write them without raising Modified or
      /// calling SetDirty.
      /// </summary>
      protected string gxTv_SdtAppMenuOption_Property_Appmnuoptpropid ;
      protected string gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken ;
      protected string gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue ;
      protected string gxTv_SdtAppMenuOption_Property_Mode ;
      protected short gxTv_SdtAppMenuOption_Property_Modified ;
      protected short gxTv_SdtAppMenuOption_Property_Initialized ;
      protected string gxTv_SdtAppMenuOption_Property_Appmnuoptpropid_Z ;
      protected string gxTv_SdtAppMenuOption_Property_Appmnuoptproptoken_Z ;
      protected string gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_Z ;
      protected short gxTv_SdtAppMenuOption_Property_Appmnuoptpropvalue_N ;
   }

}
