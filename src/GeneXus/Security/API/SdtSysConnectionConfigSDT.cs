/*
 * Holds one connection configuration as six strings: key, rep, name, user, password and a JSON
 * text, serialized in the genexus.security namespace. Each setter stores its value and then calls
 * SetDirty with its element name. initialize empties all six fields, so getters on a new instance
 * return empty strings, not null. There is no Modified flag, Mode or _Z field, so changes are
 * recorded only through SetDirty.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
namespace GeneXus.Security.API
{
   [XmlRoot(ElementName = "SysConnectionConfigSDT" )]
   [XmlType(TypeName = "SysConnectionConfigSDT" , Namespace = "genexus.security" )]
   [Serializable]
   public class SdtSysConnectionConfigSDT : GxUserType
   {
      /// <summary>
      /// This constructor leaves context unassigned. initialize here does not read it, so this form
      /// is enough to produce an instance with empty strings.
      /// </summary>
      public SdtSysConnectionConfigSDT( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSysConnectionConfigSDT( IGxContext context )
      {
         // context is stored before initialize to keep the order used by types whose initialize
         // builds context-dependent children.
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName = "SysConnCfgKey" )]
      [XmlElement(ElementName = "SysConnCfgKey" )]
      public string gxTpr_Sysconncfgkey
      {
         get {
            return gxTv_SdtSysConnectionConfigSDT_Sysconncfgkey ;
         }

         set {
            gxTv_SdtSysConnectionConfigSDT_Sysconncfgkey = value;
            SetDirty("SysConnCfgKey");
         }

      }

      [SoapElement(ElementName = "SysConnCfgRep" )]
      [XmlElement(ElementName = "SysConnCfgRep" )]
      public string gxTpr_Sysconncfgrep
      {
         get {
            return gxTv_SdtSysConnectionConfigSDT_Sysconncfgrep ;
         }

         set {
            gxTv_SdtSysConnectionConfigSDT_Sysconncfgrep = value;
            SetDirty("SysConnCfgRep");
         }

      }

      [SoapElement(ElementName = "SysConnCfgName" )]
      [XmlElement(ElementName = "SysConnCfgName" )]
      public string gxTpr_Sysconncfgname
      {
         get {
            return gxTv_SdtSysConnectionConfigSDT_Sysconncfgname ;
         }

         set {
            gxTv_SdtSysConnectionConfigSDT_Sysconncfgname = value;
            SetDirty("SysConnCfgName");
         }

      }

      [SoapElement(ElementName = "SysConnCfgUser" )]
      [XmlElement(ElementName = "SysConnCfgUser" )]
      public string gxTpr_Sysconncfguser
      {
         get {
            return gxTv_SdtSysConnectionConfigSDT_Sysconncfguser ;
         }

         set {
            gxTv_SdtSysConnectionConfigSDT_Sysconncfguser = value;
            SetDirty("SysConnCfgUser");
         }

      }

      [SoapElement(ElementName = "SysConnCfgPwd" )]
      [XmlElement(ElementName = "SysConnCfgPwd" )]
      public string gxTpr_Sysconncfgpwd
      {
         get {
            return gxTv_SdtSysConnectionConfigSDT_Sysconncfgpwd ;
         }

         set {
            gxTv_SdtSysConnectionConfigSDT_Sysconncfgpwd = value;
            SetDirty("SysConnCfgPwd");
         }

      }

      [SoapElement(ElementName = "SysConnCfgJson" )]
      [XmlElement(ElementName = "SysConnCfgJson" )]
      public string gxTpr_Sysconncfgjson
      {
         get {
            return gxTv_SdtSysConnectionConfigSDT_Sysconncfgjson ;
         }

         // Nothing in this type parses or checks the JSON text, so malformed or empty text is
         // stored as given.
         set {
            gxTv_SdtSysConnectionConfigSDT_Sysconncfgjson = value;
            SetDirty("SysConnCfgJson");
         }

      }

      /// <summary>
      /// All six fields become empty strings. Calling it again on a filled instance clears every
      /// value, including SysConnCfgPwd, without calling SetDirty.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSysConnectionConfigSDT_Sysconncfgkey = "";
         gxTv_SdtSysConnectionConfigSDT_Sysconncfgrep = "";
         gxTv_SdtSysConnectionConfigSDT_Sysconncfgname = "";
         gxTv_SdtSysConnectionConfigSDT_Sysconncfguser = "";
         gxTv_SdtSysConnectionConfigSDT_Sysconncfgpwd = "";
         gxTv_SdtSysConnectionConfigSDT_Sysconncfgjson = "";
      }

      protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgkey ;
      protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgrep ;
      protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgname ;
      protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfguser ;
      protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgpwd ;
      protected string gxTv_SdtSysConnectionConfigSDT_Sysconncfgjson ;
   }

}
