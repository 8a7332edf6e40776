/*
 * Holds one property entry of an application permission: an id, a token, a value, and the creation
 * and update user and date, serialized under the element names in its XML and SOAP attributes.
 * Both constructors run initialize, which sets every string to empty and every date to
 * DateTime.MinValue, while all short flags keep their default of 0. Data-property setters set
 * Modified to 1, store the value and pass the element name to SetDirty. The four user and date
 * fields also carry an _N flag: their setters clear it to 0, and the matching SetNull method sets
 * it to 1 and puts the empty value back. Mode, Modified, Initialized and the _Z and _N properties
 * are plain stores.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppPermission.Property" )]
   [XmlType(TypeName = "AppPermission.Property" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppPermission_Property : GxUserType
   {
      public SdtAppPermission_Property( )
      {
         /* Constructor for serialization */
         initialize();
      }

      /// <summary>
      /// Stores the supplied context in the field inherited from GxUserType before initialize runs;
      /// the parameterless constructor does not assign that field.
      /// </summary>
      public SdtAppPermission_Property( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Id, token and value have no _N flag and no SetNull method, so setting them only sets
      /// Modified to 1 and calls SetDirty with the element name.
      /// </summary>
      [SoapElement(ElementName = "AppPrmPropId" )]
      [XmlElement(ElementName = "AppPrmPropId" )]
      public string gxTpr_Appprmpropid
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropid ;
         }

         set {
            gxTv_SdtAppPermission_Property_Modified = 1;
            gxTv_SdtAppPermission_Property_Appprmpropid = value;
            SetDirty("AppPrmPropId");
         }

      }

      [SoapElement(ElementName = "AppPrmPropToken" )]
      [XmlElement(ElementName = "AppPrmPropToken" )]
      public string gxTpr_Appprmproptoken
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmproptoken ;
         }

         set {
            gxTv_SdtAppPermission_Property_Modified = 1;
            gxTv_SdtAppPermission_Property_Appprmproptoken = value;
            SetDirty("AppPrmPropToken");
         }

      }

      /// <summary>
      /// Setting UpdUser, even to an empty string, clears its _N flag. An empty string written here
      /// therefore counts as a present value, while the same empty string left by SetNull comes
      /// with _N set to 1.
      /// </summary>
      [SoapElement(ElementName = "AppPrmPropUpdUser" )]
      [XmlElement(ElementName = "AppPrmPropUpdUser" )]
      public string gxTpr_Appprmpropupduser
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropupduser ;
         }

         set {
            gxTv_SdtAppPermission_Property_Modified = 1;
            gxTv_SdtAppPermission_Property_Appprmpropupduser_N = 0;
            gxTv_SdtAppPermission_Property_Appprmpropupduser = value;
            SetDirty("AppPrmPropUpdUser");
         }

      }

      /// <summary>
      /// Marks UpdUser null by setting _N to 1, emptying the value and passing the element name to
      /// SetDirty, but it leaves Modified as it was. Example: on a fresh object this leaves
      /// Modified at 0 and UpdUser_N at 1; calling the setter afterwards makes Modified 1 and
      /// UpdUser_N 0 again.
      /// </summary>
      public void gxTv_SdtAppPermission_Property_Appprmpropupduser_SetNull( )
      {
         gxTv_SdtAppPermission_Property_Appprmpropupduser_N = 1;
         gxTv_SdtAppPermission_Property_Appprmpropupduser = "";
         SetDirty("AppPrmPropUpdUser");
      }

      /// <summary>
      /// The date setters follow the same order as the user setters: Modified to 1, _N cleared,
      /// value stored, then SetDirty.
      /// </summary>
      [SoapElement(ElementName = "AppPrmPropUpdDate" )]
      [XmlElement(ElementName = "AppPrmPropUpdDate" )]
      public DateTime gxTpr_Appprmpropupddate
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropupddate ;
         }

         set {
            gxTv_SdtAppPermission_Property_Modified = 1;
            gxTv_SdtAppPermission_Property_Appprmpropupddate_N = 0;
            gxTv_SdtAppPermission_Property_Appprmpropupddate = value;
            SetDirty("AppPrmPropUpdDate");
         }

      }

      /// <summary>
      /// Marks UpdDate null by setting _N to 1 and the date to DateTime.MinValue, the same value
      /// initialize uses. A never-set date and a nulled one both read MinValue, and only UpdDate_N
      /// (0 versus 1) tells them apart.
      /// </summary>
      public void gxTv_SdtAppPermission_Property_Appprmpropupddate_SetNull( )
      {
         gxTv_SdtAppPermission_Property_Appprmpropupddate_N = 1;
         gxTv_SdtAppPermission_Property_Appprmpropupddate = (DateTime)(DateTime.MinValue);
         SetDirty("AppPrmPropUpdDate");
      }

      [SoapElement(ElementName = "AppPrmPropValue" )]
      [XmlElement(ElementName = "AppPrmPropValue" )]
      public string gxTpr_Appprmpropvalue
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropvalue ;
         }

         set {
            gxTv_SdtAppPermission_Property_Modified = 1;
            gxTv_SdtAppPermission_Property_Appprmpropvalue = value;
            SetDirty("AppPrmPropValue");
         }

      }

      /// <summary>
      /// The creation user works like the update user: this setter clears CreUser_N, and CreUser's
      /// SetNull sets it to 1 and empties the value.
      /// </summary>
      [SoapElement(ElementName = "AppPrmPropCreUser" )]
      [XmlElement(ElementName = "AppPrmPropCreUser" )]
      public string gxTpr_Appprmpropcreuser
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropcreuser ;
         }

         set {
            gxTv_SdtAppPermission_Property_Modified = 1;
            gxTv_SdtAppPermission_Property_Appprmpropcreuser_N = 0;
            gxTv_SdtAppPermission_Property_Appprmpropcreuser = value;
            SetDirty("AppPrmPropCreUser");
         }

      }

      public void gxTv_SdtAppPermission_Property_Appprmpropcreuser_SetNull( )
      {
         gxTv_SdtAppPermission_Property_Appprmpropcreuser_N = 1;
         gxTv_SdtAppPermission_Property_Appprmpropcreuser = "";
         SetDirty("AppPrmPropCreUser");
      }

      /// <summary>
      /// The setter clears CreDate_N, so any date written here, DateTime.MinValue included, counts
      /// as present.
      /// </summary>
      [SoapElement(ElementName = "AppPrmPropCreDate" )]
      [XmlElement(ElementName = "AppPrmPropCreDate" )]
      public DateTime gxTpr_Appprmpropcredate
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropcredate ;
         }

         set {
            gxTv_SdtAppPermission_Property_Modified = 1;
            gxTv_SdtAppPermission_Property_Appprmpropcredate_N = 0;
            gxTv_SdtAppPermission_Property_Appprmpropcredate = value;
            SetDirty("AppPrmPropCreDate");
         }

      }

      /// <summary>
      /// Like the other SetNull methods it leaves Modified unchanged, so the SetDirty call with the
      /// element name is the only mark it makes besides the flag and value.
      /// </summary>
      public void gxTv_SdtAppPermission_Property_Appprmpropcredate_SetNull( )
      {
         gxTv_SdtAppPermission_Property_Appprmpropcredate_N = 1;
         gxTv_SdtAppPermission_Property_Appprmpropcredate = (DateTime)(DateTime.MinValue);
         SetDirty("AppPrmPropCreDate");
      }

      /// <summary>
      /// Mode is stored as given, so changing it leaves Modified unchanged and does not call
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppPermission_Property_Mode ;
         }

         set {
            gxTv_SdtAppPermission_Property_Mode = value;
         }

      }

      /// <summary>
      /// Modified is 0 after construction and becomes 1 on any data-property set but not on
      /// SetNull; this setter accepts any short.
      /// </summary>
      [SoapElement(ElementName = "Modified" )]
      [XmlElement(ElementName = "Modified" )]
      public short gxTpr_Modified
      {
         get {
            return gxTv_SdtAppPermission_Property_Modified ;
         }

         set {
            gxTv_SdtAppPermission_Property_Modified = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppPermission_Property_Initialized ;
         }

         set {
            gxTv_SdtAppPermission_Property_Initialized = value;
         }

      }

      /// <summary>
      /// No data setter and no SetNull method writes the _Z values; each one changes only through
      /// its own setter or initialize.
      /// </summary>
      [SoapElement(ElementName = "AppPrmPropId_Z" )]
      [XmlElement(ElementName = "AppPrmPropId_Z" )]
      public string gxTpr_Appprmpropid_Z
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropid_Z ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPropToken_Z" )]
      [XmlElement(ElementName = "AppPrmPropToken_Z" )]
      public string gxTpr_Appprmproptoken_Z
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmproptoken_Z ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmproptoken_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPropUpdUser_Z" )]
      [XmlElement(ElementName = "AppPrmPropUpdUser_Z" )]
      public string gxTpr_Appprmpropupduser_Z
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropupduser_Z ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropupduser_Z = value;
         }

      }

      /// <summary>
      /// The date _Z values start at DateTime.MinValue, like the main dates.
      /// </summary>
      [SoapElement(ElementName = "AppPrmPropUpdDate_Z" )]
      [XmlElement(ElementName = "AppPrmPropUpdDate_Z" )]
      public DateTime gxTpr_Appprmpropupddate_Z
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropupddate_Z ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropupddate_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPropValue_Z" )]
      [XmlElement(ElementName = "AppPrmPropValue_Z" )]
      public string gxTpr_Appprmpropvalue_Z
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropvalue_Z ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropvalue_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPropCreUser_Z" )]
      [XmlElement(ElementName = "AppPrmPropCreUser_Z" )]
      public string gxTpr_Appprmpropcreuser_Z
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropcreuser_Z ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropcreuser_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPropCreDate_Z" )]
      [XmlElement(ElementName = "AppPrmPropCreDate_Z" )]
      public DateTime gxTpr_Appprmpropcredate_Z
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropcredate_Z ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropcredate_Z = value;
         }

      }

      /// <summary>
      /// Writing an _N property directly changes only the flag, leaving the value, Modified and
      /// SetDirty alone. Setting it to 0 after SetNull therefore leaves an empty string or
      /// DateTime.MinValue that reads as a present value.
      /// </summary>
      [SoapElement(ElementName = "AppPrmPropUpdUser_N" )]
      [XmlElement(ElementName = "AppPrmPropUpdUser_N" )]
      public short gxTpr_Appprmpropupduser_N
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropupduser_N ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropupduser_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPropUpdDate_N" )]
      [XmlElement(ElementName = "AppPrmPropUpdDate_N" )]
      public short gxTpr_Appprmpropupddate_N
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropupddate_N ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropupddate_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPropCreUser_N" )]
      [XmlElement(ElementName = "AppPrmPropCreUser_N" )]
      public short gxTpr_Appprmpropcreuser_N
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropcreuser_N ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropcreuser_N = value;
         }

      }

      [SoapElement(ElementName = "AppPrmPropCreDate_N" )]
      [XmlElement(ElementName = "AppPrmPropCreDate_N" )]
      public short gxTpr_Appprmpropcredate_N
      {
         get {
            return gxTv_SdtAppPermission_Property_Appprmpropcredate_N ;
         }

         set {
            gxTv_SdtAppPermission_Property_Appprmpropcredate_N = value;
         }

      }

      /// <summary>
      /// Sets the seven data values, their _Z values and Mode back to empty or DateTime.MinValue,
      /// but leaves the four _N flags, Modified and Initialized unchanged, so calling it after
      /// SetNull keeps those fields flagged null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppPermission_Property_Appprmpropid = "";
         gxTv_SdtAppPermission_Property_Appprmproptoken = "";
         gxTv_SdtAppPermission_Property_Appprmpropupduser = "";
         // DateTime.MinValue serves as the empty date, the same value the SetNull methods store.
         gxTv_SdtAppPermission_Property_Appprmpropupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppPermission_Property_Appprmpropvalue = "";
         gxTv_SdtAppPermission_Property_Appprmpropcreuser = "";
         gxTv_SdtAppPermission_Property_Appprmpropcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppPermission_Property_Mode = "";
         gxTv_SdtAppPermission_Property_Appprmpropid_Z = "";
         gxTv_SdtAppPermission_Property_Appprmproptoken_Z = "";
         gxTv_SdtAppPermission_Property_Appprmpropupduser_Z = "";
         gxTv_SdtAppPermission_Property_Appprmpropupddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtAppPermission_Property_Appprmpropvalue_Z = "";
         gxTv_SdtAppPermission_Property_Appprmpropcreuser_Z = "";
         gxTv_SdtAppPermission_Property_Appprmpropcredate_Z = (DateTime)(DateTime.MinValue);
      }

      /// <summary>
      /// The backing fields are protected, so a subclass can write them directly and skip the
      /// Modified, _N and SetDirty handling that the public setters apply.
      /// </summary>
      protected string gxTv_SdtAppPermission_Property_Appprmpropid ;
      protected string gxTv_SdtAppPermission_Property_Appprmproptoken ;
      protected string gxTv_SdtAppPermission_Property_Appprmpropupduser ;
      protected DateTime gxTv_SdtAppPermission_Property_Appprmpropupddate ;
      protected string gxTv_SdtAppPermission_Property_Appprmpropvalue ;
      protected string gxTv_SdtAppPermission_Property_Appprmpropcreuser ;
      protected DateTime gxTv_SdtAppPermission_Property_Appprmpropcredate ;
      protected string gxTv_SdtAppPermission_Property_Mode ;
      protected short gxTv_SdtAppPermission_Property_Modified ;
      protected short gxTv_SdtAppPermission_Property_Initialized ;
      protected string gxTv_SdtAppPermission_Property_Appprmpropid_Z ;
      protected string gxTv_SdtAppPermission_Property_Appprmproptoken_Z ;
      protected string gxTv_SdtAppPermission_Property_Appprmpropupduser_Z ;
      protected DateTime gxTv_SdtAppPermission_Property_Appprmpropupddate_Z ;
      protected string gxTv_SdtAppPermission_Property_Appprmpropvalue_Z ;
      protected string gxTv_SdtAppPermission_Property_Appprmpropcreuser_Z ;
      protected DateTime gxTv_SdtAppPermission_Property_Appprmpropcredate_Z ;
      /// <summary>
      /// initialize does not assign the _N flags, so they start at the short default of 0, meaning
      /// not null, and only setters or SetNull change them.
      /// </summary>
      protected short gxTv_SdtAppPermission_Property_Appprmpropupduser_N ;
      protected short gxTv_SdtAppPermission_Property_Appprmpropupddate_N ;
      protected short gxTv_SdtAppPermission_Property_Appprmpropcreuser_N ;
      protected short gxTv_SdtAppPermission_Property_Appprmpropcredate_N ;
   }

}
