/*
 * Holds a serializable set of options for creating a repository: naming and namespace values,
 * connection and administrator credentials, flags for user registration and sessions, login limits
 * and timeouts, and choices for copying from an existing repository and application. One nested
 * SdtApplicationSDT object travels with it under the Application element. Every setter stores its
 * value and then passes its XML element name to SetDirty, including the setter for the nested
 * object. Both constructors call initialize, which empties each string field and builds the nested
 * application object with the current context, so the constructor that takes a context has to
 * assign it before initialize.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The root and type names RepositoryCreateSDT in the genexus.security namespace govern the XML
   /// form; XmlSerializer maps each gxTpr property by its ElementName, not by its C# name.
   /// </summary>
   [XmlRoot(ElementName = "RepositoryCreateSDT" )]
   [XmlType(TypeName = "RepositoryCreateSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtRepositoryCreateSDT : GxUserType
   {
      /// <summary>
      /// Serializers need this parameterless constructor; context is not assigned here, so the
      /// SdtApplicationSDT built in initialize receives whatever context the instance already
      /// holds.
      /// </summary>
      public SdtRepositoryCreateSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtRepositoryCreateSDT( IGxContext context )
      {
         // Assigning context before initialize matters, because initialize passes context to the
         // new SdtApplicationSDT; swapping these two lines would build the nested object without
         // the caller's context.
         this.context = context;
         initialize();
      }

      /// <summary>
      /// GUID is a plain string, and the setter does no format check on it.
      /// </summary>
      [SoapElement(ElementName = "GUID" )]
      [XmlElement(ElementName = "GUID" )]
      public string gxTpr_Guid
      {
         // The getter returns the stored string directly; after initialize it is never null unless
         // a caller assigns null.
         get {
            return gxTv_SdtRepositoryCreateSDT_Guid ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Guid = value;
            SetDirty("GUID");
         }

      }

      /// <summary>
      /// Name and Description are stored as given; no length or emptiness check happens here.
      /// </summary>
      [SoapElement(ElementName = "Name" )]
      [XmlElement(ElementName = "Name" )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Name ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Name = value;
            SetDirty("Name");
         }

      }

      [SoapElement(ElementName = "Description" )]
      [XmlElement(ElementName = "Description" )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Description ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Description = value;
            SetDirty("Description");
         }

      }

      /// <summary>
      /// The element name NameSpace has a capital S while the property is gxTpr_Namespace; the
      /// serialized name comes from ElementName.
      /// </summary>
      [SoapElement(ElementName = "NameSpace" )]
      [XmlElement(ElementName = "NameSpace" )]
      public string gxTpr_Namespace
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Namespace ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Namespace = value;
            SetDirty("NameSpace");
         }

      }

      /// <summary>
      /// A plain bool that starts false; the setter applies no rule tying it to the NameSpace
      /// value.
      /// </summary>
      [SoapElement(ElementName = "AllowUseExistingNameSpace" )]
      [XmlElement(ElementName = "AllowUseExistingNameSpace" )]
      public bool gxTpr_Allowuseexistingnamespace
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Allowuseexistingnamespace ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Allowuseexistingnamespace = value;
            SetDirty("AllowUseExistingNameSpace");
         }

      }

      /// <summary>
      /// The connection key, user name and password are stored as the strings given; none of these
      /// setters validates or transforms the value.
      /// </summary>
      [SoapElement(ElementName = "ConnectionKey" )]
      [XmlElement(ElementName = "ConnectionKey" )]
      public string gxTpr_Connectionkey
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Connectionkey ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Connectionkey = value;
            SetDirty("ConnectionKey");
         }

      }

      [SoapElement(ElementName = "ConnectionUserName" )]
      [XmlElement(ElementName = "ConnectionUserName" )]
      public string gxTpr_Connectionusername
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Connectionusername ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Connectionusername = value;
            SetDirty("ConnectionUserName");
         }

      }

      [SoapElement(ElementName = "ConnectionUserPassword" )]
      [XmlElement(ElementName = "ConnectionUserPassword" )]
      public string gxTpr_Connectionuserpassword
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Connectionuserpassword ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Connectionuserpassword = value;
            SetDirty("ConnectionUserPassword");
         }

      }

      [SoapElement(ElementName = "AdministratorUserName" )]
      [XmlElement(ElementName = "AdministratorUserName" )]
      public string gxTpr_Administratorusername
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Administratorusername ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Administratorusername = value;
            SetDirty("AdministratorUserName");
         }

      }

      /// <summary>
      /// The administrator user name and password are stored unchanged and start empty after
      /// initialize.
      /// </summary>
      [SoapElement(ElementName = "AdministratorUserPassword" )]
      [XmlElement(ElementName = "AdministratorUserPassword" )]
      public string gxTpr_Administratoruserpassword
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Administratoruserpassword ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Administratoruserpassword = value;
            SetDirty("AdministratorUserPassword");
         }

      }

      /// <summary>
      /// AdministratorRoleId is long, wider than the int used for CopyFromRepositoryId, so its
      /// range reaches 9223372036854775807.
      /// </summary>
      [SoapElement(ElementName = "AdministratorRoleId" )]
      [XmlElement(ElementName = "AdministratorRoleId" )]
      public long gxTpr_Administratorroleid
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Administratorroleid ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Administratorroleid = value;
            SetDirty("AdministratorRoleId");
         }

      }

      /// <summary>
      /// CanRegisterUsers, GiveAnonymousSession and AllowOauthAccess all start false, because
      /// initialize leaves bool fields at their default.
      /// </summary>
      [SoapElement(ElementName = "CanRegisterUsers" )]
      [XmlElement(ElementName = "CanRegisterUsers" )]
      public bool gxTpr_Canregisterusers
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Canregisterusers ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Canregisterusers = value;
            SetDirty("CanRegisterUsers");
         }

      }

      [SoapElement(ElementName = "GiveAnonymousSession" )]
      [XmlElement(ElementName = "GiveAnonymousSession" )]
      public bool gxTpr_Giveanonymoussession
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Giveanonymoussession ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Giveanonymoussession = value;
            SetDirty("GiveAnonymousSession");
         }

      }

      [SoapElement(ElementName = "AllowOauthAccess" )]
      [XmlElement(ElementName = "AllowOauthAccess" )]
      public bool gxTpr_Allowoauthaccess
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Allowoauthaccess ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Allowoauthaccess = value;
            SetDirty("AllowOauthAccess");
         }

      }

      /// <summary>
      /// UserIdentification, GenerateSessionStatistics and UserActivationMethod are free-form
      /// strings; the setters accept any text, and each starts as an empty string.
      /// </summary>
      [SoapElement(ElementName = "UserIdentification" )]
      [XmlElement(ElementName = "UserIdentification" )]
      public string gxTpr_Useridentification
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Useridentification ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Useridentification = value;
            SetDirty("UserIdentification");
         }

      }

      [SoapElement(ElementName = "GenerateSessionStatistics" )]
      [XmlElement(ElementName = "GenerateSessionStatistics" )]
      public string gxTpr_Generatesessionstatistics
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Generatesessionstatistics ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Generatesessionstatistics = value;
            SetDirty("GenerateSessionStatistics");
         }

      }

      [SoapElement(ElementName = "UserActivationMethod" )]
      [XmlElement(ElementName = "UserActivationMethod" )]
      public string gxTpr_Useractivationmethod
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Useractivationmethod ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Useractivationmethod = value;
            SetDirty("UserActivationMethod");
         }

      }

      /// <summary>
      /// Timeouts and login limits are short, so each holds -32768 to 32767; a value such as 40000
      /// needs an explicit cast, which in an unchecked context wraps it to -25536.
      /// </summary>
      [SoapElement(ElementName = "UserAutomaticActivationTimeout" )]
      [XmlElement(ElementName = "UserAutomaticActivationTimeout" )]
      public short gxTpr_Userautomaticactivationtimeout
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Userautomaticactivationtimeout ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Userautomaticactivationtimeout = value;
            SetDirty("UserAutomaticActivationTimeout");
         }

      }

      /// <summary>
      /// UserRememberMeType is a string and UserRememberMeTimeOut is a short; the two are stored
      /// separately, so setting one never changes the other.
      /// </summary>
      [SoapElement(ElementName = "UserRememberMeType" )]
      [XmlElement(ElementName = "UserRememberMeType" )]
      public string gxTpr_Userremembermetype
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Userremembermetype ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Userremembermetype = value;
            SetDirty("UserRememberMeType");
         }

      }

      [SoapElement(ElementName = "UserRememberMeTimeOut" )]
      [XmlElement(ElementName = "UserRememberMeTimeOut" )]
      public short gxTpr_Userremembermetimeout
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Userremembermetimeout ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Userremembermetimeout = value;
            SetDirty("UserRememberMeTimeOut");
         }

      }

      /// <summary>
      /// The login-related counts and lengths start at 0 because initialize does not set them, and
      /// the setter accepts negative values too, since it makes no range check.
      /// </summary>
      [SoapElement(ElementName = "MinimumAmountCharactersInLogin" )]
      [XmlElement(ElementName = "MinimumAmountCharactersInLogin" )]
      public short gxTpr_Minimumamountcharactersinlogin
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Minimumamountcharactersinlogin ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Minimumamountcharactersinlogin = value;
            SetDirty("MinimumAmountCharactersInLogin");
         }

      }

      /// <summary>
      /// LoginAttemptsToLockUser and LoginAttemptsToLockSession are separate shorts, each set on
      /// its own; either one may stay 0.
      /// </summary>
      [SoapElement(ElementName = "LoginAttemptsToLockUser" )]
      [XmlElement(ElementName = "LoginAttemptsToLockUser" )]
      public short gxTpr_Loginattemptstolockuser
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Loginattemptstolockuser ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Loginattemptstolockuser = value;
            SetDirty("LoginAttemptsToLockUser");
         }

      }

      [SoapElement(ElementName = "LoginAttemptsToLockSession" )]
      [XmlElement(ElementName = "LoginAttemptsToLockSession" )]
      public short gxTpr_Loginattemptstolocksession
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Loginattemptstolocksession ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Loginattemptstolocksession = value;
            SetDirty("LoginAttemptsToLockSession");
         }

      }

      /// <summary>
      /// The element name keeps the GAM prefix, GAMUnblockUserTimeout, and that exact element is
      /// what a serialized document must use.
      /// </summary>
      [SoapElement(ElementName = "GAMUnblockUserTimeout" )]
      [XmlElement(ElementName = "GAMUnblockUserTimeout" )]
      public short gxTpr_Gamunblockusertimeout
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Gamunblockusertimeout ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Gamunblockusertimeout = value;
            SetDirty("GAMUnblockUserTimeout");
         }

      }

      /// <summary>
      /// CopyFromRepositoryId is an int but CopyFromApplicationId is a long, so the two copy
      /// sources use different numeric ranges.
      /// </summary>
      [SoapElement(ElementName = "CopyFromRepositoryId" )]
      [XmlElement(ElementName = "CopyFromRepositoryId" )]
      public int gxTpr_Copyfromrepositoryid
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Copyfromrepositoryid ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Copyfromrepositoryid = value;
            SetDirty("CopyFromRepositoryId");
         }

      }

      [SoapElement(ElementName = "CopyFromApplicationId" )]
      [XmlElement(ElementName = "CopyFromApplicationId" )]
      public long gxTpr_Copyfromapplicationid
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Copyfromapplicationid ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Copyfromapplicationid = value;
            SetDirty("CopyFromApplicationId");
         }

      }

      /// <summary>
      /// CopyApplication, CopyRoles, CopySecurityPolicies and CopyApplicationRolePermissions are
      /// independent bools; no setter clears or sets one when another changes.
      /// </summary>
      [SoapElement(ElementName = "CopyApplication" )]
      [XmlElement(ElementName = "CopyApplication" )]
      public bool gxTpr_Copyapplication
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Copyapplication ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Copyapplication = value;
            SetDirty("CopyApplication");
         }

      }

      [SoapElement(ElementName = "CopyRoles" )]
      [XmlElement(ElementName = "CopyRoles" )]
      public bool gxTpr_Copyroles
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Copyroles ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Copyroles = value;
            SetDirty("CopyRoles");
         }

      }

      [SoapElement(ElementName = "CopySecurityPolicies" )]
      [XmlElement(ElementName = "CopySecurityPolicies" )]
      public bool gxTpr_Copysecuritypolicies
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Copysecuritypolicies ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Copysecuritypolicies = value;
            SetDirty("CopySecurityPolicies");
         }

      }

      [SoapElement(ElementName = "CopyApplicationRolePermissions" )]
      [XmlElement(ElementName = "CopyApplicationRolePermissions" )]
      public bool gxTpr_Copyapplicationrolepermissions
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Copyapplicationrolepermissions ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Copyapplicationrolepermissions = value;
            SetDirty("CopyApplicationRolePermissions");
         }

      }

      /// <summary>
      /// CreateGAMApplication is stored on its own; nothing here links it to the Application object
      /// or to the copy flags.
      /// </summary>
      [SoapElement(ElementName = "CreateGAMApplication" )]
      [XmlElement(ElementName = "CreateGAMApplication" )]
      public bool gxTpr_Creategamapplication
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Creategamapplication ;
         }

         set {
            gxTv_SdtRepositoryCreateSDT_Creategamapplication = value;
            SetDirty("CreateGAMApplication");
         }

      }

      /// <summary>
      /// Unlike the other properties, this one holds a reference: the getter returns the same
      /// nested object, so changes made through it alter this instance's data without calling this
      /// setter or SetDirty("Application").
      /// </summary>
      [SoapElement(ElementName = "Application" )]
      [XmlElement(ElementName = "Application" )]
      public SdtApplicationSDT gxTpr_Application
      {
         get {
            return gxTv_SdtRepositoryCreateSDT_Application ;
         }

         // Null is accepted and replaces the object built in initialize; later reads of
         // gxTpr_Application then return null.
         set {
            gxTv_SdtRepositoryCreateSDT_Application = value;
            SetDirty("Application");
         }

      }

      /// <summary>
      /// Empties all thirteen string fields and always creates a fresh SdtApplicationSDT; it does
      /// not touch the short, int, long and bool fields, so those are 0 or false only on a new
      /// instance, and a second call keeps their current values while discarding the previous
      /// nested object.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRepositoryCreateSDT_Guid = "";
         gxTv_SdtRepositoryCreateSDT_Name = "";
         gxTv_SdtRepositoryCreateSDT_Description = "";
         gxTv_SdtRepositoryCreateSDT_Namespace = "";
         gxTv_SdtRepositoryCreateSDT_Connectionkey = "";
         gxTv_SdtRepositoryCreateSDT_Connectionusername = "";
         gxTv_SdtRepositoryCreateSDT_Connectionuserpassword = "";
         gxTv_SdtRepositoryCreateSDT_Administratorusername = "";
         gxTv_SdtRepositoryCreateSDT_Administratoruserpassword = "";
         gxTv_SdtRepositoryCreateSDT_Useridentification = "";
         gxTv_SdtRepositoryCreateSDT_Generatesessionstatistics = "";
         gxTv_SdtRepositoryCreateSDT_Useractivationmethod = "";
         gxTv_SdtRepositoryCreateSDT_Userremembermetype = "";
         // The nested object is built with the current context; in the context constructor that is
         // the caller's context, because it is assigned just before initialize.
         gxTv_SdtRepositoryCreateSDT_Application = new SdtApplicationSDT(context);
      }

      /// <summary>
      /// Protected backing fields; direct writes from derived code skip the SetDirty call each
      /// setter makes.
      /// </summary>
      protected string gxTv_SdtRepositoryCreateSDT_Guid ;
      protected string gxTv_SdtRepositoryCreateSDT_Name ;
      protected string gxTv_SdtRepositoryCreateSDT_Description ;
      protected string gxTv_SdtRepositoryCreateSDT_Namespace ;
      protected bool gxTv_SdtRepositoryCreateSDT_Allowuseexistingnamespace ;
      protected string gxTv_SdtRepositoryCreateSDT_Connectionkey ;
      protected string gxTv_SdtRepositoryCreateSDT_Connectionusername ;
      protected string gxTv_SdtRepositoryCreateSDT_Connectionuserpassword ;
      protected string gxTv_SdtRepositoryCreateSDT_Administratorusername ;
      protected string gxTv_SdtRepositoryCreateSDT_Administratoruserpassword ;
      protected long gxTv_SdtRepositoryCreateSDT_Administratorroleid ;
      protected bool gxTv_SdtRepositoryCreateSDT_Canregisterusers ;
      protected bool gxTv_SdtRepositoryCreateSDT_Giveanonymoussession ;
      protected bool gxTv_SdtRepositoryCreateSDT_Allowoauthaccess ;
      protected string gxTv_SdtRepositoryCreateSDT_Useridentification ;
      protected string gxTv_SdtRepositoryCreateSDT_Generatesessionstatistics ;
      protected string gxTv_SdtRepositoryCreateSDT_Useractivationmethod ;
      protected short gxTv_SdtRepositoryCreateSDT_Userautomaticactivationtimeout ;
      protected string gxTv_SdtRepositoryCreateSDT_Userremembermetype ;
      protected short gxTv_SdtRepositoryCreateSDT_Userremembermetimeout ;
      protected short gxTv_SdtRepositoryCreateSDT_Minimumamountcharactersinlogin ;
      protected short gxTv_SdtRepositoryCreateSDT_Loginattemptstolockuser ;
      protected short gxTv_SdtRepositoryCreateSDT_Loginattemptstolocksession ;
      protected short gxTv_SdtRepositoryCreateSDT_Gamunblockusertimeout ;
      protected int gxTv_SdtRepositoryCreateSDT_Copyfromrepositoryid ;
      protected long gxTv_SdtRepositoryCreateSDT_Copyfromapplicationid ;
      protected bool gxTv_SdtRepositoryCreateSDT_Copyapplication ;
      protected bool gxTv_SdtRepositoryCreateSDT_Copyroles ;
      protected bool gxTv_SdtRepositoryCreateSDT_Copysecuritypolicies ;
      protected bool gxTv_SdtRepositoryCreateSDT_Copyapplicationrolepermissions ;
      protected bool gxTv_SdtRepositoryCreateSDT_Creategamapplication ;
      /// <summary>
      /// Reference field for the nested application data; it is non-null after initialize unless a
      /// caller later assigns null through gxTpr_Application.
      /// </summary>
      protected SdtApplicationSDT gxTv_SdtRepositoryCreateSDT_Application ;
   }

}
