/*
 * Represents the environment nested inside a permission. It holds ids, name, order, host, port,
 * virtual directory, program package and extension, a secure-protocol flag, a description
 * collection, and created and updated stamps. Each property stores its value in one protected
 * field and calls SetDirty on this instance with its element name. SdtApplicationPermissionSDT
 * creates one of these in its own initialize and passes its context. Both constructors end in
 * initialize here, which empties the strings, builds the description collection and sets both
 * dates to DateTime.MinValue, while the long, int and bool fields keep their C# defaults.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The dotted type name identifies this as the Environment element of ApplicationPermissionSDT.
   /// It is a different type, with different fields, from ApplicationCreateSDT.Environment.
   /// </summary>
   [XmlRoot(ElementName = "ApplicationPermissionSDT.Environment" )]
   [XmlType(TypeName = "ApplicationPermissionSDT.Environment" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationPermissionSDT_Environment : GxUserType
   {
      /// <summary>
      /// Serves XML serialization, which needs a parameterless constructor. The description
      /// collection built in initialize then gets whatever context the base field holds.
      /// </summary>
      public SdtApplicationPermissionSDT_Environment( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Context is assigned before initialize because initialize reads it to build the description
      /// collection.
      /// </summary>
      public SdtApplicationPermissionSDT_Environment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Id ;
         }

         // Id and ApplicationId are longs that initialize does not set, so a new environment
         // reports 0 for both until they are assigned.
         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Guid ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "ApplicationId" )]
      [XmlElement(ElementName = "ApplicationId" )]
      public long gxTpr_Applicationid
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Applicationid ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Applicationid = value;
            SetDirty("ApplicationId");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Name ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Order" )]
      [XmlElement(ElementName = "Order" )]
      public int gxTpr_Order
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Order ;
         }

         // Order is an int stored as given, with no range check, so negative values are accepted.
         // It starts at 0.
         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Order = value;
            SetDirty("Order");
         }

      }

      [SoapElement(ElementName = "Host" )]
      [XmlElement(ElementName = "Host" )]
      public string gxTpr_Host
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Host ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Host = value;
            SetDirty("Host");
         }

      }

      [SoapElement(ElementName = "Port" )]
      [XmlElement(ElementName = "Port" )]
      public int gxTpr_Port
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Port ;
         }

         // No check limits Port to the 0 to 65535 range of TCP ports, so any int is stored. A new
         // object reports 0 until a value is assigned.
         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Port = value;
            SetDirty("Port");
         }

      }

      [SoapElement(ElementName = "VirtualDirectory" )]
      [XmlElement(ElementName = "VirtualDirectory" )]
      public string gxTpr_Virtualdirectory
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Virtualdirectory ;
         }

         // VirtualDirectory, ProgramPackage and ProgramExtension are stored exactly as given, and
         // no slash or dot is added or removed when they are set.
         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Virtualdirectory = value;
            SetDirty("VirtualDirectory");
         }

      }

      [SoapElement(ElementName = "ProgramPackage" )]
      [XmlElement(ElementName = "ProgramPackage" )]
      public string gxTpr_Programpackage
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Programpackage ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Programpackage = value;
            SetDirty("ProgramPackage");
         }

      }

      [SoapElement(ElementName = "ProgramExtension" )]
      [XmlElement(ElementName = "ProgramExtension" )]
      public string gxTpr_Programextension
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Programextension ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Programextension = value;
            SetDirty("ProgramExtension");
         }

      }

      [SoapElement(ElementName = "SecureProtocol" )]
      [XmlElement(ElementName = "SecureProtocol" )]
      public bool gxTpr_Secureprotocol
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Secureprotocol ;
         }

         // SecureProtocol is not assigned in initialize, so a new environment reports false until
         // the setter runs.
         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Secureprotocol = value;
            SetDirty("SecureProtocol");
         }

      }

      [SoapElement(ElementName = "Descriptions" )]
      [XmlElement(ElementName = "Descriptions" )]
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Descriptions ;
         }

         // Only replacing the collection reference calls SetDirty here. Adding or removing items
         // through the collection the getter returns makes no call on this object.
         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Descriptions = value;
            SetDirty("Descriptions");
         }

      }

      [SoapElement(ElementName = "DateCreated" )]
      [XmlElement(ElementName = "DateCreated" )]
      public DateTime gxTpr_Datecreated
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Datecreated ;
         }

         // A fresh instance holds DateTime.MinValue in both DateCreated and DateUpdated, which
         // lets a caller tell an unassigned date from a real one.
         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Datecreated = value;
            SetDirty("DateCreated");
         }

      }

      [SoapElement(ElementName = "UserCreated" )]
      [XmlElement(ElementName = "UserCreated" )]
      public string gxTpr_Usercreated
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Usercreated ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Usercreated = value;
            SetDirty("UserCreated");
         }

      }

      [SoapElement(ElementName = "DateUpdated" )]
      [XmlElement(ElementName = "DateUpdated" )]
      public DateTime gxTpr_Dateupdated
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Dateupdated ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Dateupdated = value;
            SetDirty("DateUpdated");
         }

      }

      [SoapElement(ElementName = "UserUpdated" )]
      [XmlElement(ElementName = "UserUpdated" )]
      public string gxTpr_Userupdated
      {
         get {
            return gxTv_SdtApplicationPermissionSDT_Environment_Userupdated ;
         }

         set {
            gxTv_SdtApplicationPermissionSDT_Environment_Userupdated = value;
            SetDirty("UserUpdated");
         }

      }

      /// <summary>
      /// Runs from both constructors, so a deserialized instance also starts with empty strings, an
      /// empty description collection and both dates at DateTime.MinValue before the serializer
      /// fills it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationPermissionSDT_Environment_Guid = "";
         gxTv_SdtApplicationPermissionSDT_Environment_Name = "";
         gxTv_SdtApplicationPermissionSDT_Environment_Host = "";
         gxTv_SdtApplicationPermissionSDT_Environment_Virtualdirectory = "";
         gxTv_SdtApplicationPermissionSDT_Environment_Programpackage = "";
         gxTv_SdtApplicationPermissionSDT_Environment_Programextension = "";
         // Reads the context field, which is why the context constructor assigns it before calling
         // this method. The item type name and namespace follow the same pattern as the
         // collections in the parent permission type.
         gxTv_SdtApplicationPermissionSDT_Environment_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "genexus.security");
         gxTv_SdtApplicationPermissionSDT_Environment_Datecreated = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplicationPermissionSDT_Environment_Usercreated = "";
         gxTv_SdtApplicationPermissionSDT_Environment_Dateupdated = (DateTime)(DateTime.MinValue);
         gxTv_SdtApplicationPermissionSDT_Environment_Userupdated = "";
      }

      /// <summary>
      /// Id, ApplicationId, Order, Port and SecureProtocol are absent from initialize, so these
      /// fields start at the C# defaults of 0, 0, 0, 0 and false.
      /// </summary>
      protected long gxTv_SdtApplicationPermissionSDT_Environment_Id ;
      protected string gxTv_SdtApplicationPermissionSDT_Environment_Guid ;
      protected long gxTv_SdtApplicationPermissionSDT_Environment_Applicationid ;
      protected string gxTv_SdtApplicationPermissionSDT_Environment_Name ;
      protected int gxTv_SdtApplicationPermissionSDT_Environment_Order ;
      protected string gxTv_SdtApplicationPermissionSDT_Environment_Host ;
      protected int gxTv_SdtApplicationPermissionSDT_Environment_Port ;
      protected string gxTv_SdtApplicationPermissionSDT_Environment_Virtualdirectory ;
      protected string gxTv_SdtApplicationPermissionSDT_Environment_Programpackage ;
      protected string gxTv_SdtApplicationPermissionSDT_Environment_Programextension ;
      protected bool gxTv_SdtApplicationPermissionSDT_Environment_Secureprotocol ;
      protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtApplicationPermissionSDT_Environment_Descriptions ;
      protected DateTime gxTv_SdtApplicationPermissionSDT_Environment_Datecreated ;
      protected string gxTv_SdtApplicationPermissionSDT_Environment_Usercreated ;
      protected DateTime gxTv_SdtApplicationPermissionSDT_Environment_Dateupdated ;
      protected string gxTv_SdtApplicationPermissionSDT_Environment_Userupdated ;
   }

}
