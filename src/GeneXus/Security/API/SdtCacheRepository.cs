/*
 * Holds a cached repository record: integer id, GUID and name, a short tracing setting, a cache
 * timeout, a default security policy id, fourteen boolean Required flags and a collection of
 * server connections. The type serializes to XML and SOAP under the genexus.security namespace.
 * Initialize sets the two strings to empty and creates an empty connection collection. Numeric and
 * boolean fields keep their language defaults, zero and false. Each setter stores its value and
 * then calls SetDirty with the matching element name, such as GUID for gxTpr_Guid or CacheTimeout
 * for gxTpr_Cachetimeout.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The root element CacheRepository differs from the class name SdtCacheRepository. The XML
   /// contract comes from these attributes, not from the C# name.
   /// </summary>
   [XmlRoot(ElementName = "CacheRepository" )]
   [XmlType(TypeName = "CacheRepository" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtCacheRepository : GxUserType
   {
      public SdtCacheRepository( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context must be assigned before initialize, because initialize passes context into the
      /// connections collection. If the two steps were swapped, the collection would be built with
      /// whatever context the base type held beforehand.
      /// </summary>
      public SdtCacheRepository( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Id is an int and starts at 0 until it is set. Code cannot tell an unset id from an
      /// explicit 0 by value alone.
      /// </summary>
      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public int gxTpr_Id
      {
         get {
            return gxTv_SdtCacheRepository_Id ;
         }

         set {
            gxTv_SdtCacheRepository_Id = value;
            SetDirty("Id");
         }

      }

      /// <summary>
      /// The element is named GUID in capitals while the property is gxTpr_Guid. SetDirty uses the
      /// element spelling.
      /// </summary>
      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtCacheRepository_Guid ;
         }

         set {
            gxTv_SdtCacheRepository_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtCacheRepository_Name ;
         }

         set {
            gxTv_SdtCacheRepository_Name = value;
            SetDirty("Name");
         }

      }

      /// <summary>
      /// EnableTracing is a short, not a bool, so it can carry more than two values. It starts at
      /// 0.
      /// </summary>
      [SoapElement(ElementName = "EnableTracing" )]
      [XmlElement(ElementName = "EnableTracing" )]
      public short gxTpr_Enabletracing
      {
         get {
            return gxTv_SdtCacheRepository_Enabletracing ;
         }

         set {
            gxTv_SdtCacheRepository_Enabletracing = value;
            SetDirty("EnableTracing");
         }

      }

      /// <summary>
      /// CacheTimeout is a plain int with no unit or range check. Any value, including negatives,
      /// is stored and serialized unchanged.
      /// </summary>
      [SoapElement(ElementName = "CacheTimeout" )]
      [XmlElement(ElementName = "CacheTimeout" )]
      public int gxTpr_Cachetimeout
      {
         get {
            return gxTv_SdtCacheRepository_Cachetimeout ;
         }

         set {
            gxTv_SdtCacheRepository_Cachetimeout = value;
            SetDirty("CacheTimeout");
         }

      }

      /// <summary>
      /// Stored as an int id with no validation against any policy list. It defaults to 0.
      /// </summary>
      [SoapElement(ElementName = "DefaultSecurityPolicyId" )]
      [XmlElement(ElementName = "DefaultSecurityPolicyId" )]
      public int gxTpr_Defaultsecuritypolicyid
      {
         get {
            return gxTv_SdtCacheRepository_Defaultsecuritypolicyid ;
         }

         set {
            gxTv_SdtCacheRepository_Defaultsecuritypolicyid = value;
            SetDirty("DefaultSecurityPolicyId");
         }

      }

      /// <summary>
      /// The Required flags from here down to RequiredPhoto all share the same pattern: a bool that
      /// defaults to false, with its own element name passed to SetDirty.
      /// </summary>
      [SoapElement(ElementName = "RequiredEmail" )]
      [XmlElement(ElementName = "RequiredEmail" )]
      public bool gxTpr_Requiredemail
      {
         get {
            return gxTv_SdtCacheRepository_Requiredemail ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredemail = value;
            SetDirty("RequiredEmail");
         }

      }

      [SoapElement(ElementName = "RequiredFirstName" )]
      [XmlElement(ElementName = "RequiredFirstName" )]
      public bool gxTpr_Requiredfirstname
      {
         get {
            return gxTv_SdtCacheRepository_Requiredfirstname ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredfirstname = value;
            SetDirty("RequiredFirstName");
         }

      }

      [SoapElement(ElementName = "RequiredLastName" )]
      [XmlElement(ElementName = "RequiredLastName" )]
      public bool gxTpr_Requiredlastname
      {
         get {
            return gxTv_SdtCacheRepository_Requiredlastname ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredlastname = value;
            SetDirty("RequiredLastName");
         }

      }

      [SoapElement(ElementName = "RequiredBirthday" )]
      [XmlElement(ElementName = "RequiredBirthday" )]
      public bool gxTpr_Requiredbirthday
      {
         get {
            return gxTv_SdtCacheRepository_Requiredbirthday ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredbirthday = value;
            SetDirty("RequiredBirthday");
         }

      }

      [SoapElement(ElementName = "RequiredGender" )]
      [XmlElement(ElementName = "RequiredGender" )]
      public bool gxTpr_Requiredgender
      {
         get {
            return gxTv_SdtCacheRepository_Requiredgender ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredgender = value;
            SetDirty("RequiredGender");
         }

      }

      [SoapElement(ElementName = "RequiredPhone" )]
      [XmlElement(ElementName = "RequiredPhone" )]
      public bool gxTpr_Requiredphone
      {
         get {
            return gxTv_SdtCacheRepository_Requiredphone ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredphone = value;
            SetDirty("RequiredPhone");
         }

      }

      [SoapElement(ElementName = "RequiredAddress" )]
      [XmlElement(ElementName = "RequiredAddress" )]
      public bool gxTpr_Requiredaddress
      {
         get {
            return gxTv_SdtCacheRepository_Requiredaddress ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredaddress = value;
            SetDirty("RequiredAddress");
         }

      }

      [SoapElement(ElementName = "RequiredCity" )]
      [XmlElement(ElementName = "RequiredCity" )]
      public bool gxTpr_Requiredcity
      {
         get {
            return gxTv_SdtCacheRepository_Requiredcity ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredcity = value;
            SetDirty("RequiredCity");
         }

      }

      [SoapElement(ElementName = "RequiredState" )]
      [XmlElement(ElementName = "RequiredState" )]
      public bool gxTpr_Requiredstate
      {
         get {
            return gxTv_SdtCacheRepository_Requiredstate ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredstate = value;
            SetDirty("RequiredState");
         }

      }

      [SoapElement(ElementName = "RequiredPostCode" )]
      [XmlElement(ElementName = "RequiredPostCode" )]
      public bool gxTpr_Requiredpostcode
      {
         get {
            return gxTv_SdtCacheRepository_Requiredpostcode ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredpostcode = value;
            SetDirty("RequiredPostCode");
         }

      }

      [SoapElement(ElementName = "RequiredCountry" )]
      [XmlElement(ElementName = "RequiredCountry" )]
      public bool gxTpr_Requiredcountry
      {
         get {
            return gxTv_SdtCacheRepository_Requiredcountry ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredcountry = value;
            SetDirty("RequiredCountry");
         }

      }

      [SoapElement(ElementName = "RequiredLanguage" )]
      [XmlElement(ElementName = "RequiredLanguage" )]
      public bool gxTpr_Requiredlanguage
      {
         get {
            return gxTv_SdtCacheRepository_Requiredlanguage ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredlanguage = value;
            SetDirty("RequiredLanguage");
         }

      }

      [SoapElement(ElementName = "RequiredTimeZone" )]
      [XmlElement(ElementName = "RequiredTimeZone" )]
      public bool gxTpr_Requiredtimezone
      {
         get {
            return gxTv_SdtCacheRepository_Requiredtimezone ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredtimezone = value;
            SetDirty("RequiredTimeZone");
         }

      }

      [SoapElement(ElementName = "RequiredPhoto" )]
      [XmlElement(ElementName = "RequiredPhoto" )]
      public bool gxTpr_Requiredphoto
      {
         get {
            return gxTv_SdtCacheRepository_Requiredphoto ;
         }

         set {
            gxTv_SdtCacheRepository_Requiredphoto = value;
            SetDirty("RequiredPhoto");
         }

      }

      /// <summary>
      /// Items are SdtCacheConnectionSrv records, each holding a name, a user name and a password.
      /// </summary>
      [SoapElement(ElementName = "Connections" )]
      [XmlElement(ElementName = "Connections" )]
      public GXBaseCollection<SdtCacheConnectionSrv> gxTpr_Connections
      {
         get {
            return gxTv_SdtCacheRepository_Connections ;
         }

         // Assigning replaces the whole collection reference and marks Connections dirty. Adding
         // to or removing from the collection returned by the getter does not pass through this
         // setter, so no SetDirty call follows from that.
         set {
            gxTv_SdtCacheRepository_Connections = value;
            SetDirty("Connections");
         }

      }

      /// <summary>
      /// Sets only the two strings and the collection. The integer, short and boolean fields are
      /// left at their defaults of zero and false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCacheRepository_Guid = "";
         gxTv_SdtCacheRepository_Name = "";
         // The collection gets the current context, the item element name CacheConnectionSrv and
         // the genexus.security namespace. These match the XmlType declared on
         // SdtCacheConnectionSrv.
         gxTv_SdtCacheRepository_Connections = new GXBaseCollection<SdtCacheConnectionSrv>( context, "CacheConnectionSrv", "genexus.security");
      }

      /// <summary>
      /// The field order here has no effect on the XML. Element names come from the property
      /// attributes above.
      /// </summary>
      protected int gxTv_SdtCacheRepository_Id ;
      protected string gxTv_SdtCacheRepository_Guid ;
      protected string gxTv_SdtCacheRepository_Name ;
      protected short gxTv_SdtCacheRepository_Enabletracing ;
      protected int gxTv_SdtCacheRepository_Cachetimeout ;
      protected int gxTv_SdtCacheRepository_Defaultsecuritypolicyid ;
      protected bool gxTv_SdtCacheRepository_Requiredemail ;
      protected bool gxTv_SdtCacheRepository_Requiredfirstname ;
      protected bool gxTv_SdtCacheRepository_Requiredlastname ;
      protected bool gxTv_SdtCacheRepository_Requiredbirthday ;
      protected bool gxTv_SdtCacheRepository_Requiredgender ;
      protected bool gxTv_SdtCacheRepository_Requiredphone ;
      protected bool gxTv_SdtCacheRepository_Requiredaddress ;
      protected bool gxTv_SdtCacheRepository_Requiredcity ;
      protected bool gxTv_SdtCacheRepository_Requiredstate ;
      protected bool gxTv_SdtCacheRepository_Requiredpostcode ;
      protected bool gxTv_SdtCacheRepository_Requiredcountry ;
      protected bool gxTv_SdtCacheRepository_Requiredlanguage ;
      protected bool gxTv_SdtCacheRepository_Requiredtimezone ;
      protected bool gxTv_SdtCacheRepository_Requiredphoto ;
      protected GXBaseCollection<SdtCacheConnectionSrv> gxTv_SdtCacheRepository_Connections ;
   }

}
