/*
 * Represents one permission record, identified by three key parts, as a serializable object. Reads
 * go through a transaction object that the context constructor attaches, and Load passes the key
 * values to that object's LoadKey. Each data property stores its value and passes its element name
 * to SetDirty. Optional columns carry a short null flag that their setter clears and their SetNull
 * method raises. Changing any key part (RepId, AppId or AppPrmGUID) to a different value switches
 * the record and every item in the Lng and Prop child collections to mode "INS" and resets all _Z
 * companions to type defaults. Mode, Initialized, the _Z fields and the _N flags are plain stored
 * values with no tracking.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The XmlRoot and XmlType attributes fix the serialized name as AppPermission in its namespace,
   /// independent of the class name.
   /// </summary>
   [XmlRoot(ElementName = "AppPermission" )]
   [XmlType(TypeName = "AppPermission" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppPermission : GxSilentTrnSdt
   {
      /// <summary>
      /// Parameterless constructor for XmlSerializer. It calls initialize but attaches no
      /// transaction and assigns no context, so the child collections built in initialize get
      /// whatever context holds at that moment.
      /// </summary>
      public SdtAppPermission( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context is assigned first so the Lng and Prop collections created in initialize receive
      /// it. A transaction object is then attached for Load to use.
      /// </summary>
      public SdtAppPermission( IGxContext context )
      {
         this.context = context;
         initialize();
         SetTransaction(new apppermission_bc(context));
      }

      /// <summary>
      /// Loads the record identified by the three key parts. The values go in as an object array in
      /// the order RepId, AppId, AppPrmGUID, and the casts fix the boxed types as int, long and
      /// string.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVAppId ,
                        string AVAppPrmGUID )
      {
         IGxSilentTrn obj;
         // getTransaction returns the object given to SetTransaction; in this class only the
         // context constructor calls SetTransaction.
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVAppId, (string)AVAppPrmGUID});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppPermission_Repid ;
         }

         set {
            // The reset runs only when the value actually changes. On a new object RepId is 0, so
            // assigning 0 leaves Mode as it is. Assigning 7 sets Mode to "INS", resets the _Z
            // fields and flags every child item as inserted.
            if ( gxTv_SdtAppPermission_Repid != value )
            {
               gxTv_SdtAppPermission_Mode = "INS";
               // All sixteen _Z fields are reset, not just this key's, to 0, empty string, false
               // or DateTime.MinValue according to type. The current values and the _N flags are
               // left alone.
               gxTv_SdtAppPermission_Repid_Z = 0;
               gxTv_SdtAppPermission_Appid_Z = 0;
               gxTv_SdtAppPermission_Appprmguid_Z = "";
               gxTv_SdtAppPermission_Appprmname_Z = "";
               gxTv_SdtAppPermission_Appprmdsc_Z = "";
               gxTv_SdtAppPermission_Appprmcurenvid_Z = 0;
               gxTv_SdtAppPermission_Appprmcurenvorder_Z = 0;
               gxTv_SdtAppPermission_Appprmpgmname_Z = "";
               gxTv_SdtAppPermission_Appprmpgmpar_Z = "";
               gxTv_SdtAppPermission_Appprmtokentypeguid_Z = "";
               gxTv_SdtAppPermission_Appprmupduser_Z = "";
               gxTv_SdtAppPermission_Appprmdeftype_Z = "";
               gxTv_SdtAppPermission_Appprmisgxauto_Z = false;
               gxTv_SdtAppPermission_Appprmcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppPermission_Appprmcreuser_Z = "";
               gxTv_SdtAppPermission_Appprmupddate_Z = (DateTime)(DateTime.MinValue);
               // The null checks are needed because the Lng and Prop setters accept null. Each
               // existing item gets Mode "INS" and Modified 1, so child rows follow the parent
               // into insert mode.
               if ( gxTv_SdtAppPermission_Lng != null )
               {
                  foreach ( SdtAppPermission_Language currItem in gxTv_SdtAppPermission_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppPermission_Prop != null )
               {
                  foreach ( SdtAppPermission_Property currItem in gxTv_SdtAppPermission_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            // The new value is stored and SetDirty is called even when it equals the old one; only
            // the reset depends on the comparison.
            gxTv_SdtAppPermission_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "AppId" )]
      [XmlElement(ElementName = "AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtAppPermission_Appid ;
         }

         set {
            // AppId runs the same reset as RepId, comparing as a long. Changing any one of the
            // three key parts puts the record and its child items into "INS" mode.
            if ( gxTv_SdtAppPermission_Appid != value )
            {
               gxTv_SdtAppPermission_Mode = "INS";
               gxTv_SdtAppPermission_Repid_Z = 0;
               gxTv_SdtAppPermission_Appid_Z = 0;
               gxTv_SdtAppPermission_Appprmguid_Z = "";
               gxTv_SdtAppPermission_Appprmname_Z = "";
               gxTv_SdtAppPermission_Appprmdsc_Z = "";
               gxTv_SdtAppPermission_Appprmcurenvid_Z = 0;
               gxTv_SdtAppPermission_Appprmcurenvorder_Z = 0;
               gxTv_SdtAppPermission_Appprmpgmname_Z = "";
               gxTv_SdtAppPermission_Appprmpgmpar_Z = "";
               gxTv_SdtAppPermission_Appprmtokentypeguid_Z = "";
               gxTv_SdtAppPermission_Appprmupduser_Z = "";
               gxTv_SdtAppPermission_Appprmdeftype_Z = "";
               gxTv_SdtAppPermission_Appprmisgxauto_Z = false;
               gxTv_SdtAppPermission_Appprmcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppPermission_Appprmcreuser_Z = "";
               gxTv_SdtAppPermission_Appprmupddate_Z = (DateTime)(DateTime.MinValue);
               if ( gxTv_SdtAppPermission_Lng != null )
               {
                  foreach ( SdtAppPermission_Language currItem in gxTv_SdtAppPermission_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppPermission_Prop != null )
               {
                  foreach ( SdtAppPermission_Property currItem in gxTv_SdtAppPermission_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppPermission_Appid = value;
            SetDirty("AppId");
         }

      }

      [SoapElement(ElementName = "AppPrmGUID" )]
      [XmlElement(ElementName = "AppPrmGUID" )]
      public string gxTpr_Appprmguid
      {
         get {
            return gxTv_SdtAppPermission_Appprmguid ;
         }

         set {
            // Strings compare by value and case-sensitively, so replacing "abc" with "ABC"
            // triggers the reset. A new object starts with "", so assigning "" does not enter this
            // branch, while assigning null does count as a change.
            if ( gxTv_SdtAppPermission_Appprmguid != value )
            {
               gxTv_SdtAppPermission_Mode = "INS";
               gxTv_SdtAppPermission_Repid_Z = 0;
               gxTv_SdtAppPermission_Appid_Z = 0;
               gxTv_SdtAppPermission_Appprmguid_Z = "";
               gxTv_SdtAppPermission_Appprmname_Z = "";
               gxTv_SdtAppPermission_Appprmdsc_Z = "";
               gxTv_SdtAppPermission_Appprmcurenvid_Z = 0;
               gxTv_SdtAppPermission_Appprmcurenvorder_Z = 0;
               gxTv_SdtAppPermission_Appprmpgmname_Z = "";
               gxTv_SdtAppPermission_Appprmpgmpar_Z = "";
               gxTv_SdtAppPermission_Appprmtokentypeguid_Z = "";
               gxTv_SdtAppPermission_Appprmupduser_Z = "";
               gxTv_SdtAppPermission_Appprmdeftype_Z = "";
               gxTv_SdtAppPermission_Appprmisgxauto_Z = false;
               gxTv_SdtAppPermission_Appprmcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppPermission_Appprmcreuser_Z = "";
               gxTv_SdtAppPermission_Appprmupddate_Z = (DateTime)(DateTime.MinValue);
               if ( gxTv_SdtAppPermission_Lng != null )
               {
                  foreach ( SdtAppPermission_Language currItem in gxTv_SdtAppPermission_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppPermission_Prop != null )
               {
                  foreach ( SdtAppPermission_Property currItem in gxTv_SdtAppPermission_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppPermission_Appprmguid = value;
            SetDirty("AppPrmGUID");
         }

      }

      [SoapElement(ElementName = "AppPrmName" )]
      [XmlElement(ElementName = "AppPrmName" )]
      public string gxTpr_Appprmname
      {
         get {
            return gxTv_SdtAppPermission_Appprmname ;
         }

         set {
            // AppPrmName has no null flag, and changing it never affects Mode or the _Z fields.
            gxTv_SdtAppPermission_Appprmname = value;
            SetDirty("AppPrmName");
         }

      }

      [SoapElement(ElementName = "AppPrmDsc" )]
      [XmlElement(ElementName = "AppPrmDsc" )]
      public string gxTpr_Appprmdsc
      {
         get {
            return gxTv_SdtAppPermission_Appprmdsc ;
         }

         set {
            // The null flag is cleared before storing, so any assigned description, an empty one
            // included, counts as set.
            gxTv_SdtAppPermission_Appprmdsc_N = 0;
            gxTv_SdtAppPermission_Appprmdsc = value;
            SetDirty("AppPrmDsc");
         }

      }

      /// <summary>
      /// Marks the description null by setting the flag to 1 and the text to empty, and reports it
      /// to SetDirty; Mode is unchanged.
      /// </summary>
      public void gxTv_SdtAppPermission_Appprmdsc_SetNull( )
      {
         gxTv_SdtAppPermission_Appprmdsc_N = 1;
         gxTv_SdtAppPermission_Appprmdsc = "";
         SetDirty("AppPrmDsc");
      }

      [SoapElement(ElementName = "AppPrmCurEnvId" )]
      [XmlElement(ElementName = "AppPrmCurEnvId" )]
      public long gxTpr_Appprmcurenvid
      {
         get {
            return gxTv_SdtAppPermission_Appprmcurenvid ;
         }

         set {
            // Assigning 0 still clears the flag, so after this setter the column always holds a
            // value, even a zero one.
            gxTv_SdtAppPermission_Appprmcurenvid_N = 0;
            gxTv_SdtAppPermission_Appprmcurenvid = value;
            SetDirty("AppPrmCurEnvId");
         }

      }

      /// <summary>
      /// For this numeric column, null is stored as 0 with flag 1, so the value alone cannot tell
      /// null from a real 0; the _N flag decides.
      /// </summary>
      public void gxTv_SdtAppPermission_Appprmcurenvid_SetNull( )
      {
         gxTv_SdtAppPermission_Appprmcurenvid_N = 1;
         gxTv_SdtAppPermission_Appprmcurenvid = 0;
         SetDirty("AppPrmCurEnvId");
      }

      [SoapElement(ElementName = "AppPrmCurEnvOrder" )]
      [XmlElement(ElementName = "AppPrmCurEnvOrder" )]
      public int gxTpr_Appprmcurenvorder
      {
         get {
            return gxTv_SdtAppPermission_Appprmcurenvorder ;
         }

         // AppPrmCurEnvOrder has no null flag, unlike AppPrmCurEnvId, so 0 is both its starting
         // value and an ordinary value.
         set {
            gxTv_SdtAppPermission_Appprmcurenvorder = value;
            SetDirty("AppPrmCurEnvOrder");
         }

      }

      [SoapElement(ElementName = "AppPrmPgmName" )]
      [XmlElement(ElementName = "AppPrmPgmName" )]
      public string gxTpr_Appprmpgmname
      {
         get {
            return gxTv_SdtAppPermission_Appprmpgmname ;
         }

         set {
            // Program name and parameters have separate null flags, so one can be null while the
            // other holds text.
            gxTv_SdtAppPermission_Appprmpgmname_N = 0;
            gxTv_SdtAppPermission_Appprmpgmname = value;
            SetDirty("AppPrmPgmName");
         }

      }

      /// <summary>
      /// Nulls only the program name; AppPrmPgmPar and its flag keep their values.
      /// </summary>
      public void gxTv_SdtAppPermission_Appprmpgmname_SetNull( )
      {
         gxTv_SdtAppPermission_Appprmpgmname_N = 1;
         gxTv_SdtAppPermission_Appprmpgmname = "";
         SetDirty("AppPrmPgmName");
      }

      [SoapElement(ElementName = "AppPrmPgmPar" )]
      [XmlElement(ElementName = "AppPrmPgmPar" )]
      public string gxTpr_Appprmpgmpar
      {
         get {
            return gxTv_SdtAppPermission_Appprmpgmpar ;
         }

         set {
            gxTv_SdtAppPermission_Appprmpgmpar_N = 0;
            gxTv_SdtAppPermission_Appprmpgmpar = value;
            SetDirty("AppPrmPgmPar");
         }

      }

      public void gxTv_SdtAppPermission_Appprmpgmpar_SetNull( )
      {
         gxTv_SdtAppPermission_Appprmpgmpar_N = 1;
         gxTv_SdtAppPermission_Appprmpgmpar = "";
         SetDirty("AppPrmPgmPar");
      }

      [SoapElement(ElementName = "AppPrmTokenTypeGUID" )]
      [XmlElement(ElementName = "AppPrmTokenTypeGUID" )]
      public string gxTpr_Appprmtokentypeguid
      {
         get {
            return gxTv_SdtAppPermission_Appprmtokentypeguid ;
         }

         set {
            // Assigning any text, even "", marks AppPrmTokenTypeGUID as set by clearing its flag.
            gxTv_SdtAppPermission_Appprmtokentypeguid_N = 0;
            gxTv_SdtAppPermission_Appprmtokentypeguid = value;
            SetDirty("AppPrmTokenTypeGUID");
         }

      }

      /// <summary>
      /// Sets the flag to 1 and empties the text. This is not a key field, so Mode and the _Z
      /// fields are unchanged.
      /// </summary>
      public void gxTv_SdtAppPermission_Appprmtokentypeguid_SetNull( )
      {
         gxTv_SdtAppPermission_Appprmtokentypeguid_N = 1;
         gxTv_SdtAppPermission_Appprmtokentypeguid = "";
         SetDirty("AppPrmTokenTypeGUID");
      }

      [SoapElement(ElementName = "AppPrmUpdUser" )]
      [XmlElement(ElementName = "AppPrmUpdUser" )]
      public string gxTpr_Appprmupduser
      {
         get {
            return gxTv_SdtAppPermission_Appprmupduser ;
         }

         set {
            // The update user follows the same flag rule; no other setter in this class fills it.
            gxTv_SdtAppPermission_Appprmupduser_N = 0;
            gxTv_SdtAppPermission_Appprmupduser = value;
            SetDirty("AppPrmUpdUser");
         }

      }

      public void gxTv_SdtAppPermission_Appprmupduser_SetNull( )
      {
         gxTv_SdtAppPermission_Appprmupduser_N = 1;
         gxTv_SdtAppPermission_Appprmupduser = "";
         SetDirty("AppPrmUpdUser");
      }

      [SoapElement(ElementName = "AppPrmDefType" )]
      [XmlElement(ElementName = "AppPrmDefType" )]
      public string gxTpr_Appprmdeftype
      {
         get {
            return gxTv_SdtAppPermission_Appprmdeftype ;
         }

         // AppPrmDefType has no null flag or SetNull method; it starts as an empty string.
         set {
            gxTv_SdtAppPermission_Appprmdeftype = value;
            SetDirty("AppPrmDefType");
         }

      }

      [SoapElement(ElementName = "AppPrmIsGXAuto" )]
      [XmlElement(ElementName = "AppPrmIsGXAuto" )]
      public bool gxTpr_Appprmisgxauto
      {
         get {
            return gxTv_SdtAppPermission_Appprmisgxauto ;
         }

         // A plain bool with no null flag; a new object holds false.
         set {
            gxTv_SdtAppPermission_Appprmisgxauto = value;
            SetDirty("AppPrmIsGXAuto");
         }

      }

      [SoapElement(ElementName = "AppPrmCreDate" )]
      [XmlElement(ElementName = "AppPrmCreDate" )]
      public DateTime gxTpr_Appprmcredate
      {
         get {
            return gxTv_SdtAppPermission_Appprmcredate ;
         }

         set {
            // Assigning any DateTime, DateTime.MinValue included, clears the null flag.
            gxTv_SdtAppPermission_Appprmcredate_N = 0;
            gxTv_SdtAppPermission_Appprmcredate = value;
            SetDirty("AppPrmCreDate");
         }

      }

      public void gxTv_SdtAppPermission_Appprmcredate_SetNull( )
      {
         gxTv_SdtAppPermission_Appprmcredate_N = 1;
         // DateTime cannot be null, so a null creation date is held as DateTime.MinValue with flag
         // 1; a stored MinValue with flag 0 is a real value.
         gxTv_SdtAppPermission_Appprmcredate = (DateTime)(DateTime.MinValue);
         SetDirty("AppPrmCreDate");
      }

      [SoapElement(ElementName = "AppPrmCreUser" )]
      [XmlElement(ElementName = "AppPrmCreUser" )]
      public string gxTpr_Appprmcreuser
      {
         get {
            return gxTv_SdtAppPermission_Appprmcreuser ;
         }

         set {
            // The creation user's flag is cleared on every assignment, independent of the creation
            // date's flag.
            gxTv_SdtAppPermission_Appprmcreuser_N = 0;
            gxTv_SdtAppPermission_Appprmcreuser = value;
            SetDirty("AppPrmCreUser");
         }

      }

      public void gxTv_SdtAppPermission_Appprmcreuser_SetNull( )
      {
         gxTv_SdtAppPermission_Appprmcreuser_N = 1;
         gxTv_SdtAppPermission_Appprmcreuser = "";
         SetDirty("AppPrmCreUser");
      }

      [SoapElement(ElementName = "AppPrmUpdDate" )]
      [XmlElement(ElementName = "AppPrmUpdDate" )]
      public DateTime gxTpr_Appprmupddate
      {
         get {
            return gxTv_SdtAppPermission_Appprmupddate ;
         }

         set {
            // Assigning AppPrmUpdDate does not touch AppPrmUpdUser or its flag; the two are set
            // independently.
            gxTv_SdtAppPermission_Appprmupddate_N = 0;
            gxTv_SdtAppPermission_Appprmupddate = value;
            SetDirty("AppPrmUpdDate");
         }

      }

      /// <summary>
      /// Uses the same null handling as the creation date: MinValue plus flag 1.
      /// </summary>
      public void gxTv_SdtAppPermission_Appprmupddate_SetNull( )
      {
         gxTv_SdtAppPermission_Appprmupddate_N = 1;
         gxTv_SdtAppPermission_Appprmupddate = (DateTime)(DateTime.MinValue);
         SetDirty("AppPrmUpdDate");
      }

      [SoapElement(ElementName = "Lng" )]
      [XmlElement(ElementName = "Lng" )]
      public GXBCLevelCollection<SdtAppPermission_Language> gxTpr_Lng
      {
         get {
            return gxTv_SdtAppPermission_Lng ;
         }

         // Replaces the collection reference outright, null included. The key setters check for
         // null before iterating, so they still work after that.
         set {
            gxTv_SdtAppPermission_Lng = value;
            SetDirty("Lng");
         }

      }

      [SoapElement(ElementName = "Prop" )]
      [XmlElement(ElementName = "Prop" )]
      public GXBCLevelCollection<SdtAppPermission_Property> gxTpr_Prop
      {
         get {
            return gxTv_SdtAppPermission_Prop ;
         }

         // As with Lng, the whole Prop collection is swapped and reported to SetDirty.
         set {
            gxTv_SdtAppPermission_Prop = value;
            SetDirty("Prop");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppPermission_Mode ;
         }

         // Apart from this setter, only the key setters write Mode, and they set it to "INS". This
         // setter does no tracking.
         set {
            gxTv_SdtAppPermission_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppPermission_Initialized ;
         }

         // Initialized is only stored; nothing in this class reads it.
         set {
            gxTv_SdtAppPermission_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z fields are stored and returned as given. Apart from their setters and initialize,
      /// only a key change writes them, resetting them to type defaults.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAppPermission_Repid_Z ;
         }

         set {
            gxTv_SdtAppPermission_Repid_Z = value;
         }

      }

      /// <summary>
      /// AppId_Z is a long like AppId; the key reset sets it to 0.
      /// </summary>
      [SoapElement(ElementName = "AppId_Z" )]
      [XmlElement(ElementName = "AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtAppPermission_Appid_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appid_Z = value;
         }

      }

      /// <summary>
      /// The key reset sets this to ""; nothing in this class compares against it.
      /// </summary>
      [SoapElement(ElementName = "AppPrmGUID_Z" )]
      [XmlElement(ElementName = "AppPrmGUID_Z" )]
      public string gxTpr_Appprmguid_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmguid_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmName_Z" )]
      [XmlElement(ElementName = "AppPrmName_Z" )]
      public string gxTpr_Appprmname_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmname_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmname_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmDsc_Z" )]
      [XmlElement(ElementName = "AppPrmDsc_Z" )]
      public string gxTpr_Appprmdsc_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmdsc_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmdsc_Z = value;
         }

      }

      /// <summary>
      /// AppPrmCurEnvId_Z has no flag of its own; after a reset it holds 0.
      /// </summary>
      [SoapElement(ElementName = "AppPrmCurEnvId_Z" )]
      [XmlElement(ElementName = "AppPrmCurEnvId_Z" )]
      public long gxTpr_Appprmcurenvid_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmcurenvid_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmcurenvid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmCurEnvOrder_Z" )]
      [XmlElement(ElementName = "AppPrmCurEnvOrder_Z" )]
      public int gxTpr_Appprmcurenvorder_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmcurenvorder_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmcurenvorder_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPgmName_Z" )]
      [XmlElement(ElementName = "AppPrmPgmName_Z" )]
      public string gxTpr_Appprmpgmname_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmpgmname_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmpgmname_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPgmPar_Z" )]
      [XmlElement(ElementName = "AppPrmPgmPar_Z" )]
      public string gxTpr_Appprmpgmpar_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmpgmpar_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmpgmpar_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeGUID_Z" )]
      [XmlElement(ElementName = "AppPrmTokenTypeGUID_Z" )]
      public string gxTpr_Appprmtokentypeguid_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmtokentypeguid_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmtokentypeguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmUpdUser_Z" )]
      [XmlElement(ElementName = "AppPrmUpdUser_Z" )]
      public string gxTpr_Appprmupduser_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmupduser_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmupduser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmDefType_Z" )]
      [XmlElement(ElementName = "AppPrmDefType_Z" )]
      public string gxTpr_Appprmdeftype_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmdeftype_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmdeftype_Z = value;
         }

      }

      /// <summary>
      /// The reset writes false here, so a reset _Z cannot be told apart from a stored false.
      /// </summary>
      [SoapElement(ElementName = "AppPrmIsGXAuto_Z" )]
      [XmlElement(ElementName = "AppPrmIsGXAuto_Z" )]
      public bool gxTpr_Appprmisgxauto_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmisgxauto_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmisgxauto_Z = value;
         }

      }

      /// <summary>
      /// The reset and initialize both write DateTime.MinValue to the date _Z fields.
      /// </summary>
      [SoapElement(ElementName = "AppPrmCreDate_Z" )]
      [XmlElement(ElementName = "AppPrmCreDate_Z" )]
      public DateTime gxTpr_Appprmcredate_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmcredate_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmcredate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmCreUser_Z" )]
      [XmlElement(ElementName = "AppPrmCreUser_Z" )]
      public string gxTpr_Appprmcreuser_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmcreuser_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmcreuser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmUpdDate_Z" )]
      [XmlElement(ElementName = "AppPrmUpdDate_Z" )]
      public DateTime gxTpr_Appprmupddate_Z
      {
         get {
            return gxTv_SdtAppPermission_Appprmupddate_Z ;
         }

         set {
            gxTv_SdtAppPermission_Appprmupddate_Z = value;
         }

      }

      /// <summary>
      /// Null flags use 1 for null and 0 for set, as the setters and SetNull methods above write
      /// them. Setting one here does not change the value or call SetDirty.
      /// </summary>
      [SoapElement(ElementName = "AppPrmDsc_N" )]
      [XmlElement(ElementName = "AppPrmDsc_N" )]
      public short gxTpr_Appprmdsc_N
      {
         get {
            return gxTv_SdtAppPermission_Appprmdsc_N ;
         }

         set {
            gxTv_SdtAppPermission_Appprmdsc_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmCurEnvId_N" )]
      [XmlElement(ElementName = "AppPrmCurEnvId_N" )]
      public short gxTpr_Appprmcurenvid_N
      {
         get {
            return gxTv_SdtAppPermission_Appprmcurenvid_N ;
         }

         set {
            gxTv_SdtAppPermission_Appprmcurenvid_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPgmName_N" )]
      [XmlElement(ElementName = "AppPrmPgmName_N" )]
      public short gxTpr_Appprmpgmname_N
      {
         get {
            return gxTv_SdtAppPermission_Appprmpgmname_N ;
         }

         set {
            gxTv_SdtAppPermission_Appprmpgmname_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPgmPar_N" )]
      [XmlElement(ElementName = "AppPrmPgmPar_N" )]
      public short gxTpr_Appprmpgmpar_N
      {
         get {
            return gxTv_SdtAppPermission_Appprmpgmpar_N ;
         }

         set {
            gxTv_SdtAppPermission_Appprmpgmpar_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmTokenTypeGUID_N" )]
      [XmlElement(ElementName = "AppPrmTokenTypeGUID_N" )]
      public short gxTpr_Appprmtokentypeguid_N
      {
         get {
            return gxTv_SdtAppPermission_Appprmtokentypeguid_N ;
         }

         set {
            gxTv_SdtAppPermission_Appprmtokentypeguid_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmUpdUser_N" )]
      [XmlElement(ElementName = "AppPrmUpdUser_N" )]
      public short gxTpr_Appprmupduser_N
      {
         get {
            return gxTv_SdtAppPermission_Appprmupduser_N ;
         }

         set {
            gxTv_SdtAppPermission_Appprmupduser_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmCreDate_N" )]
      [XmlElement(ElementName = "AppPrmCreDate_N" )]
      public short gxTpr_Appprmcredate_N
      {
         get {
            return gxTv_SdtAppPermission_Appprmcredate_N ;
         }

         set {
            gxTv_SdtAppPermission_Appprmcredate_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmCreUser_N" )]
      [XmlElement(ElementName = "AppPrmCreUser_N" )]
      public short gxTpr_Appprmcreuser_N
      {
         get {
            return gxTv_SdtAppPermission_Appprmcreuser_N ;
         }

         set {
            gxTv_SdtAppPermission_Appprmcreuser_N = value;
         }

      }

      /// <summary>
      /// As with the other flags, setting this to 1 leaves the stored date as it was, so value and
      /// flag are written independently.
      /// </summary>
      [SoapElement(ElementName = "AppPrmUpdDate_N" )]
      [XmlElement(ElementName = "AppPrmUpdDate_N" )]
      public short gxTpr_Appprmupddate_N
      {
         get {
            return gxTv_SdtAppPermission_Appprmupddate_N ;
         }

         set {
            gxTv_SdtAppPermission_Appprmupddate_N = value;
         }

      }

      /// <summary>
      /// Empties the string and date fields and builds the two child collections. Int, long and
      /// bool fields are left as they are, which on a new object means RepId 0, AppId 0,
      /// AppPrmCurEnvId 0 and AppPrmIsGXAuto false, with every null flag 0, meaning set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppPermission_Appprmguid = "";
         gxTv_SdtAppPermission_Appprmname = "";
         gxTv_SdtAppPermission_Appprmdsc = "";
         gxTv_SdtAppPermission_Appprmpgmname = "";
         gxTv_SdtAppPermission_Appprmpgmpar = "";
         gxTv_SdtAppPermission_Appprmtokentypeguid = "";
         gxTv_SdtAppPermission_Appprmupduser = "";
         gxTv_SdtAppPermission_Appprmdeftype = "";
         // Dates use DateTime.MinValue as their empty value, matching what the SetNull methods and
         // the key reset store.
         gxTv_SdtAppPermission_Appprmcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppPermission_Appprmcreuser = "";
         gxTv_SdtAppPermission_Appprmupddate = (DateTime)(DateTime.MinValue);
         // Each collection is created empty with the current context plus the element name and
         // namespace for its items. Calling initialize again replaces both references and drops
         // any existing items.
         gxTv_SdtAppPermission_Lng = new GXBCLevelCollection<SdtAppPermission_Language>( context, "AppPermission.Language", "genexus.security");
         gxTv_SdtAppPermission_Prop = new GXBCLevelCollection<SdtAppPermission_Property>( context, "AppPermission.Property", "genexus.security");
         // Mode starts empty, not "INS"; in this class only a key change or a direct write through
         // gxTpr_Mode sets it.
         gxTv_SdtAppPermission_Mode = "";
         gxTv_SdtAppPermission_Appprmguid_Z = "";
         gxTv_SdtAppPermission_Appprmname_Z = "";
         gxTv_SdtAppPermission_Appprmdsc_Z = "";
         gxTv_SdtAppPermission_Appprmpgmname_Z = "";
         gxTv_SdtAppPermission_Appprmpgmpar_Z = "";
         gxTv_SdtAppPermission_Appprmtokentypeguid_Z = "";
         gxTv_SdtAppPermission_Appprmupduser_Z = "";
         gxTv_SdtAppPermission_Appprmdeftype_Z = "";
         // The _Z dates start at DateTime.MinValue, the same value the key reset writes, so a
         // reset object and a new one look alike in these fields.
         gxTv_SdtAppPermission_Appprmcredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppPermission_Appprmcreuser_Z = "";
         gxTv_SdtAppPermission_Appprmupddate_Z = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// The backing fields are protected, so a subclass that writes them directly bypasses
      /// SetDirty, the null flags and the key-change reset.
      /// </summary>
      protected int gxTv_SdtAppPermission_Repid ;
      protected long gxTv_SdtAppPermission_Appid ;
      protected string gxTv_SdtAppPermission_Appprmguid ;
      protected string gxTv_SdtAppPermission_Appprmname ;
      protected string gxTv_SdtAppPermission_Appprmdsc ;
      protected long gxTv_SdtAppPermission_Appprmcurenvid ;
      protected int gxTv_SdtAppPermission_Appprmcurenvorder ;
      protected string gxTv_SdtAppPermission_Appprmpgmname ;
      protected string gxTv_SdtAppPermission_Appprmpgmpar ;
      protected string gxTv_SdtAppPermission_Appprmtokentypeguid ;
      protected string gxTv_SdtAppPermission_Appprmupduser ;
      protected string gxTv_SdtAppPermission_Appprmdeftype ;
      protected bool gxTv_SdtAppPermission_Appprmisgxauto ;
      protected DateTime gxTv_SdtAppPermission_Appprmcredate ;
      protected string gxTv_SdtAppPermission_Appprmcreuser ;
      protected DateTime gxTv_SdtAppPermission_Appprmupddate ;
      protected GXBCLevelCollection<SdtAppPermission_Language> gxTv_SdtAppPermission_Lng ;
      protected GXBCLevelCollection<SdtAppPermission_Property> gxTv_SdtAppPermission_Prop ;
      protected string gxTv_SdtAppPermission_Mode ;
      protected short gxTv_SdtAppPermission_Initialized ;
      /// <summary>
      /// Each _Z companion has the same type as its data field, and the key setters reset all of
      /// them together.
      /// </summary>
      protected int gxTv_SdtAppPermission_Repid_Z ;
      protected long gxTv_SdtAppPermission_Appid_Z ;
      protected string gxTv_SdtAppPermission_Appprmguid_Z ;
      protected string gxTv_SdtAppPermission_Appprmname_Z ;
      protected string gxTv_SdtAppPermission_Appprmdsc_Z ;
      protected long gxTv_SdtAppPermission_Appprmcurenvid_Z ;
      protected int gxTv_SdtAppPermission_Appprmcurenvorder_Z ;
      protected string gxTv_SdtAppPermission_Appprmpgmname_Z ;
      protected string gxTv_SdtAppPermission_Appprmpgmpar_Z ;
      protected string gxTv_SdtAppPermission_Appprmtokentypeguid_Z ;
      protected string gxTv_SdtAppPermission_Appprmupduser_Z ;
      protected string gxTv_SdtAppPermission_Appprmdeftype_Z ;
      protected bool gxTv_SdtAppPermission_Appprmisgxauto_Z ;
      protected DateTime gxTv_SdtAppPermission_Appprmcredate_Z ;
      protected string gxTv_SdtAppPermission_Appprmcreuser_Z ;
      protected DateTime gxTv_SdtAppPermission_Appprmupddate_Z ;
      /// <summary>
      /// There is one null flag per optional column; AppPrmName, AppPrmCurEnvOrder, AppPrmDefType,
      /// AppPrmIsGXAuto and the three keys have none.
      /// </summary>
      protected short gxTv_SdtAppPermission_Appprmdsc_N ;
      protected short gxTv_SdtAppPermission_Appprmcurenvid_N ;
      protected short gxTv_SdtAppPermission_Appprmpgmname_N ;
      protected short gxTv_SdtAppPermission_Appprmpgmpar_N ;
      protected short gxTv_SdtAppPermission_Appprmtokentypeguid_N ;
      protected short gxTv_SdtAppPermission_Appprmupduser_N ;
      protected short gxTv_SdtAppPermission_Appprmcredate_N ;
      protected short gxTv_SdtAppPermission_Appprmcreuser_N ;
      protected short gxTv_SdtAppPermission_Appprmupddate_N ;
   }

}
