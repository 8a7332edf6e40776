/*
 * Holds one AppMenuOption record, keyed by RepId, AppId, AppMnuId and AppMnuOptId, as a
 * [Serializable] object whose gxTpr_ properties map to XML and SOAP elements. The context
 * constructor registers an appmenuoption_bc through SetTransaction, and Load hands the four key
 * values to its LoadKey. Every value setter passes the element name to the inherited SetDirty. A
 * changed key also sets Mode to "INS", clears all eighteen _Z fields and flags each Lng and Prop
 * item. Eleven fields carry an _N flag with a matching SetNull method, which resets the value to
 * "", 0 or DateTime.MinValue.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The root and type name "AppMenuOption" in the "genexus.security" namespace, plus each
   /// property's ElementName, define the XML layout. The C# property names do not appear on the
   /// wire.
   /// </summary>
   [XmlRoot(ElementName = "AppMenuOption" )]
   [XmlType(TypeName = "AppMenuOption" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppMenuOption : GxSilentTrnSdt
   {
      /// <summary>
      /// Neither context nor a transaction is set here. initialize passes the inherited context
      /// field, as it stands, to the two collections.
      /// </summary>
      public SdtAppMenuOption( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// context must be assigned before initialize, which hands it to both new collections.
      /// SetTransaction then registers an appmenuoption_bc on the same context. No other code in
      /// this class sets the transaction that Load fetches.
      /// </summary>
      public SdtAppMenuOption( IGxContext context )
      {
         this.context = context;
         initialize();
         SetTransaction(new appmenuoption_bc(context));
      }

      /// <summary>
      /// Builds a four-element array in the order RepId, AppId, AppMnuId, AppMnuOptId, which is the
      /// declaration order of the key properties, and gives it to LoadKey on the transaction from
      /// getTransaction. The casts repeat the parameter types, and no field of this object is
      /// written here.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVAppId ,
                        long AVAppMnuId ,
                        long AVAppMnuOptId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVAppId, (long)AVAppMnuId, (long)AVAppMnuOptId});
      }

      /// <summary>
      /// First of four key properties. Each key setter shares the same compare-then-reset logic.
      /// </summary>
      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppMenuOption_Repid ;
         }

         set {
            // Entered only when the stored key differs from the new one. Example: RepId 2 assigned
            // 2 skips the block. Assigned 3, it sets Mode to "INS" and resets all eighteen _Z
            // fields: keys and numeric ones to 0, strings to "", dates to DateTime.MinValue. It
            // then walks both collections. The _N flags, Initialized and the other current values
            // stay as they were.
            if ( gxTv_SdtAppMenuOption_Repid != value )
            {
               gxTv_SdtAppMenuOption_Mode = "INS";
               gxTv_SdtAppMenuOption_Repid_Z = 0;
               gxTv_SdtAppMenuOption_Appid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptguid_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptname_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptdsc_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelappid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptresource_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenuOption_Appmnuoptupduser_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptorder_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuopttype_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenuOption_Appmnuoptcreuser_Z = "";
               // The null test matters because gxTpr_Lng and gxTpr_Prop accept a null reference.
               // Each existing item receives Mode "INS" and Modified 1, the same mode now held by
               // the parent.
               if ( gxTv_SdtAppMenuOption_Lng != null )
               {
                  foreach ( SdtAppMenuOption_Language currItem in gxTv_SdtAppMenuOption_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppMenuOption_Prop != null )
               {
                  foreach ( SdtAppMenuOption_Property currItem in gxTv_SdtAppMenuOption_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            // Runs whether or not the key changed. Reassigning the same value therefore still
            // reports "RepId" to SetDirty but performs no reset.
            gxTv_SdtAppMenuOption_Repid = value;
            SetDirty("RepId");
         }

      }

      /// <summary>
      /// Second key. Its reset clears every _Z field, including RepId_Z and the option's own _Z
      /// copies, not just AppId_Z.
      /// </summary>
      [SoapElement(ElementName = "AppId" )]
      [XmlElement(ElementName = "AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtAppMenuOption_Appid ;
         }

         set {
            if ( gxTv_SdtAppMenuOption_Appid != value )
            {
               gxTv_SdtAppMenuOption_Mode = "INS";
               gxTv_SdtAppMenuOption_Repid_Z = 0;
               gxTv_SdtAppMenuOption_Appid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptguid_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptname_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptdsc_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelappid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptresource_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenuOption_Appmnuoptupduser_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptorder_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuopttype_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenuOption_Appmnuoptcreuser_Z = "";
               if ( gxTv_SdtAppMenuOption_Lng != null )
               {
                  foreach ( SdtAppMenuOption_Language currItem in gxTv_SdtAppMenuOption_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppMenuOption_Prop != null )
               {
                  foreach ( SdtAppMenuOption_Property currItem in gxTv_SdtAppMenuOption_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppMenuOption_Appid = value;
            SetDirty("AppId");
         }

      }

      /// <summary>
      /// Third key, with the same reset block, so the _Z copies of the other three keys drop to 0
      /// as well.
      /// </summary>
      [SoapElement(ElementName = "AppMnuId" )]
      [XmlElement(ElementName = "AppMnuId" )]
      public long gxTpr_Appmnuid
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuid ;
         }

         set {
            if ( gxTv_SdtAppMenuOption_Appmnuid != value )
            {
               gxTv_SdtAppMenuOption_Mode = "INS";
               gxTv_SdtAppMenuOption_Repid_Z = 0;
               gxTv_SdtAppMenuOption_Appid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptguid_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptname_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptdsc_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelappid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptresource_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenuOption_Appmnuoptupduser_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptorder_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuopttype_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenuOption_Appmnuoptcreuser_Z = "";
               if ( gxTv_SdtAppMenuOption_Lng != null )
               {
                  foreach ( SdtAppMenuOption_Language currItem in gxTv_SdtAppMenuOption_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppMenuOption_Prop != null )
               {
                  foreach ( SdtAppMenuOption_Property currItem in gxTv_SdtAppMenuOption_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppMenuOption_Appmnuid = value;
            SetDirty("AppMnuId");
         }

      }

      /// <summary>
      /// Fourth key. Example: changing only the option key from 10 to 11 still zeroes RepId_Z,
      /// AppId_Z and AppMnuId_Z and sets every Lng and Prop item's Mode to "INS".
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptId" )]
      [XmlElement(ElementName = "AppMnuOptId" )]
      public long gxTpr_Appmnuoptid
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptid ;
         }

         set {
            if ( gxTv_SdtAppMenuOption_Appmnuoptid != value )
            {
               gxTv_SdtAppMenuOption_Mode = "INS";
               gxTv_SdtAppMenuOption_Repid_Z = 0;
               gxTv_SdtAppMenuOption_Appid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptguid_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptname_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptdsc_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelappid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptresource_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuoptupddate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenuOption_Appmnuoptupduser_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptorder_Z = 0;
               gxTv_SdtAppMenuOption_Appmnuopttype_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_Z = "";
               gxTv_SdtAppMenuOption_Appmnuoptcredate_Z = (DateTime)(DateTime.MinValue);
               gxTv_SdtAppMenuOption_Appmnuoptcreuser_Z = "";
               if ( gxTv_SdtAppMenuOption_Lng != null )
               {
                  foreach ( SdtAppMenuOption_Language currItem in gxTv_SdtAppMenuOption_Lng )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
               if ( gxTv_SdtAppMenuOption_Prop != null )
               {
                  foreach ( SdtAppMenuOption_Property currItem in gxTv_SdtAppMenuOption_Prop )
                  {
                     currItem.gxTpr_Mode = "INS";
                     currItem.gxTpr_Modified = 1;
                  }
               }
            }
            gxTv_SdtAppMenuOption_Appmnuoptid = value;
            SetDirty("AppMnuOptId");
         }

      }

      /// <summary>
      /// Plain setter with no _N flag, unlike AppMnuOptRelPrmGUID further down. Storing "" is the
      /// only way to empty it through this class.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptGUID" )]
      [XmlElement(ElementName = "AppMnuOptGUID" )]
      public string gxTpr_Appmnuoptguid
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptguid ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptguid = value;
            SetDirty("AppMnuOptGUID");
         }

      }

      /// <summary>
      /// Each setter for a field with an _N flag first sets that flag to 0, so any assignment, even
      /// "", counts as a non-null value.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptName" )]
      [XmlElement(ElementName = "AppMnuOptName" )]
      public string gxTpr_Appmnuoptname
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptname ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptname_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptname = value;
            SetDirty("AppMnuOptName");
         }

      }

      /// <summary>
      /// Flag to 1, value to "", then SetDirty with the same name as the property. Example:
      /// afterwards gxTpr_Appmnuoptname reads "" and gxTpr_Appmnuoptname_N reads 1. Assigning ""
      /// through the property instead leaves the flag at 0.
      /// </summary>
      public void gxTv_SdtAppMenuOption_Appmnuoptname_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptname_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptname = "";
         SetDirty("AppMnuOptName");
      }

      /// <summary>
      /// Same null pattern as the name, through AppMnuOptDsc_N and its SetNull method.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptDsc" )]
      [XmlElement(ElementName = "AppMnuOptDsc" )]
      public string gxTpr_Appmnuoptdsc
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptdsc ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptdsc_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptdsc = value;
            SetDirty("AppMnuOptDsc");
         }

      }

      public void gxTv_SdtAppMenuOption_Appmnuoptdsc_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptdsc_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptdsc = "";
         SetDirty("AppMnuOptDsc");
      }

      /// <summary>
      /// Numeric field with a null flag. Example: assigning 0 gives value 0 with flag 0, while the
      /// SetNull method gives value 0 with flag 1. Only the flag separates the two.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptRelAppId" )]
      [XmlElement(ElementName = "AppMnuOptRelAppId" )]
      public long gxTpr_Appmnuoptrelappid
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelappid ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelappid_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptrelappid = value;
            SetDirty("AppMnuOptRelAppId");
         }

      }

      /// <summary>
      /// For the long fields the null reset writes 0 rather than "".
      /// </summary>
      public void gxTv_SdtAppMenuOption_Appmnuoptrelappid_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptrelappid_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptrelappid = 0;
         SetDirty("AppMnuOptRelAppId");
      }

      /// <summary>
      /// String field with the usual null flag; the setter clears AppMnuOptResource_N to 0.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptResource" )]
      [XmlElement(ElementName = "AppMnuOptResource" )]
      public string gxTpr_Appmnuoptresource
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptresource ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptresource_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptresource = value;
            SetDirty("AppMnuOptResource");
         }

      }

      /// <summary>
      /// Flag to 1 and value to "", then SetDirty("AppMnuOptResource").
      /// </summary>
      public void gxTv_SdtAppMenuOption_Appmnuoptresource_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptresource_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptresource = "";
         SetDirty("AppMnuOptResource");
      }

      /// <summary>
      /// String field handled like AppMnuOptResource, with its own flag and SetNull method.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptRelPrmPar" )]
      [XmlElement(ElementName = "AppMnuOptRelPrmPar" )]
      public string gxTpr_Appmnuoptrelprmpar
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelprmpar ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptrelprmpar = value;
            SetDirty("AppMnuOptRelPrmPar");
         }

      }

      public void gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptrelprmpar = "";
         SetDirty("AppMnuOptRelPrmPar");
      }

      /// <summary>
      /// Second long field with a null flag. Its SetNull method below likewise stores 0 and sets
      /// the flag to 1.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptRelMnuId" )]
      [XmlElement(ElementName = "AppMnuOptRelMnuId" )]
      public long gxTpr_Appmnuoptrelmnuid
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelmnuid ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptrelmnuid = value;
            SetDirty("AppMnuOptRelMnuId");
         }

      }

      /// <summary>
      /// Flag to 1, value to 0, then SetDirty("AppMnuOptRelMnuId").
      /// </summary>
      public void gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptrelmnuid = 0;
         SetDirty("AppMnuOptRelMnuId");
      }

      /// <summary>
      /// Date field with a null flag. Any assignment, including DateTime.MinValue, sets
      /// AppMnuOptUpdDate_N to 0.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptUpdDate" )]
      [XmlElement(ElementName = "AppMnuOptUpdDate" )]
      public DateTime gxTpr_Appmnuoptupddate
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptupddate ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptupddate_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptupddate = value;
            SetDirty("AppMnuOptUpdDate");
         }

      }

      /// <summary>
      /// For dates the null reset writes DateTime.MinValue. Example: after this call the date reads
      /// DateTime.MinValue with flag 1; assigning DateTime.MinValue through the property gives the
      /// same date with flag 0.
      /// </summary>
      public void gxTv_SdtAppMenuOption_Appmnuoptupddate_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptupddate_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptupddate = (DateTime)(DateTime.MinValue);
         SetDirty("AppMnuOptUpdDate");
      }

      /// <summary>
      /// Unlike the AppMenu update user, this field has an _N flag and a SetNull method.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptUpdUser" )]
      [XmlElement(ElementName = "AppMnuOptUpdUser" )]
      public string gxTpr_Appmnuoptupduser
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptupduser ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptupduser_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptupduser = value;
            SetDirty("AppMnuOptUpdUser");
         }

      }

      public void gxTv_SdtAppMenuOption_Appmnuoptupduser_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptupduser_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptupduser = "";
         SetDirty("AppMnuOptUpdUser");
      }

      /// <summary>
      /// int field with no _N flag. It starts at the C# default 0 and can only be changed by
      /// assignment.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptOrder" )]
      [XmlElement(ElementName = "AppMnuOptOrder" )]
      public int gxTpr_Appmnuoptorder
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptorder ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptorder = value;
            SetDirty("AppMnuOptOrder");
         }

      }

      /// <summary>
      /// No _N flag, so this string cannot be marked null; initialize starts it at "".
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptType" )]
      [XmlElement(ElementName = "AppMnuOptType" )]
      public string gxTpr_Appmnuopttype
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuopttype ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuopttype = value;
            SetDirty("AppMnuOptType");
         }

      }

      /// <summary>
      /// Has an _N flag, unlike AppMnuOptGUID; the setter clears AppMnuOptRelPrmGUID_N to 0.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptRelPrmGUID" )]
      [XmlElement(ElementName = "AppMnuOptRelPrmGUID" )]
      public string gxTpr_Appmnuoptrelprmguid
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelprmguid ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptrelprmguid = value;
            SetDirty("AppMnuOptRelPrmGUID");
         }

      }

      /// <summary>
      /// Flag to 1, value to "", then SetDirty("AppMnuOptRelPrmGUID").
      /// </summary>
      public void gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptrelprmguid = "";
         SetDirty("AppMnuOptRelPrmGUID");
      }

      /// <summary>
      /// Creation date with a null flag, handled like AppMnuOptUpdDate.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptCreDate" )]
      [XmlElement(ElementName = "AppMnuOptCreDate" )]
      public DateTime gxTpr_Appmnuoptcredate
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptcredate ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptcredate_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptcredate = value;
            SetDirty("AppMnuOptCreDate");
         }

      }

      /// <summary>
      /// Flag to 1 and date to DateTime.MinValue before SetDirty.
      /// </summary>
      public void gxTv_SdtAppMenuOption_Appmnuoptcredate_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptcredate_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptcredate = (DateTime)(DateTime.MinValue);
         SetDirty("AppMnuOptCreDate");
      }

      /// <summary>
      /// Last scalar field with a null flag. Its setter and SetNull method follow the string
      /// pattern.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptCreUser" )]
      [XmlElement(ElementName = "AppMnuOptCreUser" )]
      public string gxTpr_Appmnuoptcreuser
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptcreuser ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptcreuser_N = 0;
            gxTv_SdtAppMenuOption_Appmnuoptcreuser = value;
            SetDirty("AppMnuOptCreUser");
         }

      }

      /// <summary>
      /// Flag to 1, value to "", then SetDirty("AppMnuOptCreUser").
      /// </summary>
      public void gxTv_SdtAppMenuOption_Appmnuoptcreuser_SetNull( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptcreuser_N = 1;
         gxTv_SdtAppMenuOption_Appmnuoptcreuser = "";
         SetDirty("AppMnuOptCreUser");
      }

      /// <summary>
      /// Stores whatever collection reference is given, null included, and calls SetDirty("Lng").
      /// The key setters' null checks cover a null stored here.
      /// </summary>
      [SoapElement(ElementName = "Lng" )]
      [XmlElement(ElementName = "Lng" )]
      public GXBCLevelCollection<SdtAppMenuOption_Language> gxTpr_Lng
      {
         get {
            return gxTv_SdtAppMenuOption_Lng ;
         }

         set {
            gxTv_SdtAppMenuOption_Lng = value;
            SetDirty("Lng");
         }

      }

      /// <summary>
      /// Works like Lng for the Prop collection. Replacing it means a later key change marks the
      /// items of the new collection, not those of the old one.
      /// </summary>
      [SoapElement(ElementName = "Prop" )]
      [XmlElement(ElementName = "Prop" )]
      public GXBCLevelCollection<SdtAppMenuOption_Property> gxTpr_Prop
      {
         get {
            return gxTv_SdtAppMenuOption_Prop ;
         }

         set {
            gxTv_SdtAppMenuOption_Prop = value;
            SetDirty("Prop");
         }

      }

      /// <summary>
      /// No SetDirty call here. The key setters bypass this property and write "INS" directly to
      /// the field.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppMenuOption_Mode ;
         }

         set {
            gxTv_SdtAppMenuOption_Mode = value;
         }

      }

      /// <summary>
      /// initialize does not touch this field, and no other code in the class writes it, so it
      /// stays 0 until set through this property.
      /// </summary>
      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppMenuOption_Initialized ;
         }

         set {
            gxTv_SdtAppMenuOption_Initialized = value;
         }

      }

      /// <summary>
      /// The _Z properties are plain get and set with no SetDirty. The key-setter reset and
      /// initialize are the only other code here that changes them.
      /// </summary>
      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Repid_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppId_Z" )]
      [XmlElement(ElementName = "AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appid_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuId_Z" )]
      [XmlElement(ElementName = "AppMnuId_Z" )]
      public long gxTpr_Appmnuid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuid_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptId_Z" )]
      [XmlElement(ElementName = "AppMnuOptId_Z" )]
      public long gxTpr_Appmnuoptid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptid_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptGUID_Z" )]
      [XmlElement(ElementName = "AppMnuOptGUID_Z" )]
      public string gxTpr_Appmnuoptguid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptguid_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptName_Z" )]
      [XmlElement(ElementName = "AppMnuOptName_Z" )]
      public string gxTpr_Appmnuoptname_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptname_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptname_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptDsc_Z" )]
      [XmlElement(ElementName = "AppMnuOptDsc_Z" )]
      public string gxTpr_Appmnuoptdsc_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptdsc_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptdsc_Z = value;
         }

      }

      /// <summary>
      /// Numeric _Z fields for nullable values have no flag of their own. The key reset sets this
      /// one to 0, the same as for a non-nullable number.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptRelAppId_Z" )]
      [XmlElement(ElementName = "AppMnuOptRelAppId_Z" )]
      public long gxTpr_Appmnuoptrelappid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelappid_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelappid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptResource_Z" )]
      [XmlElement(ElementName = "AppMnuOptResource_Z" )]
      public string gxTpr_Appmnuoptresource_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptresource_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptresource_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptRelPrmPar_Z" )]
      [XmlElement(ElementName = "AppMnuOptRelPrmPar_Z" )]
      public string gxTpr_Appmnuoptrelprmpar_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptRelMnuId_Z" )]
      [XmlElement(ElementName = "AppMnuOptRelMnuId_Z" )]
      public long gxTpr_Appmnuoptrelmnuid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptUpdDate_Z" )]
      [XmlElement(ElementName = "AppMnuOptUpdDate_Z" )]
      public DateTime gxTpr_Appmnuoptupddate_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptupddate_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptupddate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptUpdUser_Z" )]
      [XmlElement(ElementName = "AppMnuOptUpdUser_Z" )]
      public string gxTpr_Appmnuoptupduser_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptupduser_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptupduser_Z = value;
         }

      }

      /// <summary>
      /// int copy of AppMnuOptOrder, reset to 0 along with the other _Z fields.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptOrder_Z" )]
      [XmlElement(ElementName = "AppMnuOptOrder_Z" )]
      public int gxTpr_Appmnuoptorder_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptorder_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptorder_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptType_Z" )]
      [XmlElement(ElementName = "AppMnuOptType_Z" )]
      public string gxTpr_Appmnuopttype_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuopttype_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuopttype_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptRelPrmGUID_Z" )]
      [XmlElement(ElementName = "AppMnuOptRelPrmGUID_Z" )]
      public string gxTpr_Appmnuoptrelprmguid_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptCreDate_Z" )]
      [XmlElement(ElementName = "AppMnuOptCreDate_Z" )]
      public DateTime gxTpr_Appmnuoptcredate_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptcredate_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptcredate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptCreUser_Z" )]
      [XmlElement(ElementName = "AppMnuOptCreUser_Z" )]
      public string gxTpr_Appmnuoptcreuser_Z
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptcreuser_Z ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptcreuser_Z = value;
         }

      }

      /// <summary>
      /// The _N properties write the flag directly. Setting 1 here, unlike the matching SetNull
      /// method, neither clears the value nor calls SetDirty.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptName_N" )]
      [XmlElement(ElementName = "AppMnuOptName_N" )]
      public short gxTpr_Appmnuoptname_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptname_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptname_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptDsc_N" )]
      [XmlElement(ElementName = "AppMnuOptDsc_N" )]
      public short gxTpr_Appmnuoptdsc_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptdsc_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptdsc_N = value;
         }

      }

      /// <summary>
      /// Example: with AppMnuOptRelAppId holding 7, setting this flag to 1 leaves 7 in place. The
      /// SetNull method would store 0.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptRelAppId_N" )]
      [XmlElement(ElementName = "AppMnuOptRelAppId_N" )]
      public short gxTpr_Appmnuoptrelappid_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelappid_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelappid_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptResource_N" )]
      [XmlElement(ElementName = "AppMnuOptResource_N" )]
      public short gxTpr_Appmnuoptresource_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptresource_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptresource_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptRelPrmPar_N" )]
      [XmlElement(ElementName = "AppMnuOptRelPrmPar_N" )]
      public short gxTpr_Appmnuoptrelprmpar_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptRelMnuId_N" )]
      [XmlElement(ElementName = "AppMnuOptRelMnuId_N" )]
      public short gxTpr_Appmnuoptrelmnuid_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_N = value;
         }

      }

      /// <summary>
      /// Setting this to 0 does not restore any date. The value stays at whatever was last stored,
      /// DateTime.MinValue after a SetNull.
      /// </summary>
      [SoapElement(ElementName = "AppMnuOptUpdDate_N" )]
      [XmlElement(ElementName = "AppMnuOptUpdDate_N" )]
      public short gxTpr_Appmnuoptupddate_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptupddate_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptupddate_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptUpdUser_N" )]
      [XmlElement(ElementName = "AppMnuOptUpdUser_N" )]
      public short gxTpr_Appmnuoptupduser_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptupduser_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptupduser_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptRelPrmGUID_N" )]
      [XmlElement(ElementName = "AppMnuOptRelPrmGUID_N" )]
      public short gxTpr_Appmnuoptrelprmguid_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptCreDate_N" )]
      [XmlElement(ElementName = "AppMnuOptCreDate_N" )]
      public short gxTpr_Appmnuoptcredate_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptcredate_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptcredate_N = value;
         }

      }

      [SoapElement(ElementName = "AppMnuOptCreUser_N" )]
      [XmlElement(ElementName = "AppMnuOptCreUser_N" )]
      public short gxTpr_Appmnuoptcreuser_N
      {
         get {
            return gxTv_SdtAppMenuOption_Appmnuoptcreuser_N ;
         }

         set {
            gxTv_SdtAppMenuOption_Appmnuoptcreuser_N = value;
         }

      }

      /// <summary>
      /// Both constructors call this before any field is read. Strings become "", both dates and
      /// their _Z copies DateTime.MinValue, and Mode "". Keys, AppMnuOptRelAppId,
      /// AppMnuOptRelMnuId, AppMnuOptOrder, all eleven _N flags and Initialized keep the C# default
      /// 0, so a fresh object reports every nullable field as not null. The Lng and Prop
      /// collections are created anew under "AppMenuOption.Language" and "AppMenuOption.Property",
      /// so a repeated call replaces the existing references.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppMenuOption_Appmnuoptguid = "";
         gxTv_SdtAppMenuOption_Appmnuoptname = "";
         gxTv_SdtAppMenuOption_Appmnuoptdsc = "";
         gxTv_SdtAppMenuOption_Appmnuoptresource = "";
         gxTv_SdtAppMenuOption_Appmnuoptrelprmpar = "";
         gxTv_SdtAppMenuOption_Appmnuoptupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppMenuOption_Appmnuoptupduser = "";
         gxTv_SdtAppMenuOption_Appmnuopttype = "";
         gxTv_SdtAppMenuOption_Appmnuoptrelprmguid = "";
         gxTv_SdtAppMenuOption_Appmnuoptcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppMenuOption_Appmnuoptcreuser = "";
         gxTv_SdtAppMenuOption_Lng = new GXBCLevelCollection<SdtAppMenuOption_Language>( context, "AppMenuOption.Language", "genexus.security");
         gxTv_SdtAppMenuOption_Prop = new GXBCLevelCollection<SdtAppMenuOption_Property>( context, "AppMenuOption.Property", "genexus.security");
         gxTv_SdtAppMenuOption_Mode = "";
         gxTv_SdtAppMenuOption_Appmnuoptguid_Z = "";
         gxTv_SdtAppMenuOption_Appmnuoptname_Z = "";
         gxTv_SdtAppMenuOption_Appmnuoptdsc_Z = "";
         gxTv_SdtAppMenuOption_Appmnuoptresource_Z = "";
         gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_Z = "";
         gxTv_SdtAppMenuOption_Appmnuoptupddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppMenuOption_Appmnuoptupduser_Z = "";
         gxTv_SdtAppMenuOption_Appmnuopttype_Z = "";
         gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_Z = "";
         gxTv_SdtAppMenuOption_Appmnuoptcredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppMenuOption_Appmnuoptcreuser_Z = "";
      }

      /// <summary>
      /// The four key values, compared by the key setters against each new assignment.
      /// </summary>
      protected int gxTv_SdtAppMenuOption_Repid ;
      protected long gxTv_SdtAppMenuOption_Appid ;
      protected long gxTv_SdtAppMenuOption_Appmnuid ;
      protected long gxTv_SdtAppMenuOption_Appmnuoptid ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptguid ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptname ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptdsc ;
      protected long gxTv_SdtAppMenuOption_Appmnuoptrelappid ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptresource ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptrelprmpar ;
      protected long gxTv_SdtAppMenuOption_Appmnuoptrelmnuid ;
      protected DateTime gxTv_SdtAppMenuOption_Appmnuoptupddate ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptupduser ;
      protected int gxTv_SdtAppMenuOption_Appmnuoptorder ;
      protected string gxTv_SdtAppMenuOption_Appmnuopttype ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptrelprmguid ;
      protected DateTime gxTv_SdtAppMenuOption_Appmnuoptcredate ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptcreuser ;
      /// <summary>
      /// Backing fields for the child collections that initialize creates and that the key setters
      /// walk.
      /// </summary>
      protected GXBCLevelCollection<SdtAppMenuOption_Language> gxTv_SdtAppMenuOption_Lng ;
      protected GXBCLevelCollection<SdtAppMenuOption_Property> gxTv_SdtAppMenuOption_Prop ;
      protected string gxTv_SdtAppMenuOption_Mode ;
      protected short gxTv_SdtAppMenuOption_Initialized ;
      /// <summary>
      /// Eighteen _Z fields, one per scalar value, all cleared together when any key changes.
      /// </summary>
      protected int gxTv_SdtAppMenuOption_Repid_Z ;
      protected long gxTv_SdtAppMenuOption_Appid_Z ;
      protected long gxTv_SdtAppMenuOption_Appmnuid_Z ;
      protected long gxTv_SdtAppMenuOption_Appmnuoptid_Z ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptguid_Z ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptname_Z ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptdsc_Z ;
      protected long gxTv_SdtAppMenuOption_Appmnuoptrelappid_Z ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptresource_Z ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_Z ;
      protected long gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_Z ;
      protected DateTime gxTv_SdtAppMenuOption_Appmnuoptupddate_Z ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptupduser_Z ;
      protected int gxTv_SdtAppMenuOption_Appmnuoptorder_Z ;
      protected string gxTv_SdtAppMenuOption_Appmnuopttype_Z ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_Z ;
      protected DateTime gxTv_SdtAppMenuOption_Appmnuoptcredate_Z ;
      protected string gxTv_SdtAppMenuOption_Appmnuoptcreuser_Z ;
      /// <summary>
      /// Eleven null flags: 1 after the matching SetNull method, 0 after any assignment through the
      /// value property.
      /// </summary>
      protected short gxTv_SdtAppMenuOption_Appmnuoptname_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptdsc_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptrelappid_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptresource_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptrelprmpar_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptrelmnuid_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptupddate_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptupduser_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptrelprmguid_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptcredate_N ;
      protected short gxTv_SdtAppMenuOption_Appmnuoptcreuser_N ;
   }

}
