/*
 * Migrates GAM data to 4.0.5. It backs up connection.gam, ensures each application has an
 * account-activation property and finds or designates an administrator role. It adds a
 * configuration permission and menu option, granted to that role, for applications found by two
 * fixed GUIDs. Last, it records the new version in SysPar and migrates the connection file.
 * executePrivate runs S111 and then S121; S121 calls S1310, which calls S141, and they share state
 * through fields such as the repository id, application id and admin role id. Queries go through
 * numbered pr_default cursors whose output buffers are bound in initialize, so initialize must
 * precede executePrivate.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Security.API;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Reorg;
namespace GeneXus.Security.API {
	public class gammigra404to405 : GXProcedure
	{
		public gammigra404to405( )
		{
			// Both constructors request disconnection at cleanup and look up the "GAM" and "Gam"
			// data stores.
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gammigra404to405( IGxContext context )
		{
			DisconnectAtCleanup = true;
			// Works on a clone of the caller's context rather than the caller's own context
			// object.
			this.context =  context.UtlClone();
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
		}

		public void execute( bool aP0_isFromIDE )
		{
			this.AV27isFromIDE = aP0_isFromIDE;
			initialize();
			executePrivate();
		}

		public void executeSubmit( bool aP0_isFromIDE )
		{
			gammigra404to405 objgammigra404to405;
			objgammigra404to405 = new gammigra404to405();
			objgammigra404to405.AV27isFromIDE = aP0_isFromIDE;
			objgammigra404to405.context.SetSubmitInitialConfig(context);
			objgammigra404to405.initialize();
			Submit( executePrivateCatch,objgammigra404to405);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gammigra404to405)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV16IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.4 to 4.0.5", ""));
			AV18NewVersion = "4.0.5";
			if ( AV27isFromIDE )
			{
				// When run from the IDE the path is relative: with separator "/" it becomes
				// "../../web/". Otherwise getpathfilesgam supplies it.
				AV25FilePath = ".." + AV13File.Separator + ".." + AV13File.Separator + "web" + AV13File.Separator;
			}
			else
			{
				new getpathfilesgam(context ).execute( ref  AV26GAMGeneralSettingSDT, out  AV25FilePath) ;
			}
			AV14FileName = AV25FilePath+"connection.gam";
			AV13File.Source = AV14FileName;
			// The backup copy is taken before any data is changed.
			AV13File.Copy(AV25FilePath+"connection-bkp.gam");
			/* Execute user subroutine: 'UPDATE_APPLICATION_PROP_TOKEN' */
			S111 ();
			// If a subroutine leaves returnInSub set, the run stops after cleanup without
			// recording the new version.
			if (returnInSub) 
			{
				cleanup();
				return;
			}
			/* Execute user subroutine: 'UPDATE_ADMIN_ROLE' */
			S121 ();
			if (returnInSub) 
			{
				cleanup();
				return;
			}
			// Flag that stays 0 when the version update through cursor 0 reports status 101, which
			// is treated as no row found, so the GAMVersion row is inserted instead.
			AV28GXLvl23 = 0;
			/* Optimized UPDATE. */
			pr_default.execute(0, new Object[] {AV18NewVersion});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV28GXLvl23 = 1;
			}
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
			if ( AV28GXLvl23 == 0 )
			{
				A36SysParId = "GAMVersion";
				A37SysParVal = AV18NewVersion;
				pr_default.execute(1, new Object[] {A36SysParId, A37SysParVal});
				pr_default.close(1);
				pr_default.SmartCacheProvider.SetUpdated("SysPar") ;
				// An insert status of 1 is recorded in Gx_err and Gx_emsg rather than thrown, and
				// the migration continues.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			// Data changes are committed before the connection file migration runs.
			context.CommitDataStores("gammigra404to405",pr_default);
			new migraconnectiongamfileto405(context ).execute( out  AV24SysConnCfgKey) ;
			cleanup();
		}

		/// <summary>
		/// For every row of cursor 2 (application and repository id), cursor 3 reads at most one
		/// property row. If that row's value is blank it is set to the activation object name, and
		/// the row is written back through cursor 4 either way. If cursor 3 finds no row, an
		/// AccountActivationObject property with token "*" is inserted through cursor 6.
		/// </summary>
		protected void S111( )
		{
			/* 'UPDATE_APPLICATION_PROP_TOKEN' Routine */
			returnInSub = false;
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A131AppId = P00OZ22_A131AppId[0];
				A1RepId = P00OZ22_A1RepId[0];
				AV30GXLvl42 = 0;
				pr_default.execute(3, new Object[] {A1RepId, A131AppId});
				while ( (pr_default.getStatus(3) != 101) )
				{
					A699AppPropToken = P00OZ23_A699AppPropToken[0];
					A345AppPropId = P00OZ23_A345AppPropId[0];
					A347AppPropValue = P00OZ23_A347AppPropValue[0];
					n347AppPropValue = P00OZ23_n347AppPropValue[0];
					AV30GXLvl42 = 1;
					// RTrim before the check means a value made only of spaces also counts as
					// blank.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A347AppPropValue)) )
					{
						A347AppPropValue = "GAMExampleActivateUserAccount";
						// The n-prefixed flag travels with the value into the update, and false
						// marks the value as not null.
						n347AppPropValue = false;
					}
					pr_default.execute(4, new Object[] {n347AppPropValue, A347AppPropValue, A1RepId, A131AppId, A345AppPropId, A699AppPropToken});
					pr_default.close(4);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
					break;
				}
				pr_default.close(3);
				// Still 0 only when cursor 3 returned no row for this application.
				if ( AV30GXLvl42 == 0 )
				{
					A345AppPropId = "AccountActivationObject";
					A699AppPropToken = "*";
					A347AppPropValue = "GAMExampleActivateUserAccount";
					n347AppPropValue = false;
					pr_default.execute(6, new Object[] {A1RepId, A131AppId, A345AppPropId, A699AppPropToken, n347AppPropValue, A347AppPropValue});
					pr_default.close(6);
					pr_default.SmartCacheProvider.SetUpdated("ApplicationProp") ;
					if ( (pr_default.getStatus(6) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				// Advances the outer cursor; the loop ends when its status becomes 101.
				pr_default.readNext(2);
			}
			pr_default.close(2);
			context.CommitDataStores("gammigra404to405",pr_default);
		}

		/// <summary>
		/// Takes the admin role id from the first row of cursor 7. If none is found, it runs cursor
		/// 8 and then scans cursor 9 roles. The first role with a blank external id gets
		/// "is_gam_administrator" and becomes the admin role, and the scan stops there. Roles
		/// scanned before it are written back through cursor 11 with the values just read. With an
		/// admin role, it processes the application of the first GUID (first row only) and every
		/// application of the second GUID.
		/// </summary>
		protected void S121( )
		{
			/* 'UPDATE_ADMIN_ROLE' Routine */
			returnInSub = false;
			pr_default.execute(7);
			while ( (pr_default.getStatus(7) != 101) )
			{
				A3RoleExtId = P00OZ26_A3RoleExtId[0];
				n3RoleExtId = P00OZ26_n3RoleExtId[0];
				A2RoleId = P00OZ26_A2RoleId[0];
				A1RepId = P00OZ26_A1RepId[0];
				AV8AdminRoleId = A2RoleId;
				break;
			}
			pr_default.close(7);
			// Zero works as the sentinel for no admin role found; the field is never assigned zero
			// explicitly.
			if ( 0 == AV8AdminRoleId )
			{
				n3RoleExtId = false;
				pr_default.execute(8);
				pr_default.close(8);
				pr_default.SmartCacheProvider.SetUpdated("Role") ;
				pr_default.execute(9);
				while ( (pr_default.getStatus(9) != 101) )
				{
					A2RoleId = P00OZ28_A2RoleId[0];
					A1RepId = P00OZ28_A1RepId[0];
					A3RoleExtId = P00OZ28_A3RoleExtId[0];
					n3RoleExtId = P00OZ28_n3RoleExtId[0];
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A3RoleExtId)) )
					{
						A3RoleExtId = "is_gam_administrator";
						n3RoleExtId = false;
						AV8AdminRoleId = A2RoleId;
						pr_default.execute(10, new Object[] {n3RoleExtId, A3RoleExtId, A1RepId, A2RoleId});
						pr_default.close(10);
						pr_default.SmartCacheProvider.SetUpdated("Role") ;
						break;
					}
					pr_default.execute(11, new Object[] {n3RoleExtId, A3RoleExtId, A1RepId, A2RoleId});
					pr_default.close(11);
					pr_default.SmartCacheProvider.SetUpdated("Role") ;
					pr_default.readNext(9);
				}
				pr_default.close(9);
				context.CommitDataStores("gammigra404to405",pr_default);
			}
			if ( 0 != AV8AdminRoleId )
			{
				AV9AppGUID = "8d9934db-05db-4d64-adba-5e0466c3a56f";
				pr_default.execute(12, new Object[] {AV9AppGUID});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A311AppGUID = P00OZ33_A311AppGUID[0];
					A1RepId = P00OZ33_A1RepId[0];
					A131AppId = P00OZ33_A131AppId[0];
					A325AppVer = P00OZ33_A325AppVer[0];
					AV19RepId = A1RepId;
					AV10AppIdAppGAM = A131AppId;
					// The new version is staged in A325AppVer and written by cursor 13 only after
					// S1310 returns.
					A325AppVer = AV18NewVersion;
					/* Execute user subroutine: 'ADD_MENU_OPTION_AND_APP_PERMISION' */
					S1310 ();
					// If the subroutine requests a return, the cursor is closed and this
					// application's version is left unchanged.
					if ( returnInSub )
					{
						pr_default.close(12);
						returnInSub = true;
						return;
					}
					pr_default.execute(13, new Object[] {A325AppVer, A1RepId, A131AppId});
					pr_default.close(13);
					pr_default.SmartCacheProvider.SetUpdated("Application") ;
					// Only the first application matching this GUID is processed, while the loop
					// for the second GUID reads every match.
					break;
				}
				pr_default.close(12);
				context.CommitDataStores("gammigra404to405",pr_default);
				AV9AppGUID = "8d9934db-05db-4d64-adba-5e0466c3appU";
				pr_default.execute(15, new Object[] {AV9AppGUID});
				while ( (pr_default.getStatus(15) != 101) )
				{
					A311AppGUID = P00OZ36_A311AppGUID[0];
					A1RepId = P00OZ36_A1RepId[0];
					A131AppId = P00OZ36_A131AppId[0];
					A325AppVer = P00OZ36_A325AppVer[0];
					AV19RepId = A1RepId;
					AV10AppIdAppGAM = A131AppId;
					A325AppVer = AV18NewVersion;
					/* Execute user subroutine: 'ADD_MENU_OPTION_AND_APP_PERMISION' */
					S1310 ();
					if ( returnInSub )
					{
						pr_default.close(15);
						returnInSub = true;
						return;
					}
					pr_default.execute(16, new Object[] {A325AppVer, A1RepId, A131AppId});
					pr_default.close(16);
					pr_default.SmartCacheProvider.SetUpdated("Application") ;
					pr_default.readNext(15);
				}
				pr_default.close(15);
				context.CommitDataStores("gammigra404to405",pr_default);
			}
		}

		/// <summary>
		/// Uses the first menu of the current repository and application from cursor 17. If a menu
		/// id is known, it saves a new permission with a generated GUID. If that save succeeds, it
		/// saves a menu option of type "S" that points to the permission's GUID, and then grants
		/// the permission to the admin role via S141.
		/// </summary>
		protected void S1310( )
		{
			/* 'ADD_MENU_OPTION_AND_APP_PERMISION' Routine */
			returnInSub = false;
			pr_default.execute(17, new Object[] {AV19RepId, AV10AppIdAppGAM});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A605AppMnuGUID = P00OZ38_A605AppMnuGUID[0];
				A131AppId = P00OZ38_A131AppId[0];
				A1RepId = P00OZ38_A1RepId[0];
				A604AppMnuId = P00OZ38_A604AppMnuId[0];
				AV21SettingsMenuId = A604AppMnuId;
				break;
			}
			pr_default.close(17);
			if ( 0 != AV21SettingsMenuId )
			{
				AV12AppPermissionBC = new SdtAppPermission(context);
				AV12AppPermissionBC.gxTpr_Repid = AV19RepId;
				AV12AppPermissionBC.gxTpr_Appid = AV10AppIdAppGAM;
				GXt_char1 = "";
				new gamgenerateguid(context).execute( out  GXt_char1) ;
				AV12AppPermissionBC.gxTpr_Appprmguid = GXt_char1;
				AV12AppPermissionBC.gxTpr_Appprmname = context.GetMessage( "gamexamplegamconfiguration_Execute", "");
				AV12AppPermissionBC.gxTpr_Appprmdsc = context.GetMessage( "GAM Configuration", "");
				AV12AppPermissionBC.gxTpr_Appprmpgmname = context.GetMessage( "gamexamplegamconfiguration", "");
				AV12AppPermissionBC.Save();
				// The menu option and role grant are created only when the permission saved, since
				// both reference its GUID.
				if ( AV12AppPermissionBC.Success() )
				{
					AV11AppMenuOptionBC = new SdtAppMenuOption(context);
					AV11AppMenuOptionBC.gxTpr_Repid = AV19RepId;
					AV11AppMenuOptionBC.gxTpr_Appid = AV10AppIdAppGAM;
					AV11AppMenuOptionBC.gxTpr_Appmnuid = AV21SettingsMenuId;
					AV11AppMenuOptionBC.gxTpr_Appmnuoptname = context.GetMessage( "GAM Configuration", "");
					AV11AppMenuOptionBC.gxTpr_Appmnuopttype = "S";
					AV11AppMenuOptionBC.gxTpr_Appmnuoptrelprmguid = AV12AppPermissionBC.gxTpr_Appprmguid;
					AV11AppMenuOptionBC.gxTpr_Appmnuoptrelappid = AV10AppIdAppGAM;
					AV11AppMenuOptionBC.gxTpr_Appmnuoptguid = "8d9934db-05db-4d64-adba-5e0466gam017";
					AV11AppMenuOptionBC.gxTpr_Appmnuoptresource = "gamexamplegamconfiguration";
					AV11AppMenuOptionBC.Save();
					// S141 runs after the menu option Save whether or not that save succeeded.
					S141 ();
					if ( returnInSub )
					{
						return;
					}
				}
			}
		}

		/// <summary>
		/// Builds a role-permission link from the admin role and the saved permission's application
		/// and GUID, with type "A", and passes it to roleappprmbc in "Insert" mode. The returned
		/// messages and status land in AV17Messages and AV22StatusBC and are not checked here.
		/// </summary>
		protected void S141( )
		{
			/* 'ADD_APP_PERMSION_TO_ROLE' Routine */
			returnInSub = false;
			AV20RoleAppPrmBC = new SdtRoleAppPrm(context);
			AV20RoleAppPrmBC.gxTpr_Repid = AV19RepId;
			AV20RoleAppPrmBC.gxTpr_Roleid = AV8AdminRoleId;
			AV20RoleAppPrmBC.gxTpr_Appid = AV12AppPermissionBC.gxTpr_Appid;
			AV20RoleAppPrmBC.gxTpr_Appprmguid = AV12AppPermissionBC.gxTpr_Appprmguid;
			AV20RoleAppPrmBC.gxTpr_Roleappprmtype = "A";
			// GXt_char1 is reused as the by-reference mode argument.
			GXt_char1 = "Insert";
			new roleappprmbc(context ).execute( ref  AV20RoleAppPrmBC, ref  GXt_char1, ref  AV17Messages, out  AV22StatusBC) ;
		}

		public override void cleanup( )
		{
			// Commits once more, so work done after the last explicit commit is kept. Connections
			// close only for a standalone instance.
			context.CommitDataStores("gammigra404to405",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV18NewVersion = "";
			AV25FilePath = "";
			// The file helper is rooted at the application's physical path; Source and Copy
			// resolve the paths built in executePrivate.
			AV13File = new GxFile(context.GetPhysicalPath());
			AV26GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV14FileName = "";
			A37SysParVal = "";
			A36SysParId = "";
			Gx_emsg = "";
			AV24SysConnCfgKey = "";
			scmdbuf = "";
			// One-element arrays act as row buffers that the provider fills on each execute or
			// readNext. The matching A fields copy element 0.
			P00OZ22_A131AppId = new long[1] ;
			P00OZ22_A1RepId = new int[1] ;
			P00OZ23_A1RepId = new int[1] ;
			P00OZ23_A131AppId = new long[1] ;
			P00OZ23_A699AppPropToken = new string[] {""} ;
			P00OZ23_A345AppPropId = new string[] {""} ;
			P00OZ23_A347AppPropValue = new string[] {""} ;
			P00OZ23_n347AppPropValue = new bool[] {false} ;
			A699AppPropToken = "";
			A345AppPropId = "";
			A347AppPropValue = "";
			P00OZ26_A3RoleExtId = new string[] {""} ;
			P00OZ26_n3RoleExtId = new bool[] {false} ;
			P00OZ26_A2RoleId = new long[1] ;
			P00OZ26_A1RepId = new int[1] ;
			A3RoleExtId = "";
			P00OZ28_A2RoleId = new long[1] ;
			P00OZ28_A1RepId = new int[1] ;
			P00OZ28_A3RoleExtId = new string[] {""} ;
			P00OZ28_n3RoleExtId = new bool[] {false} ;
			AV9AppGUID = "";
			P00OZ33_A311AppGUID = new string[] {""} ;
			P00OZ33_A1RepId = new int[1] ;
			P00OZ33_A131AppId = new long[1] ;
			P00OZ33_A325AppVer = new string[] {""} ;
			A311AppGUID = "";
			A325AppVer = "";
			P00OZ36_A311AppGUID = new string[] {""} ;
			P00OZ36_A1RepId = new int[1] ;
			P00OZ36_A131AppId = new long[1] ;
			P00OZ36_A325AppVer = new string[] {""} ;
			P00OZ38_A605AppMnuGUID = new string[] {""} ;
			P00OZ38_A131AppId = new long[1] ;
			P00OZ38_A1RepId = new int[1] ;
			P00OZ38_A604AppMnuId = new long[1] ;
			A605AppMnuGUID = "";
			AV12AppPermissionBC = new SdtAppPermission(context);
			AV11AppMenuOptionBC = new SdtAppMenuOption(context);
			AV20RoleAppPrmBC = new SdtRoleAppPrm(context);
			GXt_char1 = "";
			AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
			// Provider for the GAM store with no cursor buffers.
			pr_gam = new DataStoreProvider(context, new gammigra404to405__gam(),
				new Object[][] {
				}
			);
			// Each inner array position is a cursor number, and its entries are that cursor's
			// output buffers in column order. Position 2 binds the P00OZ22 arrays, 3 binds
			// P00OZ23, 7 binds P00OZ26, 9 binds P00OZ28, 12 binds P00OZ33, 15 binds P00OZ36 and 17
			// binds P00OZ38. Empty arrays belong to cursors that return no rows, so a reordering
			// breaks the mapping.
			pr_default = new DataStoreProvider(context, new gammigra404to405__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00OZ22_A131AppId, P00OZ22_A1RepId
					}
					,
					new Object[] {
					P00OZ23_A1RepId, P00OZ23_A131AppId, P00OZ23_A699AppPropToken, P00OZ23_A345AppPropId, P00OZ23_A347AppPropValue, P00OZ23_n347AppPropValue
					}
					,
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00OZ26_A3RoleExtId, P00OZ26_n3RoleExtId, P00OZ26_A2RoleId, P00OZ26_A1RepId
					}
					,
					new Object[] {
					},
					new Object[] {
					P00OZ28_A2RoleId, P00OZ28_A1RepId, P00OZ28_A3RoleExtId, P00OZ28_n3RoleExtId
					}
					,
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00OZ33_A311AppGUID, P00OZ33_A1RepId, P00OZ33_A131AppId, P00OZ33_A325AppVer
					}
					,
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					P00OZ36_A311AppGUID, P00OZ36_A1RepId, P00OZ36_A131AppId, P00OZ36_A325AppVer
					}
					,
					new Object[] {
					},
					new Object[] {
					P00OZ38_A605AppMnuGUID, P00OZ38_A131AppId, P00OZ38_A1RepId, P00OZ38_A604AppMnuId
					}
				}
			);
		}

		/// <summary>
		/// Found-row flags for the version update and the property lookup: 0 means no row.
		/// </summary>
		private short AV28GXLvl23 ;
		private short AV30GXLvl42 ;
		private int GX_INS6 ;
		private int A1RepId ;
		private int GX_INS138 ;
		private int AV19RepId ;
		private long A131AppId ;
		private long A2RoleId ;
		private long AV8AdminRoleId ;
		private long AV10AppIdAppGAM ;
		private long A604AppMnuId ;
		/// <summary>
		/// Menu id from cursor 17; S1310 treats zero as no menu.
		/// </summary>
		private long AV21SettingsMenuId ;
		private string AV14FileName ;
		private string A37SysParVal ;
		private string A36SysParId ;
		private string Gx_emsg ;
		private string AV24SysConnCfgKey ;
		private string scmdbuf ;
		private string A699AppPropToken ;
		private string A345AppPropId ;
		private string AV9AppGUID ;
		private string A311AppGUID ;
		private string A325AppVer ;
		private string A605AppMnuGUID ;
		private string GXt_char1 ;
		private bool AV27isFromIDE ;
		private bool AV16IsOk ;
		/// <summary>
		/// Set false at the start of each subroutine and checked by callers to stop further steps.
		/// </summary>
		private bool returnInSub ;
		private bool n347AppPropValue ;
		private bool n3RoleExtId ;
		private bool AV22StatusBC ;
		private string AV18NewVersion ;
		private string AV25FilePath ;
		private string A347AppPropValue ;
		private string A3RoleExtId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00OZ22_A131AppId ;
		private int[] P00OZ22_A1RepId ;
		private int[] P00OZ23_A1RepId ;
		private long[] P00OZ23_A131AppId ;
		private string[] P00OZ23_A699AppPropToken ;
		private string[] P00OZ23_A345AppPropId ;
		private string[] P00OZ23_A347AppPropValue ;
		private bool[] P00OZ23_n347AppPropValue ;
		private string[] P00OZ26_A3RoleExtId ;
		private bool[] P00OZ26_n3RoleExtId ;
		private long[] P00OZ26_A2RoleId ;
		private int[] P00OZ26_A1RepId ;
		private long[] P00OZ28_A2RoleId ;
		private int[] P00OZ28_A1RepId ;
		private string[] P00OZ28_A3RoleExtId ;
		private bool[] P00OZ28_n3RoleExtId ;
		private string[] P00OZ33_A311AppGUID ;
		private int[] P00OZ33_A1RepId ;
		private long[] P00OZ33_A131AppId ;
		private string[] P00OZ33_A325AppVer ;
		private string[] P00OZ36_A311AppGUID ;
		private int[] P00OZ36_A1RepId ;
		private long[] P00OZ36_A131AppId ;
		private string[] P00OZ36_A325AppVer ;
		private string[] P00OZ38_A605AppMnuGUID ;
		private long[] P00OZ38_A131AppId ;
		private int[] P00OZ38_A1RepId ;
		private long[] P00OZ38_A604AppMnuId ;
		private IDataStoreProvider pr_gam ;
		private GXBaseCollection<SdtMessages_Message> AV17Messages ;
		private GxFile AV13File ;
		private SdtAppMenuOption AV11AppMenuOptionBC ;
		private SdtAppPermission AV12AppPermissionBC ;
		private SdtGAMGeneralSettingSDT AV26GAMGeneralSettingSDT ;
		private SdtRoleAppPrm AV20RoleAppPrmBC ;
	}

}
namespace GeneXus.Security.API {
	/// <summary>
	/// Data store helper for the "GAM" store that defines no cursors, so its provider can execute
	/// nothing.
	/// </summary>
	public class gammigra404to405__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		/// <summary>
		/// Static, so the empty definitions are built once on first use and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Parameter binding is delegated unchanged to the base helper.
			base.setParameters(cursor, stmt, parms);
		}

	}

}
