/*
 * Holds one user attribute for XML and SOAP serialization: an Id, a single Value, an IsMultiValue
 * flag and a MultiValues collection of SdtUserAttributeSDT_MultiValue items. Both constructors
 * call initialize, which empties the strings and creates the collection. Each property setter
 * stores its field and then calls SetDirty with the property's XML element name. Nothing in the
 * class ties IsMultiValue to whether Value or MultiValues holds the data, so callers must keep the
 * flag and the filled member consistent themselves.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "UserAttributeSDT" )]
   [XmlType(TypeName = "UserAttributeSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtUserAttributeSDT : GxUserType
   {
      public SdtUserAttributeSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context is stored before initialize runs because initialize passes it to the new
      /// MultiValues collection; the parameterless constructor does not assign it here.
      /// </summary>
      public SdtUserAttributeSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtUserAttributeSDT_Id ;
         }

         set {
            gxTv_SdtUserAttributeSDT_Id = value;
            // The name passed to SetDirty is the same string as the XmlElement name above, so keep
            // the two in step when renaming.
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName = "IsMultiValue" )]
      [XmlElement(ElementName = "IsMultiValue" )]
      public bool gxTpr_Ismultivalue
      {
         get {
            return gxTv_SdtUserAttributeSDT_Ismultivalue ;
         }

         set {
            gxTv_SdtUserAttributeSDT_Ismultivalue = value;
            SetDirty("IsMultiValue");
         }

      }

      [SoapElement(ElementName = "Value" )]
      [XmlElement(ElementName = "Value" )]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtUserAttributeSDT_Value ;
         }

         set {
            gxTv_SdtUserAttributeSDT_Value = value;
            SetDirty("Value");
         }

      }

      [SoapElement(ElementName = "MultiValues" )]
      [XmlElement(ElementName = "MultiValues" )]
      public GXBaseCollection<SdtUserAttributeSDT_MultiValue> gxTpr_Multivalues
      {
         get {
            return gxTv_SdtUserAttributeSDT_Multivalues ;
         }

         // The setter keeps the caller's collection reference rather than copying its items, so
         // later changes made through that reference show through this property.
         set {
            gxTv_SdtUserAttributeSDT_Multivalues = value;
            SetDirty("MultiValues");
         }

      }

      public void initialize( )
      {
         gxTv_SdtUserAttributeSDT_Id = "";
         gxTv_SdtUserAttributeSDT_Value = "";
         // The element name and namespace given to the collection match the XmlType name and
         // namespace declared on SdtUserAttributeSDT_MultiValue.
         gxTv_SdtUserAttributeSDT_Multivalues = new GXBaseCollection<SdtUserAttributeSDT_MultiValue>( context, "UserAttributeSDT.MultiValue", "genexus.security");
      }

      protected string gxTv_SdtUserAttributeSDT_Id ;
      protected bool gxTv_SdtUserAttributeSDT_Ismultivalue ;
      protected string gxTv_SdtUserAttributeSDT_Value ;
      protected GXBaseCollection<SdtUserAttributeSDT_MultiValue> gxTv_SdtUserAttributeSDT_Multivalues ;
   }

}
