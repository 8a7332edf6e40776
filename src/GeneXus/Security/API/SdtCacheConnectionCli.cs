/*
 * Holds one client-side cache connection record as a serializable data type that maps to XML and
 * SOAP elements in the genexus.security namespace. The record has six string fields: repository,
 * name, type, server, user name and password. Both constructors call initialize, so every string
 * starts empty rather than null. Each property setter stores the value first and then calls
 * SetDirty with the XML element name, so only changes made through the properties are reported to
 * the base type.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The XmlRoot and XmlType names, together with the namespace, fix how this record appears in
   /// XML. Renaming the class or its properties leaves the serialized names unchanged.
   /// </summary>
   [XmlRoot(ElementName = "CacheConnectionCli" )]
   [XmlType(TypeName = "CacheConnectionCli" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtCacheConnectionCli : GxUserType
   {
      public SdtCacheConnectionCli( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context is assigned before initialize so that anything initialize builds can use it. Here
      /// initialize only assigns strings.
      /// </summary>
      public SdtCacheConnectionCli( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Repository" )]
      [XmlElement(ElementName = "Repository" )]
      public string gxTpr_Repository
      {
         get {
            return gxTv_SdtCacheConnectionCli_Repository ;
         }

         set {
            gxTv_SdtCacheConnectionCli_Repository = value;
            // The key passed to SetDirty is the element name, not the property name. Keep the two
            // in step when adding or renaming a property.
            SetDirty("Repository");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtCacheConnectionCli_Name ;
         }

         set {
            gxTv_SdtCacheConnectionCli_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Type" )]
      [XmlElement(ElementName = "Type" )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtCacheConnectionCli_Type ;
         }

         set {
            gxTv_SdtCacheConnectionCli_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName = "Server" )]
      [XmlElement(ElementName = "Server" )]
      public string gxTpr_Server
      {
         get {
            return gxTv_SdtCacheConnectionCli_Server ;
         }

         set {
            gxTv_SdtCacheConnectionCli_Server = value;
            SetDirty("Server");
         }

      }

      [SoapElement(ElementName = "UserName" )]
      [XmlElement(ElementName = "UserName" )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtCacheConnectionCli_Username ;
         }

         set {
            gxTv_SdtCacheConnectionCli_Username = value;
            // The property is named gxTpr_Username, but the element and the SetDirty key are both
            // UserName, with a capital N.
            SetDirty("UserName");
         }

      }

      [SoapElement(ElementName = "UserPassword" )]
      [XmlElement(ElementName = "UserPassword" )]
      public string gxTpr_Userpassword
      {
         get {
            return gxTv_SdtCacheConnectionCli_Userpassword ;
         }

         set {
            gxTv_SdtCacheConnectionCli_Userpassword = value;
            SetDirty("UserPassword");
         }

      }

      /// <summary>
      /// Resets all six strings to empty by writing the fields directly. Calling it again later
      /// discards current values without any SetDirty call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCacheConnectionCli_Repository = "";
         gxTv_SdtCacheConnectionCli_Name = "";
         gxTv_SdtCacheConnectionCli_Type = "";
         gxTv_SdtCacheConnectionCli_Server = "";
         gxTv_SdtCacheConnectionCli_Username = "";
         gxTv_SdtCacheConnectionCli_Userpassword = "";
      }

      /// <summary>
      /// The backing fields are protected, so a subclass that writes them directly also skips
      /// SetDirty.
      /// </summary>
      protected string gxTv_SdtCacheConnectionCli_Repository ;
      protected string gxTv_SdtCacheConnectionCli_Name ;
      protected string gxTv_SdtCacheConnectionCli_Type ;
      protected string gxTv_SdtCacheConnectionCli_Server ;
      protected string gxTv_SdtCacheConnectionCli_Username ;
      protected string gxTv_SdtCacheConnectionCli_Userpassword ;
   }

}
