/*
 * Describes one permission to be created: a name, a description, a default type, a parent, a
 * program name and an IsGXAutomatic flag. initialize sets the five string fields to empty, while
 * the bool starts false. Each property reads its field directly, and each write stores the value
 * and passes the matching XML element name to SetDirty; nothing validates or links the values, so
 * Parent is just a string here.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "PermissionCreateGXSDT" )]
   [XmlType(TypeName = "PermissionCreateGXSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtPermissionCreateGXSDT : GxUserType
   {
      public SdtPermissionCreateGXSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Stores context and then runs initialize, which does not use context in this type.
      /// </summary>
      public SdtPermissionCreateGXSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtPermissionCreateGXSDT_Name ;
         }

         set {
            gxTv_SdtPermissionCreateGXSDT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Description" )]
      [XmlElement(ElementName = "Description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtPermissionCreateGXSDT_Description ;
         }

         set {
            gxTv_SdtPermissionCreateGXSDT_Description = value;
            SetDirty("Description");
         }

      }

      /// <summary>
      /// DefaultType is held as free text with no check against a set of allowed values; any
      /// string, including an empty one, is stored as given.
      /// </summary>
      [SoapElement(ElementName = "DefaultType" )]
      [XmlElement(ElementName = "DefaultType" )]
      public string gxTpr_Defaulttype
      {
         get {
            return gxTv_SdtPermissionCreateGXSDT_Defaulttype ;
         }

         set {
            gxTv_SdtPermissionCreateGXSDT_Defaulttype = value;
            SetDirty("DefaultType");
         }

      }

      /// <summary>
      /// Parent holds a plain string, and no lookup or existence check happens when it is assigned.
      /// </summary>
      [SoapElement(ElementName = "Parent" )]
      [XmlElement(ElementName = "Parent" )]
      public string gxTpr_Parent
      {
         get {
            return gxTv_SdtPermissionCreateGXSDT_Parent ;
         }

         set {
            gxTv_SdtPermissionCreateGXSDT_Parent = value;
            SetDirty("Parent");
         }

      }

      [SoapElement(ElementName = "ProgramName" )]
      [XmlElement(ElementName = "ProgramName" )]
      public string gxTpr_Programname
      {
         get {
            return gxTv_SdtPermissionCreateGXSDT_Programname ;
         }

         set {
            gxTv_SdtPermissionCreateGXSDT_Programname = value;
            SetDirty("ProgramName");
         }

      }

      /// <summary>
      /// IsGXAutomatic is the one non-string member and the only one initialize leaves alone, so it
      /// reads false on a new instance.
      /// </summary>
      [SoapElement(ElementName = "IsGXAutomatic" )]
      [XmlElement(ElementName = "IsGXAutomatic" )]
      public bool gxTpr_Isgxautomatic
      {
         get {
            return gxTv_SdtPermissionCreateGXSDT_Isgxautomatic ;
         }

         set {
            gxTv_SdtPermissionCreateGXSDT_Isgxautomatic = value;
            SetDirty("IsGXAutomatic");
         }

      }

      /// <summary>
      /// Re-running initialize blanks the five strings but keeps the current IsGXAutomatic value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtPermissionCreateGXSDT_Name = "";
         gxTv_SdtPermissionCreateGXSDT_Description = "";
         gxTv_SdtPermissionCreateGXSDT_Defaulttype = "";
         gxTv_SdtPermissionCreateGXSDT_Parent = "";
         gxTv_SdtPermissionCreateGXSDT_Programname = "";
      }

      /// <summary>
      /// The protected fields let a derived class change state without going through the setters,
      /// and therefore without SetDirty.
      /// </summary>
      protected string gxTv_SdtPermissionCreateGXSDT_Name ;
      protected string gxTv_SdtPermissionCreateGXSDT_Description ;
      protected string gxTv_SdtPermissionCreateGXSDT_Defaulttype ;
      protected string gxTv_SdtPermissionCreateGXSDT_Parent ;
      protected string gxTv_SdtPermissionCreateGXSDT_Programname ;
      protected bool gxTv_SdtPermissionCreateGXSDT_Isgxautomatic ;
   }

}
