/*
 * Carries a user authentication type string plus fourteen separate yes/no flags: email, first
 * name, last name, birthday, gender, phone, address, city, state, post code, country, language,
 * time zone and photo. Both constructors call initialize, which only empties the type string, so
 * every flag starts false by C# default. Each setter stores its value and then calls SetDirty with
 * the same name used for its XML and SOAP element. No setter reads or changes any other field.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "ValidRequiredDataParSDT" )]
   [XmlType(TypeName = "ValidRequiredDataParSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtValidRequiredDataParSDT : GxUserType
   {
      public SdtValidRequiredDataParSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtValidRequiredDataParSDT( IGxContext context )
      {
         // The context is stored for the base type. initialize here does not use it, so every
         // field starts the same whichever constructor runs.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "UserAutTypeType" )]
      [XmlElement(ElementName = "UserAutTypeType" )]
      public string gxTpr_Userauttypetype
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Userauttypetype ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Userauttypetype = value;
            // The setter stores any text with no check against a set of allowed types; an empty
            // string is the starting value.
            SetDirty("UserAutTypeType");
         }

      }

      [SoapElement(ElementName = "HasEmail" )]
      [XmlElement(ElementName = "HasEmail" )]
      public bool gxTpr_Hasemail
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasemail ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasemail = value;
            // The SetDirty argument must stay equal to the element name HasEmail. Each flag below
            // follows the same pattern with its own name.
            SetDirty("HasEmail");
         }

      }

      [SoapElement(ElementName = "HasFirstName" )]
      [XmlElement(ElementName = "HasFirstName" )]
      public bool gxTpr_Hasfirstname
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasfirstname ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasfirstname = value;
            // Setting a flag to false still calls SetDirty, so an explicit false differs from the
            // untouched default only through that call.
            SetDirty("HasFirstName");
         }

      }

      [SoapElement(ElementName = "HasLastName" )]
      [XmlElement(ElementName = "HasLastName" )]
      public bool gxTpr_Haslastname
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Haslastname ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Haslastname = value;
            SetDirty("HasLastName");
         }

      }

      [SoapElement(ElementName = "HasBirthday" )]
      [XmlElement(ElementName = "HasBirthday" )]
      public bool gxTpr_Hasbirthday
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasbirthday ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasbirthday = value;
            // Like the other flags, this is only a bool; nothing in this type holds or checks an
            // actual date.
            SetDirty("HasBirthday");
         }

      }

      [SoapElement(ElementName = "HasGender" )]
      [XmlElement(ElementName = "HasGender" )]
      public bool gxTpr_Hasgender
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasgender ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasgender = value;
            SetDirty("HasGender");
         }

      }

      [SoapElement(ElementName = "HasPhone" )]
      [XmlElement(ElementName = "HasPhone" )]
      public bool gxTpr_Hasphone
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasphone ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasphone = value;
            SetDirty("HasPhone");
         }

      }

      [SoapElement(ElementName = "HasAddress" )]
      [XmlElement(ElementName = "HasAddress" )]
      public bool gxTpr_Hasaddress
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasaddress ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasaddress = value;
            SetDirty("HasAddress");
         }

      }

      [SoapElement(ElementName = "HasCity" )]
      [XmlElement(ElementName = "HasCity" )]
      public bool gxTpr_Hascity
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hascity ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hascity = value;
            SetDirty("HasCity");
         }

      }

      [SoapElement(ElementName = "HasState" )]
      [XmlElement(ElementName = "HasState" )]
      public bool gxTpr_Hasstate
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasstate ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasstate = value;
            SetDirty("HasState");
         }

      }

      [SoapElement(ElementName = "HasPostCode" )]
      [XmlElement(ElementName = "HasPostCode" )]
      public bool gxTpr_Haspostcode
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Haspostcode ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Haspostcode = value;
            SetDirty("HasPostCode");
         }

      }

      [SoapElement(ElementName = "HasCountry" )]
      [XmlElement(ElementName = "HasCountry" )]
      public bool gxTpr_Hascountry
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hascountry ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hascountry = value;
            SetDirty("HasCountry");
         }

      }

      [SoapElement(ElementName = "HasLanguage" )]
      [XmlElement(ElementName = "HasLanguage" )]
      public bool gxTpr_Haslanguage
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Haslanguage ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Haslanguage = value;
            SetDirty("HasLanguage");
         }

      }

      [SoapElement(ElementName = "HasTimeZone" )]
      [XmlElement(ElementName = "HasTimeZone" )]
      public bool gxTpr_Hastimezone
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hastimezone ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hastimezone = value;
            SetDirty("HasTimeZone");
         }

      }

      [SoapElement(ElementName = "HasPhoto" )]
      [XmlElement(ElementName = "HasPhoto" )]
      public bool gxTpr_Hasphoto
      {
         get {
            return gxTv_SdtValidRequiredDataParSDT_Hasphoto ;
         }

         set {
            gxTv_SdtValidRequiredDataParSDT_Hasphoto = value;
            // To add a new flag, add a property whose XmlElement, SoapElement and SetDirty names
            // match, plus a backing field. initialize needs no change if the new flag should start
            // false.
            SetDirty("HasPhoto");
         }

      }

      public void initialize( )
      {
         // Without this line the string would start null; the bools need no line because false is
         // already their default.
         gxTv_SdtValidRequiredDataParSDT_Userauttypetype = "";
      }

      protected string gxTv_SdtValidRequiredDataParSDT_Userauttypetype ;
      /// <summary>
      /// The flag fields are protected, so a subclass can change them directly, bypassing the
      /// setters and their SetDirty calls.
      /// </summary>
      protected bool gxTv_SdtValidRequiredDataParSDT_Hasemail ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hasfirstname ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Haslastname ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hasbirthday ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hasgender ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hasphone ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hasaddress ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hascity ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hasstate ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Haspostcode ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hascountry ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Haslanguage ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hastimezone ;
      protected bool gxTv_SdtValidRequiredDataParSDT_Hasphoto ;
   }

}
