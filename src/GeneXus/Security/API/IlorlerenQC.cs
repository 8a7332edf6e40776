/*
 * Queued COM+ interface whose one void call takes a method name and two parameter file names.
 */
using System;
using System.EnterpriseServices;

namespace GeneXus.Security.API {
	[InterfaceQueuing]
	public interface IlorlerenQC
	{
		void execute(string aP0_GAMDevEnvMethod,
			string aP1_InputParmsFileName,
			string aP2_OutputParmsFileName );
	}
}
