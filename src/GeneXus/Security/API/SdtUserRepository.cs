/*
 * Wraps one user-in-repository record keyed by RepId and UserGUID, with a main role id and a
 * security policy id that can each be null, and links it to a userrepository_bc transaction
 * object. The context constructor registers that transaction, and Load fetches a record by handing
 * both key values to its LoadKey. Nullability is kept in paired short flags: setting a value
 * clears the flag to 0, while each _SetNull method sets it to 1 and zeroes the value. Mode,
 * Initialized and the _Z and _N properties only store their values.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "UserRepository" )]
   [XmlType(TypeName = "UserRepository" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtUserRepository : GxSilentTrnSdt
   {
      public SdtUserRepository( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUserRepository( IGxContext context )
      {
         this.context = context;
         initialize();
         // The transaction is registered after initialize with the same context. The parameterless
         // constructor registers none, and Load reads it back through getTransaction.
         SetTransaction(new userrepository_bc(context));
      }

      public void Load( int AVRepId ,
                        string AVUserGUID )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // Keys go in parameter order, RepId then UserGUID. For example, Load(2, "u7") passes {2,
         // "u7"}.
         obj.LoadKey(new Object[] {(int)AVRepId, (string)AVUserGUID});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtUserRepository_Repid ;
         }

         set {
            gxTv_SdtUserRepository_Repid = value;
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "UserGUID" )]
      [XmlElement(ElementName = "UserGUID" )]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUserRepository_Userguid ;
         }

         set {
            gxTv_SdtUserRepository_Userguid = value;
            SetDirty("UserGUID");
         }

      }

      [SoapElement(ElementName = "UserRepMainRoleId" )]
      [XmlElement(ElementName = "UserRepMainRoleId" )]
      public long gxTpr_Userrepmainroleid
      {
         get {
            return gxTv_SdtUserRepository_Userrepmainroleid ;
         }

         set {
            // The null flag is cleared before the value is stored, so any assignment, even 0,
            // marks the field as holding a real value rather than null.
            gxTv_SdtUserRepository_Userrepmainroleid_N = 0;
            gxTv_SdtUserRepository_Userrepmainroleid = value;
            SetDirty("UserRepMainRoleId");
         }

      }

      /// <summary>
      /// Null is encoded as flag 1 with value 0. After this call the getter returns 0 and
      /// gxTpr_Userrepmainroleid_N returns 1, so callers must read the flag to tell null from a
      /// stored 0. A later assignment of 5 changes this to flag 0 and value 5.
      /// </summary>
      public void gxTv_SdtUserRepository_Userrepmainroleid_SetNull( )
      {
         gxTv_SdtUserRepository_Userrepmainroleid_N = 1;
         // The value is reset to 0 so that a null field never carries a leftover number.
         gxTv_SdtUserRepository_Userrepmainroleid = 0;
         SetDirty("UserRepMainRoleId");
      }

      [SoapElement(ElementName = "UserRepSecPolId" )]
      [XmlElement(ElementName = "UserRepSecPolId" )]
      public int gxTpr_Userrepsecpolid
      {
         get {
            return gxTv_SdtUserRepository_Userrepsecpolid ;
         }

         set {
            // Same order as the main role id setter: clear the flag, store the value, then call
            // SetDirty.
            gxTv_SdtUserRepository_Userrepsecpolid_N = 0;
            gxTv_SdtUserRepository_Userrepsecpolid = value;
            SetDirty("UserRepSecPolId");
         }

      }

      /// <summary>
      /// Works like the main role id SetNull method: flag 1, value 0, and SetDirty under the same
      /// name the setter uses.
      /// </summary>
      public void gxTv_SdtUserRepository_Userrepsecpolid_SetNull( )
      {
         gxTv_SdtUserRepository_Userrepsecpolid_N = 1;
         gxTv_SdtUserRepository_Userrepsecpolid = 0;
         SetDirty("UserRepSecPolId");
      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserRepository_Mode ;
         }

         set {
            // Mode and Initialized do not call SetDirty, and neither do the _Z or _N setters
            // below.
            gxTv_SdtUserRepository_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserRepository_Initialized ;
         }

         set {
            gxTv_SdtUserRepository_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtUserRepository_Repid_Z ;
         }

         set {
            gxTv_SdtUserRepository_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "UserGUID_Z" )]
      [XmlElement(ElementName = "UserGUID_Z" )]
      public string gxTpr_Userguid_Z
      {
         get {
            return gxTv_SdtUserRepository_Userguid_Z ;
         }

         set {
            gxTv_SdtUserRepository_Userguid_Z = value;
         }

      }

      [SoapElement(ElementName = "UserRepMainRoleId_Z" )]
      [XmlElement(ElementName = "UserRepMainRoleId_Z" )]
      public long gxTpr_Userrepmainroleid_Z
      {
         get {
            return gxTv_SdtUserRepository_Userrepmainroleid_Z ;
         }

         set {
            gxTv_SdtUserRepository_Userrepmainroleid_Z = value;
         }

      }

      [SoapElement(ElementName = "UserRepSecPolId_Z" )]
      [XmlElement(ElementName = "UserRepSecPolId_Z" )]
      public int gxTpr_Userrepsecpolid_Z
      {
         get {
            return gxTv_SdtUserRepository_Userrepsecpolid_Z ;
         }

         set {
            gxTv_SdtUserRepository_Userrepsecpolid_Z = value;
         }

      }

      [SoapElement(ElementName = "UserRepMainRoleId_N" )]
      [XmlElement(ElementName = "UserRepMainRoleId_N" )]
      public short gxTpr_Userrepmainroleid_N
      {
         get {
            return gxTv_SdtUserRepository_Userrepmainroleid_N ;
         }

         set {
            // Writing the flag directly changes neither the value nor the SetDirty state. Setting
            // it to 1 here therefore leaves the old number in the value field, unlike the SetNull
            // method, which also zeroes it.
            gxTv_SdtUserRepository_Userrepmainroleid_N = value;
         }

      }

      [SoapElement(ElementName = "UserRepSecPolId_N" )]
      [XmlElement(ElementName = "UserRepSecPolId_N" )]
      public short gxTpr_Userrepsecpolid_N
      {
         get {
            return gxTv_SdtUserRepository_Userrepsecpolid_N ;
         }

         set {
            // This is the same raw store as the main role flag: it does not touch the policy id
            // value and does not call SetDirty.
            gxTv_SdtUserRepository_Userrepsecpolid_N = value;
         }

      }

      public void initialize( )
      {
         // Only the strings are set here. The numeric fields and both _N flags start at 0 by C#
         // default, so a new instance reads as non-null, with role and policy ids of 0.
         gxTv_SdtUserRepository_Userguid = "";
         gxTv_SdtUserRepository_Mode = "";
         gxTv_SdtUserRepository_Userguid_Z = "";
      }

      protected int gxTv_SdtUserRepository_Repid ;
      protected string gxTv_SdtUserRepository_Userguid ;
      protected long gxTv_SdtUserRepository_Userrepmainroleid ;
      protected int gxTv_SdtUserRepository_Userrepsecpolid ;
      protected string gxTv_SdtUserRepository_Mode ;
      protected short gxTv_SdtUserRepository_Initialized ;
      protected int gxTv_SdtUserRepository_Repid_Z ;
      protected string gxTv_SdtUserRepository_Userguid_Z ;
      protected long gxTv_SdtUserRepository_Userrepmainroleid_Z ;
      protected int gxTv_SdtUserRepository_Userrepsecpolid_Z ;
      protected short gxTv_SdtUserRepository_Userrepmainroleid_N ;
      protected short gxTv_SdtUserRepository_Userrepsecpolid_N ;
   }

}
