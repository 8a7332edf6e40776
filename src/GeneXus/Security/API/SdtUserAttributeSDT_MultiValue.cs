/*
 * Holds one entry of a multi-valued user attribute, an Id and a Value, as an element of the
 * MultiValues collection in SdtUserAttributeSDT. Both constructors call initialize so neither
 * string starts null. Each setter stores its value and then calls SetDirty with the matching XML
 * element name.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "UserAttributeSDT.MultiValue" )]
   [XmlType(TypeName = "UserAttributeSDT.MultiValue" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtUserAttributeSDT_MultiValue : GxUserType
   {
      public SdtUserAttributeSDT_MultiValue( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUserAttributeSDT_MultiValue( IGxContext context )
      {
         // Unlike SdtUserAttributeSDT, initialize here does not read the context, so the order of
         // these two lines has no effect on the resulting fields.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtUserAttributeSDT_MultiValue_Id ;
         }

         set {
            gxTv_SdtUserAttributeSDT_MultiValue_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName = "Value" )]
      [XmlElement(ElementName = "Value" )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtUserAttributeSDT_MultiValue_Value ;
         }

         set {
            gxTv_SdtUserAttributeSDT_MultiValue_Value = value;
            SetDirty("Value");
         }

      }

      public void initialize( )
      {
         // Empty strings, not null, are the starting values, but the setters do no checks, so a
         // caller can still store null later.
         gxTv_SdtUserAttributeSDT_MultiValue_Id = "";
         gxTv_SdtUserAttributeSDT_MultiValue_Value = "";
      }

      protected string gxTv_SdtUserAttributeSDT_MultiValue_Id ;
      protected string gxTv_SdtUserAttributeSDT_MultiValue_Value ;
   }

}
