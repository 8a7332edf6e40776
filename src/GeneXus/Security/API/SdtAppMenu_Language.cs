/*
 * Holds three strings, an id plus a name and a description that may each be null, serialized under
 * the element names in its attributes. Setting any of the three data properties sets Modified to 1
 * and passes the element name to SetDirty. The name and description setters also clear their own
 * null flag, and each of those two fields has a SetNull method that raises the flag and empties
 * the text. Mode, Modified, Initialized, the _Z strings and both null flags are stored without
 * tracking. initialize runs from both constructors and leaves every string empty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppMenu.Language" )]
   [XmlType(TypeName = "AppMenu.Language" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppMenu_Language : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer; it calls initialize and leaves context
      /// unassigned.
      /// </summary>
      public SdtAppMenu_Language( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Assigns context first, then resets the fields through initialize.
      /// </summary>
      public SdtAppMenu_Language( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AppMnuLngId" )]
      [XmlElement(ElementName = "AppMnuLngId" )]
      public string gxTpr_Appmnulngid
      {
         get {
            return gxTv_SdtAppMenu_Language_Appmnulngid ;
         }

         set {
            // Modified goes to 1 on every assignment, whether or not the value changed; the id has
            // no null flag.
            gxTv_SdtAppMenu_Language_Modified = 1;
            gxTv_SdtAppMenu_Language_Appmnulngid = value;
            SetDirty("AppMnuLngId");
         }

      }

      [SoapElement(ElementName = "AppMnuNameLng" )]
      [XmlElement(ElementName = "AppMnuNameLng" )]
      public string gxTpr_Appmnunamelng
      {
         get {
            return gxTv_SdtAppMenu_Language_Appmnunamelng ;
         }

         set {
            gxTv_SdtAppMenu_Language_Modified = 1;
            // The flag is cleared before the value is stored, so assigning "" yields an empty name
            // that is not null.
            gxTv_SdtAppMenu_Language_Appmnunamelng_N = 0;
            gxTv_SdtAppMenu_Language_Appmnunamelng = value;
            SetDirty("AppMnuNameLng");
         }

      }

      /// <summary>
      /// Nulls the name by setting the flag to 1 and the text to empty. Unlike the setter, it
      /// leaves Modified as it was.
      /// </summary>
      public void gxTv_SdtAppMenu_Language_Appmnunamelng_SetNull( )
      {
         gxTv_SdtAppMenu_Language_Appmnunamelng_N = 1;
         gxTv_SdtAppMenu_Language_Appmnunamelng = "";
         SetDirty("AppMnuNameLng");
      }

      [SoapElement(ElementName = "AppMnuDscLng" )]
      [XmlElement(ElementName = "AppMnuDscLng" )]
      public string gxTpr_Appmnudsclng
      {
         get {
            return gxTv_SdtAppMenu_Language_Appmnudsclng ;
         }

         set {
            gxTv_SdtAppMenu_Language_Modified = 1;
            gxTv_SdtAppMenu_Language_Appmnudsclng_N = 0;
            gxTv_SdtAppMenu_Language_Appmnudsclng = value;
            SetDirty("AppMnuDscLng");
         }

      }

      /// <summary>
      /// Follows the same pattern for the description: only its own flag goes to 1 and only its own
      /// text is emptied, while the name and its flag are untouched.
      /// </summary>
      public void gxTv_SdtAppMenu_Language_Appmnudsclng_SetNull( )
      {
         gxTv_SdtAppMenu_Language_Appmnudsclng_N = 1;
         gxTv_SdtAppMenu_Language_Appmnudsclng = "";
         SetDirty("AppMnuDscLng");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppMenu_Language_Mode ;
         }

         // Mode is stored as given, with no SetDirty call and no change to Modified.
         set {
            gxTv_SdtAppMenu_Language_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppMenu_Language_Modified ;
         }

         set {
            gxTv_SdtAppMenu_Language_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppMenu_Language_Initialized ;
         }

         set {
            gxTv_SdtAppMenu_Language_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z strings are plain stored values; apart from initialize, nothing else in this class
      /// reads or writes them.
      /// </summary>
      [SoapElement(ElementName = "AppMnuLngId_Z" )]
      [XmlElement(ElementName = "AppMnuLngId_Z" )]
      public string gxTpr_Appmnulngid_Z
      {
         get {
            return gxTv_SdtAppMenu_Language_Appmnulngid_Z ;
         }

         set {
            gxTv_SdtAppMenu_Language_Appmnulngid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuNameLng_Z" )]
      [XmlElement(ElementName = "AppMnuNameLng_Z" )]
      public string gxTpr_Appmnunamelng_Z
      {
         get {
            return gxTv_SdtAppMenu_Language_Appmnunamelng_Z ;
         }

         set {
            gxTv_SdtAppMenu_Language_Appmnunamelng_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuDscLng_Z" )]
      [XmlElement(ElementName = "AppMnuDscLng_Z" )]
      public string gxTpr_Appmnudsclng_Z
      {
         get {
            return gxTv_SdtAppMenu_Language_Appmnudsclng_Z ;
         }

         set {
            gxTv_SdtAppMenu_Language_Appmnudsclng_Z = value;
         }

      }

      /// <summary>
      /// The two null flags are independent: a null name with a set description has flag values 1
      /// and 0.
      /// </summary>
      [SoapElement(ElementName = "AppMnuNameLng_N" )]
      [XmlElement(ElementName = "AppMnuNameLng_N" )]
      public short gxTpr_Appmnunamelng_N
      {
         get {
            return gxTv_SdtAppMenu_Language_Appmnunamelng_N ;
         }

         set {
            gxTv_SdtAppMenu_Language_Appmnunamelng_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuDscLng_N" )]
      [XmlElement(ElementName = "AppMnuDscLng_N" )]
      public short gxTpr_Appmnudsclng_N
      {
         get {
            return gxTv_SdtAppMenu_Language_Appmnudsclng_N ;
         }

         set {
            gxTv_SdtAppMenu_Language_Appmnudsclng_N = value;
         }

      }

      /// <summary>
      /// Empties all seven string fields so none starts as null. Both null flags stay 0, so a new
      /// object reports name and description as set to empty strings.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppMenu_Language_Appmnulngid = "";
         gxTv_SdtAppMenu_Language_Appmnunamelng = "";
         gxTv_SdtAppMenu_Language_Appmnudsclng = "";
         gxTv_SdtAppMenu_Language_Mode = "";
         gxTv_SdtAppMenu_Language_Appmnulngid_Z = "";
         gxTv_SdtAppMenu_Language_Appmnunamelng_Z = "";
         gxTv_SdtAppMenu_Language_Appmnudsclng_Z = "";
      }

      protected string gxTv_SdtAppMenu_Language_Appmnulngid ;
      protected string gxTv_SdtAppMenu_Language_Appmnunamelng ;
      protected string gxTv_SdtAppMenu_Language_Appmnudsclng ;
      protected string gxTv_SdtAppMenu_Language_Mode ;
      protected short gxTv_SdtAppMenu_Language_Modified ;
      protected short gxTv_SdtAppMenu_Language_Initialized ;
      protected string gxTv_SdtAppMenu_Language_Appmnulngid_Z ;
      protected string gxTv_SdtAppMenu_Language_Appmnunamelng_Z ;
      protected string gxTv_SdtAppMenu_Language_Appmnudsclng_Z ;
      protected short gxTv_SdtAppMenu_Language_Appmnunamelng_N ;
      protected short gxTv_SdtAppMenu_Language_Appmnudsclng_N ;
   }

}
