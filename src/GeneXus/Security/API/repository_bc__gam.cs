/*
 * Pairs a silent-transaction context hook for repository_bc with a data store helper bound to the
 * GAM store that defines no cursors, so getCursors yields an empty array.
 */
using GeneXus.Application;
using System;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using Microsoft.Win32;
using System.Security.Principal;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
	/// <summary>
	/// repository_bc
	/// </summary>
	public partial class repository_bc : GXHttpHandler, IGxSilentTrn
	{
		/// <summary>
		/// Routes IGxSilentTrn.context to the handler's own context, so both names read and write
		/// one value.
		/// </summary>
		GeneXus.Application.IGxContext IGxSilentTrn.context { get => context; set => context = value; }
	}
	public class repository_bc__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[]{
			};
		}
		private void cursorDefinitions( )
		{
			// Built on the first call only; def is static, so later instances reuse it.
			if ( def == null )
			{
				def = new CursorDef[]{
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
		void IDataStoreHelper.setParameters(int u, IFieldSetter v, object[] w) => base.setParameters(u, v, w);
	}
}
