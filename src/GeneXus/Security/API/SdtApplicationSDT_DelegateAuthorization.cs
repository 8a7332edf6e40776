/*
 * Stores five strings (Version, FileName, Package, ClassName and Method) as the
 * DelegateAuthorization child of an application record. Each is mapped to an XML and SOAP element
 * of the same name in "genexus.security". Setters write the protected field and call the inherited
 * SetDirty with the element name. initialize, run by both constructors, sets every field to "".
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// XmlRoot applies only when an instance is serialized on its own as the document root. Nested
   /// inside an application record, the element takes the name given by that record's
   /// DelegateAuthorization property.
   /// </summary>
   [XmlRoot(ElementName = "ApplicationSDT.DelegateAuthorization" )]
   [XmlType(TypeName = "ApplicationSDT.DelegateAuthorization" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationSDT_DelegateAuthorization : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. Because every member is a
      /// string, initialize does not depend on context here.
      /// </summary>
      public SdtApplicationSDT_DelegateAuthorization( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// context is stored for the base type. initialize itself makes no use of it, since no nested
      /// objects or collections are created.
      /// </summary>
      public SdtApplicationSDT_DelegateAuthorization( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Version" )]
      [XmlElement(ElementName = "Version" )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtApplicationSDT_DelegateAuthorization_Version ;
         }

         set {
            gxTv_SdtApplicationSDT_DelegateAuthorization_Version = value;
            SetDirty("Version");
         }

      }

      /// <summary>
      /// The key "FileName" uses the element's casing, not the casing of the property
      /// gxTpr_Filename.
      /// </summary>
      [SoapElement(ElementName = "FileName" )]
      [XmlElement(ElementName = "FileName" )]
      public string gxTpr_Filename
      {
         get {
            return gxTv_SdtApplicationSDT_DelegateAuthorization_Filename ;
         }

         set {
            gxTv_SdtApplicationSDT_DelegateAuthorization_Filename = value;
            SetDirty("FileName");
         }

      }

      [SoapElement(ElementName = "Package" )]
      [XmlElement(ElementName = "Package" )]
      public string gxTpr_Package
      {
         get {
            return gxTv_SdtApplicationSDT_DelegateAuthorization_Package ;
         }

         set {
            gxTv_SdtApplicationSDT_DelegateAuthorization_Package = value;
            SetDirty("Package");
         }

      }

      [SoapElement(ElementName = "ClassName" )]
      [XmlElement(ElementName = "ClassName" )]
      public string gxTpr_Classname
      {
         get {
            return gxTv_SdtApplicationSDT_DelegateAuthorization_Classname ;
         }

         set {
            gxTv_SdtApplicationSDT_DelegateAuthorization_Classname = value;
            SetDirty("ClassName");
         }

      }

      /// <summary>
      /// Like the other four members, Method is stored unchecked. A null set here stays null,
      /// because initialize runs only at construction or when called explicitly.
      /// </summary>
      [SoapElement(ElementName = "Method" )]
      [XmlElement(ElementName = "Method" )]
      public string gxTpr_Method
      {
         get {
            return gxTv_SdtApplicationSDT_DelegateAuthorization_Method ;
         }

         set {
            gxTv_SdtApplicationSDT_DelegateAuthorization_Method = value;
            SetDirty("Method");
         }

      }

      /// <summary>
      /// Resets all five strings to "" without calling SetDirty or any other base method.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationSDT_DelegateAuthorization_Version = "";
         gxTv_SdtApplicationSDT_DelegateAuthorization_Filename = "";
         gxTv_SdtApplicationSDT_DelegateAuthorization_Package = "";
         gxTv_SdtApplicationSDT_DelegateAuthorization_Classname = "";
         gxTv_SdtApplicationSDT_DelegateAuthorization_Method = "";
      }

      protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Version ;
      protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Filename ;
      protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Package ;
      protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Classname ;
      protected string gxTv_SdtApplicationSDT_DelegateAuthorization_Method ;
   }

}
