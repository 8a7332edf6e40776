/*
 * Holds one environment record as a plain set of values that XML and SOAP serialization read and
 * write under the element names given in the attributes, in the genexus.security namespace. Each
 * public property reads or writes one protected field, and every setter also passes that element
 * name to SetDirty from the GxUserType base. Both constructors run initialize, so the string
 * properties start as empty strings rather than null, while Id, Order and Port start at 0 and
 * SecureProtocol at false. No field is derived from another, so URL is stored independently of
 * Host, Port, VirtualDirectory and SecureProtocol.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "ApplicationSDT.Environment" )]
   [XmlType(TypeName = "ApplicationSDT.Environment" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationSDT_Environment : GxUserType
   {
      /// <summary>
      /// XmlSerializer can only create instances through a public parameterless constructor; this
      /// path does not assign context, so code that needs a context must use the other constructor.
      /// </summary>
      public SdtApplicationSDT_Environment( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtApplicationSDT_Environment( IGxContext context )
      {
         // Stored in the context field inherited from GxUserType before initialize runs;
         // initialize itself does not read it.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Id ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Id = value;
            // The string given to SetDirty is the XML element name, not the property name, so
            // renaming an element means changing both the attributes and this string.
            SetDirty("Id");
         }

      }

      /// <summary>
      /// The property is named Guid but the element is upper-case GUID, both in the attributes and
      /// in the SetDirty call.
      /// </summary>
      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Guid ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Name ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Name = value;
            SetDirty("Name");
         }

      }

      /// <summary>
      /// Order is an int, and this class does not enforce uniqueness or sort environments by it.
      /// </summary>
      [SoapElement(ElementName = "Order" )]
      [XmlElement(ElementName = "Order" )]
      public int gxTpr_Order
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Order ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Order = value;
            SetDirty("Order");
         }

      }

      [SoapElement(ElementName = "Host" )]
      [XmlElement(ElementName = "Host" )]
      public string gxTpr_Host
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Host ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Host = value;
            SetDirty("Host");
         }

      }

      /// <summary>
      /// There is no range check on Port, so 0, negative or very large values are stored exactly as
      /// given.
      /// </summary>
      [SoapElement(ElementName = "Port" )]
      [XmlElement(ElementName = "Port" )]
      public int gxTpr_Port
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Port ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Port = value;
            SetDirty("Port");
         }

      }

      [SoapElement(ElementName = "VirtualDirectory" )]
      [XmlElement(ElementName = "VirtualDirectory" )]
      public string gxTpr_Virtualdirectory
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Virtualdirectory ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Virtualdirectory = value;
            SetDirty("VirtualDirectory");
         }

      }

      [SoapElement(ElementName = "ProgramPackage" )]
      [XmlElement(ElementName = "ProgramPackage" )]
      public string gxTpr_Programpackage
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Programpackage ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Programpackage = value;
            SetDirty("ProgramPackage");
         }

      }

      [SoapElement(ElementName = "ProgramExtension" )]
      [XmlElement(ElementName = "ProgramExtension" )]
      public string gxTpr_Programextension
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Programextension ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Programextension = value;
            SetDirty("ProgramExtension");
         }

      }

      [SoapElement(ElementName = "SecureProtocol" )]
      [XmlElement(ElementName = "SecureProtocol" )]
      public bool gxTpr_Secureprotocol
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Secureprotocol ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Secureprotocol = value;
            SetDirty("SecureProtocol");
         }

      }

      [SoapElement(ElementName = "URL" )]
      [XmlElement(ElementName = "URL" )]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtApplicationSDT_Environment_Url ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment_Url = value;
            SetDirty("URL");
         }

      }

      /// <summary>
      /// Public and callable again after construction, but it resets only the seven string fields
      /// to empty, leaving Id, Order, Port and SecureProtocol at whatever values they already hold,
      /// and it makes no SetDirty call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationSDT_Environment_Guid = "";
         gxTv_SdtApplicationSDT_Environment_Name = "";
         gxTv_SdtApplicationSDT_Environment_Host = "";
         gxTv_SdtApplicationSDT_Environment_Virtualdirectory = "";
         gxTv_SdtApplicationSDT_Environment_Programpackage = "";
         gxTv_SdtApplicationSDT_Environment_Programextension = "";
         gxTv_SdtApplicationSDT_Environment_Url = "";
      }

      /// <summary>
      /// The backing fields are protected, so a subclass can change them directly without going
      /// through SetDirty.
      /// </summary>
      protected long gxTv_SdtApplicationSDT_Environment_Id ;
      protected string gxTv_SdtApplicationSDT_Environment_Guid ;
      protected string gxTv_SdtApplicationSDT_Environment_Name ;
      protected int gxTv_SdtApplicationSDT_Environment_Order ;
      protected string gxTv_SdtApplicationSDT_Environment_Host ;
      protected int gxTv_SdtApplicationSDT_Environment_Port ;
      protected string gxTv_SdtApplicationSDT_Environment_Virtualdirectory ;
      protected string gxTv_SdtApplicationSDT_Environment_Programpackage ;
      protected string gxTv_SdtApplicationSDT_Environment_Programextension ;
      protected string gxTv_SdtApplicationSDT_Environment_Url ;
      protected bool gxTv_SdtApplicationSDT_Environment_Secureprotocol ;
   }

}
