/*
 * Holds one numerator of an application: an id, the last number as a long, and a date. Bookkeeping
 * fields sit beside them: Mode, Modified, Initialized and _Z copies of the three values. The three
 * main setters set Modified to 1 and call SetDirty with the element name, while the bookkeeping
 * setters only store their value. Nothing here computes a next number, because AppNumLast is plain
 * storage that this class never changes on its own. Both constructors call initialize.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "Application.Numerator" )]
   [XmlType(TypeName = "Application.Numerator" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplication_Numerator : GxUserType
   {
      public SdtApplication_Numerator( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtApplication_Numerator( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AppNumId" )]
      [XmlElement(ElementName = "AppNumId" )]
      public string gxTpr_Appnumid
      {
         get {
            return gxTv_SdtApplication_Numerator_Appnumid ;
         }

         set {
            // Modified goes to 1 on every write, even when the new value equals the old one,
            // because no comparison is made.
            gxTv_SdtApplication_Numerator_Modified = 1;
            gxTv_SdtApplication_Numerator_Appnumid = value;
            SetDirty("AppNumId");
         }

      }

      [SoapElement(ElementName = "AppNumLast" )]
      [XmlElement(ElementName = "AppNumLast" )]
      public long gxTpr_Appnumlast
      {
         get {
            return gxTv_SdtApplication_Numerator_Appnumlast ;
         }

         // AppNumLast is a long with no bounds check, so values are stored as given.
         set {
            gxTv_SdtApplication_Numerator_Modified = 1;
            gxTv_SdtApplication_Numerator_Appnumlast = value;
            SetDirty("AppNumLast");
         }

      }

      [SoapElement(ElementName = "AppNumDate" )]
      [XmlElement(ElementName = "AppNumDate" )]
      public DateTime gxTpr_Appnumdate
      {
         get {
            return gxTv_SdtApplication_Numerator_Appnumdate ;
         }

         // There is no null flag for the date, so an unset date holds the DateTime.MinValue
         // assigned by initialize.
         set {
            gxTv_SdtApplication_Numerator_Modified = 1;
            gxTv_SdtApplication_Numerator_Appnumdate = value;
            SetDirty("AppNumDate");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtApplication_Numerator_Mode ;
         }

         // Mode is kept out of change tracking, because its setter neither raises Modified nor
         // calls SetDirty.
         set {
            gxTv_SdtApplication_Numerator_Mode = value;
         }

      }

      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtApplication_Numerator_Modified ;
         }

         set {
            gxTv_SdtApplication_Numerator_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtApplication_Numerator_Initialized ;
         }

         set {
            gxTv_SdtApplication_Numerator_Initialized = value;
         }

      }

      [SoapElement(ElementName = "AppNumId_Z" )]
      [XmlElement(ElementName = "AppNumId_Z" )]
      public string gxTpr_Appnumid_Z
      {
         get {
            return gxTv_SdtApplication_Numerator_Appnumid_Z ;
         }

         set {
            gxTv_SdtApplication_Numerator_Appnumid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppNumLast_Z" )]
      [XmlElement(ElementName = "AppNumLast_Z" )]
      public long gxTpr_Appnumlast_Z
      {
         get {
            return gxTv_SdtApplication_Numerator_Appnumlast_Z ;
         }

         // The main setters do not update the _Z copies, so AppNumLast_Z keeps whatever was last
         // written to it directly.
         set {
            gxTv_SdtApplication_Numerator_Appnumlast_Z = value;
         }

      }

      [SoapElement(ElementName = "AppNumDate_Z" )]
      [XmlElement(ElementName = "AppNumDate_Z" )]
      public DateTime gxTpr_Appnumdate_Z
      {
         get {
            return gxTv_SdtApplication_Numerator_Appnumdate_Z ;
         }

         set {
            gxTv_SdtApplication_Numerator_Appnumdate_Z = value;
         }

      }

      /// <summary>
      /// Sets the strings to empty and both dates to DateTime.MinValue, which equals
      /// default(DateTime). AppNumLast, AppNumLast_Z, Modified and Initialized are not reset, so
      /// calling it again on a used object leaves them as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplication_Numerator_Appnumid = "";
         gxTv_SdtApplication_Numerator_Appnumdate = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplication_Numerator_Mode = "";
         gxTv_SdtApplication_Numerator_Appnumid_Z = "";
         gxTv_SdtApplication_Numerator_Appnumdate_Z = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Protected fields can be changed by subclasses without raising Modified or calling
      /// SetDirty.
      /// </summary>
      protected string gxTv_SdtApplication_Numerator_Appnumid ;
      protected long gxTv_SdtApplication_Numerator_Appnumlast ;
      protected DateTime gxTv_SdtApplication_Numerator_Appnumdate ;
      protected string gxTv_SdtApplication_Numerator_Mode ;
      protected short gxTv_SdtApplication_Numerator_Modified ;
      protected short gxTv_SdtApplication_Numerator_Initialized ;
      protected string gxTv_SdtApplication_Numerator_Appnumid_Z ;
      protected long gxTv_SdtApplication_Numerator_Appnumlast_Z ;
      protected DateTime gxTv_SdtApplication_Numerator_Appnumdate_Z ;
   }

}
