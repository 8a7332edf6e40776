/*
 * Holds one id/value string pair, the item type of the Properties collection in
 * SdtSysConnCfgJsonStructureSDT. Both constructors call initialize, which empties both strings,
 * and each setter calls SetDirty with its element name. There is no Modified flag, Mode or _Z
 * field here.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "SysConnCfgJsonStructureSDT.Property" )]
   [XmlType(TypeName = "SysConnCfgJsonStructureSDT.Property" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtSysConnCfgJsonStructureSDT_Property : GxUserType
   {
      public SdtSysConnCfgJsonStructureSDT_Property( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSysConnCfgJsonStructureSDT_Property( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtSysConnCfgJsonStructureSDT_Property_Id ;
         }

         set {
            // No check is made, so an empty id is stored exactly as given.
            gxTv_SdtSysConnCfgJsonStructureSDT_Property_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName = "Value" )]
      [XmlElement(ElementName = "Value" )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtSysConnCfgJsonStructureSDT_Property_Value ;
         }

         set {
            gxTv_SdtSysConnCfgJsonStructureSDT_Property_Value = value;
            SetDirty("Value");
         }

      }

      /// <summary>
      /// Resets both strings to empty. A second call clears a pair that has already been filled.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSysConnCfgJsonStructureSDT_Property_Id = "";
         gxTv_SdtSysConnCfgJsonStructureSDT_Property_Value = "";
      }

      protected string gxTv_SdtSysConnCfgJsonStructureSDT_Property_Id ;
      protected string gxTv_SdtSysConnCfgJsonStructureSDT_Property_Value ;
   }

}
