/*
 * Holds an id, a token and an optional value as strings, serialized under the element names in its
 * attributes. The three data setters set Modified to 1 and report to SetDirty. The value setter
 * also clears a null flag, which the SetNull method raises while emptying the text. Mode,
 * Modified, Initialized, the _Z strings and the null flag are plain stored values. initialize,
 * called from both constructors, leaves every string empty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppMenu.Property" )]
   [XmlType(TypeName = "AppMenu.Property" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppMenu_Property : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this constructor to instantiate the type; context is not assigned
      /// here.
      /// </summary>
      public SdtAppMenu_Property( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAppMenu_Property( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AppMnuPropId" )]
      [XmlElement(ElementName = "AppMnuPropId" )]
      public string gxTpr_Appmnupropid
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropid ;
         }

         set {
            // Modified becomes 1 on any assignment, including one that repeats the current value.
            gxTv_SdtAppMenu_Property_Modified = 1;
            gxTv_SdtAppMenu_Property_Appmnupropid = value;
            SetDirty("AppMnuPropId");
         }

      }

      [SoapElement(ElementName = "AppMnuPropToken" )]
      [XmlElement(ElementName = "AppMnuPropToken" )]
      public string gxTpr_Appmnuproptoken
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnuproptoken ;
         }

         set {
            gxTv_SdtAppMenu_Property_Modified = 1;
            gxTv_SdtAppMenu_Property_Appmnuproptoken = value;
            SetDirty("AppMnuPropToken");
         }

      }

      /// <summary>
      /// The element name for the value is spelled with an upper-case APP prefix, unlike the id and
      /// token. The SetDirty key and the _Z and _N element names use the same spelling, so keep
      /// them matched.
      /// </summary>
      [SoapElement(ElementName = "APPMnuPropValue" )]
      [XmlElement(ElementName = "APPMnuPropValue" )]
      public string gxTpr_Appmnupropvalue
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropvalue ;
         }

         set {
            gxTv_SdtAppMenu_Property_Modified = 1;
            // Clearing the flag before storing means any assigned text, even an empty one, counts
            // as a value.
            gxTv_SdtAppMenu_Property_Appmnupropvalue_N = 0;
            gxTv_SdtAppMenu_Property_Appmnupropvalue = value;
            SetDirty("APPMnuPropValue");
         }

      }

      /// <summary>
      /// Nulls the value by setting the flag to 1 and the text to empty. It reports the change to
      /// SetDirty but does not raise Modified.
      /// </summary>
      public void gxTv_SdtAppMenu_Property_Appmnupropvalue_SetNull( )
      {
         gxTv_SdtAppMenu_Property_Appmnupropvalue_N = 1;
         gxTv_SdtAppMenu_Property_Appmnupropvalue = "";
         SetDirty("APPMnuPropValue");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppMenu_Property_Mode ;
         }

         // No tracking here: Mode is stored as given.
         set {
            gxTv_SdtAppMenu_Property_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppMenu_Property_Modified ;
         }

         set {
            gxTv_SdtAppMenu_Property_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppMenu_Property_Initialized ;
         }

         set {
            gxTv_SdtAppMenu_Property_Initialized = value;
         }

      }

      /// <summary>
      /// Stored and returned unchanged; besides initialize, nothing else in this class writes the
      /// _Z strings.
      /// </summary>
      [SoapElement(ElementName = "AppMnuPropId_Z" )]
      [XmlElement(ElementName = "AppMnuPropId_Z" )]
      public string gxTpr_Appmnupropid_Z
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropid_Z ;
         }

         set {
            gxTv_SdtAppMenu_Property_Appmnupropid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuPropToken_Z" )]
      [XmlElement(ElementName = "AppMnuPropToken_Z" )]
      public string gxTpr_Appmnuproptoken_Z
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnuproptoken_Z ;
         }

         set {
            gxTv_SdtAppMenu_Property_Appmnuproptoken_Z = value;
         }

      }

      [SoapElement(ElementName = "APPMnuPropValue_Z" )]
      [XmlElement(ElementName = "APPMnuPropValue_Z" )]
      public string gxTpr_Appmnupropvalue_Z
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropvalue_Z ;
         }

         set {
            gxTv_SdtAppMenu_Property_Appmnupropvalue_Z = value;
         }

      }

      /// <summary>
      /// Exposes the null flag for serialization: 1 means null and 0 means set.
      /// </summary>
      [SoapElement(ElementName = "APPMnuPropValue_N" )]
      [XmlElement(ElementName = "APPMnuPropValue_N" )]
      public short gxTpr_Appmnupropvalue_N
      {
         get {
            return gxTv_SdtAppMenu_Property_Appmnupropvalue_N ;
         }

         set {
            gxTv_SdtAppMenu_Property_Appmnupropvalue_N = value;
         }

      }

      /// <summary>
      /// Empties every string so none starts as null; Modified, Initialized and the null flag keep
      /// their default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppMenu_Property_Appmnupropid = "";
         gxTv_SdtAppMenu_Property_Appmnuproptoken = "";
         gxTv_SdtAppMenu_Property_Appmnupropvalue = "";
         gxTv_SdtAppMenu_Property_Mode = "";
         gxTv_SdtAppMenu_Property_Appmnupropid_Z = "";
         gxTv_SdtAppMenu_Property_Appmnuproptoken_Z = "";
         gxTv_SdtAppMenu_Property_Appmnupropvalue_Z = "";
      }

      /// <summary>
      /// The protected backing fields can be written by a subclass without raising Modified or
      /// calling SetDirty.
      /// </summary>
      protected string gxTv_SdtAppMenu_Property_Appmnupropid ;
      protected string gxTv_SdtAppMenu_Property_Appmnuproptoken ;
      protected string gxTv_SdtAppMenu_Property_Appmnupropvalue ;
      protected string gxTv_SdtAppMenu_Property_Mode ;
      protected short gxTv_SdtAppMenu_Property_Modified ;
      protected short gxTv_SdtAppMenu_Property_Initialized ;
      protected string gxTv_SdtAppMenu_Property_Appmnupropid_Z ;
      protected string gxTv_SdtAppMenu_Property_Appmnuproptoken_Z ;
      protected string gxTv_SdtAppMenu_Property_Appmnupropvalue_Z ;
      protected short gxTv_SdtAppMenu_Property_Appmnupropvalue_N ;
   }

}
