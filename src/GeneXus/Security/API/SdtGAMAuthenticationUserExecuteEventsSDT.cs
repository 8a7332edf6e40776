/*
 * Declares GAMAuthenticationUserExecuteEventsSDT as an XML and runtime serializable type with no
 * members of its own; both constructors call an initialize method that has nothing to reset.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "GAMAuthenticationUserExecuteEventsSDT" )]
   [XmlType(TypeName = "GAMAuthenticationUserExecuteEventsSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtGAMAuthenticationUserExecuteEventsSDT : GxUserType
   {
      public SdtGAMAuthenticationUserExecuteEventsSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGAMAuthenticationUserExecuteEventsSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public void initialize( )
      {
      }

   }

}
