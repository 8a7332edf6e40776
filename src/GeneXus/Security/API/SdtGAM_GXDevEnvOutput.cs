/*
 * Carries the result of an operation: an IsOK flag, a collection of error records, a nested
 * repository record, a text field and a collection of application records. initialize builds both
 * collections and the nested record with the current context and blanks the text, so every
 * reference-typed getter returns an object on a fresh instance. Each setter stores its value and
 * passes the XML element name to SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "GAM_GXDevEnvOutput" )]
   [XmlType(TypeName = "GAM_GXDevEnvOutput" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtGAM_GXDevEnvOutput : GxUserType
   {
      public SdtGAM_GXDevEnvOutput( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGAM_GXDevEnvOutput( IGxContext context )
      {
         // context goes in before initialize, which passes it to the two collections and to the
         // nested SdtRepositoryCreateNewSDT.
         this.context = context;
         initialize();
      }

      /// <summary>
      /// IsOK is a plain bool that initialize never touches; it reads false until set, and nothing
      /// in this type ties it to whether Errors has entries.
      /// </summary>
      [SoapElement(ElementName = "IsOK" )]
      [XmlElement(ElementName = "IsOK" )]
      public bool gxTpr_Isok
      {
         get {
            return gxTv_SdtGAM_GXDevEnvOutput_Isok ;
         }

         set {
            gxTv_SdtGAM_GXDevEnvOutput_Isok = value;
            SetDirty("IsOK");
         }

      }

      [SoapElement(ElementName = "Errors" )]
      [XmlElement(ElementName = "Errors" )]
      public GXBaseCollection<SdtErrorSDT> gxTpr_Errors
      {
         get {
            return gxTv_SdtGAM_GXDevEnvOutput_Errors ;
         }

         set {
            gxTv_SdtGAM_GXDevEnvOutput_Errors = value;
            SetDirty("Errors");
         }

      }

      [SoapElement(ElementName = "RepositoryNew" )]
      [XmlElement(ElementName = "RepositoryNew" )]
      public SdtRepositoryCreateNewSDT gxTpr_Repositorynew
      {
         get {
            return gxTv_SdtGAM_GXDevEnvOutput_Repositorynew ;
         }

         set {
            gxTv_SdtGAM_GXDevEnvOutput_Repositorynew = value;
            SetDirty("RepositoryNew");
         }

      }

      [SoapElement(ElementName = "TextXML" )]
      [XmlElement(ElementName = "TextXML" )]
      public string gxTpr_Textxml
      {
         get {
            return gxTv_SdtGAM_GXDevEnvOutput_Textxml ;
         }

         set {
            gxTv_SdtGAM_GXDevEnvOutput_Textxml = value;
            SetDirty("TextXML");
         }

      }

      [SoapElement(ElementName = "Applications" )]
      [XmlElement(ElementName = "Applications" )]
      public GXBaseCollection<SdtApplicationCreateSDT> gxTpr_Applications
      {
         get {
            return gxTv_SdtGAM_GXDevEnvOutput_Applications ;
         }

         set {
            gxTv_SdtGAM_GXDevEnvOutput_Applications = value;
            SetDirty("Applications");
         }

      }

      public void initialize( )
      {
         // Errors and Applications are separate collections, each with its own element type name,
         // and both use the genexus.security namespace.
         gxTv_SdtGAM_GXDevEnvOutput_Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         gxTv_SdtGAM_GXDevEnvOutput_Repositorynew = new SdtRepositoryCreateNewSDT(context);
         gxTv_SdtGAM_GXDevEnvOutput_Textxml = "";
         // Applications is built exactly as in SdtGAM_GXDevEnvInput, with the same element type
         // name ApplicationCreateSDT on both sides.
         gxTv_SdtGAM_GXDevEnvOutput_Applications = new GXBaseCollection<SdtApplicationCreateSDT>( context, "ApplicationCreateSDT", "genexus.security");
      }

      protected bool gxTv_SdtGAM_GXDevEnvOutput_Isok ;
      protected GXBaseCollection<SdtErrorSDT> gxTv_SdtGAM_GXDevEnvOutput_Errors ;
      protected SdtRepositoryCreateNewSDT gxTv_SdtGAM_GXDevEnvOutput_Repositorynew ;
      protected string gxTv_SdtGAM_GXDevEnvOutput_Textxml ;
      protected GXBaseCollection<SdtApplicationCreateSDT> gxTv_SdtGAM_GXDevEnvOutput_Applications ;
   }

}
