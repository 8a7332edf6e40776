/*
 * Holds two classes. A helper for the "GAM" data store defines three PostgreSQL statements: one
 * lowercases and trims UserAutTypeName, one updates the GAMVersion row in gam.SysPar, and one
 * inserts a SysPar row inside a savepoint. A procedure passes its three string arguments to a
 * class loaded by name. getCursors builds the statement definitions once into a static array that
 * every instance shares, and setParameters binds values only for the insert.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using GeneXus.Metadata;
using Npgsql;
using NpgsqlTypes;
namespace GeneXus.Security.API
{
	public class gammigra303to304__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first getCursors call and shared by all instances. Indexes 0 to 2 are the
		/// cursor numbers that setParameters switches on.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// This must run before def is indexed. It fills def only while def is null, so later
			// calls reuse the same definitions.
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private static void cursorDefinitions( )
		{
			if ( def == null )
			{
				/* Using cursor P00AM2 */
				Object[] prmP00AM2;
				prmP00AM2 = new Object[] {
				};
				Object[] prmP00AM3;
				prmP00AM3 = new Object[] {
				};
				Object[] prmP00AM4;
				// Declares :SysParId and :SysParVal as text with lengths 30 and 254, in the same
				// order as the placeholders in the insert.
				prmP00AM4 = new Object[] {
				new Object[] {"SysParId",NpgsqlDbType.Text,30,0} ,
				new Object[] {"SysParVal",NpgsqlDbType.Text,254,0}
				};
				// P00AM2 has no WHERE clause, so it rewrites UserAutTypeName on every row of
				// gam."User". P00AM4 runs its INSERT between SAVEPOINT and RELEASE, and unlike the
				// other two statements its mask leaves out GX_MASKNOTFOUND.
				def= new CursorDef[] {
					new CursorDef("P00AM2", "UPDATE gam.\"User\" SET UserAutTypeName=RTRIM(LTRIM(LOWER(UserAutTypeName))) ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00AM2)
				,new CursorDef("P00AM3", "UPDATE gam.SysPar SET SysParVal='3.0.4'  WHERE SysParId = ( 'GAMVersion')", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00AM3)
				,new CursorDef("P00AM4", "SAVEPOINT gxupdate;INSERT INTO gam.SysPar(SysParId, SysParVal) VALUES(:SysParId, :SysParVal);RELEASE SAVEPOINT gxupdate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK | GxErrorMask.GX_ROLLBACKSAVEPOINT, prmP00AM4)
				};
			}
		}

		/// <summary>
		/// None of the three statements returns rows, so there is nothing to read.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Only cursor 2, the insert, has placeholders. Cursors 0 and 1 fall through with
			// nothing bound.
			switch ( cursor )
			{
				case 2 :
					// parms[0] fills :SysParId at position 1 and parms[1] fills :SysParVal at
					// position 2.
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

	public class gam_gxdevenvapi : GXProcedure
	{
		public gam_gxdevenvapi( )
		{
			// Creates and owns a fresh context, so IsMain is true and cleanup closes its
			// connections.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
		}

		public gam_gxdevenvapi( IGxContext context )
		{
			// Shares the caller's context, so IsMain is false and cleanup leaves the caller's
			// connections open.
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_GAMDevEnvMethod ,
                             string aP1_InputParmsFileName ,
                             string aP2_OutputParmsFileName )
		{
			this.AV2GAMDevEnvMethod = aP0_GAMDevEnvMethod;
			this.AV3InputParmsFileName = aP1_InputParmsFileName;
			this.AV4OutputParmsFileName = aP2_OutputParmsFileName;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_GAMDevEnvMethod ,
                                   string aP1_InputParmsFileName ,
                                   string aP2_OutputParmsFileName )
		{
			IlorlerenQC objlorlerenQC = null;
			try
			{
				// Binds through COM monikers to lorlerenQC, the second time with a queue: prefix.
				// The finally block releases the COM reference whether or not execute throws.
				System.Runtime.InteropServices.Marshal.BindToMoniker("new:GeneXus.Security.API.lorlerenQC");
				objlorlerenQC = (IlorlerenQC)System.Runtime.InteropServices.Marshal.BindToMoniker("queue:/new:GeneXus.Security.API.lorlerenQC");
				objlorlerenQC.execute( aP0_GAMDevEnvMethod, aP1_InputParmsFileName, aP2_OutputParmsFileName);
			}
			finally
			{
				if ( objlorlerenQC != null )
				{
					System.Runtime.InteropServices.Marshal.ReleaseComObject(objlorlerenQC);
				}
			}
		}

		void executePrivate( )
		{
			args = new Object[] {AV2GAMDevEnvMethod, AV3InputParmsFileName, AV4OutputParmsFileName} ;
			// Loads "lorleren" by name, passes the context to its constructor and the three
			// strings to its execute method. cleanup runs only if that call returns without
			// throwing.
			ClassLoader.Execute("lorleren","GeneXus.Security.API","lorleren", new Object[] {context }, "execute", args);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV2GAMDevEnvMethod ;
		private string AV3InputParmsFileName ;
		private string AV4OutputParmsFileName ;
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		private Object[] args ;
	}

}
