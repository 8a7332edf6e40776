/*
 * Holds one role–application permission record as a serializable object whose public properties
 * read and write protected fields, exposed to XML and SOAP under the element names in their
 * attributes. Each data setter stores its value and then calls SetDirty with that same element
 * name, while Mode, Initialized and the _Z properties are plain field access with no such call.
 * The five properties that Load takes as its key share one rule: assigning a different value
 * switches Mode to "INS" and clears every _Z field before the new value is stored. Loading by key
 * goes through the transaction object attached in the context constructor; the parameterless
 * constructor attaches none in this class.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The XML root and type names are both RoleAppPrm in the genexus.security namespace, so
   /// renaming them changes the element and namespace every serialized instance carries.
   /// </summary>
   [XmlRoot(ElementName = "RoleAppPrm" )]
   [XmlType(TypeName = "RoleAppPrm" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRoleAppPrm : GxSilentTrnSdt
   {
      /// <summary>
      /// Used when an instance is created without a context, as XmlSerializer requires; it only
      /// gives the string fields empty values and attaches no transaction, so Load has nothing from
      /// this class to delegate to.
      /// </summary>
      public SdtRoleAppPrm( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRoleAppPrm( IGxContext context )
      {
         // The instance keeps the caller's context and hands the same context to the roleappprm_bc
         // it attaches as its transaction.
         this.context = context;
         initialize();
         SetTransaction(new roleappprm_bc(context));
      }

      /// <summary>
      /// Passes the five key values to the attached transaction's LoadKey as one object array in
      /// parameter order: RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken. Reordering either the
      /// parameters or the array changes which value lands in which slot.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVRoleId ,
                        long AVAppId ,
                        string AVAppPrmGUID ,
                        string AVRoleAppPrmToken )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVRoleId, (long)AVAppId, (string)AVAppPrmGUID, (string)AVRoleAppPrmToken});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRoleAppPrm_Repid ;
         }

         set {
            // Comparing first means re-assigning the current value leaves Mode and the _Z fields
            // alone but still marks RepId dirty. Example: RepId 3 set to 4 gives Mode "INS", all
            // seven _Z fields back to 0, "" or false, then RepId 4; setting 4 again only repeats
            // the assignment and SetDirty.
            if ( gxTv_SdtRoleAppPrm_Repid != value )
            {
               gxTv_SdtRoleAppPrm_Mode = "INS";
               gxTv_SdtRoleAppPrm_Repid_Z = 0;
               gxTv_SdtRoleAppPrm_Roleid_Z = 0;
               gxTv_SdtRoleAppPrm_Appid_Z = 0;
               gxTv_SdtRoleAppPrm_Appprmguid_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtoken_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtype_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprminh_Z = false;
            }
            gxTv_SdtRoleAppPrm_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "RoleId" )]
      [XmlElement(ElementName = "RoleId" )]
      public long gxTpr_Roleid
      {
         get {
            return gxTv_SdtRoleAppPrm_Roleid ;
         }

         set {
            // Same reset as RepId: a changed RoleId sets Mode to "INS" and clears all seven _Z
            // fields, not only RoleId_Z.
            if ( gxTv_SdtRoleAppPrm_Roleid != value )
            {
               gxTv_SdtRoleAppPrm_Mode = "INS";
               gxTv_SdtRoleAppPrm_Repid_Z = 0;
               gxTv_SdtRoleAppPrm_Roleid_Z = 0;
               gxTv_SdtRoleAppPrm_Appid_Z = 0;
               gxTv_SdtRoleAppPrm_Appprmguid_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtoken_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtype_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprminh_Z = false;
            }
            gxTv_SdtRoleAppPrm_Roleid = value;
            SetDirty("RoleId");
         }

      }

      [SoapElement(ElementName = "AppId" )]
      [XmlElement(ElementName = "AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtRoleAppPrm_Appid ;
         }

         set {
            // AppId follows the same rule as the other key setters; the reset runs before the new
            // value is stored, so the _Z fields never see the new AppId.
            if ( gxTv_SdtRoleAppPrm_Appid != value )
            {
               gxTv_SdtRoleAppPrm_Mode = "INS";
               gxTv_SdtRoleAppPrm_Repid_Z = 0;
               gxTv_SdtRoleAppPrm_Roleid_Z = 0;
               gxTv_SdtRoleAppPrm_Appid_Z = 0;
               gxTv_SdtRoleAppPrm_Appprmguid_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtoken_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtype_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprminh_Z = false;
            }
            gxTv_SdtRoleAppPrm_Appid = value;
            SetDirty("AppId");
         }

      }

      [SoapElement(ElementName = "AppPrmGUID" )]
      [XmlElement(ElementName = "AppPrmGUID" )]
      public string gxTpr_Appprmguid
      {
         get {
            return gxTv_SdtRoleAppPrm_Appprmguid ;
         }

         set {
            // String != compares contents, so assigning an equal string from another source does
            // not trigger the reset, while switching between null and "" does.
            if ( gxTv_SdtRoleAppPrm_Appprmguid != value )
            {
               gxTv_SdtRoleAppPrm_Mode = "INS";
               gxTv_SdtRoleAppPrm_Repid_Z = 0;
               gxTv_SdtRoleAppPrm_Roleid_Z = 0;
               gxTv_SdtRoleAppPrm_Appid_Z = 0;
               gxTv_SdtRoleAppPrm_Appprmguid_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtoken_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtype_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprminh_Z = false;
            }
            gxTv_SdtRoleAppPrm_Appprmguid = value;
            SetDirty("AppPrmGUID");
         }

      }

      [SoapElement(ElementName = "RoleAppPrmToken" )]
      [XmlElement(ElementName = "RoleAppPrmToken" )]
      public string gxTpr_Roleappprmtoken
      {
         get {
            return gxTv_SdtRoleAppPrm_Roleappprmtoken ;
         }

         set {
            // RoleAppPrmToken is the last of the five Load key values and resets Mode and the _Z
            // fields the same way.
            if ( gxTv_SdtRoleAppPrm_Roleappprmtoken != value )
            {
               gxTv_SdtRoleAppPrm_Mode = "INS";
               gxTv_SdtRoleAppPrm_Repid_Z = 0;
               gxTv_SdtRoleAppPrm_Roleid_Z = 0;
               gxTv_SdtRoleAppPrm_Appid_Z = 0;
               gxTv_SdtRoleAppPrm_Appprmguid_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtoken_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprmtype_Z = "";
               gxTv_SdtRoleAppPrm_Roleappprminh_Z = false;
            }
            gxTv_SdtRoleAppPrm_Roleappprmtoken = value;
            SetDirty("RoleAppPrmToken");
         }

      }

      /// <summary>
      /// Not one of the key values, so changing RoleAppPrmType never touches Mode or the _Z fields;
      /// it only stores and marks the field dirty.
      /// </summary>
      [SoapElement(ElementName = "RoleAppPrmType" )]
      [XmlElement(ElementName = "RoleAppPrmType" )]
      public string gxTpr_Roleappprmtype
      {
         get {
            return gxTv_SdtRoleAppPrm_Roleappprmtype ;
         }

         set {
            gxTv_SdtRoleAppPrm_Roleappprmtype = value;
            SetDirty("RoleAppPrmType");
         }

      }

      /// <summary>
      /// Like RoleAppPrmType, this flag is stored and marked dirty with no Mode or _Z reset.
      /// </summary>
      [SoapElement(ElementName = "RoleAppPrmInh" )]
      [XmlElement(ElementName = "RoleAppPrmInh" )]
      public bool gxTpr_Roleappprminh
      {
         get {
            return gxTv_SdtRoleAppPrm_Roleappprminh ;
         }

         set {
            gxTv_SdtRoleAppPrm_Roleappprminh = value;
            SetDirty("RoleAppPrmInh");
         }

      }

      /// <summary>
      /// Mode is read and written without SetDirty; it starts as "" from initialize, and the five
      /// key setters are the only code here that set it, always to "INS".
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRoleAppPrm_Mode ;
         }

         set {
            gxTv_SdtRoleAppPrm_Mode = value;
         }

      }

      /// <summary>
      /// Initialized has no SetDirty call and nothing else in this class writes it, so it stays 0
      /// unless a caller or serializer assigns it.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRoleAppPrm_Initialized ;
         }

         set {
            gxTv_SdtRoleAppPrm_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z properties are plain field access without SetDirty; apart from these setters, the
      /// key setters are the only code here that change them.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtRoleAppPrm_Repid_Z ;
         }

         set {
            gxTv_SdtRoleAppPrm_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleId_Z" )]
      [XmlElement(ElementName = "RoleId_Z" )]
      public long gxTpr_Roleid_Z
      {
         get {
            return gxTv_SdtRoleAppPrm_Roleid_Z ;
         }

         set {
            gxTv_SdtRoleAppPrm_Roleid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppId_Z" )]
      [XmlElement(ElementName = "AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtRoleAppPrm_Appid_Z ;
         }

         set {
            gxTv_SdtRoleAppPrm_Appid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmGUID_Z" )]
      [XmlElement(ElementName = "AppPrmGUID_Z" )]
      public string gxTpr_Appprmguid_Z
      {
         get {
            return gxTv_SdtRoleAppPrm_Appprmguid_Z ;
         }

         set {
            gxTv_SdtRoleAppPrm_Appprmguid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppPrmToken_Z" )]
      [XmlElement(ElementName = "RoleAppPrmToken_Z" )]
      public string gxTpr_Roleappprmtoken_Z
      {
         get {
            return gxTv_SdtRoleAppPrm_Roleappprmtoken_Z ;
         }

         set {
            gxTv_SdtRoleAppPrm_Roleappprmtoken_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppPrmType_Z" )]
      [XmlElement(ElementName = "RoleAppPrmType_Z" )]
      public string gxTpr_Roleappprmtype_Z
      {
         get {
            return gxTv_SdtRoleAppPrm_Roleappprmtype_Z ;
         }

         set {
            gxTv_SdtRoleAppPrm_Roleappprmtype_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppPrmInh_Z" )]
      [XmlElement(ElementName = "RoleAppPrmInh_Z" )]
      public bool gxTpr_Roleappprminh_Z
      {
         get {
            return gxTv_SdtRoleAppPrm_Roleappprminh_Z ;
         }

         set {
            gxTv_SdtRoleAppPrm_Roleappprminh_Z = value;
         }

      }

      /// <summary>
      /// Gives every string field "" so getters return an empty string rather than null on a fresh
      /// instance; int, long and bool fields keep their defaults of 0 and false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleAppPrm_Appprmguid = "";
         gxTv_SdtRoleAppPrm_Roleappprmtoken = "";
         gxTv_SdtRoleAppPrm_Roleappprmtype = "";
         gxTv_SdtRoleAppPrm_Mode = "";
         gxTv_SdtRoleAppPrm_Appprmguid_Z = "";
         gxTv_SdtRoleAppPrm_Roleappprmtoken_Z = "";
         gxTv_SdtRoleAppPrm_Roleappprmtype_Z = "";
      }

      /// <summary>
      /// Current values of the record, one per data property; the first five form the key passed to
      /// Load.
      /// </summary>
      protected int gxTv_SdtRoleAppPrm_Repid ;
      protected long gxTv_SdtRoleAppPrm_Roleid ;
      protected long gxTv_SdtRoleAppPrm_Appid ;
      protected string gxTv_SdtRoleAppPrm_Appprmguid ;
      protected string gxTv_SdtRoleAppPrm_Roleappprmtoken ;
      protected string gxTv_SdtRoleAppPrm_Roleappprmtype ;
      protected bool gxTv_SdtRoleAppPrm_Roleappprminh ;
      protected string gxTv_SdtRoleAppPrm_Mode ;
      protected short gxTv_SdtRoleAppPrm_Initialized ;
      /// <summary>
      /// One _Z field per data field with the same type; any key setter that sees a changed value
      /// resets all of them together.
      /// </summary>
      protected int gxTv_SdtRoleAppPrm_Repid_Z ;
      protected long gxTv_SdtRoleAppPrm_Roleid_Z ;
      protected long gxTv_SdtRoleAppPrm_Appid_Z ;
      protected string gxTv_SdtRoleAppPrm_Appprmguid_Z ;
      protected string gxTv_SdtRoleAppPrm_Roleappprmtoken_Z ;
      protected string gxTv_SdtRoleAppPrm_Roleappprmtype_Z ;
      protected bool gxTv_SdtRoleAppPrm_Roleappprminh_Z ;
   }

}
