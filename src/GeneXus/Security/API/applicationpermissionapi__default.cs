/*
 * Defines the SQL Server statements and row-reading code for one application permission and the
 * rows that depend on it in the gam schema. The permission is usually identified by repository id,
 * application id and permission GUID. cursorDefinitions builds a single static table of 33
 * CursorDef entries, each pairing a statement with its ordered parameter list. getCursors wraps
 * each entry, at the same index, in a ForEachCursor for SELECTs or an UpdateCursor for UPDATE,
 * INSERT and DELETE. getResults copies the current row of a SELECT cursor into typed buffers
 * supplied by the caller, using that same index to choose the column layout.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Security.API {
/// <summary>
/// Holds no instance fields, so every instance shares the one static statement table; the instance
/// is only passed as the owner argument to each SELECT CursorDef it builds.
/// </summary>
public class applicationpermissionapi__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Returns a new cursor array on every call, and position i always wraps def[i]. The cursor
   /// number a caller uses, the statement position and the case label in getResults therefore line
   /// up. For example, cursor 20 wraps the P007Y22 role-assignment read, and case 20 reads its rows
   /// back.
   /// </summary>
   public ICursor[] getCursors( )
   {
      // Has to run before def is indexed below; on every call after the first it returns at once
      // because def is already set.
      cursorDefinitions();
      // Index i holds statement P007Y(i+2): def[0] is P007Y2, def[18] is P007Y20 and def[32] is
      // P007Y34. Inserting or removing an entry shifts every later index, so this list, the def
      // array and the getResults cases must change together.
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      ,new UpdateCursor(def[2])
      ,new UpdateCursor(def[3])
      ,new UpdateCursor(def[4])
      ,new UpdateCursor(def[5])
      ,new UpdateCursor(def[6])
      ,new UpdateCursor(def[7])
      ,new ForEachCursor(def[8])
      ,new ForEachCursor(def[9])
      ,new ForEachCursor(def[10])
      ,new ForEachCursor(def[11])
      ,new ForEachCursor(def[12])
      ,new ForEachCursor(def[13])
      ,new ForEachCursor(def[14])
      ,new ForEachCursor(def[15])
      ,new ForEachCursor(def[16])
      ,new ForEachCursor(def[17])
      ,new UpdateCursor(def[18])
      ,new UpdateCursor(def[19])
      ,new ForEachCursor(def[20])
      ,new UpdateCursor(def[21])
      ,new UpdateCursor(def[22])
      ,new ForEachCursor(def[23])
      ,new UpdateCursor(def[24])
      ,new UpdateCursor(def[25])
      ,new UpdateCursor(def[26])
      ,new UpdateCursor(def[27])
      ,new ForEachCursor(def[28])
      ,new UpdateCursor(def[29])
      ,new UpdateCursor(def[30])
      ,new UpdateCursor(def[31])
      ,new ForEachCursor(def[32])
     };
   }

   /// <summary>
   /// Static and built lazily: null means the 33 definitions do not exist yet, and once assigned
   /// they are shared by all instances for the life of the process.
   /// </summary>
   private static CursorDef[] def;
   /// <summary>
   /// Each statement P007Yn takes parameter array prmT000Gn; for example, P007Y3 takes prmT000G3.
   /// Each array lists one ParDef per @ placeholder, in the order the placeholders appear in the
   /// statement, giving the name, GXType, length and scale.
   /// </summary>
   private void cursorDefinitions( )
   {
      // Only the first call builds anything, so later calls reuse the same definitions and skip
      // all the allocations below.
      if ( def == null )
      {
         Object[] prmT000G2;
         // Key filter for the locked full read of one permission: the repository id as a 9-digit
         // Int32, the application id as a 12-digit Int64 and the permission GUID as a 40-character
         // NChar.
         prmT000G2 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G3;
         // Eight SET values come first, then the three key columns, matching the placeholder order
         // of the UPDATE. The entries marked Nullable=true are the same columns that case 0 of
         // getResults reads back together with a null flag.
         prmT000G3 = new Object[] {
         new ParDef("@AppPrmName",GXType.NVarChar,254,0) ,
         new ParDef("@AppPrmDefType",GXType.NVarChar,1,0) ,
         new ParDef("@AppPrmDsc",GXType.NVarChar,254,0){Nullable=true} ,
         new ParDef("@AppPrmPgmName",GXType.NVarChar,254,0){Nullable=true} ,
         new ParDef("@AppPrmPgmPar",GXType.NVarChar,254,0){Nullable=true} ,
         new ParDef("@AppPrmTokenTypeGUID",GXType.NVarChar,40,0){Nullable=true} ,
         new ParDef("@AppPrmUpdUser",GXType.VarChar,250,60){Nullable=true} ,
         new ParDef("@AppPrmUpdDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppPrmGUID",GXType.NVarChar,40,0)
         };
         Object[] prmT000G4;
         // The new name comes first because it fills the SET clause, followed by the same
         // three-value filter as prmT000G2. P007Y4 uses this array to copy the name into every
         // role assignment of the permission, and prmT000G5 has the same shape for the
         // user-assignment table.
         prmT000G4 = new Object[] {
         new ParDef("@AppPrmName",GXType.NVarChar,254,0) ,
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G5;
         prmT000G5 = new Object[] {
         new ParDef("@AppPrmName",GXType.NVarChar,254,0) ,
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G6;
         // Filter for deleting every language row of the permission. The inserts that use
         // prmT000G7 then rebuild that set instead of adding to the rows already there.
         prmT000G6 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G7;
         // Parameters for one inserted language row, in the order language id, description, then
         // name. The read through P007Y13 (case 11) returns name before description, so the two
         // must not be mapped position by position.
         prmT000G7 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppPrmGUID",GXType.NVarChar,40,0) ,
         new ParDef("@AppPrmLngId",GXType.NVarChar,15,0) ,
         new ParDef("@AppPrmDscLng",GXType.NVarChar,254,0) ,
         new ParDef("@AppPrmNameLng",GXType.NVarChar,254,0)
         };
         Object[] prmT000G8;
         // Filter for deleting every property row of the permission ahead of the property inserts
         // that use prmT000G9.
         prmT000G8 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G9;
         // Only six values are bound. The creation and update columns of each inserted property
         // row get literal values written into the INSERT itself, so changing them means editing
         // the SQL text, not adding parameters.
         prmT000G9 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppPrmGUID",GXType.NVarChar,40,0) ,
         new ParDef("@AppPrmPropId",GXType.NVarChar,60,0) ,
         new ParDef("@AppPrmPropToken",GXType.NVarChar,40,0) ,
         new ParDef("@AppPrmPropValue",GXType.VarChar,2048,100)
         };
         Object[] prmT000G10;
         // Same filter shape as prmT000G2, but here the third value is matched against the parent
         // column of AppPrmMemPrm, under its own placeholder name.
         prmT000G10 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV14AppP_2Appprmguid",GXType.NChar,40,0)
         };
         Object[] prmT000G11;
         // The third value is a permission name of up to 254 characters, used to find a permission
         // by name rather than by GUID. prmT000G34 repeats this shape for the shorter name lookup.
         prmT000G11 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_3Name",GXType.NChar,254,0)
         };
         Object[] prmT000G12;
         // Filter for reading all property rows of one permission; prmT000G13 is the same filter
         // for its language rows.
         prmT000G12 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G13;
         prmT000G13 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G14;
         // The third value is compared with AppPrmTokenTypeGUID. prmT000G15 and prmT000G16 reuse
         // this shape to read that token type's elements and language rows.
         prmT000G14 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_4Token_4Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G15;
         prmT000G15 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_4Token_4Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G16;
         prmT000G16 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_4Token_4Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G17;
         // Environment filter: unlike most filters here, the third value is an Int64 environment
         // id and not a GUID.
         prmT000G17 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_5Environment_5Id",GXType.Int64,12,0)
         };
         Object[] prmT000G18;
         // The placeholders are named after the columns, unlike the filters above. Case 15 returns
         // AppEnvId, AppId and RepId in buf[0..2], which are the three values this filter
         // compares.
         prmT000G18 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppEnvId",GXType.Int64,12,0)
         };
         Object[] prmT000G19;
         // Filter for the TOP 1 check of whether the permission appears as a parent in any
         // AppPrmMemPrm row.
         prmT000G19 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G20;
         // Filter for deleting membership rows where the permission is the child; prmT000G21 is
         // the matching filter for rows where it is the parent.
         prmT000G20 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G21;
         prmT000G21 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G22;
         // Filter for the update-locked read of all role assignments of the permission, whose rows
         // case 20 returns one at a time.
         prmT000G22 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G23;
         // Full five-part key of one role assignment: repository, role, application, permission
         // GUID and token. The property rows with this key are deleted through this array before
         // the assignment row itself is deleted through prmT000G24, so no property row is left
         // behind without its assignment.
         prmT000G23 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@RoleId",GXType.Int64,12,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppPrmGUID",GXType.NVarChar,40,0) ,
         new ParDef("@RoleAppPrmToken",GXType.NVarChar,254,0)
         };
         Object[] prmT000G24;
         prmT000G24 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@RoleId",GXType.Int64,12,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppPrmGUID",GXType.NVarChar,40,0) ,
         new ParDef("@RoleAppPrmToken",GXType.NVarChar,254,0)
         };
         Object[] prmT000G25;
         // Filter for the update-locked read of all user assignments of the permission, whose rows
         // case 23 returns.
         prmT000G25 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G26;
         // Same five-part key as in the role case, except that a 40-character user GUID takes the
         // place of the Int64 role id. The user's property rows go through this array before the
         // user assignment row is deleted through prmT000G27.
         prmT000G26 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@UserGUID",GXType.NVarChar,40,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppPrmGUID",GXType.NVarChar,40,0) ,
         new ParDef("@UserAppPrmToken",GXType.NVarChar,254,0)
         };
         Object[] prmT000G27;
         prmT000G27 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@UserGUID",GXType.NVarChar,40,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppPrmGUID",GXType.NVarChar,40,0) ,
         new ParDef("@UserAppPrmToken",GXType.NVarChar,254,0)
         };
         Object[] prmT000G28;
         // Filter for deleting the permission's rows in OauthGrantUserApp; prmT000G29 does the
         // same for AppAuthReq.
         prmT000G28 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G29;
         prmT000G29 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G30;
         // Filter for the update-locked read of menu options whose AppMnuOptRelPrmGUID equals the
         // permission GUID.
         prmT000G30 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_1Guid",GXType.NChar,40,0)
         };
         Object[] prmT000G31;
         // Four-part menu-option key of repository, application, menu and option. prmT000G32 and
         // prmT000G33 share it, so an option's language and property rows can be deleted before
         // the option itself.
         prmT000G31 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuOptId",GXType.Int64,12,0)
         };
         Object[] prmT000G32;
         prmT000G32 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuOptId",GXType.Int64,12,0)
         };
         Object[] prmT000G33;
         prmT000G33 = new Object[] {
         new ParDef("@RepId",GXType.Int32,9,0) ,
         new ParDef("@AppId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuId",GXType.Int64,12,0) ,
         new ParDef("@AppMnuOptId",GXType.Int64,12,0)
         };
         Object[] prmT000G34;
         // Same shape as prmT000G11, for the TOP 1 name lookup that returns only four columns.
         prmT000G34 = new Object[] {
         new ParDef("@AV15CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("@AV23ApplicationId",GXType.Int64,12,0) ,
         new ParDef("@AV9Appli_3Name",GXType.NChar,254,0)
         };
         // The SELECTs at 0, 20, 23 and 28 use WITH (UPDLOCK) and pass true as the third argument,
         // so the rows they read stay update-locked until the transaction ends. Every other SELECT
         // uses WITH (NOLOCK), passes false, and can see uncommitted rows. The two INSERTs, P007Y7
         // and P007Y9, use GX_NOMASK alone, while every other statement adds GX_MASKLOOPLOCK. The
         // property, language, token-element, token-language and environment-language reads pass
         // 100 where all other SELECTs pass 1.
         def= new CursorDef[] {
             new CursorDef("P007Y2", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmName], [AppPrmDefType], [AppPrmDsc], [AppPrmIsGXAuto], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmTokenTypeGUID], [AppPrmUpdUser], [AppPrmUpdDate], [AppPrmCreDate], [AppPrmCreUser] FROM gam.[AppPermission] WITH (UPDLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid ORDER BY [RepId], [AppId], [AppPrmGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G2,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P007Y3", "UPDATE gam.[AppPermission] SET [AppPrmName]=@AppPrmName, [AppPrmDefType]=@AppPrmDefType, [AppPrmDsc]=@AppPrmDsc, [AppPrmPgmName]=@AppPrmPgmName, [AppPrmPgmPar]=@AppPrmPgmPar, [AppPrmTokenTypeGUID]=@AppPrmTokenTypeGUID, [AppPrmUpdUser]=@AppPrmUpdUser, [AppPrmUpdDate]=@AppPrmUpdDate  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G3)
            ,new CursorDef("P007Y4", "UPDATE gam.[RoleAppPrm] SET [AppPrmName]=@AppPrmName  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G4)
            ,new CursorDef("P007Y5", "UPDATE gam.[UserAppPrm] SET [AppPrmName]=@AppPrmName  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G5)
            ,new CursorDef("P007Y6", "DELETE FROM gam.[AppPermissionLng]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G6)
            ,new CursorDef("P007Y7", "INSERT INTO gam.[AppPermissionLng]([RepId], [AppId], [AppPrmGUID], [AppPrmLngId], [AppPrmDscLng], [AppPrmNameLng]) VALUES(@RepId, @AppId, @AppPrmGUID, @AppPrmLngId, @AppPrmDscLng, @AppPrmNameLng)", GxErrorMask.GX_NOMASK,prmT000G7)
            ,new CursorDef("P007Y8", "DELETE FROM gam.[AppPermissionProp]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G8)
            ,new CursorDef("P007Y9", "INSERT INTO gam.[AppPermissionProp]([RepId], [AppId], [AppPrmGUID], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropValue], [AppPrmPropCreDate], [AppPrmPropCreUser], [AppPrmPropUpdDate], [AppPrmPropUpdUser]) VALUES(@RepId, @AppId, @AppPrmGUID, @AppPrmPropId, @AppPrmPropToken, @AppPrmPropValue, convert( DATETIME, '17530101', 112 ), '', convert( DATETIME, '17530101', 112 ), '')", GxErrorMask.GX_NOMASK,prmT000G9)
            ,new CursorDef("P007Y10", "SELECT TOP 1 [AppPrmMemPrmParent], [RepId], [AppId], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmParent] = @AV14AppP_2Appprmguid ORDER BY [RepId], [AppId], [AppPrmMemPrmParent], [AppPrmMemPrmChild] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G10,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P007Y11", "SELECT TOP 1 [AppPrmName], [AppId], [RepId], [AppPrmGUID], [AppPrmDsc], [AppPrmPgmName], [AppPrmPgmPar], [AppPrmDefType], [AppPrmIsGXAuto], [AppPrmTokenTypeGUID], [AppPrmCurEnvId], [AppPrmCreDate], [AppPrmCreUser], [AppPrmUpdDate], [AppPrmUpdUser] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmName] = @AV9Appli_3Name ORDER BY [RepId], [AppId], [AppPrmName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G11,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P007Y12", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmPropId], [AppPrmPropToken], [AppPrmPropValue] FROM gam.[AppPermissionProp] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid ORDER BY [RepId], [AppId], [AppPrmGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G12,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P007Y13", "SELECT [AppPrmGUID], [AppId], [RepId], [AppPrmLngId], [AppPrmNameLng], [AppPrmDscLng] FROM gam.[AppPermissionLng] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid ORDER BY [RepId], [AppId], [AppPrmGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G13,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P007Y14", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenTypeName], [AppPrmTokenTypeDsc] FROM gam.[AppPrmTokenType] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmTokenTypeGUID] = @AV9Appli_4Token_4Guid ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G14,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P007Y15", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenEleName], [AppPrmTokenEleDsc], [AppPrmTokenEleWSHost], [AppPrmTokenELWSName], [AppPrmTokenEleOrder] FROM gam.[AppPrmTokenTypeEle] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmTokenTypeGUID] = @AV9Appli_4Token_4Guid ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID], [AppPrmTokenEleOrder] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G15,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P007Y16", "SELECT [AppPrmTokenTypeGUID], [AppId], [RepId], [AppPrmTokenTypeNameLng], [AppPrmTokenTypeLngId], [AppPrmTokenTypeDscLng] FROM gam.[AppPrmTokenTypeLng] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmTokenTypeGUID] = @AV9Appli_4Token_4Guid ORDER BY [RepId], [AppId], [AppPrmTokenTypeGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G16,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P007Y17", "SELECT [AppEnvId], [AppId], [RepId], [AppEnvGUID], [AppEnvSrvHost], [AppEnvName], [AppEnvOrder], [AppEnvSrvPort], [AppEnvSrvPgmExt], [AppEnvSrvHttps], [AppEnvSrvVirDir], [AppEnvCreUser], [AppEnvUpdUser], [AppEnvCreDate], [AppEnvUpdDate] FROM gam.[AppEnvironment] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppEnvId] = @AV9Appli_5Environment_5Id ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G17,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P007Y18", "SELECT [RepId], [AppId], [AppEnvId], [AppEnvLngId], [AppEnvNameLng], [AppEnvDscLng] FROM gam.[AppEnvironmentLng] WITH (NOLOCK) WHERE [RepId] = @RepId and [AppId] = @AppId and [AppEnvId] = @AppEnvId ORDER BY [RepId], [AppId], [AppEnvId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G18,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P007Y19", "SELECT TOP 1 [AppPrmMemPrmParent], [AppId], [RepId], [AppPrmMemPrmChild] FROM gam.[AppPrmMemPrm] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmParent] = @AV9Appli_1Guid ORDER BY [RepId], [AppId], [AppPrmMemPrmParent] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G19,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P007Y20", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmChild] = @AV9Appli_1Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G20)
            ,new CursorDef("P007Y21", "DELETE FROM gam.[AppPrmMemPrm]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmMemPrmParent] = @AV9Appli_1Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G21)
            ,new CursorDef("P007Y22", "SELECT [RoleAppPrmToken], [AppPrmGUID], [AppId], [RoleId], [RepId] FROM gam.[RoleAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid ORDER BY [RepId], [AppId], [AppPrmGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G22,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P007Y23", "DELETE FROM gam.[RoleAppPrmProp]  WHERE [RepId] = @RepId and [RoleId] = @RoleId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G23)
            ,new CursorDef("P007Y24", "DELETE FROM gam.[RoleAppPrm]  WHERE [RepId] = @RepId AND [RoleId] = @RoleId AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [RoleAppPrmToken] = @RoleAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G24)
            ,new CursorDef("P007Y25", "SELECT [UserAppPrmToken], [AppPrmGUID], [AppId], [UserGUID], [RepId] FROM gam.[UserAppPrm] WITH (UPDLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid ORDER BY [RepId], [AppId], [AppPrmGUID] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G25,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P007Y26", "DELETE FROM gam.[UserAppPrmProp]  WHERE [RepId] = @RepId and [UserGUID] = @UserGUID and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID and [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G26)
            ,new CursorDef("P007Y27", "DELETE FROM gam.[UserAppPrm]  WHERE [RepId] = @RepId AND [UserGUID] = @UserGUID AND [AppId] = @AppId AND [AppPrmGUID] = @AppPrmGUID AND [UserAppPrmToken] = @UserAppPrmToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G27)
            ,new CursorDef("P007Y28", "DELETE FROM gam.[OauthGrantUserApp]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G28)
            ,new CursorDef("P007Y29", "DELETE FROM gam.[AppAuthReq]  WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmGUID] = @AV9Appli_1Guid", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G29)
            ,new CursorDef("P007Y30", "SELECT [AppMnuOptId], [AppMnuId], [AppId], [RepId], [AppMnuOptRelPrmGUID] FROM gam.[AppMenuOption] WITH (UPDLOCK) WHERE ([RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId) AND ([AppMnuOptRelPrmGUID] = @AV9Appli_1Guid) ORDER BY [RepId], [AppId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G30,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P007Y31", "DELETE FROM gam.[AppMenuOptionLng]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G31)
            ,new CursorDef("P007Y32", "DELETE FROM gam.[AppMenuOptionProp]  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppMnuId] = @AppMnuId and [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G32)
            ,new CursorDef("P007Y33", "DELETE FROM gam.[AppMenuOption]  WHERE [RepId] = @RepId AND [AppId] = @AppId AND [AppMnuId] = @AppMnuId AND [AppMnuOptId] = @AppMnuOptId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmT000G33)
            ,new CursorDef("P007Y34", "SELECT TOP 1 [AppPrmName], [AppId], [RepId], [AppPrmGUID] FROM gam.[AppPermission] WITH (NOLOCK) WHERE [RepId] = @AV15CacheRepository__Id and [AppId] = @AV23ApplicationId and [AppPrmName] = @AV9Appli_3Name ORDER BY [RepId], [AppId], [AppPrmName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmT000G34,1, GxCacheFrequency.OFF ,false,true )
         };
      }
   }

   /// <summary>
   /// Copies the current row of the SELECT cursor numbered cursor into buf. Each buf[k] is a
   /// one-element array owned by the caller, and its element type must match what the case writes,
   /// otherwise the cast throws InvalidCastException. A nullable column takes two slots, the value
   /// and then a bool from wasNull for that column, which shifts every later slot by one. Any
   /// cursor number without a case, including every UpdateCursor index, leaves buf untouched.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      // Case labels are positions in def, not statement names, so they must stay in step with the
      // order in getCursors.
      switch ( cursor )
      {
            // P007Y2 returns 14 columns into 22 slots, because columns 6 and 8 through 14 each add
            // a null flag. For example, the description in column 6 goes to buf[5] with its flag
            // in buf[6], which pushes AppPrmIsGXAuto from column 7 into buf[7]. Here buf[16] is
            // the update date and buf[18] the creation date, the reverse of case 9.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((string[]) buf[4])[0] = rslt.getString(5, 1);
               ((string[]) buf[5])[0] = rslt.getString(6, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               ((bool[]) buf[7])[0] = rslt.getBool(7);
               ((string[]) buf[8])[0] = rslt.getString(8, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(8);
               ((string[]) buf[10])[0] = rslt.getString(9, 254);
               ((bool[]) buf[11])[0] = rslt.wasNull(9);
               ((string[]) buf[12])[0] = rslt.getString(10, 40);
               ((bool[]) buf[13])[0] = rslt.wasNull(10);
               ((string[]) buf[14])[0] = rslt.getVarchar(11);
               ((bool[]) buf[15])[0] = rslt.wasNull(11);
               ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
               ((bool[]) buf[17])[0] = rslt.wasNull(12);
               ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(13);
               ((bool[]) buf[19])[0] = rslt.wasNull(13);
               ((string[]) buf[20])[0] = rslt.getVarchar(14);
               ((bool[]) buf[21])[0] = rslt.wasNull(14);
               break;
            // P007Y10 selects RepId before AppId, so buf[1] is int and buf[2] is long, the reverse
            // of case 17.
            case 8 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               break;
            // P007Y11 returns 15 columns into 24 slots through nine null flags. The definition
            // type (column 8) and AppPrmIsGXAuto (column 9) have no flag, which puts them at
            // buf[10] and buf[11]. AppPrmCurEnvId is read as a long into buf[14], with its flag in
            // buf[15].
            case 9 :
               ((string[]) buf[0])[0] = rslt.getString(1, 254);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((string[]) buf[6])[0] = rslt.getString(6, 254);
               ((bool[]) buf[7])[0] = rslt.wasNull(6);
               ((string[]) buf[8])[0] = rslt.getString(7, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((string[]) buf[10])[0] = rslt.getString(8, 1);
               ((bool[]) buf[11])[0] = rslt.getBool(9);
               ((string[]) buf[12])[0] = rslt.getString(10, 40);
               ((bool[]) buf[13])[0] = rslt.wasNull(10);
               ((long[]) buf[14])[0] = rslt.getLong(11);
               ((bool[]) buf[15])[0] = rslt.wasNull(11);
               ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(12);
               ((bool[]) buf[17])[0] = rslt.wasNull(12);
               ((string[]) buf[18])[0] = rslt.getVarchar(13);
               ((bool[]) buf[19])[0] = rslt.wasNull(13);
               ((DateTime[]) buf[20])[0] = rslt.getGXDateTime(14);
               ((bool[]) buf[21])[0] = rslt.wasNull(14);
               ((string[]) buf[22])[0] = rslt.getVarchar(15);
               ((bool[]) buf[23])[0] = rslt.wasNull(15);
               break;
            // Six columns into six slots with no null flags. The property value comes from
            // getVarchar without a length, unlike the id and token, which use getString with
            // lengths 60 and 40.
            case 10 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((string[]) buf[4])[0] = rslt.getString(5, 40);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               break;
            // Language rows come back in SELECT order: language id in buf[3], name in buf[4] and
            // description in buf[5].
            case 11 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 15);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((string[]) buf[5])[0] = rslt.getString(6, 254);
               break;
            // Only the token-type description can be null, so its flag is the last slot, buf[5].
            case 12 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               break;
            // Elements arrive sorted by AppPrmTokenEleOrder, and that order value ends the row as
            // an int in buf[7]; none of the columns carries a null flag.
            case 13 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 60);
               ((string[]) buf[4])[0] = rslt.getString(5, 254);
               ((string[]) buf[5])[0] = rslt.getString(6, 254);
               ((string[]) buf[6])[0] = rslt.getString(7, 254);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               break;
            // The name comes before the language id here (buf[3] and buf[4]), which is the reverse
            // of case 11. The description is nullable, with its flag in buf[6].
            case 14 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 254);
               ((string[]) buf[4])[0] = rslt.getString(5, 15);
               ((string[]) buf[5])[0] = rslt.getString(6, 254);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               break;
            // Environment row: buf[0] AppEnvId and buf[1] AppId are long, and buf[2] RepId is int.
            // The 15 columns take 23 slots because eight columns are nullable: name, port, program
            // extension, virtual directory, both users and both dates. The host, order and Https
            // columns carry no flag.
            case 15 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((string[]) buf[4])[0] = rslt.getString(5, 120);
               ((string[]) buf[5])[0] = rslt.getString(6, 120);
               ((bool[]) buf[6])[0] = rslt.wasNull(6);
               ((int[]) buf[7])[0] = rslt.getInt(7);
               ((int[]) buf[8])[0] = rslt.getInt(8);
               ((bool[]) buf[9])[0] = rslt.wasNull(8);
               ((string[]) buf[10])[0] = rslt.getString(9, 60);
               ((bool[]) buf[11])[0] = rslt.wasNull(9);
               ((bool[]) buf[12])[0] = rslt.getBool(10);
               ((string[]) buf[13])[0] = rslt.getString(11, 120);
               ((bool[]) buf[14])[0] = rslt.wasNull(11);
               ((string[]) buf[15])[0] = rslt.getVarchar(12);
               ((bool[]) buf[16])[0] = rslt.wasNull(12);
               ((string[]) buf[17])[0] = rslt.getVarchar(13);
               ((bool[]) buf[18])[0] = rslt.wasNull(13);
               ((DateTime[]) buf[19])[0] = rslt.getGXDateTime(14);
               ((bool[]) buf[20])[0] = rslt.wasNull(14);
               ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(15);
               ((bool[]) buf[22])[0] = rslt.wasNull(15);
               break;
            // RepId is the first column here, so buf[0] is int and buf[1] and buf[2] are long.
            // Both the 120-character name and the 254-character description are nullable.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 15);
               ((string[]) buf[4])[0] = rslt.getString(5, 120);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((string[]) buf[6])[0] = rslt.getString(6, 254);
               ((bool[]) buf[7])[0] = rslt.wasNull(6);
               break;
            // Same four columns as case 8, but AppId comes before RepId, so buf[1] is long and
            // buf[2] int. Sharing one buffer set between the two cases would break the casts.
            case 17 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               break;
            // Each role-assignment row yields token, GUID, AppId, RoleId and RepId. These are the
            // five values prmT000G23 and prmT000G24 take, but in a different order: RepId, RoleId,
            // AppId, GUID, token.
            case 20 :
               ((string[]) buf[0])[0] = rslt.getString(1, 254);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               break;
            // Same layout as case 20, except that buf[3] is the user GUID string instead of a long
            // role id.
            case 23 :
               ((string[]) buf[0])[0] = rslt.getString(1, 254);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               break;
            // Three long ids and then RepId as int in buf[3]. These are the option, menu,
            // application and repository ids, the reverse of the order that prmT000G31 to
            // prmT000G33 expect. AppMnuOptRelPrmGUID is nullable, with its flag in buf[5].
            case 28 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((string[]) buf[4])[0] = rslt.getString(5, 40);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               break;
            // A shorter form of case 9's name lookup: name, AppId, RepId and GUID into four slots
            // with no null flags.
            case 32 :
               ((string[]) buf[0])[0] = rslt.getString(1, 254);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 40);
               break;
      }
   }

   /// <summary>
   /// Returns the same constant regardless of instance or cursor, so every helper of this class
   /// reports one store name.
   /// </summary>
   public override string getDataStoreName( )
   {
      return "GAM";
   }

}
}
