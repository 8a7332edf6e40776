/*
 * Holds one property of an application as an id, a token and a value. Bookkeeping fields sit
 * beside them: Mode, Modified, Initialized, _Z copies and a null flag for the value. Writing
 * AppPropId, AppPropToken or AppPropValue sets Modified to 1 and passes the element name to
 * SetDirty, while the bookkeeping setters store their value with neither effect. AppPropValue has
 * a null state separate from being empty: AppPropValue_N is 0 after the setter and 1 after
 * gxTv_SdtApplication_Property_Apppropvalue_SetNull. Both constructors call initialize, so all
 * strings start empty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "Application.Property" )]
   [XmlType(TypeName = "Application.Property" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplication_Property : GxUserType
   {
      public SdtApplication_Property( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context is stored in the inherited context field before initialize runs; the
      /// parameterless constructor never assigns it.
      /// </summary>
      public SdtApplication_Property( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AppPropId" )]
      [XmlElement(ElementName = "AppPropId" )]
      public string gxTpr_Apppropid
      {
         get {
            return gxTv_SdtApplication_Property_Apppropid ;
         }

         set {
            // Modified is raised on every write, with no comparison against the old value, and
            // only the Modified setter can lower it again.
            gxTv_SdtApplication_Property_Modified = 1;
            gxTv_SdtApplication_Property_Apppropid = value;
            SetDirty("AppPropId");
         }

      }

      [SoapElement(ElementName = "AppPropToken" )]
      [XmlElement(ElementName = "AppPropToken" )]
      public string gxTpr_Appproptoken
      {
         get {
            return gxTv_SdtApplication_Property_Appproptoken ;
         }

         set {
            gxTv_SdtApplication_Property_Modified = 1;
            gxTv_SdtApplication_Property_Appproptoken = value;
            SetDirty("AppPropToken");
         }

      }

      [SoapElement(ElementName = "AppPropValue" )]
      [XmlElement(ElementName = "AppPropValue" )]
      public string gxTpr_Apppropvalue
      {
         get {
            return gxTv_SdtApplication_Property_Apppropvalue ;
         }

         set {
            gxTv_SdtApplication_Property_Modified = 1;
            // The null flag is cleared before storing, so even an empty string counts as a present
            // value: setting "" gives AppPropValue "" with AppPropValue_N 0.
            gxTv_SdtApplication_Property_Apppropvalue_N = 0;
            gxTv_SdtApplication_Property_Apppropvalue = value;
            SetDirty("AppPropValue");
         }

      }

      /// <summary>
      /// Null is encoded as empty text plus AppPropValue_N = 1, so readers must check the flag to
      /// tell it apart from an empty value. This method calls SetDirty but leaves Modified as it
      /// was.
      /// </summary>
      public void gxTv_SdtApplication_Property_Apppropvalue_SetNull( )
      {
         gxTv_SdtApplication_Property_Apppropvalue_N = 1;
         gxTv_SdtApplication_Property_Apppropvalue = "";
         SetDirty("AppPropValue");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtApplication_Property_Mode ;
         }

         set {
            gxTv_SdtApplication_Property_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtApplication_Property_Modified ;
         }

         set {
            gxTv_SdtApplication_Property_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtApplication_Property_Initialized ;
         }

         set {
            gxTv_SdtApplication_Property_Initialized = value;
         }

      }

      [SoapElement(ElementName = "AppPropId_Z" )]
      [XmlElement(ElementName = "AppPropId_Z" )]
      public string gxTpr_Apppropid_Z
      {
         get {
            return gxTv_SdtApplication_Property_Apppropid_Z ;
         }

         set {
            gxTv_SdtApplication_Property_Apppropid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPropToken_Z" )]
      [XmlElement(ElementName = "AppPropToken_Z" )]
      public string gxTpr_Appproptoken_Z
      {
         get {
            return gxTv_SdtApplication_Property_Appproptoken_Z ;
         }

         set {
            gxTv_SdtApplication_Property_Appproptoken_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPropValue_Z" )]
      [XmlElement(ElementName = "AppPropValue_Z" )]
      public string gxTpr_Apppropvalue_Z
      {
         get {
            return gxTv_SdtApplication_Property_Apppropvalue_Z ;
         }

         set {
            gxTv_SdtApplication_Property_Apppropvalue_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPropValue_N" )]
      [XmlElement(ElementName = "AppPropValue_N" )]
      public short gxTpr_Apppropvalue_N
      {
         get {
            return gxTv_SdtApplication_Property_Apppropvalue_N ;
         }

         // Stored as given; only the AppPropValue setter and the SetNull method keep this flag in
         // step with the text.
         set {
            gxTv_SdtApplication_Property_Apppropvalue_N = value;
         }

      }

      /// <summary>
      /// Resets only the seven strings. Modified, Initialized and AppPropValue_N are left as they
      /// are, which on a new object means 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplication_Property_Apppropid = "";
         gxTv_SdtApplication_Property_Appproptoken = "";
         gxTv_SdtApplication_Property_Apppropvalue = "";
         gxTv_SdtApplication_Property_Mode = "";
         gxTv_SdtApplication_Property_Apppropid_Z = "";
         gxTv_SdtApplication_Property_Appproptoken_Z = "";
         gxTv_SdtApplication_Property_Apppropvalue_Z = "";
      }

      /// <summary>
      /// These are protected backing fields, so a subclass that writes them directly bypasses
      /// Modified, the null flag and SetDirty.
      /// </summary>
      protected string gxTv_SdtApplication_Property_Apppropid ;
      protected string gxTv_SdtApplication_Property_Appproptoken ;
      protected string gxTv_SdtApplication_Property_Apppropvalue ;
      protected string gxTv_SdtApplication_Property_Mode ;
      protected short gxTv_SdtApplication_Property_Modified ;
      protected short gxTv_SdtApplication_Property_Initialized ;
      protected string gxTv_SdtApplication_Property_Apppropid_Z ;
      protected string gxTv_SdtApplication_Property_Appproptoken_Z ;
      protected string gxTv_SdtApplication_Property_Apppropvalue_Z ;
      protected short gxTv_SdtApplication_Property_Apppropvalue_N ;
   }

}
