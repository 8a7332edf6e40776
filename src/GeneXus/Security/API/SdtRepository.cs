/*
 * Represents one repository record: fifty scalar settings, three child collections and bookkeeping
 * members, serialized under the element Repository in the genexus.security namespace. It derives
 * from GxSilentTrnSdt; the context constructor attaches a repository_bc object through
 * SetTransaction, and Load forwards an int key to whatever getTransaction returns. Each scalar
 * setter stores its value and passes the matching XML element name to SetDirty, and the seven
 * nullable members also keep a _N flag that the setter clears and a SetNull method raises. Every
 * scalar also has a _Z twin, and the twins, the _N properties, Mode and Initialized are written
 * without SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The element and type names are spelled out, so the XML keeps the name Repository whatever the
   /// C# class is called; the namespace matches the one given to the three child collections in
   /// initialize.
   /// </summary>
   [XmlRoot(ElementName = "Repository" )]
   [XmlType(TypeName = "Repository" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRepository : GxSilentTrnSdt
   {
      /// <summary>
      /// Used by XmlSerializer. Only the fields are reset here: this constructor assigns neither
      /// context nor a transaction, so the three collections built by initialize receive context as
      /// it stands at that point, and SetTransaction is never called on this path.
      /// </summary>
      public SdtRepository( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Order matters: context is stored first because initialize passes it to the three
      /// GXBCLevelCollection instances, and SetTransaction follows once the fields have been reset.
      /// </summary>
      public SdtRepository( IGxContext context )
      {
         this.context = context;
         initialize();
         // A new repository_bc is built on the same context and handed to SetTransaction, so each
         // instance created through this constructor gets its own.
         SetTransaction(new repository_bc(context));
      }

      /// <summary>
      /// Loads by key: the int argument becomes the only element of the key array sent to LoadKey
      /// on the object returned by getTransaction. For example, Load(5) sends an object array
      /// holding the boxed int 5. This method assigns no field itself; it only forwards the key,
      /// and in this class only the IGxContext constructor sets a transaction for it to reach.
      /// </summary>
      public void Load( int AVRepId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key travels as an object array, so the int is boxed; the array has exactly one
         // element, the value of AVRepId.
         obj.LoadKey(new Object[] {(int)AVRepId});
      }

      /// <summary>
      /// RepId is an int and, unlike the id members further down, has no _N flag or SetNull method,
      /// so it cannot be marked null. initialize does not set it, so it reads 0 on a new instance,
      /// and it is the only value Load accepts.
      /// </summary>
      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRepository_Repid ;
         }

         set {
            gxTv_SdtRepository_Repid = value;
            SetDirty("RepId");
         }

      }

      /// <summary>
      /// RepVer, RepUpg, RepNameSpace and RepName are plain strings: initialize sets them to empty,
      /// and their setters only store the value and call SetDirty.
      /// </summary>
      [SoapElement(ElementName = "RepVer" )]
      [XmlElement(ElementName = "RepVer" )]
      public string gxTpr_Repver
      {
         get {
            return gxTv_SdtRepository_Repver ;
         }

         set {
            gxTv_SdtRepository_Repver = value;
            SetDirty("RepVer");
         }

      }

      /// <summary>
      /// RepUpg is independent of RepVer; writing one leaves the other and its _Z twin unchanged.
      /// </summary>
      [SoapElement(ElementName = "RepUpg" )]
      [XmlElement(ElementName = "RepUpg" )]
      public string gxTpr_Repupg
      {
         get {
            return gxTv_SdtRepository_Repupg ;
         }

         set {
            gxTv_SdtRepository_Repupg = value;
            SetDirty("RepUpg");
         }

      }

      [SoapElement(ElementName = "RepNameSpace" )]
      [XmlElement(ElementName = "RepNameSpace" )]
      public string gxTpr_Repnamespace
      {
         get {
            return gxTv_SdtRepository_Repnamespace ;
         }

         set {
            gxTv_SdtRepository_Repnamespace = value;
            SetDirty("RepNameSpace");
         }

      }

      /// <summary>
      /// RepName has no uniqueness or length check in the setter; any string, including empty, is
      /// accepted and reported to SetDirty as RepName.
      /// </summary>
      [SoapElement(ElementName = "RepName" )]
      [XmlElement(ElementName = "RepName" )]
      public string gxTpr_Repname
      {
         get {
            return gxTv_SdtRepository_Repname ;
         }

         set {
            gxTv_SdtRepository_Repname = value;
            SetDirty("RepName");
         }

      }

      /// <summary>
      /// RepDsc is one of four nullable strings. Its getter returns only the text; whether the
      /// member counts as null has to be read from gxTpr_Repdsc_N.
      /// </summary>
      [SoapElement(ElementName = "RepDsc" )]
      [XmlElement(ElementName = "RepDsc" )]
      public string gxTpr_Repdsc
      {
         get {
            return gxTv_SdtRepository_Repdsc ;
         }

         set {
            // Assigning any value, even an empty string, clears the null flag first. Example:
            // after SetNull, RepDsc is "" with _N 1; setting it to "" again leaves the text the
            // same but drops _N to 0, so the two states differ only in the flag.
            gxTv_SdtRepository_Repdsc_N = 0;
            gxTv_SdtRepository_Repdsc = value;
            SetDirty("RepDsc");
         }

      }

      /// <summary>
      /// Marks RepDsc as null: sets _N to 1, blanks the text and reports the change to SetDirty
      /// under the same element name the setter uses.
      /// </summary>
      public void gxTv_SdtRepository_Repdsc_SetNull( )
      {
         gxTv_SdtRepository_Repdsc_N = 1;
         // Because the text is blanked as well, the getter returns "" after SetNull rather than
         // the earlier value.
         gxTv_SdtRepository_Repdsc = "";
         SetDirty("RepDsc");
      }

      /// <summary>
      /// RepDefAutTypeName follows the same pattern as RepDsc: the setter clears _N, and SetNull
      /// sets it to 1 and empties the string.
      /// </summary>
      [SoapElement(ElementName = "RepDefAutTypeName" )]
      [XmlElement(ElementName = "RepDefAutTypeName" )]
      public string gxTpr_Repdefauttypename
      {
         get {
            return gxTv_SdtRepository_Repdefauttypename ;
         }

         set {
            gxTv_SdtRepository_Repdefauttypename_N = 0;
            gxTv_SdtRepository_Repdefauttypename = value;
            SetDirty("RepDefAutTypeName");
         }

      }

      public void gxTv_SdtRepository_Repdefauttypename_SetNull( )
      {
         gxTv_SdtRepository_Repdefauttypename_N = 1;
         gxTv_SdtRepository_Repdefauttypename = "";
         SetDirty("RepDefAutTypeName");
      }

      /// <summary>
      /// RepUserRemMeType has no null flag, unlike the nullable strings around it, so an empty
      /// string is its only blank state.
      /// </summary>
      [SoapElement(ElementName = "RepUserRemMeType" )]
      [XmlElement(ElementName = "RepUserRemMeType" )]
      public string gxTpr_Repuserremmetype
      {
         get {
            return gxTv_SdtRepository_Repuserremmetype ;
         }

         set {
            gxTv_SdtRepository_Repuserremmetype = value;
            SetDirty("RepUserRemMeType");
         }

      }

      /// <summary>
      /// RepUserRemMeTimeOut is a short that initialize never sets, so it starts at 0; the setter
      /// applies no range check, and values outside -32768 to 32767 must be narrowed by the caller
      /// before assignment.
      /// </summary>
      [SoapElement(ElementName = "RepUserRemMeTimeOut" )]
      [XmlElement(ElementName = "RepUserRemMeTimeOut" )]
      public short gxTpr_Repuserremmetimeout
      {
         get {
            return gxTv_SdtRepository_Repuserremmetimeout ;
         }

         set {
            gxTv_SdtRepository_Repuserremmetimeout = value;
            SetDirty("RepUserRemMeTimeOut");
         }

      }

      /// <summary>
      /// RepUserEmailSecAdm is the third nullable string, paired with
      /// gxTv_SdtRepository_Repuseremailsecadm_N; the setter accepts any text with no format check.
      /// </summary>
      [SoapElement(ElementName = "RepUserEmailSecAdm" )]
      [XmlElement(ElementName = "RepUserEmailSecAdm" )]
      public string gxTpr_Repuseremailsecadm
      {
         get {
            return gxTv_SdtRepository_Repuseremailsecadm ;
         }

         set {
            gxTv_SdtRepository_Repuseremailsecadm_N = 0;
            gxTv_SdtRepository_Repuseremailsecadm = value;
            SetDirty("RepUserEmailSecAdm");
         }

      }

      /// <summary>
      /// The same three steps as the other SetNull methods, with RepUserEmailSecAdm as the name
      /// passed to SetDirty.
      /// </summary>
      public void gxTv_SdtRepository_Repuseremailsecadm_SetNull( )
      {
         gxTv_SdtRepository_Repuseremailsecadm_N = 1;
         gxTv_SdtRepository_Repuseremailsecadm = "";
         SetDirty("RepUserEmailSecAdm");
      }

      /// <summary>
      /// RepCanRegUser and RepGiveAnoSes are plain bools with no null flag; both read false until
      /// assigned.
      /// </summary>
      [SoapElement(ElementName = "RepCanRegUser" )]
      [XmlElement(ElementName = "RepCanRegUser" )]
      public bool gxTpr_Repcanreguser
      {
         get {
            return gxTv_SdtRepository_Repcanreguser ;
         }

         set {
            gxTv_SdtRepository_Repcanreguser = value;
            SetDirty("RepCanRegUser");
         }

      }

      /// <summary>
      /// Setting RepGiveAnoSes does not touch RepAnoUserGUID or RepAnoUserSDRoleId; the three are
      /// stored and reported separately.
      /// </summary>
      [SoapElement(ElementName = "RepGiveAnoSes" )]
      [XmlElement(ElementName = "RepGiveAnoSes" )]
      public bool gxTpr_Repgiveanoses
      {
         get {
            return gxTv_SdtRepository_Repgiveanoses ;
         }

         set {
            gxTv_SdtRepository_Repgiveanoses = value;
            SetDirty("RepGiveAnoSes");
         }

      }

      /// <summary>
      /// RepAnoUserGUID is stored as a string with no format check; it is the fourth and last
      /// nullable string.
      /// </summary>
      [SoapElement(ElementName = "RepAnoUserGUID" )]
      [XmlElement(ElementName = "RepAnoUserGUID" )]
      public string gxTpr_Repanouserguid
      {
         get {
            return gxTv_SdtRepository_Repanouserguid ;
         }

         set {
            gxTv_SdtRepository_Repanouserguid_N = 0;
            gxTv_SdtRepository_Repanouserguid = value;
            SetDirty("RepAnoUserGUID");
         }

      }

      /// <summary>
      /// After this call the getter returns "" and gxTpr_Repanouserguid_N returns 1.
      /// </summary>
      public void gxTv_SdtRepository_Repanouserguid_SetNull( )
      {
         gxTv_SdtRepository_Repanouserguid_N = 1;
         gxTv_SdtRepository_Repanouserguid = "";
         SetDirty("RepAnoUserGUID");
      }

      /// <summary>
      /// A long id with a null flag. Because SetNull also writes the numeric zero, only _N
      /// separates a null id from an id explicitly set to 0.
      /// </summary>
      [SoapElement(ElementName = "RepAnoUserSDRoleId" )]
      [XmlElement(ElementName = "RepAnoUserSDRoleId" )]
      public long gxTpr_Repanousersdroleid
      {
         get {
            return gxTv_SdtRepository_Repanousersdroleid ;
         }

         set {
            gxTv_SdtRepository_Repanousersdroleid_N = 0;
            gxTv_SdtRepository_Repanousersdroleid = value;
            SetDirty("RepAnoUserSDRoleId");
         }

      }

      /// <summary>
      /// Example: with the id at 42, SetNull leaves it at 0 with _N 1; assigning 0 afterwards keeps
      /// the value at 0 but sets _N back to 0.
      /// </summary>
      public void gxTv_SdtRepository_Repanousersdroleid_SetNull( )
      {
         gxTv_SdtRepository_Repanousersdroleid_N = 1;
         gxTv_SdtRepository_Repanousersdroleid = 0;
         SetDirty("RepAnoUserSDRoleId");
      }

      /// <summary>
      /// RepDefRoleId repeats the nullable long pattern of RepAnoUserSDRoleId, with its own flag
      /// and element name.
      /// </summary>
      [SoapElement(ElementName = "RepDefRoleId" )]
      [XmlElement(ElementName = "RepDefRoleId" )]
      public long gxTpr_Repdefroleid
      {
         get {
            return gxTv_SdtRepository_Repdefroleid ;
         }

         set {
            gxTv_SdtRepository_Repdefroleid_N = 0;
            gxTv_SdtRepository_Repdefroleid = value;
            SetDirty("RepDefRoleId");
         }

      }

      public void gxTv_SdtRepository_Repdefroleid_SetNull( )
      {
         gxTv_SdtRepository_Repdefroleid_N = 1;
         gxTv_SdtRepository_Repdefroleid = 0;
         SetDirty("RepDefRoleId");
      }

      /// <summary>
      /// RepDefSecPolId is the only nullable int; otherwise its pattern matches the two nullable
      /// longs.
      /// </summary>
      [SoapElement(ElementName = "RepDefSecPolId" )]
      [XmlElement(ElementName = "RepDefSecPolId" )]
      public int gxTpr_Repdefsecpolid
      {
         get {
            return gxTv_SdtRepository_Repdefsecpolid ;
         }

         set {
            gxTv_SdtRepository_Repdefsecpolid_N = 0;
            gxTv_SdtRepository_Repdefsecpolid = value;
            SetDirty("RepDefSecPolId");
         }

      }

      /// <summary>
      /// The last of the seven SetNull methods. A new nullable member needs the same set of parts:
      /// a setter that clears _N, a SetNull method, an _N property and field, a data field and a _Z
      /// twin.
      /// </summary>
      public void gxTv_SdtRepository_Repdefsecpolid_SetNull( )
      {
         gxTv_SdtRepository_Repdefsecpolid_N = 1;
         gxTv_SdtRepository_Repdefsecpolid = 0;
         SetDirty("RepDefSecPolId");
      }

      /// <summary>
      /// RepUpdUser, RepGUID and RepUserIdentification are plain strings that initialize resets to
      /// empty; none has a null flag.
      /// </summary>
      [SoapElement(ElementName = "RepUpdUser" )]
      [XmlElement(ElementName = "RepUpdUser" )]
      public string gxTpr_Repupduser
      {
         get {
            return gxTv_SdtRepository_Repupduser ;
         }

         set {
            gxTv_SdtRepository_Repupduser = value;
            SetDirty("RepUpdUser");
         }

      }

      /// <summary>
      /// RepGUID is held as text; the setter does not parse or normalise it, so case and formatting
      /// are kept exactly as assigned.
      /// </summary>
      [SoapElement(ElementName = "RepGUID" )]
      [XmlElement(ElementName = "RepGUID" )]
      public string gxTpr_Repguid
      {
         get {
            return gxTv_SdtRepository_Repguid ;
         }

         set {
            gxTv_SdtRepository_Repguid = value;
            SetDirty("RepGUID");
         }

      }

      [SoapElement(ElementName = "RepUserIdentification" )]
      [XmlElement(ElementName = "RepUserIdentification" )]
      public string gxTpr_Repuseridentification
      {
         get {
            return gxTv_SdtRepository_Repuseridentification ;
         }

         set {
            gxTv_SdtRepository_Repuseridentification = value;
            SetDirty("RepUserIdentification");
         }

      }

      /// <summary>
      /// RepAllowOauthAccess, RepUserEmailUnique and RepKeepSesOnlyOriIP are bools that start false
      /// and that initialize does not reset.
      /// </summary>
      [SoapElement(ElementName = "RepAllowOauthAccess" )]
      [XmlElement(ElementName = "RepAllowOauthAccess" )]
      public bool gxTpr_Repallowoauthaccess
      {
         get {
            return gxTv_SdtRepository_Repallowoauthaccess ;
         }

         set {
            gxTv_SdtRepository_Repallowoauthaccess = value;
            SetDirty("RepAllowOauthAccess");
         }

      }

      /// <summary>
      /// RepGenAud and RepGenSesSta are strings with no validation; any text, including empty, is
      /// accepted.
      /// </summary>
      [SoapElement(ElementName = "RepGenAud" )]
      [XmlElement(ElementName = "RepGenAud" )]
      public string gxTpr_Repgenaud
      {
         get {
            return gxTv_SdtRepository_Repgenaud ;
         }

         set {
            gxTv_SdtRepository_Repgenaud = value;
            SetDirty("RepGenAud");
         }

      }

      [SoapElement(ElementName = "RepGenSesSta" )]
      [XmlElement(ElementName = "RepGenSesSta" )]
      public string gxTpr_Repgensessta
      {
         get {
            return gxTv_SdtRepository_Repgensessta ;
         }

         set {
            gxTv_SdtRepository_Repgensessta = value;
            SetDirty("RepGenSesSta");
         }

      }

      /// <summary>
      /// The setter stores the flag alone; nothing in this class checks existing users or other
      /// members when it changes.
      /// </summary>
      [SoapElement(ElementName = "RepUserEmailUnique" )]
      [XmlElement(ElementName = "RepUserEmailUnique" )]
      public bool gxTpr_Repuseremailunique
      {
         get {
            return gxTv_SdtRepository_Repuseremailunique ;
         }

         set {
            gxTv_SdtRepository_Repuseremailunique = value;
            SetDirty("RepUserEmailUnique");
         }

      }

      [SoapElement(ElementName = "RepKeepSesOnlyOriIP" )]
      [XmlElement(ElementName = "RepKeepSesOnlyOriIP" )]
      public bool gxTpr_Repkeepsesonlyoriip
      {
         get {
            return gxTv_SdtRepository_Repkeepsesonlyoriip ;
         }

         set {
            gxTv_SdtRepository_Repkeepsesonlyoriip = value;
            SetDirty("RepKeepSesOnlyOriIP");
         }

      }

      /// <summary>
      /// RepUserActType is a string, while its neighbour RepUserActTimeOut below is a short; the
      /// two are stored and reported separately.
      /// </summary>
      [SoapElement(ElementName = "RepUserActType" )]
      [XmlElement(ElementName = "RepUserActType" )]
      public string gxTpr_Repuseracttype
      {
         get {
            return gxTv_SdtRepository_Repuseracttype ;
         }

         set {
            gxTv_SdtRepository_Repuseracttype = value;
            SetDirty("RepUserActType");
         }

      }

      /// <summary>
      /// The seven short settings from here to RepUserTimeToUnblock all start at 0, since
      /// initialize does not assign shorts, and none has a null flag, so 0 is both the starting
      /// value and a value that can be stored on purpose.
      /// </summary>
      [SoapElement(ElementName = "RepUserActTimeOut" )]
      [XmlElement(ElementName = "RepUserActTimeOut" )]
      public short gxTpr_Repuseracttimeout
      {
         get {
            return gxTv_SdtRepository_Repuseracttimeout ;
         }

         set {
            gxTv_SdtRepository_Repuseracttimeout = value;
            SetDirty("RepUserActTimeOut");
         }

      }

      /// <summary>
      /// RepUserRecPwdKeyTimeOut is stored exactly as assigned; with no null flag, a stored 0
      /// cannot be told apart from never having been set.
      /// </summary>
      [SoapElement(ElementName = "RepUserRecPwdKeyTimeOut" )]
      [XmlElement(ElementName = "RepUserRecPwdKeyTimeOut" )]
      public short gxTpr_Repuserrecpwdkeytimeout
      {
         get {
            return gxTv_SdtRepository_Repuserrecpwdkeytimeout ;
         }

         set {
            gxTv_SdtRepository_Repuserrecpwdkeytimeout = value;
            SetDirty("RepUserRecPwdKeyTimeOut");
         }

      }

      /// <summary>
      /// RepUserChrMinLog accepts any short, including negative numbers, because the setter checks
      /// no bounds.
      /// </summary>
      [SoapElement(ElementName = "RepUserChrMinLog" )]
      [XmlElement(ElementName = "RepUserChrMinLog" )]
      public short gxTpr_Repuserchrminlog
      {
         get {
            return gxTv_SdtRepository_Repuserchrminlog ;
         }

         set {
            gxTv_SdtRepository_Repuserchrminlog = value;
            SetDirty("RepUserChrMinLog");
         }

      }

      /// <summary>
      /// RepUserAttLogLockUser and RepUserAttLogLockSession are independent fields with separate
      /// element names, so setting one does not affect the other.
      /// </summary>
      [SoapElement(ElementName = "RepUserAttLogLockUser" )]
      [XmlElement(ElementName = "RepUserAttLogLockUser" )]
      public short gxTpr_Repuserattloglockuser
      {
         get {
            return gxTv_SdtRepository_Repuserattloglockuser ;
         }

         set {
            gxTv_SdtRepository_Repuserattloglockuser = value;
            SetDirty("RepUserAttLogLockUser");
         }

      }

      [SoapElement(ElementName = "RepUserAttLogLockSession" )]
      [XmlElement(ElementName = "RepUserAttLogLockSession" )]
      public short gxTpr_Repuserattloglocksession
      {
         get {
            return gxTv_SdtRepository_Repuserattloglocksession ;
         }

         set {
            gxTv_SdtRepository_Repuserattloglocksession = value;
            SetDirty("RepUserAttLogLockSession");
         }

      }

      /// <summary>
      /// RepUserSessionCacheTimeout, like the other shorts, goes straight to its field and to
      /// SetDirty; no conversion or unit handling happens here.
      /// </summary>
      [SoapElement(ElementName = "RepUserSessionCacheTimeout" )]
      [XmlElement(ElementName = "RepUserSessionCacheTimeout" )]
      public short gxTpr_Repusersessioncachetimeout
      {
         get {
            return gxTv_SdtRepository_Repusersessioncachetimeout ;
         }

         set {
            gxTv_SdtRepository_Repusersessioncachetimeout = value;
            SetDirty("RepUserSessionCacheTimeout");
         }

      }

      /// <summary>
      /// RepUserTimeToUnblock is the last of the seven shorts; its _Z twin, also a short, sits in
      /// the _Z block further down.
      /// </summary>
      [SoapElement(ElementName = "RepUserTimeToUnblock" )]
      [XmlElement(ElementName = "RepUserTimeToUnblock" )]
      public short gxTpr_Repusertimetounblock
      {
         get {
            return gxTv_SdtRepository_Repusertimetounblock ;
         }

         set {
            gxTv_SdtRepository_Repusertimetounblock = value;
            SetDirty("RepUserTimeToUnblock");
         }

      }

      /// <summary>
      /// Fifteen bool flags follow, from RepUserReqPwd to RepUserReqPhoto, each with its own field,
      /// element name and _Z twin; all read false on a new instance.
      /// </summary>
      [SoapElement(ElementName = "RepUserReqPwd" )]
      [XmlElement(ElementName = "RepUserReqPwd" )]
      public bool gxTpr_Repuserreqpwd
      {
         get {
            return gxTv_SdtRepository_Repuserreqpwd ;
         }

         set {
            gxTv_SdtRepository_Repuserreqpwd = value;
            SetDirty("RepUserReqPwd");
         }

      }

      [SoapElement(ElementName = "RepUserReqEmail" )]
      [XmlElement(ElementName = "RepUserReqEmail" )]
      public bool gxTpr_Repuserreqemail
      {
         get {
            return gxTv_SdtRepository_Repuserreqemail ;
         }

         set {
            gxTv_SdtRepository_Repuserreqemail = value;
            SetDirty("RepUserReqEmail");
         }

      }

      [SoapElement(ElementName = "RepUserReqFirstName" )]
      [XmlElement(ElementName = "RepUserReqFirstName" )]
      public bool gxTpr_Repuserreqfirstname
      {
         get {
            return gxTv_SdtRepository_Repuserreqfirstname ;
         }

         set {
            gxTv_SdtRepository_Repuserreqfirstname = value;
            SetDirty("RepUserReqFirstName");
         }

      }

      [SoapElement(ElementName = "RepUserReqLastName" )]
      [XmlElement(ElementName = "RepUserReqLastName" )]
      public bool gxTpr_Repuserreqlastname
      {
         get {
            return gxTv_SdtRepository_Repuserreqlastname ;
         }

         set {
            gxTv_SdtRepository_Repuserreqlastname = value;
            SetDirty("RepUserReqLastName");
         }

      }

      /// <summary>
      /// RepUserReqBir and RepUserReqGen keep their element names exactly as written, and the
      /// string passed to SetDirty repeats that name character for character.
      /// </summary>
      [SoapElement(ElementName = "RepUserReqBir" )]
      [XmlElement(ElementName = "RepUserReqBir" )]
      public bool gxTpr_Repuserreqbir
      {
         get {
            return gxTv_SdtRepository_Repuserreqbir ;
         }

         set {
            gxTv_SdtRepository_Repuserreqbir = value;
            SetDirty("RepUserReqBir");
         }

      }

      [SoapElement(ElementName = "RepUserReqGen" )]
      [XmlElement(ElementName = "RepUserReqGen" )]
      public bool gxTpr_Repuserreqgen
      {
         get {
            return gxTv_SdtRepository_Repuserreqgen ;
         }

         set {
            gxTv_SdtRepository_Repuserreqgen = value;
            SetDirty("RepUserReqGen");
         }

      }

      [SoapElement(ElementName = "RepUserReqPhone" )]
      [XmlElement(ElementName = "RepUserReqPhone" )]
      public bool gxTpr_Repuserreqphone
      {
         get {
            return gxTv_SdtRepository_Repuserreqphone ;
         }

         set {
            gxTv_SdtRepository_Repuserreqphone = value;
            SetDirty("RepUserReqPhone");
         }

      }

      [SoapElement(ElementName = "RepUserReqAddress" )]
      [XmlElement(ElementName = "RepUserReqAddress" )]
      public bool gxTpr_Repuserreqaddress
      {
         get {
            return gxTv_SdtRepository_Repuserreqaddress ;
         }

         set {
            gxTv_SdtRepository_Repuserreqaddress = value;
            SetDirty("RepUserReqAddress");
         }

      }

      [SoapElement(ElementName = "RepUserReqCity" )]
      [XmlElement(ElementName = "RepUserReqCity" )]
      public bool gxTpr_Repuserreqcity
      {
         get {
            return gxTv_SdtRepository_Repuserreqcity ;
         }

         set {
            gxTv_SdtRepository_Repuserreqcity = value;
            SetDirty("RepUserReqCity");
         }

      }

      [SoapElement(ElementName = "RepUserReqState" )]
      [XmlElement(ElementName = "RepUserReqState" )]
      public bool gxTpr_Repuserreqstate
      {
         get {
            return gxTv_SdtRepository_Repuserreqstate ;
         }

         set {
            gxTv_SdtRepository_Repuserreqstate = value;
            SetDirty("RepUserReqState");
         }

      }

      /// <summary>
      /// Each flag setter is independent: setting RepUserReqCountry changes neither RepUserReqState
      /// nor RepUserReqPostCode.
      /// </summary>
      [SoapElement(ElementName = "RepUserReqCountry" )]
      [XmlElement(ElementName = "RepUserReqCountry" )]
      public bool gxTpr_Repuserreqcountry
      {
         get {
            return gxTv_SdtRepository_Repuserreqcountry ;
         }

         set {
            gxTv_SdtRepository_Repuserreqcountry = value;
            SetDirty("RepUserReqCountry");
         }

      }

      [SoapElement(ElementName = "RepUserReqPostCode" )]
      [XmlElement(ElementName = "RepUserReqPostCode" )]
      public bool gxTpr_Repuserreqpostcode
      {
         get {
            return gxTv_SdtRepository_Repuserreqpostcode ;
         }

         set {
            gxTv_SdtRepository_Repuserreqpostcode = value;
            SetDirty("RepUserReqPostCode");
         }

      }

      [SoapElement(ElementName = "RepUserReqLng" )]
      [XmlElement(ElementName = "RepUserReqLng" )]
      public bool gxTpr_Repuserreqlng
      {
         get {
            return gxTv_SdtRepository_Repuserreqlng ;
         }

         set {
            gxTv_SdtRepository_Repuserreqlng = value;
            SetDirty("RepUserReqLng");
         }

      }

      [SoapElement(ElementName = "RepUserReqTimeZone" )]
      [XmlElement(ElementName = "RepUserReqTimeZone" )]
      public bool gxTpr_Repuserreqtimezone
      {
         get {
            return gxTv_SdtRepository_Repuserreqtimezone ;
         }

         set {
            gxTv_SdtRepository_Repuserreqtimezone = value;
            SetDirty("RepUserReqTimeZone");
         }

      }

      /// <summary>
      /// RepUserReqPhoto is the last of the flags; like the others it has a _Z twin but no null
      /// flag.
      /// </summary>
      [SoapElement(ElementName = "RepUserReqPhoto" )]
      [XmlElement(ElementName = "RepUserReqPhoto" )]
      public bool gxTpr_Repuserreqphoto
      {
         get {
            return gxTv_SdtRepository_Repuserreqphoto ;
         }

         set {
            gxTv_SdtRepository_Repuserreqphoto = value;
            SetDirty("RepUserReqPhoto");
         }

      }

      /// <summary>
      /// RepCreDate is a DateTime that initialize sets to DateTime.MinValue, the same value as
      /// default(DateTime), so a fresh instance cannot tell an unset date from that minimum date.
      /// </summary>
      [SoapElement(ElementName = "RepCreDate" )]
      [XmlElement(ElementName = "RepCreDate" )]
      public DateTime gxTpr_Repcredate
      {
         get {
            return gxTv_SdtRepository_Repcredate ;
         }

         set {
            gxTv_SdtRepository_Repcredate = value;
            SetDirty("RepCreDate");
         }

      }

      /// <summary>
      /// RepCreUser, like RepUpdUser, is a plain string that starts empty and has no null flag.
      /// </summary>
      [SoapElement(ElementName = "RepCreUser" )]
      [XmlElement(ElementName = "RepCreUser" )]
      public string gxTpr_Repcreuser
      {
         get {
            return gxTv_SdtRepository_Repcreuser ;
         }

         set {
            gxTv_SdtRepository_Repcreuser = value;
            SetDirty("RepCreUser");
         }

      }

      /// <summary>
      /// RepUpdDate mirrors RepCreDate: a DateTime set to DateTime.MinValue by initialize and
      /// without a null flag; nothing here updates it when other members change.
      /// </summary>
      [SoapElement(ElementName = "RepUpdDate" )]
      [XmlElement(ElementName = "RepUpdDate" )]
      public DateTime gxTpr_Repupddate
      {
         get {
            return gxTv_SdtRepository_Repupddate ;
         }

         set {
            gxTv_SdtRepository_Repupddate = value;
            SetDirty("RepUpdDate");
         }

      }

      /// <summary>
      /// Lng returns the live collection built in initialize; adding items to it changes this
      /// object without passing through this setter, while replacing the whole collection through
      /// the setter does call SetDirty.
      /// </summary>
      [SoapElement(ElementName = "Lng" )]
      [XmlElement(ElementName = "Lng" )]
      public GXBCLevelCollection<SdtRepository_Language> gxTpr_Lng
      {
         get {
            return gxTv_SdtRepository_Lng ;
         }

         set {
            gxTv_SdtRepository_Lng = value;
            SetDirty("Lng");
         }

      }

      /// <summary>
      /// Prop and Num have the same shape; each collection is typed to its own item class and was
      /// given a dotted item name such as Repository.Property.
      /// </summary>
      [SoapElement(ElementName = "Prop" )]
      [XmlElement(ElementName = "Prop" )]
      public GXBCLevelCollection<SdtRepository_Property> gxTpr_Prop
      {
         get {
            return gxTv_SdtRepository_Prop ;
         }

         set {
            gxTv_SdtRepository_Prop = value;
            SetDirty("Prop");
         }

      }

      /// <summary>
      /// Unlike the scalars, the three collections have no _Z twin and no null flag.
      /// </summary>
      [SoapElement(ElementName = "Num" )]
      [XmlElement(ElementName = "Num" )]
      public GXBCLevelCollection<SdtRepository_Numerator> gxTpr_Num
      {
         get {
            return gxTv_SdtRepository_Num ;
         }

         set {
            gxTv_SdtRepository_Num = value;
            SetDirty("Num");
         }

      }

      /// <summary>
      /// Mode is a string that initialize sets to empty. Its setter stores the value without
      /// calling SetDirty, so writing Mode never reaches SetDirty, unlike the data members above.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRepository_Mode ;
         }

         set {
            gxTv_SdtRepository_Mode = value;
         }

      }

      /// <summary>
      /// Initialized is a short that initialize leaves at its CLR default of 0; its setter also
      /// skips SetDirty, and the getter returns whatever was last assigned.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRepository_Initialized ;
         }

         set {
            gxTv_SdtRepository_Initialized = value;
         }

      }

      /// <summary>
      /// From here each scalar data member has a _Z twin with its own field: fifty in all, one per
      /// scalar and in the same order as the data members. Their setters only store and never call
      /// SetDirty, and nothing in this class copies values between a member and its twin.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtRepository_Repid_Z ;
         }

         set {
            gxTv_SdtRepository_Repid_Z = value;
         }

      }

      /// <summary>
      /// RepVer_Z and the other string twins are blanked by initialize along with the data strings.
      /// </summary>
      [SoapElement(ElementName = "RepVer_Z" )]
      [XmlElement(ElementName = "RepVer_Z" )]
      public string gxTpr_Repver_Z
      {
         get {
            return gxTv_SdtRepository_Repver_Z ;
         }

         set {
            gxTv_SdtRepository_Repver_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUpg_Z" )]
      [XmlElement(ElementName = "RepUpg_Z" )]
      public string gxTpr_Repupg_Z
      {
         get {
            return gxTv_SdtRepository_Repupg_Z ;
         }

         set {
            gxTv_SdtRepository_Repupg_Z = value;
         }

      }

      [SoapElement(ElementName = "RepNameSpace_Z" )]
      [XmlElement(ElementName = "RepNameSpace_Z" )]
      public string gxTpr_Repnamespace_Z
      {
         get {
            return gxTv_SdtRepository_Repnamespace_Z ;
         }

         set {
            gxTv_SdtRepository_Repnamespace_Z = value;
         }

      }

      [SoapElement(ElementName = "RepName_Z" )]
      [XmlElement(ElementName = "RepName_Z" )]
      public string gxTpr_Repname_Z
      {
         get {
            return gxTv_SdtRepository_Repname_Z ;
         }

         set {
            gxTv_SdtRepository_Repname_Z = value;
         }

      }

      /// <summary>
      /// RepDsc_Z has no null flag of its own, and writing it leaves gxTv_SdtRepository_Repdsc_N
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName = "RepDsc_Z" )]
      [XmlElement(ElementName = "RepDsc_Z" )]
      public string gxTpr_Repdsc_Z
      {
         get {
            return gxTv_SdtRepository_Repdsc_Z ;
         }

         set {
            gxTv_SdtRepository_Repdsc_Z = value;
         }

      }

      [SoapElement(ElementName = "RepDefAutTypeName_Z" )]
      [XmlElement(ElementName = "RepDefAutTypeName_Z" )]
      public string gxTpr_Repdefauttypename_Z
      {
         get {
            return gxTv_SdtRepository_Repdefauttypename_Z ;
         }

         set {
            gxTv_SdtRepository_Repdefauttypename_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserRemMeType_Z" )]
      [XmlElement(ElementName = "RepUserRemMeType_Z" )]
      public string gxTpr_Repuserremmetype_Z
      {
         get {
            return gxTv_SdtRepository_Repuserremmetype_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserremmetype_Z = value;
         }

      }

      /// <summary>
      /// Numeric twins such as RepUserRemMeTimeOut_Z are not touched by initialize and so start at
      /// 0; the bool twins start false for the same reason.
      /// </summary>
      [SoapElement(ElementName = "RepUserRemMeTimeOut_Z" )]
      [XmlElement(ElementName = "RepUserRemMeTimeOut_Z" )]
      public short gxTpr_Repuserremmetimeout_Z
      {
         get {
            return gxTv_SdtRepository_Repuserremmetimeout_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserremmetimeout_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserEmailSecAdm_Z" )]
      [XmlElement(ElementName = "RepUserEmailSecAdm_Z" )]
      public string gxTpr_Repuseremailsecadm_Z
      {
         get {
            return gxTv_SdtRepository_Repuseremailsecadm_Z ;
         }

         set {
            gxTv_SdtRepository_Repuseremailsecadm_Z = value;
         }

      }

      [SoapElement(ElementName = "RepCanRegUser_Z" )]
      [XmlElement(ElementName = "RepCanRegUser_Z" )]
      public bool gxTpr_Repcanreguser_Z
      {
         get {
            return gxTv_SdtRepository_Repcanreguser_Z ;
         }

         set {
            gxTv_SdtRepository_Repcanreguser_Z = value;
         }

      }

      [SoapElement(ElementName = "RepGiveAnoSes_Z" )]
      [XmlElement(ElementName = "RepGiveAnoSes_Z" )]
      public bool gxTpr_Repgiveanoses_Z
      {
         get {
            return gxTv_SdtRepository_Repgiveanoses_Z ;
         }

         set {
            gxTv_SdtRepository_Repgiveanoses_Z = value;
         }

      }

      [SoapElement(ElementName = "RepAnoUserGUID_Z" )]
      [XmlElement(ElementName = "RepAnoUserGUID_Z" )]
      public string gxTpr_Repanouserguid_Z
      {
         get {
            return gxTv_SdtRepository_Repanouserguid_Z ;
         }

         set {
            gxTv_SdtRepository_Repanouserguid_Z = value;
         }

      }

      /// <summary>
      /// The long twins RepAnoUserSDRoleId_Z and RepDefRoleId_Z match the types of their members,
      /// so values moved between a member and its twin need no conversion.
      /// </summary>
      [SoapElement(ElementName = "RepAnoUserSDRoleId_Z" )]
      [XmlElement(ElementName = "RepAnoUserSDRoleId_Z" )]
      public long gxTpr_Repanousersdroleid_Z
      {
         get {
            return gxTv_SdtRepository_Repanousersdroleid_Z ;
         }

         set {
            gxTv_SdtRepository_Repanousersdroleid_Z = value;
         }

      }

      [SoapElement(ElementName = "RepDefRoleId_Z" )]
      [XmlElement(ElementName = "RepDefRoleId_Z" )]
      public long gxTpr_Repdefroleid_Z
      {
         get {
            return gxTv_SdtRepository_Repdefroleid_Z ;
         }

         set {
            gxTv_SdtRepository_Repdefroleid_Z = value;
         }

      }

      /// <summary>
      /// RepDefSecPolId_Z is an int like RepDefSecPolId, and its twin has no SetNull counterpart.
      /// </summary>
      [SoapElement(ElementName = "RepDefSecPolId_Z" )]
      [XmlElement(ElementName = "RepDefSecPolId_Z" )]
      public int gxTpr_Repdefsecpolid_Z
      {
         get {
            return gxTv_SdtRepository_Repdefsecpolid_Z ;
         }

         set {
            gxTv_SdtRepository_Repdefsecpolid_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUpdUser_Z" )]
      [XmlElement(ElementName = "RepUpdUser_Z" )]
      public string gxTpr_Repupduser_Z
      {
         get {
            return gxTv_SdtRepository_Repupduser_Z ;
         }

         set {
            gxTv_SdtRepository_Repupduser_Z = value;
         }

      }

      [SoapElement(ElementName = "RepGUID_Z" )]
      [XmlElement(ElementName = "RepGUID_Z" )]
      public string gxTpr_Repguid_Z
      {
         get {
            return gxTv_SdtRepository_Repguid_Z ;
         }

         set {
            gxTv_SdtRepository_Repguid_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserIdentification_Z" )]
      [XmlElement(ElementName = "RepUserIdentification_Z" )]
      public string gxTpr_Repuseridentification_Z
      {
         get {
            return gxTv_SdtRepository_Repuseridentification_Z ;
         }

         set {
            gxTv_SdtRepository_Repuseridentification_Z = value;
         }

      }

      [SoapElement(ElementName = "RepAllowOauthAccess_Z" )]
      [XmlElement(ElementName = "RepAllowOauthAccess_Z" )]
      public bool gxTpr_Repallowoauthaccess_Z
      {
         get {
            return gxTv_SdtRepository_Repallowoauthaccess_Z ;
         }

         set {
            gxTv_SdtRepository_Repallowoauthaccess_Z = value;
         }

      }

      [SoapElement(ElementName = "RepGenAud_Z" )]
      [XmlElement(ElementName = "RepGenAud_Z" )]
      public string gxTpr_Repgenaud_Z
      {
         get {
            return gxTv_SdtRepository_Repgenaud_Z ;
         }

         set {
            gxTv_SdtRepository_Repgenaud_Z = value;
         }

      }

      [SoapElement(ElementName = "RepGenSesSta_Z" )]
      [XmlElement(ElementName = "RepGenSesSta_Z" )]
      public string gxTpr_Repgensessta_Z
      {
         get {
            return gxTv_SdtRepository_Repgensessta_Z ;
         }

         set {
            gxTv_SdtRepository_Repgensessta_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserEmailUnique_Z" )]
      [XmlElement(ElementName = "RepUserEmailUnique_Z" )]
      public bool gxTpr_Repuseremailunique_Z
      {
         get {
            return gxTv_SdtRepository_Repuseremailunique_Z ;
         }

         set {
            gxTv_SdtRepository_Repuseremailunique_Z = value;
         }

      }

      [SoapElement(ElementName = "RepKeepSesOnlyOriIP_Z" )]
      [XmlElement(ElementName = "RepKeepSesOnlyOriIP_Z" )]
      public bool gxTpr_Repkeepsesonlyoriip_Z
      {
         get {
            return gxTv_SdtRepository_Repkeepsesonlyoriip_Z ;
         }

         set {
            gxTv_SdtRepository_Repkeepsesonlyoriip_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserActType_Z" )]
      [XmlElement(ElementName = "RepUserActType_Z" )]
      public string gxTpr_Repuseracttype_Z
      {
         get {
            return gxTv_SdtRepository_Repuseracttype_Z ;
         }

         set {
            gxTv_SdtRepository_Repuseracttype_Z = value;
         }

      }

      /// <summary>
      /// Twin types follow their members exactly (string, short, bool, long, int or DateTime), so
      /// changing a member's type means changing its twin, its field and the initialize line if it
      /// is a string or date.
      /// </summary>
      [SoapElement(ElementName = "RepUserActTimeOut_Z" )]
      [XmlElement(ElementName = "RepUserActTimeOut_Z" )]
      public short gxTpr_Repuseracttimeout_Z
      {
         get {
            return gxTv_SdtRepository_Repuseracttimeout_Z ;
         }

         set {
            gxTv_SdtRepository_Repuseracttimeout_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserRecPwdKeyTimeOut_Z" )]
      [XmlElement(ElementName = "RepUserRecPwdKeyTimeOut_Z" )]
      public short gxTpr_Repuserrecpwdkeytimeout_Z
      {
         get {
            return gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserChrMinLog_Z" )]
      [XmlElement(ElementName = "RepUserChrMinLog_Z" )]
      public short gxTpr_Repuserchrminlog_Z
      {
         get {
            return gxTv_SdtRepository_Repuserchrminlog_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserchrminlog_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserAttLogLockUser_Z" )]
      [XmlElement(ElementName = "RepUserAttLogLockUser_Z" )]
      public short gxTpr_Repuserattloglockuser_Z
      {
         get {
            return gxTv_SdtRepository_Repuserattloglockuser_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserattloglockuser_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserAttLogLockSession_Z" )]
      [XmlElement(ElementName = "RepUserAttLogLockSession_Z" )]
      public short gxTpr_Repuserattloglocksession_Z
      {
         get {
            return gxTv_SdtRepository_Repuserattloglocksession_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserattloglocksession_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserSessionCacheTimeout_Z" )]
      [XmlElement(ElementName = "RepUserSessionCacheTimeout_Z" )]
      public short gxTpr_Repusersessioncachetimeout_Z
      {
         get {
            return gxTv_SdtRepository_Repusersessioncachetimeout_Z ;
         }

         set {
            gxTv_SdtRepository_Repusersessioncachetimeout_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserTimeToUnblock_Z" )]
      [XmlElement(ElementName = "RepUserTimeToUnblock_Z" )]
      public short gxTpr_Repusertimetounblock_Z
      {
         get {
            return gxTv_SdtRepository_Repusertimetounblock_Z ;
         }

         set {
            gxTv_SdtRepository_Repusertimetounblock_Z = value;
         }

      }

      /// <summary>
      /// The fifteen bool twins of the RepUserReq flags start here, in the same order as the flags.
      /// </summary>
      [SoapElement(ElementName = "RepUserReqPwd_Z" )]
      [XmlElement(ElementName = "RepUserReqPwd_Z" )]
      public bool gxTpr_Repuserreqpwd_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqpwd_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqpwd_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqEmail_Z" )]
      [XmlElement(ElementName = "RepUserReqEmail_Z" )]
      public bool gxTpr_Repuserreqemail_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqemail_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqemail_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqFirstName_Z" )]
      [XmlElement(ElementName = "RepUserReqFirstName_Z" )]
      public bool gxTpr_Repuserreqfirstname_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqfirstname_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqfirstname_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqLastName_Z" )]
      [XmlElement(ElementName = "RepUserReqLastName_Z" )]
      public bool gxTpr_Repuserreqlastname_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqlastname_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqlastname_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqBir_Z" )]
      [XmlElement(ElementName = "RepUserReqBir_Z" )]
      public bool gxTpr_Repuserreqbir_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqbir_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqbir_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqGen_Z" )]
      [XmlElement(ElementName = "RepUserReqGen_Z" )]
      public bool gxTpr_Repuserreqgen_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqgen_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqgen_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqPhone_Z" )]
      [XmlElement(ElementName = "RepUserReqPhone_Z" )]
      public bool gxTpr_Repuserreqphone_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqphone_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqphone_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqAddress_Z" )]
      [XmlElement(ElementName = "RepUserReqAddress_Z" )]
      public bool gxTpr_Repuserreqaddress_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqaddress_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqaddress_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqCity_Z" )]
      [XmlElement(ElementName = "RepUserReqCity_Z" )]
      public bool gxTpr_Repuserreqcity_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqcity_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqcity_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqState_Z" )]
      [XmlElement(ElementName = "RepUserReqState_Z" )]
      public bool gxTpr_Repuserreqstate_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqstate_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqstate_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqCountry_Z" )]
      [XmlElement(ElementName = "RepUserReqCountry_Z" )]
      public bool gxTpr_Repuserreqcountry_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqcountry_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqcountry_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqPostCode_Z" )]
      [XmlElement(ElementName = "RepUserReqPostCode_Z" )]
      public bool gxTpr_Repuserreqpostcode_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqpostcode_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqpostcode_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqLng_Z" )]
      [XmlElement(ElementName = "RepUserReqLng_Z" )]
      public bool gxTpr_Repuserreqlng_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqlng_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqlng_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqTimeZone_Z" )]
      [XmlElement(ElementName = "RepUserReqTimeZone_Z" )]
      public bool gxTpr_Repuserreqtimezone_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqtimezone_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqtimezone_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUserReqPhoto_Z" )]
      [XmlElement(ElementName = "RepUserReqPhoto_Z" )]
      public bool gxTpr_Repuserreqphoto_Z
      {
         get {
            return gxTv_SdtRepository_Repuserreqphoto_Z ;
         }

         set {
            gxTv_SdtRepository_Repuserreqphoto_Z = value;
         }

      }

      /// <summary>
      /// RepCreDate_Z and RepUpdDate_Z start at DateTime.MinValue through initialize, like their
      /// members.
      /// </summary>
      [SoapElement(ElementName = "RepCreDate_Z" )]
      [XmlElement(ElementName = "RepCreDate_Z" )]
      public DateTime gxTpr_Repcredate_Z
      {
         get {
            return gxTv_SdtRepository_Repcredate_Z ;
         }

         set {
            gxTv_SdtRepository_Repcredate_Z = value;
         }

      }

      [SoapElement(ElementName = "RepCreUser_Z" )]
      [XmlElement(ElementName = "RepCreUser_Z" )]
      public string gxTpr_Repcreuser_Z
      {
         get {
            return gxTv_SdtRepository_Repcreuser_Z ;
         }

         set {
            gxTv_SdtRepository_Repcreuser_Z = value;
         }

      }

      [SoapElement(ElementName = "RepUpdDate_Z" )]
      [XmlElement(ElementName = "RepUpdDate_Z" )]
      public DateTime gxTpr_Repupddate_Z
      {
         get {
            return gxTv_SdtRepository_Repupddate_Z ;
         }

         set {
            gxTv_SdtRepository_Repupddate_Z = value;
         }

      }

      /// <summary>
      /// The seven _N properties expose the null flags directly. Their setters write only the flag:
      /// setting gxTpr_Repdsc_N to 1 leaves the stored text as it is and does not call SetDirty,
      /// unlike SetNull, which also blanks the text.
      /// </summary>
      [SoapElement(ElementName = "RepDsc_N" )]
      [XmlElement(ElementName = "RepDsc_N" )]
      public short gxTpr_Repdsc_N
      {
         get {
            return gxTv_SdtRepository_Repdsc_N ;
         }

         set {
            gxTv_SdtRepository_Repdsc_N = value;
         }

      }

      [SoapElement(ElementName = "RepDefAutTypeName_N" )]
      [XmlElement(ElementName = "RepDefAutTypeName_N" )]
      public short gxTpr_Repdefauttypename_N
      {
         get {
            return gxTv_SdtRepository_Repdefauttypename_N ;
         }

         set {
            gxTv_SdtRepository_Repdefauttypename_N = value;
         }

      }

      [SoapElement(ElementName = "RepUserEmailSecAdm_N" )]
      [XmlElement(ElementName = "RepUserEmailSecAdm_N" )]
      public short gxTpr_Repuseremailsecadm_N
      {
         get {
            return gxTv_SdtRepository_Repuseremailsecadm_N ;
         }

         set {
            gxTv_SdtRepository_Repuseremailsecadm_N = value;
         }

      }

      [SoapElement(ElementName = "RepAnoUserGUID_N" )]
      [XmlElement(ElementName = "RepAnoUserGUID_N" )]
      public short gxTpr_Repanouserguid_N
      {
         get {
            return gxTv_SdtRepository_Repanouserguid_N ;
         }

         set {
            gxTv_SdtRepository_Repanouserguid_N = value;
         }

      }

      /// <summary>
      /// For the numeric members, a flag of 1 pairs with a value of 0 only when SetNull was used;
      /// writing _N directly can leave a 1 beside a nonzero id.
      /// </summary>
      [SoapElement(ElementName = "RepAnoUserSDRoleId_N" )]
      [XmlElement(ElementName = "RepAnoUserSDRoleId_N" )]
      public short gxTpr_Repanousersdroleid_N
      {
         get {
            return gxTv_SdtRepository_Repanousersdroleid_N ;
         }

         set {
            gxTv_SdtRepository_Repanousersdroleid_N = value;
         }

      }

      [SoapElement(ElementName = "RepDefRoleId_N" )]
      [XmlElement(ElementName = "RepDefRoleId_N" )]
      public short gxTpr_Repdefroleid_N
      {
         get {
            return gxTv_SdtRepository_Repdefroleid_N ;
         }

         set {
            gxTv_SdtRepository_Repdefroleid_N = value;
         }

      }

      [SoapElement(ElementName = "RepDefSecPolId_N" )]
      [XmlElement(ElementName = "RepDefSecPolId_N" )]
      public short gxTpr_Repdefsecpolid_N
      {
         get {
            return gxTv_SdtRepository_Repdefsecpolid_N ;
         }

         set {
            gxTv_SdtRepository_Repdefsecpolid_N = value;
         }

      }

      /// <summary>
      /// Resets only string, date and collection members: every string and string twin becomes
      /// empty, both dates and their twins become DateTime.MinValue, and the three collections are
      /// replaced by new empty ones. Ints, shorts, longs, bools, _N flags and Initialized are not
      /// assigned, so on a second call they keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRepository_Repver = "";
         gxTv_SdtRepository_Repupg = "";
         gxTv_SdtRepository_Repnamespace = "";
         gxTv_SdtRepository_Repname = "";
         gxTv_SdtRepository_Repdsc = "";
         gxTv_SdtRepository_Repdefauttypename = "";
         gxTv_SdtRepository_Repuserremmetype = "";
         gxTv_SdtRepository_Repuseremailsecadm = "";
         gxTv_SdtRepository_Repanouserguid = "";
         gxTv_SdtRepository_Repupduser = "";
         gxTv_SdtRepository_Repguid = "";
         gxTv_SdtRepository_Repuseridentification = "";
         gxTv_SdtRepository_Repgenaud = "";
         gxTv_SdtRepository_Repgensessta = "";
         gxTv_SdtRepository_Repuseracttype = "";
         // Resetting the dates explicitly matters on a repeat call; on a fresh object they already
         // hold DateTime.MinValue.
         gxTv_SdtRepository_Repcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtRepository_Repcreuser = "";
         gxTv_SdtRepository_Repupddate = (DateTime)(DateTime.MinValue);
         // Each collection is built with the current context, an item name and the
         // genexus.security namespace; a repeat call replaces them and so drops any items a caller
         // had added.
         gxTv_SdtRepository_Lng = new GXBCLevelCollection<SdtRepository_Language>( context, "Repository.Language", "genexus.security");
         gxTv_SdtRepository_Prop = new GXBCLevelCollection<SdtRepository_Property>( context, "Repository.Property", "genexus.security");
         gxTv_SdtRepository_Num = new GXBCLevelCollection<SdtRepository_Numerator>( context, "Repository.Numerator", "genexus.security");
         // Mode is blanked here, and its setter is the only other place in this class that writes
         // it.
         gxTv_SdtRepository_Mode = "";
         // The _Z strings are blanked in the same order as the data strings above.
         gxTv_SdtRepository_Repver_Z = "";
         gxTv_SdtRepository_Repupg_Z = "";
         gxTv_SdtRepository_Repnamespace_Z = "";
         gxTv_SdtRepository_Repname_Z = "";
         gxTv_SdtRepository_Repdsc_Z = "";
         gxTv_SdtRepository_Repdefauttypename_Z = "";
         gxTv_SdtRepository_Repuserremmetype_Z = "";
         gxTv_SdtRepository_Repuseremailsecadm_Z = "";
         gxTv_SdtRepository_Repanouserguid_Z = "";
         gxTv_SdtRepository_Repupduser_Z = "";
         gxTv_SdtRepository_Repguid_Z = "";
         gxTv_SdtRepository_Repuseridentification_Z = "";
         gxTv_SdtRepository_Repgenaud_Z = "";
         gxTv_SdtRepository_Repgensessta_Z = "";
         gxTv_SdtRepository_Repuseracttype_Z = "";
         gxTv_SdtRepository_Repcredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtRepository_Repcreuser_Z = "";
         gxTv_SdtRepository_Repupddate_Z = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Backing fields for the data members, one per property and in the same order as the
      /// properties. All are protected, so a derived class can write them without SetDirty or the
      /// _N handling in the setters.
      /// </summary>
      protected int gxTv_SdtRepository_Repid ;
      protected string gxTv_SdtRepository_Repver ;
      protected string gxTv_SdtRepository_Repupg ;
      protected string gxTv_SdtRepository_Repnamespace ;
      protected string gxTv_SdtRepository_Repname ;
      protected string gxTv_SdtRepository_Repdsc ;
      protected string gxTv_SdtRepository_Repdefauttypename ;
      protected string gxTv_SdtRepository_Repuserremmetype ;
      protected short gxTv_SdtRepository_Repuserremmetimeout ;
      protected string gxTv_SdtRepository_Repuseremailsecadm ;
      protected bool gxTv_SdtRepository_Repcanreguser ;
      protected bool gxTv_SdtRepository_Repgiveanoses ;
      protected string gxTv_SdtRepository_Repanouserguid ;
      protected long gxTv_SdtRepository_Repanousersdroleid ;
      protected long gxTv_SdtRepository_Repdefroleid ;
      protected int gxTv_SdtRepository_Repdefsecpolid ;
      protected string gxTv_SdtRepository_Repupduser ;
      protected string gxTv_SdtRepository_Repguid ;
      protected string gxTv_SdtRepository_Repuseridentification ;
      protected bool gxTv_SdtRepository_Repallowoauthaccess ;
      protected string gxTv_SdtRepository_Repgenaud ;
      protected string gxTv_SdtRepository_Repgensessta ;
      protected bool gxTv_SdtRepository_Repuseremailunique ;
      protected bool gxTv_SdtRepository_Repkeepsesonlyoriip ;
      protected string gxTv_SdtRepository_Repuseracttype ;
      protected short gxTv_SdtRepository_Repuseracttimeout ;
      protected short gxTv_SdtRepository_Repuserrecpwdkeytimeout ;
      protected short gxTv_SdtRepository_Repuserchrminlog ;
      protected short gxTv_SdtRepository_Repuserattloglockuser ;
      protected short gxTv_SdtRepository_Repuserattloglocksession ;
      protected short gxTv_SdtRepository_Repusersessioncachetimeout ;
      protected short gxTv_SdtRepository_Repusertimetounblock ;
      protected bool gxTv_SdtRepository_Repuserreqpwd ;
      protected bool gxTv_SdtRepository_Repuserreqemail ;
      protected bool gxTv_SdtRepository_Repuserreqfirstname ;
      protected bool gxTv_SdtRepository_Repuserreqlastname ;
      protected bool gxTv_SdtRepository_Repuserreqbir ;
      protected bool gxTv_SdtRepository_Repuserreqgen ;
      protected bool gxTv_SdtRepository_Repuserreqphone ;
      protected bool gxTv_SdtRepository_Repuserreqaddress ;
      protected bool gxTv_SdtRepository_Repuserreqcity ;
      protected bool gxTv_SdtRepository_Repuserreqstate ;
      protected bool gxTv_SdtRepository_Repuserreqcountry ;
      protected bool gxTv_SdtRepository_Repuserreqpostcode ;
      protected bool gxTv_SdtRepository_Repuserreqlng ;
      protected bool gxTv_SdtRepository_Repuserreqtimezone ;
      protected bool gxTv_SdtRepository_Repuserreqphoto ;
      protected DateTime gxTv_SdtRepository_Repcredate ;
      protected string gxTv_SdtRepository_Repcreuser ;
      protected DateTime gxTv_SdtRepository_Repupddate ;
      /// <summary>
      /// Collection fields; initialize always assigns them, so they hold null only if a caller
      /// passes null through the setters.
      /// </summary>
      protected GXBCLevelCollection<SdtRepository_Language> gxTv_SdtRepository_Lng ;
      protected GXBCLevelCollection<SdtRepository_Property> gxTv_SdtRepository_Prop ;
      protected GXBCLevelCollection<SdtRepository_Numerator> gxTv_SdtRepository_Num ;
      /// <summary>
      /// The Mode and Initialized fields are written only through their plain setters and, for
      /// Mode, by initialize.
      /// </summary>
      protected string gxTv_SdtRepository_Mode ;
      protected short gxTv_SdtRepository_Initialized ;
      /// <summary>
      /// The _Z fields, one per scalar data field and of the same type.
      /// </summary>
      protected int gxTv_SdtRepository_Repid_Z ;
      protected string gxTv_SdtRepository_Repver_Z ;
      protected string gxTv_SdtRepository_Repupg_Z ;
      protected string gxTv_SdtRepository_Repnamespace_Z ;
      protected string gxTv_SdtRepository_Repname_Z ;
      protected string gxTv_SdtRepository_Repdsc_Z ;
      protected string gxTv_SdtRepository_Repdefauttypename_Z ;
      protected string gxTv_SdtRepository_Repuserremmetype_Z ;
      protected short gxTv_SdtRepository_Repuserremmetimeout_Z ;
      protected string gxTv_SdtRepository_Repuseremailsecadm_Z ;
      protected bool gxTv_SdtRepository_Repcanreguser_Z ;
      protected bool gxTv_SdtRepository_Repgiveanoses_Z ;
      protected string gxTv_SdtRepository_Repanouserguid_Z ;
      protected long gxTv_SdtRepository_Repanousersdroleid_Z ;
      protected long gxTv_SdtRepository_Repdefroleid_Z ;
      protected int gxTv_SdtRepository_Repdefsecpolid_Z ;
      protected string gxTv_SdtRepository_Repupduser_Z ;
      protected string gxTv_SdtRepository_Repguid_Z ;
      protected string gxTv_SdtRepository_Repuseridentification_Z ;
      protected bool gxTv_SdtRepository_Repallowoauthaccess_Z ;
      protected string gxTv_SdtRepository_Repgenaud_Z ;
      protected string gxTv_SdtRepository_Repgensessta_Z ;
      protected bool gxTv_SdtRepository_Repuseremailunique_Z ;
      protected bool gxTv_SdtRepository_Repkeepsesonlyoriip_Z ;
      protected string gxTv_SdtRepository_Repuseracttype_Z ;
      protected short gxTv_SdtRepository_Repuseracttimeout_Z ;
      protected short gxTv_SdtRepository_Repuserrecpwdkeytimeout_Z ;
      protected short gxTv_SdtRepository_Repuserchrminlog_Z ;
      protected short gxTv_SdtRepository_Repuserattloglockuser_Z ;
      protected short gxTv_SdtRepository_Repuserattloglocksession_Z ;
      protected short gxTv_SdtRepository_Repusersessioncachetimeout_Z ;
      protected short gxTv_SdtRepository_Repusertimetounblock_Z ;
      protected bool gxTv_SdtRepository_Repuserreqpwd_Z ;
      protected bool gxTv_SdtRepository_Repuserreqemail_Z ;
      protected bool gxTv_SdtRepository_Repuserreqfirstname_Z ;
      protected bool gxTv_SdtRepository_Repuserreqlastname_Z ;
      protected bool gxTv_SdtRepository_Repuserreqbir_Z ;
      protected bool gxTv_SdtRepository_Repuserreqgen_Z ;
      protected bool gxTv_SdtRepository_Repuserreqphone_Z ;
      protected bool gxTv_SdtRepository_Repuserreqaddress_Z ;
      protected bool gxTv_SdtRepository_Repuserreqcity_Z ;
      protected bool gxTv_SdtRepository_Repuserreqstate_Z ;
      protected bool gxTv_SdtRepository_Repuserreqcountry_Z ;
      protected bool gxTv_SdtRepository_Repuserreqpostcode_Z ;
      protected bool gxTv_SdtRepository_Repuserreqlng_Z ;
      protected bool gxTv_SdtRepository_Repuserreqtimezone_Z ;
      protected bool gxTv_SdtRepository_Repuserreqphoto_Z ;
      protected DateTime gxTv_SdtRepository_Repcredate_Z ;
      protected string gxTv_SdtRepository_Repcreuser_Z ;
      protected DateTime gxTv_SdtRepository_Repupddate_Z ;
      /// <summary>
      /// Null flags for the seven nullable members: 0 after any assignment through the member's
      /// setter, 1 after SetNull, and 0 on a new instance because initialize leaves them alone.
      /// </summary>
      protected short gxTv_SdtRepository_Repdsc_N ;
      protected short gxTv_SdtRepository_Repdefauttypename_N ;
      protected short gxTv_SdtRepository_Repuseremailsecadm_N ;
      protected short gxTv_SdtRepository_Repanouserguid_N ;
      protected short gxTv_SdtRepository_Repanousersdroleid_N ;
      protected short gxTv_SdtRepository_Repdefroleid_N ;
      protected short gxTv_SdtRepository_Repdefsecpolid_N ;
   }

}
