/*
 * Holds the server-side form of a cache connection: a name, a user name and a password. It
 * serializes to XML and SOAP under the genexus.security namespace. The constructors call
 * initialize so all three strings start empty, and each setter stores its value and then reports
 * the element name through SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "CacheConnectionSrv" )]
   [XmlType(TypeName = "CacheConnectionSrv" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtCacheConnectionSrv : GxUserType
   {
      public SdtCacheConnectionSrv( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context is assigned before initialize. This matters when the object is built with a
      /// context as an item for a collection that carries the same context.
      /// </summary>
      public SdtCacheConnectionSrv( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtCacheConnectionSrv_Name ;
         }

         set {
            gxTv_SdtCacheConnectionSrv_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "UserName" )]
      [XmlElement(ElementName = "UserName" )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtCacheConnectionSrv_Username ;
         }

         set {
            gxTv_SdtCacheConnectionSrv_Username = value;
            SetDirty("UserName");
         }

      }

      [SoapElement(ElementName = "UserPassword" )]
      [XmlElement(ElementName = "UserPassword" )]
      public string gxTpr_Userpassword
      {
         get {
            return gxTv_SdtCacheConnectionSrv_Userpassword ;
         }

         set {
            gxTv_SdtCacheConnectionSrv_Userpassword = value;
            // Null passed here is stored as is, so the empty-string default holds only until a
            // setter assigns something else.
            SetDirty("UserPassword");
         }

      }

      /// <summary>
      /// Only resets the strings. This type holds no numeric or collection fields that need setting
      /// up.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCacheConnectionSrv_Name = "";
         gxTv_SdtCacheConnectionSrv_Username = "";
         gxTv_SdtCacheConnectionSrv_Userpassword = "";
      }

      protected string gxTv_SdtCacheConnectionSrv_Name ;
      protected string gxTv_SdtCacheConnectionSrv_Username ;
      protected string gxTv_SdtCacheConnectionSrv_Userpassword ;
   }

}
