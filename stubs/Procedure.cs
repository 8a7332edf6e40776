// Stands in for the GeneXus runtime's program bases: procedures (GeneXus.Procedure.GXProcedure) and the
// handler that business components run on (GeneXus.Http.GXHttpHandler), with the web request they read.
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		protected GXProcedure()
		{
		}

		protected GXProcedure(IGxContext context)
		{
			this.context = context;
		}

		public IGxContext context { get; set; }
		protected bool IsMain;
		protected bool DisconnectAtCleanup;

		// A callback that runs with the culture of the thread that queues it.
		public static System.Threading.WaitCallback PropagateCulture(System.Threading.WaitCallback callback)
		{
			System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			return state =>
			{
				System.Threading.Thread.CurrentThread.CurrentCulture = culture;
				callback(state);
			};
		}

		public virtual void initialize()
		{
		}

		public virtual void cleanup()
		{
		}

		// Procedures in the ExecutePrivate shape run their body here.
		protected virtual void ExecutePrivate()
		{
		}

		// A submitted program runs at once, in this process: there is no queue to hand it to.
		protected void SubmitImpl()
		{
			initialize();
			ExecutePrivate();
		}

		protected void Submit(Action<object> executePrivateCatch, object program)
		{
			executePrivateCatch(program);
		}

		// The program ends with its caller: nothing else is left to release here.
		protected void ExitApp()
		{
		}

		// The older generators' name for ExitApp.
		protected void exitApplication()
		{
			ExitApp();
		}

		protected void CloseCursors()
		{
		}

		public string Encrypt64(string text, string key)
		{
			return Crypto.Encrypt64(text, key);
		}

		public string Decrypt64(string text, string key)
		{
			return Crypto.Decrypt64(text, key);
		}
	}
}

namespace GeneXus.Http
{
	public abstract class GXHttpHandler
	{
		public IGxContext context { get; set; }
		protected bool IsMain;

		protected msglist GX_msglist => context.GX_msglist;

		public virtual void initialize()
		{
		}

		public virtual void cleanup()
		{
		}

		public virtual void webExecute()
		{
		}

		protected virtual void createObjects()
		{
		}

		// Nothing is written to a response when no web server runs the code.
		protected void flushBuffer()
		{
		}

		protected Object getParm(Object[] parms, int i)
		{
			return parms[i];
		}
	}
}

namespace GeneXus.Http.Server
{
	// The web request the program runs for: with no web server, an empty request on localhost that the
	// host (or a test) may give headers to.
	public class GxHttpRequest
	{
		readonly Dictionary<string, string> headers;

		public GxHttpRequest()
		{
			headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		}

		public GxHttpRequest(IGxContext context)
		{
			GxHttpRequest current = context.HttpRequest;
			headers = current.headers;
			ServerHost = current.ServerHost;
			ServerPort = current.ServerPort;
			ScriptPath = current.ScriptPath;
			Secure = current.Secure;
		}

		public string ServerHost { get; set; } = "localhost";
		public int ServerPort { get; set; } = 80;
		public string ScriptPath { get; set; } = "/";
		public short Secure { get; set; }

		public int HeaderCount => headers.Count;

		public string GetHeader(string name)
		{
			string v;
			return headers.TryGetValue(name ?? "", out v) ? v : "";
		}

		public void SetHeader(string name, string value)
		{
			headers[name] = value;
		}
	}
}
