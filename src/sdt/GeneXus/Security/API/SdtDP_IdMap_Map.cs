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

      public void initialize( )
      {
      }

   }

}
