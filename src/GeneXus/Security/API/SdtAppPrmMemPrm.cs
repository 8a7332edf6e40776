/*
 * Holds one AppPrmMemPrm record made of four key values (RepId, AppId, a parent string and a child
 * string), a Mode string, an Initialized flag and a _Z copy of each key, all exposed as properties
 * serialized under fixed XML and SOAP element names. The context constructor passes an
 * appprmmemprm_bc to SetTransaction. Load then hands a full key to LoadKey on the object that
 * getTransaction returns. Each key setter compares the new value with the stored one. A real
 * change switches Mode to "INS" and clears all four _Z copies, and every call, changed or not,
 * reports the element name to SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "AppPrmMemPrm" )]
   [XmlType(TypeName = "AppPrmMemPrm" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtAppPrmMemPrm : GxSilentTrnSdt
   {
      /// <summary>
      /// Runs initialize so the strings start as "" rather than null. It assigns no context and
      /// registers no transaction; only the context constructor below does that.
      /// </summary>
      public SdtAppPrmMemPrm( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtAppPrmMemPrm( IGxContext context )
      {
         this.context = context;
         initialize();
         // Passes a new appprmmemprm_bc, built on the same context, to SetTransaction, after
         // initialize has run.
         SetTransaction(new appprmmemprm_bc(context));
      }

      /// <summary>
      /// Packs the four values into an object array in the order RepId, AppId, parent, child and
      /// passes it to LoadKey. Swapping parent and child would put each string in the other's slot.
      /// Nothing is checked here, so zero ids and empty strings are forwarded as they are.
      /// </summary>
      public void Load( int AVRepId ,
                        long AVAppId ,
                        string AVAppPrmMemPrmParent ,
                        string AVAppPrmMemPrmChild )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AVRepId, (long)AVAppId, (string)AVAppPrmMemPrmParent, (string)AVAppPrmMemPrmChild});
      }

      [SoapElement(ElementName = "RepId" )]
      [XmlElement(ElementName = "RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Repid ;
         }

         set {
            // Only a real change counts. If RepId goes from 3 to 5, Mode becomes "INS", both
            // numeric _Z copies become 0 and both string _Z copies become "". Setting 3 again
            // leaves Mode and the _Z copies untouched.
            if ( gxTv_SdtAppPrmMemPrm_Repid != value )
            {
               gxTv_SdtAppPrmMemPrm_Mode = "INS";
               gxTv_SdtAppPrmMemPrm_Repid_Z = 0;
               gxTv_SdtAppPrmMemPrm_Appid_Z = 0;
               gxTv_SdtAppPrmMemPrm_Appprmmemprmparent_Z = "";
               gxTv_SdtAppPrmMemPrm_Appprmmemprmchild_Z = "";
            }
            // The comparison above must run before this assignment; in the other order the old and
            // new values would always be equal and the reset would never happen.
            gxTv_SdtAppPrmMemPrm_Repid = value;
            // Runs even when the value is unchanged, so assigning the same RepId still reports it.
            SetDirty("RepId");
         }

      }

      [SoapElement(ElementName = "AppId" )]
      [XmlElement(ElementName = "AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Appid ;
         }

         set {
            // Any of the four key setters resets the whole _Z set, not just its own copy.
            if ( gxTv_SdtAppPrmMemPrm_Appid != value )
            {
               gxTv_SdtAppPrmMemPrm_Mode = "INS";
               gxTv_SdtAppPrmMemPrm_Repid_Z = 0;
               gxTv_SdtAppPrmMemPrm_Appid_Z = 0;
               gxTv_SdtAppPrmMemPrm_Appprmmemprmparent_Z = "";
               gxTv_SdtAppPrmMemPrm_Appprmmemprmchild_Z = "";
            }
            gxTv_SdtAppPrmMemPrm_Appid = value;
            SetDirty("AppId");
         }

      }

      [SoapElement(ElementName = "AppPrmMemPrmParent" )]
      [XmlElement(ElementName = "AppPrmMemPrmParent" )]
      public string gxTpr_Appprmmemprmparent
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Appprmmemprmparent ;
         }

         set {
            // String != is an ordinal comparison, so a case-only change such as "a" to "A" counts
            // as a change and sets Mode to "INS".
            if ( gxTv_SdtAppPrmMemPrm_Appprmmemprmparent != value )
            {
               gxTv_SdtAppPrmMemPrm_Mode = "INS";
               gxTv_SdtAppPrmMemPrm_Repid_Z = 0;
               gxTv_SdtAppPrmMemPrm_Appid_Z = 0;
               gxTv_SdtAppPrmMemPrm_Appprmmemprmparent_Z = "";
               gxTv_SdtAppPrmMemPrm_Appprmmemprmchild_Z = "";
            }
            gxTv_SdtAppPrmMemPrm_Appprmmemprmparent = value;
            SetDirty("AppPrmMemPrmParent");
         }

      }

      [SoapElement(ElementName = "AppPrmMemPrmChild" )]
      [XmlElement(ElementName = "AppPrmMemPrmChild" )]
      public string gxTpr_Appprmmemprmchild
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Appprmmemprmchild ;
         }

         set {
            if ( gxTv_SdtAppPrmMemPrm_Appprmmemprmchild != value )
            {
               gxTv_SdtAppPrmMemPrm_Mode = "INS";
               gxTv_SdtAppPrmMemPrm_Repid_Z = 0;
               gxTv_SdtAppPrmMemPrm_Appid_Z = 0;
               gxTv_SdtAppPrmMemPrm_Appprmmemprmparent_Z = "";
               gxTv_SdtAppPrmMemPrm_Appprmmemprmchild_Z = "";
            }
            gxTv_SdtAppPrmMemPrm_Appprmmemprmchild = value;
            SetDirty("AppPrmMemPrmChild");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Mode ;
         }

         set {
            // Stores any string with no SetDirty call and no reset of the _Z copies.
            gxTv_SdtAppPrmMemPrm_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Initialized ;
         }

         set {
            gxTv_SdtAppPrmMemPrm_Initialized = value;
         }

      }

      [SoapElement(ElementName = "RepId_Z" )]
      [XmlElement(ElementName = "RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Repid_Z ;
         }

         set {
            gxTv_SdtAppPrmMemPrm_Repid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppId_Z" )]
      [XmlElement(ElementName = "AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Appid_Z ;
         }

         set {
            gxTv_SdtAppPrmMemPrm_Appid_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmMemPrmParent_Z" )]
      [XmlElement(ElementName = "AppPrmMemPrmParent_Z" )]
      public string gxTpr_Appprmmemprmparent_Z
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Appprmmemprmparent_Z ;
         }

         set {
            gxTv_SdtAppPrmMemPrm_Appprmmemprmparent_Z = value;
         }

      }

      [SoapElement(ElementName = "AppPrmMemPrmChild_Z" )]
      [XmlElement(ElementName = "AppPrmMemPrmChild_Z" )]
      public string gxTpr_Appprmmemprmchild_Z
      {
         get {
            return gxTv_SdtAppPrmMemPrm_Appprmmemprmchild_Z ;
         }

         set {
            gxTv_SdtAppPrmMemPrm_Appprmmemprmchild_Z = value;
         }

      }

      /// <summary>
      /// Sets only the string fields. The numeric keys, Initialized and the numeric _Z copies keep
      /// their default 0, so Mode starts as "" rather than "INS".
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppPrmMemPrm_Appprmmemprmparent = "";
         gxTv_SdtAppPrmMemPrm_Appprmmemprmchild = "";
         gxTv_SdtAppPrmMemPrm_Mode = "";
         gxTv_SdtAppPrmMemPrm_Appprmmemprmparent_Z = "";
         gxTv_SdtAppPrmMemPrm_Appprmmemprmchild_Z = "";
      }

      /// <summary>
      /// Current key values behind the gxTpr_ properties.
      /// </summary>
      protected int gxTv_SdtAppPrmMemPrm_Repid ;
      protected long gxTv_SdtAppPrmMemPrm_Appid ;
      protected string gxTv_SdtAppPrmMemPrm_Appprmmemprmparent ;
      protected string gxTv_SdtAppPrmMemPrm_Appprmmemprmchild ;
      protected string gxTv_SdtAppPrmMemPrm_Mode ;
      protected short gxTv_SdtAppPrmMemPrm_Initialized ;
      /// <summary>
      /// Copies that only their own setters write. Any key change clears them.
      /// </summary>
      protected int gxTv_SdtAppPrmMemPrm_Repid_Z ;
      protected long gxTv_SdtAppPrmMemPrm_Appid_Z ;
      protected string gxTv_SdtAppPrmMemPrm_Appprmmemprmparent_Z ;
      protected string gxTv_SdtAppPrmMemPrm_Appprmmemprmchild_Z ;
   }

}
