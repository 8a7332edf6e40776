/*
 * Holds the settings for the GAMRemote authentication case: a bool for AddUserAdditionalDataScope
 * and an AdditionalScope string. It serializes under the genexus.security namespace with a dotted
 * name nested beneath CacheRepository.Authentication. Setters store the value and then call
 * SetDirty with the element name.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "CacheRepository.Authentication.GAMRemote" )]
   [XmlType(TypeName = "CacheRepository.Authentication.GAMRemote" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtCacheRepository_Authentication_GAMRemote : GxUserType
   {
      public SdtCacheRepository_Authentication_GAMRemote( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtCacheRepository_Authentication_GAMRemote( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Defaults to false, because initialize does not touch this field.
      /// </summary>
      [SoapElement(ElementName = "AddUserAdditionalDataScope" )]
      [XmlElement(ElementName = "AddUserAdditionalDataScope" )]
      public bool gxTpr_Adduseradditionaldatascope
      {
         get {
            return gxTv_SdtCacheRepository_Authentication_GAMRemote_Adduseradditionaldatascope ;
         }

         set {
            gxTv_SdtCacheRepository_Authentication_GAMRemote_Adduseradditionaldatascope = value;
            SetDirty("AddUserAdditionalDataScope");
         }

      }

      /// <summary>
      /// Free text with no format check. It starts as an empty string.
      /// </summary>
      [SoapElement(ElementName = "AdditionalScope" )]
      [XmlElement(ElementName = "AdditionalScope" )]
      public string gxTpr_Additionalscope
      {
         get {
            return gxTv_SdtCacheRepository_Authentication_GAMRemote_Additionalscope ;
         }

         set {
            gxTv_SdtCacheRepository_Authentication_GAMRemote_Additionalscope = value;
            SetDirty("AdditionalScope");
         }

      }

      /// <summary>
      /// Only the string needs an explicit empty value. The bool already defaults to false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCacheRepository_Authentication_GAMRemote_Additionalscope = "";
      }

      protected bool gxTv_SdtCacheRepository_Authentication_GAMRemote_Adduseradditionaldatascope ;
      protected string gxTv_SdtCacheRepository_Authentication_GAMRemote_Additionalscope ;
   }

}
