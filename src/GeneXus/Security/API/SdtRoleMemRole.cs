/*
 * Holds one membership record linking a parent role to a child role within a repository,
 * identified by the three keys RepId, RoleMemRoleParent and RoleMemRoleChild. The context
 * constructor attaches a rolememrole_bc transaction, and Load hands the three keys to that
 * transaction's LoadKey. Changing any key through its setter switches Mode to "INS" and clears
 * every _Z field, so the object is then treated as a new record. Nullable fields pair with an _N
 * flag: the value setter clears it to 0, the SetNull method sets it to 1 and blanks the value.
 * Every tracked setter calls SetDirty with the XmlElement name.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "RoleMemRole" )]
   [XmlType(TypeName = "RoleMemRole" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRoleMemRole : GxSilentTrnSdt
   {
      /// <summary>
      /// Parameterless constructor for deserialization; it does not call SetTransaction, so only
      /// the context overload attaches a transaction here.
      /// </summary>
      public SdtRoleMemRole( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRoleMemRole( IGxContext context )
      {
         this.context = context;
         initialize();
         // The transaction is attached after initialize, so the field defaults are already in
         // place when it is created with the same context.
         SetTransaction(new rolememrole_bc(context));
      }

      /// <summary>
      /// Loads by composite key through the attached transaction; this method writes no fields
      /// itself, so any filling of the properties happens in the transaction.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVRoleMemRoleParent ,
                        long AVRoleMemRoleChild )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The array order RepId, parent, child and the casts to int, long, long must match the
         // key order LoadKey expects; swapping parent and child would load a different membership.
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVRoleMemRoleParent, (long)AVRoleMemRoleChild});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRoleMemRole_Repid ;
         }

         set {
            // The reset runs only when the new key differs from the stored one; for example, with
            // RepId 5 loaded, assigning 5 leaves Mode and all _Z values as they were, while
            // assigning 6 sets Mode to "INS" and zeroes every _Z field.
            if ( gxTv_SdtRoleMemRole_Repid != value )
            {
               // Mode becomes "INS" whatever it was before, so changing a key on a loaded record
               // turns it into an insert.
               gxTv_SdtRoleMemRole_Mode = "INS";
               // All fifteen _Z fields are cleared, including the _Z copies of the three keys:
               // ints and longs to 0, strings to "", dates to DateTime.MinValue.
               gxTv_SdtRoleMemRole_Repid_Z = 0;
               gxTv_SdtRoleMemRole_Rolememroleparent_Z = 0;
               gxTv_SdtRoleMemRole_Rolememrolechild_Z = 0;
               gxTv_SdtRoleMemRole_Roleguidchild_Z = "";
               gxTv_SdtRoleMemRole_Roleextidchild_Z = "";
               gxTv_SdtRoleMemRole_Rolenamechild_Z = "";
               gxTv_SdtRoleMemRole_Rolesecpolidchild_Z = 0;
               gxTv_SdtRoleMemRole_Rolecredatechild_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Rolecreuserchild_Z = "";
               gxTv_SdtRoleMemRole_Roleupddatechild_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Roleupduserchild_Z = "";
               gxTv_SdtRoleMemRole_Rolememroleupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Rolememroleupduser_Z = "";
               gxTv_SdtRoleMemRole_Rolememrolecredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Rolememrolecreuser_Z = "";
            }
            // The assignment comes after the comparison so the check sees the old key; moving it
            // earlier would make the reset never run.
            gxTv_SdtRoleMemRole_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "RoleMemRoleParent" )]
      [XmlElement(ElementName = "RoleMemRoleParent" )]
      public long gxTpr_Rolememroleparent
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememroleparent ;
         }

         set {
            // Same rule as RepId: a changed parent key switches to insert mode and clears every _Z
            // field.
            if ( gxTv_SdtRoleMemRole_Rolememroleparent != value )
            {
               gxTv_SdtRoleMemRole_Mode = "INS";
               gxTv_SdtRoleMemRole_Repid_Z = 0;
               gxTv_SdtRoleMemRole_Rolememroleparent_Z = 0;
               gxTv_SdtRoleMemRole_Rolememrolechild_Z = 0;
               gxTv_SdtRoleMemRole_Roleguidchild_Z = "";
               gxTv_SdtRoleMemRole_Roleextidchild_Z = "";
               gxTv_SdtRoleMemRole_Rolenamechild_Z = "";
               gxTv_SdtRoleMemRole_Rolesecpolidchild_Z = 0;
               gxTv_SdtRoleMemRole_Rolecredatechild_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Rolecreuserchild_Z = "";
               gxTv_SdtRoleMemRole_Roleupddatechild_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Roleupduserchild_Z = "";
               gxTv_SdtRoleMemRole_Rolememroleupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Rolememroleupduser_Z = "";
               gxTv_SdtRoleMemRole_Rolememrolecredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Rolememrolecreuser_Z = "";
            }
            // Stored whether or not the key changed, and always marked dirty.
            gxTv_SdtRoleMemRole_Rolememroleparent = value;
            SetDirty("RoleMemRoleParent");
         }

      }

      [SoapElement(ElementName = "RoleMemRoleChild" )]
      [XmlElement(ElementName = "RoleMemRoleChild" )]
      public long gxTpr_Rolememrolechild
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememrolechild ;
         }

         set {
            // Same rule again for the child key, so changing any one of the three keys is enough
            // to start a new record.
            if ( gxTv_SdtRoleMemRole_Rolememrolechild != value )
            {
               gxTv_SdtRoleMemRole_Mode = "INS";
               gxTv_SdtRoleMemRole_Repid_Z = 0;
               gxTv_SdtRoleMemRole_Rolememroleparent_Z = 0;
               gxTv_SdtRoleMemRole_Rolememrolechild_Z = 0;
               gxTv_SdtRoleMemRole_Roleguidchild_Z = "";
               gxTv_SdtRoleMemRole_Roleextidchild_Z = "";
               gxTv_SdtRoleMemRole_Rolenamechild_Z = "";
               gxTv_SdtRoleMemRole_Rolesecpolidchild_Z = 0;
               gxTv_SdtRoleMemRole_Rolecredatechild_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Rolecreuserchild_Z = "";
               gxTv_SdtRoleMemRole_Roleupddatechild_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Roleupduserchild_Z = "";
               gxTv_SdtRoleMemRole_Rolememroleupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Rolememroleupduser_Z = "";
               gxTv_SdtRoleMemRole_Rolememrolecredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtRoleMemRole_Rolememrolecreuser_Z = "";
            }
            gxTv_SdtRoleMemRole_Rolememrolechild = value;
            SetDirty("RoleMemRoleChild");
         }

      }

      [SoapElement(ElementName = "RoleGUIDChild" )]
      [XmlElement(ElementName = "RoleGUIDChild" )]
      public string gxTpr_Roleguidchild
      {
         get {
            return gxTv_SdtRoleMemRole_Roleguidchild ;
         }

         set {
            // This field has no null flag and no SetNull method, and setting it never affects
            // Mode.
            gxTv_SdtRoleMemRole_Roleguidchild = value;
            SetDirty("RoleGUIDChild");
         }

      }

      [SoapElement(ElementName = "RoleExtIdChild" )]
      [XmlElement(ElementName = "RoleExtIdChild" )]
      public string gxTpr_Roleextidchild
      {
         get {
            return gxTv_SdtRoleMemRole_Roleextidchild ;
         }

         set {
            // Any assignment clears the null flag, including assigning "", so an empty string set
            // here counts as a present value.
            gxTv_SdtRoleMemRole_Roleextidchild_N = 0;
            gxTv_SdtRoleMemRole_Roleextidchild = value;
            SetDirty("RoleExtIdChild");
         }

      }

      /// <summary>
      /// Marks the field null and stores "", so the string alone cannot distinguish null from
      /// empty; readers must check the _N flag.
      /// </summary>
      public void gxTv_SdtRoleMemRole_Roleextidchild_SetNull( )
      {
         // The flag is set before the value is blanked and the field marked dirty, matching the
         // order used by the value setter.
         gxTv_SdtRoleMemRole_Roleextidchild_N = 1;
         gxTv_SdtRoleMemRole_Roleextidchild = "";
         SetDirty("RoleExtIdChild");
      }

      [SoapElement(ElementName = "RoleNameChild" )]
      [XmlElement(ElementName = "RoleNameChild" )]
      public string gxTpr_Rolenamechild
      {
         get {
            return gxTv_SdtRoleMemRole_Rolenamechild ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolenamechild_N = 0;
            gxTv_SdtRoleMemRole_Rolenamechild = value;
            SetDirty("RoleNameChild");
         }

      }

      public void gxTv_SdtRoleMemRole_Rolenamechild_SetNull( )
      {
         gxTv_SdtRoleMemRole_Rolenamechild_N = 1;
         gxTv_SdtRoleMemRole_Rolenamechild = "";
         SetDirty("RoleNameChild");
      }

      [SoapElement(ElementName = "RoleSecPolIdChild" )]
      [XmlElement(ElementName = "RoleSecPolIdChild" )]
      public int gxTpr_Rolesecpolidchild
      {
         get {
            return gxTv_SdtRoleMemRole_Rolesecpolidchild ;
         }

         set {
            // Assigning 0 here still clears the null flag, so 0 as a value is distinct from null
            // only through the _N flag.
            gxTv_SdtRoleMemRole_Rolesecpolidchild_N = 0;
            gxTv_SdtRoleMemRole_Rolesecpolidchild = value;
            SetDirty("RoleSecPolIdChild");
         }

      }

      /// <summary>
      /// Null for this int is stored as 0 with the flag at 1.
      /// </summary>
      public void gxTv_SdtRoleMemRole_Rolesecpolidchild_SetNull( )
      {
         gxTv_SdtRoleMemRole_Rolesecpolidchild_N = 1;
         gxTv_SdtRoleMemRole_Rolesecpolidchild = 0;
         SetDirty("RoleSecPolIdChild");
      }

      [SoapElement(ElementName = "RoleCreDateChild" )]
      [XmlElement(ElementName = "RoleCreDateChild" )]
      public DateTime gxTpr_Rolecredatechild
      {
         get {
            return gxTv_SdtRoleMemRole_Rolecredatechild ;
         }

         set {
            // Any assigned date, including DateTime.MinValue, clears the null flag.
            gxTv_SdtRoleMemRole_Rolecredatechild_N = 0;
            gxTv_SdtRoleMemRole_Rolecredatechild = value;
            SetDirty("RoleCreDateChild");
         }

      }

      /// <summary>
      /// Null for a date is stored as DateTime.MinValue, the same value initialize gives it, so
      /// only the _N flag separates null from never-set.
      /// </summary>
      public void gxTv_SdtRoleMemRole_Rolecredatechild_SetNull( )
      {
         gxTv_SdtRoleMemRole_Rolecredatechild_N = 1;
         gxTv_SdtRoleMemRole_Rolecredatechild = (DateTime)(DateTime.MinValue);
         SetDirty("RoleCreDateChild");
      }

      [SoapElement(ElementName = "RoleCreUserChild" )]
      [XmlElement(ElementName = "RoleCreUserChild" )]
      public string gxTpr_Rolecreuserchild
      {
         get {
            return gxTv_SdtRoleMemRole_Rolecreuserchild ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolecreuserchild_N = 0;
            gxTv_SdtRoleMemRole_Rolecreuserchild = value;
            SetDirty("RoleCreUserChild");
         }

      }

      public void gxTv_SdtRoleMemRole_Rolecreuserchild_SetNull( )
      {
         gxTv_SdtRoleMemRole_Rolecreuserchild_N = 1;
         gxTv_SdtRoleMemRole_Rolecreuserchild = "";
         SetDirty("RoleCreUserChild");
      }

      [SoapElement(ElementName = "RoleUpdDateChild" )]
      [XmlElement(ElementName = "RoleUpdDateChild" )]
      public DateTime gxTpr_Roleupddatechild
      {
         get {
            return gxTv_SdtRoleMemRole_Roleupddatechild ;
         }

         set {
            gxTv_SdtRoleMemRole_Roleupddatechild_N = 0;
            gxTv_SdtRoleMemRole_Roleupddatechild = value;
            SetDirty("RoleUpdDateChild");
         }

      }

      public void gxTv_SdtRoleMemRole_Roleupddatechild_SetNull( )
      {
         gxTv_SdtRoleMemRole_Roleupddatechild_N = 1;
         gxTv_SdtRoleMemRole_Roleupddatechild = (DateTime)(DateTime.MinValue);
         SetDirty("RoleUpdDateChild");
      }

      [SoapElement(ElementName = "RoleUpdUserChild" )]
      [XmlElement(ElementName = "RoleUpdUserChild" )]
      public string gxTpr_Roleupduserchild
      {
         get {
            return gxTv_SdtRoleMemRole_Roleupduserchild ;
         }

         set {
            gxTv_SdtRoleMemRole_Roleupduserchild_N = 0;
            gxTv_SdtRoleMemRole_Roleupduserchild = value;
            SetDirty("RoleUpdUserChild");
         }

      }

      public void gxTv_SdtRoleMemRole_Roleupduserchild_SetNull( )
      {
         gxTv_SdtRoleMemRole_Roleupduserchild_N = 1;
         gxTv_SdtRoleMemRole_Roleupduserchild = "";
         SetDirty("RoleUpdUserChild");
      }

      [SoapElement(ElementName = "RoleMemRoleUpdDate" )]
      [XmlElement(ElementName = "RoleMemRoleUpdDate" )]
      public DateTime gxTpr_Rolememroleupddate
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememroleupddate ;
         }

         set {
            // The membership's own update date follows the same null-flag pattern as the child
            // role fields.
            gxTv_SdtRoleMemRole_Rolememroleupddate_N = 0;
            gxTv_SdtRoleMemRole_Rolememroleupddate = value;
            SetDirty("RoleMemRoleUpdDate");
         }

      }

      /// <summary>
      /// Same null handling as the other date fields: flag 1, value DateTime.MinValue, marked
      /// dirty.
      /// </summary>
      public void gxTv_SdtRoleMemRole_Rolememroleupddate_SetNull( )
      {
         gxTv_SdtRoleMemRole_Rolememroleupddate_N = 1;
         gxTv_SdtRoleMemRole_Rolememroleupddate = (DateTime)(DateTime.MinValue);
         SetDirty("RoleMemRoleUpdDate");
      }

      [SoapElement(ElementName = "RoleMemRoleUpdUser" )]
      [XmlElement(ElementName = "RoleMemRoleUpdUser" )]
      public string gxTpr_Rolememroleupduser
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememroleupduser ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememroleupduser_N = 0;
            gxTv_SdtRoleMemRole_Rolememroleupduser = value;
            SetDirty("RoleMemRoleUpdUser");
         }

      }

      public void gxTv_SdtRoleMemRole_Rolememroleupduser_SetNull( )
      {
         gxTv_SdtRoleMemRole_Rolememroleupduser_N = 1;
         gxTv_SdtRoleMemRole_Rolememroleupduser = "";
         SetDirty("RoleMemRoleUpdUser");
      }

      [SoapElement(ElementName = "RoleMemRoleCreDate" )]
      [XmlElement(ElementName = "RoleMemRoleCreDate" )]
      public DateTime gxTpr_Rolememrolecredate
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememrolecredate ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememrolecredate_N = 0;
            gxTv_SdtRoleMemRole_Rolememrolecredate = value;
            SetDirty("RoleMemRoleCreDate");
         }

      }

      /// <summary>
      /// Same pattern for the membership creation date.
      /// </summary>
      public void gxTv_SdtRoleMemRole_Rolememrolecredate_SetNull( )
      {
         gxTv_SdtRoleMemRole_Rolememrolecredate_N = 1;
         gxTv_SdtRoleMemRole_Rolememrolecredate = (DateTime)(DateTime.MinValue);
         SetDirty("RoleMemRoleCreDate");
      }

      [SoapElement(ElementName = "RoleMemRoleCreUser" )]
      [XmlElement(ElementName = "RoleMemRoleCreUser" )]
      public string gxTpr_Rolememrolecreuser
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememrolecreuser ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememrolecreuser_N = 0;
            gxTv_SdtRoleMemRole_Rolememrolecreuser = value;
            SetDirty("RoleMemRoleCreUser");
         }

      }

      /// <summary>
      /// Same pattern for the membership creation user: flag 1, value "", marked dirty.
      /// </summary>
      public void gxTv_SdtRoleMemRole_Rolememrolecreuser_SetNull( )
      {
         gxTv_SdtRoleMemRole_Rolememrolecreuser_N = 1;
         gxTv_SdtRoleMemRole_Rolememrolecreuser = "";
         SetDirty("RoleMemRoleCreUser");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRoleMemRole_Mode ;
         }

         set {
            // Mode is stored without SetDirty; besides this setter, only the three key setters
            // write it, and they write "INS".
            gxTv_SdtRoleMemRole_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRoleMemRole_Initialized ;
         }

         set {
            // Stored as given with no tracking; nothing in this class reads or changes it
            // otherwise.
            gxTv_SdtRoleMemRole_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z properties are plain storage; apart from deserialization or direct assignment, the
      /// key setters are the only code here that changes them, and only by clearing.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Repid_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleParent_Z" )]
      [XmlElement(ElementName = "RoleMemRoleParent_Z" )]
      public long gxTpr_Rolememroleparent_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememroleparent_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememroleparent_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleChild_Z" )]
      [XmlElement(ElementName = "RoleMemRoleChild_Z" )]
      public long gxTpr_Rolememrolechild_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememrolechild_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememrolechild_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleGUIDChild_Z" )]
      [XmlElement(ElementName = "RoleGUIDChild_Z" )]
      public string gxTpr_Roleguidchild_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Roleguidchild_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Roleguidchild_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleExtIdChild_Z" )]
      [XmlElement(ElementName = "RoleExtIdChild_Z" )]
      public string gxTpr_Roleextidchild_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Roleextidchild_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Roleextidchild_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleNameChild_Z" )]
      [XmlElement(ElementName = "RoleNameChild_Z" )]
      public string gxTpr_Rolenamechild_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolenamechild_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolenamechild_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleSecPolIdChild_Z" )]
      [XmlElement(ElementName = "RoleSecPolIdChild_Z" )]
      public int gxTpr_Rolesecpolidchild_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolesecpolidchild_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolesecpolidchild_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleCreDateChild_Z" )]
      [XmlElement(ElementName = "RoleCreDateChild_Z" )]
      public DateTime gxTpr_Rolecredatechild_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolecredatechild_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolecredatechild_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleCreUserChild_Z" )]
      [XmlElement(ElementName = "RoleCreUserChild_Z" )]
      public string gxTpr_Rolecreuserchild_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolecreuserchild_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolecreuserchild_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleUpdDateChild_Z" )]
      [XmlElement(ElementName = "RoleUpdDateChild_Z" )]
      public DateTime gxTpr_Roleupddatechild_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Roleupddatechild_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Roleupddatechild_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleUpdUserChild_Z" )]
      [XmlElement(ElementName = "RoleUpdUserChild_Z" )]
      public string gxTpr_Roleupduserchild_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Roleupduserchild_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Roleupduserchild_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleUpdDate_Z" )]
      [XmlElement(ElementName = "RoleMemRoleUpdDate_Z" )]
      public DateTime gxTpr_Rolememroleupddate_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememroleupddate_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememroleupddate_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleUpdUser_Z" )]
      [XmlElement(ElementName = "RoleMemRoleUpdUser_Z" )]
      public string gxTpr_Rolememroleupduser_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememroleupduser_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememroleupduser_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleCreDate_Z" )]
      [XmlElement(ElementName = "RoleMemRoleCreDate_Z" )]
      public DateTime gxTpr_Rolememrolecredate_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememrolecredate_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememrolecredate_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleCreUser_Z" )]
      [XmlElement(ElementName = "RoleMemRoleCreUser_Z" )]
      public string gxTpr_Rolememrolecreuser_Z
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememrolecreuser_Z ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememrolecreuser_Z = value;
         }

      }

      /// <summary>
      /// The _N properties can be written directly; doing so neither blanks the value nor calls
      /// SetDirty, unlike the SetNull methods.
      /// </summary>
      [SoapElement(ElementName = "RoleExtIdChild_N" )]
      [XmlElement(ElementName = "RoleExtIdChild_N" )]
      public short gxTpr_Roleextidchild_N
      {
         get {
            return gxTv_SdtRoleMemRole_Roleextidchild_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Roleextidchild_N = value;
         }

      }

      [SoapElement(ElementName = "RoleNameChild_N" )]
      [XmlElement(ElementName = "RoleNameChild_N" )]
      public short gxTpr_Rolenamechild_N
      {
         get {
            return gxTv_SdtRoleMemRole_Rolenamechild_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolenamechild_N = value;
         }

      }

      [SoapElement(ElementName = "RoleSecPolIdChild_N" )]
      [XmlElement(ElementName = "RoleSecPolIdChild_N" )]
      public short gxTpr_Rolesecpolidchild_N
      {
         get {
            return gxTv_SdtRoleMemRole_Rolesecpolidchild_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolesecpolidchild_N = value;
         }

      }

      [SoapElement(ElementName = "RoleCreDateChild_N" )]
      [XmlElement(ElementName = "RoleCreDateChild_N" )]
      public short gxTpr_Rolecredatechild_N
      {
         get {
            return gxTv_SdtRoleMemRole_Rolecredatechild_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolecredatechild_N = value;
         }

      }

      [SoapElement(ElementName = "RoleCreUserChild_N" )]
      [XmlElement(ElementName = "RoleCreUserChild_N" )]
      public short gxTpr_Rolecreuserchild_N
      {
         get {
            return gxTv_SdtRoleMemRole_Rolecreuserchild_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolecreuserchild_N = value;
         }

      }

      [SoapElement(ElementName = "RoleUpdDateChild_N" )]
      [XmlElement(ElementName = "RoleUpdDateChild_N" )]
      public short gxTpr_Roleupddatechild_N
      {
         get {
            return gxTv_SdtRoleMemRole_Roleupddatechild_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Roleupddatechild_N = value;
         }

      }

      [SoapElement(ElementName = "RoleUpdUserChild_N" )]
      [XmlElement(ElementName = "RoleUpdUserChild_N" )]
      public short gxTpr_Roleupduserchild_N
      {
         get {
            return gxTv_SdtRoleMemRole_Roleupduserchild_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Roleupduserchild_N = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleUpdDate_N" )]
      [XmlElement(ElementName = "RoleMemRoleUpdDate_N" )]
      public short gxTpr_Rolememroleupddate_N
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememroleupddate_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememroleupddate_N = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleUpdUser_N" )]
      [XmlElement(ElementName = "RoleMemRoleUpdUser_N" )]
      public short gxTpr_Rolememroleupduser_N
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememroleupduser_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememroleupduser_N = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleCreDate_N" )]
      [XmlElement(ElementName = "RoleMemRoleCreDate_N" )]
      public short gxTpr_Rolememrolecredate_N
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememrolecredate_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememrolecredate_N = value;
         }

      }

      [SoapElement(ElementName = "RoleMemRoleCreUser_N" )]
      [XmlElement(ElementName = "RoleMemRoleCreUser_N" )]
      public short gxTpr_Rolememrolecreuser_N
      {
         get {
            return gxTv_SdtRoleMemRole_Rolememrolecreuser_N ;
         }

         set {
            gxTv_SdtRoleMemRole_Rolememrolecreuser_N = value;
         }

      }

      /// <summary>
      /// Sets every string to "" and every date to DateTime.MinValue, including their _Z copies;
      /// the three keys, Rolesecpolidchild and its _Z copy, the key _Z fields, Initialized and all
      /// _N flags are not assigned and keep their current values, which are 0 on a new object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleMemRole_Roleguidchild = "";
         gxTv_SdtRoleMemRole_Roleextidchild = "";
         gxTv_SdtRoleMemRole_Rolenamechild = "";
         gxTv_SdtRoleMemRole_Rolecredatechild = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleMemRole_Rolecreuserchild = "";
         gxTv_SdtRoleMemRole_Roleupddatechild = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleMemRole_Roleupduserchild = "";
         gxTv_SdtRoleMemRole_Rolememroleupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleMemRole_Rolememroleupduser = "";
         gxTv_SdtRoleMemRole_Rolememrolecredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleMemRole_Rolememrolecreuser = "";
         // Mode starts as "", not "INS"; it becomes "INS" only when a key setter sees a changed
         // value or a caller assigns it.
         gxTv_SdtRoleMemRole_Mode = "";
         gxTv_SdtRoleMemRole_Roleguidchild_Z = "";
         gxTv_SdtRoleMemRole_Roleextidchild_Z = "";
         gxTv_SdtRoleMemRole_Rolenamechild_Z = "";
         gxTv_SdtRoleMemRole_Rolecredatechild_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleMemRole_Rolecreuserchild_Z = "";
         gxTv_SdtRoleMemRole_Roleupddatechild_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleMemRole_Roleupduserchild_Z = "";
         gxTv_SdtRoleMemRole_Rolememroleupddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleMemRole_Rolememroleupduser_Z = "";
         gxTv_SdtRoleMemRole_Rolememrolecredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtRoleMemRole_Rolememrolecreuser_Z = "";
      }

      /// <summary>
      /// The three key fields; their setters compare against these stored values to decide whether
      /// to reset Mode and the _Z fields.
      /// </summary>
      protected int gxTv_SdtRoleMemRole_Repid ;
      protected long gxTv_SdtRoleMemRole_Rolememroleparent ;
      protected long gxTv_SdtRoleMemRole_Rolememrolechild ;
      protected string gxTv_SdtRoleMemRole_Roleguidchild ;
      protected string gxTv_SdtRoleMemRole_Roleextidchild ;
      protected string gxTv_SdtRoleMemRole_Rolenamechild ;
      protected int gxTv_SdtRoleMemRole_Rolesecpolidchild ;
      protected DateTime gxTv_SdtRoleMemRole_Rolecredatechild ;
      protected string gxTv_SdtRoleMemRole_Rolecreuserchild ;
      protected DateTime gxTv_SdtRoleMemRole_Roleupddatechild ;
      protected string gxTv_SdtRoleMemRole_Roleupduserchild ;
      protected DateTime gxTv_SdtRoleMemRole_Rolememroleupddate ;
      protected string gxTv_SdtRoleMemRole_Rolememroleupduser ;
      protected DateTime gxTv_SdtRoleMemRole_Rolememrolecredate ;
      protected string gxTv_SdtRoleMemRole_Rolememrolecreuser ;
      protected string gxTv_SdtRoleMemRole_Mode ;
      protected short gxTv_SdtRoleMemRole_Initialized ;
      /// <summary>
      /// _Z copies of each field; their zero and empty values are what the key setters reset them
      /// to.
      /// </summary>
      protected int gxTv_SdtRoleMemRole_Repid_Z ;
      protected long gxTv_SdtRoleMemRole_Rolememroleparent_Z ;
      protected long gxTv_SdtRoleMemRole_Rolememrolechild_Z ;
      protected string gxTv_SdtRoleMemRole_Roleguidchild_Z ;
      protected string gxTv_SdtRoleMemRole_Roleextidchild_Z ;
      protected string gxTv_SdtRoleMemRole_Rolenamechild_Z ;
      protected int gxTv_SdtRoleMemRole_Rolesecpolidchild_Z ;
      protected DateTime gxTv_SdtRoleMemRole_Rolecredatechild_Z ;
      protected string gxTv_SdtRoleMemRole_Rolecreuserchild_Z ;
      protected DateTime gxTv_SdtRoleMemRole_Roleupddatechild_Z ;
      protected string gxTv_SdtRoleMemRole_Roleupduserchild_Z ;
      protected DateTime gxTv_SdtRoleMemRole_Rolememroleupddate_Z ;
      protected string gxTv_SdtRoleMemRole_Rolememroleupduser_Z ;
      protected DateTime gxTv_SdtRoleMemRole_Rolememrolecredate_Z ;
      protected string gxTv_SdtRoleMemRole_Rolememrolecreuser_Z ;
      /// <summary>
      /// Null flags: 0 means the paired value is present, 1 means null, as written by the setters
      /// and SetNull methods.
      /// </summary>
      protected short gxTv_SdtRoleMemRole_Roleextidchild_N ;
      protected short gxTv_SdtRoleMemRole_Rolenamechild_N ;
      protected short gxTv_SdtRoleMemRole_Rolesecpolidchild_N ;
      protected short gxTv_SdtRoleMemRole_Rolecredatechild_N ;
      protected short gxTv_SdtRoleMemRole_Rolecreuserchild_N ;
      protected short gxTv_SdtRoleMemRole_Roleupddatechild_N ;
      protected short gxTv_SdtRoleMemRole_Roleupduserchild_N ;
      protected short gxTv_SdtRoleMemRole_Rolememroleupddate_N ;
      protected short gxTv_SdtRoleMemRole_Rolememroleupduser_N ;
      protected short gxTv_SdtRoleMemRole_Rolememrolecredate_N ;
      protected short gxTv_SdtRoleMemRole_Rolememrolecreuser_N ;
   }

}
