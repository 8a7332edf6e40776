/*
 * Wraps GX.GXRuntime.ExitCode in a serializable user type; the property stores nothing itself, so
 * every instance reads and writes that one shared value.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Core.genexus.common
{
   [XmlRoot(ElementName = "Runtime" )]
   [XmlType(TypeName = "Runtime" , Namespace = "GeneXus" )]
   [Serializable]
   public class SdtRuntime : GxUserType
   {
      public SdtRuntime( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context on the inherited field; the property below ignores it.
      /// </summary>
      public SdtRuntime( IGxContext context )
      {
         this.context = context;
      }

      /* The program's exit code */
      public int gxTpr_Exitcode
      {
         get {
            return GX.GXRuntime.ExitCode ;
         }

         set {
            GX.GXRuntime.ExitCode = value;
         }

      }

   }

}
