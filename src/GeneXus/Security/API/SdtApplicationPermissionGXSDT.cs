/*
 * Carries a permission reference made of a short Type code, a string Id, an IsNew flag, an
 * environment GUID and two long keys named AppId_DB and EnvId_DB. Each property stores its value
 * in one protected field and, on write, calls SetDirty with its element name. Initialize only
 * empties the two strings, so the short, bool and long fields keep their C# defaults of 0, false
 * and 0 until they are set.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "ApplicationPermissionGXSDT" )]
   [XmlType(TypeName = "ApplicationPermissionGXSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationPermissionGXSDT : GxUserType
   {
      /// <summary>
      /// Serves XML serialization, which needs a parameterless constructor. It leaves context
      /// unassigned and then runs the same initialize as the other constructor.
      /// </summary>
      public SdtApplicationPermissionGXSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtApplicationPermissionGXSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Type is a short with no range check in the setter, so any value from -32768 to 32767 is
      /// stored as given.
      /// </summary>
      [SoapElement(ElementName = "Type" )]
      [XmlElement(ElementName = "Type" )]
      public short gxTpr_Type
      {
         get {
            return gxTv_SdtApplicationPermissionGXSDT_Type ;
         }

         set {
            gxTv_SdtApplicationPermissionGXSDT_Type = value;
            SetDirty("Type");
         }

      }

      /// <summary>
      /// Id is a string here, unlike the long Id in the other types of this namespace, so any text
      /// can be assigned.
      /// </summary>
      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtApplicationPermissionGXSDT_Id ;
         }

         set {
            gxTv_SdtApplicationPermissionGXSDT_Id = value;
            SetDirty("Id");
         }

      }

      [SoapElement(ElementName = "IsNew" )]
      [XmlElement(ElementName = "IsNew" )]
      public bool gxTpr_Isnew
      {
         get {
            return gxTv_SdtApplicationPermissionGXSDT_Isnew ;
         }

         set {
            gxTv_SdtApplicationPermissionGXSDT_Isnew = value;
            SetDirty("IsNew");
         }

      }

      [SoapElement(ElementName = "EnvironmentGUID" )]
      [XmlElement(ElementName = "EnvironmentGUID" )]
      public string gxTpr_Environmentguid
      {
         get {
            return gxTv_SdtApplicationPermissionGXSDT_Environmentguid ;
         }

         set {
            gxTv_SdtApplicationPermissionGXSDT_Environmentguid = value;
            SetDirty("EnvironmentGUID");
         }

      }

      /// <summary>
      /// The element names keep the underscore and the _DB suffix exactly as written, and SetDirty
      /// receives the same strings, so any code matching on these names needs that exact spelling.
      /// </summary>
      [SoapElement(ElementName = "AppId_DB" )]
      [XmlElement(ElementName = "AppId_DB" )]
      public long gxTpr_Appid_db
      {
         get {
            return gxTv_SdtApplicationPermissionGXSDT_Appid_db ;
         }

         set {
            gxTv_SdtApplicationPermissionGXSDT_Appid_db = value;
            SetDirty("AppId_DB");
         }

      }

      [SoapElement(ElementName = "EnvId_DB" )]
      [XmlElement(ElementName = "EnvId_DB" )]
      public long gxTpr_Envid_db
      {
         get {
            return gxTv_SdtApplicationPermissionGXSDT_Envid_db ;
         }

         set {
            gxTv_SdtApplicationPermissionGXSDT_Envid_db = value;
            SetDirty("EnvId_DB");
         }

      }

      /// <summary>
      /// Writing these fields directly, as initialize does, makes no SetDirty call; only the
      /// property setters pair a change with that call.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationPermissionGXSDT_Id = "";
         gxTv_SdtApplicationPermissionGXSDT_Environmentguid = "";
      }

      protected short gxTv_SdtApplicationPermissionGXSDT_Type ;
      protected string gxTv_SdtApplicationPermissionGXSDT_Id ;
      protected bool gxTv_SdtApplicationPermissionGXSDT_Isnew ;
      protected string gxTv_SdtApplicationPermissionGXSDT_Environmentguid ;
      protected long gxTv_SdtApplicationPermissionGXSDT_Appid_db ;
      protected long gxTv_SdtApplicationPermissionGXSDT_Envid_db ;
   }

}
