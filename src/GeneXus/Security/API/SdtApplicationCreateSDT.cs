/*
 * Holds the input for creating an application as a serializable data object. It has scalar fields
 * for identity, descriptive text and client settings, one nested environment object and a
 * collection of language entries. Each public property reads or writes one protected backing
 * field, and on write it also calls SetDirty with the same name it uses as its XML and SOAP
 * element. Both constructors end in initialize, which empties every string and creates the nested
 * environment and language collection from the context field. The context constructor sets that
 * field first so the nested objects receive it.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// XmlRoot names the element used when this object is serialized on its own. XmlType gives the
   /// name and namespace used when it appears inside another type, and that namespace is the same
   /// one passed to the language collection in initialize.
   /// </summary>
   [XmlRoot(ElementName = "ApplicationCreateSDT" )]
   [XmlType(TypeName = "ApplicationCreateSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationCreateSDT : GxUserType
   {
      /// <summary>
      /// Serves XML serialization, which needs a public parameterless constructor. Context is not
      /// assigned here, so the nested objects built by initialize get whatever value the base type
      /// holds in that field.
      /// </summary>
      public SdtApplicationCreateSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context has to be stored before initialize runs, because initialize passes it to the
      /// environment object and the language collection. Swapping these two lines would build both
      /// without it.
      /// </summary>
      public SdtApplicationCreateSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The SoapElement name, the XmlElement name and the string passed to SetDirty are the same
      /// in every property here, so renaming an element means changing all three together.
      /// </summary>
      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Id ;
         }

         // Id is the only numeric field in this type, and initialize does not touch it, so a new
         // object reports 0 until a value is assigned.
         set {
            gxTv_SdtApplicationCreateSDT_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Guid ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Name ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Description" )]
      [XmlElement(ElementName = "Description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Description ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName = "Version" )]
      [XmlElement(ElementName = "Version" )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Version ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName = "CompanyName" )]
      [XmlElement(ElementName = "CompanyName" )]
      public string gxTpr_Companyname
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Companyname ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Companyname = value;
            SetDirty("CompanyName");
         }

      }

      [SoapElement(ElementName = "Copyright" )]
      [XmlElement(ElementName = "Copyright" )]
      public string gxTpr_Copyright
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Copyright ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Copyright = value;
            SetDirty("Copyright");
         }

      }

      [SoapElement(ElementName = "ApplicationParent" )]
      [XmlElement(ElementName = "ApplicationParent" )]
      public string gxTpr_Applicationparent
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Applicationparent ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Applicationparent = value;
            SetDirty("ApplicationParent");
         }

      }

      [SoapElement(ElementName = "ClientId" )]
      [XmlElement(ElementName = "ClientId" )]
      public string gxTpr_Clientid
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Clientid ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Clientid = value;
            SetDirty("ClientId");
         }

      }

      /// <summary>
      /// The setter stores the string exactly as given, with no trimming, encoding or length check,
      /// and it accepts an empty string or null.
      /// </summary>
      [SoapElement(ElementName = "ClientSecret" )]
      [XmlElement(ElementName = "ClientSecret" )]
      public string gxTpr_Clientsecret
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Clientsecret ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Clientsecret = value;
            SetDirty("ClientSecret");
         }

      }

      [SoapElement(ElementName = "ClientEncriptionKey" )]
      [XmlElement(ElementName = "ClientEncriptionKey" )]
      public string gxTpr_Clientencriptionkey
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Clientencriptionkey ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Clientencriptionkey = value;
            SetDirty("ClientEncriptionKey");
         }

      }

      /// <summary>
      /// The element name keeps this exact spelling in the attributes and in SetDirty. The flag
      /// starts as false because initialize leaves it unset.
      /// </summary>
      [SoapElement(ElementName = "ClientAutoRegisterAnomymousUser" )]
      [XmlElement(ElementName = "ClientAutoRegisterAnomymousUser" )]
      public bool gxTpr_Clientautoregisteranomymoususer
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer ;
         }

         set {
            gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer = value;
            SetDirty("ClientAutoRegisterAnomymousUser");
         }

      }

      [SoapElement(ElementName = "Environment" )]
      [XmlElement(ElementName = "Environment" )]
      public SdtApplicationCreateSDT_Environment gxTpr_Environment
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Environment ;
         }

         // Assigning here replaces the whole nested object. Setting a property on the object
         // returned by the getter calls SetDirty on that nested instance, not on this one.
         set {
            gxTv_SdtApplicationCreateSDT_Environment = value;
            SetDirty("Environment");
         }

      }

      [SoapElement(ElementName = "Languages" )]
      [XmlElement(ElementName = "Languages" )]
      public GXBaseCollection<SdtApplicationLanguageSDT> gxTpr_Languages
      {
         get {
            return gxTv_SdtApplicationCreateSDT_Languages ;
         }

         // Only replacing the collection reference calls SetDirty here. Items added to or removed
         // from the collection returned by the getter go through GXBaseCollection and make no call
         // on this object.
         set {
            gxTv_SdtApplicationCreateSDT_Languages = value;
            SetDirty("Languages");
         }

      }

      /// <summary>
      /// Gives every string field an empty value, so a fresh object returns an empty string rather
      /// than null. It also builds a new environment and an empty language collection, while Id and
      /// the bool flag keep their C# defaults of 0 and false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationCreateSDT_Guid = "";
         gxTv_SdtApplicationCreateSDT_Name = "";
         gxTv_SdtApplicationCreateSDT_Description = "";
         gxTv_SdtApplicationCreateSDT_Version = "";
         gxTv_SdtApplicationCreateSDT_Companyname = "";
         gxTv_SdtApplicationCreateSDT_Copyright = "";
         gxTv_SdtApplicationCreateSDT_Applicationparent = "";
         gxTv_SdtApplicationCreateSDT_Clientid = "";
         gxTv_SdtApplicationCreateSDT_Clientsecret = "";
         gxTv_SdtApplicationCreateSDT_Clientencriptionkey = "";
         // Reads the context field, so any constructor that wants the nested environment tied to a
         // context must assign that field before calling this method.
         gxTv_SdtApplicationCreateSDT_Environment = new SdtApplicationCreateSDT_Environment(context);
         // The item type name and namespace passed here are the same strings declared in the
         // XmlType attribute of SdtApplicationLanguageSDT, the item type of this collection.
         gxTv_SdtApplicationCreateSDT_Languages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security");
      }

      /// <summary>
      /// The backing fields are protected, so a derived type can write them directly without
      /// calling SetDirty. Only the public properties pair every write with a SetDirty call.
      /// </summary>
      protected long gxTv_SdtApplicationCreateSDT_Id ;
      protected string gxTv_SdtApplicationCreateSDT_Guid ;
      protected string gxTv_SdtApplicationCreateSDT_Name ;
      protected string gxTv_SdtApplicationCreateSDT_Description ;
      protected string gxTv_SdtApplicationCreateSDT_Version ;
      protected string gxTv_SdtApplicationCreateSDT_Companyname ;
      protected string gxTv_SdtApplicationCreateSDT_Copyright ;
      protected string gxTv_SdtApplicationCreateSDT_Applicationparent ;
      protected string gxTv_SdtApplicationCreateSDT_Clientid ;
      protected string gxTv_SdtApplicationCreateSDT_Clientsecret ;
      protected string gxTv_SdtApplicationCreateSDT_Clientencriptionkey ;
      protected bool gxTv_SdtApplicationCreateSDT_Clientautoregisteranomymoususer ;
      protected SdtApplicationCreateSDT_Environment gxTv_SdtApplicationCreateSDT_Environment ;
      protected GXBaseCollection<SdtApplicationLanguageSDT> gxTv_SdtApplicationCreateSDT_Languages ;
   }

}
