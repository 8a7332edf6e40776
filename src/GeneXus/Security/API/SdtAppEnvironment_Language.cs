/*
 * Holds one language row of an application environment, serialized as AppEnvironment.Language in
 * the genexus.security namespace, with string fields AppEnvLngId, AppEnvNameLng and AppEnvDscLng.
 * Every data setter sets Modified to 1 before storing and then calls SetDirty; the two nullable
 * fields also clear their _N flag, which their SetNull methods raise. Mode and Modified are plain
 * fields that SdtAppEnvironment also writes when one of its keys changes.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Has no transaction of its own; rows sit in the parent's Lng collection and receive Mode INS
   /// and Modified 1 from its key setters.
   /// </summary>
   [XmlRoot(ElementName = "AppEnvironment.Language" )]
   [XmlType(TypeName = "AppEnvironment.Language" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppEnvironment_Language : GxUserType
   {
      public SdtAppEnvironment_Language( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Sets context before initialize, in the same order as the parent, though this initialize
      /// does not read it.
      /// </summary>
      public SdtAppEnvironment_Language( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "AppEnvLngId" )]
      [XmlElement(ElementName = "AppEnvLngId" )]
      public string gxTpr_Appenvlngid
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Appenvlngid ;
         }

         // Modified becomes 1 even when the new id equals the old one; the id has no _N flag.
         set {
            gxTv_SdtAppEnvironment_Language_Modified = 1;
            gxTv_SdtAppEnvironment_Language_Appenvlngid = value;
            SetDirty("AppEnvLngId");
         }

      }

      [SoapElement(ElementName = "AppEnvNameLng" )]
      [XmlElement(ElementName = "AppEnvNameLng" )]
      public string gxTpr_Appenvnamelng
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Appenvnamelng ;
         }

         // Flags the row modified, clears _N, stores and records, in that order; an empty string
         // set this way still counts as a value.
         set {
            gxTv_SdtAppEnvironment_Language_Modified = 1;
            gxTv_SdtAppEnvironment_Language_Appenvnamelng_N = 0;
            gxTv_SdtAppEnvironment_Language_Appenvnamelng = value;
            SetDirty("AppEnvNameLng");
         }

      }

      /// <summary>
      /// Unlike the setter, leaves Modified as it was; only _N, the value and SetDirty change.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Language_Appenvnamelng_SetNull( )
      {
         gxTv_SdtAppEnvironment_Language_Appenvnamelng_N = 1;
         gxTv_SdtAppEnvironment_Language_Appenvnamelng = "";
         SetDirty("AppEnvNameLng");
      }

      [SoapElement(ElementName = "AppEnvDscLng" )]
      [XmlElement(ElementName = "AppEnvDscLng" )]
      public string gxTpr_Appenvdsclng
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Appenvdsclng ;
         }

         set {
            gxTv_SdtAppEnvironment_Language_Modified = 1;
            gxTv_SdtAppEnvironment_Language_Appenvdsclng_N = 0;
            gxTv_SdtAppEnvironment_Language_Appenvdsclng = value;
            SetDirty("AppEnvDscLng");
         }

      }

      /// <summary>
      /// Same as the name's SetNull: empty value, _N = 1, Modified untouched.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Language_Appenvdsclng_SetNull( )
      {
         gxTv_SdtAppEnvironment_Language_Appenvdsclng_N = 1;
         gxTv_SdtAppEnvironment_Language_Appenvdsclng = "";
         SetDirty("AppEnvDscLng");
      }

      /// <summary>
      /// No SetDirty; the parent's key setters write INS here for every row.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Mode ;
         }

         set {
            gxTv_SdtAppEnvironment_Language_Mode = value;
         }

      }

      /// <summary>
      /// Starts at 0 and in this class only ever becomes 1, through the data setters or the
      /// parent's key setters.
      /// </summary>
      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Modified ;
         }

         set {
            gxTv_SdtAppEnvironment_Language_Modified = value;
         }

      }

      /// <summary>
      /// Stored and serialized only; nothing here reads or sets it.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Initialized ;
         }

         set {
            gxTv_SdtAppEnvironment_Language_Initialized = value;
         }

      }

      /// <summary>
      /// Bare get/set pairs; only initialize writes them here, and the parent's key reset does not
      /// reach them.
      /// </summary>
      [SoapElement(ElementName = "AppEnvLngId_Z" )]
      [XmlElement(ElementName = "AppEnvLngId_Z" )]
      public string gxTpr_Appenvlngid_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Appenvlngid_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Language_Appenvlngid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvNameLng_Z" )]
      [XmlElement(ElementName = "AppEnvNameLng_Z" )]
      public string gxTpr_Appenvnamelng_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvDscLng_Z" )]
      [XmlElement(ElementName = "AppEnvDscLng_Z" )]
      public string gxTpr_Appenvdsclng_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z = value;
         }

      }

      /// <summary>
      /// Direct flag access, without SetDirty and without setting Modified.
      /// </summary>
      [SoapElement(ElementName = "AppEnvNameLng_N" )]
      [XmlElement(ElementName = "AppEnvNameLng_N" )]
      public short gxTpr_Appenvnamelng_N
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Appenvnamelng_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Language_Appenvnamelng_N = value;
         }

      }

      [SoapElement(ElementName = "AppEnvDscLng_N" )]
      [XmlElement(ElementName = "AppEnvDscLng_N" )]
      public short gxTpr_Appenvdsclng_N
      {
         get {
            return gxTv_SdtAppEnvironment_Language_Appenvdsclng_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Language_Appenvdsclng_N = value;
         }

      }

      /// <summary>
      /// Empties every string field; Modified, Initialized and the _N flags keep their default of
      /// 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppEnvironment_Language_Appenvlngid = "";
         gxTv_SdtAppEnvironment_Language_Appenvnamelng = "";
         gxTv_SdtAppEnvironment_Language_Appenvdsclng = "";
         gxTv_SdtAppEnvironment_Language_Mode = "";
         gxTv_SdtAppEnvironment_Language_Appenvlngid_Z = "";
         gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z = "";
         gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z = "";
      }

      /// <summary>
      /// Values behind the gxTpr_ properties; the code shown only writes 0 or 1 to Modified and the
      /// _N flags.
      /// </summary>
      protected string gxTv_SdtAppEnvironment_Language_Appenvlngid ;
      protected string gxTv_SdtAppEnvironment_Language_Appenvnamelng ;
      protected string gxTv_SdtAppEnvironment_Language_Appenvdsclng ;
      protected string gxTv_SdtAppEnvironment_Language_Mode ;
      protected short gxTv_SdtAppEnvironment_Language_Modified ;
      protected short gxTv_SdtAppEnvironment_Language_Initialized ;
      protected string gxTv_SdtAppEnvironment_Language_Appenvlngid_Z ;
      protected string gxTv_SdtAppEnvironment_Language_Appenvnamelng_Z ;
      protected string gxTv_SdtAppEnvironment_Language_Appenvdsclng_Z ;
      protected short gxTv_SdtAppEnvironment_Language_Appenvnamelng_N ;
      protected short gxTv_SdtAppEnvironment_Language_Appenvdsclng_N ;
   }

}
