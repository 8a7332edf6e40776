/*
 * Holds a type string, a language string and a collection of id/value property items, serialized
 * in the genexus.security namespace. initialize empties both strings and creates an empty
 * collection of SdtSysConnCfgJsonStructureSDT_Property from the current context. Each setter calls
 * SetDirty with its element name.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "SysConnCfgJsonStructureSDT" )]
   [XmlType(TypeName = "SysConnCfgJsonStructureSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtSysConnCfgJsonStructureSDT : GxUserType
   {
      public SdtSysConnCfgJsonStructureSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSysConnCfgJsonStructureSDT( IGxContext context )
      {
         // context is set before initialize because initialize passes it to the collection
         // constructor.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Type" )]
      [XmlElement(ElementName = "Type" )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtSysConnCfgJsonStructureSDT_Type ;
         }

         set {
            gxTv_SdtSysConnCfgJsonStructureSDT_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName = "Language" )]
      [XmlElement(ElementName = "Language" )]
      public string gxTpr_Language
      {
         get {
            return gxTv_SdtSysConnCfgJsonStructureSDT_Language ;
         }

         set {
            gxTv_SdtSysConnCfgJsonStructureSDT_Language = value;
            SetDirty("Language");
         }

      }

      [SoapElement(ElementName = "Properties" )]
      [XmlElement(ElementName = "Properties" )]
      public GXBaseCollection<SdtSysConnCfgJsonStructureSDT_Property> gxTpr_Properties
      {
         get {
            return gxTv_SdtSysConnCfgJsonStructureSDT_Properties ;
         }

         // The setter replaces the collection reference; items in the previous collection are not
         // copied into the new one.
         set {
            gxTv_SdtSysConnCfgJsonStructureSDT_Properties = value;
            SetDirty("Properties");
         }

      }

      public void initialize( )
      {
         gxTv_SdtSysConnCfgJsonStructureSDT_Type = "";
         gxTv_SdtSysConnCfgJsonStructureSDT_Language = "";
         // The item name and namespace passed here are the same strings as the XmlType on
         // SdtSysConnCfgJsonStructureSDT_Property. Keep them in step if either changes.
         gxTv_SdtSysConnCfgJsonStructureSDT_Properties = new GXBaseCollection<SdtSysConnCfgJsonStructureSDT_Property>( context, "SysConnCfgJsonStructureSDT.Property", "genexus.security");
      }

      protected string gxTv_SdtSysConnCfgJsonStructureSDT_Type ;
      protected string gxTv_SdtSysConnCfgJsonStructureSDT_Language ;
      protected GXBaseCollection<SdtSysConnCfgJsonStructureSDT_Property> gxTv_SdtSysConnCfgJsonStructureSDT_Properties ;
   }

}
