/*
 * Holds one language entry of a security policy as three strings, read and written as SOAP or XML
 * elements in the genexus.security namespace. Both constructors run initialize, so every string
 * field is empty rather than null on a new instance. The three data setters each set Modified to 1
 * and then call SetDirty with the element name. The Mode, Modified, Initialized and _Z properties
 * only store what they are given, so writing them never marks the instance.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The dotted name in XmlRoot and XmlType is what appears on the wire, not the C# class name.
   /// Changing either string changes the element and type names that readers of this XML must
   /// match.
   /// </summary>
   [XmlRoot(ElementName = "SecurityPolicy.Language" )]
   [XmlType(TypeName = "SecurityPolicy.Language" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtSecurityPolicy_Language : GxUserType
   {
      /// <summary>
      /// This constructor does not assign context before it calls initialize. That is harmless
      /// here, because this type's initialize never reads context.
      /// </summary>
      public SdtSecurityPolicy_Language( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSecurityPolicy_Language( IGxContext context )
      {
         // context is stored before initialize runs. Other types in this namespace depend on that
         // order, because their initialize passes context on to the child objects it builds.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "SecPolLngId" )]
      [XmlElement(ElementName = "SecPolLngId" )]
      public string gxTpr_Secpollngid
      {
         get {
            return gxTv_SdtSecurityPolicy_Language_Secpollngid ;
         }

         set {
            // Modified is set to 1 without comparing the new value to the old one. Writing "en"
            // over "en" still marks the instance.
            gxTv_SdtSecurityPolicy_Language_Modified = 1;
            gxTv_SdtSecurityPolicy_Language_Secpollngid = value;
            SetDirty("SecPolLngId");
         }

      }

      [SoapElement(ElementName = "SecPolNameLng" )]
      [XmlElement(ElementName = "SecPolNameLng" )]
      public string gxTpr_Secpolnamelng
      {
         get {
            return gxTv_SdtSecurityPolicy_Language_Secpolnamelng ;
         }

         set {
            gxTv_SdtSecurityPolicy_Language_Modified = 1;
            gxTv_SdtSecurityPolicy_Language_Secpolnamelng = value;
            SetDirty("SecPolNameLng");
         }

      }

      [SoapElement(ElementName = "SecPolDscLng" )]
      [XmlElement(ElementName = "SecPolDscLng" )]
      public string gxTpr_Secpoldsclng
      {
         get {
            return gxTv_SdtSecurityPolicy_Language_Secpoldsclng ;
         }

         set {
            gxTv_SdtSecurityPolicy_Language_Modified = 1;
            gxTv_SdtSecurityPolicy_Language_Secpoldsclng = value;
            SetDirty("SecPolDscLng");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtSecurityPolicy_Language_Mode ;
         }

         set {
            // Unlike the three data setters, writing Mode neither touches Modified nor calls
            // SetDirty.
            gxTv_SdtSecurityPolicy_Language_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtSecurityPolicy_Language_Modified ;
         }

         set {
            // Writing this property directly is the only way shown to bring Modified back to 0
            // after a data setter has set it to 1.
            gxTv_SdtSecurityPolicy_Language_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtSecurityPolicy_Language_Initialized ;
         }

         set {
            gxTv_SdtSecurityPolicy_Language_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z properties keep a separate value for each data field. Their setters skip Modified
      /// and SetDirty, so filling them leaves the instance unmarked.
      /// </summary>
      [SoapElement(ElementName = "SecPolLngId_Z" )]
      [XmlElement(ElementName = "SecPolLngId_Z" )]
      public string gxTpr_Secpollngid_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Language_Secpollngid_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Language_Secpollngid_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolNameLng_Z" )]
      [XmlElement(ElementName = "SecPolNameLng_Z" )]
      public string gxTpr_Secpolnamelng_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolDscLng_Z" )]
      [XmlElement(ElementName = "SecPolDscLng_Z" )]
      public string gxTpr_Secpoldsclng_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z = value;
         }

      }

      /// <summary>
      /// Only the seven string fields are reset to empty. Modified and Initialized keep their
      /// current values, which are 0 on a new instance by C# field defaults. Calling initialize on
      /// an instance after a data setter has run therefore clears the strings but leaves Modified
      /// at 1.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSecurityPolicy_Language_Secpollngid = "";
         gxTv_SdtSecurityPolicy_Language_Secpolnamelng = "";
         gxTv_SdtSecurityPolicy_Language_Secpoldsclng = "";
         gxTv_SdtSecurityPolicy_Language_Mode = "";
         gxTv_SdtSecurityPolicy_Language_Secpollngid_Z = "";
         gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z = "";
         gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z = "";
      }

      protected string gxTv_SdtSecurityPolicy_Language_Secpollngid ;
      protected string gxTv_SdtSecurityPolicy_Language_Secpolnamelng ;
      protected string gxTv_SdtSecurityPolicy_Language_Secpoldsclng ;
      protected string gxTv_SdtSecurityPolicy_Language_Mode ;
      /// <summary>
      /// This starts at 0 and the setters shown write only 1, so a value of 1 means at least one
      /// data setter has run since the last direct reset.
      /// </summary>
      protected short gxTv_SdtSecurityPolicy_Language_Modified ;
      protected short gxTv_SdtSecurityPolicy_Language_Initialized ;
      protected string gxTv_SdtSecurityPolicy_Language_Secpollngid_Z ;
      protected string gxTv_SdtSecurityPolicy_Language_Secpolnamelng_Z ;
      protected string gxTv_SdtSecurityPolicy_Language_Secpoldsclng_Z ;
   }

}
