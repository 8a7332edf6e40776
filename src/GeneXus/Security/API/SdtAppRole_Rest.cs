/*
 * Holds one token string plus bookkeeping values (a mode string, a modified flag, an initialized
 * flag and a _Z string) as a serializable user type, with XML and SOAP element names taken from
 * the attributes. Both constructors run initialize, so every string field starts as "" rather than
 * null. Of all the setters, only the token setter records a change: it sets the modified flag to 1
 * and passes "AppRoleRestToken" to SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppRole.Rest" )]
   [XmlType(TypeName = "AppRole.Rest" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppRole_Rest : GxUserType
   {
      public SdtAppRole_Rest( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAppRole_Rest( IGxContext context )
      {
         // The context is stored before initialize runs, matching the order the other constructor
         // relies on, although initialize here only resets strings.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AppRoleRestToken" )]
      [XmlElement(ElementName = "AppRoleRestToken" )]
      public string gxTpr_Approleresttoken
      {
         get {
            return gxTv_SdtAppRole_Rest_Approleresttoken ;
         }

         set {
            // The flag is raised before the value is stored, so it reads 1 even when the same
            // token is assigned again.
            gxTv_SdtAppRole_Rest_Modified = 1;
            gxTv_SdtAppRole_Rest_Approleresttoken = value;
            SetDirty("AppRoleRestToken");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppRole_Rest_Mode ;
         }

         set {
            // Writing Mode leaves the modified flag and the dirty record unchanged.
            gxTv_SdtAppRole_Rest_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppRole_Rest_Modified ;
         }

         set {
            // This stores the value directly, so assigning 0 clears a 1 left by the token setter;
            // no SetDirty call is made.
            gxTv_SdtAppRole_Rest_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppRole_Rest_Initialized ;
         }

         set {
            gxTv_SdtAppRole_Rest_Initialized = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRestToken_Z" )]
      [XmlElement(ElementName = "AppRoleRestToken_Z" )]
      public string gxTpr_Approleresttoken_Z
      {
         get {
            return gxTv_SdtAppRole_Rest_Approleresttoken_Z ;
         }

         set {
            gxTv_SdtAppRole_Rest_Approleresttoken_Z = value;
         }

      }

      public void initialize( )
      {
         // The two short fields are not touched here, so a new object reports 0 for both Modified
         // and Initialized until a setter changes them.
         gxTv_SdtAppRole_Rest_Approleresttoken = "";
         gxTv_SdtAppRole_Rest_Mode = "";
         gxTv_SdtAppRole_Rest_Approleresttoken_Z = "";
      }

      protected string gxTv_SdtAppRole_Rest_Approleresttoken ;
      protected string gxTv_SdtAppRole_Rest_Mode ;
      protected short gxTv_SdtAppRole_Rest_Modified ;
      protected short gxTv_SdtAppRole_Rest_Initialized ;
      protected string gxTv_SdtAppRole_Rest_Approleresttoken_Z ;
   }

}
