/*
 * Routes the IGxSilentTrn context property to the handler's inherited context, so reads and writes
 * through the interface share one value.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
	public partial class repository_bc : GXHttpHandler, IGxSilentTrn
	{
		GeneXus.Application.IGxContext IGxSilentTrn.context
		{
			get{ return context; }
			set{ context = value; }
		}
	}
}
