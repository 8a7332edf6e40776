/*
 * Holds the parameters for inserting an application. These are a target repository id, the user
 * GUID string, a short tracing setting, a source repository id and application id, four boolean
 * Copy flags, and a RoleIdMap collection of old-to-new id pairs. The type serializes under the
 * genexus.security namespace. Initialize sets the GUID string to empty and creates an empty
 * RoleIdMap, so the collection is never null after construction. All other fields start at zero or
 * false. Each setter stores its value and then passes the element name to SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The XML root and type name match the class name without its Sdt prefix.
   /// </summary>
   [XmlRoot(ElementName = "GAMApplicationInsertParSDT" )]
   [XmlType(TypeName = "GAMApplicationInsertParSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtGAMApplicationInsertParSDT : GxUserType
   {
      public SdtGAMApplicationInsertParSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context is set before initialize because initialize passes it into the RoleIdMap
      /// collection.
      /// </summary>
      public SdtGAMApplicationInsertParSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "RepositoryId" )]
      [XmlElement(ElementName = "RepositoryId" )]
      public int gxTpr_Repositoryid
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Repositoryid ;
         }

         set {
            gxTv_SdtGAMApplicationInsertParSDT_Repositoryid = value;
            SetDirty("RepositoryId");
         }

      }

      /// <summary>
      /// The element name UserGUIDLoged is part of the XML contract. Changing its spelling would
      /// change the serialized element.
      /// </summary>
      [SoapElement(ElementName = "UserGUIDLoged" )]
      [XmlElement(ElementName = "UserGUIDLoged" )]
      public string gxTpr_Userguidloged
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Userguidloged ;
         }

         set {
            gxTv_SdtGAMApplicationInsertParSDT_Userguidloged = value;
            SetDirty("UserGUIDLoged");
         }

      }

      /// <summary>
      /// A short, not a bool, matching the EnableTracing field of the cached repository record. It
      /// starts at 0.
      /// </summary>
      [SoapElement(ElementName = "EnableTracing" )]
      [XmlElement(ElementName = "EnableTracing" )]
      public short gxTpr_Enabletracing
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Enabletracing ;
         }

         set {
            gxTv_SdtGAMApplicationInsertParSDT_Enabletracing = value;
            SetDirty("EnableTracing");
         }

      }

      /// <summary>
      /// The source repository id is an int, while the source application id below is a long. The
      /// two fields have different value ranges.
      /// </summary>
      [SoapElement(ElementName = "CopyFromRepositoryId" )]
      [XmlElement(ElementName = "CopyFromRepositoryId" )]
      public int gxTpr_Copyfromrepositoryid
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Copyfromrepositoryid ;
         }

         set {
            gxTv_SdtGAMApplicationInsertParSDT_Copyfromrepositoryid = value;
            SetDirty("CopyFromRepositoryId");
         }

      }

      [SoapElement(ElementName = "CopyFromApplicationId" )]
      [XmlElement(ElementName = "CopyFromApplicationId" )]
      public long gxTpr_Copyfromapplicationid
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Copyfromapplicationid ;
         }

         set {
            gxTv_SdtGAMApplicationInsertParSDT_Copyfromapplicationid = value;
            SetDirty("CopyFromApplicationId");
         }

      }

      /// <summary>
      /// The four Copy flags, from CopyApplication through CopyApplicationRolePermissions, are
      /// independent bools that default to false. Nothing here enforces any combination between
      /// them.
      /// </summary>
      [SoapElement(ElementName = "CopyApplication" )]
      [XmlElement(ElementName = "CopyApplication" )]
      public bool gxTpr_Copyapplication
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Copyapplication ;
         }

         set {
            gxTv_SdtGAMApplicationInsertParSDT_Copyapplication = value;
            SetDirty("CopyApplication");
         }

      }

      [SoapElement(ElementName = "CopyRoles" )]
      [XmlElement(ElementName = "CopyRoles" )]
      public bool gxTpr_Copyroles
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Copyroles ;
         }

         set {
            gxTv_SdtGAMApplicationInsertParSDT_Copyroles = value;
            SetDirty("CopyRoles");
         }

      }

      [SoapElement(ElementName = "CopySecurityPolicies" )]
      [XmlElement(ElementName = "CopySecurityPolicies" )]
      public bool gxTpr_Copysecuritypolicies
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Copysecuritypolicies ;
         }

         set {
            gxTv_SdtGAMApplicationInsertParSDT_Copysecuritypolicies = value;
            SetDirty("CopySecurityPolicies");
         }

      }

      [SoapElement(ElementName = "CopyApplicationRolePermissions" )]
      [XmlElement(ElementName = "CopyApplicationRolePermissions" )]
      public bool gxTpr_Copyapplicationrolepermissions
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Copyapplicationrolepermissions ;
         }

         set {
            gxTv_SdtGAMApplicationInsertParSDT_Copyapplicationrolepermissions = value;
            SetDirty("CopyApplicationRolePermissions");
         }

      }

      /// <summary>
      /// Each item is an SdtDP_IdMap_Map pair that maps an OriginalValue to a NewValue, both stored
      /// as longs.
      /// </summary>
      [SoapElement(ElementName = "RoleIdMap" )]
      [XmlElement(ElementName = "RoleIdMap" )]
      public GXBaseCollection<SdtDP_IdMap_Map> gxTpr_Roleidmap
      {
         get {
            return gxTv_SdtGAMApplicationInsertParSDT_Roleidmap ;
         }

         // Assigning a new collection marks RoleIdMap dirty. Adding items to the existing
         // collection does not call this setter.
         set {
            gxTv_SdtGAMApplicationInsertParSDT_Roleidmap = value;
            SetDirty("RoleIdMap");
         }

      }

      /// <summary>
      /// Leaves the numeric and boolean fields at their defaults. Only the string and the
      /// collection need explicit setup.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtGAMApplicationInsertParSDT_Userguidloged = "";
         // The item element name passed is Map, not DP_IdMap.Map, along with the genexus.security
         // namespace.
         gxTv_SdtGAMApplicationInsertParSDT_Roleidmap = new GXBaseCollection<SdtDP_IdMap_Map>( context, "Map", "genexus.security");
      }

      protected int gxTv_SdtGAMApplicationInsertParSDT_Repositoryid ;
      protected string gxTv_SdtGAMApplicationInsertParSDT_Userguidloged ;
      protected short gxTv_SdtGAMApplicationInsertParSDT_Enabletracing ;
      protected int gxTv_SdtGAMApplicationInsertParSDT_Copyfromrepositoryid ;
      protected long gxTv_SdtGAMApplicationInsertParSDT_Copyfromapplicationid ;
      protected bool gxTv_SdtGAMApplicationInsertParSDT_Copyapplication ;
      protected bool gxTv_SdtGAMApplicationInsertParSDT_Copyroles ;
      protected bool gxTv_SdtGAMApplicationInsertParSDT_Copysecuritypolicies ;
      protected bool gxTv_SdtGAMApplicationInsertParSDT_Copyapplicationrolepermissions ;
      protected GXBaseCollection<SdtDP_IdMap_Map> gxTv_SdtGAMApplicationInsertParSDT_Roleidmap ;
   }

}
