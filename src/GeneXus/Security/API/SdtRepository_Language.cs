/*
 * Holds one language record, made of an id, a name and a description, as a serializable object.
 * Beside the record sit fields for mode, modification, initialization and null flags. Each
 * constructor runs initialize, so every string field starts empty rather than null, and the
 * context constructor also stores the IGxContext. Setters of the three data properties set
 * Modified to 1 and pass their XML element name to SetDirty, while Mode, Modified, Initialized and
 * the _Z and _N properties are plain stores. Name and description are nullable: their setters
 * clear the matching _N flag and their SetNull methods raise it.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// XmlSerializer writes the object as a Repository.Language element in the genexus.security
   /// namespace, so serialized data depends on these names rather than on the class name.
   /// </summary>
   [XmlRoot(ElementName = "Repository.Language" )]
   [XmlType(TypeName = "Repository.Language" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRepository_Language : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs a public parameterless constructor; this one leaves context unset, so
      /// only the field values from initialize apply.
      /// </summary>
      public SdtRepository_Language( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRepository_Language( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The same string is passed to SetDirty in the setter, so renaming the element means
      /// changing it in two places.
      /// </summary>
      [SoapElement(ElementName = "RepLngId" )]
      [XmlElement(ElementName = "RepLngId" )]
      public string gxTpr_Replngid
      {
         get {
            return gxTv_SdtRepository_Language_Replngid ;
         }

         set {
            // Modified is set on every call, even when the new value equals the old one.
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Replngid = value;
            SetDirty("RepLngId");
         }

      }

      [SoapElement(ElementName = "RepNameLng" )]
      [XmlElement(ElementName = "RepNameLng" )]
      public string gxTpr_Repnamelng
      {
         get {
            return gxTv_SdtRepository_Language_Repnamelng ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = 1;
            // Any assigned value, including an empty string, clears the null flag, so an empty
            // name set here (flag 0) is distinct from one set through SetNull (flag 1).
            gxTv_SdtRepository_Language_Repnamelng_N = 0;
            gxTv_SdtRepository_Language_Repnamelng = value;
            SetDirty("RepNameLng");
         }

      }

      /// <summary>
      /// Marks the name as null by setting the flag to 1 and the string to "". Readers of
      /// gxTpr_Repnamelng see "" and must check gxTpr_Repnamelng_N to tell null from empty.
      /// Modified keeps its current value.
      /// </summary>
      public void gxTv_SdtRepository_Language_Repnamelng_SetNull( )
      {
         gxTv_SdtRepository_Language_Repnamelng_N = 1;
         gxTv_SdtRepository_Language_Repnamelng = "";
         SetDirty("RepNameLng");
      }

      [SoapElement(ElementName = "RepDscLng" )]
      [XmlElement(ElementName = "RepDscLng" )]
      public string gxTpr_Repdsclng
      {
         get {
            return gxTv_SdtRepository_Language_Repdsclng ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = 1;
            gxTv_SdtRepository_Language_Repdsclng_N = 0;
            gxTv_SdtRepository_Language_Repdsclng = value;
            SetDirty("RepDscLng");
         }

      }

      /// <summary>
      /// Follows the same null convention as the name: after this call gxTpr_Repdsclng is "" and
      /// gxTpr_Repdsclng_N is 1 until the setter is used again.
      /// </summary>
      public void gxTv_SdtRepository_Language_Repdsclng_SetNull( )
      {
         gxTv_SdtRepository_Language_Repdsclng_N = 1;
         gxTv_SdtRepository_Language_Repdsclng = "";
         SetDirty("RepDscLng");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRepository_Language_Mode ;
         }

         // Mode, Modified, Initialized and the _Z and _N properties store their value directly,
         // without calling SetDirty or touching Modified.
         set {
            gxTv_SdtRepository_Language_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtRepository_Language_Modified ;
         }

         set {
            gxTv_SdtRepository_Language_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRepository_Language_Initialized ;
         }

         set {
            gxTv_SdtRepository_Language_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepLngId_Z" )]
      [XmlElement(ElementName = "RepLngId_Z" )]
      public string gxTpr_Replngid_Z
      {
         get {
            return gxTv_SdtRepository_Language_Replngid_Z ;
         }

         set {
            gxTv_SdtRepository_Language_Replngid_Z = value;
         }

      }

      [SoapElement(ElementName = "RepNameLng_Z" )]
      [XmlElement(ElementName = "RepNameLng_Z" )]
      public string gxTpr_Repnamelng_Z
      {
         get {
            return gxTv_SdtRepository_Language_Repnamelng_Z ;
         }

         set {
            gxTv_SdtRepository_Language_Repnamelng_Z = value;
         }

      }

      [SoapElement(ElementName = "RepDscLng_Z" )]
      [XmlElement(ElementName = "RepDscLng_Z" )]
      public string gxTpr_Repdsclng_Z
      {
         get {
            return gxTv_SdtRepository_Language_Repdsclng_Z ;
         }

         set {
            gxTv_SdtRepository_Language_Repdsclng_Z = value;
         }

      }

      [SoapElement(ElementName = "RepNameLng_N" )]
      [XmlElement(ElementName = "RepNameLng_N" )]
      public short gxTpr_Repnamelng_N
      {
         get {
            return gxTv_SdtRepository_Language_Repnamelng_N ;
         }

         // Writing the flag directly leaves the name string as it was, so setting 1 here does not
         // empty the stored name the way SetNull does.
         set {
            gxTv_SdtRepository_Language_Repnamelng_N = value;
         }

      }

      [SoapElement(ElementName = "RepDscLng_N" )]
      [XmlElement(ElementName = "RepDscLng_N" )]
      public short gxTpr_Repdsclng_N
      {
         get {
            return gxTv_SdtRepository_Language_Repdsclng_N ;
         }

         set {
            gxTv_SdtRepository_Language_Repdsclng_N = value;
         }

      }

      /// <summary>
      /// Strings get "" while the short fields keep their default 0, so a fresh object has Modified
      /// 0 and both null flags at the not-null state the setters produce.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRepository_Language_Replngid = "";
         gxTv_SdtRepository_Language_Repnamelng = "";
         gxTv_SdtRepository_Language_Repdsclng = "";
         gxTv_SdtRepository_Language_Mode = "";
         gxTv_SdtRepository_Language_Replngid_Z = "";
         gxTv_SdtRepository_Language_Repnamelng_Z = "";
         gxTv_SdtRepository_Language_Repdsclng_Z = "";
      }

      protected string gxTv_SdtRepository_Language_Replngid ;
      protected string gxTv_SdtRepository_Language_Repnamelng ;
      protected string gxTv_SdtRepository_Language_Repdsclng ;
      protected string gxTv_SdtRepository_Language_Mode ;
      protected short gxTv_SdtRepository_Language_Modified ;
      protected short gxTv_SdtRepository_Language_Initialized ;
      protected string gxTv_SdtRepository_Language_Replngid_Z ;
      protected string gxTv_SdtRepository_Language_Repnamelng_Z ;
      protected string gxTv_SdtRepository_Language_Repdsclng_Z ;
      protected short gxTv_SdtRepository_Language_Repnamelng_N ;
      protected short gxTv_SdtRepository_Language_Repdsclng_N ;
   }

}
