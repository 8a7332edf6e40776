/*
 * Holds a connection record made of four strings: repository, name, user name and password. It
 * serializes to XML and SOAP under the genexus.security namespace. Compared with the client cache
 * record, it has no type and no server fields. Initialize sets every string to empty, and each
 * setter reports its element name through SetDirty after storing the value.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "Connection" )]
   [XmlType(TypeName = "Connection" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtConnection : GxUserType
   {
      public SdtConnection( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context is stored before initialize, following the same order as the other types.
      /// </summary>
      public SdtConnection( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Repository" )]
      [XmlElement(ElementName = "Repository" )]
      public string gxTpr_Repository
      {
         get {
            return gxTv_SdtConnection_Repository ;
         }

         set {
            gxTv_SdtConnection_Repository = value;
            SetDirty("Repository");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtConnection_Name ;
         }

         set {
            gxTv_SdtConnection_Name = value;
            SetDirty("Name");
         }

      }

      /// <summary>
      /// The element and SetDirty key are UserName, while the property is gxTpr_Username.
      /// </summary>
      [SoapElement(ElementName = "UserName" )]
      [XmlElement(ElementName = "UserName" )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtConnection_Username ;
         }

         set {
            gxTv_SdtConnection_Username = value;
            SetDirty("UserName");
         }

      }

      [SoapElement(ElementName = "UserPassword" )]
      [XmlElement(ElementName = "UserPassword" )]
      public string gxTpr_Userpassword
      {
         get {
            return gxTv_SdtConnection_Userpassword ;
         }

         set {
            gxTv_SdtConnection_Userpassword = value;
            SetDirty("UserPassword");
         }

      }

      /// <summary>
      /// Resets all four strings to empty without calling SetDirty, so it is not a way to record a
      /// change.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtConnection_Repository = "";
         gxTv_SdtConnection_Name = "";
         gxTv_SdtConnection_Username = "";
         gxTv_SdtConnection_Userpassword = "";
      }

      protected string gxTv_SdtConnection_Repository ;
      protected string gxTv_SdtConnection_Name ;
      protected string gxTv_SdtConnection_Username ;
      protected string gxTv_SdtConnection_Userpassword ;
   }

}
