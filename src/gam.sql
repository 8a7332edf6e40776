-- The GAM database (GeneXus Access Manager): every table and column that the SQL of the built files uses.
-- SQLite reads it when it makes a new database; keys are those the UPDATE and DELETE statements look rows up by.
CREATE TABLE "AppAuthReq" (
  RepId INTEGER,
  AppId INTEGER,
  AppPrmGUID TEXT,
  AppAuthReqId TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmGUID)
);
CREATE TABLE "AppEnvironment" (
  AppEnvSrvVirDir TEXT,
  AppEnvName TEXT,
  AppEnvId INTEGER,
  RepId INTEGER,
  AppEnvSrvHttps INTEGER,
  AppEnvSrvHost TEXT,
  AppEnvSrvPort INTEGER,
  AppEnvSrvPgmPac TEXT,
  AppEnvSrvPgmExt TEXT,
  AppEnvCreUser TEXT,
  AppId INTEGER,
  AppEnvUpdUser TEXT,
  AppEnvGUID TEXT,
  AppEnvOrder INTEGER,
  AppEnvCreDate TEXT,
  AppEnvUpdDate TEXT,
  AppEnvCreDateAux,
  AppEnvUpdDateAux,
  PRIMARY KEY (RepId, AppId, AppEnvId)
);
CREATE TABLE "AppEnvironmentLng" (
  RepId INTEGER,
  AppId INTEGER,
  AppEnvId INTEGER,
  AppEnvLngId TEXT,
  AppEnvNameLng TEXT,
  AppEnvDscLng TEXT,
  PRIMARY KEY (RepId, AppId, AppEnvId, AppEnvLngId)
);
CREATE TABLE "AppMenu" (
  AppMnuId INTEGER,
  AppMnuGUID TEXT,
  AppMnuToken TEXT,
  AppMnuName TEXT,
  AppMnuDsc TEXT,
  AppMnuSerOpt INTEGER,
  AppMnuCreDate TEXT,
  AppMnuCreUser TEXT,
  AppMnuUpdDate TEXT,
  AppMnuUpdUser TEXT,
  RepId INTEGER,
  AppId INTEGER,
  PRIMARY KEY (RepId, AppId, AppMnuId)
);
CREATE TABLE "AppMenuLng" (
  AppMnuId INTEGER,
  AppMnuLngId TEXT,
  AppMnuNameLng TEXT,
  AppMnuDscLng TEXT,
  RepId INTEGER,
  AppId INTEGER,
  PRIMARY KEY (RepId, AppId, AppMnuId, AppMnuLngId)
);
CREATE TABLE "AppMenuOption" (
  RepId INTEGER,
  AppId INTEGER,
  AppMnuId INTEGER,
  AppMnuOptId INTEGER,
  AppMnuOptRelAppId INTEGER,
  AppMnuOptRelMnuId INTEGER,
  AppMnuOptRelPrmGUID TEXT,
  AppMnuOptType TEXT,
  AppMnuOptResource TEXT,
  AppMnuOptRelPrmPar TEXT,
  AppMnuOptGUID TEXT,
  AppMnuOptOrder INTEGER,
  AppMnuOptName TEXT,
  AppMnuOptDsc TEXT,
  AppMnuOptCreDate TEXT,
  AppMnuOptCreUser TEXT,
  AppMnuOptUpdDate TEXT,
  AppMnuOptUpdUser TEXT,
  PRIMARY KEY (RepId, AppId, AppMnuId, AppMnuOptId)
);
CREATE TABLE "AppMenuOptionLng" (
  RepId INTEGER,
  AppId INTEGER,
  AppMnuId INTEGER,
  AppMnuOptId INTEGER,
  AppMnuOptLngId TEXT,
  AppMnuOptNameLng TEXT,
  AppMnuOptDscLng TEXT,
  PRIMARY KEY (RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptLngId)
);
CREATE TABLE "AppMenuOptionProp" (
  RepId INTEGER,
  AppId INTEGER,
  AppMnuId INTEGER,
  AppMnuOptId INTEGER,
  AppMnuOptPropId TEXT,
  AppMnuOptPropToken TEXT,
  AppMnuOptPropValue TEXT,
  PRIMARY KEY (RepId, AppId, AppMnuId, AppMnuOptId, AppMnuOptPropId, AppMnuOptPropToken)
);
CREATE TABLE "AppMenuProp" (
  AppMnuId INTEGER,
  AppMnuPropId TEXT,
  AppMnuPropToken TEXT,
  APPMnuPropValue TEXT,
  RepId INTEGER,
  AppId INTEGER,
  PRIMARY KEY (RepId, AppId, AppMnuId, AppMnuPropId, AppMnuPropToken)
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
  AppPrmCurEnvId INTEGER,
  AppPrmTokenTypeGUID TEXT,
  AppPrmPgmPar TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmGUID)
);
CREATE TABLE "AppPermissionLng" (
  RepId INTEGER,
  AppId INTEGER,
  AppPrmGUID TEXT,
  AppPrmLngId TEXT,
  AppPrmDscLng TEXT,
  AppPrmNameLng TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmGUID, AppPrmLngId)
);
CREATE TABLE "AppPermissionProp" (
  RepId INTEGER,
  AppId INTEGER,
  AppPrmGUID TEXT,
  AppPrmPropId TEXT,
  AppPrmPropToken TEXT,
  AppPrmPropValue TEXT,
  AppPrmPropCreDate TEXT,
  AppPrmPropCreUser TEXT,
  AppPrmPropUpdDate TEXT,
  AppPrmPropUpdUser TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmGUID, AppPrmPropId, AppPrmPropToken)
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
  AppRoleTokenTypeGUID TEXT,
  AppRoleCreDate TEXT,
  AppRoleCreUser TEXT,
  AppRoleUpdDate TEXT,
  AppRoleUpdUser TEXT,
  PRIMARY KEY (RepId, AppRoleAppId, AppRoleRoleId)
);
CREATE TABLE "AppRoleRest" (
  AppRoleRoleId INTEGER,
  AppRoleRestToken TEXT,
  RepId INTEGER,
  AppRoleAppId INTEGER,
  PRIMARY KEY (RepId, AppRoleAppId, AppRoleRoleId, AppRoleRestToken)
);
CREATE TABLE "AppType" (
  RepId,
  AppTypeId
);
CREATE TABLE "AppTypeAct" (
  AppTypeActName TEXT,
  RepId,
  AppTypeId,
  AppTypeActId
);
CREATE TABLE "AppTypePrm" (
  AppTypeResId INTEGER,
  AppTypeActId INTEGER,
  RepId,
  AppTypeId,
  AppTypePrmId
);
CREATE TABLE "AppTypeRes" (
  AppTypeResName TEXT,
  RepId,
  AppTypeId,
  AppTypeResId
);
CREATE TABLE "Application" (
  AppId INTEGER,
  RepId INTEGER,
  AppCurEnvId INTEGER,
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
  AppTypeId INTEGER,
  AppParAppId INTEGER,
  AppCopyright TEXT,
  AppBaseAppId INTEGER,
  AppCliImageURL TEXT,
  AppCliSiteURL TEXT,
  AppCliSiteDomain TEXT,
  AppCliDefPrmGUID TEXT,
  AppCliAllowRemoteAuth INTEGER,
  AppCliAllowGetUserRoles INTEGER,
  AppCliAllowGetUserAdditionalDa INTEGER,
  AppCliLocalLoginURL TEXT,
  PRIMARY KEY (RepId, AppId)
);
CREATE TABLE "ApplicationLng" (
  AppNameLng TEXT,
  AppDscLng TEXT,
  RepId INTEGER,
  AppId INTEGER,
  AppLngId TEXT,
  PRIMARY KEY (RepId, AppId, AppLngId)
);
CREATE TABLE "ApplicationNum" (
  RepId INTEGER,
  AppId INTEGER,
  AppNumId TEXT,
  AppNumLast INTEGER,
  AppNumDate TEXT,
  AppNumDateAux,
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
  AutTypeName TEXT,
  RepId INTEGER,
  AutTypeType TEXT,
  AutTypeIsEna INTEGER,
  AutTypeUpdUser TEXT,
  AutTypeCreUser TEXT,
  AutTypeFunc TEXT,
  AutTypeDsc TEXT,
  PRIMARY KEY (RepId, AutTypeName)
);
CREATE TABLE "AuthenticationTypeProp" (
  RepId INTEGER,
  AutTypeName TEXT,
  AutTypePropId TEXT,
  AutTypePropToken TEXT,
  AutTypePropValue TEXT
);
CREATE TABLE "OauthGrantUserApp" (
  RepId INTEGER,
  AppId INTEGER,
  AppPrmGUID TEXT,
  OGUserAppUpdDate TEXT,
  OGUserAppUpdUser TEXT,
  OGUserAppStatus TEXT,
  OGUserAppRevokedDate TEXT,
  UserGUID TEXT,
  OGUserAppCode TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmGUID, UserGUID)
);
CREATE TABLE "Repository" (
  RepId INTEGER,
  RepGUID TEXT,
  RepVer TEXT,
  RepUpg TEXT,
  RepCanRegUser INTEGER,
  RepUpdUser TEXT,
  RepCreUser TEXT,
  RepNameSpace TEXT,
  RepDsc TEXT,
  RepCreDate TEXT,
  RepDefAutTypeName TEXT,
  RepUserActType TEXT,
  RepUserActTimeOut INTEGER,
  RepGenAud TEXT,
  RepUserRemMeTimeOut INTEGER,
  RepGenSesSta TEXT,
  RepUserChrMinLog INTEGER,
  RepUserRemMeType TEXT,
  RepGiveAnoSes INTEGER,
  RepUpdDate TEXT,
  RepUserRecPwdKeyTimeOut INTEGER,
  RepUserReqPwd INTEGER,
  RepUserReqEmail INTEGER,
  RepUserReqFirstName INTEGER,
  RepUserReqLastName INTEGER,
  RepUserReqBir INTEGER,
  RepUserReqGen INTEGER,
  RepUserReqPhone INTEGER,
  RepUserReqAddress INTEGER,
  RepUserReqCity INTEGER,
  RepUserReqState INTEGER,
  RepUserReqCountry INTEGER,
  RepUserReqPostCode INTEGER,
  RepUserReqLng INTEGER,
  RepUserReqTimeZone INTEGER,
  RepUserReqPhoto INTEGER,
  RepUserAttLogLockUser INTEGER,
  RepUserAttLogLockSession INTEGER,
  RepUserTimeToUnblock INTEGER,
  RepName TEXT,
  RepUserEmailUnique INTEGER,
  RepAllowOauthAccess INTEGER,
  RepUserIdentification TEXT,
  RepKeepSesOnlyOriIP INTEGER,
  RepUserSessionCacheTimeout INTEGER,
  RepDefSecPolId INTEGER,
  RepAnoUserGUID TEXT,
  RepDefRoleId INTEGER,
  RepUserEmailSecAdm TEXT,
  RepAnoUserSDRoleId INTEGER,
  PRIMARY KEY (RepId)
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
CREATE TABLE "RepositoryLng" (
  RepNameLng TEXT,
  RepDscLng TEXT,
  RepId INTEGER,
  RepLngId TEXT,
  PRIMARY KEY (RepId, RepLngId)
);
CREATE TABLE "RepositoryNum" (
  RepNumId TEXT,
  RepId INTEGER,
  RepNumLast INTEGER,
  RepNumDate TEXT,
  PRIMARY KEY (RepId, RepNumId)
);
CREATE TABLE "RepositoryProp" (
  RepPropToken TEXT,
  RepPropId TEXT,
  RepId INTEGER,
  RepPropVal TEXT,
  PRIMARY KEY (RepId, RepPropId, RepPropToken)
);
CREATE TABLE "Role" (
  RoleExtId TEXT,
  RoleId INTEGER,
  RepId INTEGER,
  RoleGUID TEXT,
  RoleName TEXT,
  RoleCreDate,
  RoleCreUser TEXT,
  RoleUpdDate,
  RoleUpdUser TEXT,
  SecPolId,
  RoleDsc,
  RoleSecPolId INTEGER,
  PRIMARY KEY (RepId, RoleId)
);
CREATE TABLE "RoleAppPrm" (
  AppPrmName TEXT,
  RepId INTEGER,
  AppId INTEGER,
  AppPrmGUID TEXT,
  RoleAppPrmToken TEXT,
  RoleId INTEGER,
  RoleAppPrmType TEXT,
  RoleAppPrmInh INTEGER,
  RoleAppPrmCreDate TEXT,
  RoleAppPrmCreUser TEXT,
  RoleAppPrmUpdDate TEXT,
  RoleAppPrmUpdUser TEXT,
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
CREATE TABLE "RoleAppTypePrm" (
  RoleAppTypePrmAllItems INTEGER,
  RoleAppTypePrmType TEXT,
  RoleAppTypePrmInh INTEGER,
  RoleAppTypePrmCreDate TEXT,
  RoleAppTypePrmCreUser TEXT,
  RoleAppTypePrmUpdDate TEXT,
  RoleAppTypePrmUpdUser TEXT,
  RepId INTEGER,
  RoleId INTEGER,
  AppTypeId INTEGER,
  AppTypePrmId INTEGER,
  PRIMARY KEY (RepId, RoleId, AppTypeId, AppTypePrmId)
);
CREATE TABLE "RoleAppTypePrmProp" (
  RoleId INTEGER,
  AppTypeId INTEGER,
  AppTypePrmId INTEGER,
  RoleAppTypePrmPropId TEXT,
  RoleAppTypePrmPropUpdDate TEXT,
  RoleAppTypePrmPropValue TEXT,
  RoleAppTypePrmPropCreDate TEXT,
  RoleAppTypePrmPropCreUser TEXT,
  RoleAppTypePrmPropUpdUser TEXT,
  RepId INTEGER,
  PRIMARY KEY (RepId, RoleId, AppTypeId, AppTypePrmId, RoleAppTypePrmPropId)
);
CREATE TABLE "RoleMemRole" (
  RoleMemRoleCreDate TEXT,
  RoleMemRoleCreUser TEXT,
  RoleMemRoleUpdDate TEXT,
  RoleMemRoleUpdUser TEXT,
  RepId INTEGER,
  RoleMemRoleParent INTEGER,
  RoleMemRoleChild INTEGER,
  PRIMARY KEY (RepId, RoleMemRoleParent, RoleMemRoleChild)
);
CREATE TABLE "SecurityPolicy" (
  SecPolId INTEGER,
  RepId INTEGER,
  SecPolName TEXT,
  SecPolCreUser TEXT,
  SecPolUpdUser TEXT,
  SecPolGUID TEXT,
  SecPolActSesPerUser INTEGER,
  SecPolSesTimeout INTEGER,
  SecPolOauthTokenExpire INTEGER,
  SecPolOauthTokenMaxRenew INTEGER,
  SecPolPerChgPwd INTEGER,
  SecPolFrecMinChangePwd INTEGER,
  SecPolMinLenPwd INTEGER,
  SecPolAmoCharNumericPwd INTEGER,
  SecPolAmoCharUpperCasePwd INTEGER,
  SecPolAmoCharSpecialPwd INTEGER,
  SecPolAmoHisPwd INTEGER,
  PRIMARY KEY (RepId, SecPolId)
);
CREATE TABLE "SecurityPolicyLng" (
  RepId INTEGER,
  SecPolId INTEGER,
  SecPolLngId TEXT,
  SecPolNameLng TEXT,
  SecPolDscLng TEXT,
  PRIMARY KEY (RepId, SecPolId, SecPolLngId)
);
CREATE TABLE "SecurityPolicyProp" (
  RepId INTEGER,
  SecPolId INTEGER,
  SecPolPropId TEXT,
  SecPolPropToken TEXT,
  SecPolPropValue TEXT,
  PRIMARY KEY (RepId, SecPolId, SecPolPropId, SecPolPropToken)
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
  SysParId TEXT,
  PRIMARY KEY (SysParId)
);
CREATE TABLE "User" (
  UserAutTypeName TEXT,
  UserGUID TEXT,
  UserLngId TEXT,
  UserName TEXT,
  UserNameSpace TEXT,
  UserEMail TEXT,
  UserPwd TEXT,
  UserFirstName TEXT,
  UserLastName TEXT,
  UserGender TEXT,
  UserNotRcvInf INTEGER,
  UserIsBlk INTEGER,
  UserIsAct INTEGER,
  UserActKey TEXT,
  UserNotChgPwd INTEGER,
  UserChgPwdNexLog INTEGER,
  UserPwdNevExp INTEGER,
  UserDateLastChgPwd TEXT,
  UserIsDlt INTEGER,
  UserCreDate TEXT,
  UserCreUser TEXT,
  UserUpdDate TEXT,
  UserUpdUser TEXT,
  UserDataReqComplete INTEGER,
  UserIsDevice INTEGER,
  UserExtId TEXT,
  UserBirthday,
  UserPhone TEXT,
  UserAddress TEXT,
  UserAddress2 TEXT,
  UserCity TEXT,
  UserState TEXT,
  CountryId TEXT,
  UserPostCode TEXT,
  UserLng TEXT,
  UserTimeZone TEXT,
  UserPhoto,
  UserPhoto_GXI TEXT,
  UserBlkLastDate,
  UserActDate,
  UserRecPwdKey TEXT,
  UserRecPwdKeyExp,
  UserDateLastAuth,
  UserURLImage TEXT,
  UserURLProf TEXT,
  UserDataReqCompleteKey TEXT,
  UserPwdEncryption TEXT,
  UserEnableTwoFactorAuth,
  UserOTPNumberLocked,
  UserOTPLastLockedDate,
  UserOTPDailyNumberCodes,
  UserOTPLastDateRequestCode,
  UserOTPFailedAttempts,
  UserFailedLoginAttempts,
  UserLastFailedLoginAttempt,
  UserRecPwdKeyDailyNumber,
  UserRecPwdKeyMonthNumber,
  UserRecPwdKeyLastDate,
  UserTOTPEnable,
  UserTOTPSecretKey TEXT,
  PRIMARY KEY (UserGUID)
);
CREATE TABLE "UserAppPrm" (
  AppPrmName TEXT,
  RepId INTEGER,
  AppId INTEGER,
  AppPrmGUID TEXT,
  UserAppPrmToken TEXT,
  UserGUID TEXT,
  PRIMARY KEY (RepId, AppId, AppPrmGUID, UserGUID, UserAppPrmToken)
);
CREATE TABLE "UserAppPrmProp" (
  RepId INTEGER,
  UserGUID TEXT,
  AppId INTEGER,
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
  PRIMARY KEY (UserGUID, UserAttId, UserAttMVId)
);
CREATE TABLE "UserMemAppRole" (
  RepId,
  AppId
);
CREATE TABLE "UserMemRole" (
  RepId INTEGER,
  UserGUID TEXT,
  UserMemRoleRoleId INTEGER,
  UserMemRoleCreUser TEXT,
  UserMemRoleUpdUser TEXT,
  PRIMARY KEY (RepId, UserGUID, UserMemRoleRoleId)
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
  UserRepMainRoleId INTEGER,
  UserRepUpdUser,
  UserRepCreUser,
  UserRepSecPolId INTEGER,
  PRIMARY KEY (RepId, UserGUID)
);
