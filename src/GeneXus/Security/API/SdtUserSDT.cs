/*
 * Carries one user for serialization: a GUID, an IsAutoRegisteredUser flag and an Attributes
 * collection of SdtUserAttributeSDT items, each of which can hold its own MultiValues collection.
 * Both constructors call initialize, which sets the GUID to an empty string and creates an empty
 * Attributes collection. Each setter stores its value and calls SetDirty with the element name.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "UserSDT" )]
   [XmlType(TypeName = "UserSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtUserSDT : GxUserType
   {
      public SdtUserSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUserSDT( IGxContext context )
      {
         // The context is assigned before initialize because the Attributes collection is built
         // with this context.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtUserSDT_Guid ;
         }

         set {
            gxTv_SdtUserSDT_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "Attributes" )]
      [XmlElement(ElementName = "Attributes" )]
      public GXBaseCollection<SdtUserAttributeSDT> gxTpr_Attributes
      {
         get {
            return gxTv_SdtUserSDT_Attributes ;
         }

         set {
            // The setter stores the caller's collection reference itself, so items added to that
            // collection afterwards also appear in Attributes.
            gxTv_SdtUserSDT_Attributes = value;
            SetDirty("Attributes");
         }

      }

      [SoapElement(ElementName = "IsAutoRegisteredUser" )]
      [XmlElement(ElementName = "IsAutoRegisteredUser" )]
      public bool gxTpr_Isautoregistereduser
      {
         get {
            return gxTv_SdtUserSDT_Isautoregistereduser ;
         }

         set {
            gxTv_SdtUserSDT_Isautoregistereduser = value;
            SetDirty("IsAutoRegisteredUser");
         }

      }

      public void initialize( )
      {
         gxTv_SdtUserSDT_Guid = "";
         // The element name and namespace passed here are the XmlType name and namespace declared
         // on SdtUserAttributeSDT.
         gxTv_SdtUserSDT_Attributes = new GXBaseCollection<SdtUserAttributeSDT>( context, "UserAttributeSDT", "genexus.security");
      }

      protected string gxTv_SdtUserSDT_Guid ;
      protected GXBaseCollection<SdtUserAttributeSDT> gxTv_SdtUserSDT_Attributes ;
      /// <summary>
      /// This field is not set in initialize, so it is false until a value is assigned.
      /// </summary>
      protected bool gxTv_SdtUserSDT_Isautoregistereduser ;
   }

}
