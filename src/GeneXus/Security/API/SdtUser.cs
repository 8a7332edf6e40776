/*
 * Holds one user record: identity, names, email, an active flag, a password string and its
 * encryption string, built on GxSilentTrnSdt. The context constructor attaches a user_bc
 * transaction, and Load passes a user GUID to it as the key. Each data setter stores its value and
 * then calls SetDirty with its element name. Mode, Initialized and every _Z property store their
 * values with no SetDirty call. initialize empties every string field but leaves the two bool
 * fields and Initialized at their C# defaults.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The XML root and type name is "User". Serializers and readers in the genexus.security
   /// namespace match on that string, not on the C# class name.
   /// </summary>
   [XmlRoot(ElementName = "User" )]
   [XmlType(TypeName = "User" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtUser : GxSilentTrnSdt
   {
      /// <summary>
      /// This constructor runs initialize but not SetTransaction, so no user_bc transaction is
      /// attached by it.
      /// </summary>
      public SdtUser( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtUser( IGxContext context )
      {
         this.context = context;
         initialize();
         // SetTransaction comes after initialize and uses the context stored just above, so the
         // transaction is built with that context once the fields are empty strings.
         SetTransaction(new user_bc(context));
      }

      public void Load( string AVUserGUID )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The GUID is passed as the single key element, so Load loads by UserGUID alone through
         // the transaction that getTransaction returns.
         obj.LoadKey(new Object[] {(string)AVUserGUID});
      }

      [SoapElement(ElementName = "UserGUID" )]
      [XmlElement(ElementName = "UserGUID" )]
      public string gxTpr_Userguid
      {
         get {
            return gxTv_SdtUser_Userguid ;
         }

         set {
            gxTv_SdtUser_Userguid = value;
            // UserGUID is the value Load uses as the key. Changing it through this setter only
            // updates the field and calls SetDirty; it does not reload anything.
            SetDirty("UserGUID");
         }

      }

      [SoapElement(ElementName = "UserNameSpace" )]
      [XmlElement(ElementName = "UserNameSpace" )]
      public string gxTpr_Usernamespace
      {
         get {
            return gxTv_SdtUser_Usernamespace ;
         }

         set {
            gxTv_SdtUser_Usernamespace = value;
            SetDirty("UserNameSpace");
         }

      }

      [SoapElement(ElementName = "UserAutTypeName" )]
      [XmlElement(ElementName = "UserAutTypeName" )]
      public string gxTpr_Userauttypename
      {
         get {
            return gxTv_SdtUser_Userauttypename ;
         }

         set {
            gxTv_SdtUser_Userauttypename = value;
            SetDirty("UserAutTypeName");
         }

      }

      [SoapElement(ElementName = "UserName" )]
      [XmlElement(ElementName = "UserName" )]
      public string gxTpr_Username
      {
         get {
            return gxTv_SdtUser_Username ;
         }

         set {
            gxTv_SdtUser_Username = value;
            SetDirty("UserName");
         }

      }

      [SoapElement(ElementName = "UserEMail" )]
      [XmlElement(ElementName = "UserEMail" )]
      public string gxTpr_Useremail
      {
         get {
            return gxTv_SdtUser_Useremail ;
         }

         set {
            gxTv_SdtUser_Useremail = value;
            SetDirty("UserEMail");
         }

      }

      [SoapElement(ElementName = "UserFirstName" )]
      [XmlElement(ElementName = "UserFirstName" )]
      public string gxTpr_Userfirstname
      {
         get {
            return gxTv_SdtUser_Userfirstname ;
         }

         set {
            gxTv_SdtUser_Userfirstname = value;
            SetDirty("UserFirstName");
         }

      }

      [SoapElement(ElementName = "UserLastName" )]
      [XmlElement(ElementName = "UserLastName" )]
      public string gxTpr_Userlastname
      {
         get {
            return gxTv_SdtUser_Userlastname ;
         }

         set {
            gxTv_SdtUser_Userlastname = value;
            SetDirty("UserLastName");
         }

      }

      /// <summary>
      /// initialize does not set this bool, so a new instance reads false until it is assigned.
      /// </summary>
      [SoapElement(ElementName = "UserIsAct" )]
      [XmlElement(ElementName = "UserIsAct" )]
      public bool gxTpr_Userisact
      {
         get {
            return gxTv_SdtUser_Userisact ;
         }

         set {
            gxTv_SdtUser_Userisact = value;
            SetDirty("UserIsAct");
         }

      }

      [SoapElement(ElementName = "UserPwd" )]
      [XmlElement(ElementName = "UserPwd" )]
      public string gxTpr_Userpwd
      {
         get {
            return gxTv_SdtUser_Userpwd ;
         }

         set {
            // The string is stored and returned exactly as given. This type does not transform it,
            // and UserPwdEncryption is kept as a separate field beside it.
            gxTv_SdtUser_Userpwd = value;
            SetDirty("UserPwd");
         }

      }

      [SoapElement(ElementName = "UserPwdEncryption" )]
      [XmlElement(ElementName = "UserPwdEncryption" )]
      public string gxTpr_Userpwdencryption
      {
         get {
            return gxTv_SdtUser_Userpwdencryption ;
         }

         set {
            gxTv_SdtUser_Userpwdencryption = value;
            SetDirty("UserPwdEncryption");
         }

      }

      /// <summary>
      /// Mode is plain storage with no SetDirty call, so writing it is not recorded as a change.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtUser_Mode ;
         }

         set {
            gxTv_SdtUser_Mode = value;
         }

      }

      /// <summary>
      /// Not reset by initialize; it reads 0 on a new instance and otherwise keeps whatever was
      /// last written.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtUser_Initialized ;
         }

         set {
            gxTv_SdtUser_Initialized = value;
         }

      }

      /// <summary>
      /// Each _Z property keeps its own value for the matching data field. Its setter only stores
      /// that value and never calls SetDirty.
      /// </summary>
      [SoapElement(ElementName = "UserGUID_Z" )]
      [XmlElement(ElementName = "UserGUID_Z" )]
      public string gxTpr_Userguid_Z
      {
         get {
            return gxTv_SdtUser_Userguid_Z ;
         }

         set {
            gxTv_SdtUser_Userguid_Z = value;
         }

      }

      [SoapElement(ElementName = "UserNameSpace_Z" )]
      [XmlElement(ElementName = "UserNameSpace_Z" )]
      public string gxTpr_Usernamespace_Z
      {
         get {
            return gxTv_SdtUser_Usernamespace_Z ;
         }

         set {
            gxTv_SdtUser_Usernamespace_Z = value;
         }

      }

      [SoapElement(ElementName = "UserAutTypeName_Z" )]
      [XmlElement(ElementName = "UserAutTypeName_Z" )]
      public string gxTpr_Userauttypename_Z
      {
         get {
            return gxTv_SdtUser_Userauttypename_Z ;
         }

         set {
            gxTv_SdtUser_Userauttypename_Z = value;
         }

      }

      [SoapElement(ElementName = "UserName_Z" )]
      [XmlElement(ElementName = "UserName_Z" )]
      public string gxTpr_Username_Z
      {
         get {
            return gxTv_SdtUser_Username_Z ;
         }

         set {
            gxTv_SdtUser_Username_Z = value;
         }

      }

      [SoapElement(ElementName = "UserEMail_Z" )]
      [XmlElement(ElementName = "UserEMail_Z" )]
      public string gxTpr_Useremail_Z
      {
         get {
            return gxTv_SdtUser_Useremail_Z ;
         }

         set {
            gxTv_SdtUser_Useremail_Z = value;
         }

      }

      [SoapElement(ElementName = "UserFirstName_Z" )]
      [XmlElement(ElementName = "UserFirstName_Z" )]
      public string gxTpr_Userfirstname_Z
      {
         get {
            return gxTv_SdtUser_Userfirstname_Z ;
         }

         set {
            gxTv_SdtUser_Userfirstname_Z = value;
         }

      }

      [SoapElement(ElementName = "UserLastName_Z" )]
      [XmlElement(ElementName = "UserLastName_Z" )]
      public string gxTpr_Userlastname_Z
      {
         get {
            return gxTv_SdtUser_Userlastname_Z ;
         }

         set {
            gxTv_SdtUser_Userlastname_Z = value;
         }

      }

      /// <summary>
      /// This is the only bool among the _Z fields, and initialize does not touch it, so it starts
      /// as false.
      /// </summary>
      [SoapElement(ElementName = "UserIsAct_Z" )]
      [XmlElement(ElementName = "UserIsAct_Z" )]
      public bool gxTpr_Userisact_Z
      {
         get {
            return gxTv_SdtUser_Userisact_Z ;
         }

         set {
            gxTv_SdtUser_Userisact_Z = value;
         }

      }

      [SoapElement(ElementName = "UserPwd_Z" )]
      [XmlElement(ElementName = "UserPwd_Z" )]
      public string gxTpr_Userpwd_Z
      {
         get {
            return gxTv_SdtUser_Userpwd_Z ;
         }

         set {
            gxTv_SdtUser_Userpwd_Z = value;
         }

      }

      [SoapElement(ElementName = "UserPwdEncryption_Z" )]
      [XmlElement(ElementName = "UserPwdEncryption_Z" )]
      public string gxTpr_Userpwdencryption_Z
      {
         get {
            return gxTv_SdtUser_Userpwdencryption_Z ;
         }

         set {
            gxTv_SdtUser_Userpwdencryption_Z = value;
         }

      }

      /// <summary>
      /// Resets the nineteen string fields, both the data fields and their _Z counterparts.
      /// UserIsAct, UserIsAct_Z and Initialized are not listed, so a repeat call on a used instance
      /// clears the strings but keeps those three values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtUser_Userguid = "";
         gxTv_SdtUser_Usernamespace = "";
         gxTv_SdtUser_Userauttypename = "";
         gxTv_SdtUser_Username = "";
         gxTv_SdtUser_Useremail = "";
         gxTv_SdtUser_Userfirstname = "";
         gxTv_SdtUser_Userlastname = "";
         gxTv_SdtUser_Userpwd = "";
         gxTv_SdtUser_Userpwdencryption = "";
         gxTv_SdtUser_Mode = "";
         gxTv_SdtUser_Userguid_Z = "";
         gxTv_SdtUser_Usernamespace_Z = "";
         gxTv_SdtUser_Userauttypename_Z = "";
         gxTv_SdtUser_Username_Z = "";
         gxTv_SdtUser_Useremail_Z = "";
         gxTv_SdtUser_Userfirstname_Z = "";
         gxTv_SdtUser_Userlastname_Z = "";
         gxTv_SdtUser_Userpwd_Z = "";
         gxTv_SdtUser_Userpwdencryption_Z = "";
      }

      protected string gxTv_SdtUser_Userguid ;
      protected string gxTv_SdtUser_Usernamespace ;
      protected string gxTv_SdtUser_Userauttypename ;
      protected string gxTv_SdtUser_Username ;
      protected string gxTv_SdtUser_Useremail ;
      protected string gxTv_SdtUser_Userfirstname ;
      protected string gxTv_SdtUser_Userlastname ;
      /// <summary>
      /// This bool stays outside initialize, unlike the string fields around it, so its value
      /// survives a repeat call.
      /// </summary>
      protected bool gxTv_SdtUser_Userisact ;
      protected string gxTv_SdtUser_Userpwd ;
      protected string gxTv_SdtUser_Userpwdencryption ;
      protected string gxTv_SdtUser_Mode ;
      protected short gxTv_SdtUser_Initialized ;
      protected string gxTv_SdtUser_Userguid_Z ;
      protected string gxTv_SdtUser_Usernamespace_Z ;
      protected string gxTv_SdtUser_Userauttypename_Z ;
      protected string gxTv_SdtUser_Username_Z ;
      protected string gxTv_SdtUser_Useremail_Z ;
      protected string gxTv_SdtUser_Userfirstname_Z ;
      protected string gxTv_SdtUser_Userlastname_Z ;
      protected bool gxTv_SdtUser_Userisact_Z ;
      protected string gxTv_SdtUser_Userpwd_Z ;
      protected string gxTv_SdtUser_Userpwdencryption_Z ;
   }

}
