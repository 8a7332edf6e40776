/*
 * Holds an error as a long code and a message string, and serializes under the genexus.security
 * namespace. The code starts at 0 and the message starts empty, and setters report changes through
 * SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "ErrorSDT" )]
   [XmlType(TypeName = "ErrorSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtErrorSDT : GxUserType
   {
      public SdtErrorSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtErrorSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Code is a long with no range check. A value of 0 is also what an unset error reads as.
      /// </summary>
      [SoapElement(ElementName = "Code" )]
      [XmlElement(ElementName = "Code" )]
      public long gxTpr_Code
      {
         get {
            return gxTv_SdtErrorSDT_Code ;
         }

         set {
            gxTv_SdtErrorSDT_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName = "Message" )]
      [XmlElement(ElementName = "Message" )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtErrorSDT_Message ;
         }

         set {
            gxTv_SdtErrorSDT_Message = value;
            SetDirty("Message");
         }

      }

      /// <summary>
      /// Only the message needs an explicit empty value, because the code already defaults to 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtErrorSDT_Message = "";
      }

      protected long gxTv_SdtErrorSDT_Code ;
      protected string gxTv_SdtErrorSDT_Message ;
   }

}
