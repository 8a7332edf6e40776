/*
 * Declares GAMCache as an XML and runtime serializable type with no fields; its two constructors
 * differ only in whether they store the given context, and initialize is empty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "GAMCache" )]
   [XmlType(TypeName = "GAMCache" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtGAMCache : GxUserType
   {
      public SdtGAMCache( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtGAMCache( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public void initialize( )
      {
      }

   }

}
