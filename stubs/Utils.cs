// Stands in for the GeneXus runtime's utilities (GeneXus.Utils): strings, dates, numbers, regular
// expressions and the messages list, written from what the built files call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		// GeneXus compares character values as if the shorter were padded with blanks.
		public static int StrCmp(string a, string b)
		{
			return string.CompareOrdinal((a ?? "").TrimEnd(' '), (b ?? "").TrimEnd(' '));
		}

		public static string RTrim(string s) { return (s ?? "").TrimEnd(' '); }
		public static string LTrim(string s) { return (s ?? "").TrimStart(' '); }
		public static string Trim(string s) { return (s ?? "").Trim(' '); }
		public static string Lower(string s) { return (s ?? "").ToLowerInvariant(); }
		public static string Upper(string s) { return (s ?? "").ToUpperInvariant(); }
		public static int Len(string s) { return (s ?? "").Length; }
		public static string BoolToStr(bool b) { return b ? "true" : "false"; }
		public static bool Contains(string s, string sub) { return (s ?? "").Contains(sub ?? ""); }

		public static string StringReplace(string s, string from, string to)
		{
			if (string.IsNullOrEmpty(from))
				return s ?? "";
			return (s ?? "").Replace(from, to ?? "");
		}

		// Substring from a 1-based position; out-of-range parts are left out.
		public static string Substring(string s, int start, int length)
		{
			s = s ?? "";
			if (start < 1)
			{
				length += start - 1;
				start = 1;
			}
			if (length <= 0 || start > s.Length)
				return "";
			return s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
		}

		// 1-based position of sub in s from start, 0 when absent.
		public static int StringSearch(string s, string sub, int start)
		{
			s = s ?? "";
			if (start < 1)
				start = 1;
			if (start > s.Length + 1 || string.IsNullOrEmpty(sub))
				return 0;
			return s.IndexOf(sub, start - 1, StringComparison.Ordinal) + 1;
		}

		// 1-based position of the last sub in s at or before start (-1: from the end), 0 when absent.
		public static int StringSearchRev(string s, string sub, int start)
		{
			s = s ?? "";
			if (string.IsNullOrEmpty(sub) || s.Length == 0)
				return 0;
			int from = start < 0 || start > s.Length ? s.Length - 1 : start - 1;
			return s.LastIndexOf(sub, from, StringComparison.Ordinal) + 1;
		}

		// Fills %1..%9 with the parameters.
		public static string Format(string fmt, params object[] parms)
		{
			var sb = new StringBuilder();
			fmt = fmt ?? "";
			for (int i = 0; i < fmt.Length; i++)
			{
				if (fmt[i] == '%' && i + 1 < fmt.Length && fmt[i + 1] >= '1' && fmt[i + 1] <= '9')
				{
					int n = fmt[i + 1] - '1';
					if (n < parms.Length && parms[n] != null)
						sb.Append(Convert.ToString(parms[n], CultureInfo.InvariantCulture));
					i++;
				}
				else
					sb.Append(fmt[i]);
			}
			return sb.ToString();
		}

		// The number right-aligned in length characters with decimals places; '*' when it does not fit.
		public static string Str(decimal value, int length, int decimals)
		{
			string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
			if (s.Length > length)
				return new string('*', length);
			return s.PadLeft(length);
		}

		public static string LTrimStr(decimal value, int length, int decimals)
		{
			return Str(value, length, decimals).TrimStart(' ');
		}
	}

	public static class NumberUtil
	{
		// The numeric value of the leading number in s ('.' the decimal point), 0 when there is none.
		public static decimal Val(string s, string point)
		{
			Match m = Regex.Match((s ?? "").Trim(), @"^[+-]?\d*(\.\d*)?");
			string num = m.Value;
			if (num.Length == 0 || num == "." || num == "+" || num == "-")
				return 0;
			decimal d;
			return decimal.TryParse(num, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
		}
	}

	public static class BooleanUtil
	{
		// The boolean that StringUtil.BoolToStr writes: "true" (any case) is true, anything else false.
		public static bool Val(string s)
		{
			return string.Equals((s ?? "").Trim(), "true", StringComparison.OrdinalIgnoreCase);
		}
	}

	public static class DateTimeUtil
	{
		// GeneXus datetimes keep whole seconds.
		public static DateTime Now(IGxContext context)
		{
			DateTime n = DateTime.Now;
			return new DateTime(n.Year, n.Month, n.Day, n.Hour, n.Minute, n.Second);
		}

		public static DateTime ResetTime(DateTime d) { return d.Date; }

		public static DateTime TAdd(DateTime d, long seconds)
		{
			return d == DateTime.MinValue ? d : d.AddSeconds(seconds);
		}
	}

	public class LocalUtil
	{
		/// <summary>
		/// An impossible date such as month 13 throws ArgumentOutOfRangeException in this stub,
		/// while GeneXus's YMDtoD gives the empty date.
		/// </summary>
		public DateTime YMDToD(int year, int month, int day)
		{
			if (year <= 1753 && month == 1 && day == 1)
				return DateTime.MinValue;
			return new DateTime(year, month, day);
		}

		public DateTime YMDHMSToT(int year, int month, int day, int hour, int minute, int second)
		{
			if (year <= 1753 && month == 1 && day == 1 && hour == 0 && minute == 0 && second == 0)
				return DateTime.MinValue;
			return new DateTime(year, month, day, hour, minute, second);
		}
	}

	public static class GXUtil
	{
		public static void SaveToEventLog(string source, Exception e)
		{
			Console.Error.WriteLine(source + ": " + e);
		}

		public static int HandleException(Exception e, string program, string[] args)
		{
			Console.Error.WriteLine(program + ": " + e);
			return 1;
		}
	}

	public static class GxRegex
	{
		public static GxSimpleCollection<string> Split(string s, string pattern)
		{
			var result = new GxSimpleCollection<string>();
			foreach (string part in Regex.Split(s ?? "", pattern ?? ""))
				result.Add(part);
			return result;
		}

		public static bool IsMatch(string s, string pattern)
		{
			return Regex.IsMatch(s ?? "", pattern ?? "");
		}

		public static GxUnknownObjectCollection Matches(string s, string pattern)
		{
			var result = new GxUnknownObjectCollection();
			foreach (Match m in Regex.Matches(s ?? "", pattern ?? ""))
				result.Add(new GxRegexMatch(m));
			return result;
		}
	}

	public class GxRegexMatch
	{
		public GxRegexMatch(Match m)
		{
			Value = m.Value;
			Groups = new GxSimpleCollection<string>();
			for (int i = 1; i < m.Groups.Count; i++)
				Groups.Add(m.Groups[i].Value);
		}
		public string Value { get; }
		public GxSimpleCollection<string> Groups { get; }
	}
}

namespace GeneXus.Application
{
	// The messages a transaction or a program leaves: each with its text, id and type (0 warning, 1 error).
	public class msglist
	{
		readonly List<Item> items = new List<Item>();

		class Item
		{
			public string Text, Id;
			public int Type;
		}

		public int ItemCount => items.Count;

		public void addItem(string text, string id, int type, string att, bool? gxMsg = null)
		{
			items.Add(new Item { Text = text ?? "", Id = id ?? "", Type = type });
		}

		public void addItem(string text, int type, string att)
		{
			addItem(text, "", type, att);
		}

		public void addItem(string text)
		{
			addItem(text, "", 0, "");
		}

		public void removeAllItems()
		{
			items.Clear();
		}

		public string getItemValue(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Id : ""; }
		public string getItemText(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Text : ""; }
		public int getItemType(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Type : 0; }
	}
}
