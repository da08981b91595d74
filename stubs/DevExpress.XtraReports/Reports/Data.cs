// Stand-in for the DevExpress report data layer: walks data sources and dotted data member paths, and evaluates the
// small expression language the project's bindings use ([Field].[Sub], 'text', FormatString(...), Iif, Concat, +).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DevExpress.XtraReports.Native
{
	/// <summary>The current row of one data level; Path is its data member path from the report's data source.</summary>
	public class DataScope
	{
		public DataScope(DataScope parent, string path, object row) { Parent = parent; Path = path ?? ""; Row = row; }
		public DataScope Parent { get; }
		public string Path { get; }
		public object Row { get; }

		/// <summary>The value at a dotted path, read from the deepest level whose path starts the given one or whose row
		/// has it (a band's fields are named relative to its data member, "[Name]" under "Items").</summary>
		public object GetValue(string path)
		{
			path = (path ?? "").Trim();
			for (var s = this; s != null; s = s.Parent)
			{
				string rest = path;
				if (s.Path.Length > 0 && path.StartsWith(s.Path + ".", StringComparison.Ordinal)) rest = path.Substring(s.Path.Length + 1);
				bool found;
				var v = DataHelper.Navigate(s.Row, rest, out found);
				if (found) return v;
			}
			return null;
		}

		/// <summary>The rows of a data member path, relative to this level like GetValue.</summary>
		public IEnumerable<object> GetRows(string dataMember, out string fullPath)
		{
			dataMember = dataMember ?? "";
			for (var s = this; s != null; s = s.Parent)
			{
				string rest;
				if (s.Path.Length == 0) rest = dataMember;
				else if (dataMember.StartsWith(s.Path + ".", StringComparison.Ordinal)) rest = dataMember.Substring(s.Path.Length + 1);
				else continue;
				bool found;
				var v = DataHelper.Navigate(s.Row, rest, out found);
				if (found) { fullPath = s.Path.Length == 0 ? dataMember : s.Path + "." + rest; return DataHelper.Rows(v); }
			}
			fullPath = dataMember;
			return Enumerable.Empty<object>();
		}
	}

	public static class DataHelper
	{
		/// <summary>The object a data source component hands out (an object data source gives its DataSource object).</summary>
		public static object Unwrap(object dataSource)
		{
			for (int i = 0; i < 5 && dataSource != null; i++)
			{
				if (dataSource is Type) return null;
				if (dataSource is System.Windows.Forms.BindingSource bs) { dataSource = bs.List; continue; }
				var t = dataSource.GetType();
				if (t.Name == "ObjectDataSource")
				{
					dataSource = t.GetProperty("DataSource")?.GetValue(dataSource, null);
					continue;
				}
				break;
			}
			return dataSource;
		}

		public static IEnumerable<object> Rows(object data)
		{
			if (data == null) return Enumerable.Empty<object>();
			if (data is string) return new[] { data };
			if (data is DataTable dt) return dt.DefaultView.Cast<object>().ToList();
			if (data is DataView dv) return dv.Cast<object>().ToList();
			if (data is IListSource ls) return Rows(ls.GetList());
			if (data is IEnumerable e) return e.Cast<object>().ToList();
			return new[] { data };
		}

		public static object Navigate(object obj, string path, out bool found)
		{
			found = true;
			if (string.IsNullOrEmpty(path)) return obj;
			foreach (var part in path.Split('.'))
			{
				if (obj == null) return null;
				bool ok;
				obj = GetMember(obj, part, out ok);
				if (!ok) { found = false; return null; }
			}
			return obj;
		}

		static object GetMember(object obj, string name, out bool found)
		{
			found = true;
			if (obj is DataRowView drv) { if (drv.Row.Table.Columns.Contains(name)) return Db(drv[name]); found = false; return null; }
			if (obj is DataRow row) { if (row.Table.Columns.Contains(name)) return Db(row[name]); found = false; return null; }
			if (obj is IDictionary dict) { if (dict.Contains(name)) return dict[name]; }
			var pd = TypeDescriptor.GetProperties(obj)[name];
			if (pd != null) return pd.GetValue(obj);
			var f = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
			if (f != null) return f.GetValue(obj);
			found = false;
			return null;
		}

		static object Db(object v) { return v == DBNull.Value ? null : v; }
	}

	/// <summary>Evaluates a report expression against the current data rows.</summary>
	public class ExpressionEvaluator
	{
		readonly string text; int pos; readonly DataScope scope;

		ExpressionEvaluator(string text, DataScope scope) { this.text = text ?? ""; this.scope = scope; }

		public static object Evaluate(string expression, DataScope scope)
		{
			var ev = new ExpressionEvaluator(expression, scope);
			var v = ev.ParseComparison();
			ev.SkipWs();
			if (ev.pos < ev.text.Length) throw new FormatException("Unexpected '" + ev.text.Substring(ev.pos) + "' in expression " + expression);
			return v;
		}

		void SkipWs() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }
		bool Eat(string s)
		{
			SkipWs();
			if (string.CompareOrdinal(text, pos, s, 0, s.Length) == 0) { pos += s.Length; return true; }
			return false;
		}

		/// <summary>
		/// Only comparisons, + and - are parsed here, unlike the library's criteria language, which
		/// also has *, /, %, And, Or and Not. Here those end evaluation with a FormatException,
		/// either as text left over after the parse or as a missing ) inside parentheses.
		/// </summary>
		object ParseComparison()
		{
			var left = ParseSum();
			foreach (var op in new[] { "==", "!=", "<>", ">=", "<=", "=", ">", "<" })
			{
				if (!Eat(op)) continue;
				var right = ParseSum();
				int c = Compare(left, right);
				switch (op)
				{
					case "==": case "=": return c == 0;
					case "!=": case "<>": return c != 0;
					case ">=": return c >= 0;
					case "<=": return c <= 0;
					case ">": return c > 0;
					default: return c < 0;
				}
			}
			return left;
		}

		static int Compare(object a, object b)
		{
			if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
			if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
			if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
			return string.CompareOrdinal(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture));
		}

		static bool IsNumber(object o) { return o is int || o is long || o is double || o is float || o is decimal || o is short || o is byte || o is uint || o is ushort || o is ulong; }

		object ParseSum()
		{
			var left = ParsePrimary();
			while (true)
			{
				if (Eat("+"))
				{
					var right = ParsePrimary();
					left = IsNumber(left) && IsNumber(right) ? (object)(Convert.ToDouble(left) + Convert.ToDouble(right)) : Convert.ToString(left) + Convert.ToString(right);
				}
				else if (Eat("-"))
				{
					var right = ParsePrimary();
					left = Convert.ToDouble(left) - Convert.ToDouble(right);
				}
				else return left;
			}
		}

		object ParsePrimary()
		{
			SkipWs();
			if (pos >= text.Length) throw new FormatException("Incomplete expression " + text);
			char c = text[pos];
			if (c == '(') { pos++; var v = ParseComparison(); if (!Eat(")")) throw new FormatException("Missing ) in " + text); return v; }
			if (c == '\'') return ReadString();
			if (c == '[') return scope?.GetValue(ReadFieldPath());
			if (char.IsDigit(c)) return ReadNumber();
			if (char.IsLetter(c) || c == '_')
			{
				int start = pos;
				while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
				string name = text.Substring(start, pos - start);
				if (Eat("("))
				{
					var args = new List<object>();
					if (!Eat(")"))
					{
						do args.Add(ParseComparison()); while (Eat(","));
						if (!Eat(")")) throw new FormatException("Missing ) in " + text);
					}
					return Call(name, args);
				}
				switch (name.ToLowerInvariant())
				{
					case "true": return true;
					case "false": return false;
					case "null": return null;
				}
				return scope?.GetValue(name);
			}
			throw new FormatException("Unexpected '" + c + "' in expression " + text);
		}

		string ReadString()
		{
			var sb = new StringBuilder();
			pos++;
			while (pos < text.Length)
			{
				if (text[pos] == '\'')
				{
					if (pos + 1 < text.Length && text[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; }
					pos++;
					return sb.ToString();
				}
				sb.Append(text[pos++]);
			}
			throw new FormatException("Unclosed string in " + text);
		}

		/// <summary>Reads [A].[B] or [A.B] into "A.B".</summary>
		string ReadFieldPath()
		{
			var parts = new List<string>();
			while (true)
			{
				int end = text.IndexOf(']', pos);
				if (end < 0) throw new FormatException("Unclosed [ in " + text);
				parts.Add(text.Substring(pos + 1, end - pos - 1));
				pos = end + 1;
				if (pos + 1 < text.Length && text[pos] == '.' && text[pos + 1] == '[') { pos++; continue; }
				break;
			}
			return string.Join(".", parts);
		}

		object ReadNumber()
		{
			int start = pos;
			while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
			var s = text.Substring(start, pos - start);
			if (s.Contains(".")) return double.Parse(s, CultureInfo.InvariantCulture);
			return int.Parse(s, CultureInfo.InvariantCulture);
		}

		static object Call(string name, List<object> args)
		{
			switch (name.ToLowerInvariant())
			{
				case "formatstring":
					return string.Format(CultureInfo.CurrentCulture, Convert.ToString(args[0]), args.Skip(1).ToArray());
				case "concat":
					return string.Concat(args.Select(a => Convert.ToString(a, CultureInfo.CurrentCulture)));
				case "iif":
					for (int i = 0; i + 1 < args.Count; i += 2)
						if (args[i] is bool b && b) return args[i + 1];
					return args.Count % 2 == 1 ? args[args.Count - 1] : null;
				case "isnullorempty":
					return args[0] == null || Convert.ToString(args[0]).Length == 0;
				case "isnull":
					return args.Count > 1 ? args[0] ?? args[1] : args[0] == null;
				case "tostr":
					return Convert.ToString(args[0], CultureInfo.CurrentCulture);
				case "upper":
					return Convert.ToString(args[0])?.ToUpper();
				case "lower":
					return Convert.ToString(args[0])?.ToLower();
				case "trim":
					return Convert.ToString(args[0])?.Trim();
				case "now":
					return DateTime.Now;
				case "today":
					return DateTime.Today;
			}
			// Any other function name throws NotSupportedException in this stub. The library's
			// criteria language has many more functions, such as Len, Substring and Round.
			throw new NotSupportedException("Function " + name + " is not supported by the report stand-in");
		}
	}
}
