/*
 * Carries six strings for a connection: a repository, a connection name, a connection user and
 * password, and a separate user name and password. Each property reads or writes one protected
 * field, and each write also passes the XML element name to SetDirty. initialize sets all six to
 * empty strings and both constructors call it, so a freshly built instance returns "" from every
 * getter.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "GAMGX_IDE_Connection" )]
   [XmlType(TypeName = "GAMGX_IDE_Connection" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtGAMGX_IDE_Connection : GxUserType
   {
      public SdtGAMGX_IDE_Connection( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Only this constructor sets context; in both constructors initialize runs afterwards and
      /// touches only the string fields.
      /// </summary>
      public SdtGAMGX_IDE_Connection( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Repository" )]
      [XmlElement(ElementName = "Repository" )]
      public string gxTpr_Repository
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Repository ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Repository = value;
            // The setter does not compare the new value with the old one, so assigning the same
            // string again still reaches SetDirty.
            SetDirty("Repository");
         }

      }

      [SoapElement(ElementName = "ConnName" )]
      [XmlElement(ElementName = "ConnName" )]
      public string gxTpr_Connname
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Connname ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Connname = value;
            SetDirty("ConnName");
         }

      }

      [SoapElement(ElementName = "ConnUser" )]
      [XmlElement(ElementName = "ConnUser" )]
      public string gxTpr_Connuser
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Connuser ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Connuser = value;
            SetDirty("ConnUser");
         }

      }

      [SoapElement(ElementName = "ConnPassword" )]
      [XmlElement(ElementName = "ConnPassword" )]
      public string gxTpr_Connpassword
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Connpassword ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Connpassword = value;
            SetDirty("ConnPassword");
         }

      }

      /// <summary>
      /// UserName and UserPassword are separate from ConnUser and ConnPassword: each pair has its
      /// own field and its own element name, and setting one pair leaves the other unchanged.
      /// </summary>
      [SoapElement(ElementName = "UserName" )]
      [XmlElement(ElementName = "UserName" )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Username ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Username = value;
            SetDirty("UserName");
         }

      }

      [SoapElement(ElementName = "UserPassword" )]
      [XmlElement(ElementName = "UserPassword" )]
      public string gxTpr_Userpassword
      {
         get {
            return gxTv_SdtGAMGX_IDE_Connection_Userpassword ;
         }

         set {
            gxTv_SdtGAMGX_IDE_Connection_Userpassword = value;
            SetDirty("UserPassword");
         }

      }

      /// <summary>
      /// Calling initialize again on a used instance blanks all six strings back to empty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMGX_IDE_Connection_Repository = "";
         gxTv_SdtGAMGX_IDE_Connection_Connname = "";
         gxTv_SdtGAMGX_IDE_Connection_Connuser = "";
         gxTv_SdtGAMGX_IDE_Connection_Connpassword = "";
         gxTv_SdtGAMGX_IDE_Connection_Username = "";
         gxTv_SdtGAMGX_IDE_Connection_Userpassword = "";
      }

      /// <summary>
      /// The fields are protected, so a subclass can write them directly and bypass both the
      /// setters and SetDirty.
      /// </summary>
      protected string gxTv_SdtGAMGX_IDE_Connection_Repository ;
      protected string gxTv_SdtGAMGX_IDE_Connection_Connname ;
      protected string gxTv_SdtGAMGX_IDE_Connection_Connuser ;
      protected string gxTv_SdtGAMGX_IDE_Connection_Connpassword ;
      protected string gxTv_SdtGAMGX_IDE_Connection_Username ;
      protected string gxTv_SdtGAMGX_IDE_Connection_Userpassword ;
   }

}
