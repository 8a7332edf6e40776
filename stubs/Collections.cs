// Stands in for the GeneXus runtime's structured data types (GeneXus.Utils): the SDT base class with its
// JSON (through Newtonsoft.Json), the collections, and the business-component SDT base over its transaction.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Application;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GeneXus.Utils
{
	// An SDT: its items are the gxTpr_ properties, named in JSON by their XmlElement.
	public class GxUserType
	{
		readonly HashSet<string> dirties = new HashSet<string>();

		public GxUserType()
		{
		}

		public GxUserType(IGxContext context)
		{
			this.context = context;
		}

		public IGxContext context { get; set; }

		public void SetDirty(string name) { dirties.Add(name); }
		protected void ClearDirties() { dirties.Clear(); }
		public bool IsDirty(string name) { return dirties.Contains(name); }

		public string ToJSonString(bool includeState)
		{
			return ToJSonString(includeState, true);
		}

		/// <summary>
		/// includeNonInitialized is ignored here, so every item goes into the JSON. GeneXus's
		/// GxUserType leaves out the items never initialized when it is false.
		/// </summary>
		public string ToJSonString(bool includeState, bool includeNonInitialized)
		{
			return ToJson(includeState).ToString(Formatting.None);
		}

		public bool FromJSonString(string s)
		{
			return FromJSonString(s, null);
		}

		public bool FromJSonString(string s, msglist messages)
		{
			try
			{
				FromJson((JObject)JToken.Parse(s));
				return true;
			}
			catch (Exception e) when (e is JsonException || e is InvalidCastException || e is FormatException)
			{
				messages?.addItem(e.Message, "FromJson Error", 1, "");
				return false;
			}
		}

		public bool FromJSonFile(GxFile file)
		{
			return FromJSonFile(file, null);
		}

		public bool FromJSonFile(GxFile file, msglist messages)
		{
			return FromJSonString(file.ReadAllText(""), messages);
		}

		// Copies every item of another SDT of the same type.
		public void Copy(GxUserType source)
		{
			foreach (PropertyInfo p in Items(GetType()))
				if (p.CanWrite)
					p.SetValue(this, p.GetValue(source));
		}

		// Copies the items that were set in another SDT of the same type.
		public void UpdateDirties(GxUserType source)
		{
			foreach (PropertyInfo p in Items(GetType()))
				if (p.CanWrite && source.IsDirty(JsonName(p)))
					p.SetValue(this, p.GetValue(source));
		}

		static readonly string[] StateNames = { "Mode", "Initialized", "Modified" };

		static bool IsState(string name)
		{
			return name.EndsWith("_Z") || name.EndsWith("_N") || Array.IndexOf(StateNames, name) >= 0;
		}

		internal static IEnumerable<PropertyInfo> Items(Type type)
		{
			foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
				if (p.Name.StartsWith("gxTpr_") && p.GetIndexParameters().Length == 0 && JsonName(p) != null)
					yield return p;
		}

		static string JsonName(PropertyInfo p)
		{
			var xml = p.GetCustomAttribute<XmlElementAttribute>();
			return xml?.ElementName;
		}

		internal JObject ToJson(bool includeState)
		{
			var obj = new JObject();
			foreach (PropertyInfo p in Items(GetType()))
			{
				string name = JsonName(p);
				if (!includeState && IsState(name))
					continue;
				obj[name] = ToToken(p.GetValue(this), includeState);
			}
			return obj;
		}

		internal static JToken ToToken(object v, bool includeState)
		{
			switch (v)
			{
				case null:
					return JValue.CreateNull();
				case GxUserType sdt:
					return sdt.ToJson(includeState);
				case IGxCollection coll:
					return coll.ToJson(includeState);
				case DateTime d:
					return d == DateTime.MinValue ? "0000-00-00T00:00:00" : d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
				default:
					return JToken.FromObject(v);
			}
		}

		internal void FromJson(JObject obj)
		{
			foreach (PropertyInfo p in Items(GetType()))
			{
				JToken token;
				if (!obj.TryGetValue(JsonName(p), out token))
					continue;
				object current = p.GetValue(this);
				if (current is GxUserType sdt && token is JObject o)
					sdt.FromJson(o);
				else if (current is IGxCollection coll && token is JArray a)
					coll.FromJson(a, context);
				else if (p.CanWrite)
					p.SetValue(this, FromToken(token, p.PropertyType, context));
			}
		}

		internal static object FromToken(JToken token, Type type, IGxContext context)
		{
			if (token.Type == JTokenType.Null)
				return type.IsValueType ? Activator.CreateInstance(type) : (type == typeof(string) ? "" : null);
			if (typeof(GxUserType).IsAssignableFrom(type))
			{
				var sdt = (GxUserType)NewItem(type, context);
				sdt.FromJson((JObject)token);
				return sdt;
			}
			if (type == typeof(DateTime))
			{
				string s = token.Type == JTokenType.Date ? token.ToObject<DateTime>().ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) : (string)token;
				DateTime d;
				return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : DateTime.MinValue;
			}
			if (type == typeof(string))
				return token.Type == JTokenType.String ? (string)token : token.ToString(Formatting.None);
			return token.ToObject(type);
		}

		internal static object NewItem(Type type, IGxContext context)
		{
			ConstructorInfo withContext = type.GetConstructor(new[] { typeof(IGxContext) });
			return withContext != null ? withContext.Invoke(new object[] { context }) : Activator.CreateInstance(type);
		}
	}

	public interface IGxCollection
	{
		JArray ToJson(bool includeState);
		void FromJson(JArray array, IGxContext context);
	}

	// A collection of simple values; Item is 1-based, as in GeneXus.
	public class GxSimpleCollection<T> : List<T>, IGxCollection
	{
		public GxSimpleCollection()
		{
		}

		public T Item(int i)
		{
			return this[i - 1];
		}

		public int GetNumeric(int i)
		{
			return Convert.ToInt32(this[i - 1], CultureInfo.InvariantCulture);
		}

		public string GetString(int i)
		{
			return Convert.ToString(this[i - 1], CultureInfo.InvariantCulture);
		}

		public void Add(T item, int index)
		{
			if (index <= 0 || index > Count)
				Add(item);
			else
				Insert(index - 1, item);
		}

		public void ClearCollection()
		{
			Clear();
		}

		public void RemoveItem(int i)
		{
			RemoveAt(i - 1);
		}

		public void RemoveElement(int i)
		{
			RemoveAt(i - 1);
		}

		public string ToJSonString(bool includeState)
		{
			return ToJson(includeState).ToString(Formatting.None);
		}

		public string ToJSonString(bool includeState, bool includeNonInitialized)
		{
			return ToJSonString(includeState);
		}

		public bool FromJSonString(string s, msglist messages)
		{
			try
			{
				FromJson(JArray.Parse(s), Context);
				return true;
			}
			catch (Exception e) when (e is JsonException || e is InvalidCastException || e is FormatException)
			{
				messages?.addItem(e.Message, "FromJson Error", 1, "");
				return false;
			}
		}

		public bool FromJSonString(string s)
		{
			return FromJSonString(s, null);
		}

		protected virtual IGxContext Context => null;

		public JArray ToJson(bool includeState)
		{
			var array = new JArray();
			foreach (T item in this)
				array.Add(GxUserType.ToToken(item, includeState));
			return array;
		}

		public void FromJson(JArray array, IGxContext context)
		{
			Clear();
			foreach (JToken token in array)
				Add((T)GxUserType.FromToken(token, typeof(T), context));
		}
	}

	// A collection of SDTs.
	public class GXBaseCollection<T> : GxSimpleCollection<T> where T : GxUserType
	{
		readonly IGxContext context;

		public GXBaseCollection()
		{
		}

		/// <summary>
		/// The type and nameSpace are ignored here. GeneXus's GXBaseCollection keeps them as the
		/// XML name and namespace of its items.
		/// </summary>
		public GXBaseCollection(IGxContext context, string type, string nameSpace)
		{
			this.context = context;
		}

		protected override IGxContext Context => context;
	}

	// The non-generic collection name that approle_bc__gam.cs takes an alias of.
	public class GxBaseCollection
	{
	}

	// A level of a business component's SDT (its rows): Clear() and RemoveItem() leave a row that is in the
	// database marked for deletion, which the transaction carries out on Save; a new row just goes.
	public class GXBCLevelCollection<T> : GXBaseCollection<T> where T : GxUserType
	{
		public GXBCLevelCollection()
		{
		}

		public GXBCLevelCollection(IGxContext context, string type, string nameSpace) : base(context, type, nameSpace)
		{
		}

		public new void Clear()
		{
			for (int i = Count; i >= 1; i--)
				RemoveItem(i);
		}

		public new void RemoveItem(int i)
		{
			T item = this[i - 1];
			PropertyInfo mode = item.GetType().GetProperty("gxTpr_Mode");
			string current = (string)mode.GetValue(item);
			if (string.IsNullOrEmpty(current) || current == "INS")
			{
				RemoveAt(i - 1);
				return;
			}
			mode.SetValue(item, "DLT");
			item.GetType().GetProperty("gxTpr_Modified")?.SetValue(item, (short)1);
		}
	}

	// A collection of objects of any type (e.g. the matches of a regular expression).
	public class GxUnknownObjectCollection : GxSimpleCollection<object>
	{
	}

	// A GeneXus message, as a business component's GetMessages() hands them on.
	[XmlType(TypeName = "Message", Namespace = "GeneXus")]
	public class SdtMessages_Message : GxUserType
	{
		public SdtMessages_Message()
		{
		}

		public SdtMessages_Message(IGxContext context) : base(context)
		{
		}

		[XmlElement(ElementName = "Id")]
		public string gxTpr_Id { get; set; } = "";

		[XmlElement(ElementName = "Type")]
		public short gxTpr_Type { get; set; }

		[XmlElement(ElementName = "Description")]
		public string gxTpr_Description { get; set; } = "";
	}

	// A business component's SDT: its data, with Load/Save/Delete run by its transaction (the X_bc class).
	public class GxSilentTrnSdt : GxUserType
	{
		IGxSilentTrn trn;

		public GxSilentTrnSdt()
		{
		}

		public GxSilentTrnSdt(IGxContext context) : base(context)
		{
		}

		public IGxSilentTrn getTransaction()
		{
			return trn;
		}

		// Joins the SDT to its transaction, which hands it its initial values; a new SDT is a row to insert.
		protected void SetTransaction(IGxSilentTrn transaction)
		{
			trn = transaction;
			(trn as GeneXus.Http.GXHttpHandler)?.initialize();
			trn.SetSDT(this, 1);
			trn.SetMode("INS");
			ClearDirties();
		}

		public void Save() { trn.Save(); }
		public bool Insert() { return trn.Insert(); }
		public bool Update() { return trn.Update(); }
		public bool InsertOrUpdate() { return trn.InsertOrUpdate(); }
		public void Check() { trn.Check(); }

		public void Delete()
		{
			trn.SetMode("DLT");
			trn.Save();
		}

		public bool Fail() { return trn.Errors() != 0; }
		public bool Success() { return trn.Errors() == 0; }

		public GXBaseCollection<SdtMessages_Message> GetMessages()
		{
			var result = new GXBaseCollection<SdtMessages_Message>(context, "Message", "GeneXus");
			msglist messages = trn.GetMessages();
			for (int i = 1; i <= messages.ItemCount; i++)
				result.Add(new SdtMessages_Message(context) { gxTpr_Id = messages.getItemValue(i), gxTpr_Type = (short)messages.getItemType(i), gxTpr_Description = messages.getItemText(i) });
			return result;
		}
	}
}
