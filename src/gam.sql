-- The GAM database (GeneXus Access Manager): every table and column that the SQL of the built files uses.
-- SQLite reads it when it makes a new database; keys are those the UPDATE and DELETE statements look rows up by.
CREATE TABLE "AppEnvironment" (
  AppEnvGUID TEXT,
  AppId INTEGER,
  RepId INTEGER,
  AppEnvSrvHost TEXT,
  AppEnvId INTEGER,
  AppEnvSrvVirDir TEXT,
  AppEnvName TEXT,
  AppEnvSrvHttps INTEGER,
  AppEnvSrvPort INTEGER,
  AppEnvSrvPgmPac TEXT,
  AppEnvSrvPgmExt TEXT,
  AppEnvUpdUser TEXT,
  AppEnvCreUser TEXT,
  AppEnvOrder INTEGER,
  AppEnvCreDate TEXT,
  AppEnvUpdDate TEXT,
  PRIMARY KEY (RepId, AppId, AppEnvId)
);
CREATE TABLE "AppMenu" (
  AppMnuName,
  AppMnuGUID TEXT,
  RepId INTEGER,
  AppId INTEGER,
  AppMnuId INTEGER,
  AppMnuSerOpt INTEGER,
  PRIMARY KEY (RepId, AppId, AppMnuId)
);
CREATE TABLE "AppMenuLng" (
  RepId INTEGER,
  AppId NUMERIC,
  AppMnuId NUMERIC,
  PRIMARY KEY (RepId, AppId, AppMnuId)
);
CREATE TABLE "AppMenuOption" (
  RepId INTEGER,
  AppMnuOptRelAppId,
  AppMnuOptRelPrmGUID,
  AppMnuOptType,
  AppMnuOptResource TEXT,
  AppMnuOptRelPrmPar TEXT,
  AppId INTEGER,
  AppMnuId INTEGER,
  AppMnuOptId INTEGER,
  AppMnuOptName,
  AppMnuOptGUID TEXT,
  PRIMARY KEY (RepId, AppId, AppMnuId, AppMnuOptId)
);
CREATE TABLE "AppMenuOptionLng" (
  RepId INTEGER,
  AppId NUMERIC,
  AppMnuId NUMERIC,
  AppMnuOptId NUMERIC,
  PRIMARY KEY (RepId, AppId, AppMnuId, AppMnuOptId)
);
CREATE TABLE "AppMenuOptionProp" (
  RepId INTEGER,
  AppId NUMERIC,
  AppMnuId NUMERIC,
  AppMnuOptId NUMERIC,
  PRIMARY KEY (RepId, AppId, AppMnuId, AppMnuOptId)
);
CREATE TABLE "AppMenuProp" (
  RepId INTEGER,
  AppId NUMERIC,
  AppMnuId NUMERIC,
  PRIMARY KEY (RepId, AppId, AppMnuId)
);
CREATE TABLE "AppPermission" (
  AppPrmName TEXT,
  AppId INTEGER,
  RepId INTEGER,
  AppPrmGUID TEXT,
  AppPrmIsGXAuto INTEGER,
  AppPrmPgmName TEXT,
  AppPrmDsc TEXT,
  AppPrmUpdUser TEXT,
  AppPrmUpdDate TEXT,
  AppPrmDefType TEXT,
  AppPrmCreDate TEXT,
  AppPrmCreUser TEXT,
  AppPrmCurEnvId NUMERIC,
  AppPrmTokenTypeGUID TEXT,
  AppPrmPgmPar TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmGUID)
);
CREATE TABLE "AppPermissionLng" (
  RepId INTEGER,
  AppId NUMERIC,
  AppPrmGUID TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmGUID)
);
CREATE TABLE "AppPermissionProp" (
  RepId INTEGER,
  AppId NUMERIC,
  AppPrmGUID TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmGUID)
);
CREATE TABLE "AppPrmMemPrm" (
  RepId INTEGER,
  AppId INTEGER,
  AppPrmMemPrmParent TEXT,
  AppPrmMemPrmChild TEXT,
  AppPrmMemPrmCreDate TEXT,
  AppPrmMemPrmCreUser TEXT,
  AppPrmMemPrmUpdDate TEXT,
  AppPrmMemPrmUpdUser TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild)
);
CREATE TABLE "AppPrmTokenType" (
  AppPrmTokenTypeGUID TEXT,
  AppPrmTokenTypeName TEXT,
  AppPrmTokenTypeDsc TEXT,
  AppPrmTokenTypeCreDate TEXT,
  AppPrmTokenTypeCreUser TEXT,
  AppPrmTokenTypeUpdDate TEXT,
  AppPrmTokenTypeUpdUser TEXT,
  RepId INTEGER,
  AppId INTEGER,
  PRIMARY KEY (RepId, AppId, AppPrmTokenTypeGUID)
);
CREATE TABLE "AppPrmTokenTypeEle" (
  AppPrmTokenTypeGUID TEXT,
  AppPrmTokenEleName TEXT,
  AppPrmTokenEleOrder INTEGER,
  AppPrmTokenEleDsc TEXT,
  AppPrmTokenEleWSHost TEXT,
  AppPrmTokenELWSName TEXT,
  RepId INTEGER,
  AppId INTEGER,
  PRIMARY KEY (RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenEleName)
);
CREATE TABLE "AppPrmTokenTypeLng" (
  AppPrmTokenTypeGUID TEXT,
  AppPrmTokenTypeLngId TEXT,
  AppPrmTokenTypeNameLng TEXT,
  AppPrmTokenTypeDscLng TEXT,
  RepId INTEGER,
  AppId INTEGER,
  PRIMARY KEY (RepId, AppId, AppPrmTokenTypeGUID, AppPrmTokenTypeLngId)
);
CREATE TABLE "AppRole" (
  RepId INTEGER,
  AppRoleAppId INTEGER,
  AppRoleRoleId INTEGER,
  AppRoleTokenTypeGUID
);
CREATE TABLE "Application" (
  AppId INTEGER,
  RepId INTEGER,
  AppAccessReqPrm INTEGER,
  AppCliId TEXT,
  AppName TEXT,
  AppDsc TEXT,
  AppCliSecret TEXT,
  AppCliEncKey TEXT,
  AppCliAutoRegAnomymousUser INTEGER,
  AppUpdUser TEXT,
  AppUpdDate TEXT,
  AppGUID TEXT,
  AppVer TEXT,
  AppOrder INTEGER,
  AppRetMnuOptWithoutPrm INTEGER,
  AppCreDate TEXT,
  AppCreUser TEXT,
  AppIsBaseApplication INTEGER,
  AppCliUserGUID TEXT,
  AppCliRevoked TEXT,
  AppType TEXT,
  AppCliAccessUniqueByUser INTEGER,
  AppComName TEXT,
  AppTypeId,
  AppParAppId,
  AppCopyright TEXT,
  AppCurEnvId INTEGER,
  AppBaseAppId,
  AppCliImageURL TEXT,
  AppCliSiteURL TEXT,
  AppCliSiteDomain TEXT,
  AppCliDefPrmGUID TEXT,
  AppCliAllowRemoteAuth,
  AppCliAllowGetUserRoles,
  AppCliAllowGetUserAdditionalDa,
  AppCliLocalLoginURL TEXT,
  PRIMARY KEY (RepId, AppId)
);
CREATE TABLE "ApplicationNum" (
  AppNumId TEXT,
  AppId INTEGER,
  RepId INTEGER,
  AppNumLast INTEGER,
  AppNumDate TEXT,
  PRIMARY KEY (RepId, AppId, AppNumId)
);
CREATE TABLE "ApplicationProp" (
  RepId INTEGER,
  AppId INTEGER,
  AppPropToken TEXT,
  AppPropId TEXT,
  AppPropValue TEXT,
  PRIMARY KEY (RepId, AppId, AppPropId, AppPropToken)
);
CREATE TABLE "AuthenticationType" (
  AutTypeUpdUser TEXT,
  AutTypeCreUser TEXT
);
CREATE TABLE "Repository" (
  RepGUID TEXT,
  RepId,
  RepUpdUser TEXT,
  RepCreUser TEXT
);
CREATE TABLE "RepositoryConnAdd" (
  RepConName TEXT,
  RepConSrvCon TEXT,
  RepId INTEGER,
  PRIMARY KEY (RepId, RepConName, RepConSrvCon)
);
CREATE TABLE "RepositoryConnection" (
  RepConName TEXT,
  RepConUser TEXT,
  RepConPwd TEXT,
  RepConLng TEXT,
  RepConType TEXT,
  RepConKey TEXT,
  RepConChaExpire INTEGER,
  RepConSrvSpecify INTEGER,
  RepConChaSrv TEXT,
  RepConChaDate TEXT,
  RepConCha TEXT,
  RepConCreDate TEXT,
  RepConCreUser TEXT,
  RepConUpdDate TEXT,
  RepConUpdUser TEXT,
  RepId INTEGER,
  PRIMARY KEY (RepId, RepConName)
);
CREATE TABLE "RepositoryNum" (
  RepNumId TEXT,
  RepId INTEGER,
  RepNumLast INTEGER,
  RepNumDate TEXT,
  PRIMARY KEY (RepId, RepNumId)
);
CREATE TABLE "Role" (
  RoleExtId TEXT,
  RoleId INTEGER,
  RepId INTEGER,
  RoleName,
  RoleCreUser TEXT,
  RoleUpdUser TEXT,
  PRIMARY KEY (RepId, RoleId)
);
CREATE TABLE "RoleAppPrm" (
  RoleAppPrmToken TEXT,
  AppPrmGUID TEXT,
  AppId INTEGER,
  RoleId INTEGER,
  RepId INTEGER,
  RoleAppPrmType TEXT,
  RoleAppPrmInh INTEGER,
  RoleAppPrmCreDate TEXT,
  RoleAppPrmCreUser TEXT,
  RoleAppPrmUpdDate TEXT,
  RoleAppPrmUpdUser TEXT,
  AppPrmName TEXT,
  PRIMARY KEY (RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken)
);
CREATE TABLE "RoleAppPrmProp" (
  RepId INTEGER,
  RoleId INTEGER,
  AppId INTEGER,
  AppPrmGUID TEXT,
  RoleAppPrmToken TEXT,
  RoleAppPrmPropId TEXT,
  RoleAppPrmPropToken TEXT,
  RoleAppPrmPropUpdDate TEXT,
  RoleAppPrmPropCreUser TEXT,
  RoleAppPrmPropCreDate TEXT,
  RoleAppPrmPropUpdUser TEXT,
  RoleAppPrmPropValue TEXT,
  PRIMARY KEY (RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken)
);
CREATE TABLE "SecurityPolicy" (
  SecPolId INTEGER,
  RepId INTEGER,
  SecPolName,
  SecPolCreUser TEXT,
  SecPolUpdUser TEXT,
  PRIMARY KEY (RepId, SecPolId)
);
CREATE TABLE "Session" (
  RepId INTEGER,
  SesToken TEXT,
  SesSta TEXT,
  SesEnd TEXT,
  SesParToken TEXT,
  UserGUID TEXT,
  SesExtTokenRefresh TEXT,
  SesExtTokenExpires TEXT,
  SesExtToken3 TEXT,
  SesExtToken2 TEXT,
  SesReload INTEGER,
  SesLastAcc TEXT,
  PRIMARY KEY (RepId, SesToken)
);
CREATE TABLE "SysConnectionConfig" (
  SysConnCfgKey TEXT,
  SysConnCfgRep TEXT,
  SysConnCfgName TEXT,
  SysConnCfgUser TEXT,
  SysConnCfgPwd TEXT,
  SysConnCfgJson TEXT,
  PRIMARY KEY (SysConnCfgKey, SysConnCfgRep, SysConnCfgName)
);
CREATE TABLE "SysPar" (
  SysParVal TEXT,
  SysParId TEXT
);
CREATE TABLE "User" (
  UserPwdEncryption TEXT,
  UserPwd TEXT,
  UserIsDevice INTEGER,
  UserName TEXT,
  UserGUID TEXT,
  UserIsDlt INTEGER,
  UserAutTypeName TEXT,
  UserNameSpace TEXT,
  UserUpdUser,
  UserCreUser,
  PRIMARY KEY (UserGUID)
);
CREATE TABLE "UserAppPrm" (
  UserAppPrmToken TEXT,
  AppPrmGUID TEXT,
  AppId INTEGER,
  UserGUID TEXT,
  RepId INTEGER,
  AppPrmName TEXT,
  PRIMARY KEY (RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken)
);
CREATE TABLE "UserAppPrmProp" (
  RepId INTEGER,
  UserGUID TEXT,
  AppId NUMERIC,
  AppPrmGUID TEXT,
  UserAppPrmToken TEXT,
  PRIMARY KEY (RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken)
);
CREATE TABLE "UserAtt" (
  UserAttVal TEXT,
  UserAttIsMV INTEGER,
  UserGUID TEXT,
  UserAttId TEXT,
  UserAttToken TEXT,
  PRIMARY KEY (UserGUID, UserAttId)
);
CREATE TABLE "UserAttMultiValue" (
  UserGUID TEXT,
  UserAttId TEXT,
  UserAttMVId TEXT,
  UserAttMVVal TEXT,
  PRIMARY KEY (UserGUID, UserAttId)
);
CREATE TABLE "UserMemRole" (
  UserMemRoleRoleId INTEGER,
  UserMemRoleCreUser TEXT,
  UserMemRoleUpdUser TEXT,
  UserGUID TEXT,
  RepId INTEGER,
  PRIMARY KEY (UserGUID, RepId, UserMemRoleRoleId)
);
CREATE TABLE "UserProp" (
  UserGUID TEXT,
  UserPropID TEXT,
  UserPropToken TEXT,
  UserPropValue,
  PRIMARY KEY (UserGUID, UserPropID, UserPropToken)
);
CREATE TABLE "UserRepository" (
  RepId INTEGER,
  UserGUID TEXT,
  UserRepMainRoleId,
  UserRepUpdUser,
  UserRepCreUser
);
