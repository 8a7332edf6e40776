/*
 * Represents a permission with descriptive and resource fields, two flags, a nested environment, a
 * nested token, description and property collections, and created and updated stamps. Each public
 * property reads one protected field and, on write, stores the value and calls SetDirty with the
 * same name used for its XML and SOAP element. Both constructors end in initialize, which empties
 * every string, sets both dates to DateTime.MinValue, and creates the environment, token and two
 * collections with the context held at that moment. Nested objects call SetDirty on themselves
 * when their own setters run, not on this object.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// XmlRoot sets the element name used when a permission is the root of a document. XmlType sets
   /// the name and namespace used when it is nested, and the collections created in initialize use
   /// that same namespace.
   /// </summary>
   [XmlRoot(ElementName = "ApplicationPermissionSDT" )]
   [XmlType(TypeName = "ApplicationPermissionSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationPermissionSDT : GxUserType
   {
      /// <summary>
      /// Serves XML serialization, which needs a parameterless constructor. Because context is not
      /// set here, the nested environment, token and collections receive whatever the base field
      /// holds.
      /// </summary>
      public SdtApplicationPermissionSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context must be stored before initialize, since initialize passes it to four nested
      /// objects. Without that order, all four would be built without it.
      /// </summary>
      public SdtApplicationPermissionSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Guid ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Name ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Description" )]
      [XmlElement(ElementName = "Description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Description ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Description = value;
            SetDirty("Description");
         }

      }

      [SoapElement(ElementName = "Resource" )]
      [XmlElement(ElementName = "Resource" )]
      public string gxTpr_Resource
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Resource ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Resource = value;
            SetDirty("Resource");
         }

      }

      /// <summary>
      /// ResourceParameters is kept as a single string, and the setter neither parses nor checks
      /// it.
      /// </summary>
      [SoapElement(ElementName = "ResourceParameters" )]
      [XmlElement(ElementName = "ResourceParameters" )]
      public string gxTpr_Resourceparameters
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Resourceparameters ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Resourceparameters = value;
            SetDirty("ResourceParameters");
         }

      }

      [SoapElement(ElementName = "AccessType" )]
      [XmlElement(ElementName = "AccessType" )]
      public string gxTpr_Accesstype
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Accesstype ;
         }

         // AccessType is free text, and the setter accepts any string, including empty or null,
         // without comparing it to a fixed set of values.
         set {
            gxTv_SdtApplicationPermissionSDT_Accesstype = value;
            SetDirty("AccessType");
         }

      }

      [SoapElement(ElementName = "IsParent" )]
      [XmlElement(ElementName = "IsParent" )]
      public bool gxTpr_Isparent
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Isparent ;
         }

         // Both IsParent and IsAutomaticPermission are left out of initialize, so each starts as
         // false on a new permission.
         set {
            gxTv_SdtApplicationPermissionSDT_Isparent = value;
            SetDirty("IsParent");
         }

      }

      [SoapElement(ElementName = "IsAutomaticPermission" )]
      [XmlElement(ElementName = "IsAutomaticPermission" )]
      public bool gxTpr_Isautomaticpermission
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Isautomaticpermission ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Isautomaticpermission = value;
            SetDirty("IsAutomaticPermission");
         }

      }

      [SoapElement(ElementName = "Environment" )]
      [XmlElement(ElementName = "Environment" )]
      public SdtApplicationPermissionSDT_Environment gxTpr_Environment
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment ;
         }

         // Assigning replaces the nested environment as a whole. Changing a field on the object
         // the getter returns calls SetDirty on that environment instance only.
         set {
            gxTv_SdtApplicationPermissionSDT_Environment = value;
            SetDirty("Environment");
         }

      }

      [SoapElement(ElementName = "Token" )]
      [XmlElement(ElementName = "Token" )]
      public SdtApplicationPermissionSDT_Token gxTpr_Token
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Token ;
         }

         // The setter stores the reference unchanged, so assigning null makes the getter return
         // null in place of the token created by initialize.
         set {
            gxTv_SdtApplicationPermissionSDT_Token = value;
            SetDirty("Token");
         }

      }

      [SoapElement(ElementName = "Descriptions" )]
      [XmlElement(ElementName = "Descriptions" )]
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Descriptions ;
         }

         // Only replacing the collection reference calls SetDirty here. Adding or removing
         // descriptions through the returned collection makes no call on this object, and the same
         // holds for Properties below.
         set {
            gxTv_SdtApplicationPermissionSDT_Descriptions = value;
            SetDirty("Descriptions");
         }

      }

      [SoapElement(ElementName = "Properties" )]
      [XmlElement(ElementName = "Properties" )]
      public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Properties ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Properties = value;
            SetDirty("Properties");
         }

      }

      [SoapElement(ElementName = "DateCreated" )]
      [XmlElement(ElementName = "DateCreated" )]
      public DateTime gxTpr_Datecreated
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Datecreated ;
         }

         // A fresh object holds DateTime.MinValue here, so a caller can tell an unassigned
         // creation date by comparing it with that value.
         set {
            gxTv_SdtApplicationPermissionSDT_Datecreated = value;
            SetDirty("DateCreated");
         }

      }

      [SoapElement(ElementName = "UserCreated" )]
      [XmlElement(ElementName = "UserCreated" )]
      public string gxTpr_Usercreated
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Usercreated ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Usercreated = value;
            SetDirty("UserCreated");
         }

      }

      [SoapElement(ElementName = "DateUpdated" )]
      [XmlElement(ElementName = "DateUpdated" )]
      public DateTime gxTpr_Dateupdated
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Dateupdated ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Dateupdated = value;
            SetDirty("DateUpdated");
         }

      }

      [SoapElement(ElementName = "UserUpdated" )]
      [XmlElement(ElementName = "UserUpdated" )]
      public string gxTpr_Userupdated
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Userupdated ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Userupdated = value;
            SetDirty("UserUpdated");
         }

      }

      /// <summary>
      /// Runs from both constructors. It leaves the two bool flags at false and replaces any
      /// previous nested objects and collections with new empty ones if called again.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationPermissionSDT_Guid = "";
         gxTv_SdtApplicationPermissionSDT_Name = "";
         gxTv_SdtApplicationPermissionSDT_Description = "";
         gxTv_SdtApplicationPermissionSDT_Resource = "";
         gxTv_SdtApplicationPermissionSDT_Resourceparameters = "";
         gxTv_SdtApplicationPermissionSDT_Accesstype = "";
         // Both nested objects are built from the current context field, which the context
         // constructor assigns just before this call.
         gxTv_SdtApplicationPermissionSDT_Environment = new SdtApplicationPermissionSDT_Environment(context);
         gxTv_SdtApplicationPermissionSDT_Token = new SdtApplicationPermissionSDT_Token(context);
         // Each collection receives its item type name and the namespace genexus.security, which
         // is also the namespace declared on this class.
         gxTv_SdtApplicationPermissionSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "genexus.security");
         gxTv_SdtApplicationPermissionSDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
         // Both DateCreated and DateUpdated start at DateTime.MinValue, so a new permission
         // carries that value in both until real times are assigned.
         gxTv_SdtApplicationPermissionSDT_Datecreated = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplicationPermissionSDT_Usercreated = "";
         gxTv_SdtApplicationPermissionSDT_Dateupdated = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplicationPermissionSDT_Userupdated = "";
      }

      /// <summary>
      /// These protected fields can be written by a derived type without the SetDirty call that the
      /// public setters make.
      /// </summary>
      protected string gxTv_SdtApplicationPermissionSDT_Guid ;
      protected string gxTv_SdtApplicationPermissionSDT_Name ;
      protected string gxTv_SdtApplicationPermissionSDT_Description ;
      protected string gxTv_SdtApplicationPermissionSDT_Resource ;
      protected string gxTv_SdtApplicationPermissionSDT_Resourceparameters ;
      protected string gxTv_SdtApplicationPermissionSDT_Accesstype ;
      protected bool gxTv_SdtApplicationPermissionSDT_Isparent ;
      protected bool gxTv_SdtApplicationPermissionSDT_Isautomaticpermission ;
      protected SdtApplicationPermissionSDT_Environment gxTv_SdtApplicationPermissionSDT_Environment ;
      protected SdtApplicationPermissionSDT_Token gxTv_SdtApplicationPermissionSDT_Token ;
      protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtApplicationPermissionSDT_Descriptions ;
      protected GXBaseCollection<SdtPropertySDT> gxTv_SdtApplicationPermissionSDT_Properties ;
      protected DateTime gxTv_SdtApplicationPermissionSDT_Datecreated ;
      protected string gxTv_SdtApplicationPermissionSDT_Usercreated ;
      protected DateTime gxTv_SdtApplicationPermissionSDT_Dateupdated ;
      protected string gxTv_SdtApplicationPermissionSDT_Userupdated ;
   }

}
