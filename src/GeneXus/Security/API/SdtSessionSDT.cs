/*
 * Carries the state of one session: string tokens and status, a short type, a bool, five DateTime
 * values, and nested user and security policy objects, all serialized in the genexus.security
 * namespace. Every setter stores its value and then calls SetDirty with its element name; there is
 * no Modified flag in this type. initialize empties the strings, sets every DateTime to
 * DateTime.MinValue and builds new nested objects from the current context. For that reason, the
 * context constructor has to store context before it calls initialize.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "SessionSDT" )]
   [XmlType(TypeName = "SessionSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtSessionSDT : GxUserType
   {
      /// <summary>
      /// context is not assigned before initialize, so the nested User and SecurityPolicy objects
      /// are built with whatever context the base class holds at that moment.
      /// </summary>
      public SdtSessionSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSessionSDT( IGxContext context )
      {
         // This line must come before initialize, which passes context to the SdtUserSDT and
         // SdtSecurityPolicySDT constructors. Swapping the two lines would give the nested objects
         // the earlier context value.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "Token" )]
      [XmlElement(ElementName = "Token" )]
      public string gxTpr_Token
      {
         get {
            return gxTv_SdtSessionSDT_Token ;
         }

         set {
            gxTv_SdtSessionSDT_Token = value;
            SetDirty("Token");
         }

      }

      [SoapElement(ElementName = "ParentToken" )]
      [XmlElement(ElementName = "ParentToken" )]
      public string gxTpr_Parenttoken
      {
         get {
            return gxTv_SdtSessionSDT_Parenttoken ;
         }

         set {
            gxTv_SdtSessionSDT_Parenttoken = value;
            SetDirty("ParentToken");
         }

      }

      /// <summary>
      /// initialize does not set this, so a new instance reads 0 until it is assigned.
      /// </summary>
      [SoapElement(ElementName = "Type" )]
      [XmlElement(ElementName = "Type" )]
      public short gxTpr_Type
      {
         get {
            return gxTv_SdtSessionSDT_Type ;
         }

         set {
            gxTv_SdtSessionSDT_Type = value;
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName = "Status" )]
      [XmlElement(ElementName = "Status" )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtSessionSDT_Status ;
         }

         set {
            gxTv_SdtSessionSDT_Status = value;
            SetDirty("Status");
         }

      }

      /// <summary>
      /// initialize does not set this either, so a new instance reads false.
      /// </summary>
      [SoapElement(ElementName = "SessionInDB" )]
      [XmlElement(ElementName = "SessionInDB" )]
      public bool gxTpr_Sessionindb
      {
         get {
            return gxTv_SdtSessionSDT_Sessionindb ;
         }

         set {
            gxTv_SdtSessionSDT_Sessionindb = value;
            SetDirty("SessionInDB");
         }

      }

      /// <summary>
      /// On a new instance this and the other DateTime properties return DateTime.MinValue from
      /// initialize until a value is assigned.
      /// </summary>
      [SoapElement(ElementName = "LastAccess" )]
      [XmlElement(ElementName = "LastAccess" )]
      public DateTime gxTpr_Lastaccess
      {
         get {
            return gxTv_SdtSessionSDT_Lastaccess ;
         }

         set {
            gxTv_SdtSessionSDT_Lastaccess = value;
            SetDirty("LastAccess");
         }

      }

      [SoapElement(ElementName = "Expires" )]
      [XmlElement(ElementName = "Expires" )]
      public DateTime gxTpr_Expires
      {
         get {
            return gxTv_SdtSessionSDT_Expires ;
         }

         set {
            gxTv_SdtSessionSDT_Expires = value;
            SetDirty("Expires");
         }

      }

      [SoapElement(ElementName = "OTPExpires" )]
      [XmlElement(ElementName = "OTPExpires" )]
      public DateTime gxTpr_Otpexpires
      {
         get {
            return gxTv_SdtSessionSDT_Otpexpires ;
         }

         set {
            gxTv_SdtSessionSDT_Otpexpires = value;
            SetDirty("OTPExpires");
         }

      }

      [SoapElement(ElementName = "Ended" )]
      [XmlElement(ElementName = "Ended" )]
      public DateTime gxTpr_Ended
      {
         get {
            return gxTv_SdtSessionSDT_Ended ;
         }

         set {
            gxTv_SdtSessionSDT_Ended = value;
            SetDirty("Ended");
         }

      }

      [SoapElement(ElementName = "ExternalToken" )]
      [XmlElement(ElementName = "ExternalToken" )]
      public string gxTpr_Externaltoken
      {
         get {
            return gxTv_SdtSessionSDT_Externaltoken ;
         }

         set {
            gxTv_SdtSessionSDT_Externaltoken = value;
            SetDirty("ExternalToken");
         }

      }

      [SoapElement(ElementName = "ExternalRefreshToken" )]
      [XmlElement(ElementName = "ExternalRefreshToken" )]
      public string gxTpr_Externalrefreshtoken
      {
         get {
            return gxTv_SdtSessionSDT_Externalrefreshtoken ;
         }

         set {
            gxTv_SdtSessionSDT_Externalrefreshtoken = value;
            SetDirty("ExternalRefreshToken");
         }

      }

      [SoapElement(ElementName = "ExternalExpires" )]
      [XmlElement(ElementName = "ExternalExpires" )]
      public DateTime gxTpr_Externalexpires
      {
         get {
            return gxTv_SdtSessionSDT_Externalexpires ;
         }

         set {
            gxTv_SdtSessionSDT_Externalexpires = value;
            SetDirty("ExternalExpires");
         }

      }

      /// <summary>
      /// The setter replaces the nested reference as given. Assigning null makes later reads return
      /// null instead of the instance initialize created.
      /// </summary>
      [SoapElement(ElementName = "User" )]
      [XmlElement(ElementName = "User" )]
      public SdtUserSDT gxTpr_User
      {
         get {
            return gxTv_SdtSessionSDT_User ;
         }

         set {
            gxTv_SdtSessionSDT_User = value;
            SetDirty("User");
         }

      }

      /// <summary>
      /// Like User, this swaps the whole nested object. Values held by the old SdtSecurityPolicySDT
      /// are not carried over.
      /// </summary>
      [SoapElement(ElementName = "SecurityPolicy" )]
      [XmlElement(ElementName = "SecurityPolicy" )]
      public SdtSecurityPolicySDT gxTpr_Securitypolicy
      {
         get {
            return gxTv_SdtSessionSDT_Securitypolicy ;
         }

         set {
            gxTv_SdtSessionSDT_Securitypolicy = value;
            SetDirty("SecurityPolicy");
         }

      }

      public void initialize( )
      {
         // Only the strings and DateTimes are reset. Type and SessionInDB are not listed, so they
         // keep their C# defaults of 0 and false on a new instance.
         gxTv_SdtSessionSDT_Token = "";
         gxTv_SdtSessionSDT_Parenttoken = "";
         gxTv_SdtSessionSDT_Status = "";
         // All five DateTime fields share DateTime.MinValue as their starting value.
         gxTv_SdtSessionSDT_Lastaccess = (DateTime)(DateTime.MinValue);
         gxTv_SdtSessionSDT_Expires = (DateTime)(DateTime.MinValue);
         gxTv_SdtSessionSDT_Otpexpires = (DateTime)(DateTime.MinValue);
         gxTv_SdtSessionSDT_Ended = (DateTime)(DateTime.MinValue);
         gxTv_SdtSessionSDT_Externaltoken = "";
         gxTv_SdtSessionSDT_Externalrefreshtoken = "";
         gxTv_SdtSessionSDT_Externalexpires = (DateTime)(DateTime.MinValue);
         // The nested objects are created here, so their getters return non-null objects right
         // after construction. A second call to initialize replaces them with new objects, and any
         // values the old ones held are lost.
         gxTv_SdtSessionSDT_User = new SdtUserSDT(context);
         gxTv_SdtSessionSDT_Securitypolicy = new SdtSecurityPolicySDT(context);
      }

      protected string gxTv_SdtSessionSDT_Token ;
      protected string gxTv_SdtSessionSDT_Parenttoken ;
      protected short gxTv_SdtSessionSDT_Type ;
      protected string gxTv_SdtSessionSDT_Status ;
      protected bool gxTv_SdtSessionSDT_Sessionindb ;
      protected DateTime gxTv_SdtSessionSDT_Lastaccess ;
      protected DateTime gxTv_SdtSessionSDT_Expires ;
      protected DateTime gxTv_SdtSessionSDT_Otpexpires ;
      protected DateTime gxTv_SdtSessionSDT_Ended ;
      protected string gxTv_SdtSessionSDT_Externaltoken ;
      protected string gxTv_SdtSessionSDT_Externalrefreshtoken ;
      protected DateTime gxTv_SdtSessionSDT_Externalexpires ;
      protected SdtUserSDT gxTv_SdtSessionSDT_User ;
      protected SdtSecurityPolicySDT gxTv_SdtSessionSDT_Securitypolicy ;
   }

}
