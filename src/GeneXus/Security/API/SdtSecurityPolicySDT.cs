/*
 * Carries a security policy as a plain serializable value with descriptive field names: identity,
 * session and OAuth token settings, password rules, and two child collections of descriptions and
 * properties. Unlike SdtSecurityPolicy it has no key handling, no mode and no load. Each setter
 * stores its value and calls SetDirty with the element name, and initialize gives strings and
 * collections non-null starting values. Both constructors run initialize, so every new instance
 * starts in the same state.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// XML root and type "SecurityPolicySDT" in namespace "genexus.security". The per-property
   /// element names below set the serialized names, which differ from the SecPol* names used by
   /// SdtSecurityPolicy.
   /// </summary>
   [XmlRoot(ElementName = "SecurityPolicySDT" )]
   [XmlType(TypeName = "SecurityPolicySDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtSecurityPolicySDT : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers; it runs initialize with whatever context the
      /// base holds, whereas the other constructor assigns the context first.
      /// </summary>
      public SdtSecurityPolicySDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context is assigned before initialize so the Descriptions and Properties collections
      /// are created with it.
      /// </summary>
      public SdtSecurityPolicySDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Every property from here down follows one pattern: the getter returns the field, and the
      /// setter writes it and passes the XML element name, not the property name, to SetDirty. No
      /// value is compared or checked, so zero or negative numbers are stored as given.
      /// </summary>
      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Id ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Guid ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Name ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Name = value;
            SetDirty("Name");
         }

      }

      /// <summary>
      /// Held as a short, so any value from -32768 to 32767 is accepted; nothing here limits it to
      /// 0 or 1.
      /// </summary>
      [SoapElement(ElementName = "AllowMultipleConcurrentWebSessions" )]
      [XmlElement(ElementName = "AllowMultipleConcurrentWebSessions" )]
      public short gxTpr_Allowmultipleconcurrentwebsessions
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Allowmultipleconcurrentwebsessions ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Allowmultipleconcurrentwebsessions = value;
            SetDirty("AllowMultipleConcurrentWebSessions");
         }

      }

      [SoapElement(ElementName = "WebSessionTimeout" )]
      [XmlElement(ElementName = "WebSessionTimeout" )]
      public int gxTpr_Websessiontimeout
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Websessiontimeout ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Websessiontimeout = value;
            SetDirty("WebSessionTimeout");
         }

      }

      [SoapElement(ElementName = "OauthTokenExpire" )]
      [XmlElement(ElementName = "OauthTokenExpire" )]
      public int gxTpr_Oauthtokenexpire
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Oauthtokenexpire ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Oauthtokenexpire = value;
            SetDirty("OauthTokenExpire");
         }

      }

      [SoapElement(ElementName = "OauthTokenMaximumRenovations" )]
      [XmlElement(ElementName = "OauthTokenMaximumRenovations" )]
      public short gxTpr_Oauthtokenmaximumrenovations
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Oauthtokenmaximumrenovations ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Oauthtokenmaximumrenovations = value;
            SetDirty("OauthTokenMaximumRenovations");
         }

      }

      /// <summary>
      /// No field of SdtSecurityPolicy corresponds to this one; its nearest relative there is
      /// SecPolOauthTokenExpire, which matches OauthTokenExpire instead.
      /// </summary>
      [SoapElement(ElementName = "OauthAccessCodeExpire" )]
      [XmlElement(ElementName = "OauthAccessCodeExpire" )]
      public int gxTpr_Oauthaccesscodeexpire
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Oauthaccesscodeexpire ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Oauthaccesscodeexpire = value;
            SetDirty("OauthAccessCodeExpire");
         }

      }

      [SoapElement(ElementName = "PeriodChangePassword" )]
      [XmlElement(ElementName = "PeriodChangePassword" )]
      public int gxTpr_Periodchangepassword
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Periodchangepassword ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Periodchangepassword = value;
            SetDirty("PeriodChangePassword");
         }

      }

      [SoapElement(ElementName = "MinimumTimeToChangePasswords" )]
      [XmlElement(ElementName = "MinimumTimeToChangePasswords" )]
      public int gxTpr_Minimumtimetochangepasswords
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Minimumtimetochangepasswords ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Minimumtimetochangepasswords = value;
            SetDirty("MinimumTimeToChangePasswords");
         }

      }

      [SoapElement(ElementName = "MinimumLengthPassword" )]
      [XmlElement(ElementName = "MinimumLengthPassword" )]
      public short gxTpr_Minimumlengthpassword
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Minimumlengthpassword ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Minimumlengthpassword = value;
            SetDirty("MinimumLengthPassword");
         }

      }

      [SoapElement(ElementName = "MinimumNumericCharactersPassword" )]
      [XmlElement(ElementName = "MinimumNumericCharactersPassword" )]
      public short gxTpr_Minimumnumericcharacterspassword
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Minimumnumericcharacterspassword ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Minimumnumericcharacterspassword = value;
            SetDirty("MinimumNumericCharactersPassword");
         }

      }

      [SoapElement(ElementName = "MinimumUpperCaseCharactersPassword" )]
      [XmlElement(ElementName = "MinimumUpperCaseCharactersPassword" )]
      public short gxTpr_Minimumuppercasecharacterspassword
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Minimumuppercasecharacterspassword ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Minimumuppercasecharacterspassword = value;
            SetDirty("MinimumUpperCaseCharactersPassword");
         }

      }

      [SoapElement(ElementName = "MinimumSpecialCharactersPassword" )]
      [XmlElement(ElementName = "MinimumSpecialCharactersPassword" )]
      public short gxTpr_Minimumspecialcharacterspassword
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Minimumspecialcharacterspassword ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Minimumspecialcharacterspassword = value;
            SetDirty("MinimumSpecialCharactersPassword");
         }

      }

      [SoapElement(ElementName = "MaximumPasswordHistoryEntries" )]
      [XmlElement(ElementName = "MaximumPasswordHistoryEntries" )]
      public short gxTpr_Maximumpasswordhistoryentries
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Maximumpasswordhistoryentries ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Maximumpasswordhistoryentries = value;
            SetDirty("MaximumPasswordHistoryEntries");
         }

      }

      /// <summary>
      /// Assigning replaces the whole collection and marks "Descriptions" dirty. Null is accepted,
      /// so readers cannot rely on the non-null list that initialize creates.
      /// </summary>
      [SoapElement(ElementName = "Descriptions" )]
      [XmlElement(ElementName = "Descriptions" )]
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Descriptions ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Descriptions = value;
            SetDirty("Descriptions");
         }

      }

      /// <summary>
      /// Same replace-and-mark behavior as Descriptions, with "Properties" as the dirty name; null
      /// is accepted here too.
      /// </summary>
      [SoapElement(ElementName = "Properties" )]
      [XmlElement(ElementName = "Properties" )]
      public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
      {
         get {
            return gxTv_SdtSecurityPolicySDT_Properties ;
         }

         set {
            gxTv_SdtSecurityPolicySDT_Properties = value;
            SetDirty("Properties");
         }

      }

      /// <summary>
      /// Strings start as "" and both collections as empty lists tied to the context, while numeric
      /// fields keep their default 0. The fields are written directly, so nothing is marked dirty
      /// here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSecurityPolicySDT_Guid = "";
         gxTv_SdtSecurityPolicySDT_Name = "";
         // The item element names "DescriptionSDT" and "PropertySDT" are passed to the collections
         // along with the "genexus.security" namespace.
         gxTv_SdtSecurityPolicySDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "genexus.security");
         gxTv_SdtSecurityPolicySDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
      }

      /// <summary>
      /// One protected backing field per property, typed exactly like its property; derived types
      /// writing them directly bypass SetDirty.
      /// </summary>
      protected int gxTv_SdtSecurityPolicySDT_Id ;
      protected string gxTv_SdtSecurityPolicySDT_Guid ;
      protected string gxTv_SdtSecurityPolicySDT_Name ;
      protected short gxTv_SdtSecurityPolicySDT_Allowmultipleconcurrentwebsessions ;
      protected int gxTv_SdtSecurityPolicySDT_Websessiontimeout ;
      protected int gxTv_SdtSecurityPolicySDT_Oauthtokenexpire ;
      protected short gxTv_SdtSecurityPolicySDT_Oauthtokenmaximumrenovations ;
      protected int gxTv_SdtSecurityPolicySDT_Oauthaccesscodeexpire ;
      protected int gxTv_SdtSecurityPolicySDT_Periodchangepassword ;
      protected int gxTv_SdtSecurityPolicySDT_Minimumtimetochangepasswords ;
      protected short gxTv_SdtSecurityPolicySDT_Minimumlengthpassword ;
      protected short gxTv_SdtSecurityPolicySDT_Minimumnumericcharacterspassword ;
      protected short gxTv_SdtSecurityPolicySDT_Minimumuppercasecharacterspassword ;
      protected short gxTv_SdtSecurityPolicySDT_Minimumspecialcharacterspassword ;
      protected short gxTv_SdtSecurityPolicySDT_Maximumpasswordhistoryentries ;
      /// <summary>
      /// Both collections are non-null after initialize until a setter assigns null.
      /// </summary>
      protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtSecurityPolicySDT_Descriptions ;
      protected GXBaseCollection<SdtPropertySDT> gxTv_SdtSecurityPolicySDT_Properties ;
   }

}
