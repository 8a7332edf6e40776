/*
 * Holds the GAMRemoteRest authentication settings, which consist of a single
 * AddUserAdditionalDataScope bool. It serializes under the genexus.security namespace, and its
 * setter reports the element name through SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "CacheRepository.Authentication.GAMRemoteRest" )]
   [XmlType(TypeName = "CacheRepository.Authentication.GAMRemoteRest" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtCacheRepository_Authentication_GAMRemoteRest : GxUserType
   {
      public SdtCacheRepository_Authentication_GAMRemoteRest( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtCacheRepository_Authentication_GAMRemoteRest( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AddUserAdditionalDataScope" )]
      [XmlElement(ElementName = "AddUserAdditionalDataScope" )]
      public bool gxTpr_Adduseradditionaldatascope
      {
         get {
            return gxTv_SdtCacheRepository_Authentication_GAMRemoteRest_Adduseradditionaldatascope ;
         }

         set {
            gxTv_SdtCacheRepository_Authentication_GAMRemoteRest_Adduseradditionaldatascope = value;
            SetDirty("AddUserAdditionalDataScope");
         }

      }

      /// <summary>
      /// Empty because the only field is a bool that already defaults to false. Both constructors
      /// still call it so every type follows the same construction path.
      /// </summary>
      public void initialize( )
      {
      }

      /// <summary>
      /// Uses the same element name as the matching field in the GAMRemote settings, but is stored
      /// separately in this type.
      /// </summary>
      protected bool gxTv_SdtCacheRepository_Authentication_GAMRemoteRest_Adduseradditionaldatascope ;
   }

}
