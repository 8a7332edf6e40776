/*
 * Exports the system connection configuration rows stored under one key as an XML string. A UTF-8
 * document is built in memory with a Connections root and one Connection element per matching
 * SysConnectionConfig row, holding its key, repository, name, user name, password and properties
 * JSON. Rows are read in order of key, repository and name. When no row matches, the result is an
 * empty string rather than a document with an empty Connections element. The __default helper
 * defines the select cursor and maps its six columns into buffers made in initialize.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
	public class generateconnectiongamxml : GXProcedure
	{
		public generateconnectiongamxml( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public generateconnectiongamxml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_SysConnCfgKey ,
							 out string aP1_TextXML )
		{
			this.AV8SysConnCfgKey = aP0_SysConnCfgKey;
			this.AV9TextXML = "" ;
			initialize();
			executePrivate();
			aP1_TextXML=this.AV9TextXML;
		}

		void executePrivate( )
		{
			// Reset so that the empty-string result holds when no row is found.
			AV9TextXML = "";
			AV11Count = 0;
			// The writer builds the document in memory; ResultingString is read only after Close.
			AV10XMLWriter.OpenToString();
			AV10XMLWriter.WriteStartDocument("UTF-8", 0);
			AV10XMLWriter.WriteStartElement("Connections");
			/* Using cursor P00GX2 */
			pr_default.execute(0, new Object[] {AV8SysConnCfgKey});
			// Unlike single-row lookups, this loop walks every matching row, advancing with
			// readNext until status 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1144SysConnCfgKey = P00GX2_A1144SysConnCfgKey[0];
				A1145SysConnCfgRep = P00GX2_A1145SysConnCfgRep[0];
				A1146SysConnCfgName = P00GX2_A1146SysConnCfgName[0];
				A1147SysConnCfgUser = P00GX2_A1147SysConnCfgUser[0];
				A1148SysConnCfgPwd = P00GX2_A1148SysConnCfgPwd[0];
				A1149SysConnCfgJson = P00GX2_A1149SysConnCfgJson[0];
				AV11Count = (int)(AV11Count+1);
				AV10XMLWriter.WriteStartElement("Connection");
				// Key, repository, name, user and password are trimmed; the properties JSON is
				// written as stored.
				AV10XMLWriter.WriteElement("key", StringUtil.Trim( A1144SysConnCfgKey));
				AV10XMLWriter.WriteElement("Repository", StringUtil.Trim( A1145SysConnCfgRep));
				AV10XMLWriter.WriteElement("Name", StringUtil.Trim( A1146SysConnCfgName));
				AV10XMLWriter.WriteElement("UserName", StringUtil.Trim( A1147SysConnCfgUser));
				AV10XMLWriter.WriteElement("UserPassword", StringUtil.Trim( A1148SysConnCfgPwd));
				AV10XMLWriter.WriteElement("Properties", A1149SysConnCfgJson);
				AV10XMLWriter.WriteEndElement();
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Closes the Connections root before the writer is closed.
			AV10XMLWriter.WriteEndElement();
			AV10XMLWriter.Close();
			// Example: zero matching rows leave the text as "", even though a complete document
			// was written.
			if ( AV11Count > 0 )
			{
				AV9TextXML = AV10XMLWriter.ResultingString;
			}
			cleanup();
		}

		public override void cleanup( )
		{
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
			// The writer is created with the context's physical path.
			AV10XMLWriter = new GXXMLWriter(context.GetPhysicalPath());
			P00GX2_A1144SysConnCfgKey = new string[] {""} ;
			P00GX2_A1145SysConnCfgRep = new string[] {""} ;
			P00GX2_A1146SysConnCfgName = new string[] {""} ;
			P00GX2_A1147SysConnCfgUser = new string[] {""} ;
			P00GX2_A1148SysConnCfgPwd = new string[] {""} ;
			P00GX2_A1149SysConnCfgJson = new string[] {""} ;
			A1144SysConnCfgKey = "";
			A1145SysConnCfgRep = "";
			A1146SysConnCfgName = "";
			A1147SysConnCfgUser = "";
			A1148SysConnCfgPwd = "";
			A1149SysConnCfgJson = "";
			pr_default = new DataStoreProvider(context, new generateconnectiongamxml__default(),
				new Object[][] {
					new Object[] {
					P00GX2_A1144SysConnCfgKey, P00GX2_A1145SysConnCfgRep, P00GX2_A1146SysConnCfgName, P00GX2_A1147SysConnCfgUser, P00GX2_A1148SysConnCfgPwd, P00GX2_A1149SysConnCfgJson
					}
				}
			);
		}

		private int AV11Count ;
		private string AV8SysConnCfgKey ;
		private string AV9TextXML ;
		private string A1144SysConnCfgKey ;
		private string A1145SysConnCfgRep ;
		private string A1146SysConnCfgName ;
		private string A1147SysConnCfgUser ;
		private string A1148SysConnCfgPwd ;
		private string A1149SysConnCfgJson ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00GX2_A1144SysConnCfgKey ;
		private string[] P00GX2_A1145SysConnCfgRep ;
		private string[] P00GX2_A1146SysConnCfgName ;
		private string[] P00GX2_A1147SysConnCfgUser ;
		private string[] P00GX2_A1148SysConnCfgPwd ;
		private string[] P00GX2_A1149SysConnCfgJson ;
		private GXXMLWriter AV10XMLWriter ;
	}

	public class generateconnectiongamxml__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00GX2;
				prmP00GX2 = new Object[] {
				new ParDef("@AV8SysConnCfgKey",GXType.NChar,40,0)
				};
				// NOLOCK reads the rows without shared locks; the key is passed as a fixed-length
				// NChar of 40.
				def= new CursorDef[] {
					 new CursorDef("P00GX2", "SELECT [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName], [SysConnCfgUser], [SysConnCfgPwd], [SysConnCfgJson] FROM gam.[SysConnectionConfig] WITH (NOLOCK) WHERE [SysConnCfgKey] = @AV8SysConnCfgKey ORDER BY [SysConnCfgKey], [SysConnCfgRep], [SysConnCfgName] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GX2,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
						// Key and repository are fixed-length strings of 40; name, user, password
						// and properties are read as varchar.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 40);
							((string[]) buf[1])[0] = rslt.getString(2, 40);
							((string[]) buf[2])[0] = rslt.getVarchar(3);
							((string[]) buf[3])[0] = rslt.getVarchar(4);
							((string[]) buf[4])[0] = rslt.getVarchar(5);
							((string[]) buf[5])[0] = rslt.getVarchar(6);
							break;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
