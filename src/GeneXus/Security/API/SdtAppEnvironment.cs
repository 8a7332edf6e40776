/*
 * Carries one application-environment record between calling code and an attached
 * business-component transaction, serialized to XML and SOAP under the genexus.security namespace.
 * Data setters record each change through SetDirty, and nullable fields also keep an _N flag that
 * ordinary sets clear and the SetNull methods raise. Changing any of the three key values RepId,
 * AppId or AppEnvId switches Mode to INS, resets every _Z companion and marks each child language
 * row for insert. The context constructor builds the child collection and attaches the transaction
 * that Load later uses to fetch a record by its three keys.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Relies on GxSilentTrnSdt for SetDirty, the context field, SetTransaction and getTransaction,
   /// none of which are declared here; each data field is a protected value with a public gxTpr_
   /// property, a _Z companion and, for nine of them, an _N flag.
   /// </summary>
   [XmlRoot(ElementName = "AppEnvironment" )]
   [XmlType(TypeName = "AppEnvironment" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppEnvironment : GxSilentTrnSdt
   {
      /// <summary>
      /// Attaches no transaction, so Load needs an instance built by the context constructor;
      /// initialize still runs, so strings and Lng are not null after construction.
      /// </summary>
      public SdtAppEnvironment( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAppEnvironment( IGxContext context )
      {
         // Must come before initialize(), which hands context to the new Lng collection; swapping
         // the two lines would build the collection with the field's earlier value.
         this.context = context;
         initialize();
         // Attaches an appenvironment_bc on the same context; Load reaches it through
         // getTransaction, and this is the only place in this class that sets one.
         SetTransaction(new appenvironment_bc(context));
      }

      /// <summary>
      /// Does no lookup itself: passes the key to the attached transaction's LoadKey as an object
      /// array in RepId, AppId, AppEnvId order, boxed as int, long, long.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVAppId ,
                        long AVAppEnvId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVAppId, (long)AVAppEnvId});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppEnvironment_Repid ;
         }

         // A new key value resets state before storing: for example RepId 5 set to 7 puts Mode to
         // INS, zeroes all three key _Z values, clears every other _Z to empty, false or
         // DateTime.MinValue, and flags each language row INS with Modified 1. Setting 5 again
         // skips the reset.
         set {
            if ( gxTv_SdtAppEnvironment_Repid != value )
            {
               gxTv_SdtAppEnvironment_Mode = "INS";
               gxTv_SdtAppEnvironment_Repid_Z = 0;
               gxTv_SdtAppEnvironment_Appid_Z = 0;
               gxTv_SdtAppEnvironment_Appenvid_Z = 0;
               gxTv_SdtAppEnvironment_Appenvorder_Z = 0;
               gxTv_SdtAppEnvironment_Appenvsrvhost_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvport_Z = 0;
               gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = "";
               gxTv_SdtAppEnvironment_Appenvname_Z = "";
               gxTv_SdtAppEnvironment_Appenvupduser_Z = "";
               gxTv_SdtAppEnvironment_Appenvguid_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvhttps_Z = false;
               gxTv_SdtAppEnvironment_Appenvcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppEnvironment_Appenvcreuser_Z = "";
               gxTv_SdtAppEnvironment_Appenvupddate_Z = (DateTime)(DateTime.MinValue);
               // initialize always creates Lng, so it is null only when null was assigned through
               // gxTpr_Lng; in that case there are no child rows to mark.
               if ( gxTv_SdtAppEnvironment_Lng != null )
               {
                  foreach ( SdtAppEnvironment_Language currItem in gxTv_SdtAppEnvironment_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            // Stored after the reset, and SetDirty runs even when the value did not change.
            gxTv_SdtAppEnvironment_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "AppId" )]
      [XmlElement(ElementName = "AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtAppEnvironment_Appid ;
         }

         // Same reset as RepId: a new AppId also zeroes RepId_Z and AppEnvId_Z, not only AppId_Z,
         // and flags every language row for insert.
         set {
            if ( gxTv_SdtAppEnvironment_Appid != value )
            {
               gxTv_SdtAppEnvironment_Mode = "INS";
               gxTv_SdtAppEnvironment_Repid_Z = 0;
               gxTv_SdtAppEnvironment_Appid_Z = 0;
               gxTv_SdtAppEnvironment_Appenvid_Z = 0;
               gxTv_SdtAppEnvironment_Appenvorder_Z = 0;
               gxTv_SdtAppEnvironment_Appenvsrvhost_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvport_Z = 0;
               gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = "";
               gxTv_SdtAppEnvironment_Appenvname_Z = "";
               gxTv_SdtAppEnvironment_Appenvupduser_Z = "";
               gxTv_SdtAppEnvironment_Appenvguid_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvhttps_Z = false;
               gxTv_SdtAppEnvironment_Appenvcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppEnvironment_Appenvcreuser_Z = "";
               gxTv_SdtAppEnvironment_Appenvupddate_Z = (DateTime)(DateTime.MinValue);
               if ( gxTv_SdtAppEnvironment_Lng != null )
               {
                  foreach ( SdtAppEnvironment_Language currItem in gxTv_SdtAppEnvironment_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppEnvironment_Appid = value;
            SetDirty("AppId");
         }

      }

      [SoapElement(ElementName = "AppEnvId" )]
      [XmlElement(ElementName = "AppEnvId" )]
      public long gxTpr_Appenvid
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvid ;
         }

         // Third key, with the same reset rules, so a new AppEnvId alone puts Mode back to INS
         // whatever value it held before.
         set {
            if ( gxTv_SdtAppEnvironment_Appenvid != value )
            {
               gxTv_SdtAppEnvironment_Mode = "INS";
               gxTv_SdtAppEnvironment_Repid_Z = 0;
               gxTv_SdtAppEnvironment_Appid_Z = 0;
               gxTv_SdtAppEnvironment_Appenvid_Z = 0;
               gxTv_SdtAppEnvironment_Appenvorder_Z = 0;
               gxTv_SdtAppEnvironment_Appenvsrvhost_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvport_Z = 0;
               gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = "";
               gxTv_SdtAppEnvironment_Appenvname_Z = "";
               gxTv_SdtAppEnvironment_Appenvupduser_Z = "";
               gxTv_SdtAppEnvironment_Appenvguid_Z = "";
               gxTv_SdtAppEnvironment_Appenvsrvhttps_Z = false;
               gxTv_SdtAppEnvironment_Appenvcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppEnvironment_Appenvcreuser_Z = "";
               gxTv_SdtAppEnvironment_Appenvupddate_Z = (DateTime)(DateTime.MinValue);
               if ( gxTv_SdtAppEnvironment_Lng != null )
               {
                  foreach ( SdtAppEnvironment_Language currItem in gxTv_SdtAppEnvironment_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppEnvironment_Appenvid = value;
            SetDirty("AppEnvId");
         }

      }

      /// <summary>
      /// Non-key field without an _N flag: the setter only stores and calls SetDirty, leaving Mode,
      /// the _Z values and the language rows alone. AppEnvSrvHost, AppEnvGUID and AppEnvSrvHttps
      /// follow the same pattern.
      /// </summary>
      [SoapElement(ElementName = "AppEnvOrder" )]
      [XmlElement(ElementName = "AppEnvOrder" )]
      public int gxTpr_Appenvorder
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvorder ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvorder = value;
            SetDirty("AppEnvOrder");
         }

      }

      [SoapElement(ElementName = "AppEnvSrvHost" )]
      [XmlElement(ElementName = "AppEnvSrvHost" )]
      public string gxTpr_Appenvsrvhost
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvhost ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvhost = value;
            SetDirty("AppEnvSrvHost");
         }

      }

      [SoapElement(ElementName = "AppEnvSrvPort" )]
      [XmlElement(ElementName = "AppEnvSrvPort" )]
      public int gxTpr_Appenvsrvport
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvport ;
         }

         // Any assignment, 0 included, clears _N, so after setting 0 here the field is no longer
         // flagged null, even though the stored number equals what SetNull leaves.
         set {
            gxTv_SdtAppEnvironment_Appenvsrvport_N = 0;
            gxTv_SdtAppEnvironment_Appenvsrvport = value;
            SetDirty("AppEnvSrvPort");
         }

      }

      /// <summary>
      /// Sets _N to 1 and the value to 0, so gxTpr_Appenvsrvport alone cannot tell this apart from
      /// an explicit 0; read gxTpr_Appenvsrvport_N as well.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Appenvsrvport_SetNull( )
      {
         gxTv_SdtAppEnvironment_Appenvsrvport_N = 1;
         gxTv_SdtAppEnvironment_Appenvsrvport = 0;
         SetDirty("AppEnvSrvPort");
      }

      [SoapElement(ElementName = "AppEnvSrvVirDir" )]
      [XmlElement(ElementName = "AppEnvSrvVirDir" )]
      public string gxTpr_Appenvsrvvirdir
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvvirdir ;
         }

         set {
            // Clears _N before storing, as every nullable setter here does; an empty string set
            // this way is a real value with _N 0.
            gxTv_SdtAppEnvironment_Appenvsrvvirdir_N = 0;
            gxTv_SdtAppEnvironment_Appenvsrvvirdir = value;
            SetDirty("AppEnvSrvVirDir");
         }

      }

      /// <summary>
      /// Stores an empty string with _N = 1; to undo it, assign through gxTpr_Appenvsrvvirdir
      /// rather than writing the _N property alone, which would leave the value empty.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Appenvsrvvirdir_SetNull( )
      {
         gxTv_SdtAppEnvironment_Appenvsrvvirdir_N = 1;
         gxTv_SdtAppEnvironment_Appenvsrvvirdir = "";
         SetDirty("AppEnvSrvVirDir");
      }

      [SoapElement(ElementName = "AppEnvSrvPgmPac" )]
      [XmlElement(ElementName = "AppEnvSrvPgmPac" )]
      public string gxTpr_Appenvsrvpgmpac
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvpgmpac ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N = 0;
            gxTv_SdtAppEnvironment_Appenvsrvpgmpac = value;
            SetDirty("AppEnvSrvPgmPac");
         }

      }

      /// <summary>
      /// Same null pattern: the value is emptied, _N goes to 1 and the change is recorded.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Appenvsrvpgmpac_SetNull( )
      {
         gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N = 1;
         gxTv_SdtAppEnvironment_Appenvsrvpgmpac = "";
         SetDirty("AppEnvSrvPgmPac");
      }

      [SoapElement(ElementName = "AppEnvSrvPgmExt" )]
      [XmlElement(ElementName = "AppEnvSrvPgmExt" )]
      public string gxTpr_Appenvsrvpgmext
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvpgmext ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvpgmext_N = 0;
            gxTv_SdtAppEnvironment_Appenvsrvpgmext = value;
            SetDirty("AppEnvSrvPgmExt");
         }

      }

      /// <summary>
      /// Empty extension with _N = 1; the matching setter is the only member here that puts _N back
      /// to 0 while also storing a value.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Appenvsrvpgmext_SetNull( )
      {
         gxTv_SdtAppEnvironment_Appenvsrvpgmext_N = 1;
         gxTv_SdtAppEnvironment_Appenvsrvpgmext = "";
         SetDirty("AppEnvSrvPgmExt");
      }

      [SoapElement(ElementName = "AppEnvName" )]
      [XmlElement(ElementName = "AppEnvName" )]
      public string gxTpr_Appenvname
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvname ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvname_N = 0;
            gxTv_SdtAppEnvironment_Appenvname = value;
            SetDirty("AppEnvName");
         }

      }

      /// <summary>
      /// Empty name with _N = 1; not part of the key reset, so Mode is unchanged.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Appenvname_SetNull( )
      {
         gxTv_SdtAppEnvironment_Appenvname_N = 1;
         gxTv_SdtAppEnvironment_Appenvname = "";
         SetDirty("AppEnvName");
      }

      [SoapElement(ElementName = "AppEnvUpdUser" )]
      [XmlElement(ElementName = "AppEnvUpdUser" )]
      public string gxTpr_Appenvupduser
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvupduser ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvupduser_N = 0;
            gxTv_SdtAppEnvironment_Appenvupduser = value;
            SetDirty("AppEnvUpdUser");
         }

      }

      /// <summary>
      /// Empty update user with _N = 1, recorded through SetDirty like a normal set.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Appenvupduser_SetNull( )
      {
         gxTv_SdtAppEnvironment_Appenvupduser_N = 1;
         gxTv_SdtAppEnvironment_Appenvupduser = "";
         SetDirty("AppEnvUpdUser");
      }

      /// <summary>
      /// Not nullable and not a key: there is no _N flag, and a new GUID neither resets Mode nor
      /// touches the _Z values.
      /// </summary>
      [SoapElement(ElementName = "AppEnvGUID" )]
      [XmlElement(ElementName = "AppEnvGUID" )]
      public string gxTpr_Appenvguid
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvguid ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvguid = value;
            SetDirty("AppEnvGUID");
         }

      }

      /// <summary>
      /// Defaults to false, which is also what the key reset writes to AppEnvSrvHttps_Z.
      /// </summary>
      [SoapElement(ElementName = "AppEnvSrvHttps" )]
      [XmlElement(ElementName = "AppEnvSrvHttps" )]
      public bool gxTpr_Appenvsrvhttps
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvhttps ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvhttps = value;
            SetDirty("AppEnvSrvHttps");
         }

      }

      [SoapElement(ElementName = "AppEnvCreDate" )]
      [XmlElement(ElementName = "AppEnvCreDate" )]
      public DateTime gxTpr_Appenvcredate
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvcredate ;
         }

         set {
            // Setting any date, DateTime.MinValue included, clears _N; MinValue is also what
            // initialize and SetNull store, so only _N separates an explicit MinValue from a null
            // date.
            gxTv_SdtAppEnvironment_Appenvcredate_N = 0;
            gxTv_SdtAppEnvironment_Appenvcredate = value;
            SetDirty("AppEnvCreDate");
         }

      }

      /// <summary>
      /// A null creation date is stored as DateTime.MinValue with _N = 1.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Appenvcredate_SetNull( )
      {
         gxTv_SdtAppEnvironment_Appenvcredate_N = 1;
         gxTv_SdtAppEnvironment_Appenvcredate = (DateTime)(DateTime.MinValue);
         SetDirty("AppEnvCreDate");
      }

      [SoapElement(ElementName = "AppEnvCreUser" )]
      [XmlElement(ElementName = "AppEnvCreUser" )]
      public string gxTpr_Appenvcreuser
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvcreuser ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvcreuser_N = 0;
            gxTv_SdtAppEnvironment_Appenvcreuser = value;
            SetDirty("AppEnvCreUser");
         }

      }

      /// <summary>
      /// Empty creation user with _N = 1.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Appenvcreuser_SetNull( )
      {
         gxTv_SdtAppEnvironment_Appenvcreuser_N = 1;
         gxTv_SdtAppEnvironment_Appenvcreuser = "";
         SetDirty("AppEnvCreUser");
      }

      [SoapElement(ElementName = "AppEnvUpdDate" )]
      [XmlElement(ElementName = "AppEnvUpdDate" )]
      public DateTime gxTpr_Appenvupddate
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvupddate ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvupddate_N = 0;
            gxTv_SdtAppEnvironment_Appenvupddate = value;
            SetDirty("AppEnvUpdDate");
         }

      }

      /// <summary>
      /// Same as the creation date: DateTime.MinValue with _N = 1.
      /// </summary>
      public void gxTv_SdtAppEnvironment_Appenvupddate_SetNull( )
      {
         gxTv_SdtAppEnvironment_Appenvupddate_N = 1;
         gxTv_SdtAppEnvironment_Appenvupddate = (DateTime)(DateTime.MinValue);
         SetDirty("AppEnvUpdDate");
      }

      /// <summary>
      /// Assigning replaces the whole child collection with its rows; the key setters then mark the
      /// rows of the new collection, and after a null assignment they skip that step.
      /// </summary>
      [SoapElement(ElementName = "Lng" )]
      [XmlElement(ElementName = "Lng" )]
      public GXBCLevelCollection<SdtAppEnvironment_Language> gxTpr_Lng
      {
         get {
            return gxTv_SdtAppEnvironment_Lng ;
         }

         set {
            gxTv_SdtAppEnvironment_Lng = value;
            SetDirty("Lng");
         }

      }

      /// <summary>
      /// Written without SetDirty; initialize leaves it empty and the key setters put INS here, so
      /// any other value must be assigned from outside this class.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppEnvironment_Mode ;
         }

         set {
            gxTv_SdtAppEnvironment_Mode = value;
         }

      }

      /// <summary>
      /// Plain stored short, serialized like the rest; nothing in this class reads or changes it.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppEnvironment_Initialized ;
         }

         set {
            gxTv_SdtAppEnvironment_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z properties are bare get/set pairs with no SetDirty; in this class only initialize
      /// and the key setters change them, always back to 0, empty, false or DateTime.MinValue.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Repid_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppId_Z" )]
      [XmlElement(ElementName = "AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appid_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvId_Z" )]
      [XmlElement(ElementName = "AppEnvId_Z" )]
      public long gxTpr_Appenvid_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvid_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvOrder_Z" )]
      [XmlElement(ElementName = "AppEnvOrder_Z" )]
      public int gxTpr_Appenvorder_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvorder_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvorder_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvSrvHost_Z" )]
      [XmlElement(ElementName = "AppEnvSrvHost_Z" )]
      public string gxTpr_Appenvsrvhost_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvhost_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvhost_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvSrvPort_Z" )]
      [XmlElement(ElementName = "AppEnvSrvPort_Z" )]
      public int gxTpr_Appenvsrvport_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvport_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvport_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvSrvVirDir_Z" )]
      [XmlElement(ElementName = "AppEnvSrvVirDir_Z" )]
      public string gxTpr_Appenvsrvvirdir_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvSrvPgmPac_Z" )]
      [XmlElement(ElementName = "AppEnvSrvPgmPac_Z" )]
      public string gxTpr_Appenvsrvpgmpac_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvSrvPgmExt_Z" )]
      [XmlElement(ElementName = "AppEnvSrvPgmExt_Z" )]
      public string gxTpr_Appenvsrvpgmext_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvName_Z" )]
      [XmlElement(ElementName = "AppEnvName_Z" )]
      public string gxTpr_Appenvname_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvname_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvname_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvUpdUser_Z" )]
      [XmlElement(ElementName = "AppEnvUpdUser_Z" )]
      public string gxTpr_Appenvupduser_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvupduser_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvupduser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvGUID_Z" )]
      [XmlElement(ElementName = "AppEnvGUID_Z" )]
      public string gxTpr_Appenvguid_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvguid_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvSrvHttps_Z" )]
      [XmlElement(ElementName = "AppEnvSrvHttps_Z" )]
      public bool gxTpr_Appenvsrvhttps_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvhttps_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvhttps_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvCreDate_Z" )]
      [XmlElement(ElementName = "AppEnvCreDate_Z" )]
      public DateTime gxTpr_Appenvcredate_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvcredate_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvcredate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvCreUser_Z" )]
      [XmlElement(ElementName = "AppEnvCreUser_Z" )]
      public string gxTpr_Appenvcreuser_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvcreuser_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvcreuser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppEnvUpdDate_Z" )]
      [XmlElement(ElementName = "AppEnvUpdDate_Z" )]
      public DateTime gxTpr_Appenvupddate_Z
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvupddate_Z ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvupddate_Z = value;
         }

      }

      /// <summary>
      /// The _N properties write the flag directly, without SetDirty and without touching the
      /// value: setting 1 here leaves the port as it was, unlike the SetNull method.
      /// </summary>
      [SoapElement(ElementName = "AppEnvSrvPort_N" )]
      [XmlElement(ElementName = "AppEnvSrvPort_N" )]
      public short gxTpr_Appenvsrvport_N
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvport_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvport_N = value;
         }

      }

      [SoapElement(ElementName = "AppEnvSrvVirDir_N" )]
      [XmlElement(ElementName = "AppEnvSrvVirDir_N" )]
      public short gxTpr_Appenvsrvvirdir_N
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvvirdir_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvvirdir_N = value;
         }

      }

      [SoapElement(ElementName = "AppEnvSrvPgmPac_N" )]
      [XmlElement(ElementName = "AppEnvSrvPgmPac_N" )]
      public short gxTpr_Appenvsrvpgmpac_N
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N = value;
         }

      }

      [SoapElement(ElementName = "AppEnvSrvPgmExt_N" )]
      [XmlElement(ElementName = "AppEnvSrvPgmExt_N" )]
      public short gxTpr_Appenvsrvpgmext_N
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvsrvpgmext_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvsrvpgmext_N = value;
         }

      }

      [SoapElement(ElementName = "AppEnvName_N" )]
      [XmlElement(ElementName = "AppEnvName_N" )]
      public short gxTpr_Appenvname_N
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvname_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvname_N = value;
         }

      }

      [SoapElement(ElementName = "AppEnvUpdUser_N" )]
      [XmlElement(ElementName = "AppEnvUpdUser_N" )]
      public short gxTpr_Appenvupduser_N
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvupduser_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvupduser_N = value;
         }

      }

      [SoapElement(ElementName = "AppEnvCreDate_N" )]
      [XmlElement(ElementName = "AppEnvCreDate_N" )]
      public short gxTpr_Appenvcredate_N
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvcredate_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvcredate_N = value;
         }

      }

      [SoapElement(ElementName = "AppEnvCreUser_N" )]
      [XmlElement(ElementName = "AppEnvCreUser_N" )]
      public short gxTpr_Appenvcreuser_N
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvcreuser_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvcreuser_N = value;
         }

      }

      [SoapElement(ElementName = "AppEnvUpdDate_N" )]
      [XmlElement(ElementName = "AppEnvUpdDate_N" )]
      public short gxTpr_Appenvupddate_N
      {
         get {
            return gxTv_SdtAppEnvironment_Appenvupddate_N ;
         }

         set {
            gxTv_SdtAppEnvironment_Appenvupddate_N = value;
         }

      }

      /// <summary>
      /// Called by both constructors before anything else reads the fields; strings become empty
      /// and dates DateTime.MinValue, while int, long, bool and short fields keep their zero or
      /// false defaults. Calling it again later replaces Lng with a new empty collection but leaves
      /// those numeric fields as they were.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppEnvironment_Appenvsrvhost = "";
         gxTv_SdtAppEnvironment_Appenvsrvvirdir = "";
         gxTv_SdtAppEnvironment_Appenvsrvpgmpac = "";
         gxTv_SdtAppEnvironment_Appenvsrvpgmext = "";
         gxTv_SdtAppEnvironment_Appenvname = "";
         gxTv_SdtAppEnvironment_Appenvupduser = "";
         gxTv_SdtAppEnvironment_Appenvguid = "";
         gxTv_SdtAppEnvironment_Appenvcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppEnvironment_Appenvcreuser = "";
         gxTv_SdtAppEnvironment_Appenvupddate = (DateTime)(DateTime.MinValue);
         // Built with the current context and the element name AppEnvironment.Language, which
         // matches the child type's XmlRoot; any earlier rows are dropped.
         gxTv_SdtAppEnvironment_Lng = new GXBCLevelCollection<SdtAppEnvironment_Language>( context, "AppEnvironment.Language", "genexus.security");
         gxTv_SdtAppEnvironment_Mode = "";
         gxTv_SdtAppEnvironment_Appenvsrvhost_Z = "";
         gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z = "";
         gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z = "";
         gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z = "";
         gxTv_SdtAppEnvironment_Appenvname_Z = "";
         gxTv_SdtAppEnvironment_Appenvupduser_Z = "";
         gxTv_SdtAppEnvironment_Appenvguid_Z = "";
         gxTv_SdtAppEnvironment_Appenvcredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppEnvironment_Appenvcreuser_Z = "";
         gxTv_SdtAppEnvironment_Appenvupddate_Z = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// Current values behind the gxTpr_ properties; the first three form the key that Load
      /// receives and whose change triggers the reset.
      /// </summary>
      protected int gxTv_SdtAppEnvironment_Repid ;
      protected long gxTv_SdtAppEnvironment_Appid ;
      protected long gxTv_SdtAppEnvironment_Appenvid ;
      protected int gxTv_SdtAppEnvironment_Appenvorder ;
      protected string gxTv_SdtAppEnvironment_Appenvsrvhost ;
      protected int gxTv_SdtAppEnvironment_Appenvsrvport ;
      protected string gxTv_SdtAppEnvironment_Appenvsrvvirdir ;
      protected string gxTv_SdtAppEnvironment_Appenvsrvpgmpac ;
      protected string gxTv_SdtAppEnvironment_Appenvsrvpgmext ;
      protected string gxTv_SdtAppEnvironment_Appenvname ;
      protected string gxTv_SdtAppEnvironment_Appenvupduser ;
      protected string gxTv_SdtAppEnvironment_Appenvguid ;
      protected bool gxTv_SdtAppEnvironment_Appenvsrvhttps ;
      protected DateTime gxTv_SdtAppEnvironment_Appenvcredate ;
      protected string gxTv_SdtAppEnvironment_Appenvcreuser ;
      protected DateTime gxTv_SdtAppEnvironment_Appenvupddate ;
      /// <summary>
      /// Child language rows, replaced wholesale by initialize and by the gxTpr_Lng setter.
      /// </summary>
      protected GXBCLevelCollection<SdtAppEnvironment_Language> gxTv_SdtAppEnvironment_Lng ;
      protected string gxTv_SdtAppEnvironment_Mode ;
      protected short gxTv_SdtAppEnvironment_Initialized ;
      /// <summary>
      /// Companion _Z values, changed in this class only by the key reset and by initialize.
      /// </summary>
      protected int gxTv_SdtAppEnvironment_Repid_Z ;
      protected long gxTv_SdtAppEnvironment_Appid_Z ;
      protected long gxTv_SdtAppEnvironment_Appenvid_Z ;
      protected int gxTv_SdtAppEnvironment_Appenvorder_Z ;
      protected string gxTv_SdtAppEnvironment_Appenvsrvhost_Z ;
      protected int gxTv_SdtAppEnvironment_Appenvsrvport_Z ;
      protected string gxTv_SdtAppEnvironment_Appenvsrvvirdir_Z ;
      protected string gxTv_SdtAppEnvironment_Appenvsrvpgmpac_Z ;
      protected string gxTv_SdtAppEnvironment_Appenvsrvpgmext_Z ;
      protected string gxTv_SdtAppEnvironment_Appenvname_Z ;
      protected string gxTv_SdtAppEnvironment_Appenvupduser_Z ;
      protected string gxTv_SdtAppEnvironment_Appenvguid_Z ;
      protected bool gxTv_SdtAppEnvironment_Appenvsrvhttps_Z ;
      protected DateTime gxTv_SdtAppEnvironment_Appenvcredate_Z ;
      protected string gxTv_SdtAppEnvironment_Appenvcreuser_Z ;
      protected DateTime gxTv_SdtAppEnvironment_Appenvupddate_Z ;
      /// <summary>
      /// 0 after construction, set to 1 by the SetNull methods and back to 0 by the matching
      /// property setters.
      /// </summary>
      protected short gxTv_SdtAppEnvironment_Appenvsrvport_N ;
      protected short gxTv_SdtAppEnvironment_Appenvsrvvirdir_N ;
      protected short gxTv_SdtAppEnvironment_Appenvsrvpgmpac_N ;
      protected short gxTv_SdtAppEnvironment_Appenvsrvpgmext_N ;
      protected short gxTv_SdtAppEnvironment_Appenvname_N ;
      protected short gxTv_SdtAppEnvironment_Appenvupduser_N ;
      protected short gxTv_SdtAppEnvironment_Appenvcredate_N ;
      protected short gxTv_SdtAppEnvironment_Appenvcreuser_N ;
      protected short gxTv_SdtAppEnvironment_Appenvupddate_N ;
   }

}
