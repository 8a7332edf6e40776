/*
 * Holds one text entry with three strings: language, name and text. It serializes under the
 * genexus.security namespace. Initialize sets all three to empty, and setters report changes by
 * element name through SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "DescriptionSDT" )]
   [XmlType(TypeName = "DescriptionSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtDescriptionSDT : GxUserType
   {
      public SdtDescriptionSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtDescriptionSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Stored as free text. Nothing here checks its format or whether it duplicates another
      /// entry's language.
      /// </summary>
      [SoapElement(ElementName = "Language" )]
      [XmlElement(ElementName = "Language" )]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtDescriptionSDT_Language ;
         }

         set {
            gxTv_SdtDescriptionSDT_Language = value;
            SetDirty("Language");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtDescriptionSDT_Name ;
         }

         set {
            gxTv_SdtDescriptionSDT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Text" )]
      [XmlElement(ElementName = "Text" )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtDescriptionSDT_Text ;
         }

         set {
            gxTv_SdtDescriptionSDT_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// Sets all three strings to empty so the getters return an empty string, not null, until
      /// something is assigned.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDescriptionSDT_Language = "";
         gxTv_SdtDescriptionSDT_Name = "";
         gxTv_SdtDescriptionSDT_Text = "";
      }

      protected string gxTv_SdtDescriptionSDT_Language ;
      protected string gxTv_SdtDescriptionSDT_Name ;
      protected string gxTv_SdtDescriptionSDT_Text ;
   }

}
