// Stands in for the GeneXus runtime's data layer (GeneXus.Data, GeneXus.Data.NTier):
// each cursor's SQL runs on SQLite (Mono.Data.Sqlite), which stands in for SQL Server.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Linq;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Mono.Data.Sqlite;

namespace GeneXus
{
	// The parameter types, error masks and cache frequencies that the cursors of the data-store helpers name.
	public enum GXType { Int16, Int32, Int64, UInt64, Decimal, Boolean, Char, NChar, VarChar, NVarChar, LongVarChar, NText, Date, DateTime, DateTime2 }

	public static class GxErrorMask
	{
		public const int GX_NOMASK = 0;
		public const int GX_MASKNOTFOUND = 1;
		public const int GX_MASKDUPKEY = 2;
		public const int GX_MASKLOOPLOCK = 4;
		public const int GX_MASKFOREIGNKEY = 8;
		public const int GX_MASKMAXSEVERITY = 16;
		public const int GX_ROLLBACKSAVEPOINT = 32;
	}

	public static class GxCacheFrequency
	{
		public const int OFF = 0;
		public const int HARDLY_EVER = 1;
		public const int TIME_TO_TIME = 2;
	}
}

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		string Name { get; }
		GeneXus.Data.NTier.ISmartCacheProvider SmartCacheProvider { get; }
		SqliteConnection Connection { get; }
		void Commit();
		void Rollback();
		void Close();
	}

	// A data store: the SQLite file that the program's settings name for it. Data stores that name the
	// same file share one connection and its transaction, as GeneXus's data stores share a database.
	public class GxDataStore : IGxDataStore
	{
		static readonly Dictionary<string, GxDataStore> open = new Dictionary<string, GxDataStore>();
		SqliteConnection connection;
		bool inTransaction;
		readonly string path;

		GxDataStore(string name, string path)
		{
			Name = name;
			this.path = path;
		}

		public string Name { get; }

		// No query results are cached, so there is nothing to mark as stale when a table is updated.
		public GeneXus.Data.NTier.ISmartCacheProvider SmartCacheProvider => NoCache.Instance;

		class NoCache : GeneXus.Data.NTier.ISmartCacheProvider
		{
			public static readonly NoCache Instance = new NoCache();
			public void SetUpdated(string table) { }
		}

		public static GxDataStore Get(string name)
		{
			// A data store with no appSettings key of its own opens the file set under GAM. One
			// instance is kept per file for the whole process, so every context and thread that
			// names that file shares its connection and its open transaction.
			string file = ConfigurationManager.AppSettings[name] ?? ConfigurationManager.AppSettings["GAM"];
			if (string.IsNullOrEmpty(file))
				throw new ConfigurationErrorsException("No database file is set for data store '" + name + "' in appSettings.");
			string path = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file));
			lock (open)
			{
				GxDataStore ds;
				if (!open.TryGetValue(path, out ds))
				{
					ds = new GxDataStore(name, path);
					open[path] = ds;
				}
				return ds;
			}
		}

		public SqliteConnection Connection
		{
			get
			{
				if (connection == null)
				{
					bool isNew = !File.Exists(path);
					connection = new SqliteConnection("Data Source=" + path + ";Version=3;");
					connection.Open();
					SqlDialect.AddFunctions(connection);
					if (isNew)
						CreateSchema();
				}
				if (!inTransaction)
				{
					Run("BEGIN");
					inTransaction = true;
				}
				return connection;
			}
		}

		// A new database is made from the schema file that the settings name (key "Schema").
		void CreateSchema()
		{
			string schema = ConfigurationManager.AppSettings["Schema"];
			if (string.IsNullOrEmpty(schema))
				return;
			Run(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, schema)));
		}

		void Run(string sql)
		{
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = sql;
				cmd.ExecuteNonQuery();
			}
		}

		public void Commit()
		{
			if (connection != null && inTransaction)
			{
				Run("COMMIT");
				inTransaction = false;
			}
		}

		public void Rollback()
		{
			if (connection != null && inTransaction)
			{
				Run("ROLLBACK");
				inTransaction = false;
			}
		}

		public void Close()
		{
			if (connection == null)
				return;
			Rollback();
			connection.Close();
			connection = null;
			lock (open)
				open.Remove(path);
		}
	}

	// What SQLite lacks of SQL Server's and PostgreSQL's SQL, adapted in this one place.
	public static class SqlDialect
	{
		static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
		static readonly Regex EmptyDate = new Regex(@"convert\(\s*DATETIME\s*,\s*'17530101'\s*,\s*112\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex Convert = new Regex(@"convert\(\s*\w+(?:\(\d+\))?\s*,\s*('(?:[^']|'')*'|[^,()]+?)\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex Hint = new Regex(@"\bWITH\s*\(\s*(?:NOLOCK|UPDLOCK|ROWLOCK|READPAST|HOLDLOCK)(?:\s*,\s*\w+)*\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex QueryHint = new Regex(@"\bOPTION\s*\(\s*FAST\s+\d+\s*\)", RegexOptions.IgnoreCase);
		static readonly Regex ForUpdate = new Regex(@"\bFOR\s+UPDATE(?:\s+OF\s+[\w\.""\[\]]+(?:\s*,\s*[\w\.""\[\]]+)*)?", RegexOptions.IgnoreCase);
		static readonly Regex Schema = new Regex(@"(?<![\w\.])gam\.", RegexOptions.IgnoreCase);
		static readonly Regex Cast = new Regex(@"::\s*\w+", RegexOptions.IgnoreCase);
		static readonly Regex Top = new Regex(@"^(\s*SELECT\s+)TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
		static readonly Regex National = new Regex(@"(?<![\w])N$");

		public static string Adapt(string sql)
		{
			sql = EmptyDate.Replace(sql, "'" + EmptyDateText + "'");
			sql = Convert.Replace(sql, "$1");
			var sb = new StringBuilder();
			int last = 0;
			foreach (Match m in Literal.Matches(sql))
			{
				string code = AdaptCode(sql.Substring(last, m.Index - last));
				code = National.Replace(code, "");
				sb.Append(code).Append(m.Value);
				last = m.Index + m.Length;
			}
			sb.Append(AdaptCode(sql.Substring(last)));
			string result = sb.ToString();
			Match top = Top.Match(result);
			if (top.Success)
				result = Top.Replace(result, "$1") + " LIMIT " + top.Groups[2].Value;
			return result;
		}

		static string AdaptCode(string code)
		{
			code = Hint.Replace(code, "");
			code = QueryHint.Replace(code, "");
			code = ForUpdate.Replace(code, "");
			code = Schema.Replace(code, "");
			return Cast.Replace(code, "");
		}

		public const string EmptyDateText = "1753-01-01 00:00:00";

		public static void AddFunctions(SqliteConnection connection)
		{
			SqliteFunction.RegisterFunction(typeof(GxRoundFunction));
		}

		// GXROUND(value, ...): the PostgreSQL function GeneXus installs to round a timestamp; SQLite keeps the value.
		[SqliteFunction(Name = "GXROUND", Arguments = 6, FuncType = FunctionType.Scalar)]
		public class GxRoundFunction : SqliteFunction
		{
			public override object Invoke(object[] args)
			{
				return args[0];
			}
		}
	}
}

namespace GeneXus.Data.ADO
{
	public class ParDef
	{
		public ParDef(string name, GXType type, int size, int scale)
		{
			Name = name;
			Type = type;
			Size = size;
			Scale = scale;
		}
		public string Name { get; }
		public GXType Type { get; }
		public int Size { get; }
		public int Scale { get; }
		public bool Nullable { get; set; }
		public bool ChkEmpty { get; set; }
	}
}

namespace GeneXus.Data.NTier
{
	using GeneXus.Data;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier.ADO;

	public interface ICursor
	{
		CursorDef Def { get; }
		bool IsQuery { get; }
	}

	public interface IFieldGetter
	{
		short getShort(int id);
		int getInt(int id);
		long getLong(int id);
		bool getBool(int id);
		string getString(int id, int size);
		string getVarchar(int id);
		DateTime getGXDateTime(int id);
		DateTime getGXDate(int id);
		bool wasNull(int id);
		bool wasNull();
	}

	public interface IFieldSetter
	{
		void SetParameter(int id, object value);
		void SetParameterDatetime(int id, DateTime value);
		void setNull(int id, SqlDbType type);
	}

	public interface IDataStoreHelper
	{
		ICursor[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, Object[] buf);
		void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
		string getDataStoreName();
	}

	public class DataStoreHelperBase
	{
		// Helpers whose cursors define their parameters with ParDef leave binding to the provider.
		public virtual void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
		}

		public virtual void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
		}

		public virtual string getDataStoreName()
		{
			return "Default";
		}

		// A conditional cursor's statement: [0] the SQL, [1] short[] flags of the parameters it leaves out.
		public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			return null;
		}

		protected void AddWhere(StringBuilder where, string condition)
		{
			if (where.Length > 0)
				where.Append(" and ");
			else
				where.Append(" WHERE ");
			where.Append(condition);
		}
	}

	public static class DataStoreUtil
	{
		// The data stores are opened from the settings when a cursor first needs them.
		public static void LoadDataStores(IGxContext context)
		{
		}
	}

	public interface ISmartCacheProvider
	{
		void SetUpdated(string table);
	}

	public interface IDataStoreProvider
	{
		void execute(int cursor);
		void execute(int cursor, Object[] parms);
		void readNext(int cursor);
		int getStatus(int cursor);
		void close(int cursor);
		void dynParam(int cursor, Object[] dynConstraints);
		ISmartCacheProvider SmartCacheProvider { get; }
		IGxDataStore DataStore { get; }
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		readonly IGxContext context;
		readonly IDataStoreHelper helper;
		readonly Object[][] buffers;
		readonly ICursor[] cursors;
		readonly int[] status;
		readonly List<object[]>[] rows;
		readonly int[] position;
		readonly Object[][] dynConstraints;

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			int n = cursors.Length;
			status = new int[n];
			rows = new List<object[]>[n];
			position = new int[n];
			dynConstraints = new Object[n][];
		}

		public ISmartCacheProvider SmartCacheProvider => DataStore.SmartCacheProvider;

		public IGxDataStore DataStore => context.GetDataStore(helper.getDataStoreName());

		public void dynParam(int cursor, Object[] constraints)
		{
			dynConstraints[cursor] = constraints;
		}

		public int getStatus(int cursor)
		{
			return status[cursor];
		}

		public void close(int cursor)
		{
			rows[cursor] = null;
		}

		public void execute(int cursor)
		{
			execute(cursor, null);
		}

		public void execute(int cursor, Object[] parms)
		{
			ICursor cur = cursors[cursor];
			CursorDef def = cur.Def;
			string sql = def.Stmt;
			short[] skip = null;
			if (dynConstraints[cursor] != null && helper is DataStoreHelperBase baseHelper)
			{
				Object[] constraints = (Object[])dynConstraints[cursor][0];
				Object[] dyn = baseHelper.getDynamicStatement(cursor, context, constraints);
				sql = (string)dyn[0];
				skip = (short[])dyn[1];
			}
			SqliteConnection connection = DataStore.Connection;
			using (var cmd = connection.CreateCommand())
			{
				// The statement is rewritten for SQLite before it runs. Lock hints and FOR UPDATE
				// are dropped, so no row is locked here as it would be on SQL Server or
				// PostgreSQL. Every statement runs inside the transaction that Connection begins
				// and that only Commit or Rollback ends.
				cmd.CommandText = SqlDialect.Adapt(sql);
				Bind(cmd, cursor, def, parms ?? new Object[0], skip);
				bool savepoint = cmd.CommandText.TrimStart().StartsWith("SAVEPOINT", StringComparison.OrdinalIgnoreCase);
				try
				{
					if (cur.IsQuery)
					{
						var list = new List<object[]>();
						using (IDataReader reader = cmd.ExecuteReader())
						{
							while (reader.Read())
							{
								var row = new object[reader.FieldCount];
								reader.GetValues(row);
								list.Add(row);
							}
						}
						rows[cursor] = list;
						position[cursor] = -1;
						readNext(cursor);
					}
					else
					{
						// An UPDATE or DELETE that finds no row ends with status 101, as a cursor with no rows does.
						int changed = cmd.ExecuteNonQuery();
						status[cursor] = changed == 0 && !IsInsert(cmd.CommandText) ? 101 : 0;
					}
				}
				catch (SqliteException e) when (e.ErrorCode == SQLiteErrorCode.Constraint)
				{
					// Whatever the cursor's ErrMask, a constraint failure here ends in status 1
					// and any other SQLite error raises GxDataException. GeneXus's runtime reads
					// ErrMask to decide which errors come back as a status.
					if (savepoint)
						Run(connection, "ROLLBACK TO SAVEPOINT gxupdate; RELEASE SAVEPOINT gxupdate");
					status[cursor] = 1;
				}
				catch (SqliteException e)
				{
					throw new GxDataException(def.Name + ": " + e.Message + " in " + cmd.CommandText, e);
				}
			}
		}

		static bool IsInsert(string sql)
		{
			return Regex.IsMatch(sql, @"^\s*(SAVEPOINT\s+\w+\s*;\s*)?INSERT\b", RegexOptions.IgnoreCase);
		}

		static void Run(SqliteConnection connection, string sql)
		{
			using (var cmd = connection.CreateCommand())
			{
				cmd.CommandText = sql;
				cmd.ExecuteNonQuery();
			}
		}

		public void readNext(int cursor)
		{
			List<object[]> list = rows[cursor];
			if (list == null || ++position[cursor] >= list.Count)
			{
				status[cursor] = 101;
				return;
			}
			status[cursor] = 0;
			helper.getResults(cursor, new FieldGetter(list[position[cursor]]), buffers[cursor]);
		}

		void Bind(SqliteCommand cmd, int cursor, CursorDef def, Object[] parms, short[] skip)
		{
			var setter = new FieldSetter();
			helper.setParameters(cursor, setter, parms);
			var values = new List<object>();
			var names = new List<string>();
			if (setter.Values.Count > 0)
			{
				// The older generator's helpers may set positional values with no parameter list in the CursorDef.
				int count = Math.Max(def.Parms.Length, setter.Values.Keys.Max());
				for (int i = 0; i < count; i++)
				{
					object v;
					setter.Values.TryGetValue(i + 1, out v);
					names.Add(i < def.Parms.Length ? ParameterName(def.Parms[i]) : null);
					values.Add(v);
				}
			}
			else
			{
				int k = 0;
				for (int i = 0; i < def.Parms.Length; i++)
				{
					var pd = def.Parms[i] as ParDef;
					if (pd == null)
						continue;
					bool isNull = false;
					if (pd.Nullable)
						isNull = (bool)parms[k++];
					object v = parms[k++];
					if (skip != null && i < skip.Length && skip[i] == 1)
						continue;
					names.Add(pd.Name);
					values.Add(isNull ? null : v);
				}
			}
			string sql = cmd.CommandText;
			bool positional = sql.IndexOf('?') >= 0 && !Regex.IsMatch(sql, @"[@:]\w");
			var added = new HashSet<string>();
			for (int i = 0; i < values.Count; i++)
			{
				object value = DbValue(values[i]);
				if (positional)
				{
					cmd.Parameters.Add(new SqliteParameter { Value = value });
					continue;
				}
				string name = (names[i] ?? "").TrimStart('@', ':');
				string marker = Regex.IsMatch(sql, "@" + Regex.Escape(name) + @"\b") ? "@" : ":";
				if (added.Add(name))
					cmd.Parameters.Add(new SqliteParameter(marker + name, value));
			}
		}

		static string ParameterName(object def)
		{
			if (def is ParDef pd)
				return pd.Name;
			if (def is Object[] arr && arr.Length > 0)
				return arr[0] as string;
			return null;
		}

		// SQL Server ignores trailing blanks in character comparisons; binding values without them does the same here.
		static object DbValue(object v)
		{
			switch (v)
			{
				case null:
					return DBNull.Value;
				case string s:
					return s.TrimEnd(' ');
				case bool b:
					return b ? 1 : 0;
				case DateTime d:
					return FieldGetter.DateText(d);
				case decimal m:
					return m == Math.Truncate(m) ? (object)(long)m : (double)m;
				default:
					return v;
			}
		}
	}

	public class GxDataException : Exception
	{
		public GxDataException(string message, Exception inner) : base(message, inner) { }
	}

	class FieldSetter : IFieldSetter
	{
		public readonly Dictionary<int, object> Values = new Dictionary<int, object>();
		public void SetParameter(int id, object value) { Values[id] = value; }
		public void SetParameterDatetime(int id, DateTime value) { Values[id] = value; }
		public void setNull(int id, SqlDbType type) { Values[id] = null; }
	}

	class FieldGetter : IFieldGetter
	{
		readonly object[] row;
		bool lastNull;

		public FieldGetter(object[] row)
		{
			this.row = row;
		}

		object Get(int id)
		{
			object v = row[id - 1];
			lastNull = v == null || v is DBNull;
			return lastNull ? null : v;
		}

		public bool wasNull(int id)
		{
			object v = row[id - 1];
			return v == null || v is DBNull;
		}

		public bool wasNull() { return lastNull; }

		long Number(int id)
		{
			object v = Get(id);
			if (v == null)
				return 0;
			if (v is string s)
				return s.Trim().Length == 0 ? 0 : (long)decimal.Parse(s, CultureInfo.InvariantCulture);
			return System.Convert.ToInt64(v, CultureInfo.InvariantCulture);
		}

		public short getShort(int id) { return (short)Number(id); }
		public int getInt(int id) { return (int)Number(id); }
		public long getLong(int id) { return Number(id); }
		public bool getBool(int id) { return Number(id) != 0; }

		public string getString(int id, int size)
		{
			return getVarchar(id);
		}

		public string getVarchar(int id)
		{
			object v = Get(id);
			if (v is DateTime d)
				return DateText(d);
			return v == null ? "" : System.Convert.ToString(v, CultureInfo.InvariantCulture);
		}

		public DateTime getGXDateTime(int id)
		{
			object v = Get(id);
			if (v == null)
				return DateTime.MinValue;
			DateTime d = v is DateTime dt ? dt : DateTime.Parse(System.Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
			return d.Year <= 1753 && d.Month == 1 && d.Day == 1 ? DateTime.MinValue : d;
		}

		public DateTime getGXDate(int id) { return getGXDateTime(id).Date; }

		// Dates are kept as text that sorts as it compares; the empty date is GeneXus's 1753-01-01.
		public static string DateText(DateTime d)
		{
			if (d == DateTime.MinValue || d.Year < 1753)
				return SqlDialect.EmptyDateText;
			return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}
	}
}

namespace GeneXus.Data.NTier.ADO
{
	using GeneXus.Data.NTier;

	public class CursorDef
	{
		public CursorDef(string name, string stmt, int errMask, Object[] parms)
		{
			Name = name;
			Stmt = stmt;
			ErrMask = errMask;
			Parms = parms ?? new Object[0];
		}
		public CursorDef(string name, string stmt, int errMask) : this(name, stmt, errMask, null) { }
		public CursorDef(string name, string stmt, int errMask, bool hasNested, object helper) : this(name, stmt, errMask, null) { }
		public CursorDef(string name, string stmt, bool current, int errMask, bool hold, object helper)
			: this(name, stmt, errMask, null) { }
		/// <summary>
		/// Only this overload keeps the parameter list. The others pass null, so their cursors bind
		/// only the positional values the helper's setParameters sets. Hold, helper, block size,
		/// cache frequency and the nested and for-first flags are dropped everywhere, whereas
		/// GeneXus's CursorDef keeps them for its provider.
		/// </summary>
		public CursorDef(string name, string stmt, bool current, int errMask, bool hold, object helper, Object[] parms,
			int blockSize, int cacheFrequency, bool hasNested, bool isForFirst) : this(name, stmt, errMask, parms) { }
		public CursorDef(string name, string stmt, bool current, int errMask, bool hold, object helper,
			int blockSize, bool hasNested, bool isForFirst) : this(name, stmt, errMask, null) { }

		public string Name { get; }
		public string Stmt { get; }
		public int ErrMask { get; }
		public Object[] Parms { get; }
	}

	public abstract class Cursor : ICursor
	{
		protected Cursor(CursorDef def)
		{
			Def = def;
		}
		public CursorDef Def { get; }
		public abstract bool IsQuery { get; }
	}

	public class ForEachCursor : Cursor
	{
		public ForEachCursor(CursorDef def) : base(def) { }
		public override bool IsQuery => true;
	}

	public class UpdateCursor : Cursor
	{
		public UpdateCursor(CursorDef def) : base(def) { }
		public override bool IsQuery => false;
	}
}
