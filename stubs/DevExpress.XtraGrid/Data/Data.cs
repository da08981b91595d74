// Stand-in for the DevExpress data library (DevExpress.Data and its Filtering, Helpers and Extensions
// namespaces): the enums the project names, the list access the grid binds through, and the evaluator of
// criteria-language expressions ([Column] references, arithmetic, Math and Logical functions), which hands the
// parsing and arithmetic on to NCalc.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Data
{
	public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
	public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Extensions
{
	public static class EnumerableExtensions
	{
		/// <summary>Index of the first item that matches, or -1.</summary>
		public static int FindIndex<T>(this IEnumerable<T> source, Func<T, bool> match)
		{
			int i = 0;
			foreach (var item in source)
			{
				if (match(item)) return i;
				i++;
			}
			return -1;
		}
	}
}

namespace DevExpress.Data.Helpers
{
	/// <summary>Reads a data source (DataTable, DataSet, IListSource, IList or IEnumerable) as a list of rows with
	/// property descriptors for its fields.</summary>
	public class ListSourceHelper
	{
		public ListSourceHelper(object dataSource, string dataMember = "")
		{
			object list = dataSource;
			if (list is IListSource ls) list = ls.GetList();
			if (list is DataViewManager dvm && !string.IsNullOrEmpty(dataMember))
				list = dvm.DataViewSettings[dataMember].Table.DefaultView;
			if (list is IList il) List = il;
			else if (list is IEnumerable en) List = en.Cast<object>().ToList();
			else List = new object[0];
			Properties = ListBindingHelper.GetListItemProperties(List);
			if (Properties.Count == 0 && List.Count > 0 && List[0] != null)
				Properties = TypeDescriptor.GetProperties(List[0]);
		}

		public IList List { get; private set; }
		public PropertyDescriptorCollection Properties { get; private set; }
		public int Count { get { return List.Count; } }

		public object GetRow(int index)
		{
			if (index < 0 || index >= List.Count) return null;
			var row = List[index];
			return row is DataRowView drv ? drv.Row : row;
		}

		object RowObject(int index) { return index < 0 || index >= List.Count ? null : List[index]; }

		public PropertyDescriptor Find(string field)
		{
			return string.IsNullOrEmpty(field) ? null : Properties.Find(field, true);
		}

		public object GetValue(int index, string field)
		{
			var row = RowObject(index);
			var pd = Find(field);
			if (row == null || pd == null) return null;
			// Rows of a list of several subclasses are read through their own type's property.
			if (!(row is DataRowView) && !pd.ComponentType.IsInstanceOfType(row)) pd = TypeDescriptor.GetProperties(row).Find(field, true);
			if (pd == null) return null;
			var value = pd.GetValue(row);
			return value is DBNull ? null : value;
		}

		public bool SetValue(int index, string field, object value)
		{
			var row = RowObject(index);
			var pd = Find(field);
			if (row == null || pd == null || pd.IsReadOnly) return false;
			if (value != null && !pd.PropertyType.IsInstanceOfType(value))
			{
				var type = Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
				try { value = type.IsEnum ? Enum.ToObject(type, value) : Convert.ChangeType(value, type, CultureInfo.CurrentCulture); }
				catch (Exception) { }
			}
			pd.SetValue(row, value ?? (row is DataRowView ? (object)DBNull.Value : null));
			if (row is DataRowView drv) drv.EndEdit();
			return true;
		}
	}
}

namespace DevExpress.Data.Filtering
{
	/// <summary>
	/// Evaluates one expression of the criteria language for a row: [Name] reads a column, + - * / % and
	/// comparisons work on numbers, And / Or / Not on booleans, In (list) on values, and the Math, Logical and
	/// Contains functions are offered. A quote inside a text literal is doubled, as the criteria language writes it.
	/// </summary>
	public class ExpressionEvaluator
	{
		static readonly Random random = new Random();
		readonly string expression;

		public ExpressionEvaluator(string expression)
		{
			this.expression = expression ?? "";
		}

		public string Expression { get { return expression; } }

		/// <summary>The parse error, or null when the expression is well formed.</summary>
		public string GetError()
		{
			try
			{
				var e = new NCalc.Expression(ToNCalc(expression), NCalc.ExpressionOptions.IgnoreCaseAtBuiltInFunctions);
				return e.HasErrors() ? e.Error?.Message : null;
			}
			catch (Exception ex) { return ex.Message; }
		}

		/// <summary>Evaluates the expression, reading columns through getColumn; throws on a malformed one.</summary>
		public object Evaluate(Func<string, object> getColumn)
		{
			var context = new NCalc.ExpressionContext { Functions = handlers };
			var e = new NCalc.Expression(ToNCalc(expression), context);
			e.Options = NCalc.ExpressionOptions.IgnoreCaseAtBuiltInFunctions;
			e.EvaluateParameter += (name, args) => args.Result = getColumn(name);
			return e.Evaluate();
		}

		/// <summary>Text literals as NCalc reads them: a doubled quote becomes \', a backslash \\.</summary>
		static string ToNCalc(string criteria)
		{
			var sb = new StringBuilder(criteria.Length);
			bool inText = false;
			for (int i = 0; i < criteria.Length; i++)
			{
				char c = criteria[i];
				if (c == '\'' && inText && i + 1 < criteria.Length && criteria[i + 1] == '\'') { sb.Append("\\'"); i++; continue; }
				if (c == '\'') inText = !inText;
				else if (c == '\\' && inText) { sb.Append("\\\\"); continue; }
				sb.Append(c);
			}
			return sb.ToString();
		}

		static double D(NCalc.Handlers.FunctionData d, int i) { return Convert.ToDouble(d.Evaluate(i), CultureInfo.InvariantCulture); }

		// Criteria-language functions that NCalc does not name the same way.
		static readonly Dictionary<string, Func<NCalc.Handlers.FunctionData, object>> functions = new Dictionary<string, Func<NCalc.Handlers.FunctionData, object>>
		{
			{ "Iif", d =>
				{
					int i = 0;
					for (; i + 1 < d.Count; i += 2)
						if (Convert.ToBoolean(d.Evaluate(i))) return d.Evaluate(i + 1);
					return i < d.Count ? d.Evaluate(i) : null;
				} },
			{ "IsNull", d => d.Count == 1 ? (object)(d.Evaluate(0) == null) : d.Evaluate(0) ?? d.Evaluate(1) },
			{ "IsNullOrEmpty", d => string.IsNullOrEmpty(Convert.ToString(d.Evaluate(0))) },
			{ "Contains", d => Convert.ToString(d.Evaluate(0)).IndexOf(Convert.ToString(d.Evaluate(1)), StringComparison.CurrentCultureIgnoreCase) >= 0 },
			{ "Power", d => Math.Pow(D(d, 0), D(d, 1)) },
			{ "Log", d => d.Count == 1 ? Math.Log(D(d, 0)) : Math.Log(D(d, 0), D(d, 1)) },
			{ "Atn", d => Math.Atan(D(d, 0)) },
			{ "Atn2", d => Math.Atan2(D(d, 0), D(d, 1)) },
			{ "Sqr", d => Math.Sqrt(D(d, 0)) },
			{ "Cosh", d => Math.Cosh(D(d, 0)) },
			{ "Sinh", d => Math.Sinh(D(d, 0)) },
			{ "Tanh", d => Math.Tanh(D(d, 0)) },
			{ "BigMul", d => (long)D(d, 0) * (long)D(d, 1) },
			{ "Rnd", d => { lock (random) return random.NextDouble(); } },
			{ "ToInt", d => (int)D(d, 0) },
			{ "ToLong", d => (long)D(d, 0) },
			{ "ToFloat", d => (float)D(d, 0) },
			{ "ToDouble", d => D(d, 0) },
			{ "ToDecimal", d => (decimal)D(d, 0) },
		};

		static readonly IDictionary<string, NCalc.Handlers.ExpressionFunction> handlers =
			functions.ToDictionary(f => f.Key, f => new NCalc.Handlers.ExpressionFunction(f.Value), StringComparer.OrdinalIgnoreCase);

		/// <summary>Function names and categories offered by the expression editor.</summary>
		public static readonly string[][] FunctionCatalog =
		{
			new[] { "Math", "Abs", "Acos", "Asin", "Atn", "Atn2", "BigMul", "Ceiling", "Cos", "Cosh", "Exp", "Floor", "Log", "Log10",
				"Max", "Min", "Power", "Rnd", "Round", "Sign", "Sin", "Sinh", "Sqr", "Tan", "Tanh", "ToDecimal", "ToDouble", "ToFloat", "ToInt", "ToLong" },
			new[] { "Logical", "Iif", "IsNull", "IsNullOrEmpty" },
		};
	}
}
