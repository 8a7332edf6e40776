/*
 * Holds one property record, made of an id, a token and a value, as a serializable object with
 * mode, modification, initialization and null-flag fields beside it. Both constructors run
 * initialize so every string starts empty, and the context constructor also stores the IGxContext.
 * Setters of the id, token and value set Modified to 1 and pass the element name to SetDirty. Only
 * the value is nullable: its setter clears RepPropVal_N and SetNull raises it. Mode, Modified,
 * Initialized and the _Z and _N properties are plain stores.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The object is serialized as Repository.Property in the genexus.security namespace, with each
   /// member under the element name given in its attributes.
   /// </summary>
   [XmlRoot(ElementName = "Repository.Property" )]
   [XmlType(TypeName = "Repository.Property" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRepository_Property : GxUserType
   {
      /// <summary>
      /// This parameterless constructor is needed by XmlSerializer and leaves context unset.
      /// </summary>
      public SdtRepository_Property( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRepository_Property( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "RepPropId" )]
      [XmlElement(ElementName = "RepPropId" )]
      public string gxTpr_Reppropid
      {
         get {
            return gxTv_SdtRepository_Property_Reppropid ;
         }

         set {
            gxTv_SdtRepository_Property_Modified = 1;
            gxTv_SdtRepository_Property_Reppropid = value;
            SetDirty("RepPropId");
         }

      }

      /// <summary>
      /// The token has no null flag, so an empty string is its only empty state.
      /// </summary>
      [SoapElement(ElementName = "RepPropToken" )]
      [XmlElement(ElementName = "RepPropToken" )]
      public string gxTpr_Repproptoken
      {
         get {
            return gxTv_SdtRepository_Property_Repproptoken ;
         }

         set {
            gxTv_SdtRepository_Property_Modified = 1;
            gxTv_SdtRepository_Property_Repproptoken = value;
            SetDirty("RepPropToken");
         }

      }

      [SoapElement(ElementName = "RepPropVal" )]
      [XmlElement(ElementName = "RepPropVal" )]
      public string gxTpr_Reppropval
      {
         get {
            return gxTv_SdtRepository_Property_Reppropval ;
         }

         set {
            gxTv_SdtRepository_Property_Modified = 1;
            // Clearing the flag before storing means any assignment, even of "", reports the value
            // as present: setting "" leaves RepPropVal at "" with RepPropVal_N at 0.
            gxTv_SdtRepository_Property_Reppropval_N = 0;
            gxTv_SdtRepository_Property_Reppropval = value;
            SetDirty("RepPropVal");
         }

      }

      /// <summary>
      /// Makes the value null by setting the flag to 1 and the string to "". A reader must check
      /// gxTpr_Reppropval_N, because gxTpr_Reppropval alone cannot tell null from empty. Modified
      /// keeps its current value.
      /// </summary>
      public void gxTv_SdtRepository_Property_Reppropval_SetNull( )
      {
         gxTv_SdtRepository_Property_Reppropval_N = 1;
         gxTv_SdtRepository_Property_Reppropval = "";
         SetDirty("RepPropVal");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRepository_Property_Mode ;
         }

         set {
            gxTv_SdtRepository_Property_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtRepository_Property_Modified ;
         }

         // Modified is a plain field: writing it here calls no SetDirty, so it can differ from
         // what the data setters reported.
         set {
            gxTv_SdtRepository_Property_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRepository_Property_Initialized ;
         }

         set {
            gxTv_SdtRepository_Property_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepPropId_Z" )]
      [XmlElement(ElementName = "RepPropId_Z" )]
      public string gxTpr_Reppropid_Z
      {
         get {
            return gxTv_SdtRepository_Property_Reppropid_Z ;
         }

         set {
            gxTv_SdtRepository_Property_Reppropid_Z = value;
         }

      }

      [SoapElement(ElementName = "RepPropToken_Z" )]
      [XmlElement(ElementName = "RepPropToken_Z" )]
      public string gxTpr_Repproptoken_Z
      {
         get {
            return gxTv_SdtRepository_Property_Repproptoken_Z ;
         }

         set {
            gxTv_SdtRepository_Property_Repproptoken_Z = value;
         }

      }

      [SoapElement(ElementName = "RepPropVal_Z" )]
      [XmlElement(ElementName = "RepPropVal_Z" )]
      public string gxTpr_Reppropval_Z
      {
         get {
            return gxTv_SdtRepository_Property_Reppropval_Z ;
         }

         set {
            gxTv_SdtRepository_Property_Reppropval_Z = value;
         }

      }

      [SoapElement(ElementName = "RepPropVal_N" )]
      [XmlElement(ElementName = "RepPropVal_N" )]
      public short gxTpr_Reppropval_N
      {
         get {
            return gxTv_SdtRepository_Property_Reppropval_N ;
         }

         // Writing the flag directly does not touch the stored string, so setting 1 here leaves
         // any old value in gxTpr_Reppropval, unlike SetNull, which also empties it.
         set {
            gxTv_SdtRepository_Property_Reppropval_N = value;
         }

      }

      /// <summary>
      /// The short fields are not set here and start at 0, so a new object has RepPropVal_N at 0
      /// with an empty value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRepository_Property_Reppropid = "";
         gxTv_SdtRepository_Property_Repproptoken = "";
         gxTv_SdtRepository_Property_Reppropval = "";
         gxTv_SdtRepository_Property_Mode = "";
         gxTv_SdtRepository_Property_Reppropid_Z = "";
         gxTv_SdtRepository_Property_Repproptoken_Z = "";
         gxTv_SdtRepository_Property_Reppropval_Z = "";
      }

      protected string gxTv_SdtRepository_Property_Reppropid ;
      protected string gxTv_SdtRepository_Property_Repproptoken ;
      protected string gxTv_SdtRepository_Property_Reppropval ;
      protected string gxTv_SdtRepository_Property_Mode ;
      protected short gxTv_SdtRepository_Property_Modified ;
      protected short gxTv_SdtRepository_Property_Initialized ;
      protected string gxTv_SdtRepository_Property_Reppropid_Z ;
      protected string gxTv_SdtRepository_Property_Repproptoken_Z ;
      protected string gxTv_SdtRepository_Property_Reppropval_Z ;
      protected short gxTv_SdtRepository_Property_Reppropval_N ;
   }

}
