/*
 * Holds one role, keyed by a repository id and a role id, as a serializable object backed by a
 * silent transaction. The context constructor attaches a role_bc transaction, and Load passes the
 * two key values to that transaction's LoadKey. The parameterless constructor attaches no
 * transaction in this class. Changing either key to a new value sets Mode to "INS" and resets
 * every _Z field, while the other setters only store their value and call SetDirty. RoleSecPolId
 * is nullable through its _N flag, and unlike the repository records this class has no Modified
 * field.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The object is serialized as a Role element in the genexus.security namespace.
   /// </summary>
   [XmlRoot(ElementName = "Role" )]
   [XmlType(TypeName = "Role" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRole : GxSilentTrnSdt
   {
      /// <summary>
      /// This constructor is used by XmlSerializer; it sets no context and attaches no transaction,
      /// so Load on such an instance has no transaction from this class to use.
      /// </summary>
      public SdtRole( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRole( IGxContext context )
      {
         this.context = context;
         initialize();
         // initialize runs first, so the strings are already empty before the transaction object
         // is created with the same context.
         SetTransaction(new role_bc(context));
      }

      /// <summary>
      /// The key array holds RepId then RoleId, with explicit int and long casts; changing the
      /// order or the types would hand LoadKey a different key layout. Any effect of loading on the
      /// fields comes from the transaction, not from this method.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVRoleId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVRoleId});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtRole_Repid ;
         }

         set {
            // Only a real change triggers the reset. Setting RepId from 3 to 3 keeps Mode and the
            // _Z values, while changing it from 3 to 4 sets Mode to "INS" and zeroes or empties
            // all six _Z fields, RoleId_Z included.
            if ( gxTv_SdtRole_Repid != value )
            {
               gxTv_SdtRole_Mode = "INS";
               gxTv_SdtRole_Repid_Z = 0;
               gxTv_SdtRole_Roleid_Z = 0;
               gxTv_SdtRole_Rolename_Z = "";
               gxTv_SdtRole_Roleguid_Z = "";
               gxTv_SdtRole_Roleextid_Z = "";
               gxTv_SdtRole_Rolesecpolid_Z = 0;
            }
            // The key is stored and marked dirty whether or not it changed.
            gxTv_SdtRole_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "RoleId" )]
      [XmlElement(ElementName = "RoleId" )]
      public long gxTpr_Roleid
      {
         get {
            return gxTv_SdtRole_Roleid ;
         }

         set {
            // This is the same reset as for RepId, so giving either key part a new value makes the
            // object report insert mode and drops every _Z value.
            if ( gxTv_SdtRole_Roleid != value )
            {
               gxTv_SdtRole_Mode = "INS";
               gxTv_SdtRole_Repid_Z = 0;
               gxTv_SdtRole_Roleid_Z = 0;
               gxTv_SdtRole_Rolename_Z = "";
               gxTv_SdtRole_Roleguid_Z = "";
               gxTv_SdtRole_Roleextid_Z = "";
               gxTv_SdtRole_Rolesecpolid_Z = 0;
            }
            gxTv_SdtRole_Roleid = value;
            SetDirty("RoleId");
         }

      }

      [SoapElement(ElementName = "RoleName" )]
      [XmlElement(ElementName = "RoleName" )]
      public string gxTpr_Rolename
      {
         get {
            return gxTv_SdtRole_Rolename ;
         }

         set {
            // Non-key setters neither change Mode nor touch the _Z fields.
            gxTv_SdtRole_Rolename = value;
            SetDirty("RoleName");
         }

      }

      [SoapElement(ElementName = "RoleGUID" )]
      [XmlElement(ElementName = "RoleGUID" )]
      public string gxTpr_Roleguid
      {
         get {
            return gxTv_SdtRole_Roleguid ;
         }

         set {
            gxTv_SdtRole_Roleguid = value;
            SetDirty("RoleGUID");
         }

      }

      [SoapElement(ElementName = "RoleExtId" )]
      [XmlElement(ElementName = "RoleExtId" )]
      public string gxTpr_Roleextid
      {
         get {
            return gxTv_SdtRole_Roleextid ;
         }

         set {
            gxTv_SdtRole_Roleextid = value;
            SetDirty("RoleExtId");
         }

      }

      [SoapElement(ElementName = "RoleSecPolId" )]
      [XmlElement(ElementName = "RoleSecPolId" )]
      public int gxTpr_Rolesecpolid
      {
         get {
            return gxTv_SdtRole_Rolesecpolid ;
         }

         set {
            // Any assigned id, including 0, clears the null flag, so 0 with flag 0 is a real id,
            // while 0 with flag 1 comes from SetNull.
            gxTv_SdtRole_Rolesecpolid_N = 0;
            gxTv_SdtRole_Rolesecpolid = value;
            SetDirty("RoleSecPolId");
         }

      }

      /// <summary>
      /// Sets the flag to 1 and the id to 0, so gxTpr_Rolesecpolid reads 0 either way, and
      /// gxTpr_Rolesecpolid_N is the only way to tell a null id apart.
      /// </summary>
      public void gxTv_SdtRole_Rolesecpolid_SetNull( )
      {
         gxTv_SdtRole_Rolesecpolid_N = 1;
         gxTv_SdtRole_Rolesecpolid = 0;
         SetDirty("RoleSecPolId");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtRole_Mode ;
         }

         // Mode is stored as given; only the key setters above change it on their own.
         set {
            gxTv_SdtRole_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtRole_Initialized ;
         }

         set {
            gxTv_SdtRole_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtRole_Repid_Z ;
         }

         set {
            gxTv_SdtRole_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleId_Z" )]
      [XmlElement(ElementName = "RoleId_Z" )]
      public long gxTpr_Roleid_Z
      {
         get {
            return gxTv_SdtRole_Roleid_Z ;
         }

         set {
            gxTv_SdtRole_Roleid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleName_Z" )]
      [XmlElement(ElementName = "RoleName_Z" )]
      public string gxTpr_Rolename_Z
      {
         get {
            return gxTv_SdtRole_Rolename_Z ;
         }

         set {
            gxTv_SdtRole_Rolename_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleGUID_Z" )]
      [XmlElement(ElementName = "RoleGUID_Z" )]
      public string gxTpr_Roleguid_Z
      {
         get {
            return gxTv_SdtRole_Roleguid_Z ;
         }

         set {
            gxTv_SdtRole_Roleguid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleExtId_Z" )]
      [XmlElement(ElementName = "RoleExtId_Z" )]
      public string gxTpr_Roleextid_Z
      {
         get {
            return gxTv_SdtRole_Roleextid_Z ;
         }

         set {
            gxTv_SdtRole_Roleextid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleSecPolId_Z" )]
      [XmlElement(ElementName = "RoleSecPolId_Z" )]
      public int gxTpr_Rolesecpolid_Z
      {
         get {
            return gxTv_SdtRole_Rolesecpolid_Z ;
         }

         set {
            gxTv_SdtRole_Rolesecpolid_Z = value;
         }

      }

      [SoapElement(ElementName = "RoleSecPolId_N" )]
      [XmlElement(ElementName = "RoleSecPolId_N" )]
      public short gxTpr_Rolesecpolid_N
      {
         get {
            return gxTv_SdtRole_Rolesecpolid_N ;
         }

         set {
            gxTv_SdtRole_Rolesecpolid_N = value;
         }

      }

      /// <summary>
      /// The numeric keys, the policy id, their _Z counterparts and the null flag are left at 0;
      /// only the strings are set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRole_Rolename = "";
         gxTv_SdtRole_Roleguid = "";
         gxTv_SdtRole_Roleextid = "";
         gxTv_SdtRole_Mode = "";
         gxTv_SdtRole_Rolename_Z = "";
         gxTv_SdtRole_Roleguid_Z = "";
         gxTv_SdtRole_Roleextid_Z = "";
      }

      protected int gxTv_SdtRole_Repid ;
      protected long gxTv_SdtRole_Roleid ;
      protected string gxTv_SdtRole_Rolename ;
      protected string gxTv_SdtRole_Roleguid ;
      protected string gxTv_SdtRole_Roleextid ;
      protected int gxTv_SdtRole_Rolesecpolid ;
      protected string gxTv_SdtRole_Mode ;
      protected short gxTv_SdtRole_Initialized ;
      protected int gxTv_SdtRole_Repid_Z ;
      protected long gxTv_SdtRole_Roleid_Z ;
      protected string gxTv_SdtRole_Rolename_Z ;
      protected string gxTv_SdtRole_Roleguid_Z ;
      protected string gxTv_SdtRole_Roleextid_Z ;
      protected int gxTv_SdtRole_Rolesecpolid_Z ;
      protected short gxTv_SdtRole_Rolesecpolid_N ;
   }

}
