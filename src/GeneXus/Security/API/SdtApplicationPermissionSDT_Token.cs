/*
 * Holds one permission token record (a GUID, a name, a description and two child collections) as
 * properties mapped to XML and SOAP elements in the "genexus.security" namespace. Each setter
 * stores its value in a protected backing field and then calls the inherited SetDirty with the XML
 * element name, so the base type can tell which members were assigned. Both constructors run
 * initialize, which sets the strings to "" and creates empty collections bound to the current
 * context.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The XML root and type names keep the dotted form "ApplicationPermissionSDT.Token", while the
   /// C# class name uses an underscore in that place.
   /// </summary>
   [XmlRoot(ElementName = "ApplicationPermissionSDT.Token" )]
   [XmlType(TypeName = "ApplicationPermissionSDT.Token" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationPermissionSDT_Token : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. It calls initialize without
      /// assigning context, so the child collections are built with whatever context the base type
      /// already holds.
      /// </summary>
      public SdtApplicationPermissionSDT_Token( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// context is assigned before initialize so that the Elements and Descriptions collections
      /// created there receive this caller's context.
      /// </summary>
      public SdtApplicationPermissionSDT_Token( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// SetDirty receives the element name "GUID", not the property name gxTpr_Guid. If the
      /// element is renamed, the attributes and this key must change together.
      /// </summary>
      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Token_Guid ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Token_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Token_Name ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Token_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Description" )]
      [XmlElement(ElementName = "Description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Token_Description ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Token_Description = value;
            SetDirty("Description");
         }

      }

      /// <summary>
      /// The getter returns the live collection, so items added or removed through it do not pass
      /// through this setter or its SetDirty call. Only replacing the whole collection marks
      /// "Elements".
      /// </summary>
      [SoapElement(ElementName = "Elements" )]
      [XmlElement(ElementName = "Elements" )]
      public GXBaseCollection<SdtApplicationTokenElementSDT> gxTpr_Elements
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Token_Elements ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Token_Elements = value;
            SetDirty("Elements");
         }

      }

      [SoapElement(ElementName = "Descriptions" )]
      [XmlElement(ElementName = "Descriptions" )]
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Token_Descriptions ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Token_Descriptions = value;
            SetDirty("Descriptions");
         }

      }

      /// <summary>
      /// Each collection is given its item type name and "genexus.security", the same namespace as
      /// the XmlType on this class. Calling this again swaps in new empty collections without
      /// calling SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationPermissionSDT_Token_Guid = "";
         gxTv_SdtApplicationPermissionSDT_Token_Name = "";
         gxTv_SdtApplicationPermissionSDT_Token_Description = "";
         gxTv_SdtApplicationPermissionSDT_Token_Elements = new GXBaseCollection<SdtApplicationTokenElementSDT>( context, "ApplicationTokenElementSDT", "genexus.security");
         gxTv_SdtApplicationPermissionSDT_Token_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "genexus.security");
      }

      protected string gxTv_SdtApplicationPermissionSDT_Token_Guid ;
      protected string gxTv_SdtApplicationPermissionSDT_Token_Name ;
      protected string gxTv_SdtApplicationPermissionSDT_Token_Description ;
      protected GXBaseCollection<SdtApplicationTokenElementSDT> gxTv_SdtApplicationPermissionSDT_Token_Elements ;
      protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtApplicationPermissionSDT_Token_Descriptions ;
   }

}
