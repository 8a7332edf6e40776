/*
 * Holds one security policy record, keyed by a repository id and a policy id, as typed fields with
 * two child collections, and exposes them as XML/SOAP-serializable properties on top of
 * GxSilentTrnSdt. Each data setter stores its value and then calls SetDirty with the serialized
 * element name. The two key setters also reset Mode, every "_Z" field and every child item when
 * the key actually changes. Only the context constructor registers a transaction through
 * SetTransaction, and Load reads it back with getTransaction. Mode, Initialized and the "_Z"
 * properties are plain fields and never call SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The root and type names plus the "genexus.security" namespace fix how XmlSerializer names
   /// this object, so renaming them changes the element names written to and expected from XML.
   /// </summary>
   [XmlRoot(ElementName = "SecurityPolicy" )]
   [XmlType(TypeName = "SecurityPolicy" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtSecurityPolicy : GxSilentTrnSdt
   {
      /// <summary>
      /// Parameterless constructor for serializers; it fills the string fields and creates the
      /// child collections, but unlike the context constructor it calls no SetTransaction.
      /// </summary>
      public SdtSecurityPolicy( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// The context is stored before initialize runs so the two child collections are created with
      /// it, and the securitypolicy_bc registered as the transaction is built on that same context.
      /// </summary>
      public SdtSecurityPolicy( IGxContext context )
      {
         this.context = context;
         initialize();
         // The transaction is attached after initialize, so the Prop and Lng collections already
         // exist when it is set.
         SetTransaction(new securitypolicy_bc(context));
      }

      /// <summary>
      /// Loads by composite key: the array passes RepId first and SecPolId second, so swapping the
      /// arguments swaps the key parts handed to LoadKey.
      /// </summary>
      public void Load( int AVRepId ,
                        int AVSecPolId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (int)AVSecPolId});
      }

      /// <summary>
      /// First key part. The setter compares before writing: assigning the value it already holds
      /// (5 to 5) skips the reset and only marks "RepId" dirty, while 5 to 6 switches Mode to
      /// "INS", clears every "_Z" field and flags each child row as inserted before storing 6.
      /// </summary>
      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtSecurityPolicy_Repid ;
         }

         set {
            if ( gxTv_SdtSecurityPolicy_Repid != value )
            {
               // Any change of either key part moves the record into insert mode, and the "_Z"
               // fields and child rows below are reset along with it.
               gxTv_SdtSecurityPolicy_Mode = "INS";
               // Numeric "_Z" fields go back to 0 and string ones to "", the same starting values
               // a fresh instance has after initialize.
               gxTv_SdtSecurityPolicy_Repid_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolid_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolname_Z = "";
               gxTv_SdtSecurityPolicy_Secpolguid_Z = "";
               gxTv_SdtSecurityPolicy_Secpolactsesperuser_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolsestimeout_Z = 0;
               gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire_Z = 0;
               gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolperchgpwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolminlenpwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolamohispwd_Z = 0;
               // initialize creates both collections, but the Prop and Lng setters accept null, so
               // each loop is guarded.
               if ( gxTv_SdtSecurityPolicy_Prop != null )
               {
                  // Each Property item gets Mode "INS" and Modified 1, and the Language loop below
                  // does the same, so child rows follow the parent into insert mode.
                  foreach ( SdtSecurityPolicy_Property currItem in gxTv_SdtSecurityPolicy_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtSecurityPolicy_Lng != null )
               {
                  foreach ( SdtSecurityPolicy_Language currItem in gxTv_SdtSecurityPolicy_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            // The new value is stored only after the reset, and SetDirty runs whether or not the
            // value changed.
            gxTv_SdtSecurityPolicy_Repid = value;
            SetDirty("RepId");
         }

      }

      /// <summary>
      /// Second key part, with the same change check and reset as RepId: changing either key part
      /// alone is enough to put the whole record, its "_Z" fields and all child rows into insert
      /// mode.
      /// </summary>
      [SoapElement(ElementName = "SecPolId" )]
      [XmlElement(ElementName = "SecPolId" )]
      public int gxTpr_Secpolid
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolid ;
         }

         set {
            if ( gxTv_SdtSecurityPolicy_Secpolid != value )
            {
               gxTv_SdtSecurityPolicy_Mode = "INS";
               gxTv_SdtSecurityPolicy_Repid_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolid_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolname_Z = "";
               gxTv_SdtSecurityPolicy_Secpolguid_Z = "";
               gxTv_SdtSecurityPolicy_Secpolactsesperuser_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolsestimeout_Z = 0;
               gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire_Z = 0;
               gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolperchgpwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolminlenpwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd_Z = 0;
               gxTv_SdtSecurityPolicy_Secpolamohispwd_Z = 0;
               if ( gxTv_SdtSecurityPolicy_Prop != null )
               {
                  foreach ( SdtSecurityPolicy_Property currItem in gxTv_SdtSecurityPolicy_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtSecurityPolicy_Lng != null )
               {
                  foreach ( SdtSecurityPolicy_Language currItem in gxTv_SdtSecurityPolicy_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtSecurityPolicy_Secpolid = value;
            SetDirty("SecPolId");
         }

      }

      /// <summary>
      /// Non-key fields from here through SecPolAmoHisPwd only store the value and mark their
      /// element name dirty; they never touch Mode or the "_Z" fields, so editing them triggers no
      /// reset.
      /// </summary>
      [SoapElement(ElementName = "SecPolName" )]
      [XmlElement(ElementName = "SecPolName" )]
      public string gxTpr_Secpolname
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolname ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolname = value;
            SetDirty("SecPolName");
         }

      }

      [SoapElement(ElementName = "SecPolGUID" )]
      [XmlElement(ElementName = "SecPolGUID" )]
      public string gxTpr_Secpolguid
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolguid ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolguid = value;
            SetDirty("SecPolGUID");
         }

      }

      /// <summary>
      /// The short-typed fields (this one, SecPolOauthTokenMaxRenew, SecPolMinLenPwd and the
      /// SecPolAmo* fields) hold at most 32767, while the int fields such as SecPolSesTimeout take
      /// larger values.
      /// </summary>
      [SoapElement(ElementName = "SecPolActSesPerUser" )]
      [XmlElement(ElementName = "SecPolActSesPerUser" )]
      public short gxTpr_Secpolactsesperuser
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolactsesperuser ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolactsesperuser = value;
            SetDirty("SecPolActSesPerUser");
         }

      }

      [SoapElement(ElementName = "SecPolSesTimeout" )]
      [XmlElement(ElementName = "SecPolSesTimeout" )]
      public int gxTpr_Secpolsestimeout
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolsestimeout ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolsestimeout = value;
            SetDirty("SecPolSesTimeout");
         }

      }

      [SoapElement(ElementName = "SecPolOauthTokenExpire" )]
      [XmlElement(ElementName = "SecPolOauthTokenExpire" )]
      public int gxTpr_Secpoloauthtokenexpire
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire = value;
            SetDirty("SecPolOauthTokenExpire");
         }

      }

      [SoapElement(ElementName = "SecPolOauthTokenMaxRenew" )]
      [XmlElement(ElementName = "SecPolOauthTokenMaxRenew" )]
      public short gxTpr_Secpoloauthtokenmaxrenew
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew = value;
            SetDirty("SecPolOauthTokenMaxRenew");
         }

      }

      [SoapElement(ElementName = "SecPolPerChgPwd" )]
      [XmlElement(ElementName = "SecPolPerChgPwd" )]
      public int gxTpr_Secpolperchgpwd
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolperchgpwd ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolperchgpwd = value;
            SetDirty("SecPolPerChgPwd");
         }

      }

      [SoapElement(ElementName = "SecPolFrecMinChangePwd" )]
      [XmlElement(ElementName = "SecPolFrecMinChangePwd" )]
      public int gxTpr_Secpolfrecminchangepwd
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd = value;
            SetDirty("SecPolFrecMinChangePwd");
         }

      }

      [SoapElement(ElementName = "SecPolMinLenPwd" )]
      [XmlElement(ElementName = "SecPolMinLenPwd" )]
      public short gxTpr_Secpolminlenpwd
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolminlenpwd ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolminlenpwd = value;
            SetDirty("SecPolMinLenPwd");
         }

      }

      [SoapElement(ElementName = "SecPolAmoCharNumericPwd" )]
      [XmlElement(ElementName = "SecPolAmoCharNumericPwd" )]
      public short gxTpr_Secpolamocharnumericpwd
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd = value;
            SetDirty("SecPolAmoCharNumericPwd");
         }

      }

      [SoapElement(ElementName = "SecPolAmoCharUpperCasePwd" )]
      [XmlElement(ElementName = "SecPolAmoCharUpperCasePwd" )]
      public short gxTpr_Secpolamocharuppercasepwd
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd = value;
            SetDirty("SecPolAmoCharUpperCasePwd");
         }

      }

      [SoapElement(ElementName = "SecPolAmoCharSpecialPwd" )]
      [XmlElement(ElementName = "SecPolAmoCharSpecialPwd" )]
      public short gxTpr_Secpolamocharspecialpwd
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd = value;
            SetDirty("SecPolAmoCharSpecialPwd");
         }

      }

      [SoapElement(ElementName = "SecPolAmoHisPwd" )]
      [XmlElement(ElementName = "SecPolAmoHisPwd" )]
      public short gxTpr_Secpolamohispwd
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolamohispwd ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolamohispwd = value;
            SetDirty("SecPolAmoHisPwd");
         }

      }

      /// <summary>
      /// Replacing the whole collection marks "Prop" dirty but changes no item's mode; only a key
      /// change walks the items. Null can be assigned here.
      /// </summary>
      [SoapElement(ElementName = "Prop" )]
      [XmlElement(ElementName = "Prop" )]
      public GXBCLevelCollection<SdtSecurityPolicy_Property> gxTpr_Prop
      {
         get {
            return gxTv_SdtSecurityPolicy_Prop ;
         }

         set {
            gxTv_SdtSecurityPolicy_Prop = value;
            SetDirty("Prop");
         }

      }

      [SoapElement(ElementName = "Lng" )]
      [XmlElement(ElementName = "Lng" )]
      public GXBCLevelCollection<SdtSecurityPolicy_Language> gxTpr_Lng
      {
         get {
            return gxTv_SdtSecurityPolicy_Lng ;
         }

         set {
            gxTv_SdtSecurityPolicy_Lng = value;
            SetDirty("Lng");
         }

      }

      /// <summary>
      /// Mode is written directly, without SetDirty; the key setters put "INS" into it and
      /// initialize starts it as "".
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtSecurityPolicy_Mode ;
         }

         set {
            gxTv_SdtSecurityPolicy_Mode = value;
         }

      }

      /// <summary>
      /// Like Mode, Initialized is a plain field with no dirty tracking, and within this class only
      /// this setter assigns it.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtSecurityPolicy_Initialized ;
         }

         set {
            gxTv_SdtSecurityPolicy_Initialized = value;
         }

      }

      /// <summary>
      /// Each "_Z" property from here on pairs with the data field of the same name without the
      /// suffix and has the same type. Their setters skip SetDirty, and the key setters overwrite
      /// them all with 0 or "".
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Repid_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolId_Z" )]
      [XmlElement(ElementName = "SecPolId_Z" )]
      public int gxTpr_Secpolid_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolid_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolid_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolName_Z" )]
      [XmlElement(ElementName = "SecPolName_Z" )]
      public string gxTpr_Secpolname_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolname_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolname_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolGUID_Z" )]
      [XmlElement(ElementName = "SecPolGUID_Z" )]
      public string gxTpr_Secpolguid_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolguid_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolguid_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolActSesPerUser_Z" )]
      [XmlElement(ElementName = "SecPolActSesPerUser_Z" )]
      public short gxTpr_Secpolactsesperuser_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolactsesperuser_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolactsesperuser_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolSesTimeout_Z" )]
      [XmlElement(ElementName = "SecPolSesTimeout_Z" )]
      public int gxTpr_Secpolsestimeout_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolsestimeout_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolsestimeout_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolOauthTokenExpire_Z" )]
      [XmlElement(ElementName = "SecPolOauthTokenExpire_Z" )]
      public int gxTpr_Secpoloauthtokenexpire_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolOauthTokenMaxRenew_Z" )]
      [XmlElement(ElementName = "SecPolOauthTokenMaxRenew_Z" )]
      public short gxTpr_Secpoloauthtokenmaxrenew_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolPerChgPwd_Z" )]
      [XmlElement(ElementName = "SecPolPerChgPwd_Z" )]
      public int gxTpr_Secpolperchgpwd_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolperchgpwd_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolperchgpwd_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolFrecMinChangePwd_Z" )]
      [XmlElement(ElementName = "SecPolFrecMinChangePwd_Z" )]
      public int gxTpr_Secpolfrecminchangepwd_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolMinLenPwd_Z" )]
      [XmlElement(ElementName = "SecPolMinLenPwd_Z" )]
      public short gxTpr_Secpolminlenpwd_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolminlenpwd_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolminlenpwd_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolAmoCharNumericPwd_Z" )]
      [XmlElement(ElementName = "SecPolAmoCharNumericPwd_Z" )]
      public short gxTpr_Secpolamocharnumericpwd_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolAmoCharUpperCasePwd_Z" )]
      [XmlElement(ElementName = "SecPolAmoCharUpperCasePwd_Z" )]
      public short gxTpr_Secpolamocharuppercasepwd_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolAmoCharSpecialPwd_Z" )]
      [XmlElement(ElementName = "SecPolAmoCharSpecialPwd_Z" )]
      public short gxTpr_Secpolamocharspecialpwd_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd_Z = value;
         }

      }

      [SoapElement(ElementName = "SecPolAmoHisPwd_Z" )]
      [XmlElement(ElementName = "SecPolAmoHisPwd_Z" )]
      public short gxTpr_Secpolamohispwd_Z
      {
         get {
            return gxTv_SdtSecurityPolicy_Secpolamohispwd_Z ;
         }

         set {
            gxTv_SdtSecurityPolicy_Secpolamohispwd_Z = value;
         }

      }

      /// <summary>
      /// Called by both constructors. Strings start as "" rather than null and numeric fields keep
      /// their default 0. The two collections are built with the current context value, which is
      /// why the context constructor assigns the context first.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSecurityPolicy_Secpolname = "";
         gxTv_SdtSecurityPolicy_Secpolguid = "";
         // Each collection gets its item element name and the "genexus.security" namespace, so a
         // fresh instance has non-null Prop and Lng until a setter assigns null.
         gxTv_SdtSecurityPolicy_Prop = new GXBCLevelCollection<SdtSecurityPolicy_Property>( context, "SecurityPolicy.Property", "genexus.security");
         gxTv_SdtSecurityPolicy_Lng = new GXBCLevelCollection<SdtSecurityPolicy_Language>( context, "SecurityPolicy.Language", "genexus.security");
         gxTv_SdtSecurityPolicy_Mode = "";
         gxTv_SdtSecurityPolicy_Secpolname_Z = "";
         gxTv_SdtSecurityPolicy_Secpolguid_Z = "";
      }

      /// <summary>
      /// Backing fields, one per public property; being protected, derived types can write them
      /// directly and so bypass the dirty-tracking setters.
      /// </summary>
      protected int gxTv_SdtSecurityPolicy_Repid ;
      protected int gxTv_SdtSecurityPolicy_Secpolid ;
      protected string gxTv_SdtSecurityPolicy_Secpolname ;
      protected string gxTv_SdtSecurityPolicy_Secpolguid ;
      protected short gxTv_SdtSecurityPolicy_Secpolactsesperuser ;
      protected int gxTv_SdtSecurityPolicy_Secpolsestimeout ;
      protected int gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire ;
      protected short gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew ;
      protected int gxTv_SdtSecurityPolicy_Secpolperchgpwd ;
      protected int gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd ;
      protected short gxTv_SdtSecurityPolicy_Secpolminlenpwd ;
      protected short gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd ;
      protected short gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd ;
      protected short gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd ;
      protected short gxTv_SdtSecurityPolicy_Secpolamohispwd ;
      protected GXBCLevelCollection<SdtSecurityPolicy_Property> gxTv_SdtSecurityPolicy_Prop ;
      protected GXBCLevelCollection<SdtSecurityPolicy_Language> gxTv_SdtSecurityPolicy_Lng ;
      /// <summary>
      /// Mode and Initialized sit outside dirty tracking, and the "_Z" group below mirrors each
      /// data field with the same type.
      /// </summary>
      protected string gxTv_SdtSecurityPolicy_Mode ;
      protected short gxTv_SdtSecurityPolicy_Initialized ;
      protected int gxTv_SdtSecurityPolicy_Repid_Z ;
      protected int gxTv_SdtSecurityPolicy_Secpolid_Z ;
      protected string gxTv_SdtSecurityPolicy_Secpolname_Z ;
      protected string gxTv_SdtSecurityPolicy_Secpolguid_Z ;
      protected short gxTv_SdtSecurityPolicy_Secpolactsesperuser_Z ;
      protected int gxTv_SdtSecurityPolicy_Secpolsestimeout_Z ;
      protected int gxTv_SdtSecurityPolicy_Secpoloauthtokenexpire_Z ;
      protected short gxTv_SdtSecurityPolicy_Secpoloauthtokenmaxrenew_Z ;
      protected int gxTv_SdtSecurityPolicy_Secpolperchgpwd_Z ;
      protected int gxTv_SdtSecurityPolicy_Secpolfrecminchangepwd_Z ;
      protected short gxTv_SdtSecurityPolicy_Secpolminlenpwd_Z ;
      protected short gxTv_SdtSecurityPolicy_Secpolamocharnumericpwd_Z ;
      protected short gxTv_SdtSecurityPolicy_Secpolamocharuppercasepwd_Z ;
      protected short gxTv_SdtSecurityPolicy_Secpolamocharspecialpwd_Z ;
      protected short gxTv_SdtSecurityPolicy_Secpolamohispwd_Z ;
   }

}
