// Stands in for the GeneXus runtime's context (GeneXus.Application): data stores, messages, the web
// session and request (held in memory when no web server runs the code), and the program's status.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		IGxDataStore GetDataStore(string name);
		msglist GX_msglist { get; set; }
		int Gx_err { get; set; }
		string wjLoc { get; set; }
		short nUserReturn { get; set; }
		LocalUtil localUtil { get; }
		FileIO FileIOInstance { get; }
		GxHttpRequest HttpRequest { get; }
		object HttpContext { get; }
		string GetMessage(string id, string language);
		string GetMessage(string id, Object[] args);
		void StatusMessage(string message);
		void CommitDataStores(string program, IDataStoreProvider provider);
		void CommitDataStores(string program);
		void RollbackDataStores(string program, IDataStoreProvider provider);
		void RollbackDataStores(string program);
		void CloseConnections();
		void SetDefaultTheme(string theme, bool isDsp);
		void SetDefaultTheme(string theme);
		void SetSubmitInitialConfig(IGxContext context);
		IGxContext UtlClone();
		string GetPhysicalPath();
		IGxSession GetSession();
		short SetCookie(string name, string cookieValue, string path, DateTime expires, string domain, int secure);
		string GetLanguageProperty(string property);
	}

	public class GxContext : IGxContext
	{
		readonly Shared shared;

		// What a context and its clones share: the data stores they opened, the web session and request.
		class Shared
		{
			public readonly List<IGxDataStore> DataStores = new List<IGxDataStore>();
			public readonly GxWebSession Session = new GxWebSession();
			public readonly GxHttpRequest Request = new GxHttpRequest();
			public readonly Dictionary<string, string> Cookies = new Dictionary<string, string>();
		}

		public GxContext()
		{
			shared = new Shared();
			GX_msglist = new msglist();
			localUtil = new LocalUtil();
			FileIOInstance = new FileIO();
		}

		GxContext(Shared shared) : this()
		{
			this.shared = shared;
		}

		public msglist GX_msglist { get; set; }
		public int Gx_err { get; set; }
		public string wjLoc { get; set; } = "";
		public short nUserReturn { get; set; }
		public LocalUtil localUtil { get; }
		public FileIO FileIOInstance { get; }
		public GxHttpRequest HttpRequest => shared.Request;

		// The web request's context: none while no request reached the program (its request is empty).
		public object HttpContext => shared.Request.HeaderCount > 0 ? shared.Request : null;

		public IGxDataStore GetDataStore(string name)
		{
			IGxDataStore ds = GxDataStore.Get(name);
			if (!shared.DataStores.Contains(ds))
				shared.DataStores.Add(ds);
			return ds;
		}

		public string GetMessage(string id, string language)
		{
			return Messages.Get(id);
		}

		public string GetMessage(string id, Object[] args)
		{
			return GeneXus.Utils.StringUtil.Format(Messages.Get(id), args);
		}

		public void StatusMessage(string message)
		{
			Console.WriteLine(message);
		}

		public void CommitDataStores(string program, IDataStoreProvider provider)
		{
			CommitDataStores(program);
		}

		public void CommitDataStores(string program)
		{
			foreach (IGxDataStore ds in shared.DataStores)
				ds.Commit();
		}

		public void RollbackDataStores(string program, IDataStoreProvider provider)
		{
			RollbackDataStores(program);
		}

		public void RollbackDataStores(string program)
		{
			foreach (IGxDataStore ds in shared.DataStores)
				ds.Rollback();
		}

		public void CloseConnections()
		{
			foreach (IGxDataStore ds in shared.DataStores)
				ds.Close();
			shared.DataStores.Clear();
		}

		// No screens are drawn, so no theme applies.
		public void SetDefaultTheme(string theme, bool isDsp)
		{
		}

		public void SetDefaultTheme(string theme)
		{
		}

		// A submitted program runs in this process, with the submitting program's context.
		public void SetSubmitInitialConfig(IGxContext context)
		{
		}

		public IGxContext UtlClone()
		{
			return new GxContext(shared) { GX_msglist = GX_msglist };
		}

		public string GetPhysicalPath()
		{
			return AppDomain.CurrentDomain.BaseDirectory;
		}

		public IGxSession GetSession()
		{
			return shared.Session;
		}

		// The cookies the response sets; one that expires at once is removed.
		public short SetCookie(string name, string cookieValue, string path, DateTime expires, string domain, int secure)
		{
			if (expires != DateTime.MinValue && expires <= DateTime.Now)
				shared.Cookies.Remove(name ?? "");
			else
				shared.Cookies[name ?? ""] = cookieValue ?? "";
			return 0;
		}

		public string GetLanguageProperty(string property)
		{
			switch (property)
			{
				case "Culture":
					return "en-US";
				default:
					return "";
			}
		}
	}

	// GeneXus's standard messages that the built files ask for; other ids are their own text.
	static class Messages
	{
		static readonly Dictionary<string, string> texts = new Dictionary<string, string>
		{
			{ "GXM_noupdate", "Record already exists" },
			{ "GXM_unexp", "Unexpected error" },
			{ "GXSPC_ForeignKeyNotFound", "No matching '%1'." },
			{ "GXM_lock", "Record locked by another user" },
			{ "GXM_recdeleted", "Record was deleted" },
			{ "GXM_getbeforeupd", "You must get the record before updating it" },
			{ "GXM_waschg", "Record was changed by another user: %1" },
			{ "GXM_del", "Record cannot be deleted: it is referenced by %1" },
			{ "GXM_keynfound", "Record not found" },
			{ "GXSPC_OutOfRange", "%1 is out of range" },
			{ "GXM_sucupdated", "Data has been successfully updated." },
			{ "GXM_sucdeleted", "Data has been successfully deleted." },
			{ "GXM_sucadded", "Data has been successfully added." },
			{ "GXM_1004", "The value of %1 already exists" },
		};

		public static string Get(string id)
		{
			string text;
			return texts.TryGetValue(id ?? "", out text) ? text : id ?? "";
		}
	}

	public interface IGxSession
	{
		void Set(string key, string value);
		string Get(string key);
		void Remove(string key);
	}

	// The web session, kept in memory for the process.
	public class GxWebSession : IGxSession
	{
		readonly Dictionary<string, string> values = new Dictionary<string, string>();

		public void Set(string key, string value) { values[key] = value; }

		public string Get(string key)
		{
			string v;
			return values.TryGetValue(key, out v) ? v : "";
		}

		public void Remove(string key) { values.Remove(key); }
	}

	// Sequential text files, read line by line (dfropen, dfrnext, dfrgtxt, dfrclose); 0 means success.
	public class FileIO
	{
		StreamReader reader;
		string line;

		public int dfropen(string fileName, int recordLength, string separator, string delimiter, string encoding)
		{
			// Generated code joins paths with '\\' (Windows): elsewhere it is the directory separator.
			if (Path.DirectorySeparatorChar != '\\' && fileName != null)
				fileName = fileName.Replace('\\', Path.DirectorySeparatorChar);
			try
			{
				reader = new StreamReader(fileName, System.Text.Encoding.GetEncoding(string.IsNullOrEmpty(encoding) ? "UTF-8" : encoding));
				return 0;
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
			{
				return -1;
			}
		}

		public int dfrnext()
		{
			line = reader?.ReadLine();
			return line == null ? 1 : 0;
		}

		public int dfrgtxt(out string text, int length)
		{
			text = line ?? "";
			if (text.Length > length)
				text = text.Substring(0, length);
			return 0;
		}

		public int dfrclose()
		{
			if (reader == null)
				return -1;
			reader.Dispose();
			reader = null;
			return 0;
		}
	}
}

namespace GeneXus.Utils
{
	using GeneXus.Application;

	// A business component's transaction (the X_bc class), as its SDT runs it.
	public interface IGxSilentTrn
	{
		IGxContext context { get; set; }
		void Save();
		bool Insert();
		bool Update();
		bool InsertOrUpdate();
		void Check();
		int Errors();
		msglist GetMessages();
		string GetMode();
		void SetMode(string mode);
		void SetSDT(GxSilentTrnSdt sdt, short sdtToBc);
		void LoadKey(Object[] keys);
	}

	public class GxContentInfo
	{
	}
}
