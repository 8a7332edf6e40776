/*
 * Holds the environment block nested inside the application-create object as four string fields.
 * Each field is exposed through a property that reads or writes it and, on write, passes the
 * element name to SetDirty. Both constructors finish with initialize, which sets all four fields
 * to empty strings, so a new instance returns an empty string from every getter until something
 * else is assigned.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The dotted type name marks this as the Environment element of ApplicationCreateSDT, whose
   /// initialize creates one instance of this class and passes its own context.
   /// </summary>
   [XmlRoot(ElementName = "ApplicationCreateSDT.Environment" )]
   [XmlType(TypeName = "ApplicationCreateSDT.Environment" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationCreateSDT_Environment : GxUserType
   {
      public SdtApplicationCreateSDT_Environment( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Stores context before calling initialize, in the same order the other types use, even
      /// though initialize here does not read context.
      /// </summary>
      public SdtApplicationCreateSDT_Environment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Environment_Guid ;
         }

         // The value is stored as given, without any check of GUID format, so an empty string or
         // any other text is accepted.
         set {
            gxTv_SdtApplicationCreateSDT_Environment_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Environment_Name ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Environment_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "URL" )]
      [XmlElement(ElementName = "URL" )]
      public string gxTpr_Url
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Environment_Url ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Environment_Url = value;
            SetDirty("URL");
         }

      }

      [SoapElement(ElementName = "PackageName" )]
      [XmlElement(ElementName = "PackageName" )]
      public string gxTpr_Packagename
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Environment_Packagename ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Environment_Packagename = value;
            SetDirty("PackageName");
         }

      }

      /// <summary>
      /// Every field in this type is a string, so after this call all four properties return an
      /// empty string and none returns null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationCreateSDT_Environment_Guid = "";
         gxTv_SdtApplicationCreateSDT_Environment_Name = "";
         gxTv_SdtApplicationCreateSDT_Environment_Url = "";
         gxTv_SdtApplicationCreateSDT_Environment_Packagename = "";
      }

      protected string gxTv_SdtApplicationCreateSDT_Environment_Guid ;
      protected string gxTv_SdtApplicationCreateSDT_Environment_Name ;
      protected string gxTv_SdtApplicationCreateSDT_Environment_Url ;
      protected string gxTv_SdtApplicationCreateSDT_Environment_Packagename ;
   }

}
