/*
 * Wraps a single short setting, EnableTracing, in a serializable type; reading returns the stored
 * field, and writing stores the value and passes "EnableTracing" to SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "GAMGeneralSettingSDT" )]
   [XmlType(TypeName = "GAMGeneralSettingSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtGAMGeneralSettingSDT : GxUserType
   {
      public SdtGAMGeneralSettingSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGAMGeneralSettingSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "EnableTracing" )]
      [XmlElement(ElementName = "EnableTracing" )]
      public short gxTpr_Enabletracing
      {
         get {
            return gxTv_SdtGAMGeneralSettingSDT_Enabletracing ;
         }

         set {
            gxTv_SdtGAMGeneralSettingSDT_Enabletracing = value;
            SetDirty("EnableTracing");
         }

      }

      /// <summary>
      /// initialize is empty because the only field is a short, which already starts at 0 on
      /// construction; calling it later does not reset EnableTracing.
      /// </summary>
      public void initialize( )
      {
      }

      protected short gxTv_SdtGAMGeneralSettingSDT_Enabletracing ;
   }

}
