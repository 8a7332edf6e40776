using System;
using System.IO;
using Xunit;

namespace GeneXus.Security.API.Tests
{
	// Runs the program as the GeneXus IDE does: lorleren METHOD INPUT.json OUTPUT.json, with real files.
	public abstract class LorlerenRun : GamDatabase, IDisposable
	{
		/// <summary>
		/// Resolved four folders up from the output folder, so changing the output folder's depth
		/// breaks it.
		/// </summary>
		protected static readonly string Samples = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../samples"));
		/// <summary>
		/// One folder per test instance, named by a new GUID, so runs never share input or output
		/// files.
		/// </summary>
		protected readonly string folder = Path.Combine(Path.GetTempPath(), "lorleren-" + Guid.NewGuid().ToString("N"));

		protected LorlerenRun()
		{
			Directory.CreateDirectory(folder);
			// ExitCode is static, and is reset so one test's value cannot leak into the next.
			GX.GXRuntime.ExitCode = 0;
		}

		/// <summary>
		/// Because IDisposable is listed again, xUnit calls this Dispose through the interface. It
		/// then calls the base one to remove the database.
		/// </summary>
		public new void Dispose()
		{
			Directory.Delete(folder, true);
			base.Dispose();
		}

		// Runs a method with the given input and reads the output file back.
		protected SdtGAM_GXDevEnvOutput Run(string method, string input)
		{
			string inputFile = Path.Combine(folder, method + ".json");
			string outputFile = Path.Combine(folder, method + ".out.json");
			File.WriteAllText(inputFile, input);
			// The old output is deleted, so a run that writes nothing fails at ReadAllText instead
			// of reading stale output.
			File.Delete(outputFile);
			new lorleren(context).execute(method, inputFile, outputFile);
			var output = new SdtGAM_GXDevEnvOutput(context);
			Assert.True(output.FromJSonString(File.ReadAllText(outputFile)));
			return output;
		}
	}
}
