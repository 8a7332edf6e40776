/*
 * Bundles the input for an operation: a nested connection record, a collection of application
 * records, a files path and a repository GUID string. initialize creates the nested object and the
 * collection eagerly, passing them the current context, so the getters return live objects that
 * callers can fill in place instead of null. Each setter replaces the stored reference or string
 * wholesale and passes its XML element name to SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "GAM_GXDevEnvInput" )]
   [XmlType(TypeName = "GAM_GXDevEnvInput" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtGAM_GXDevEnvInput : GxUserType
   {
      public SdtGAM_GXDevEnvInput( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGAM_GXDevEnvInput( IGxContext context )
      {
         // context must be assigned before initialize, because initialize hands it to the nested
         // SdtGAMGX_IDE_Connection and to the collection; the parameterless constructor calls
         // initialize without assigning context first.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "IDEConnection" )]
      [XmlElement(ElementName = "IDEConnection" )]
      public SdtGAMGX_IDE_Connection gxTpr_Ideconnection
      {
         get {
            return gxTv_SdtGAM_GXDevEnvInput_Ideconnection ;
         }

         // Replacing the nested object calls this type's SetDirty, whereas changing a property on
         // the object returned by the getter goes through that object's own setter instead.
         set {
            gxTv_SdtGAM_GXDevEnvInput_Ideconnection = value;
            SetDirty("IDEConnection");
         }

      }

      [SoapElement(ElementName = "Applications" )]
      [XmlElement(ElementName = "Applications" )]
      public GXBaseCollection<SdtApplicationCreateSDT> gxTpr_Applications
      {
         get {
            return gxTv_SdtGAM_GXDevEnvInput_Applications ;
         }

         set {
            gxTv_SdtGAM_GXDevEnvInput_Applications = value;
            SetDirty("Applications");
         }

      }

      [SoapElement(ElementName = "FilesPath" )]
      [XmlElement(ElementName = "FilesPath" )]
      public string gxTpr_Filespath
      {
         get {
            return gxTv_SdtGAM_GXDevEnvInput_Filespath ;
         }

         set {
            gxTv_SdtGAM_GXDevEnvInput_Filespath = value;
            SetDirty("FilesPath");
         }

      }

      [SoapElement(ElementName = "RepositoryGUID" )]
      [XmlElement(ElementName = "RepositoryGUID" )]
      public string gxTpr_Repositoryguid
      {
         get {
            return gxTv_SdtGAM_GXDevEnvInput_Repositoryguid ;
         }

         set {
            gxTv_SdtGAM_GXDevEnvInput_Repositoryguid = value;
            SetDirty("RepositoryGUID");
         }

      }

      public void initialize( )
      {
         gxTv_SdtGAM_GXDevEnvInput_Ideconnection = new SdtGAMGX_IDE_Connection(context);
         // The collection is given the element type name ApplicationCreateSDT and the same
         // genexus.security namespace used by the XmlType attributes.
         gxTv_SdtGAM_GXDevEnvInput_Applications = new GXBaseCollection<SdtApplicationCreateSDT>( context, "ApplicationCreateSDT", "genexus.security");
         gxTv_SdtGAM_GXDevEnvInput_Filespath = "";
         gxTv_SdtGAM_GXDevEnvInput_Repositoryguid = "";
      }

      protected SdtGAMGX_IDE_Connection gxTv_SdtGAM_GXDevEnvInput_Ideconnection ;
      protected GXBaseCollection<SdtApplicationCreateSDT> gxTv_SdtGAM_GXDevEnvInput_Applications ;
      protected string gxTv_SdtGAM_GXDevEnvInput_Filespath ;
      protected string gxTv_SdtGAM_GXDevEnvInput_Repositoryguid ;
   }

}
