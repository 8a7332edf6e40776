/*
 * Holds the parameters of a login request as a serializable record: a user name, a password, an
 * authentication type name, a short session type and a bool flag. Each property reads or writes
 * one protected field, and each write also passes the property's XML element name to SetDirty.
 * Both constructors call initialize, which sets the three strings to empty so they read as ""
 * rather than null; the short and the bool keep their CLR defaults of 0 and false.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// XmlRoot and XmlType spell out the element and type name and the genexus.security namespace,
   /// so the XML shape does not depend on the C# class name.
   /// </summary>
   [XmlRoot(ElementName = "GAMAuthenticationLoginParSDT" )]
   [XmlType(TypeName = "GAMAuthenticationLoginParSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtGAMAuthenticationLoginParSDT : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this parameterless constructor; it resets the fields but does not
      /// assign context.
      /// </summary>
      public SdtGAMAuthenticationLoginParSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Stores the caller's context before running initialize; the parameterless constructor skips
      /// that first step.
      /// </summary>
      public SdtGAMAuthenticationLoginParSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "UserName" )]
      [XmlElement(ElementName = "UserName" )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtGAMAuthenticationLoginParSDT_Username ;
         }

         set {
            gxTv_SdtGAMAuthenticationLoginParSDT_Username = value;
            // The string passed to SetDirty matches the XmlElement name, not the C# property name,
            // so keep the two in step when renaming.
            SetDirty("UserName");
         }

      }

      [SoapElement(ElementName = "UserPassword" )]
      [XmlElement(ElementName = "UserPassword" )]
      public string gxTpr_Userpassword
      {
         get {
            return gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword ;
         }

         set {
            gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword = value;
            SetDirty("UserPassword");
         }

      }

      [SoapElement(ElementName = "UserAuthTypeName" )]
      [XmlElement(ElementName = "UserAuthTypeName" )]
      public string gxTpr_Userauthtypename
      {
         get {
            return gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename ;
         }

         set {
            gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename = value;
            SetDirty("UserAuthTypeName");
         }

      }

      /// <summary>
      /// SessionType is a short that initialize leaves alone, so it reads 0 until assigned, and the
      /// setter stores any value without a range check.
      /// </summary>
      [SoapElement(ElementName = "SessionType" )]
      [XmlElement(ElementName = "SessionType" )]
      public short gxTpr_Sessiontype
      {
         get {
            return gxTv_SdtGAMAuthenticationLoginParSDT_Sessiontype ;
         }

         set {
            gxTv_SdtGAMAuthenticationLoginParSDT_Sessiontype = value;
            SetDirty("SessionType");
         }

      }

      [SoapElement(ElementName = "ForceOneFactorAuthentication" )]
      [XmlElement(ElementName = "ForceOneFactorAuthentication" )]
      public bool gxTpr_Forceonefactorauthentication
      {
         get {
            return gxTv_SdtGAMAuthenticationLoginParSDT_Forceonefactorauthentication ;
         }

         set {
            gxTv_SdtGAMAuthenticationLoginParSDT_Forceonefactorauthentication = value;
            SetDirty("ForceOneFactorAuthentication");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGAMAuthenticationLoginParSDT_Username = "";
         gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword = "";
         gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename = "";
      }

      protected string gxTv_SdtGAMAuthenticationLoginParSDT_Username ;
      protected string gxTv_SdtGAMAuthenticationLoginParSDT_Userpassword ;
      protected string gxTv_SdtGAMAuthenticationLoginParSDT_Userauthtypename ;
      protected short gxTv_SdtGAMAuthenticationLoginParSDT_Sessiontype ;
      protected bool gxTv_SdtGAMAuthenticationLoginParSDT_Forceonefactorauthentication ;
   }

}
