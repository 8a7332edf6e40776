/*
 * Wraps one user-to-role membership record, keyed by RepId, UserGUID and UserMemRoleRoleId, and
 * links it to a usermemrole_bc transaction object. The context constructor registers that
 * transaction with SetTransaction, and Load fetches a record by passing the three key values to
 * the transaction's LoadKey. The three key setters call SetDirty with their element names. Mode,
 * Initialized and the three _Z properties only store their values.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "UserMemRole" )]
   [XmlType(TypeName = "UserMemRole" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtUserMemRole : GxSilentTrnSdt
   {
      public SdtUserMemRole( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUserMemRole( IGxContext context )
      {
         this.context = context;
         initialize();
         // SetTransaction runs after initialize with the same context. Load reads the transaction
         // back through getTransaction, and only this constructor registers one in this class.
         SetTransaction(new usermemrole_bc(context));
      }

      public void Load( int AVRepId ,
                        string AVUserGUID ,
                        long AVUserMemRoleRoleId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key array follows the parameter order RepId, UserGUID, role id, and the casts fix
         // the boxed types. For example, Load(3, "g1", 10) passes {3 as Int32, "g1", 10 as Int64}.
         obj.LoadKey(new Object[] {(int)AVRepId, (string)AVUserGUID, (long)AVUserMemRoleRoleId});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtUserMemRole_Repid ;
         }

         set {
            gxTv_SdtUserMemRole_Repid = value;
            // The SetDirty name matches the XmlElement name; the UserGUID and role id setters
            // below follow the same pattern, each with its own name.
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "UserGUID" )]
      [XmlElement(ElementName = "UserGUID" )]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUserMemRole_Userguid ;
         }

         set {
            gxTv_SdtUserMemRole_Userguid = value;
            SetDirty("UserGUID");
         }

      }

      [SoapElement(ElementName = "UserMemRoleRoleId" )]
      [XmlElement(ElementName = "UserMemRoleRoleId" )]
      public long gxTpr_Usermemroleroleid
      {
         get {
            return gxTv_SdtUserMemRole_Usermemroleroleid ;
         }

         set {
            gxTv_SdtUserMemRole_Usermemroleroleid = value;
            SetDirty("UserMemRoleRoleId");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUserMemRole_Mode ;
         }

         set {
            // Unlike the key setters, this setter does not call SetDirty, and neither do the
            // Initialized or _Z setters.
            gxTv_SdtUserMemRole_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtUserMemRole_Initialized ;
         }

         set {
            gxTv_SdtUserMemRole_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtUserMemRole_Repid_Z ;
         }

         set {
            // Each _Z setter stores only its own field; nothing in this class copies values
            // between a key field and its _Z counterpart.
            gxTv_SdtUserMemRole_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "UserGUID_Z" )]
      [XmlElement(ElementName = "UserGUID_Z" )]
      public string gxTpr_Userguid_Z
      {
         get {
            return gxTv_SdtUserMemRole_Userguid_Z ;
         }

         set {
            gxTv_SdtUserMemRole_Userguid_Z = value;
         }

      }

      [SoapElement(ElementName = "UserMemRoleRoleId_Z" )]
      [XmlElement(ElementName = "UserMemRoleRoleId_Z" )]
      public long gxTpr_Usermemroleroleid_Z
      {
         get {
            return gxTv_SdtUserMemRole_Usermemroleroleid_Z ;
         }

         set {
            gxTv_SdtUserMemRole_Usermemroleroleid_Z = value;
         }

      }

      public void initialize( )
      {
         // Only the string fields need setting here. The int, long and short fields start at 0 by
         // C# default, so a fresh instance has RepId 0, role id 0 and Initialized 0.
         gxTv_SdtUserMemRole_Userguid = "";
         gxTv_SdtUserMemRole_Mode = "";
         gxTv_SdtUserMemRole_Userguid_Z = "";
      }

      protected int gxTv_SdtUserMemRole_Repid ;
      protected string gxTv_SdtUserMemRole_Userguid ;
      protected long gxTv_SdtUserMemRole_Usermemroleroleid ;
      protected string gxTv_SdtUserMemRole_Mode ;
      protected short gxTv_SdtUserMemRole_Initialized ;
      protected int gxTv_SdtUserMemRole_Repid_Z ;
      protected string gxTv_SdtUserMemRole_Userguid_Z ;
      protected long gxTv_SdtUserMemRole_Usermemroleroleid_Z ;
   }

}
