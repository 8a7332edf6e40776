/*
 * Supplies sixteen cursor definitions for the GAM data store. There is an update and an insert on
 * gam.SysPar, then seven pairs, each reading enabled gam.AuthenticationType rows of one literal
 * type and inserting into gam.AuthenticationTypeProp. getCursors builds the definitions on first
 * use into the static def array. It wraps each one in an UpdateCursor or ForEachCursor at the same
 * index. getResults copies a fetched row into caller buffers for the read cursors. Callers address
 * cursors by index, so def, getCursors and getResults must stay aligned.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.Auth.OAuth;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Holds no state besides the static def array, which all instances share once it is built.
   /// </summary>
   public class gammigra407to408__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and reused after that; null means it has not been built
      /// yet.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Calls cursorDefinitions first because def is null until then. Even indices from 2 to 14
      /// are reads and get a ForEachCursor; index 0, index 1 and the odd indices get an
      /// UpdateCursor, matching the statement kinds in def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
       };
    }

    private void cursorDefinitions( )
    {
       // Guard so the parameter arrays and CursorDef objects are created only on the first call.
       if ( def == null )
       {
          // Parameters for cursor 0: only the new value is a parameter, because the target row is
          // fixed by a literal id in the SQL.
          Object[] prmP00R22;
          prmP00R22 = new Object[] {
          new ParDef("@SysParVal",GXType.NChar,254,0)
          };
          // Parameters for cursor 1: the id as NChar up to 30 and the value as NChar up to 254,
          // the same width as cursor 0's value.
          Object[] prmP00R23;
          prmP00R23 = new Object[] {
          new ParDef("@SysParId",GXType.NChar,30,0) ,
          new ParDef("@SysParVal",GXType.NChar,254,0)
          };
          // The read cursors take no parameters because their filters are literals in the SQL
          // text.
          Object[] prmP00R24;
          prmP00R24 = new Object[] {
          } ;
          Object[] prmP00R25;
          // Every property insert repeats this layout: RepId as Int32 with 9 digits, name and
          // property id as 60-character NChar, token as 40, and a nullable long text value up to
          // 2048.
          prmP00R25 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AutTypeName",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,
          new ParDef("@AutTypePropValue",GXType.LongVarChar,2048,100){Nullable=true}
          };
          Object[] prmP00R26;
          prmP00R26 = new Object[] {
          } ;
          Object[] prmP00R27;
          prmP00R27 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AutTypeName",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,
          new ParDef("@AutTypePropValue",GXType.LongVarChar,2048,100){Nullable=true}
          };
          Object[] prmP00R28;
          prmP00R28 = new Object[] {
          } ;
          Object[] prmP00R29;
          prmP00R29 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AutTypeName",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,
          new ParDef("@AutTypePropValue",GXType.LongVarChar,2048,100){Nullable=true}
          };
          Object[] prmP00R210;
          prmP00R210 = new Object[] {
          } ;
          Object[] prmP00R211;
          prmP00R211 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AutTypeName",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,
          new ParDef("@AutTypePropValue",GXType.LongVarChar,2048,100){Nullable=true}
          };
          Object[] prmP00R212;
          prmP00R212 = new Object[] {
          } ;
          Object[] prmP00R213;
          prmP00R213 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AutTypeName",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,
          new ParDef("@AutTypePropValue",GXType.LongVarChar,2048,100){Nullable=true}
          };
          Object[] prmP00R214;
          prmP00R214 = new Object[] {
          } ;
          Object[] prmP00R215;
          prmP00R215 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AutTypeName",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,
          new ParDef("@AutTypePropValue",GXType.LongVarChar,2048,100){Nullable=true}
          };
          Object[] prmP00R216;
          prmP00R216 = new Object[] {
          } ;
          Object[] prmP00R217;
          prmP00R217 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AutTypeName",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropId",GXType.NChar,60,0) ,
          new ParDef("@AutTypePropToken",GXType.NChar,40,0) ,
          new ParDef("@AutTypePropValue",GXType.LongVarChar,2048,100){Nullable=true}
          };
          // Array order is the cursor index used by getCursors, getResults and callers. P00R22 is
          // 0 and P00R23 is 1. From P00R24 on, each read at an even index is followed by its
          // insert at the next odd index; for example, P00R26 at 4 reads one type and P00R27 at 5
          // inserts. The reads use the SQL Server NOLOCK hint, so they may see uncommitted rows,
          // and they are ordered by RepId, then AutTypeName.
          def= new CursorDef[] {
              new CursorDef("P00R22", "UPDATE gam.[SysPar] SET [SysParVal]=@SysParVal  WHERE [SysParId] = 'GAMVersion'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00R22)
             ,new CursorDef("P00R23", "INSERT INTO gam.[SysPar]([SysParId], [SysParVal]) VALUES(@SysParId, @SysParVal)", GxErrorMask.GX_NOMASK,prmP00R23)
             ,new CursorDef("P00R24", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([AutTypeIsEna] = 1) AND ([AutTypeType] = 'AppleID') ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R24,100, GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00R25", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R25)
             ,new CursorDef("P00R26", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([AutTypeIsEna] = 1) AND ([AutTypeType] = 'Facebook') ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R26,100, GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00R27", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R27)
             ,new CursorDef("P00R28", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([AutTypeIsEna] = 1) AND ([AutTypeType] = 'Google') ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R28,100, GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00R29", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R29)
             ,new CursorDef("P00R210", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([AutTypeIsEna] = 1) AND ([AutTypeType] = 'Oauth20') ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R210,100, GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00R211", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R211)
             ,new CursorDef("P00R212", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([AutTypeIsEna] = 1) AND ([AutTypeType] = 'Saml20') ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R212,100, GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00R213", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R213)
             ,new CursorDef("P00R214", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([AutTypeIsEna] = 1) AND ([AutTypeType] = 'Twitter') ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R214,100, GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00R215", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R215)
             ,new CursorDef("P00R216", "SELECT [RepId], [AutTypeType], [AutTypeIsEna], [AutTypeName] FROM gam.[AuthenticationType] WITH (NOLOCK) WHERE ([AutTypeIsEna] = 1) AND ([AutTypeType] = 'WeChat') ORDER BY [RepId], [AutTypeName] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R216,100, GxCacheFrequency.HARDLY_EVER,true,false )
             ,new CursorDef("P00R217", "INSERT INTO gam.[AuthenticationTypeProp]([RepId], [AutTypeName], [AutTypePropId], [AutTypePropToken], [AutTypePropValue]) VALUES(@RepId, @AutTypeName, @AutTypePropId, @AutTypePropToken, @AutTypePropValue)", GxErrorMask.GX_NOMASK,prmP00R217)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into one-element arrays supplied by the caller, with
    /// positions following the SELECT list. Example for cursor 2: buf[0] gets RepId, buf[1] gets
    /// AutTypeType up to 30 characters, buf[2] gets AutTypeIsEna and buf[3] gets AutTypeName up to
    /// 60 characters.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only the seven read cursors appear; any other index, such as an update cursor, falls
       // through and leaves buf untouched.
       switch ( cursor )
       {
             // The seven cases are identical because every read selects the same four columns; a
             // new read cursor needs a matching case here.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                return;
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                return;
             case 8 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                return;
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                return;
             case 12 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                return;
             case 14 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 30);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 60);
                return;
       }
    }

    /// <summary>
    /// Names the data store, GAM, whose connection runs these cursors.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
