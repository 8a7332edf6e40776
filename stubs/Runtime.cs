// Stands in for the GeneXus runtime's files, configuration, class loader, exit code, encryption and cache.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using GeneXus.Utils;

namespace GeneXus.Utils
{
	public class GxFile
	{
		string baseDirectory;

		public GxFile(string baseDirectory)
		{
			this.baseDirectory = baseDirectory;
		}

		public string Source { get; set; } = "";
		public int ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";
		public string Separator => Path.DirectorySeparatorChar.ToString();

		string FullName => Path.Combine(baseDirectory ?? "", Source ?? "");

		public string GetName() { return Path.GetFileName(FullName); }
		public string GetAbsoluteName() { return Path.GetFullPath(FullName); }
		public bool Exists() { return File.Exists(FullName); }

		public string ReadAllText(string encoding)
		{
			return Do(() => File.ReadAllText(FullName, Encoding(encoding))) ?? "";
		}

		public void WriteAllText(string text, string encoding)
		{
			Do(() => { File.WriteAllText(FullName, text, Encoding(encoding)); return ""; });
		}

		public void Copy(string destination)
		{
			Do(() => { File.Copy(FullName, Path.Combine(baseDirectory ?? "", destination), true); return ""; });
		}

		public void Rename(string newName)
		{
			string target = Path.Combine(Path.GetDirectoryName(GetAbsoluteName()), newName);
			if (Do(() => { File.Move(FullName, target); return ""; }) != null)
				Source = target;
		}

		static Encoding Encoding(string name)
		{
			return string.IsNullOrEmpty(name) ? new UTF8Encoding(false) : System.Text.Encoding.GetEncoding(name);
		}

		// Runs a file operation, keeping its error in ErrCode/ErrDescription as GeneXus does.
		string Do(Func<string> operation)
		{
			try
			{
				string result = operation();
				ErrCode = 0;
				ErrDescription = "";
				return result;
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
			{
				ErrCode = e is FileNotFoundException || e is DirectoryNotFoundException ? 2 : 1;
				ErrDescription = e.Message;
				return null;
			}
		}
	}

	public class GxFileCollection : GxSimpleCollection<GxFile>
	{
		public int ItemCount => Count;
	}

	public class GxDirectory
	{
		readonly string baseDirectory;

		public GxDirectory(string baseDirectory)
		{
			this.baseDirectory = baseDirectory;
		}

		public string Source { get; set; } = "";

		string FullName => Path.Combine(baseDirectory ?? "", Source ?? "");

		public bool Exists() { return Directory.Exists(FullName); }

		public GxFileCollection GetFiles(string pattern)
		{
			var files = new GxFileCollection();
			if (!Exists())
				return files;
			string[] names = Directory.GetFiles(FullName, string.IsNullOrEmpty(pattern) ? "*" : pattern);
			Array.Sort(names, StringComparer.Ordinal);
			foreach (string name in names)
				files.Add(new GxFile("") { Source = name });
			return files;
		}
	}
}

namespace GeneXus.Configuration
{
	public static class Config
	{
		// The program's settings come from its .config file: no argument selects another.
		public static void ParseArgs(ref string[] args)
		{
		}

		// A setting of the program's .config file (appSettings); false, with an empty value, when it has none.
		public static bool GetValueOf(string key, out string value)
		{
			value = System.Configuration.ConfigurationManager.AppSettings[key ?? ""];
			if (value == null)
			{
				value = "";
				return false;
			}
			return true;
		}
	}
}

namespace GeneXus.Metadata
{
	public static class ClassLoader
	{
		// Creates className of nameSpace in the assembly named assemblyName and runs its method.
		public static object Execute(string assemblyName, string nameSpace, string className, Object[] constructorArgs, string method, Object[] args)
		{
			Assembly assembly = Assembly.Load(assemblyName);
			Type type = assembly.GetType(nameSpace + "." + className, true);
			object instance = Activator.CreateInstance(type, constructorArgs);
			Type[] types = Array.ConvertAll(args, a => a?.GetType() ?? typeof(object));
			MethodInfo m = type.GetMethod(method, types) ?? type.GetMethod(method);
			try
			{
				return m.Invoke(instance, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException ?? e;
			}
		}
	}
}

namespace GX
{
	public static class GXRuntime
	{
		public static int ExitCode { get; set; }
	}
}

namespace GeneXus.XML
{
	// Reads an XML file node by node: Read() moves to the next node and gives its NodeType (1: an element, whose
	// Value is the text it holds; 2: the end of an element; 4: text beside elements), Name and Value.
	public class GXXMLReader
	{
		readonly string baseDirectory;
		readonly List<Node> nodes = new List<Node>();
		int position = -1;

		struct Node
		{
			public short Type;
			public string Name;
			public string Value;
		}

		public GXXMLReader(string baseDirectory)
		{
			this.baseDirectory = baseDirectory;
		}

		public string Name { get; private set; } = "";
		public string Value { get; private set; } = "";
		public short NodeType { get; private set; }
		public short EOF { get; private set; }

		public void Open(string fileName)
		{
			Close();
			string path = Path.Combine(baseDirectory ?? "", fileName ?? "");
			EOF = 1;
			if (!File.Exists(path))
				return;
			var document = new System.Xml.XmlDocument();
			try
			{
				document.Load(path);
			}
			catch (System.Xml.XmlException)
			{
				return;
			}
			Walk(document.DocumentElement);
			EOF = 0;
		}

		void Walk(System.Xml.XmlNode node)
		{
			if (node is System.Xml.XmlElement)
			{
				bool simple = true;
				foreach (System.Xml.XmlNode child in node.ChildNodes)
					simple &= child is System.Xml.XmlText || child is System.Xml.XmlCDataSection;
				nodes.Add(new Node { Type = 1, Name = node.LocalName, Value = simple ? node.InnerText : "" });
				if (!simple)
					foreach (System.Xml.XmlNode child in node.ChildNodes)
						Walk(child);
				nodes.Add(new Node { Type = 2, Name = node.LocalName, Value = "" });
			}
			else if (node is System.Xml.XmlText || node is System.Xml.XmlCDataSection)
				nodes.Add(new Node { Type = 4, Name = "", Value = node.Value });
		}

		// Moves to the next node of type (1: element) named name.
		public short ReadType(int type, string name)
		{
			while (Read() > 0)
				if (NodeType == type && Name == name)
					return 1;
			return 0;
		}

		public short Read()
		{
			if (++position >= nodes.Count)
			{
				position = nodes.Count;
				EOF = 1;
				Name = "";
				Value = "";
				NodeType = 0;
				return 0;
			}
			Node node = nodes[position];
			Name = node.Name;
			Value = node.Value;
			NodeType = node.Type;
			return 1;
		}

		public void Close()
		{
			nodes.Clear();
			position = -1;
		}
	}

	// Writes an XML document as text: OpenToString, the elements, Close; then ResultingString holds it.
	public class GXXMLWriter
	{
		StringBuilder text;
		System.Xml.XmlWriter writer;
		string declaration = "";

		public GXXMLWriter(string baseDirectory)
		{
		}

		public string ResultingString { get; private set; } = "";

		public short OpenToString()
		{
			text = new StringBuilder();
			declaration = "";
			ResultingString = "";
			writer = System.Xml.XmlWriter.Create(text, new System.Xml.XmlWriterSettings { Indent = true, IndentChars = "\t", OmitXmlDeclaration = true });
			return 0;
		}

		public short WriteStartDocument(string encoding, short standalone)
		{
			declaration = "<?xml version=\"1.0\" encoding=\"" + (string.IsNullOrEmpty(encoding) ? "UTF-8" : encoding) + "\"" + (standalone == 1 ? " standalone=\"yes\"" : "") + "?>" + Environment.NewLine;
			return 0;
		}

		public short WriteStartElement(string name)
		{
			writer.WriteStartElement(name);
			return 0;
		}

		public short WriteElement(string name, string value)
		{
			writer.WriteElementString(name, value ?? "");
			return 0;
		}

		public short WriteEndElement()
		{
			writer.WriteEndElement();
			return 0;
		}

		public short Close()
		{
			if (writer == null)
				return 0;
			writer.Flush();
			writer.Dispose();
			writer = null;
			ResultingString = declaration + text.ToString();
			return 0;
		}
	}
}

namespace GeneXus.Encryption
{
	// Encryption with a 128-bit key written as 32 hexadecimal digits; the text travels as Base64.
	public static class Crypto
	{
		public static string GetEncryptionKey()
		{
			var bytes = new byte[16];
			using (var rng = RandomNumberGenerator.Create())
				rng.GetBytes(bytes);
			return Hex(bytes);
		}

		// A check digest of the text, n hexadecimal digits long.
		public static string CheckSum(string text, int n)
		{
			using (var md5 = MD5.Create())
				return Hex(md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""))).Substring(0, Math.Min(n, 32));
		}

		public static string Encrypt64(string text, string key)
		{
			using (Aes aes = Cipher(key))
			using (ICryptoTransform t = aes.CreateEncryptor())
			{
				byte[] plain = Encoding.UTF8.GetBytes(text ?? "");
				return Convert.ToBase64String(t.TransformFinalBlock(plain, 0, plain.Length));
			}
		}

		// The text decrypted with key; empty when it was not encrypted with that key.
		public static string Decrypt64(string text, string key)
		{
			try
			{
				using (Aes aes = Cipher(key))
				using (ICryptoTransform t = aes.CreateDecryptor())
				{
					byte[] data = Convert.FromBase64String((text ?? "").Trim());
					return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
				}
			}
			catch (Exception e) when (e is FormatException || e is CryptographicException)
			{
				return "";
			}
		}

		/// <summary>
		/// In this stub, Encrypt64 and Decrypt64 use AES in ECB mode with PKCS7 padding. The
		/// GeneXus runtime's Encrypt64 and Decrypt64 use Twofish. Text encrypted here therefore
		/// differs from what the real runtime gives for the same key, and the two cannot decrypt
		/// each other's output.
		/// </summary>
		static Aes Cipher(string key)
		{
			Aes aes = Aes.Create();
			aes.Mode = CipherMode.ECB;
			aes.Padding = PaddingMode.PKCS7;
			aes.Key = KeyBytes(key);
			return aes;
		}

		static byte[] KeyBytes(string key)
		{
			key = (key ?? "").Trim();
			if (key.Length == 32)
			{
				try
				{
					var bytes = new byte[16];
					for (int i = 0; i < 16; i++)
						bytes[i] = Convert.ToByte(key.Substring(2 * i, 2), 16);
					return bytes;
				}
				catch (FormatException)
				{
				}
			}
			using (var md5 = MD5.Create())
				return md5.ComputeHash(Encoding.UTF8.GetBytes(key));
		}

		static string Hex(byte[] bytes)
		{
			var sb = new StringBuilder();
			foreach (byte b in bytes)
				sb.Append(b.ToString("x2"));
			return sb.ToString();
		}
	}
}

namespace GeneXus.Utils
{
	// GeneXus's cache, held in the process's memory: named caches of text values that expire.
	public class CacheAPI
	{
		static readonly Dictionary<string, CacheAPI> caches = new Dictionary<string, CacheAPI>();
		readonly Dictionary<string, KeyValuePair<string, DateTime>> values = new Dictionary<string, KeyValuePair<string, DateTime>>();

		public static CacheAPI GetCache(string name)
		{
			lock (caches)
			{
				CacheAPI cache;
				if (!caches.TryGetValue(name ?? "", out cache))
					caches[name ?? ""] = cache = new CacheAPI();
				return cache;
			}
		}

		// Keeps value under key for durationMinutes (0: until it is removed).
		public void Set(string key, string value, int durationMinutes)
		{
			lock (values)
				values[key] = new KeyValuePair<string, DateTime>(value, durationMinutes > 0 ? DateTime.Now.AddMinutes(durationMinutes) : DateTime.MaxValue);
		}

		// The value kept under key; empty when there is none or it expired.
		public string Get(string key)
		{
			lock (values)
			{
				KeyValuePair<string, DateTime> v;
				if (!values.TryGetValue(key ?? "", out v))
					return "";
				if (v.Value < DateTime.Now)
				{
					values.Remove(key);
					return "";
				}
				return v.Key;
			}
		}

		public bool Contains(string key)
		{
			return Get(key).Length > 0;
		}

		public void Remove(string key)
		{
			lock (values)
				values.Remove(key ?? "");
		}

		public void Clear()
		{
			lock (values)
				values.Clear();
		}
	}
}
