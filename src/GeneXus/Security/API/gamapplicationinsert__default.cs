/*
 * Supplies the GAM data store's SQL for inserting an application. There are SELECTs that read one
 * application's rows, by repository and application id, from Application, AppEnvironment,
 * AppPermission, AppPrmTokenType, AppPrmMemPrm, AppMenu, AppMenuOption, AppRole and RoleAppPrm,
 * plus two UPDATEs on Application. getCursors wraps the definitions in index order, and that index
 * is the cursor number that getDynamicStatement and getResults switch on. Cursor 2 has no fixed
 * text, so getDynamicStatement builds its SQL through conditional_P00IN4. getResults copies each
 * fetched row into the caller's one-element arrays.
 */
using GeneXus;
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class gamapplicationinsert__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Builds the AppEnvironment query for cursor 2 and returns the SQL text plus a flag array.
      /// The repository and application filter is always added. The default environment is excluded
      /// only when the copy-from application id is 0. Otherwise flag index 2, which matches the
      /// third ParDef of prmP00IN4, is set to 1, because that parameter's clause is absent. For
      /// example, a copy-from application of 7 gives the two-filter WHERE followed by ORDER BY
      /// [RepId], [AppId].
      /// </summary>
      protected Object[] conditional_P00IN4( IGxContext context ,
                                             long AV25GAMApplicationInsertParSDT_gxTpr_Copyfromapplicationid ,
                                             long A576AppEnvId ,
                                             long AV40DefaultEnvironmentId ,
                                             int AV25GAMApplicationInsertParSDT_gxTpr_Copyfromrepositoryid ,
                                             long AV9Application_gxTpr_Id ,
                                             int A1RepId ,
                                             long A131AppId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[3];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT [AppEnvId], [AppId], [RepId] FROM gam.[AppEnvironment] WITH (NOLOCK)";
         // This clause is always present, so even without the environment filter the query stays
         // within one repository and application.
         AddWhere(sWhereString, "([RepId] = @AV25GAMA_1Copyfromrepositoryi and [AppId] = @AV9Application__Id)");
         if ( (0==AV25GAMApplicationInsertParSDT_gxTpr_Copyfromapplicationid) )
         {
            AddWhere(sWhereString, "([AppEnvId] <> @AV40DefaultEnvironmentId)");
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Only clause text is joined into the SQL; the values stay as @ parameters, bound from
         // prmP00IN4.
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf = scmdbuf + " ORDER BY [RepId], [AppId]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 2 has run-time SQL. dynConstraints must hold seven boxed values whose types
      /// and order match the parameters of conditional_P00IN4 after context, or the unboxing casts
      /// throw InvalidCastException. Other cursors go to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 2 :
                     return conditional_P00IN4(context, (long)dynConstraints[0] , (long)dynConstraints[1] , (long)dynConstraints[2] , (int)dynConstraints[3] , (long)dynConstraints[4] , (int)dynConstraints[5] , (long)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The position in this array is the cursor number. Positions 1 and 3 are UPDATEs and all
      /// others are row-reading cursors, which is why getResults has no case for 1 or 3.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
       };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built on the first call and then shared by every
         // instance of this helper.
         if ( def == null )
         {
            Object[] prmP00IN2;
            // Each prm array lists, in binding order, the parameters of the statement with the
            // same suffix, and the names match its @ placeholders.
            prmP00IN2 = new Object[] {
            new ParDef("@AV25GAMA_1Copyfromrepositoryi",GXType.Int32,9,0) ,
            new ParDef("@AV9Application__Id",GXType.Int64,12,0)
            };
            Object[] prmP00IN3;
            // The audit columns and AppCurEnvId are marked Nullable, while AppOrder and both key
            // parameters are not.
            prmP00IN3 = new Object[] {
            new ParDef("@AppUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@AppUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppCreDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("@AppCreUser",GXType.NVarChar,250,60){Nullable=true} ,
            new ParDef("@AppOrder",GXType.Int32,9,0) ,
            new ParDef("@AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AV25GAMA_2Repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV39AppId",GXType.Int64,12,0)
            };
            Object[] prmP00IN4;
            // Holds all three parameters the dynamic query can use; conditional_P00IN4 flags the
            // third when its clause is left out.
            prmP00IN4 = new Object[] {
            new ParDef("@AV25GAMA_1Copyfromrepositoryi",GXType.Int32,9,0) ,
            new ParDef("@AV9Application__Id",GXType.Int64,12,0) ,
            new ParDef("@AV40DefaultEnvironmentId",GXType.Int64,12,0)
            };
            Object[] prmP00IN5;
            prmP00IN5 = new Object[] {
            new ParDef("@AppOrder",GXType.Int32,9,0) ,
            new ParDef("@AppCurEnvId",GXType.Int64,12,0){Nullable=true} ,
            new ParDef("@AV25GAMA_2Repositoryid",GXType.Int32,9,0) ,
            new ParDef("@AV39AppId",GXType.Int64,12,0)
            };
            Object[] prmP00IN6;
            prmP00IN6 = new Object[] {
            new ParDef("@AV25GAMA_1Copyfromrepositoryi",GXType.Int32,9,0) ,
            new ParDef("@AV9Application__Id",GXType.Int64,12,0)
            };
            Object[] prmP00IN7;
            prmP00IN7 = new Object[] {
            new ParDef("@AV25GAMA_1Copyfromrepositoryi",GXType.Int32,9,0) ,
            new ParDef("@AV9Application__Id",GXType.Int64,12,0)
            };
            Object[] prmP00IN8;
            prmP00IN8 = new Object[] {
            new ParDef("@AV25GAMA_1Copyfromrepositoryi",GXType.Int32,9,0) ,
            new ParDef("@AV9Application__Id",GXType.Int64,12,0)
            };
            Object[] prmP00IN9;
            prmP00IN9 = new Object[] {
            new ParDef("@AV25GAMA_1Copyfromrepositoryi",GXType.Int32,9,0) ,
            new ParDef("@AV9Application__Id",GXType.Int64,12,0)
            };
            Object[] prmP00IN10;
            prmP00IN10 = new Object[] {
            new ParDef("@AV25GAMA_1Copyfromrepositoryi",GXType.Int32,9,0) ,
            new ParDef("@AV9Application__Id",GXType.Int64,12,0)
            };
            Object[] prmP00IN11;
            prmP00IN11 = new Object[] {
            new ParDef("@AV25GAMA_1Copyfromrepositoryi",GXType.Int32,9,0) ,
            new ParDef("@AV9Application__Id",GXType.Int64,12,0)
            };
            Object[] prmP00IN12;
            prmP00IN12 = new Object[] {
            new ParDef("@AV25GAMA_1Copyfromrepositoryi",GXType.Int32,9,0) ,
            new ParDef("@AV9Application__Id",GXType.Int64,12,0)
            };
            // The SELECTs carry SQL Server's NOLOCK hint, so they take no shared locks and can
            // read uncommitted rows. P00IN4's text "scmdbuf" is a placeholder, replaced by
            // getDynamicStatement. P00IN2 reads at most one row (TOP 1). P00IN11 filters on
            // AppRoleAppId instead of AppId. P00IN3 also rewrites the creation and update audit
            // columns, whereas P00IN5 sets only AppOrder and AppCurEnvId.
            def= new CursorDef[] {
                new CursorDef("P00IN2", "SELECT TOP 1 [AppId], [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV25GAMA_1Copyfromrepositoryi and [AppId] = @AV9Application__Id ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00IN3", "UPDATE gam.[Application] SET [AppUpdDate]=@AppUpdDate, [AppUpdUser]=@AppUpdUser, [AppCreDate]=@AppCreDate, [AppCreUser]=@AppCreUser, [AppOrder]=@AppOrder, [AppCurEnvId]=@AppCurEnvId  WHERE [RepId] = @AV25GAMA_2Repositoryid and [AppId] = @AV39AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IN3)
             ,new CursorDef("P00IN4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00IN5", "UPDATE gam.[Application] SET [AppOrder]=@AppOrder, [AppCurEnvId]=@AppCurEnvId  WHERE [RepId] = @AV25GAMA_2Repositoryid and [AppId] = @AV39AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00IN5)
             ,new CursorDef("P00IN6", "SELECT [AppId], [RepId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV25GAMA_1Copyfromrepositoryi and [AppId] = @AV9Application__Id ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN6,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00IN7", "SELECT [AppId], [RepId], [AppPrmTokenTypeGUID] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @AV25GAMA_1Copyfromrepositoryi and [AppId] = @AV9Application__Id ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN7,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00IN8", "SELECT [AppId], [RepId], [AppPrmMemPrmChild], [AppPrmMemPrmParent] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @AV25GAMA_1Copyfromrepositoryi and [AppId] = @AV9Application__Id ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN8,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00IN9", "SELECT [AppId], [RepId], [AppMnuId] FROM gam.[AppMenu] WITH (NOLOCK) WHERE [RepId] = @AV25GAMA_1Copyfromrepositoryi and [AppId] = @AV9Application__Id ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN9,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00IN10", "SELECT [AppId], [RepId], [AppMnuOptId], [AppMnuId] FROM gam.[AppMenuOption] WITH (NOLOCK) WHERE [RepId] = @AV25GAMA_1Copyfromrepositoryi and [AppId] = @AV9Application__Id ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN10,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00IN11", "SELECT [AppRoleAppId], [RepId], [AppRoleRoleId] FROM gam.[AppRole] WITH (NOLOCK) WHERE [RepId] = @AV25GAMA_1Copyfromrepositoryi and [AppRoleAppId] = @AV9Application__Id ORDER BY [RepId], [AppRoleAppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN11,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00IN12", "SELECT [AppId], [RepId], [RoleAppPrmToken], [AppPrmGUID], [RoleId] FROM gam.[RoleAppPrm] WITH (NOLOCK) WHERE [RepId] = @AV25GAMA_1Copyfromrepositoryi and [AppId] = @AV9Application__Id ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IN12,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

      /// <summary>
      /// Both application-insert helpers return "GAM", so they address the same data store.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Each buf entry is a one-element typed array set up by the caller, and result columns are
      /// numbered from 1 in the SELECT's order. Cursors without a case, including the UPDATEs,
      /// leave buf untouched, and a buf array of the wrong type throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  break;
               // Cursors 4 and 5 read the same shape: ids, then one GUID column read with size 40.
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  break;
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  break;
               case 6 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  break;
               case 7 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               case 8 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  break;
               case 9 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
               // Follows P00IN12's column order: the token is read with size 254, the permission
               // GUID with 40, and RoleId as a long.
               case 10 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  break;
         }
      }

      private static CursorDef[] def;
   }

}
