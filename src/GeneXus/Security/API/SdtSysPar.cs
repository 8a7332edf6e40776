/*
 * Holds one system parameter as an id and a value, on top of GxSilentTrnSdt. The context
 * constructor attaches a syspar_bc transaction, and Load passes an id through that transaction as
 * a key. Only SysParId and SysParVal call SetDirty when written. Mode, Initialized and the _Z
 * properties store values without side effects.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "SysPar" )]
   [XmlType(TypeName = "SysPar" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtSysPar : GxSilentTrnSdt
   {
      /// <summary>
      /// This constructor calls initialize but not SetTransaction, so it attaches no transaction of
      /// its own.
      /// </summary>
      public SdtSysPar( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSysPar( IGxContext context )
      {
         this.context = context;
         initialize();
         // The transaction is attached after initialize, so the fields are already empty strings
         // by the time syspar_bc is created with the same context.
         SetTransaction(new syspar_bc(context));
      }

      /// <summary>
      /// The id is wrapped as the only element of the key array handed to LoadKey. Load works
      /// through the transaction obtained from getTransaction, which the context constructor set.
      /// </summary>
      public void Load( string AVSysParId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(string)AVSysParId});
      }

      [SoapElement(ElementName = "SysParId" )]
      [XmlElement(ElementName = "SysParId" )]
      public string gxTpr_Sysparid
      {
         get {
            return gxTv_SdtSysPar_Sysparid ;
         }

         set {
            gxTv_SdtSysPar_Sysparid = value;
            SetDirty("SysParId");
         }

      }

      [SoapElement(ElementName = "SysParVal" )]
      [XmlElement(ElementName = "SysParVal" )]
      public string gxTpr_Sysparval
      {
         get {
            return gxTv_SdtSysPar_Sysparval ;
         }

         set {
            gxTv_SdtSysPar_Sysparval = value;
            SetDirty("SysParVal");
         }

      }

      [SoapElement(ElementName = "Mode" )]
      [XmlElement(ElementName = "Mode" )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtSysPar_Mode ;
         }

         // Mode is stored without calling SetDirty.
         set {
            gxTv_SdtSysPar_Mode = value;
         }

      }

      [SoapElement(ElementName = "Initialized" )]
      [XmlElement(ElementName = "Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtSysPar_Initialized ;
         }

         set {
            gxTv_SdtSysPar_Initialized = value;
         }

      }

      [SoapElement(ElementName = "SysParId_Z" )]
      [XmlElement(ElementName = "SysParId_Z" )]
      public string gxTpr_Sysparid_Z
      {
         get {
            return gxTv_SdtSysPar_Sysparid_Z ;
         }

         // The _Z setters only store their value; neither of them calls SetDirty.
         set {
            gxTv_SdtSysPar_Sysparid_Z = value;
         }

      }

      [SoapElement(ElementName = "SysParVal_Z" )]
      [XmlElement(ElementName = "SysParVal_Z" )]
      public string gxTpr_Sysparval_Z
      {
         get {
            return gxTv_SdtSysPar_Sysparval_Z ;
         }

         set {
            gxTv_SdtSysPar_Sysparval_Z = value;
         }

      }

      /// <summary>
      /// Resets the five string fields. Initialized is not listed and keeps its current value,
      /// which is 0 on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSysPar_Sysparid = "";
         gxTv_SdtSysPar_Sysparval = "";
         gxTv_SdtSysPar_Mode = "";
         gxTv_SdtSysPar_Sysparid_Z = "";
         gxTv_SdtSysPar_Sysparval_Z = "";
      }

      protected string gxTv_SdtSysPar_Sysparid ;
      protected string gxTv_SdtSysPar_Sysparval ;
      protected string gxTv_SdtSysPar_Mode ;
      protected short gxTv_SdtSysPar_Initialized ;
      protected string gxTv_SdtSysPar_Sysparid_Z ;
      protected string gxTv_SdtSysPar_Sysparval_Z ;
   }

}
