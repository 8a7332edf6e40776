/*
 * Describes one application as a flat set of properties mapped to XML and SOAP elements. These
 * cover identity values, version and company text, numeric ids of related applications, permission
 * and menu flags, home, logout and account-activation object names, a group of Client settings,
 * nested DelegateAuthorization and Environment objects, and Languages, Descriptions and Properties
 * collections. Each setter writes its protected field and calls the inherited SetDirty with the
 * XML element name, so the base type can track which members were assigned. Both constructors end
 * in initialize, which fills the strings with "" and creates the nested objects and collections.
 * Numeric and bool fields keep their C# defaults of 0 and false.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// XmlType places this type in the "genexus.security" namespace, the same namespace that
   /// initialize passes to each child collection.
   /// </summary>
   [XmlRoot(ElementName = "ApplicationSDT" )]
   [XmlType(TypeName = "ApplicationSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtApplicationSDT : GxUserType
   {
      /// <summary>
      /// XmlSerializer needs this public parameterless constructor. context is not assigned here,
      /// so the nested objects and collections built in initialize receive whatever context the
      /// base type already holds.
      /// </summary>
      public SdtApplicationSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Assigning context before initialize is what passes this context to the
      /// DelegateAuthorization and Environment objects and to the three collections. With the two
      /// lines swapped they would be built with the earlier context value.
      /// </summary>
      public SdtApplicationSDT( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// initialize never sets Id, so a new instance reports 0 until a value is assigned or
      /// deserialized.
      /// </summary>
      [SoapElement(ElementName = "Id" )]
      [XmlElement(ElementName = "Id" )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtApplicationSDT_Id ;
         }

         set {
            gxTv_SdtApplicationSDT_Id = value;
            SetDirty("Id");
         }

      }

      /// <summary>
      /// The SetDirty key is the element name "GUID", which differs in case from the property name.
      /// The key and the attribute names must stay in step.
      /// </summary>
      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         get {
            return gxTv_SdtApplicationSDT_Guid ;
         }

         set {
            gxTv_SdtApplicationSDT_Guid = value;
            SetDirty("GUID");
         }

      }

      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtApplicationSDT_Name ;
         }

         set {
            gxTv_SdtApplicationSDT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Description" )]
      [XmlElement(ElementName = "Description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtApplicationSDT_Description ;
         }

         set {
            gxTv_SdtApplicationSDT_Description = value;
            SetDirty("Description");
         }

      }

      /// <summary>
      /// Type is a short, so it holds values from -32768 to 32767. Like Order below, it starts at
      /// 0.
      /// </summary>
      [SoapElement(ElementName = "Type" )]
      [XmlElement(ElementName = "Type" )]
      public short gxTpr_Type
      {
         get {
            return gxTv_SdtApplicationSDT_Type ;
         }

         set {
            gxTv_SdtApplicationSDT_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName = "Order" )]
      [XmlElement(ElementName = "Order" )]
      public int gxTpr_Order
      {
         get {
            return gxTv_SdtApplicationSDT_Order ;
         }

         set {
            gxTv_SdtApplicationSDT_Order = value;
            SetDirty("Order");
         }

      }

      [SoapElement(ElementName = "Version" )]
      [XmlElement(ElementName = "Version" )]
      public string gxTpr_Version
      {
         get {
            return gxTv_SdtApplicationSDT_Version ;
         }

         set {
            gxTv_SdtApplicationSDT_Version = value;
            SetDirty("Version");
         }

      }

      [SoapElement(ElementName = "CompanyName" )]
      [XmlElement(ElementName = "CompanyName" )]
      public string gxTpr_Companyname
      {
         get {
            return gxTv_SdtApplicationSDT_Companyname ;
         }

         set {
            gxTv_SdtApplicationSDT_Companyname = value;
            SetDirty("CompanyName");
         }

      }

      [SoapElement(ElementName = "Copyright" )]
      [XmlElement(ElementName = "Copyright" )]
      public string gxTpr_Copyright
      {
         get {
            return gxTv_SdtApplicationSDT_Copyright ;
         }

         set {
            gxTv_SdtApplicationSDT_Copyright = value;
            SetDirty("Copyright");
         }

      }

      /// <summary>
      /// IsBaseApplication, ApplicationBase and ApplicationParent are independent fields. Setting
      /// one does not change the others, and both long ids start at 0.
      /// </summary>
      [SoapElement(ElementName = "IsBaseApplication" )]
      [XmlElement(ElementName = "IsBaseApplication" )]
      public bool gxTpr_Isbaseapplication
      {
         get {
            return gxTv_SdtApplicationSDT_Isbaseapplication ;
         }

         set {
            gxTv_SdtApplicationSDT_Isbaseapplication = value;
            SetDirty("IsBaseApplication");
         }

      }

      [SoapElement(ElementName = "ApplicationBase" )]
      [XmlElement(ElementName = "ApplicationBase" )]
      public long gxTpr_Applicationbase
      {
         get {
            return gxTv_SdtApplicationSDT_Applicationbase ;
         }

         set {
            gxTv_SdtApplicationSDT_Applicationbase = value;
            SetDirty("ApplicationBase");
         }

      }

      [SoapElement(ElementName = "ApplicationParent" )]
      [XmlElement(ElementName = "ApplicationParent" )]
      public long gxTpr_Applicationparent
      {
         get {
            return gxTv_SdtApplicationSDT_Applicationparent ;
         }

         set {
            gxTv_SdtApplicationSDT_Applicationparent = value;
            SetDirty("ApplicationParent");
         }

      }

      /// <summary>
      /// Like every bool flag in this class, this starts false because initialize does not touch
      /// bool fields. A deserialized document that lacks the element leaves it false.
      /// </summary>
      [SoapElement(ElementName = "AccessRequiresPermission" )]
      [XmlElement(ElementName = "AccessRequiresPermission" )]
      public bool gxTpr_Accessrequirespermission
      {
         get {
            return gxTv_SdtApplicationSDT_Accessrequirespermission ;
         }

         set {
            gxTv_SdtApplicationSDT_Accessrequirespermission = value;
            SetDirty("AccessRequiresPermission");
         }

      }

      [SoapElement(ElementName = "ReturnMenuOptionsWithoutPermission" )]
      [XmlElement(ElementName = "ReturnMenuOptionsWithoutPermission" )]
      public bool gxTpr_Returnmenuoptionswithoutpermission
      {
         get {
            return gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission ;
         }

         set {
            gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission = value;
            SetDirty("ReturnMenuOptionsWithoutPermission");
         }

      }

      [SoapElement(ElementName = "UseAbsoluteUrlByEnvironment" )]
      [XmlElement(ElementName = "UseAbsoluteUrlByEnvironment" )]
      public bool gxTpr_Useabsoluteurlbyenvironment
      {
         get {
            return gxTv_SdtApplicationSDT_Useabsoluteurlbyenvironment ;
         }

         set {
            gxTv_SdtApplicationSDT_Useabsoluteurlbyenvironment = value;
            SetDirty("UseAbsoluteUrlByEnvironment");
         }

      }

      /// <summary>
      /// HomeObject, LogoutObject and AccountActivationObject are plain strings set to "" by
      /// initialize. This class does not resolve or check the names they hold.
      /// </summary>
      [SoapElement(ElementName = "HomeObject" )]
      [XmlElement(ElementName = "HomeObject" )]
      public string gxTpr_Homeobject
      {
         get {
            return gxTv_SdtApplicationSDT_Homeobject ;
         }

         set {
            gxTv_SdtApplicationSDT_Homeobject = value;
            SetDirty("HomeObject");
         }

      }

      [SoapElement(ElementName = "LogoutObject" )]
      [XmlElement(ElementName = "LogoutObject" )]
      public string gxTpr_Logoutobject
      {
         get {
            return gxTv_SdtApplicationSDT_Logoutobject ;
         }

         set {
            gxTv_SdtApplicationSDT_Logoutobject = value;
            SetDirty("LogoutObject");
         }

      }

      [SoapElement(ElementName = "AccountActivationObject" )]
      [XmlElement(ElementName = "AccountActivationObject" )]
      public string gxTpr_Accountactivationobject
      {
         get {
            return gxTv_SdtApplicationSDT_Accountactivationobject ;
         }

         set {
            gxTv_SdtApplicationSDT_Accountactivationobject = value;
            SetDirty("AccountActivationObject");
         }

      }

      /// <summary>
      /// MainMenuId holds only a numeric id, defaulting to 0. No menu object is stored on this
      /// class.
      /// </summary>
      [SoapElement(ElementName = "MainMenuId" )]
      [XmlElement(ElementName = "MainMenuId" )]
      public long gxTpr_Mainmenuid
      {
         get {
            return gxTv_SdtApplicationSDT_Mainmenuid ;
         }

         set {
            gxTv_SdtApplicationSDT_Mainmenuid = value;
            SetDirty("MainMenuId");
         }

      }

      /// <summary>
      /// The Client members from here through ClientImageURL are plain strings and bools with no
      /// validation. The setters accept any value, null included, and still call SetDirty.
      /// </summary>
      [SoapElement(ElementName = "ClientId" )]
      [XmlElement(ElementName = "ClientId" )]
      public string gxTpr_Clientid
      {
         get {
            return gxTv_SdtApplicationSDT_Clientid ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientid = value;
            SetDirty("ClientId");
         }

      }

      /// <summary>
      /// ClientSecret and ClientEncryptionKey are ordinary string elements, stored and serialized
      /// the same way as the other members.
      /// </summary>
      [SoapElement(ElementName = "ClientSecret" )]
      [XmlElement(ElementName = "ClientSecret" )]
      public string gxTpr_Clientsecret
      {
         get {
            return gxTv_SdtApplicationSDT_Clientsecret ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientsecret = value;
            SetDirty("ClientSecret");
         }

      }

      [SoapElement(ElementName = "ClientEncryptionKey" )]
      [XmlElement(ElementName = "ClientEncryptionKey" )]
      public string gxTpr_Clientencryptionkey
      {
         get {
            return gxTv_SdtApplicationSDT_Clientencryptionkey ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientencryptionkey = value;
            SetDirty("ClientEncryptionKey");
         }

      }

      [SoapElement(ElementName = "ClientRepositoryGUID" )]
      [XmlElement(ElementName = "ClientRepositoryGUID" )]
      public string gxTpr_Clientrepositoryguid
      {
         get {
            return gxTv_SdtApplicationSDT_Clientrepositoryguid ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientrepositoryguid = value;
            SetDirty("ClientRepositoryGUID");
         }

      }

      /// <summary>
      /// Each Client bool setter follows the same pattern as the string setters: store the value,
      /// then mark its element name dirty.
      /// </summary>
      [SoapElement(ElementName = "ClientAllowRemoteAuthentication" )]
      [XmlElement(ElementName = "ClientAllowRemoteAuthentication" )]
      public bool gxTpr_Clientallowremoteauthentication
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowremoteauthentication ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowremoteauthentication = value;
            SetDirty("ClientAllowRemoteAuthentication");
         }

      }

      [SoapElement(ElementName = "ClientAutoRegisterAnomymousUser" )]
      [XmlElement(ElementName = "ClientAutoRegisterAnomymousUser" )]
      public bool gxTpr_Clientautoregisteranomymoususer
      {
         get {
            return gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer = value;
            SetDirty("ClientAutoRegisterAnomymousUser");
         }

      }

      [SoapElement(ElementName = "ClientAccessUniqueByUser" )]
      [XmlElement(ElementName = "ClientAccessUniqueByUser" )]
      public bool gxTpr_Clientaccessuniquebyuser
      {
         get {
            return gxTv_SdtApplicationSDT_Clientaccessuniquebyuser ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientaccessuniquebyuser = value;
            SetDirty("ClientAccessUniqueByUser");
         }

      }

      [SoapElement(ElementName = "ClientAllowGetUserRoles" )]
      [XmlElement(ElementName = "ClientAllowGetUserRoles" )]
      public bool gxTpr_Clientallowgetuserroles
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetuserroles ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetuserroles = value;
            SetDirty("ClientAllowGetUserRoles");
         }

      }

      [SoapElement(ElementName = "ClientAllowGetUserAdditionalData" )]
      [XmlElement(ElementName = "ClientAllowGetUserAdditionalData" )]
      public bool gxTpr_Clientallowgetuseradditionaldata
      {
         get {
            return gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldata ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldata = value;
            SetDirty("ClientAllowGetUserAdditionalData");
         }

      }

      /// <summary>
      /// The three URL properties are plain strings. Nothing here parses them, so an empty or
      /// malformed URL is stored unchanged.
      /// </summary>
      [SoapElement(ElementName = "ClientLocalLoginURL" )]
      [XmlElement(ElementName = "ClientLocalLoginURL" )]
      public string gxTpr_Clientlocalloginurl
      {
         get {
            return gxTv_SdtApplicationSDT_Clientlocalloginurl ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientlocalloginurl = value;
            SetDirty("ClientLocalLoginURL");
         }

      }

      [SoapElement(ElementName = "ClientCallbackURL" )]
      [XmlElement(ElementName = "ClientCallbackURL" )]
      public string gxTpr_Clientcallbackurl
      {
         get {
            return gxTv_SdtApplicationSDT_Clientcallbackurl ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientcallbackurl = value;
            SetDirty("ClientCallbackURL");
         }

      }

      [SoapElement(ElementName = "ClientImageURL" )]
      [XmlElement(ElementName = "ClientImageURL" )]
      public string gxTpr_Clientimageurl
      {
         get {
            return gxTv_SdtApplicationSDT_Clientimageurl ;
         }

         set {
            gxTv_SdtApplicationSDT_Clientimageurl = value;
            SetDirty("ClientImageURL");
         }

      }

      /// <summary>
      /// IsAuthorizationDelegated is separate from the DelegateAuthorization object below. Setting
      /// it does not create, clear or fill that object.
      /// </summary>
      [SoapElement(ElementName = "IsAuthorizationDelegated" )]
      [XmlElement(ElementName = "IsAuthorizationDelegated" )]
      public bool gxTpr_Isauthorizationdelegated
      {
         get {
            return gxTv_SdtApplicationSDT_Isauthorizationdelegated ;
         }

         set {
            gxTv_SdtApplicationSDT_Isauthorizationdelegated = value;
            SetDirty("IsAuthorizationDelegated");
         }

      }

      /// <summary>
      /// initialize creates a DelegateAuthorization instance, but the setter accepts any
      /// replacement, including null. The getter returns the live object, so edits made through it
      /// are recorded by that object's own setters, not by SetDirty("DelegateAuthorization") here.
      /// </summary>
      [SoapElement(ElementName = "DelegateAuthorization" )]
      [XmlElement(ElementName = "DelegateAuthorization" )]
      public SdtApplicationSDT_DelegateAuthorization gxTpr_Delegateauthorization
      {
         get {
            return gxTv_SdtApplicationSDT_Delegateauthorization ;
         }

         set {
            gxTv_SdtApplicationSDT_Delegateauthorization = value;
            SetDirty("DelegateAuthorization");
         }

      }

      /// <summary>
      /// Environment follows the same pattern: initialize creates an instance with the current
      /// context, and only assigning a new instance marks "Environment" dirty.
      /// </summary>
      [SoapElement(ElementName = "Environment" )]
      [XmlElement(ElementName = "Environment" )]
      public SdtApplicationSDT_Environment gxTpr_Environment
      {
         get {
            return gxTv_SdtApplicationSDT_Environment ;
         }

         set {
            gxTv_SdtApplicationSDT_Environment = value;
            SetDirty("Environment");
         }

      }

      /// <summary>
      /// The getter returns the live collection, so adding or removing languages through it
      /// bypasses this setter and its SetDirty call.
      /// </summary>
      [SoapElement(ElementName = "Languages" )]
      [XmlElement(ElementName = "Languages" )]
      public GXBaseCollection<SdtApplicationLanguageSDT> gxTpr_Languages
      {
         get {
            return gxTv_SdtApplicationSDT_Languages ;
         }

         set {
            gxTv_SdtApplicationSDT_Languages = value;
            SetDirty("Languages");
         }

      }

      /// <summary>
      /// Descriptions uses the same SdtDescriptionSDT item type and "DescriptionSDT" collection
      /// name as the Descriptions collection on the permission token type.
      /// </summary>
      [SoapElement(ElementName = "Descriptions" )]
      [XmlElement(ElementName = "Descriptions" )]
      public GXBaseCollection<SdtDescriptionSDT> gxTpr_Descriptions
      {
         get {
            return gxTv_SdtApplicationSDT_Descriptions ;
         }

         set {
            gxTv_SdtApplicationSDT_Descriptions = value;
            SetDirty("Descriptions");
         }

      }

      /// <summary>
      /// Properties holds SdtPropertySDT items. Like the other collections, it starts empty, not
      /// null, after construction.
      /// </summary>
      [SoapElement(ElementName = "Properties" )]
      [XmlElement(ElementName = "Properties" )]
      public GXBaseCollection<SdtPropertySDT> gxTpr_Properties
      {
         get {
            return gxTv_SdtApplicationSDT_Properties ;
         }

         set {
            gxTv_SdtApplicationSDT_Properties = value;
            SetDirty("Properties");
         }

      }

      /// <summary>
      /// Only reference-typed members are set here. The sixteen strings become "", and the two
      /// nested objects and three collections are created with the current context. Id, Type,
      /// Order, ApplicationBase, ApplicationParent, MainMenuId and every bool keep their values.
      /// Calling this on a used instance therefore resets strings and children but leaves numbers
      /// and flags as they were, and it calls no SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtApplicationSDT_Guid = "";
         gxTv_SdtApplicationSDT_Name = "";
         gxTv_SdtApplicationSDT_Description = "";
         gxTv_SdtApplicationSDT_Version = "";
         gxTv_SdtApplicationSDT_Companyname = "";
         gxTv_SdtApplicationSDT_Copyright = "";
         gxTv_SdtApplicationSDT_Homeobject = "";
         gxTv_SdtApplicationSDT_Logoutobject = "";
         gxTv_SdtApplicationSDT_Accountactivationobject = "";
         gxTv_SdtApplicationSDT_Clientid = "";
         gxTv_SdtApplicationSDT_Clientsecret = "";
         gxTv_SdtApplicationSDT_Clientencryptionkey = "";
         gxTv_SdtApplicationSDT_Clientrepositoryguid = "";
         gxTv_SdtApplicationSDT_Clientlocalloginurl = "";
         gxTv_SdtApplicationSDT_Clientcallbackurl = "";
         gxTv_SdtApplicationSDT_Clientimageurl = "";
         gxTv_SdtApplicationSDT_Delegateauthorization = new SdtApplicationSDT_DelegateAuthorization(context);
         gxTv_SdtApplicationSDT_Environment = new SdtApplicationSDT_Environment(context);
         gxTv_SdtApplicationSDT_Languages = new GXBaseCollection<SdtApplicationLanguageSDT>( context, "ApplicationLanguageSDT", "genexus.security");
         gxTv_SdtApplicationSDT_Descriptions = new GXBaseCollection<SdtDescriptionSDT>( context, "DescriptionSDT", "genexus.security");
         gxTv_SdtApplicationSDT_Properties = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
      }

      /// <summary>
      /// The backing fields are protected, so a subclass can change them directly without going
      /// through the setters and their SetDirty calls.
      /// </summary>
      protected long gxTv_SdtApplicationSDT_Id ;
      protected string gxTv_SdtApplicationSDT_Guid ;
      protected string gxTv_SdtApplicationSDT_Name ;
      protected string gxTv_SdtApplicationSDT_Description ;
      protected short gxTv_SdtApplicationSDT_Type ;
      protected int gxTv_SdtApplicationSDT_Order ;
      protected string gxTv_SdtApplicationSDT_Version ;
      protected string gxTv_SdtApplicationSDT_Companyname ;
      protected string gxTv_SdtApplicationSDT_Copyright ;
      protected bool gxTv_SdtApplicationSDT_Isbaseapplication ;
      protected long gxTv_SdtApplicationSDT_Applicationbase ;
      protected long gxTv_SdtApplicationSDT_Applicationparent ;
      protected bool gxTv_SdtApplicationSDT_Accessrequirespermission ;
      protected bool gxTv_SdtApplicationSDT_Returnmenuoptionswithoutpermission ;
      protected bool gxTv_SdtApplicationSDT_Useabsoluteurlbyenvironment ;
      protected string gxTv_SdtApplicationSDT_Homeobject ;
      protected string gxTv_SdtApplicationSDT_Logoutobject ;
      protected string gxTv_SdtApplicationSDT_Accountactivationobject ;
      protected long gxTv_SdtApplicationSDT_Mainmenuid ;
      protected string gxTv_SdtApplicationSDT_Clientid ;
      protected string gxTv_SdtApplicationSDT_Clientsecret ;
      protected string gxTv_SdtApplicationSDT_Clientencryptionkey ;
      protected string gxTv_SdtApplicationSDT_Clientrepositoryguid ;
      protected bool gxTv_SdtApplicationSDT_Clientallowremoteauthentication ;
      protected bool gxTv_SdtApplicationSDT_Clientautoregisteranomymoususer ;
      protected bool gxTv_SdtApplicationSDT_Clientaccessuniquebyuser ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetuserroles ;
      protected bool gxTv_SdtApplicationSDT_Clientallowgetuseradditionaldata ;
      protected string gxTv_SdtApplicationSDT_Clientlocalloginurl ;
      protected string gxTv_SdtApplicationSDT_Clientcallbackurl ;
      protected string gxTv_SdtApplicationSDT_Clientimageurl ;
      protected bool gxTv_SdtApplicationSDT_Isauthorizationdelegated ;
      /// <summary>
      /// These two nested-object fields and the three collection fields below are the only fields
      /// that initialize replaces with new instances.
      /// </summary>
      protected SdtApplicationSDT_DelegateAuthorization gxTv_SdtApplicationSDT_Delegateauthorization ;
      protected SdtApplicationSDT_Environment gxTv_SdtApplicationSDT_Environment ;
      protected GXBaseCollection<SdtApplicationLanguageSDT> gxTv_SdtApplicationSDT_Languages ;
      protected GXBaseCollection<SdtDescriptionSDT> gxTv_SdtApplicationSDT_Descriptions ;
      protected GXBaseCollection<SdtPropertySDT> gxTv_SdtApplicationSDT_Properties ;
   }

}
