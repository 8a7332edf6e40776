/*
 * Declares GAMExternalAuthenticationOutputSDT as a serializable type in the genexus.security
 * namespace with no properties; the context constructor stores its argument before calling the
 * empty initialize, and the parameterless one exists for XmlSerializer.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "GAMExternalAuthenticationOutputSDT" )]
   [XmlType(TypeName = "GAMExternalAuthenticationOutputSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtGAMExternalAuthenticationOutputSDT : GxUserType
   {
      public SdtGAMExternalAuthenticationOutputSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGAMExternalAuthenticationOutputSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public void initialize( )
      {
      }

   }

}
