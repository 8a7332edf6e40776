/*
 * Holds a flat, serializable set of values: a numeric id, GUID strings, an encryption key string,
 * role and security policy ids, a connection file value, and administrator and connection user
 * names and passwords. It has no behavior beyond storage and attaches no transaction. Each setter
 * stores its value and then passes the property's XML element name to SetDirty. Both constructors
 * call initialize, which makes every string field an empty string, while the numeric fields start
 * at 0.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The XML root and type names are RepositoryCreateNewSDT in the genexus.security namespace;
   /// XmlSerializer uses these rather than the class name. The base is GxUserType, and unlike a
   /// transaction-backed type there is no Load method here.
   /// </summary>
   [XmlRoot(ElementName = "RepositoryCreateNewSDT" )]
   [XmlType(TypeName = "RepositoryCreateNewSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRepositoryCreateNewSDT : GxUserType
   {
      /// <summary>
      /// Serializers need this public parameterless constructor; no context is assigned here.
      /// </summary>
      public SdtRepositoryCreateNewSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context is stored before initialize runs; no transaction is attached, so the instance
      /// only carries values.
      /// </summary>
      public SdtRepositoryCreateNewSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Id ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Id = value;
            SetDirty("Id");
         }

      }

      /// <summary>
      /// GUID values are plain strings, and the setter does no format check; any text, including an
      /// empty string, is stored.
      /// </summary>
      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Guid ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Guid = value;
            SetDirty("GUID");
         }

      }

      /// <summary>
      /// Serialized as EncriptionKey, spelled exactly as written here; changing this string changes
      /// the XML element name that producers and consumers of the document must match.
      /// </summary>
      [SoapElement(ElementName = "EncriptionKey" )]
      [XmlElement(ElementName = "EncriptionKey" )]
      public string gxTpr_Encriptionkey
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Encriptionkey ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Encriptionkey = value;
            SetDirty("EncriptionKey");
         }

      }

      /// <summary>
      /// DefaultRoleId and AdminRoleId are long, while Id and DefaultSecurityPolicyId are int, so
      /// role ids accept values beyond the int range, up to 9223372036854775807.
      /// </summary>
      [SoapElement(ElementName = "DefaultRoleId" )]
      [XmlElement(ElementName = "DefaultRoleId" )]
      public long gxTpr_Defaultroleid
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Defaultroleid ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Defaultroleid = value;
            SetDirty("DefaultRoleId");
         }

      }

      [SoapElement(ElementName = "DefaultSecurityPolicyId" )]
      [XmlElement(ElementName = "DefaultSecurityPolicyId" )]
      public int gxTpr_Defaultsecuritypolicyid
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Defaultsecuritypolicyid ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Defaultsecuritypolicyid = value;
            SetDirty("DefaultSecurityPolicyId");
         }

      }

      [SoapElement(ElementName = "AnonymousUserGUID" )]
      [XmlElement(ElementName = "AnonymousUserGUID" )]
      public string gxTpr_Anonymoususerguid
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Anonymoususerguid ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Anonymoususerguid = value;
            SetDirty("AnonymousUserGUID");
         }

      }

      [SoapElement(ElementName = "AdminUserGUID" )]
      [XmlElement(ElementName = "AdminUserGUID" )]
      public string gxTpr_Adminuserguid
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Adminuserguid ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Adminuserguid = value;
            SetDirty("AdminUserGUID");
         }

      }

      [SoapElement(ElementName = "AdminRoleId" )]
      [XmlElement(ElementName = "AdminRoleId" )]
      public long gxTpr_Adminroleid
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Adminroleid ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Adminroleid = value;
            SetDirty("AdminRoleId");
         }

      }

      /// <summary>
      /// ConnectionFile is a plain string stored as given; the setter checks neither a path nor any
      /// content.
      /// </summary>
      [SoapElement(ElementName = "ConnectionFile" )]
      [XmlElement(ElementName = "ConnectionFile" )]
      public string gxTpr_Connectionfile
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Connectionfile ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Connectionfile = value;
            SetDirty("ConnectionFile");
         }

      }

      /// <summary>
      /// No setter compares the old and new values, so assigning the same value again still calls
      /// SetDirty with the element name, here AdministratorUserName.
      /// </summary>
      [SoapElement(ElementName = "AdministratorUserName" )]
      [XmlElement(ElementName = "AdministratorUserName" )]
      public string gxTpr_Administratorusername
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Administratorusername ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Administratorusername = value;
            SetDirty("AdministratorUserName");
         }

      }

      [SoapElement(ElementName = "AdministratorUserPassword" )]
      [XmlElement(ElementName = "AdministratorUserPassword" )]
      public string gxTpr_Administratoruserpassword
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Administratoruserpassword ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Administratoruserpassword = value;
            SetDirty("AdministratorUserPassword");
         }

      }

      [SoapElement(ElementName = "ConnectionUserName" )]
      [XmlElement(ElementName = "ConnectionUserName" )]
      public string gxTpr_Connectionusername
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Connectionusername ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Connectionusername = value;
            SetDirty("ConnectionUserName");
         }

      }

      [SoapElement(ElementName = "ConnectionUserPassword" )]
      [XmlElement(ElementName = "ConnectionUserPassword" )]
      public string gxTpr_Connectionuserpassword
      {
         get {
            return gxTv_SdtRepositoryCreateNewSDT_Connectionuserpassword ;
         }

         set {
            gxTv_SdtRepositoryCreateNewSDT_Connectionuserpassword = value;
            SetDirty("ConnectionUserPassword");
         }

      }

      /// <summary>
      /// Sets all nine string fields to empty strings so none is null after construction; Id,
      /// DefaultSecurityPolicyId and the two long role ids are not touched and are 0 on a new
      /// instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRepositoryCreateNewSDT_Guid = "";
         gxTv_SdtRepositoryCreateNewSDT_Encriptionkey = "";
         gxTv_SdtRepositoryCreateNewSDT_Anonymoususerguid = "";
         gxTv_SdtRepositoryCreateNewSDT_Adminuserguid = "";
         gxTv_SdtRepositoryCreateNewSDT_Connectionfile = "";
         gxTv_SdtRepositoryCreateNewSDT_Administratorusername = "";
         gxTv_SdtRepositoryCreateNewSDT_Administratoruserpassword = "";
         gxTv_SdtRepositoryCreateNewSDT_Connectionusername = "";
         gxTv_SdtRepositoryCreateNewSDT_Connectionuserpassword = "";
      }

      /// <summary>
      /// Protected backing fields; derived code that writes them directly skips the SetDirty calls
      /// the setters make.
      /// </summary>
      protected int gxTv_SdtRepositoryCreateNewSDT_Id ;
      protected string gxTv_SdtRepositoryCreateNewSDT_Guid ;
      protected string gxTv_SdtRepositoryCreateNewSDT_Encriptionkey ;
      protected long gxTv_SdtRepositoryCreateNewSDT_Defaultroleid ;
      protected int gxTv_SdtRepositoryCreateNewSDT_Defaultsecuritypolicyid ;
      protected string gxTv_SdtRepositoryCreateNewSDT_Anonymoususerguid ;
      protected string gxTv_SdtRepositoryCreateNewSDT_Adminuserguid ;
      protected long gxTv_SdtRepositoryCreateNewSDT_Adminroleid ;
      protected string gxTv_SdtRepositoryCreateNewSDT_Connectionfile ;
      protected string gxTv_SdtRepositoryCreateNewSDT_Administratorusername ;
      protected string gxTv_SdtRepositoryCreateNewSDT_Administratoruserpassword ;
      protected string gxTv_SdtRepositoryCreateNewSDT_Connectionusername ;
      protected string gxTv_SdtRepositoryCreateNewSDT_Connectionuserpassword ;
   }

}
