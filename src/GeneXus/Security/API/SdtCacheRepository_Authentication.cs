/*
 * Groups the authentication settings of a cached repository: a type string plus two nested
 * settings objects, GAMRemote and GAMRemoteRest. It serializes under the genexus.security
 * namespace, using a dotted root name that places it beneath CacheRepository. Initialize builds
 * both nested objects with this object's context, so neither is null after construction unless a
 * setter later assigns null.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "CacheRepository.Authentication" )]
   [XmlType(TypeName = "CacheRepository.Authentication" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtCacheRepository_Authentication : GxUserType
   {
      public SdtCacheRepository_Authentication( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context is set first because initialize passes it to both nested objects.
      /// </summary>
      public SdtCacheRepository_Authentication( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Type" )]
      [XmlElement(ElementName = "Type" )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtCacheRepository_Authentication_Type ;
         }

         set {
            gxTv_SdtCacheRepository_Authentication_Type = value;
            SetDirty("Type");
         }

      }

      /// <summary>
      /// The getter returns the nested object itself. Edits made on that object are reported
      /// through its own setters, not through GAMRemote here.
      /// </summary>
      [SoapElement(ElementName = "GAMRemote" )]
      [XmlElement(ElementName = "GAMRemote" )]
      public SdtCacheRepository_Authentication_GAMRemote gxTpr_Gamremote
      {
         get {
            return gxTv_SdtCacheRepository_Authentication_Gamremote ;
         }

         // Replacing the nested object marks GAMRemote dirty. The old instance is simply dropped.
         set {
            gxTv_SdtCacheRepository_Authentication_Gamremote = value;
            SetDirty("GAMRemote");
         }

      }

      [SoapElement(ElementName = "GAMRemoteRest" )]
      [XmlElement(ElementName = "GAMRemoteRest" )]
      public SdtCacheRepository_Authentication_GAMRemoteRest gxTpr_Gamremoterest
      {
         get {
            return gxTv_SdtCacheRepository_Authentication_Gamremoterest ;
         }

         set {
            gxTv_SdtCacheRepository_Authentication_Gamremoterest = value;
            SetDirty("GAMRemoteRest");
         }

      }

      /// <summary>
      /// Each nested object's constructor runs that object's own initialize, so their strings are
      /// already empty when they are assigned here.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtCacheRepository_Authentication_Type = "";
         gxTv_SdtCacheRepository_Authentication_Gamremote = new SdtCacheRepository_Authentication_GAMRemote(context);
         gxTv_SdtCacheRepository_Authentication_Gamremoterest = new SdtCacheRepository_Authentication_GAMRemoteRest(context);
      }

      protected string gxTv_SdtCacheRepository_Authentication_Type ;
      protected SdtCacheRepository_Authentication_GAMRemote gxTv_SdtCacheRepository_Authentication_Gamremote ;
      protected SdtCacheRepository_Authentication_GAMRemoteRest gxTv_SdtCacheRepository_Authentication_Gamremoterest ;
   }

}
