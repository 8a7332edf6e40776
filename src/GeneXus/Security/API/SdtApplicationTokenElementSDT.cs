/*
 * Holds one token element entry, namely a name, description, order, web service host and web
 * service name, serialized to XML and SOAP under the element names in the attributes. Each setter
 * stores the value in its protected field and then passes the element name to SetDirty. Both
 * constructors call initialize, which empties the four string fields, while Order starts at 0.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "ApplicationTokenElementSDT" )]
   [XmlType(TypeName = "ApplicationTokenElementSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationTokenElementSDT : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor, and it creates instances through
      /// this one; context is not assigned on this path.
      /// </summary>
      public SdtApplicationTokenElementSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtApplicationTokenElementSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationTokenElementSDT_Name ;
         }

         set {
            gxTv_SdtApplicationTokenElementSDT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Description" )]
      [XmlElement(ElementName = "Description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationTokenElementSDT_Description ;
         }

         set {
            gxTv_SdtApplicationTokenElementSDT_Description = value;
            SetDirty("Description");
         }

      }

      /// <summary>
      /// Order is a short, so a caller holding a larger number must cast it explicitly, and in an
      /// unchecked context a value outside -32768 to 32767 wraps instead of failing.
      /// </summary>
      [SoapElement(ElementName = "Order" )]
      [XmlElement(ElementName = "Order" )]
      public short gxTpr_Order
      {
         get {
            return gxTv_SdtApplicationTokenElementSDT_Order ;
         }

         set {
            gxTv_SdtApplicationTokenElementSDT_Order = value;
            SetDirty("Order");
         }

      }

      /// <summary>
      /// Host and service name are kept as separate strings; this class never joins them into an
      /// address.
      /// </summary>
      [SoapElement(ElementName = "WebServiceHost" )]
      [XmlElement(ElementName = "WebServiceHost" )]
      public string gxTpr_Webservicehost
      {
         get {
            return gxTv_SdtApplicationTokenElementSDT_Webservicehost ;
         }

         set {
            gxTv_SdtApplicationTokenElementSDT_Webservicehost = value;
            SetDirty("WebServiceHost");
         }

      }

      [SoapElement(ElementName = "WebServiceName" )]
      [XmlElement(ElementName = "WebServiceName" )]
      public string gxTpr_Webservicename
      {
         get {
            return gxTv_SdtApplicationTokenElementSDT_Webservicename ;
         }

         set {
            gxTv_SdtApplicationTokenElementSDT_Webservicename = value;
            SetDirty("WebServiceName");
         }

      }

      /// <summary>
      /// Calling it again clears the four strings but keeps Order and makes no SetDirty call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationTokenElementSDT_Name = "";
         gxTv_SdtApplicationTokenElementSDT_Description = "";
         gxTv_SdtApplicationTokenElementSDT_Webservicehost = "";
         gxTv_SdtApplicationTokenElementSDT_Webservicename = "";
      }

      protected string gxTv_SdtApplicationTokenElementSDT_Name ;
      protected string gxTv_SdtApplicationTokenElementSDT_Description ;
      protected short gxTv_SdtApplicationTokenElementSDT_Order ;
      protected string gxTv_SdtApplicationTokenElementSDT_Webservicehost ;
      protected string gxTv_SdtApplicationTokenElementSDT_Webservicename ;
   }

}
