/*
 * Holds one AppPrmTokenType record: a three-part key (RepId, AppId, a GUID string), a name, a
 * description with a short null flag, Mode, Initialized and a _Z copy of each of the five data
 * values, all serialized under fixed element names. The context constructor passes an
 * appprmtokentype_bc to SetTransaction. Load sends a three-value key to LoadKey on the object that
 * getTransaction returns. Changing any key value switches Mode to "INS" and resets every _Z copy,
 * including those of the name and the description. Setting the name or the description never
 * touches Mode. Every data setter and the SetNull method report the element name to SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppPrmTokenType" )]
   [XmlType(TypeName = "AppPrmTokenType" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppPrmTokenType : GxSilentTrnSdt
   {
      /// <summary>
      /// Runs initialize so every string, including the description, starts as "". It assigns no
      /// context and registers no transaction.
      /// </summary>
      public SdtAppPrmTokenType( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAppPrmTokenType( IGxContext context )
      {
         this.context = context;
         initialize();
         // Passes a new appprmtokentype_bc, built on the same context, to SetTransaction, after
         // initialize.
         SetTransaction(new appprmtokentype_bc(context));
      }

      /// <summary>
      /// Packs RepId, AppId and the GUID into an object array in that order for LoadKey. The values
      /// are not checked, so a zero id or an empty GUID is passed on unchanged.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVAppId ,
                        string AVAppPrmTokenTypeGUID )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVAppId, (string)AVAppPrmTokenTypeGUID});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppPrmTokenType_Repid ;
         }

         set {
            // A changed key clears five _Z copies, the name and description included. After RepId
            // goes from 1 to 2, the _Z values read 0, 0, "", "", "" and Mode reads "INS". Setting
            // an equal value leaves all of them as they were.
            if ( gxTv_SdtAppPrmTokenType_Repid != value )
            {
               gxTv_SdtAppPrmTokenType_Mode = "INS";
               gxTv_SdtAppPrmTokenType_Repid_Z = 0;
               gxTv_SdtAppPrmTokenType_Appid_Z = 0;
               gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = "";
               gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = "";
               gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = "";
            }
            // The assignment must follow the comparison above; otherwise the old and new values
            // would always match and no reset would happen.
            gxTv_SdtAppPrmTokenType_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "AppId" )]
      [XmlElement(ElementName = "AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtAppPrmTokenType_Appid ;
         }

         set {
            // The same reset rule as RepId: whichever of the three key parts changes, the whole _Z
            // set is cleared.
            if ( gxTv_SdtAppPrmTokenType_Appid != value )
            {
               gxTv_SdtAppPrmTokenType_Mode = "INS";
               gxTv_SdtAppPrmTokenType_Repid_Z = 0;
               gxTv_SdtAppPrmTokenType_Appid_Z = 0;
               gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = "";
               gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = "";
               gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = "";
            }
            gxTv_SdtAppPrmTokenType_Appid = value;
            SetDirty("AppId");
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeGUID" )]
      [XmlElement(ElementName = "AppPrmTokenTypeGUID" )]
      public string gxTpr_Appprmtokentypeguid
      {
         get {
            return gxTv_SdtAppPrmTokenType_Appprmtokentypeguid ;
         }

         set {
            // The ordinal string comparison treats "ABC" and "abc" as different GUIDs, so a
            // case-only change still resets the _Z copies and Mode.
            if ( gxTv_SdtAppPrmTokenType_Appprmtokentypeguid != value )
            {
               gxTv_SdtAppPrmTokenType_Mode = "INS";
               gxTv_SdtAppPrmTokenType_Repid_Z = 0;
               gxTv_SdtAppPrmTokenType_Appid_Z = 0;
               gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = "";
               gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = "";
               gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = "";
            }
            gxTv_SdtAppPrmTokenType_Appprmtokentypeguid = value;
            SetDirty("AppPrmTokenTypeGUID");
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeName" )]
      [XmlElement(ElementName = "AppPrmTokenTypeName" )]
      public string gxTpr_Appprmtokentypename
      {
         get {
            return gxTv_SdtAppPrmTokenType_Appprmtokentypename ;
         }

         set {
            // The name is not part of the key. The setter does no comparison, leaves Mode and the
            // _Z copies alone and has no null flag to clear.
            gxTv_SdtAppPrmTokenType_Appprmtokentypename = value;
            SetDirty("AppPrmTokenTypeName");
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeDsc" )]
      [XmlElement(ElementName = "AppPrmTokenTypeDsc" )]
      public string gxTpr_Appprmtokentypedsc
      {
         get {
            return gxTv_SdtAppPrmTokenType_Appprmtokentypedsc ;
         }

         set {
            // Assigning any description, even "", clears the null flag to 0. Only SetNull sets it
            // to 1, so an empty description set here differs from a null one only by the _N value.
            gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N = 0;
            gxTv_SdtAppPrmTokenType_Appprmtokentypedsc = value;
            SetDirty("AppPrmTokenTypeDsc");
         }

      }

      /// <summary>
      /// Marks the description null by setting _N to 1, and stores "" so the getter still returns a
      /// string rather than null. A later call to the setter clears _N back to 0.
      /// </summary>
      public void gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_SetNull( )
      {
         gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N = 1;
         gxTv_SdtAppPrmTokenType_Appprmtokentypedsc = "";
         SetDirty("AppPrmTokenTypeDsc");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppPrmTokenType_Mode ;
         }

         set {
            // Stores any string with no SetDirty call and no reset.
            gxTv_SdtAppPrmTokenType_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppPrmTokenType_Initialized ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Repid_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppId_Z" )]
      [XmlElement(ElementName = "AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Appid_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Appid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeGUID_Z" )]
      [XmlElement(ElementName = "AppPrmTokenTypeGUID_Z" )]
      public string gxTpr_Appprmtokentypeguid_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeName_Z" )]
      [XmlElement(ElementName = "AppPrmTokenTypeName_Z" )]
      public string gxTpr_Appprmtokentypename_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeDsc_Z" )]
      [XmlElement(ElementName = "AppPrmTokenTypeDsc_Z" )]
      public string gxTpr_Appprmtokentypedsc_Z
      {
         get {
            return gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z ;
         }

         set {
            gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeDsc_N" )]
      [XmlElement(ElementName = "AppPrmTokenTypeDsc_N" )]
      public short gxTpr_Appprmtokentypedsc_N
      {
         get {
            return gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N ;
         }

         set {
            // Stores the flag as given, with no change to the description and no SetDirty call.
            // Values other than 0 and 1 are accepted as they are.
            gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N = value;
         }

      }

      /// <summary>
      /// The description starts as "" with its _N flag at the default 0, so a fresh record reads as
      /// a non-null empty description.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppPrmTokenType_Appprmtokentypeguid = "";
         gxTv_SdtAppPrmTokenType_Appprmtokentypename = "";
         gxTv_SdtAppPrmTokenType_Appprmtokentypedsc = "";
         gxTv_SdtAppPrmTokenType_Mode = "";
         gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z = "";
         gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z = "";
         gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z = "";
      }

      /// <summary>
      /// Current values behind the data properties.
      /// </summary>
      protected int gxTv_SdtAppPrmTokenType_Repid ;
      protected long gxTv_SdtAppPrmTokenType_Appid ;
      protected string gxTv_SdtAppPrmTokenType_Appprmtokentypeguid ;
      protected string gxTv_SdtAppPrmTokenType_Appprmtokentypename ;
      protected string gxTv_SdtAppPrmTokenType_Appprmtokentypedsc ;
      protected string gxTv_SdtAppPrmTokenType_Mode ;
      protected short gxTv_SdtAppPrmTokenType_Initialized ;
      /// <summary>
      /// Copies that only their own setters write. Any key change clears all five.
      /// </summary>
      protected int gxTv_SdtAppPrmTokenType_Repid_Z ;
      protected long gxTv_SdtAppPrmTokenType_Appid_Z ;
      protected string gxTv_SdtAppPrmTokenType_Appprmtokentypeguid_Z ;
      protected string gxTv_SdtAppPrmTokenType_Appprmtokentypename_Z ;
      protected string gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_Z ;
      /// <summary>
      /// 0 after the setter or a fresh record, 1 after SetNull.
      /// </summary>
      protected short gxTv_SdtAppPrmTokenType_Appprmtokentypedsc_N ;
   }

}
