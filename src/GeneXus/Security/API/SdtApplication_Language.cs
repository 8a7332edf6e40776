/*
 * Holds one language row of an application, made up of a language id, name and description.
 * Bookkeeping fields sit beside them: Mode, Modified, Initialized, three _Z copies and a null flag
 * for the description. The setters of AppLngId, AppNameLng and AppDscLng set Modified to 1 and
 * call SetDirty with the element name, while the bookkeeping setters only store their value. The
 * description has a separate null state: AppDscLng_N is 0 after a normal set and 1 after
 * gxTv_SdtApplication_Language_Appdsclng_SetNull. Both constructors call initialize, so every
 * string starts empty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "Application.Language" )]
   [XmlType(TypeName = "Application.Language" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplication_Language : GxUserType
   {
      public SdtApplication_Language( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtApplication_Language( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AppLngId" )]
      [XmlElement(ElementName = "AppLngId" )]
      public string gxTpr_Applngid
      {
         get {
            return gxTv_SdtApplication_Language_Applngid ;
         }

         set {
            // Modified is raised before the value is stored, with no comparison against the old
            // value, and only the Modified setter can bring it back to 0.
            gxTv_SdtApplication_Language_Modified = 1;
            gxTv_SdtApplication_Language_Applngid = value;
            SetDirty("AppLngId");
         }

      }

      [SoapElement(ElementName = "AppNameLng" )]
      [XmlElement(ElementName = "AppNameLng" )]
      public string gxTpr_Appnamelng
      {
         get {
            return gxTv_SdtApplication_Language_Appnamelng ;
         }

         set {
            gxTv_SdtApplication_Language_Modified = 1;
            gxTv_SdtApplication_Language_Appnamelng = value;
            SetDirty("AppNameLng");
         }

      }

      [SoapElement(ElementName = "AppDscLng" )]
      [XmlElement(ElementName = "AppDscLng" )]
      public string gxTpr_Appdsclng
      {
         get {
            return gxTv_SdtApplication_Language_Appdsclng ;
         }

         set {
            gxTv_SdtApplication_Language_Modified = 1;
            // Any write clears the null flag, even an empty string, so setting "" gives AppDscLng
            // "" with AppDscLng_N 0. SetNull gives the same empty text with AppDscLng_N 1.
            gxTv_SdtApplication_Language_Appdsclng_N = 0;
            gxTv_SdtApplication_Language_Appdsclng = value;
            SetDirty("AppDscLng");
         }

      }

      /// <summary>
      /// Marks the description null by setting AppDscLng_N to 1 and the text to empty. Unlike the
      /// property setter it leaves Modified unchanged, though it still calls SetDirty.
      /// </summary>
      public void gxTv_SdtApplication_Language_Appdsclng_SetNull( )
      {
         gxTv_SdtApplication_Language_Appdsclng_N = 1;
         gxTv_SdtApplication_Language_Appdsclng = "";
         SetDirty("AppDscLng");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtApplication_Language_Mode ;
         }

         // Mode, Modified, Initialized and the _Z values are stored without SetDirty and without
         // raising Modified.
         set {
            gxTv_SdtApplication_Language_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtApplication_Language_Modified ;
         }

         set {
            gxTv_SdtApplication_Language_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtApplication_Language_Initialized ;
         }

         set {
            gxTv_SdtApplication_Language_Initialized = value;
         }

      }

      [SoapElement(ElementName = "AppLngId_Z" )]
      [XmlElement(ElementName = "AppLngId_Z" )]
      public string gxTpr_Applngid_Z
      {
         get {
            return gxTv_SdtApplication_Language_Applngid_Z ;
         }

         set {
            gxTv_SdtApplication_Language_Applngid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppNameLng_Z" )]
      [XmlElement(ElementName = "AppNameLng_Z" )]
      public string gxTpr_Appnamelng_Z
      {
         get {
            return gxTv_SdtApplication_Language_Appnamelng_Z ;
         }

         set {
            gxTv_SdtApplication_Language_Appnamelng_Z = value;
         }

      }

      [SoapElement(ElementName = "AppDscLng_Z" )]
      [XmlElement(ElementName = "AppDscLng_Z" )]
      public string gxTpr_Appdsclng_Z
      {
         get {
            return gxTv_SdtApplication_Language_Appdsclng_Z ;
         }

         set {
            gxTv_SdtApplication_Language_Appdsclng_Z = value;
         }

      }

      [SoapElement(ElementName = "AppDscLng_N" )]
      [XmlElement(ElementName = "AppDscLng_N" )]
      public short gxTpr_Appdsclng_N
      {
         get {
            return gxTv_SdtApplication_Language_Appdsclng_N ;
         }

         // Stored as given, with no check against the description text; only the AppDscLng setter
         // and SetNull keep the flag and the text in step.
         set {
            gxTv_SdtApplication_Language_Appdsclng_N = value;
         }

      }

      /// <summary>
      /// Empties the seven string fields. Modified, Initialized and AppDscLng_N keep their current
      /// values, so a new object starts with all three at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplication_Language_Applngid = "";
         gxTv_SdtApplication_Language_Appnamelng = "";
         gxTv_SdtApplication_Language_Appdsclng = "";
         gxTv_SdtApplication_Language_Mode = "";
         gxTv_SdtApplication_Language_Applngid_Z = "";
         gxTv_SdtApplication_Language_Appnamelng_Z = "";
         gxTv_SdtApplication_Language_Appdsclng_Z = "";
      }

      protected string gxTv_SdtApplication_Language_Applngid ;
      protected string gxTv_SdtApplication_Language_Appnamelng ;
      protected string gxTv_SdtApplication_Language_Appdsclng ;
      protected string gxTv_SdtApplication_Language_Mode ;
      protected short gxTv_SdtApplication_Language_Modified ;
      protected short gxTv_SdtApplication_Language_Initialized ;
      protected string gxTv_SdtApplication_Language_Applngid_Z ;
      protected string gxTv_SdtApplication_Language_Appnamelng_Z ;
      protected string gxTv_SdtApplication_Language_Appdsclng_Z ;
      protected short gxTv_SdtApplication_Language_Appdsclng_N ;
   }

}
