/*
 * Wraps lorleren as a serviced component that runs without a COM+ transaction, passing through the
 * method name and the input and output file names and logging any exception instead of rethrowing
 * it.
 */
using System;
using System.EnterpriseServices;
using GeneXus.Utils;

namespace GeneXus.Security.API {
	[Transaction(TransactionOption.NotSupported)]
	public  class lorlerenQC : ServicedComponent, IlorlerenQC
	{
		public lorlerenQC()
		{
		}

		public void execute(string aP0_GAMDevEnvMethod,
			string aP1_InputParmsFileName,
			string aP2_OutputParmsFileName )
		{
			try
			{
				lorleren obj;
				obj = new lorleren();
				obj.execute(aP0_GAMDevEnvMethod,aP1_InputParmsFileName,aP2_OutputParmsFileName);
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
			}
		}
	}
}
