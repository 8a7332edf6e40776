/*
 * Holds one role permission record for an application type, using the same
 * property-to-protected-field pattern: each data setter stores its value and calls SetDirty with
 * the element name also used for XML and SOAP. Unlike SdtRoleAppPrm, none of its setters change
 * Mode or the _Z fields, so Mode moves only when assigned directly. The two dates and two user
 * strings each carry an _N short that their setters clear to 0 and their SetNull methods set to 1
 * while storing DateTime.MinValue or "". A Property collection is created in initialize, and
 * loading by key runs through the roleapptypeprm_bc transaction attached in the context
 * constructor.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Root and type name RoleAppTypePrm in genexus.security; the same namespace string is handed to
   /// the Property collection in initialize.
   /// </summary>
   [XmlRoot(ElementName = "RoleAppTypePrm" )]
   [XmlType(TypeName = "RoleAppTypePrm" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRoleAppTypePrm : GxSilentTrnSdt
   {
      /// <summary>
      /// Parameterless constructor for serializers; it runs initialize, which builds the Property
      /// collection with whatever context the instance holds at that point, and it attaches no
      /// transaction.
      /// </summary>
      public SdtRoleAppTypePrm( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRoleAppTypePrm( IGxContext context )
      {
         // Context is assigned before initialize so the Property collection created there is built
         // with the caller's context; swapping these two lines would build it with the earlier
         // field value.
         this.context = context;
         initialize();
         // Attaches the transaction that Load later retrieves through getTransaction.
         SetTransaction(new roleapptypeprm_bc(context));
      }

      /// <summary>
      /// Hands the four key values to the transaction's LoadKey in parameter order: RepId as int,
      /// then RoleId, AppTypeId and AppTypePrmId as long.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVRoleId ,
                        long AVAppTypeId ,
                        long AVAppTypePrmId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVRoleId, (long)AVAppTypeId, (long)AVAppTypePrmId});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Repid ;
         }

         // Key setters here store and mark dirty with no comparison, so setting a new RepId leaves
         // Mode and every _Z value as they were. Example: RepId 2 set to 5 gives RepId 5, a
         // SetDirty("RepId") call, and unchanged Mode.
         set {
            gxTv_SdtRoleAppTypePrm_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "RoleId" )]
      [XmlElement(ElementName = "RoleId" )]
      public long gxTpr_Roleid
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleid ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleid = value;
            SetDirty("RoleId");
         }

      }

      [SoapElement(ElementName = "AppTypeId" )]
      [XmlElement(ElementName = "AppTypeId" )]
      public long gxTpr_Apptypeid
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Apptypeid ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Apptypeid = value;
            SetDirty("AppTypeId");
         }

      }

      [SoapElement(ElementName = "AppTypePrmId" )]
      [XmlElement(ElementName = "AppTypePrmId" )]
      public long gxTpr_Apptypeprmid
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Apptypeprmid ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Apptypeprmid = value;
            SetDirty("AppTypePrmId");
         }

      }

      /// <summary>
      /// AppTypePrmName is a plain data field; initialize sets it to "" so a fresh instance never
      /// returns null here.
      /// </summary>
      [SoapElement(ElementName = "AppTypePrmName" )]
      [XmlElement(ElementName = "AppTypePrmName" )]
      public string gxTpr_Apptypeprmname
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Apptypeprmname ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Apptypeprmname = value;
            SetDirty("AppTypePrmName");
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmType" )]
      [XmlElement(ElementName = "RoleAppTypePrmType" )]
      public string gxTpr_Roleapptypeprmtype
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmtype ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmtype = value;
            SetDirty("RoleAppTypePrmType");
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmInh" )]
      [XmlElement(ElementName = "RoleAppTypePrmInh" )]
      public bool gxTpr_Roleapptypeprminh
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprminh ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprminh = value;
            SetDirty("RoleAppTypePrmInh");
         }

      }

      /// <summary>
      /// Assigning any date, including DateTime.MinValue, sets the _N flag to 0, so after this
      /// setter the field counts as holding a value even when it equals the SetNull default.
      /// </summary>
      [SoapElement(ElementName = "RoleAppTypePrmUpdDate" )]
      [XmlElement(ElementName = "RoleAppTypePrmUpdDate" )]
      public DateTime gxTpr_Roleapptypeprmupddate
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_N = 0;
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate = value;
            SetDirty("RoleAppTypePrmUpdDate");
         }

      }

      /// <summary>
      /// Stores DateTime.MinValue with _N 1, so the value alone cannot tell null from an explicit
      /// MinValue; only the flag can. Example: SetNull gives _N 1 with MinValue, and a later set of
      /// any date gives _N 0 with that date.
      /// </summary>
      public void gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_SetNull( )
      {
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_N = 1;
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate = (DateTime)(DateTime.MinValue);
         SetDirty("RoleAppTypePrmUpdDate");
      }

      [SoapElement(ElementName = "RoleAppTypePrmUpdUser" )]
      [XmlElement(ElementName = "RoleAppTypePrmUpdUser" )]
      public string gxTpr_Roleapptypeprmupduser
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser ;
         }

         // The update user setter clears _N to 0 before storing, even when the new value is "".
         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_N = 0;
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser = value;
            SetDirty("RoleAppTypePrmUpdUser");
         }

      }

      /// <summary>
      /// Null for this string is _N 1 with "", so "" with _N 0 and "" with _N 1 differ only in the
      /// flag.
      /// </summary>
      public void gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_SetNull( )
      {
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_N = 1;
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser = "";
         SetDirty("RoleAppTypePrmUpdUser");
      }

      /// <summary>
      /// Plain bool with no _N flag, so false is both the default and an ordinary assigned value.
      /// </summary>
      [SoapElement(ElementName = "RoleAppTypePrmAllItems" )]
      [XmlElement(ElementName = "RoleAppTypePrmAllItems" )]
      public bool gxTpr_Roleapptypeprmallitems
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmallitems ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmallitems = value;
            SetDirty("RoleAppTypePrmAllItems");
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmCreDate" )]
      [XmlElement(ElementName = "RoleAppTypePrmCreDate" )]
      public DateTime gxTpr_Roleapptypeprmcredate
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate ;
         }

         // The creation date follows the update-date pattern: any assigned date clears _N to 0.
         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_N = 0;
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate = value;
            SetDirty("RoleAppTypePrmCreDate");
         }

      }

      /// <summary>
      /// Same as the update-date SetNull: _N becomes 1, the value DateTime.MinValue, and the field
      /// is marked dirty.
      /// </summary>
      public void gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_SetNull( )
      {
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_N = 1;
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate = (DateTime)(DateTime.MinValue);
         SetDirty("RoleAppTypePrmCreDate");
      }

      [SoapElement(ElementName = "RoleAppTypePrmCreUser" )]
      [XmlElement(ElementName = "RoleAppTypePrmCreUser" )]
      public string gxTpr_Roleapptypeprmcreuser
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser ;
         }

         // Clears _N to 0 before storing, so any assignment, "" included, counts as a value.
         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_N = 0;
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser = value;
            SetDirty("RoleAppTypePrmCreUser");
         }

      }

      /// <summary>
      /// Null for the creation user is _N 1 with "", matching the update-user SetNull.
      /// </summary>
      public void gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_SetNull( )
      {
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_N = 1;
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser = "";
         SetDirty("RoleAppTypePrmCreUser");
      }

      /// <summary>
      /// The setter replaces the whole collection reference and marks Property dirty; changing
      /// items inside the existing collection does not call it. Assigning null is stored as is, so
      /// later reads get null instead of the collection built in initialize.
      /// </summary>
      [SoapElement(ElementName = "Property" )]
      [XmlElement(ElementName = "Property" )]
      public GXBCLevelCollection<SdtRoleAppTypePrm_Property> gxTpr_Property
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Property ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Property = value;
            SetDirty("Property");
         }

      }

      /// <summary>
      /// Mode changes only by direct assignment here: initialize sets "", no data setter touches
      /// it, and it has no SetDirty call.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Mode ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Mode = value;
         }

      }

      /// <summary>
      /// Initialized has no SetDirty call and nothing else in this class writes it, so it stays 0
      /// unless assigned.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Initialized ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z properties are plain field access with no SetDirty, and no data setter in this
      /// class resets them.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Repid_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleId_Z" )]
      [XmlElement(ElementName = "RoleId_Z" )]
      public long gxTpr_Roleid_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleid_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppTypeId_Z" )]
      [XmlElement(ElementName = "AppTypeId_Z" )]
      public long gxTpr_Apptypeid_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Apptypeid_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Apptypeid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppTypePrmId_Z" )]
      [XmlElement(ElementName = "AppTypePrmId_Z" )]
      public long gxTpr_Apptypeprmid_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Apptypeprmid_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Apptypeprmid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppTypePrmName_Z" )]
      [XmlElement(ElementName = "AppTypePrmName_Z" )]
      public string gxTpr_Apptypeprmname_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Apptypeprmname_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Apptypeprmname_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmType_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmType_Z" )]
      public string gxTpr_Roleapptypeprmtype_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmtype_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmtype_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmInh_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmInh_Z" )]
      public bool gxTpr_Roleapptypeprminh_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprminh_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprminh_Z = value;
         }

      }

      /// <summary>
      /// The date _Z fields start at DateTime.MinValue from initialize, matching the default of
      /// their data fields.
      /// </summary>
      [SoapElement(ElementName = "RoleAppTypePrmUpdDate_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmUpdDate_Z" )]
      public DateTime gxTpr_Roleapptypeprmupddate_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmUpdUser_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmUpdUser_Z" )]
      public string gxTpr_Roleapptypeprmupduser_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmAllItems_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmAllItems_Z" )]
      public bool gxTpr_Roleapptypeprmallitems_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmallitems_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmallitems_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmCreDate_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmCreDate_Z" )]
      public DateTime gxTpr_Roleapptypeprmcredate_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmCreUser_Z" )]
      [XmlElement(ElementName = "RoleAppTypePrmCreUser_Z" )]
      public string gxTpr_Roleapptypeprmcreuser_Z
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_Z ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_Z = value;
         }

      }

      /// <summary>
      /// The _N properties write only the flag: they neither change the stored value nor call
      /// SetDirty, so setting 1 here keeps whatever date is held, unlike the SetNull method.
      /// </summary>
      [SoapElement(ElementName = "RoleAppTypePrmUpdDate_N" )]
      [XmlElement(ElementName = "RoleAppTypePrmUpdDate_N" )]
      public short gxTpr_Roleapptypeprmupddate_N
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_N ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_N = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmUpdUser_N" )]
      [XmlElement(ElementName = "RoleAppTypePrmUpdUser_N" )]
      public short gxTpr_Roleapptypeprmupduser_N
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_N ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_N = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmCreDate_N" )]
      [XmlElement(ElementName = "RoleAppTypePrmCreDate_N" )]
      public short gxTpr_Roleapptypeprmcredate_N
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_N ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_N = value;
         }

      }

      [SoapElement(ElementName = "RoleAppTypePrmCreUser_N" )]
      [XmlElement(ElementName = "RoleAppTypePrmCreUser_N" )]
      public short gxTpr_Roleapptypeprmcreuser_N
      {
         get {
            return gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_N ;
         }

         set {
            gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_N = value;
         }

      }

      /// <summary>
      /// Strings get "", dates DateTime.MinValue, and Property a new collection created with the
      /// names "RoleAppTypePrm.Property" and "genexus.security"; numeric and bool fields keep 0 or
      /// false, so all four _N flags start at 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleAppTypePrm_Apptypeprmname = "";
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmtype = "";
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser = "";
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser = "";
         gxTv_SdtRoleAppTypePrm_Property = new GXBCLevelCollection<SdtRoleAppTypePrm_Property>( context, "RoleAppTypePrm.Property", "genexus.security");
         gxTv_SdtRoleAppTypePrm_Mode = "";
         gxTv_SdtRoleAppTypePrm_Apptypeprmname_Z = "";
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmtype_Z = "";
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_Z = "";
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_Z = "";
      }

      /// <summary>
      /// Current record values; the first four are the key passed to Load.
      /// </summary>
      protected int gxTv_SdtRoleAppTypePrm_Repid ;
      protected long gxTv_SdtRoleAppTypePrm_Roleid ;
      protected long gxTv_SdtRoleAppTypePrm_Apptypeid ;
      protected long gxTv_SdtRoleAppTypePrm_Apptypeprmid ;
      protected string gxTv_SdtRoleAppTypePrm_Apptypeprmname ;
      protected string gxTv_SdtRoleAppTypePrm_Roleapptypeprmtype ;
      protected bool gxTv_SdtRoleAppTypePrm_Roleapptypeprminh ;
      protected DateTime gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate ;
      protected string gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser ;
      protected bool gxTv_SdtRoleAppTypePrm_Roleapptypeprmallitems ;
      protected DateTime gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate ;
      protected string gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser ;
      /// <summary>
      /// Created in initialize, so it is non-null on a fresh instance until a caller assigns null
      /// through gxTpr_Property.
      /// </summary>
      protected GXBCLevelCollection<SdtRoleAppTypePrm_Property> gxTv_SdtRoleAppTypePrm_Property ;
      protected string gxTv_SdtRoleAppTypePrm_Mode ;
      protected short gxTv_SdtRoleAppTypePrm_Initialized ;
      /// <summary>
      /// _Z counterparts, one per data field except Property, Mode and Initialized.
      /// </summary>
      protected int gxTv_SdtRoleAppTypePrm_Repid_Z ;
      protected long gxTv_SdtRoleAppTypePrm_Roleid_Z ;
      protected long gxTv_SdtRoleAppTypePrm_Apptypeid_Z ;
      protected long gxTv_SdtRoleAppTypePrm_Apptypeprmid_Z ;
      protected string gxTv_SdtRoleAppTypePrm_Apptypeprmname_Z ;
      protected string gxTv_SdtRoleAppTypePrm_Roleapptypeprmtype_Z ;
      protected bool gxTv_SdtRoleAppTypePrm_Roleapptypeprminh_Z ;
      protected DateTime gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_Z ;
      protected string gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_Z ;
      protected bool gxTv_SdtRoleAppTypePrm_Roleapptypeprmallitems_Z ;
      protected DateTime gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_Z ;
      protected string gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_Z ;
      /// <summary>
      /// Null flags: 0 after any setter of the matching field, 1 after its SetNull method.
      /// </summary>
      protected short gxTv_SdtRoleAppTypePrm_Roleapptypeprmupddate_N ;
      protected short gxTv_SdtRoleAppTypePrm_Roleapptypeprmupduser_N ;
      protected short gxTv_SdtRoleAppTypePrm_Roleapptypeprmcredate_N ;
      protected short gxTv_SdtRoleAppTypePrm_Roleapptypeprmcreuser_N ;
   }

}
