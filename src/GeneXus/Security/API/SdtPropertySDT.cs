/*
 * Represents a property entry of three strings, Id, Token and Value, serialized under PropertySDT
 * in the genexus.security namespace. The getters return the fields directly, and the setters store
 * the value and pass the element name to SetDirty. initialize, which both constructors run, sets
 * all three to empty, so a new instance serializes them as empty elements, whereas XmlSerializer
 * would omit null strings.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "PropertySDT" )]
   [XmlType(TypeName = "PropertySDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtPropertySDT : GxUserType
   {
      public SdtPropertySDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtPropertySDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtPropertySDT_Id ;
         }

         set {
            gxTv_SdtPropertySDT_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName = "Token" )]
      [XmlElement(ElementName = "Token" )]
      public string gxTpr_Token
      {
         get {
            return gxTv_SdtPropertySDT_Token ;
         }

         set {
            gxTv_SdtPropertySDT_Token = value;
            SetDirty("Token");
         }

      }

      [SoapElement(ElementName = "Value" )]
      [XmlElement(ElementName = "Value" )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtPropertySDT_Value ;
         }

         set {
            // The field on the left is gxTv_SdtPropertySDT_Value; the value on the right is the
            // setter's contextual keyword, which is a different thing despite the similar name.
            gxTv_SdtPropertySDT_Value = value;
            SetDirty("Value");
         }

      }

      public void initialize( )
      {
         gxTv_SdtPropertySDT_Id = "";
         gxTv_SdtPropertySDT_Token = "";
         gxTv_SdtPropertySDT_Value = "";
      }

      protected string gxTv_SdtPropertySDT_Id ;
      protected string gxTv_SdtPropertySDT_Token ;
      protected string gxTv_SdtPropertySDT_Value ;
   }

}
