/*
 * Holds one pair that maps an OriginalValue long to a NewValue long. It serializes under the
 * genexus.security namespace as an item of a DP_IdMap list.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "DP_IdMap.Map" )]
   [XmlType(TypeName = "DP_IdMap.Map" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtDP_IdMap_Map : GxUserType
   {
      public SdtDP_IdMap_Map( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtDP_IdMap_Map( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Both values are 64-bit and start at 0. An unset pair reads as 0 mapped to 0.
      /// </summary>
      [SoapElement(ElementName = "OriginalValue" )]
      [XmlElement(ElementName = "OriginalValue" )]
      public long gxTpr_Originalvalue
      {
         get {
            return gxTv_SdtDP_IdMap_Map_Originalvalue ;
         }

         set {
            gxTv_SdtDP_IdMap_Map_Originalvalue = value;
            SetDirty("OriginalValue");
         }

      }

      [SoapElement(ElementName = "NewValue" )]
      [XmlElement(ElementName = "NewValue" )]
      public long gxTpr_Newvalue
      {
         get {
            return gxTv_SdtDP_IdMap_Map_Newvalue ;
         }

         set {
            gxTv_SdtDP_IdMap_Map_Newvalue = value;
            SetDirty("NewValue");
         }

      }

      /// <summary>
      /// Empty because both fields are longs that already default to 0.
      /// </summary>
      public void initialize( )
      {
      }

      protected long gxTv_SdtDP_IdMap_Map_Originalvalue ;
      protected long gxTv_SdtDP_IdMap_Map_Newvalue ;
   }

}
