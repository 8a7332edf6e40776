/*
 * Holds one property of a security policy as an id, a token and a value, all strings, serialized
 * as SOAP or XML elements in the genexus.security namespace. Both constructors call initialize,
 * which empties every string field. Writing SecPolPropId, SecPolPropToken or SecPolPropValue first
 * sets Modified to 1, then stores the value, then calls SetDirty with the matching element name.
 * The Mode, Modified, Initialized and _Z properties are plain storage with no side effects.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "SecurityPolicy.Property" )]
   [XmlType(TypeName = "SecurityPolicy.Property" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtSecurityPolicy_Property : GxUserType
   {
      /// <summary>
      /// context is not assigned here. initialize does not use it in this type, so the fields still
      /// end up empty strings.
      /// </summary>
      public SdtSecurityPolicy_Property( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSecurityPolicy_Property( IGxContext context )
      {
         // Assigning context first keeps the same constructor order used across this namespace,
         // where initialize may hand context to child objects.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "SecPolPropId" )]
      [XmlElement(ElementName = "SecPolPropId" )]
      public string gxTpr_Secpolpropid
      {
         get {
            return gxTv_SdtSecurityPolicy_Property_Secpolpropid ;
         }

         set {
            // There is no equality check before the flag is set, so re-assigning an unchanged
            // token still leaves Modified at 1.
            gxTv_SdtSecurityPolicy_Property_Modified = 1;
            gxTv_SdtSecurityPolicy_Property_Secpolpropid = value;
            SetDirty("SecPolPropId");
         }

      }

      [SoapElement(ElementName = "SecPolPropToken" )]
      [XmlElement(ElementName = "SecPolPropToken" )]
      public string gxTpr_Secpolproptoken
      {
         get {
            return gxTv_SdtSecurityPolicy_Property_Secpolproptoken ;
         }

         set {
            gxTv_SdtSecurityPolicy_Property_Modified = 1;
            gxTv_SdtSecurityPolicy_Property_Secpolproptoken = value;
            SetDirty("SecPolPropToken");
         }

      }

      [SoapElement(ElementName = "SecPolPropValue" )]
      [XmlElement(ElementName = "SecPolPropValue" )]
      public string gxTpr_Secpolpropvalue
      {
         get {
            return gxTv_SdtSecurityPolicy_Property_Secpolpropvalue ;
         }

         set {
            gxTv_SdtSecurityPolicy_Property_Modified = 1;
            gxTv_SdtSecurityPolicy_Property_Secpolpropvalue = value;
            // SetDirty receives the element name "SecPolPropValue", the same string used in the
            // SoapElement and XmlElement attributes above. Keep them equal if either is renamed.
            SetDirty("SecPolPropValue");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtSecurityPolicy_Property_Mode ;
         }

         set {
            // Mode is stored without setting Modified or calling SetDirty.
            gxTv_SdtSecurityPolicy_Property_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtSecurityPolicy_Property_Modified ;
         }

         set {
            // A direct write can set any short value, including 0 after a data setter has set the
            // flag to 1.
            gxTv_SdtSecurityPolicy_Property_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtSecurityPolicy_Property_Initialized ;
         }

         set {
            gxTv_SdtSecurityPolicy_Property_Initialized = value;
         }

      }

      /// <summary>
      /// Each _Z setter stores its value only; it does not touch Modified and does not call
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName = "SecPolPropId_Z" )]
      [XmlElement(ElementName = "SecPolPropId_Z" )]
      public string gxTpr_Secpolpropid_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolPropToken_Z" )]
      [XmlElement(ElementName = "SecPolPropToken_Z" )]
      public string gxTpr_Secpolproptoken_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolPropValue_Z" )]
      [XmlElement(ElementName = "SecPolPropValue_Z" )]
      public string gxTpr_Secpolpropvalue_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z = value;
         }

      }

      /// <summary>
      /// Empties the seven string fields but leaves Modified and Initialized as they are. A fresh
      /// instance reads 0 for both; on an instance already written through a data setter, Modified
      /// stays 1.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSecurityPolicy_Property_Secpolpropid = "";
         gxTv_SdtSecurityPolicy_Property_Secpolproptoken = "";
         gxTv_SdtSecurityPolicy_Property_Secpolpropvalue = "";
         gxTv_SdtSecurityPolicy_Property_Mode = "";
         gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z = "";
         gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z = "";
         gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z = "";
      }

      protected string gxTv_SdtSecurityPolicy_Property_Secpolpropid ;
      protected string gxTv_SdtSecurityPolicy_Property_Secpolproptoken ;
      protected string gxTv_SdtSecurityPolicy_Property_Secpolpropvalue ;
      protected string gxTv_SdtSecurityPolicy_Property_Mode ;
      /// <summary>
      /// Starts at 0 from the C# default, and the data setters only ever assign 1.
      /// </summary>
      protected short gxTv_SdtSecurityPolicy_Property_Modified ;
      protected short gxTv_SdtSecurityPolicy_Property_Initialized ;
      protected string gxTv_SdtSecurityPolicy_Property_Secpolpropid_Z ;
      protected string gxTv_SdtSecurityPolicy_Property_Secpolproptoken_Z ;
      protected string gxTv_SdtSecurityPolicy_Property_Secpolpropvalue_Z ;
   }

}
