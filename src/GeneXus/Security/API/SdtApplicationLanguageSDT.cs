/*
 * Describes one language entry of an application as culture, name and description strings plus an
 * Online flag. These entries are the items of the Languages collection in ApplicationCreateSDT,
 * which is created with this type's XmlType name and namespace. Each setter stores its value and
 * calls SetDirty with the element name. Initialize empties the three strings and leaves the flag
 * at false.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "ApplicationLanguageSDT" )]
   [XmlType(TypeName = "ApplicationLanguageSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationLanguageSDT : GxUserType
   {
      public SdtApplicationLanguageSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context is stored before initialize so this type follows the same order as the types that
      /// do pass context on to nested objects.
      /// </summary>
      public SdtApplicationLanguageSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Culture" )]
      [XmlElement(ElementName = "Culture" )]
      public string gxTpr_Culture
      {
         get {
            return gxTv_SdtApplicationLanguageSDT_Culture ;
         }

         // Culture is free text and is not checked against any list of culture names when it is
         // set.
         set {
            gxTv_SdtApplicationLanguageSDT_Culture = value;
            SetDirty("Culture");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationLanguageSDT_Name ;
         }

         set {
            gxTv_SdtApplicationLanguageSDT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Description" )]
      [XmlElement(ElementName = "Description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationLanguageSDT_Description ;
         }

         set {
            gxTv_SdtApplicationLanguageSDT_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName = "Online" )]
      [XmlElement(ElementName = "Online" )]
      public bool gxTpr_Online
      {
         get {
            return gxTv_SdtApplicationLanguageSDT_Online ;
         }

         // Online is not assigned in initialize, so a new language entry reports false until the
         // setter runs.
         set {
            gxTv_SdtApplicationLanguageSDT_Online = value;
            SetDirty("Online");
         }

      }

      /// <summary>
      /// Runs from both constructors, so an entry created by XML deserialization also starts with
      /// empty strings before the serializer fills its elements.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationLanguageSDT_Culture = "";
         gxTv_SdtApplicationLanguageSDT_Name = "";
         gxTv_SdtApplicationLanguageSDT_Description = "";
      }

      protected string gxTv_SdtApplicationLanguageSDT_Culture ;
      protected string gxTv_SdtApplicationLanguageSDT_Name ;
      protected string gxTv_SdtApplicationLanguageSDT_Description ;
      protected bool gxTv_SdtApplicationLanguageSDT_Online ;
   }

}
