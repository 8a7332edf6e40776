/*
 * Holds one repository connection record as serializable properties and lets callers load a stored
 * record by its two-part key. The constructor that takes a context attaches a
 * repositoryconnection_bc as the transaction, and Load reaches that transaction through
 * getTransaction to pass on the key. Each main property setter stores its value in a backing field
 * and then passes the field's XML element name to SetDirty, while the Mode, Initialized and _Z
 * setters only store. Both constructors run initialize, so every string field starts as an empty
 * string rather than null.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// XmlRoot and XmlType fix the serialized element and type name as RepositoryConnection in the
   /// genexus.security namespace, so XML written or read by XmlSerializer uses these names whatever
   /// the C# class is called.
   /// </summary>
   [XmlRoot(ElementName = "RepositoryConnection" )]
   [XmlType(TypeName = "RepositoryConnection" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRepositoryConnection : GxSilentTrnSdt
   {
      /// <summary>
      /// Serializers need this public parameterless constructor; it assigns no context and attaches
      /// no transaction, so only the string defaults from initialize are in place afterwards.
      /// </summary>
      public SdtRepositoryConnection( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRepositoryConnection( IGxContext context )
      {
         // The context is stored on the instance, and the same context goes to the
         // repositoryconnection_bc that SetTransaction attaches for later getTransaction calls in
         // Load.
         this.context = context;
         initialize();
         SetTransaction(new repositoryconnection_bc(context));
      }

      /// <summary>
      /// Loads the record identified by the pair (AVRepId, AVRepConName); the key array always
      /// holds exactly these two values. Example: Load(3, "main") sends new Object[] {3, "main"} to
      /// LoadKey.
      /// </summary>
      public void Load( int AVRepId ,
                        string AVRepConName )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The int and the string are boxed into an object array in parameter order, RepId first;
         // Load itself returns nothing.
         obj.LoadKey(new Object[] {(int)AVRepId, (string)AVRepConName});
      }

      /// <summary>
      /// ElementName sets the name used in both XML and SOAP serialization, so the property name
      /// gxTpr_Repid can change without altering serialized data, but changing "RepId" here changes
      /// the wire format.
      /// </summary>
      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRepositoryConnection_Repid ;
         }

         // The setter makes no comparison with the old value, so assigning the same value again
         // still calls SetDirty; the other main setters behave the same way with their own element
         // names.
         set {
            gxTv_SdtRepositoryConnection_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "RepConName" )]
      [XmlElement(ElementName = "RepConName" )]
      public string gxTpr_Repconname
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconname ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconname = value;
            SetDirty("RepConName");
         }

      }

      [SoapElement(ElementName = "RepConUser" )]
      [XmlElement(ElementName = "RepConUser" )]
      public string gxTpr_Repconuser
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconuser ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconuser = value;
            SetDirty("RepConUser");
         }

      }

      [SoapElement(ElementName = "RepConPwd" )]
      [XmlElement(ElementName = "RepConPwd" )]
      public string gxTpr_Repconpwd
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconpwd ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconpwd = value;
            SetDirty("RepConPwd");
         }

      }

      [SoapElement(ElementName = "RepConKey" )]
      [XmlElement(ElementName = "RepConKey" )]
      public string gxTpr_Repconkey
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconkey ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconkey = value;
            SetDirty("RepConKey");
         }

      }

      [SoapElement(ElementName = "RepConLng" )]
      [XmlElement(ElementName = "RepConLng" )]
      public string gxTpr_Repconlng
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconlng ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconlng = value;
            SetDirty("RepConLng");
         }

      }

      [SoapElement(ElementName = "RepConChaExpire" )]
      [XmlElement(ElementName = "RepConChaExpire" )]
      public int gxTpr_Repconchaexpire
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconchaexpire ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconchaexpire = value;
            SetDirty("RepConChaExpire");
         }

      }

      [SoapElement(ElementName = "RepConSrvSpecify" )]
      [XmlElement(ElementName = "RepConSrvSpecify" )]
      public bool gxTpr_Repconsrvspecify
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconsrvspecify ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconsrvspecify = value;
            SetDirty("RepConSrvSpecify");
         }

      }

      /// <summary>
      /// Mode and Initialized have setters that only store the value and never call SetDirty,
      /// unlike the record fields above.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRepositoryConnection_Mode ;
         }

         set {
            gxTv_SdtRepositoryConnection_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRepositoryConnection_Initialized ;
         }

         set {
            gxTv_SdtRepositoryConnection_Initialized = value;
         }

      }

      /// <summary>
      /// Each _Z property mirrors a main field with the same type and an element name ending in _Z;
      /// its setter stores only and makes no SetDirty call, so assigning it is not passed on the
      /// way the main fields are.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtRepositoryConnection_Repid_Z ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "RepConName_Z" )]
      [XmlElement(ElementName = "RepConName_Z" )]
      public string gxTpr_Repconname_Z
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconname_Z ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconname_Z = value;
         }

      }

      [SoapElement(ElementName = "RepConUser_Z" )]
      [XmlElement(ElementName = "RepConUser_Z" )]
      public string gxTpr_Repconuser_Z
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconuser_Z ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconuser_Z = value;
         }

      }

      [SoapElement(ElementName = "RepConPwd_Z" )]
      [XmlElement(ElementName = "RepConPwd_Z" )]
      public string gxTpr_Repconpwd_Z
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconpwd_Z ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconpwd_Z = value;
         }

      }

      [SoapElement(ElementName = "RepConKey_Z" )]
      [XmlElement(ElementName = "RepConKey_Z" )]
      public string gxTpr_Repconkey_Z
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconkey_Z ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconkey_Z = value;
         }

      }

      [SoapElement(ElementName = "RepConLng_Z" )]
      [XmlElement(ElementName = "RepConLng_Z" )]
      public string gxTpr_Repconlng_Z
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconlng_Z ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconlng_Z = value;
         }

      }

      [SoapElement(ElementName = "RepConChaExpire_Z" )]
      [XmlElement(ElementName = "RepConChaExpire_Z" )]
      public int gxTpr_Repconchaexpire_Z
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconchaexpire_Z ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconchaexpire_Z = value;
         }

      }

      [SoapElement(ElementName = "RepConSrvSpecify_Z" )]
      [XmlElement(ElementName = "RepConSrvSpecify_Z" )]
      public bool gxTpr_Repconsrvspecify_Z
      {
         get {
            return gxTv_SdtRepositoryConnection_Repconsrvspecify_Z ;
         }

         set {
            gxTv_SdtRepositoryConnection_Repconsrvspecify_Z = value;
         }

      }

      /// <summary>
      /// Sets every string field, Mode and all five _Z strings included, to an empty string so none
      /// starts as null; int, short and bool fields are not touched and keep the language defaults
      /// of 0 and false on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRepositoryConnection_Repconname = "";
         gxTv_SdtRepositoryConnection_Repconuser = "";
         gxTv_SdtRepositoryConnection_Repconpwd = "";
         gxTv_SdtRepositoryConnection_Repconkey = "";
         gxTv_SdtRepositoryConnection_Repconlng = "";
         gxTv_SdtRepositoryConnection_Mode = "";
         gxTv_SdtRepositoryConnection_Repconname_Z = "";
         gxTv_SdtRepositoryConnection_Repconuser_Z = "";
         gxTv_SdtRepositoryConnection_Repconpwd_Z = "";
         gxTv_SdtRepositoryConnection_Repconkey_Z = "";
         gxTv_SdtRepositoryConnection_Repconlng_Z = "";
      }

      /// <summary>
      /// The backing fields are protected, so derived classes can read or write them directly,
      /// bypassing the setters and their SetDirty calls.
      /// </summary>
      protected int gxTv_SdtRepositoryConnection_Repid ;
      protected string gxTv_SdtRepositoryConnection_Repconname ;
      protected string gxTv_SdtRepositoryConnection_Repconuser ;
      protected string gxTv_SdtRepositoryConnection_Repconpwd ;
      protected string gxTv_SdtRepositoryConnection_Repconkey ;
      protected string gxTv_SdtRepositoryConnection_Repconlng ;
      protected int gxTv_SdtRepositoryConnection_Repconchaexpire ;
      protected bool gxTv_SdtRepositoryConnection_Repconsrvspecify ;
      protected string gxTv_SdtRepositoryConnection_Mode ;
      protected short gxTv_SdtRepositoryConnection_Initialized ;
      protected int gxTv_SdtRepositoryConnection_Repid_Z ;
      protected string gxTv_SdtRepositoryConnection_Repconname_Z ;
      protected string gxTv_SdtRepositoryConnection_Repconuser_Z ;
      protected string gxTv_SdtRepositoryConnection_Repconpwd_Z ;
      protected string gxTv_SdtRepositoryConnection_Repconkey_Z ;
      protected string gxTv_SdtRepositoryConnection_Repconlng_Z ;
      protected int gxTv_SdtRepositoryConnection_Repconchaexpire_Z ;
      protected bool gxTv_SdtRepositoryConnection_Repconsrvspecify_Z ;
   }

}
