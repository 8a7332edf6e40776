/*
 * Supplies the SQL text, parameter layouts and row-to-buffer mappings for statements against the
 * GAM tables Application, AppPermission, AppPrmMemPrm, AppEnvironment and UserRepository.
 * cursorDefinitions builds a static array of eighteen CursorDef entries once. getCursors wraps
 * each entry in a ForEachCursor for a SELECT or an UpdateCursor for an INSERT or UPDATE, and a
 * cursor's number is its position in that array. Cursor 0's command text is built per call by
 * getDynamicStatement from the permission type. getResults copies each SELECT row into the
 * caller's typed buffers, so a SELECT's column order, its parameter array and its getResults case
 * must change together.
 */
using System;
using System.Data.SqlTypes;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   /// <summary>
   /// Keeps no per-instance state, because the cursor definitions live in the static def field and
   /// every instance shares them.
   /// </summary>
   public class gam_gxdevenv_applicationpermissionsregister__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indexed by cursor number: def[0] is P00AQ2 and def[n] is P00AQ(n+2). It stays null until
      /// the first getCursors call runs cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns the finished SELECT text and a short[3] of flags matching the three entries of
      /// prmP00AQ2. Only the type argument is read here; the SQL refers to the repository and
      /// permission ids through @ parameters, not through their values.
      /// </summary>
      protected Object[] conditional_P00AQ2(IGxContext context , short AV51ApplicationPermission_gxTpr_Type ,
                                            string A311AppGUID ,
                                            string AV51ApplicationPermission_gxTpr_Id ,
                                            string A867AppCliId ,
                                            int AV13CacheRepository_gxTpr_Id ,
                                            int A1RepId )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // Slot 0 stays 0 because the RepId clause is always added. Slot 1 or slot 2 becomes 1
         // when the AppGUID or the AppCliId clause is left out, matching the second and third
         // entries of prmP00AQ2.
         short[] GXv_int28 = new short[3];
         Object[] GXv_Object29 = new Object[2];
         scmdbuf = "SELECT [AppCliId], [AppGUID], [RepId], [AppId] FROM gam.[Application] WITH (NOLOCK)";
         // This clause is unconditional, so every row returned belongs to the given repository
         // whatever the permission type.
         AddWhere(sWhereString, "([RepId] = @AV13CacheRepository__Id)");
         // Types 1 and 2 exclude each other, so at most one identifier clause is added. Type 1
         // gives RepId plus AppGUID with flags {0,0,1], and type 2 gives RepId plus AppCliId with
         // flags {0,1,0}. Any other type, such as 0, keeps only RepId with flags {0,1,1} and
         // matches every application in the repository.
         if ( AV51ApplicationPermission_gxTpr_Type == 1 )
         {
            // Both optional clauses use the same parameter name, which prmP00AQ2 lists twice, once
            // per clause, so each occurrence has its own flag slot.
            AddWhere(sWhereString, "([AppGUID] = @AV51ApplicationPermission__Id)");
         }
         else
         {
            GXv_int28[1] = 1;
         }
         if ( AV51ApplicationPermission_gxTpr_Type == 2 )
         {
            AddWhere(sWhereString, "([AppCliId] = @AV51ApplicationPermission__Id)");
         }
         else
         {
            GXv_int28[2] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // The ORDER BY has to be appended after the filter text for the statement to be valid, so
         // these two appends cannot swap.
         scmdbuf = scmdbuf + " ORDER BY [RepId]";
         // Element 0 is the command text and element 1 is the flag array; getDynamicStatement
         // returns this array as it is.
         GXv_Object29[0] = scmdbuf;
         GXv_Object29[1] = GXv_int28;
         return GXv_Object29 ;
      }

      /// <summary>
      /// Handles cursor 0 itself and hands every other cursor number to the base class.
      /// dynConstraints must hold six values in conditional_P00AQ2's parameter order, each boxed as
      /// exactly that type; unboxing a boxed int as short, for example, throws
      /// InvalidCastException.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00AQ2(context, (short)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (int)dynConstraints[4] , (int)dynConstraints[5] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Runs cursorDefinitions first so that def is filled, then builds new cursor objects on
      /// every call. The entry order must stay aligned with def, because getResults and
      /// getDynamicStatement identify a cursor by its position here.
      /// </summary>
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         // SELECT definitions become ForEachCursor and INSERT or UPDATE definitions become
         // UpdateCursor. Positions 2, 4, 5, 7, 10, 12, 14 and 17 are write cursors and have no
         // case in getResults.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new UpdateCursor(def[17])
       };
    }

    /// <summary>
    /// Builds def only while it is null, so later calls return at once. Each prm array lists one
    /// statement's parameters in the order its @ names appear in the SQL text. Each ParDef gives a
    /// name, a type and two size figures, and Nullable=true marks a parameter that may carry NULL.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00AQ3;
          // Used by P00AQ3, def[1]. It is identical to prmP00AQ5, which serves the second lookup
          // by name that P00AQ5 repeats.
          prmP00AQ3 = new Object[] {
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV8AppId",GXType.Decimal,12,0) ,
          new ParDef("@AV11PermissionCreate__Name",GXType.Char,254,0)
          };
          Object[] prmP00AQ4;
          // The five SET values come first and the three key values last, as in the UPDATE text.
          // The UPDATE finds its row by AppPrmGUID, not by name, and P00AQ3 returns that GUID in
          // its fourth column.
          prmP00AQ4 = new Object[] {
          new ParDef("@AppPrmIsGXAuto",GXType.Boolean,4,0) ,
          new ParDef("@AppPrmPgmName",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppPrmDsc",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0)
          };
          Object[] prmP00AQ5;
          prmP00AQ5 = new Object[] {
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV8AppId",GXType.Decimal,12,0) ,
          new ParDef("@AV11PermissionCreate__Name",GXType.Char,254,0)
          };
          Object[] prmP00AQ6;
          prmP00AQ6 = new Object[] {
          new ParDef("@AppPrmIsGXAuto",GXType.Boolean,4,0) ,
          new ParDef("@AppPrmPgmName",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppPrmDsc",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0)
          };
          Object[] prmP00AQ7;
          // Has thirteen entries for P00AQ7's INSERT. AppPrmTokenTypeGUID and AppPrmPgmPar have no
          // entry because that statement writes literal empty strings into both columns.
          prmP00AQ7 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
          new ParDef("@AppPrmName",GXType.NChar,254,0) ,
          new ParDef("@AppPrmDsc",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppPrmPgmName",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppPrmDefType",GXType.NChar,1,0) ,
          new ParDef("@AppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@AppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppPrmCurEnvId",GXType.Decimal,12,0){Nullable=true} ,
          new ParDef("@AppPrmIsGXAuto",GXType.Boolean,4,0)
          };
          Object[] prmP00AQ8;
          // P00AQ8 looks up a permission by the parent name, under the same repository and
          // application as the name lookups, without taking locks.
          prmP00AQ8 = new Object[] {
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV8AppId",GXType.Decimal,12,0) ,
          new ParDef("@AV11PermissionCreate__Parent",GXType.Char,254,0)
          };
          Object[] prmP00AQ9;
          // P00AQ9 inserts a membership row that links a parent GUID to a child GUID. Only the
          // audit dates and users may be NULL. The layout is identical to prmP00AQ16.
          prmP00AQ9 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmMemPrmParent",GXType.NChar,40,0) ,
          new ParDef("@AppPrmMemPrmChild",GXType.NChar,40,0) ,
          new ParDef("@AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@AppPrmMemPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@AppPrmMemPrmUpdUser",GXType.NVarChar,250,60){Nullable=true}
          };
          Object[] prmP00AQ10;
          // P00AQ10 finds an environment by its GUID, while prmP00AQ11 leaves out the GUID so that
          // P00AQ11 takes the first environment of the application. In both queries the ORDER BY
          // columns are fixed by the WHERE, so the query does not decide which matching row TOP 1
          // returns.
          prmP00AQ10 = new Object[] {
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV51Appl_1Appid_db",GXType.Decimal,12,0) ,
          new ParDef("@AV51Appl_2Environmentguid",GXType.Char,40,0)
          };
          Object[] prmP00AQ11;
          prmP00AQ11 = new Object[] {
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV51Appl_1Appid_db",GXType.Decimal,12,0)
          };
          Object[] prmP00AQ12;
          // The new AppEnvGUID is the SET value and comes first. The other three values form
          // P00AQ12's WHERE clause, which includes AppEnvId, so the update reaches one
          // environment.
          prmP00AQ12 = new Object[] {
          new ParDef("@AppEnvGUID",GXType.NChar,40,0) ,
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV51Appl_1Appid_db",GXType.Decimal,12,0) ,
          new ParDef("@AV51Appl_3Envid_db",GXType.Decimal,12,0)
          };
          Object[] prmP00AQ13;
          prmP00AQ13 = new Object[] {
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV57WebAppId",GXType.Decimal,12,0)
          };
          Object[] prmP00AQ14;
          // Has fifteen entries, one for each column of P00AQ14's INSERT. Unlike prmP00AQ7, it
          // includes AppPrmTokenTypeGUID and AppPrmPgmPar, so those values are written instead of
          // blanked.
          prmP00AQ14 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmGUID",GXType.NChar,40,0) ,
          new ParDef("@AppPrmName",GXType.NChar,254,0) ,
          new ParDef("@AppPrmDsc",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppPrmPgmName",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppPrmDefType",GXType.NChar,1,0) ,
          new ParDef("@AppPrmTokenTypeGUID",GXType.NChar,40,0){Nullable=true} ,
          new ParDef("@AppPrmCreDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@AppPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("@AppPrmUpdUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppPrmCurEnvId",GXType.Decimal,12,0){Nullable=true} ,
          new ParDef("@AppPrmPgmPar",GXType.NChar,254,0){Nullable=true} ,
          new ParDef("@AppPrmIsGXAuto",GXType.Boolean,4,0)
          };
          Object[] prmP00AQ15;
          prmP00AQ15 = new Object[] {
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV57WebAppId",GXType.Decimal,12,0)
          };
          Object[] prmP00AQ16;
          prmP00AQ16 = new Object[] {
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0) ,
          new ParDef("@AppPrmMemPrmParent",GXType.NChar,40,0) ,
          new ParDef("@AppPrmMemPrmChild",GXType.NChar,40,0) ,
          new ParDef("@AppPrmMemPrmCreDate",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@AppPrmMemPrmCreUser",GXType.NVarChar,250,60){Nullable=true} ,
          new ParDef("@AppPrmMemPrmUpdDate",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@AppPrmMemPrmUpdUser",GXType.NVarChar,250,60){Nullable=true}
          };
          Object[] prmP00AQ17;
          prmP00AQ17 = new Object[] {
          new ParDef("@AV65User__Guid",GXType.Char,40,0) ,
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0)
          };
          Object[] prmP00AQ18;
          prmP00AQ18 = new Object[] {
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV51Appl_1Appid_db",GXType.Decimal,12,0)
          };
          Object[] prmP00AQ19;
          prmP00AQ19 = new Object[] {
          new ParDef("@AppAccessReqPrm",GXType.Boolean,4,0) ,
          new ParDef("@RepId",GXType.Int32,9,0) ,
          new ParDef("@AppId",GXType.Decimal,12,0)
          };
          Object[] prmP00AQ2;
          // Lists three entries for the RepId clause and the two optional identifier clauses. Any
          // generated text holds at most two of them, and the flags from conditional_P00AQ2 show
          // which entries have no clause.
          prmP00AQ2 = new Object[] {
          new ParDef("@AV13CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("@AV51ApplicationPermission__Id",GXType.Char,40,0) ,
          new ParDef("@AV51ApplicationPermission__Id",GXType.Char,40,0)
          };
          // The order of this array fixes the cursor numbers. P00AQ3, P00AQ5 and P00AQ18 read with
          // UPDLOCK, which holds update locks on the rows they read, and each is followed by an
          // UPDATE on the same repository and application: P00AQ4, P00AQ6 and P00AQ19. The NOLOCK
          // reads do not wait for other transactions' locks and can see uncommitted rows.
          def= new CursorDef[] {
              new CursorDef("P00AQ2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ2,100, GxCacheFrequency.HARDLY_EVER ,true,false )
             ,new CursorDef("P00AQ3", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID], [AppPrmIsGXAuto], [AppPrmPgmName], [AppPrmDsc], [AppPrmUpdUser], [AppPrmUpdDate] FROM gam.[AppPermission] WITH (UPDLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [AppId] = @AV8AppId and [AppPrmName] = @AV11PermissionCreate__Name ORDER BY [RepId], [AppId], [AppPrmName] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00AQ4", "UPDATE gam.[AppPermission] SET [AppPrmIsGXAuto]=@AppPrmIsGXAuto, [AppPrmPgmName]=@AppPrmPgmName, [AppPrmDsc]=@AppPrmDsc, [AppPrmUpdUser]=@AppPrmUpdUser, [AppPrmUpdDate]=@AppPrmUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ4)
             ,new CursorDef("P00AQ5", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID], [AppPrmIsGXAuto], [AppPrmPgmName], [AppPrmDsc], [AppPrmUpdUser], [AppPrmUpdDate] FROM gam.[AppPermission] WITH (UPDLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [AppId] = @AV8AppId and [AppPrmName] = @AV11PermissionCreate__Name ORDER BY [RepId], [AppId], [AppPrmName] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ5,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00AQ6", "UPDATE gam.[AppPermission] SET [AppPrmIsGXAuto]=@AppPrmIsGXAuto, [AppPrmPgmName]=@AppPrmPgmName, [AppPrmDsc]=@AppPrmDsc, [AppPrmUpdUser]=@AppPrmUpdUser, [AppPrmUpdDate]=@AppPrmUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ6)
             ,new CursorDef("P00AQ7", "INSERT INTO gam.[AppPermission]([RepId], [AppId], [AppPrmGUID], [AppPrmName], [AppPrmDsc], [AppPrmPgmName], [AppPrmDefType], [AppPrmCreDate], [AppPrmCreUser], [AppPrmUpdDate], [AppPrmUpdUser], [AppPrmCurEnvId], [AppPrmIsGXAuto], [AppPrmTokenTypeGUID], [AppPrmPgmPar]) VALUES(@RepId, @AppId, @AppPrmGUID, @AppPrmName, @AppPrmDsc, @AppPrmPgmName, @AppPrmDefType, @AppPrmCreDate, @AppPrmCreUser, @AppPrmUpdDate, @AppPrmUpdUser, @AppPrmCurEnvId, @AppPrmIsGXAuto, '', '')", GxErrorMask.GX_NOMASK,prmP00AQ7)
             ,new CursorDef("P00AQ8", "SELECT [AppPrmName], [AppId], [RepId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [AppId] = @AV8AppId and [AppPrmName] = @AV11PermissionCreate__Parent ORDER BY [RepId], [AppId], [AppPrmName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ8,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00AQ9", "INSERT INTO gam.[AppPrmMemPrm]([RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild], [AppPrmMemPrmCreDate], [AppPrmMemPrmCreUser], [AppPrmMemPrmUpdDate], [AppPrmMemPrmUpdUser]) VALUES(@RepId, @AppId, @AppPrmMemPrmParent, @AppPrmMemPrmChild, @AppPrmMemPrmCreDate, @AppPrmMemPrmCreUser, @AppPrmMemPrmUpdDate, @AppPrmMemPrmUpdUser)", GxErrorMask.GX_NOMASK,prmP00AQ9)
             ,new CursorDef("P00AQ10", "SELECT TOP 1 [AppEnvGUID], [AppId], [RepId], [AppEnvSrvHost], [AppEnvId] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE ([RepId] = @AV13CacheRepository__Id and [AppId] = @AV51Appl_1Appid_db) AND ([AppEnvGUID] = @AV51Appl_2Environmentguid) ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ10,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00AQ11", "SELECT TOP 1 [AppId], [RepId], [AppEnvId] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [AppId] = @AV51Appl_1Appid_db ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ11,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00AQ12", "UPDATE gam.[AppEnvironment] SET [AppEnvGUID]=@AppEnvGUID  WHERE [RepId] = @AV13CacheRepository__Id and [AppId] = @AV51Appl_1Appid_db and [AppEnvId] = @AV51Appl_3Envid_db", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ12)
             ,new CursorDef("P00AQ13", "SELECT [AppPrmCurEnvId], [AppPrmUpdUser], [AppPrmUpdDate], [AppPrmCreUser], [AppPrmCreDate], [AppId], [AppPrmIsGXAuto], [AppPrmPgmPar], [AppPrmTokenTypeGUID], [AppPrmDefType], [AppPrmPgmName], [AppPrmDsc], [AppPrmName], [AppPrmGUID], [RepId] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [AppId] = @AV57WebAppId ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ13,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00AQ14", "INSERT INTO gam.[AppPermission]([RepId], [AppId], [AppPrmGUID], [AppPrmName], [AppPrmDsc], [AppPrmPgmName], [AppPrmDefType], [AppPrmTokenTypeGUID], [AppPrmCreDate], [AppPrmCreUser], [AppPrmUpdDate], [AppPrmUpdUser], [AppPrmCurEnvId], [AppPrmPgmPar], [AppPrmIsGXAuto]) VALUES(@RepId, @AppId, @AppPrmGUID, @AppPrmName, @AppPrmDsc, @AppPrmPgmName, @AppPrmDefType, @AppPrmTokenTypeGUID, @AppPrmCreDate, @AppPrmCreUser, @AppPrmUpdDate, @AppPrmUpdUser, @AppPrmCurEnvId, @AppPrmPgmPar, @AppPrmIsGXAuto)", GxErrorMask.GX_NOMASK,prmP00AQ14)
             ,new CursorDef("P00AQ15", "SELECT [AppPrmMemPrmUpdUser], [AppPrmMemPrmUpdDate], [AppPrmMemPrmCreUser], [AppPrmMemPrmCreDate], [AppId], [AppPrmMemPrmChild], [AppPrmMemPrmParent], [RepId] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [AppId] = @AV57WebAppId ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ15,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00AQ16", "INSERT INTO gam.[AppPrmMemPrm]([RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild], [AppPrmMemPrmCreDate], [AppPrmMemPrmCreUser], [AppPrmMemPrmUpdDate], [AppPrmMemPrmUpdUser]) VALUES(@RepId, @AppId, @AppPrmMemPrmParent, @AppPrmMemPrmChild, @AppPrmMemPrmCreDate, @AppPrmMemPrmCreUser, @AppPrmMemPrmUpdDate, @AppPrmMemPrmUpdUser)", GxErrorMask.GX_NOMASK,prmP00AQ16)
             ,new CursorDef("P00AQ17", "SELECT [RepId], [UserGUID], [UserRepMainRoleId] FROM gam.[UserRepository] WITH (NOLOCK) WHERE [UserGUID] = @AV65User__Guid and [RepId] = @AV13CacheRepository__Id ORDER BY [UserGUID], [RepId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ17,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00AQ18", "SELECT [AppId], [RepId], [AppAccessReqPrm] FROM gam.[Application] WITH (UPDLOCK) WHERE [RepId] = @AV13CacheRepository__Id and [AppId] = @AV51Appl_1Appid_db ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00AQ18,1, GxCacheFrequency.HARDLY_EVER ,true,true )
             ,new CursorDef("P00AQ19", "UPDATE gam.[Application] SET [AppAccessReqPrm]=@AppAccessReqPrm  WHERE [RepId] = @RepId AND [AppId] = @AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AQ19)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a SELECT cursor into buf, with one single-element array per slot,
    /// reading columns by 1-based position. Each nullable column is followed by a bool slot filled
    /// by wasNull on that same column, so slot numbers run ahead of column numbers. Write cursors
    /// have no case and leave buf untouched.
    /// </summary>
    public  void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
    {
       switch ( cursor )
       {
             // P00AQ2: AppCliId may be NULL, so its value and null flag take slots 0 and 1.
             // AppGUID, RepId and AppId fill slots 2 to 4, and the decimal AppId is read as a
             // long.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 40);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                return;
             // P00AQ3: Name, AppId, RepId, GUID and IsGXAuto fill slots 0 to 4. PgmName, Dsc,
             // UpdUser and UpdDate each take a value slot and a null flag, filling slots 5 to 12.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((bool[]) buf[4])[0] = rslt.getBool(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 254);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 254);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((string[]) buf[9])[0] = rslt.getVarchar(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
                ((bool[]) buf[12])[0] = rslt.wasNull(9);
                return;
             // Uses the same layout as case 1 because P00AQ5 has the same column list as P00AQ3.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                ((bool[]) buf[4])[0] = rslt.getBool(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 254);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((string[]) buf[7])[0] = rslt.getString(7, 254);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((string[]) buf[9])[0] = rslt.getVarchar(8);
                ((bool[]) buf[10])[0] = rslt.wasNull(8);
                ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
                ((bool[]) buf[12])[0] = rslt.wasNull(9);
                return;
             // P00AQ8 returns only four key columns, and buf[3] receives the GUID of the
             // permission found by the parent name.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 254);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                return;
             // P00AQ10 reads AppEnvSrvHost, column 4, with length 120, wider than the 40 used for
             // GUIDs. AppEnvId goes to slot 4.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 120);
                ((long[]) buf[4])[0] = rslt.getLong(5);
                return;
             // P00AQ11: its three numeric columns have no null checks, and AppEnvId goes to slot
             // 2.
             case 9 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
             // P00AQ13 maps 15 columns to 24 slots. For example, AppPrmPgmPar, column 8, lands in
             // slots 12 and 13 because five null flags come before it. AppPrmName, AppPrmGUID and
             // RepId end in slots 21, 22 and 23.
             case 11 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((string[]) buf[6])[0] = rslt.getVarchar(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(5);
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((long[]) buf[10])[0] = rslt.getLong(6);
                ((bool[]) buf[11])[0] = rslt.getBool(7);
                ((string[]) buf[12])[0] = rslt.getString(8, 254);
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((string[]) buf[14])[0] = rslt.getString(9, 40);
                ((bool[]) buf[15])[0] = rslt.wasNull(9);
                ((string[]) buf[16])[0] = rslt.getString(10, 1);
                ((string[]) buf[17])[0] = rslt.getString(11, 254);
                ((bool[]) buf[18])[0] = rslt.wasNull(11);
                ((string[]) buf[19])[0] = rslt.getString(12, 254);
                ((bool[]) buf[20])[0] = rslt.wasNull(12);
                ((string[]) buf[21])[0] = rslt.getString(13, 254);
                ((string[]) buf[22])[0] = rslt.getString(14, 40);
                ((int[]) buf[23])[0] = rslt.getInt(15);
                return;
             // P00AQ15: four audit columns, each with a null flag, fill slots 0 to 7. The column
             // list puts Child before Parent, so the child GUID goes to slot 9 and the parent GUID
             // to slot 10.
             case 13 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getVarchar(3);
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((long[]) buf[8])[0] = rslt.getLong(5);
                ((string[]) buf[9])[0] = rslt.getString(6, 40);
                ((string[]) buf[10])[0] = rslt.getString(7, 40);
                ((int[]) buf[11])[0] = rslt.getInt(8);
                return;
             // P00AQ17: UserRepMainRoleId may be NULL, and slot 3 records whether it was.
             case 15 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // P00AQ18: slot 2 holds the current AppAccessReqPrm, read under UPDLOCK. P00AQ19 sets
             // that flag for the same RepId and AppId.
             case 16 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((bool[]) buf[2])[0] = rslt.getBool(3);
                return;
       }
    }

    /// <summary>
    /// Names the data store, GAM, for every cursor that this helper defines.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
