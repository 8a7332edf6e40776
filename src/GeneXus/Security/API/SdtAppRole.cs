/*
 * Holds one AppRole record for XML and SOAP exchange. It has a three-part key (RepId,
 * AppRoleAppId, AppRoleRoleId) and ten role values: a token-type GUID, a role GUID, an external
 * id, a name, a description, a security-policy id, and creation and update dates and users. It
 * also holds a Rest collection of SdtAppRole_Rest items. Nine of the ten role values carry a short
 * _N null flag that their setters clear and their SetNull methods raise; AppRoleRoleGUID is the
 * only one without a flag. The context constructor builds the Rest collection and then registers
 * an approle_bc transaction, and Load passes a key to LoadKey. A changed key sets Mode to "INS",
 * clears all thirteen _Z copies and marks every Rest item as a new, modified row.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppRole" )]
   [XmlType(TypeName = "AppRole" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppRole : GxSilentTrnSdt
   {
      /// <summary>
      /// Assigns no context itself, so initialize builds the Rest collection with whatever the
      /// inherited context field holds at this point. No transaction is registered.
      /// </summary>
      public SdtAppRole( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAppRole( IGxContext context )
      {
         // Must come before initialize, because initialize passes context to the new Rest
         // collection. Moving it later would build the collection with the field's earlier value.
         this.context = context;
         initialize();
         // Runs last, after the Rest collection exists, and passes an approle_bc built on the same
         // context to SetTransaction.
         SetTransaction(new approle_bc(context));
      }

      /// <summary>
      /// Packs RepId, the app id and the role id into an object array in that order for LoadKey.
      /// Both ids are long, so swapping the two arguments compiles without complaint but loads a
      /// different key.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVAppRoleAppId ,
                        long AVAppRoleRoleId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVAppRoleAppId, (long)AVAppRoleRoleId});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppRole_Repid ;
         }

         set {
            // The comparison must run before the assignment below, or the values would always
            // match. If RepId goes from 4 to 9, Mode becomes "INS", the thirteen _Z copies are
            // reset and the Rest items are marked. Setting 4 again changes none of these.
            if ( gxTv_SdtAppRole_Repid != value )
            {
               gxTv_SdtAppRole_Mode = "INS";
               gxTv_SdtAppRole_Repid_Z = 0;
               gxTv_SdtAppRole_Approleappid_Z = 0;
               gxTv_SdtAppRole_Approleroleid_Z = 0;
               gxTv_SdtAppRole_Approletokentypeguid_Z = "";
               gxTv_SdtAppRole_Approleroleguid_Z = "";
               gxTv_SdtAppRole_Approleroleextid_Z = "";
               gxTv_SdtAppRole_Approlerolename_Z = "";
               gxTv_SdtAppRole_Approleroledsc_Z = "";
               gxTv_SdtAppRole_Approlerolesecpolid_Z = 0;
               // The date copies are reset to DateTime.MinValue, the same empty date that
               // initialize uses.
               gxTv_SdtAppRole_Approleupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppRole_Approleupduser_Z = "";
               gxTv_SdtAppRole_Approlecredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppRole_Approlecreuser_Z = "";
               // Rest can be null if the Rest setter was given null. Without this guard, the
               // foreach would throw a NullReferenceException.
               if ( gxTv_SdtAppRole_Rest != null )
               {
                  // Each existing item is changed in place, with Mode set to "INS" and Modified
                  // set to 1. With three items, all three end up as new, modified rows. No item is
                  // added or removed.
                  foreach ( SdtAppRole_Rest currItem in gxTv_SdtAppRole_Rest )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppRole_Repid = value;
            // Runs even when the value is unchanged, so assigning the same RepId still reports it.
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "AppRoleAppId" )]
      [XmlElement(ElementName = "AppRoleAppId" )]
      public long gxTpr_Approleappid
      {
         get {
            return gxTv_SdtAppRole_Approleappid ;
         }

         set {
            // The same rule as RepId. A change here resets every _Z copy and marks every Rest
            // item, not only the app id copy.
            if ( gxTv_SdtAppRole_Approleappid != value )
            {
               gxTv_SdtAppRole_Mode = "INS";
               gxTv_SdtAppRole_Repid_Z = 0;
               gxTv_SdtAppRole_Approleappid_Z = 0;
               gxTv_SdtAppRole_Approleroleid_Z = 0;
               gxTv_SdtAppRole_Approletokentypeguid_Z = "";
               gxTv_SdtAppRole_Approleroleguid_Z = "";
               gxTv_SdtAppRole_Approleroleextid_Z = "";
               gxTv_SdtAppRole_Approlerolename_Z = "";
               gxTv_SdtAppRole_Approleroledsc_Z = "";
               gxTv_SdtAppRole_Approlerolesecpolid_Z = 0;
               gxTv_SdtAppRole_Approleupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppRole_Approleupduser_Z = "";
               gxTv_SdtAppRole_Approlecredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppRole_Approlecreuser_Z = "";
               if ( gxTv_SdtAppRole_Rest != null )
               {
                  foreach ( SdtAppRole_Rest currItem in gxTv_SdtAppRole_Rest )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppRole_Approleappid = value;
            SetDirty("AppRoleAppId");
         }

      }

      [SoapElement(ElementName = "AppRoleRoleId" )]
      [XmlElement(ElementName = "AppRoleRoleId" )]
      public long gxTpr_Approleroleid
      {
         get {
            return gxTv_SdtAppRole_Approleroleid ;
         }

         set {
            // The third key part follows the same rule. Any one of the three key setters triggers
            // the full reset.
            if ( gxTv_SdtAppRole_Approleroleid != value )
            {
               gxTv_SdtAppRole_Mode = "INS";
               gxTv_SdtAppRole_Repid_Z = 0;
               gxTv_SdtAppRole_Approleappid_Z = 0;
               gxTv_SdtAppRole_Approleroleid_Z = 0;
               gxTv_SdtAppRole_Approletokentypeguid_Z = "";
               gxTv_SdtAppRole_Approleroleguid_Z = "";
               gxTv_SdtAppRole_Approleroleextid_Z = "";
               gxTv_SdtAppRole_Approlerolename_Z = "";
               gxTv_SdtAppRole_Approleroledsc_Z = "";
               gxTv_SdtAppRole_Approlerolesecpolid_Z = 0;
               gxTv_SdtAppRole_Approleupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppRole_Approleupduser_Z = "";
               gxTv_SdtAppRole_Approlecredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppRole_Approlecreuser_Z = "";
               if ( gxTv_SdtAppRole_Rest != null )
               {
                  foreach ( SdtAppRole_Rest currItem in gxTv_SdtAppRole_Rest )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppRole_Approleroleid = value;
            SetDirty("AppRoleRoleId");
         }

      }

      [SoapElement(ElementName = "AppRoleTokenTypeGUID" )]
      [XmlElement(ElementName = "AppRoleTokenTypeGUID" )]
      public string gxTpr_Approletokentypeguid
      {
         get {
            return gxTv_SdtAppRole_Approletokentypeguid ;
         }

         set {
            // Not a key part, so there is no comparison and no reset. The setter clears the null
            // flag, so "" set here and a null value differ only by _N.
            gxTv_SdtAppRole_Approletokentypeguid_N = 0;
            gxTv_SdtAppRole_Approletokentypeguid = value;
            SetDirty("AppRoleTokenTypeGUID");
         }

      }

      public void gxTv_SdtAppRole_Approletokentypeguid_SetNull( )
      {
         // Raises the flag and blanks the value, so the getter returns "" rather than null. The
         // next setter call lowers the flag again.
         gxTv_SdtAppRole_Approletokentypeguid_N = 1;
         gxTv_SdtAppRole_Approletokentypeguid = "";
         SetDirty("AppRoleTokenTypeGUID");
      }

      [SoapElement(ElementName = "AppRoleRoleGUID" )]
      [XmlElement(ElementName = "AppRoleRoleGUID" )]
      public string gxTpr_Approleroleguid
      {
         get {
            return gxTv_SdtAppRole_Approleroleguid ;
         }

         set {
            // This value has no null flag, so the setter only stores it and reports it. There is
            // no SetNull counterpart.
            gxTv_SdtAppRole_Approleroleguid = value;
            SetDirty("AppRoleRoleGUID");
         }

      }

      [SoapElement(ElementName = "AppRoleRoleExtId" )]
      [XmlElement(ElementName = "AppRoleRoleExtId" )]
      public string gxTpr_Approleroleextid
      {
         get {
            return gxTv_SdtAppRole_Approleroleextid ;
         }

         set {
            // Clears the flag on every assignment, including "", the same way the token-type GUID
            // setter does.
            gxTv_SdtAppRole_Approleroleextid_N = 0;
            gxTv_SdtAppRole_Approleroleextid = value;
            SetDirty("AppRoleRoleExtId");
         }

      }

      public void gxTv_SdtAppRole_Approleroleextid_SetNull( )
      {
         gxTv_SdtAppRole_Approleroleextid_N = 1;
         gxTv_SdtAppRole_Approleroleextid = "";
         SetDirty("AppRoleRoleExtId");
      }

      [SoapElement(ElementName = "AppRoleRoleName" )]
      [XmlElement(ElementName = "AppRoleRoleName" )]
      public string gxTpr_Approlerolename
      {
         get {
            return gxTv_SdtAppRole_Approlerolename ;
         }

         set {
            gxTv_SdtAppRole_Approlerolename_N = 0;
            gxTv_SdtAppRole_Approlerolename = value;
            SetDirty("AppRoleRoleName");
         }

      }

      public void gxTv_SdtAppRole_Approlerolename_SetNull( )
      {
         gxTv_SdtAppRole_Approlerolename_N = 1;
         gxTv_SdtAppRole_Approlerolename = "";
         SetDirty("AppRoleRoleName");
      }

      [SoapElement(ElementName = "AppRoleRoleDsc" )]
      [XmlElement(ElementName = "AppRoleRoleDsc" )]
      public string gxTpr_Approleroledsc
      {
         get {
            return gxTv_SdtAppRole_Approleroledsc ;
         }

         set {
            gxTv_SdtAppRole_Approleroledsc_N = 0;
            gxTv_SdtAppRole_Approleroledsc = value;
            SetDirty("AppRoleRoleDsc");
         }

      }

      public void gxTv_SdtAppRole_Approleroledsc_SetNull( )
      {
         gxTv_SdtAppRole_Approleroledsc_N = 1;
         gxTv_SdtAppRole_Approleroledsc = "";
         SetDirty("AppRoleRoleDsc");
      }

      [SoapElement(ElementName = "AppRoleRoleSecPolId" )]
      [XmlElement(ElementName = "AppRoleRoleSecPolId" )]
      public int gxTpr_Approlerolesecpolid
      {
         get {
            return gxTv_SdtAppRole_Approlerolesecpolid ;
         }

         set {
            // A stored 0 is ambiguous on its own. The setter can store 0 with _N at 0, while
            // SetNull also stores 0 but with _N at 1.
            gxTv_SdtAppRole_Approlerolesecpolid_N = 0;
            gxTv_SdtAppRole_Approlerolesecpolid = value;
            SetDirty("AppRoleRoleSecPolId");
         }

      }

      public void gxTv_SdtAppRole_Approlerolesecpolid_SetNull( )
      {
         gxTv_SdtAppRole_Approlerolesecpolid_N = 1;
         // A null int reads as 0, so callers must check the _N flag to tell null from a real zero.
         gxTv_SdtAppRole_Approlerolesecpolid = 0;
         SetDirty("AppRoleRoleSecPolId");
      }

      [SoapElement(ElementName = "AppRoleUpdDate" )]
      [XmlElement(ElementName = "AppRoleUpdDate" )]
      public DateTime gxTpr_Approleupddate
      {
         get {
            return gxTv_SdtAppRole_Approleupddate ;
         }

         set {
            // Accepts any DateTime, including DateTime.MinValue, and clears the null flag.
            gxTv_SdtAppRole_Approleupddate_N = 0;
            gxTv_SdtAppRole_Approleupddate = value;
            SetDirty("AppRoleUpdDate");
         }

      }

      public void gxTv_SdtAppRole_Approleupddate_SetNull( )
      {
         gxTv_SdtAppRole_Approleupddate_N = 1;
         // A null date reads as DateTime.MinValue, which is also the starting value from
         // initialize, so only _N tells the two apart.
         gxTv_SdtAppRole_Approleupddate = (DateTime)(DateTime.MinValue);
         SetDirty("AppRoleUpdDate");
      }

      [SoapElement(ElementName = "AppRoleUpdUser" )]
      [XmlElement(ElementName = "AppRoleUpdUser" )]
      public string gxTpr_Approleupduser
      {
         get {
            return gxTv_SdtAppRole_Approleupduser ;
         }

         set {
            gxTv_SdtAppRole_Approleupduser_N = 0;
            gxTv_SdtAppRole_Approleupduser = value;
            SetDirty("AppRoleUpdUser");
         }

      }

      public void gxTv_SdtAppRole_Approleupduser_SetNull( )
      {
         gxTv_SdtAppRole_Approleupduser_N = 1;
         gxTv_SdtAppRole_Approleupduser = "";
         SetDirty("AppRoleUpdUser");
      }

      [SoapElement(ElementName = "AppRoleCreDate" )]
      [XmlElement(ElementName = "AppRoleCreDate" )]
      public DateTime gxTpr_Approlecredate
      {
         get {
            return gxTv_SdtAppRole_Approlecredate ;
         }

         set {
            gxTv_SdtAppRole_Approlecredate_N = 0;
            gxTv_SdtAppRole_Approlecredate = value;
            SetDirty("AppRoleCreDate");
         }

      }

      public void gxTv_SdtAppRole_Approlecredate_SetNull( )
      {
         gxTv_SdtAppRole_Approlecredate_N = 1;
         gxTv_SdtAppRole_Approlecredate = (DateTime)(DateTime.MinValue);
         SetDirty("AppRoleCreDate");
      }

      [SoapElement(ElementName = "AppRoleCreUser" )]
      [XmlElement(ElementName = "AppRoleCreUser" )]
      public string gxTpr_Approlecreuser
      {
         get {
            return gxTv_SdtAppRole_Approlecreuser ;
         }

         set {
            gxTv_SdtAppRole_Approlecreuser_N = 0;
            gxTv_SdtAppRole_Approlecreuser = value;
            SetDirty("AppRoleCreUser");
         }

      }

      public void gxTv_SdtAppRole_Approlecreuser_SetNull( )
      {
         gxTv_SdtAppRole_Approlecreuser_N = 1;
         gxTv_SdtAppRole_Approlecreuser = "";
         SetDirty("AppRoleCreUser");
      }

      [SoapElement(ElementName = "Rest" )]
      [XmlElement(ElementName = "Rest" )]
      public GXBCLevelCollection<SdtAppRole_Rest> gxTpr_Rest
      {
         get {
            // Returns the stored collection itself, so items added or removed through it change
            // this record without a SetDirty call here.
            return gxTv_SdtAppRole_Rest ;
         }

         set {
            // Replaces the whole collection by reference and accepts null. The items keep their
            // own Mode and Modified values, since only key setters mark them.
            gxTv_SdtAppRole_Rest = value;
            SetDirty("Rest");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppRole_Mode ;
         }

         set {
            // Stores any string with no SetDirty call. It does not touch the Rest items.
            gxTv_SdtAppRole_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppRole_Initialized ;
         }

         set {
            // Stores the value as given; nothing in this class reads it.
            gxTv_SdtAppRole_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAppRole_Repid_Z ;
         }

         set {
            // The _Z setters store values directly. Only the three key setters clear them as a
            // group.
            gxTv_SdtAppRole_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleAppId_Z" )]
      [XmlElement(ElementName = "AppRoleAppId_Z" )]
      public long gxTpr_Approleappid_Z
      {
         get {
            return gxTv_SdtAppRole_Approleappid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleappid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleId_Z" )]
      [XmlElement(ElementName = "AppRoleRoleId_Z" )]
      public long gxTpr_Approleroleid_Z
      {
         get {
            return gxTv_SdtAppRole_Approleroleid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleroleid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleTokenTypeGUID_Z" )]
      [XmlElement(ElementName = "AppRoleTokenTypeGUID_Z" )]
      public string gxTpr_Approletokentypeguid_Z
      {
         get {
            return gxTv_SdtAppRole_Approletokentypeguid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approletokentypeguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleGUID_Z" )]
      [XmlElement(ElementName = "AppRoleRoleGUID_Z" )]
      public string gxTpr_Approleroleguid_Z
      {
         get {
            return gxTv_SdtAppRole_Approleroleguid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleroleguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleExtId_Z" )]
      [XmlElement(ElementName = "AppRoleRoleExtId_Z" )]
      public string gxTpr_Approleroleextid_Z
      {
         get {
            return gxTv_SdtAppRole_Approleroleextid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleroleextid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleName_Z" )]
      [XmlElement(ElementName = "AppRoleRoleName_Z" )]
      public string gxTpr_Approlerolename_Z
      {
         get {
            return gxTv_SdtAppRole_Approlerolename_Z ;
         }

         set {
            gxTv_SdtAppRole_Approlerolename_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleDsc_Z" )]
      [XmlElement(ElementName = "AppRoleRoleDsc_Z" )]
      public string gxTpr_Approleroledsc_Z
      {
         get {
            return gxTv_SdtAppRole_Approleroledsc_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleroledsc_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleSecPolId_Z" )]
      [XmlElement(ElementName = "AppRoleRoleSecPolId_Z" )]
      public int gxTpr_Approlerolesecpolid_Z
      {
         get {
            return gxTv_SdtAppRole_Approlerolesecpolid_Z ;
         }

         set {
            gxTv_SdtAppRole_Approlerolesecpolid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleUpdDate_Z" )]
      [XmlElement(ElementName = "AppRoleUpdDate_Z" )]
      public DateTime gxTpr_Approleupddate_Z
      {
         get {
            return gxTv_SdtAppRole_Approleupddate_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleupddate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleUpdUser_Z" )]
      [XmlElement(ElementName = "AppRoleUpdUser_Z" )]
      public string gxTpr_Approleupduser_Z
      {
         get {
            return gxTv_SdtAppRole_Approleupduser_Z ;
         }

         set {
            gxTv_SdtAppRole_Approleupduser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleCreDate_Z" )]
      [XmlElement(ElementName = "AppRoleCreDate_Z" )]
      public DateTime gxTpr_Approlecredate_Z
      {
         get {
            return gxTv_SdtAppRole_Approlecredate_Z ;
         }

         set {
            gxTv_SdtAppRole_Approlecredate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleCreUser_Z" )]
      [XmlElement(ElementName = "AppRoleCreUser_Z" )]
      public string gxTpr_Approlecreuser_Z
      {
         get {
            return gxTv_SdtAppRole_Approlecreuser_Z ;
         }

         set {
            gxTv_SdtAppRole_Approlecreuser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppRoleTokenTypeGUID_N" )]
      [XmlElement(ElementName = "AppRoleTokenTypeGUID_N" )]
      public short gxTpr_Approletokentypeguid_N
      {
         get {
            return gxTv_SdtAppRole_Approletokentypeguid_N ;
         }

         set {
            // The _N setters store the flag as given, with no SetDirty call and no change to the
            // value. Setting 1 here leaves the value as it was, unlike SetNull, which also blanks
            // it.
            gxTv_SdtAppRole_Approletokentypeguid_N = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleExtId_N" )]
      [XmlElement(ElementName = "AppRoleRoleExtId_N" )]
      public short gxTpr_Approleroleextid_N
      {
         get {
            return gxTv_SdtAppRole_Approleroleextid_N ;
         }

         set {
            gxTv_SdtAppRole_Approleroleextid_N = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleName_N" )]
      [XmlElement(ElementName = "AppRoleRoleName_N" )]
      public short gxTpr_Approlerolename_N
      {
         get {
            return gxTv_SdtAppRole_Approlerolename_N ;
         }

         set {
            gxTv_SdtAppRole_Approlerolename_N = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleDsc_N" )]
      [XmlElement(ElementName = "AppRoleRoleDsc_N" )]
      public short gxTpr_Approleroledsc_N
      {
         get {
            return gxTv_SdtAppRole_Approleroledsc_N ;
         }

         set {
            gxTv_SdtAppRole_Approleroledsc_N = value;
         }

      }

      [SoapElement(ElementName = "AppRoleRoleSecPolId_N" )]
      [XmlElement(ElementName = "AppRoleRoleSecPolId_N" )]
      public short gxTpr_Approlerolesecpolid_N
      {
         get {
            return gxTv_SdtAppRole_Approlerolesecpolid_N ;
         }

         set {
            gxTv_SdtAppRole_Approlerolesecpolid_N = value;
         }

      }

      [SoapElement(ElementName = "AppRoleUpdDate_N" )]
      [XmlElement(ElementName = "AppRoleUpdDate_N" )]
      public short gxTpr_Approleupddate_N
      {
         get {
            return gxTv_SdtAppRole_Approleupddate_N ;
         }

         set {
            gxTv_SdtAppRole_Approleupddate_N = value;
         }

      }

      [SoapElement(ElementName = "AppRoleUpdUser_N" )]
      [XmlElement(ElementName = "AppRoleUpdUser_N" )]
      public short gxTpr_Approleupduser_N
      {
         get {
            return gxTv_SdtAppRole_Approleupduser_N ;
         }

         set {
            gxTv_SdtAppRole_Approleupduser_N = value;
         }

      }

      [SoapElement(ElementName = "AppRoleCreDate_N" )]
      [XmlElement(ElementName = "AppRoleCreDate_N" )]
      public short gxTpr_Approlecredate_N
      {
         get {
            return gxTv_SdtAppRole_Approlecredate_N ;
         }

         set {
            gxTv_SdtAppRole_Approlecredate_N = value;
         }

      }

      [SoapElement(ElementName = "AppRoleCreUser_N" )]
      [XmlElement(ElementName = "AppRoleCreUser_N" )]
      public short gxTpr_Approlecreuser_N
      {
         get {
            return gxTv_SdtAppRole_Approlecreuser_N ;
         }

         set {
            gxTv_SdtAppRole_Approlecreuser_N = value;
         }

      }

      /// <summary>
      /// Strings start as "", dates as DateTime.MinValue, and numbers and _N flags keep their
      /// default 0. A fresh record therefore reads as all values present but empty, with Mode ""
      /// and an empty Rest collection.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppRole_Approletokentypeguid = "";
         gxTv_SdtAppRole_Approleroleguid = "";
         gxTv_SdtAppRole_Approleroleextid = "";
         gxTv_SdtAppRole_Approlerolename = "";
         gxTv_SdtAppRole_Approleroledsc = "";
         gxTv_SdtAppRole_Approleupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approleupduser = "";
         gxTv_SdtAppRole_Approlecredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approlecreuser = "";
         // The collection gets the current context, the name "AppRole.Rest" and the same namespace
         // string as the XmlType attribute above. Each call creates a new, empty collection.
         gxTv_SdtAppRole_Rest = new GXBCLevelCollection<SdtAppRole_Rest>( context, "AppRole.Rest", "genexus.security");
         gxTv_SdtAppRole_Mode = "";
         gxTv_SdtAppRole_Approletokentypeguid_Z = "";
         gxTv_SdtAppRole_Approleroleguid_Z = "";
         gxTv_SdtAppRole_Approleroleextid_Z = "";
         gxTv_SdtAppRole_Approlerolename_Z = "";
         gxTv_SdtAppRole_Approleroledsc_Z = "";
         gxTv_SdtAppRole_Approleupddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approleupduser_Z = "";
         gxTv_SdtAppRole_Approlecredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppRole_Approlecreuser_Z = "";
      }

      /// <summary>
      /// Current values behind the data properties.
      /// </summary>
      protected int gxTv_SdtAppRole_Repid ;
      protected long gxTv_SdtAppRole_Approleappid ;
      protected long gxTv_SdtAppRole_Approleroleid ;
      protected string gxTv_SdtAppRole_Approletokentypeguid ;
      protected string gxTv_SdtAppRole_Approleroleguid ;
      protected string gxTv_SdtAppRole_Approleroleextid ;
      protected string gxTv_SdtAppRole_Approlerolename ;
      protected string gxTv_SdtAppRole_Approleroledsc ;
      protected int gxTv_SdtAppRole_Approlerolesecpolid ;
      protected DateTime gxTv_SdtAppRole_Approleupddate ;
      protected string gxTv_SdtAppRole_Approleupduser ;
      protected DateTime gxTv_SdtAppRole_Approlecredate ;
      protected string gxTv_SdtAppRole_Approlecreuser ;
      /// <summary>
      /// Null only if the Rest setter was given null. The key setters check for this before marking
      /// items.
      /// </summary>
      protected GXBCLevelCollection<SdtAppRole_Rest> gxTv_SdtAppRole_Rest ;
      protected string gxTv_SdtAppRole_Mode ;
      protected short gxTv_SdtAppRole_Initialized ;
      /// <summary>
      /// Copies that only their own setters write. Any key change resets all thirteen.
      /// </summary>
      protected int gxTv_SdtAppRole_Repid_Z ;
      protected long gxTv_SdtAppRole_Approleappid_Z ;
      protected long gxTv_SdtAppRole_Approleroleid_Z ;
      protected string gxTv_SdtAppRole_Approletokentypeguid_Z ;
      protected string gxTv_SdtAppRole_Approleroleguid_Z ;
      protected string gxTv_SdtAppRole_Approleroleextid_Z ;
      protected string gxTv_SdtAppRole_Approlerolename_Z ;
      protected string gxTv_SdtAppRole_Approleroledsc_Z ;
      protected int gxTv_SdtAppRole_Approlerolesecpolid_Z ;
      protected DateTime gxTv_SdtAppRole_Approleupddate_Z ;
      protected string gxTv_SdtAppRole_Approleupduser_Z ;
      protected DateTime gxTv_SdtAppRole_Approlecredate_Z ;
      protected string gxTv_SdtAppRole_Approlecreuser_Z ;
      /// <summary>
      /// 0 after a setter or initialize, 1 after the matching SetNull. The raw _N setters can store
      /// any other short.
      /// </summary>
      protected short gxTv_SdtAppRole_Approletokentypeguid_N ;
      protected short gxTv_SdtAppRole_Approleroleextid_N ;
      protected short gxTv_SdtAppRole_Approlerolename_N ;
      protected short gxTv_SdtAppRole_Approleroledsc_N ;
      protected short gxTv_SdtAppRole_Approlerolesecpolid_N ;
      protected short gxTv_SdtAppRole_Approleupddate_N ;
      protected short gxTv_SdtAppRole_Approleupduser_N ;
      protected short gxTv_SdtAppRole_Approlecredate_N ;
      protected short gxTv_SdtAppRole_Approlecreuser_N ;
   }

}
