using System;
using System.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using NpgsqlTypes;
namespace GeneXus.Security.API
{
	/// <summary>
	/// Migrates authentication data to 4.0.4. It scans every row of gam.AuthenticationType and
	/// gives Facebook, Google, Twitter and GAMRemote types a small-image property. It then records
	/// the version in gam.SysPar, updating the GAMVersion row if it exists and inserting it if not.
	/// </summary>
	public class gammigra403to404 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and loads the data stores. IsMain is set so
		/// that cleanup also closes the connections this instance opened.
		/// </summary>
		public gammigra403to404( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		/// <summary>
		/// Nested call: it works on a clone of the caller's context. IsMain stays false, so cleanup
		/// commits but leaves the caller's connections open.
		/// </summary>
		public gammigra403to404( IGxContext context )
		{
			DisconnectAtCleanup = true;
			this.context = context.UtlClone() ;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the migration on a thread-pool thread using a separate instance. initialize must
		/// run before queueing because executePrivate depends on the cursor providers and buffers
		/// it creates.
		/// </summary>
		public void executeSubmit( )
		{
			gammigra403to404 objgammigra403to404;
			objgammigra403to404 = new gammigra403to404();
			objgammigra403to404.context.SetSubmitInitialConfig(context);
			objgammigra403to404.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgammigra403to404);
		}

		/// <summary>
		/// stateInfo is the instance queued by executeSubmit. An exception is written to the event
		/// log and then rethrown on the pool thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gammigra403to404)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV9IsOk = true;
			context.StatusMessage( context.GetMessage( "Data migration from 4.0.3 to 4.0.4", ""));
			/* Using cursor P00K82 */
			pr_default.execute(0);
			// Status 101 means the SELECT cursor has no more rows. Each pass copies the current
			// row out of the one-element buffers filled by getResults.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A344AutTypeName = P00K82_A344AutTypeName[0];
				A1RepId = P00K82_A1RepId[0];
				A340AutTypeType = P00K82_A340AutTypeType[0];
				// The image name is reset on every row, so any other authentication type keeps it
				// empty and gets no insert.
				AV36ImageName = "";
				if ( StringUtil.StrCmp(A340AutTypeType, "Facebook") == 0 )
				{
					AV36ImageName = context.GetMessage( "GAMButtonFacebookSmall", "");
				}
				else if ( StringUtil.StrCmp(A340AutTypeType, "Google") == 0 )
				{
					AV36ImageName = context.GetMessage( "GAMButtonGoogleSmall", "");
				}
				else if ( StringUtil.StrCmp(A340AutTypeType, "Twitter") == 0 )
				{
					AV36ImageName = context.GetMessage( "GAMButtonTwitterSmall", "");
				}
				else if ( StringUtil.StrCmp(A340AutTypeType, "GAMRemote") == 0 )
				{
					AV36ImageName = context.GetMessage( "GAMButtonGAMRemoteSmall", "");
				}
				// The empty check after RTrim limits the insert to the four recognised types, and
				// also skips any whose message lookup returned only blanks.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV36ImageName)) )
				{
					A341AutTypePropId = context.GetMessage( "SmallImageName", "");
					A752AutTypePropToken = "*";
					A343AutTypePropValue = AV36ImageName;
					// False means AutTypePropValue is bound as a value; setParameters case 1 would
					// bind NULL if this were true.
					n343AutTypePropValue = false;
					/*
						INSERT RECORD ON TABLE AuthenticationTypeProp

					*/
					/* Using cursor P00K83 */
					pr_default.execute(1, new Object[] {A1RepId, A344AutTypeName, A341AutTypePropId, A752AutTypePropToken, n343AutTypePropValue, A343AutTypePropValue});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("AuthenticationTypeProp") ;
					// A failed insert reports status 1 and is only recorded in Gx_err and Gx_emsg.
					// The loop still moves on to the next authentication type.
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
				pr_default.readNext(0);
			}
			pr_default.close(0);
			if ( AV9IsOk )
			{
				// Becomes 1 when the UPDATE on SysPar reaches a GAMVersion row.
				AV40GXLvl27 = 0;
				/* Using cursor P00K84 */
				pr_default.execute(2);
				// Cursor 2 is the UPDATE. A status other than 101 means a matching row existed and
				// now holds 4.0.4.
				if ( (pr_default.getStatus(2) != 101) )
				{
					AV40GXLvl27 = 1;
				}
				pr_default.close(2);
				dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
				// The row is inserted only when the UPDATE found nothing, so GAMVersion ends up as
				// a single row with 4.0.4 in both cases.
				if ( AV40GXLvl27 == 0 )
				{
					/*
						INSERT RECORD ON TABLE SysPar

					*/
					A36SysParId = "GAMVersion";
					A37SysParVal = "4.0.4";
					/* Using cursor P00K85 */
					pr_default.execute(3, new Object[] {A36SysParId, A37SysParVal});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("SysPar") ;
					if ( (pr_default.getStatus(3) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// Commits the inserts and the version change together before cleanup.
			context.CommitDataStores( "gammigra403to404", pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			context.CommitDataStores( "gammigra403to404", pr_default);
			CloseOpenCursors();
			// Only an instance built by the parameterless constructor closes the connections.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Prepares the buffers and providers that executePrivate needs. Each P00K82 array has
		/// exactly one slot that getResults overwrites for every row read.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00K82_A344AutTypeName = new string[] {""} ;
			P00K82_A1RepId = new int[1] ;
			P00K82_A340AutTypeType = new string[] {""} ;
			A344AutTypeName = "";
			A340AutTypeType = "";
			AV36ImageName = "";
			A341AutTypePropId = "";
			A752AutTypePropToken = "";
			A343AutTypePropValue = "";
			Gx_emsg = "";
			A36SysParId = "";
			A37SysParVal = "";
			pr_gam = new DataStoreProvider(context, new gammigra403to404__gam(),
				new Object[][] {
				}
			);
			// The buffer order here must match getResults case 0: name, repository id, type.
			// Cursors 1 to 3 return no rows, so their buffer lists are empty.
			pr_default = new DataStoreProvider(context, new gammigra403to404__default(),
				new Object[][] {
				new Object[] {
				P00K82_A344AutTypeName, P00K82_A1RepId, P00K82_A340AutTypeType
				}
				, new Object[] {
				}
				, new Object[] {
				}
				, new Object[] {
				}
			}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV40GXLvl27 ;
		private int A1RepId ;
		private int GX_INS152 ;
		private int GX_INS6 ;
		private string scmdbuf ;
		private string A344AutTypeName ;
		private string A340AutTypeType ;
		private string AV36ImageName ;
		private string A341AutTypePropId ;
		private string A752AutTypePropToken ;
		private string Gx_emsg ;
		private string A36SysParId ;
		private string A37SysParVal ;
		private bool AV9IsOk ;
		private bool n343AutTypePropValue ;
		private string A343AutTypePropValue ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00K82_A344AutTypeName ;
		private int[] P00K82_A1RepId ;
		private string[] P00K82_A340AutTypeType ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM store with no cursors, which is why pr_gam is created with an empty
	/// buffer list.
	/// </summary>
	public class gammigra403to404__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is built on first use and then shared by every instance.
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

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

	public class gammigra403to404__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The positions in this array are the cursor numbers used in executePrivate: 0 reads,
			// 1 inserts a property, 2 updates the version, 3 inserts the version.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00K82;
				 prmP00K82 = new Object[] {
				};
				Object[] prmP00K83;
				 // The entry order must match both the object array passed to execute(1, ...) and
				 // the parameter positions used in setParameters case 1.
				 prmP00K83 = new Object[] {
				new Object[] {"RepId",NpgsqlDbType.Integer,9,0} ,
				new Object[] {"AutTypeName",NpgsqlDbType.Text,60,0} ,
				new Object[] {"AutTypePropId",NpgsqlDbType.Text,60,0} ,
				new Object[] {"AutTypePropToken",NpgsqlDbType.Text,40,0} ,
				new Object[] {"AutTypePropValue",NpgsqlDbType.Varchar,400,0}
				};
				Object[] prmP00K84;
				 prmP00K84 = new Object[] {
				};
				Object[] prmP00K85;
				 prmP00K85 = new Object[] {
				new Object[] {"SysParId",NpgsqlDbType.Text,30,0} ,
				new Object[] {"SysParVal",NpgsqlDbType.Text,254,0}
				};
				// Each INSERT runs inside its own savepoint with the ROLLBACKSAVEPOINT mask. A
				// failing row is therefore rolled back to that point and the rest of the
				// transaction is kept.
				def= new CursorDef[] {
					new CursorDef("P00K82", "SELECT AutTypeName, RepId, AutTypeType FROM gam.AuthenticationType ORDER BY RepId, AutTypeName ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00K82,100, 2 ,true,false )
					,new CursorDef("P00K83", "SAVEPOINT gxupdate;INSERT INTO gam.AuthenticationTypeProp(RepId, AutTypeName, AutTypePropId, AutTypePropToken, AutTypePropValue) VALUES(:RepId, :AutTypeName, :AutTypePropId, :AutTypePropToken, :AutTypePropValue);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK, prmP00K83)
					,new CursorDef("P00K84", "UPDATE gam.SysPar SET SysParVal='4.0.4'  WHERE SysParId = ( 'GAMVersion')", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00K84)
					,new CursorDef("P00K85", "SAVEPOINT gxupdate;INSERT INTO gam.SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_ROLLBACKSAVEPOINT | GxErrorMask.GX_MASKLOOPLOCK, prmP00K85)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read by position in the SELECT list, with lengths 60 for the name
				// and 30 for the type.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 60);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 30);
					return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					stmt.SetParameter(4, (string)parms[3]);
					// parms[4] is the null flag for the value. With n343AutTypePropValue false,
					// parms[5] (for example, the Facebook image name) is bound to
					// :AutTypePropValue.
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.NVarChar );
					}
					else
					{
						stmt.SetParameter(5, (string)parms[5]);
					}
					return;
				// Binds :SysParId and :SysParVal, which executePrivate sets to GAMVersion and
				// 4.0.4.
				case 3 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

		public String getDataStoreName( )
		{
			return "GAM";
		}

	}

}
