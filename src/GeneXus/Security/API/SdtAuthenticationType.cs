/*
 * Holds one authentication type record keyed by repository id and type name, with its type,
 * function, enabled flag and description, plus Mode, Initialized and _Z copies of each value.
 * Unlike the other types in this namespace it derives from GxSilentTrnSdt. The context constructor
 * attaches an authenticationtype_bc transaction through SetTransaction, and Load hands the two key
 * values to that transaction's LoadKey. Setters of the six data fields call SetDirty with their
 * element name. There is no Modified flag and no null flag, and the Mode, Initialized and _Z
 * setters only store values. Both constructors call initialize first.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AuthenticationType" )]
   [XmlType(TypeName = "AuthenticationType" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAuthenticationType : GxSilentTrnSdt
   {
      /// <summary>
      /// XmlSerializer builds instances through this constructor. It neither assigns context nor
      /// calls SetTransaction, so Load on such an instance depends on whatever getTransaction
      /// returns when no transaction was set here.
      /// </summary>
      public SdtAuthenticationType( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAuthenticationType( IGxContext context )
      {
         this.context = context;
         initialize();
         // The transaction is created after initialize and with the same context, so the data
         // fields are already emptied when it is attached.
         SetTransaction(new authenticationtype_bc(context));
      }

      /// <summary>
      /// Takes the transaction attached through SetTransaction and passes the key as an object
      /// array, RepId first and AutTypeName second; for example Load(1, "Local") sends {1,
      /// "Local"}. Load returns nothing itself, so any change to this object comes from LoadKey.
      /// </summary>
      public void Load( int AVRepId ,
                        string AVAutTypeName )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The casts only box the arguments into the object array, and the key order has to match
         // what LoadKey on the attached transaction expects.
         obj.LoadKey(new Object[] {(int)AVRepId, (string)AVAutTypeName});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAuthenticationType_Repid ;
         }

         // RepId is half of the key used by Load, and changing it here does not reload the record.
         set {
            gxTv_SdtAuthenticationType_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "AutTypeName" )]
      [XmlElement(ElementName = "AutTypeName" )]
      public string gxTpr_Auttypename
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypename ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypename = value;
            SetDirty("AutTypeName");
         }

      }

      [SoapElement(ElementName = "AutTypeType" )]
      [XmlElement(ElementName = "AutTypeType" )]
      public string gxTpr_Auttypetype
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypetype ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypetype = value;
            SetDirty("AutTypeType");
         }

      }

      [SoapElement(ElementName = "AutTypeFunc" )]
      [XmlElement(ElementName = "AutTypeFunc" )]
      public string gxTpr_Auttypefunc
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypefunc ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypefunc = value;
            SetDirty("AutTypeFunc");
         }

      }

      /// <summary>
      /// AutTypeIsEna is a plain bool that is false after construction, because initialize does not
      /// set it.
      /// </summary>
      [SoapElement(ElementName = "AutTypeIsEna" )]
      [XmlElement(ElementName = "AutTypeIsEna" )]
      public bool gxTpr_Auttypeisena
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypeisena ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypeisena = value;
            SetDirty("AutTypeIsEna");
         }

      }

      [SoapElement(ElementName = "AutTypeDsc" )]
      [XmlElement(ElementName = "AutTypeDsc" )]
      public string gxTpr_Auttypedsc
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypedsc ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypedsc = value;
            SetDirty("AutTypeDsc");
         }

      }

      /// <summary>
      /// Mode and every property after it are stored without SetDirty.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAuthenticationType_Mode ;
         }

         set {
            gxTv_SdtAuthenticationType_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAuthenticationType_Initialized ;
         }

         set {
            gxTv_SdtAuthenticationType_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z properties are separate storage; writing RepId or any other data field does not
      /// update its _Z copy.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAuthenticationType_Repid_Z ;
         }

         set {
            gxTv_SdtAuthenticationType_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "AutTypeName_Z" )]
      [XmlElement(ElementName = "AutTypeName_Z" )]
      public string gxTpr_Auttypename_Z
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypename_Z ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypename_Z = value;
         }

      }

      [SoapElement(ElementName = "AutTypeType_Z" )]
      [XmlElement(ElementName = "AutTypeType_Z" )]
      public string gxTpr_Auttypetype_Z
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypetype_Z ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypetype_Z = value;
         }

      }

      [SoapElement(ElementName = "AutTypeFunc_Z" )]
      [XmlElement(ElementName = "AutTypeFunc_Z" )]
      public string gxTpr_Auttypefunc_Z
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypefunc_Z ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypefunc_Z = value;
         }

      }

      [SoapElement(ElementName = "AutTypeIsEna_Z" )]
      [XmlElement(ElementName = "AutTypeIsEna_Z" )]
      public bool gxTpr_Auttypeisena_Z
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypeisena_Z ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypeisena_Z = value;
         }

      }

      [SoapElement(ElementName = "AutTypeDsc_Z" )]
      [XmlElement(ElementName = "AutTypeDsc_Z" )]
      public string gxTpr_Auttypedsc_Z
      {
         get {
            return gxTv_SdtAuthenticationType_Auttypedsc_Z ;
         }

         set {
            gxTv_SdtAuthenticationType_Auttypedsc_Z = value;
         }

      }

      /// <summary>
      /// Empties the four data strings, Mode and the four string _Z copies. RepId, RepId_Z,
      /// AutTypeIsEna, AutTypeIsEna_Z and Initialized keep their values, which are 0 or false on a
      /// new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAuthenticationType_Auttypename = "";
         gxTv_SdtAuthenticationType_Auttypetype = "";
         gxTv_SdtAuthenticationType_Auttypefunc = "";
         gxTv_SdtAuthenticationType_Auttypedsc = "";
         gxTv_SdtAuthenticationType_Mode = "";
         gxTv_SdtAuthenticationType_Auttypename_Z = "";
         gxTv_SdtAuthenticationType_Auttypetype_Z = "";
         gxTv_SdtAuthenticationType_Auttypefunc_Z = "";
         gxTv_SdtAuthenticationType_Auttypedsc_Z = "";
      }

      /// <summary>
      /// Protected fields let subclasses change values without calling SetDirty.
      /// </summary>
      protected int gxTv_SdtAuthenticationType_Repid ;
      protected string gxTv_SdtAuthenticationType_Auttypename ;
      protected string gxTv_SdtAuthenticationType_Auttypetype ;
      protected string gxTv_SdtAuthenticationType_Auttypefunc ;
      protected bool gxTv_SdtAuthenticationType_Auttypeisena ;
      protected string gxTv_SdtAuthenticationType_Auttypedsc ;
      protected string gxTv_SdtAuthenticationType_Mode ;
      protected short gxTv_SdtAuthenticationType_Initialized ;
      protected int gxTv_SdtAuthenticationType_Repid_Z ;
      protected string gxTv_SdtAuthenticationType_Auttypename_Z ;
      protected string gxTv_SdtAuthenticationType_Auttypetype_Z ;
      protected string gxTv_SdtAuthenticationType_Auttypefunc_Z ;
      protected bool gxTv_SdtAuthenticationType_Auttypeisena_Z ;
      protected string gxTv_SdtAuthenticationType_Auttypedsc_Z ;
   }

}
