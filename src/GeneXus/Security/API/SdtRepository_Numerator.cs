/*
 * Holds one numerator record, made of an id, a last number and a date, as a serializable object
 * with mode, modification and initialization fields beside it. Both constructors run initialize,
 * which empties the strings and sets both dates to DateTime.MinValue, and the context constructor
 * also stores the IGxContext. Setters of the three data properties set Modified to 1 and pass
 * their XML element name to SetDirty, while the remaining properties store values directly. Unlike
 * the language and property records, no field here has a null flag or a SetNull method.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The object is serialized as Repository.Numerator in the genexus.security namespace, so
   /// changing these names changes the XML that readers must accept.
   /// </summary>
   [XmlRoot(ElementName = "Repository.Numerator" )]
   [XmlType(TypeName = "Repository.Numerator" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRepository_Numerator : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor; context stays unset.
      /// </summary>
      public SdtRepository_Numerator( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRepository_Numerator( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "RepNumId" )]
      [XmlElement(ElementName = "RepNumId" )]
      public string gxTpr_Repnumid
      {
         get {
            return gxTv_SdtRepository_Numerator_Repnumid ;
         }

         set {
            gxTv_SdtRepository_Numerator_Modified = 1;
            gxTv_SdtRepository_Numerator_Repnumid = value;
            SetDirty("RepNumId");
         }

      }

      /// <summary>
      /// The value is a long, and this setter does no range or ordering check, so a value smaller
      /// than the previous one is stored as given.
      /// </summary>
      [SoapElement(ElementName = "RepNumLast" )]
      [XmlElement(ElementName = "RepNumLast" )]
      public long gxTpr_Repnumlast
      {
         get {
            return gxTv_SdtRepository_Numerator_Repnumlast ;
         }

         set {
            gxTv_SdtRepository_Numerator_Modified = 1;
            gxTv_SdtRepository_Numerator_Repnumlast = value;
            SetDirty("RepNumLast");
         }

      }

      /// <summary>
      /// The date has no null flag, so an unset date reads as DateTime.MinValue from initialize,
      /// which is the only empty marker available here.
      /// </summary>
      [SoapElement(ElementName = "RepNumDate" )]
      [XmlElement(ElementName = "RepNumDate" )]
      public DateTime gxTpr_Repnumdate
      {
         get {
            return gxTv_SdtRepository_Numerator_Repnumdate ;
         }

         set {
            gxTv_SdtRepository_Numerator_Modified = 1;
            gxTv_SdtRepository_Numerator_Repnumdate = value;
            SetDirty("RepNumDate");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRepository_Numerator_Mode ;
         }

         // Assigning Mode neither marks Modified nor calls SetDirty.
         set {
            gxTv_SdtRepository_Numerator_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtRepository_Numerator_Modified ;
         }

         set {
            gxTv_SdtRepository_Numerator_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRepository_Numerator_Initialized ;
         }

         set {
            gxTv_SdtRepository_Numerator_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepNumId_Z" )]
      [XmlElement(ElementName = "RepNumId_Z" )]
      public string gxTpr_Repnumid_Z
      {
         get {
            return gxTv_SdtRepository_Numerator_Repnumid_Z ;
         }

         set {
            gxTv_SdtRepository_Numerator_Repnumid_Z = value;
         }

      }

      /// <summary>
      /// The _Z values change only through their own setters; the data setters above never write to
      /// them.
      /// </summary>
      [SoapElement(ElementName = "RepNumLast_Z" )]
      [XmlElement(ElementName = "RepNumLast_Z" )]
      public long gxTpr_Repnumlast_Z
      {
         get {
            return gxTv_SdtRepository_Numerator_Repnumlast_Z ;
         }

         set {
            gxTv_SdtRepository_Numerator_Repnumlast_Z = value;
         }

      }

      [SoapElement(ElementName = "RepNumDate_Z" )]
      [XmlElement(ElementName = "RepNumDate_Z" )]
      public DateTime gxTpr_Repnumdate_Z
      {
         get {
            return gxTv_SdtRepository_Numerator_Repnumdate_Z ;
         }

         set {
            gxTv_SdtRepository_Numerator_Repnumdate_Z = value;
         }

      }

      /// <summary>
      /// RepNumLast and RepNumLast_Z are not listed here and keep the long default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRepository_Numerator_Repnumid = "";
         gxTv_SdtRepository_Numerator_Repnumdate = (DateTime)(DateTime.MinValue);
         gxTv_SdtRepository_Numerator_Mode = "";
         gxTv_SdtRepository_Numerator_Repnumid_Z = "";
         gxTv_SdtRepository_Numerator_Repnumdate_Z = (DateTime)(DateTime.MinValue);
      }

      protected string gxTv_SdtRepository_Numerator_Repnumid ;
      protected long gxTv_SdtRepository_Numerator_Repnumlast ;
      protected DateTime gxTv_SdtRepository_Numerator_Repnumdate ;
      protected string gxTv_SdtRepository_Numerator_Mode ;
      protected short gxTv_SdtRepository_Numerator_Modified ;
      protected short gxTv_SdtRepository_Numerator_Initialized ;
      protected string gxTv_SdtRepository_Numerator_Repnumid_Z ;
      protected long gxTv_SdtRepository_Numerator_Repnumlast_Z ;
      protected DateTime gxTv_SdtRepository_Numerator_Repnumdate_Z ;
   }

}
