// Stand-in for the DevExpress expression editor (DevExpress.Data.Controls.ExpressionEditor,
// DevExpress.DataAccess.*.ExpressionEditor), its tree list (DevExpress.XtraTreeList) and the object data source
// (DevExpress.DataAccess.ObjectBinding): a text box for the expression, a tree of the columns, functions and
// operators the context offers (double-click inserts one), and a grid listing the expression's parse errors.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.DataAccess.ExpressionEditor;
using DevExpress.DataAccess.Native.ExpressionEditor;
using DevExpress.DataAccess.UI.Native.ExpressionEditor;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data.Controls.ExpressionEditor
{
	public class ColumnInfo
	{
		public string Name { get; set; }
		public string Category { get; set; }
		public Type Type { get; set; }
		public string Description { get; set; }
	}

	public class ColumnDynamicArguments
	{
		public ColumnDynamicArguments(string columnName) { ColumnName = columnName; }
		public string ColumnName { get; private set; }
	}

	public interface IColumnDynamicProvider
	{
		ColumnInfo GetColumnInfo(ColumnDynamicArguments arguments);
	}

	public interface IAutoCompleteWindow
	{
		void Show(IEnumerable<string> items);
		void Close();
	}

	public class ExpressionEditorColorProvider
	{
		public ExpressionEditorColorProvider(UserLookAndFeel lookAndFeel) { LookAndFeel = lookAndFeel; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public Color FunctionColor { get; set; } = Color.Blue;
		public Color ColumnColor { get; set; } = Color.DarkGreen;
	}

	/// <summary>What the editor offers: columns, functions and operators.</summary>
	public class ExpressionEditorContext
	{
		public List<ColumnInfo> Columns { get; } = new List<ColumnInfo>();
		public List<FunctionInfo> Functions { get; } = new List<FunctionInfo>();
		public List<OperatorInfo> Operators { get; } = new List<OperatorInfo>();
		public IColumnDynamicProvider ColumnDynamicProvider { get; set; }
		/// <summary>
		/// The color provider is stored but never applied in this stub, whose plain text box shows
		/// the expression uncolored. The DevExpress editor highlights functions and columns in
		/// these colors.
		/// </summary>
		public ExpressionEditorColorProvider ColorProvider { get; set; }
	}

	public static class ExpressionEditorContextHelper
	{
		/// <summary>A context offering the criteria language's functions and operators.</summary>
		public static ExpressionEditorContext CreateContext(bool showAggregates, bool showParameters, ExpressionEditorColorProvider colorProvider)
		{
			// The showAggregates and showParameters arguments are ignored in this stub, so the
			// context gets the same functions and operators whatever they are. DevExpress adds
			// aggregate functions and parameters to the context when these are set.
			var context = new ExpressionEditorContext { ColorProvider = colorProvider };
			foreach (var group in ExpressionEvaluator.FunctionCatalog)
				foreach (var name in group.Skip(1))
					context.Functions.Add(new FunctionInfo(name, group[0]));
			foreach (var name in new[] { "String", "DateTime" })
				context.Functions.Add(new FunctionInfo(name == "String" ? "Concat" : "Now", name));
			foreach (var op in new[] { "+", "-", "*", "/", "%", "=", "<>", ">", ">=", "<", "<=", "And", "Or", "Not", "In", "Between" })
				context.Operators.Add(new OperatorInfo(op));
			return context;
		}
	}
}

namespace DevExpress.DataAccess.ExpressionEditor
{
	public class FunctionInfo
	{
		public FunctionInfo(string name, string category) { Name = name; FunctionCategory = category; }
		public string Name { get; private set; }
		public string FunctionCategory { get; private set; }
		public string Description { get; set; }
		public override string ToString() { return Name + "()"; }
	}

	public class OperatorInfo
	{
		public OperatorInfo(string name) { Name = name; }
		public string Name { get; private set; }
		public override string ToString() { return Name; }
	}
}

namespace DevExpress.DataAccess.Native.ExpressionEditor
{
	/// <summary>The list of completions shown while typing.</summary>
	public class AutoCompleteWindow : ListBox, DevExpress.Data.Controls.ExpressionEditor.IAutoCompleteWindow
	{
		public void Show(IEnumerable<string> items)
		{
			Items.Clear();
			foreach (var i in items) Items.Add(i);
			Visible = Items.Count > 0;
		}
		public void Close() { Visible = false; }
	}
}

namespace DevExpress.DataAccess.UI.Native.ExpressionEditor
{
	public class RichEditAppearance
	{
		public AppearanceObject Text { get; } = new AppearanceObject();
	}

	/// <summary>The expression's text box.</summary>
	public class ExpressionRichEdit : TextBox
	{
		public ExpressionRichEdit()
		{
			Multiline = true;
			ScrollBars = ScrollBars.Vertical;
			Appearance.Text.Changed += (s, e) => { if (Appearance.Text.Options.UseFont) Font = Appearance.Text.Font; };
		}
		public RichEditAppearance Appearance { get; } = new RichEditAppearance();
	}
}

namespace DevExpress.DataAccess.UI.ExpressionEditor
{
	using DevExpress.Data.Controls.ExpressionEditor;

	public class ExpressionEditorControl : UserControl
	{
		readonly ExpressionRichEdit richEdit = new ExpressionRichEdit { Dock = DockStyle.Fill };
		readonly DevExpress.XtraTreeList.TreeList tree = new DevExpress.XtraTreeList.TreeList { Dock = DockStyle.Fill };
		readonly GridControl errorsGrid = new GridControl { Dock = DockStyle.Bottom, Height = 80 };
		readonly GridView errorsView = new GridView();
		ExpressionEditorContext context;

		public ExpressionEditorControl()
		{
			SplitContainer = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
			SplitContainer.Panel1.Controls.Add(richEdit);
			SplitContainer.Panel2.Controls.Add(tree);
			Controls.Add(SplitContainer);
			Controls.Add(errorsGrid);
			errorsGrid.MainView = errorsView;
			errorsView.OptionsBehavior.Editable = false;
			errorsView.Columns.AddVisible("Error");
			Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
			richEdit.TextChanged += (s, e) => ShowErrors();
			tree.NodeDoubleClick += (s, e) => Insert(e);
			Context = ExpressionEditorContextHelper.CreateContext(false, false, null);
		}

		protected SplitContainer SplitContainer { get; private set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public GridView GridErrorsView { get { return errorsView; } }
		public ExpressionRichEdit RichEdit { get { return richEdit; } }
		public ToolTipController ToolTipController { get; } = new ToolTipController();
		public string Expression { get { return richEdit.Text; } set { richEdit.Text = value ?? ""; } }

		public ExpressionEditorContext Context
		{
			get { return context; }
			set { context = value; RefreshTree(); }
		}

		protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) RefreshTree(); }

		/// <summary>Fills the tree with the context's columns, functions by category, and operators.</summary>
		void RefreshTree()
		{
			if (context == null) return;
			var groups = new List<(string, IEnumerable<string>)>();
			groups.AddRange(context.Columns.GroupBy(c => c.Category ?? "Fields").Select(g => (g.Key, g.Select(c => "[" + c.Name + "]"))));
			groups.AddRange(context.Functions.GroupBy(f => f.FunctionCategory).Select(g => (g.Key, g.Select(f => f.Name + "()"))));
			groups.Add(("Operators", context.Operators.Select(o => o.Name)));
			tree.SetNodes(groups);
		}

		void Insert(string text)
		{
			int at = richEdit.SelectionStart;
			richEdit.Text = richEdit.Text.Insert(at, text);
			richEdit.SelectionStart = at + text.Length;
			richEdit.Focus();
		}

		void ShowErrors()
		{
			string error = string.IsNullOrWhiteSpace(richEdit.Text) ? null : new ExpressionEvaluator(richEdit.Text).GetError();
			errorsGrid.DataSource = error == null ? new List<ExpressionError>() : new List<ExpressionError> { new ExpressionError { Error = error } };
		}

		/// <summary>Makes the completion list shown while typing; a subclass may restyle it.</summary>
		protected virtual IAutoCompleteWindow CreateIntelliSenseWindow()
		{
			return new AutoCompleteWindow();
		}

		class ExpressionError
		{
			public string Error { get; set; }
		}
	}
}

namespace DevExpress.XtraTreeList
{
	public class TreeListAppearanceCollection
	{
		public AppearanceObject FocusedCell { get; } = new AppearanceObject();
		public AppearanceObject FocusedRow { get; } = new AppearanceObject();
		public AppearanceObject Row { get; } = new AppearanceObject();
	}

	/// <summary>A tree of text nodes, one level of groups with their items.</summary>
	public class TreeList : Control
	{
		readonly TreeView view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, BorderStyle = BorderStyle.None };

		public TreeList()
		{
			Controls.Add(view);
			Appearance.Row.Changed += (s, e) => { if (Appearance.Row.Options.UseFont) view.Font = Appearance.Row.Font; };
			view.NodeMouseDoubleClick += (s, e) => { if (e.Node.Parent != null) NodeDoubleClick?.Invoke(this, e.Node.Text); };
		}

		public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
		internal event Action<object, string> NodeDoubleClick;

		internal void SetNodes(IEnumerable<(string group, IEnumerable<string> items)> groups)
		{
			view.BeginUpdate();
			view.Nodes.Clear();
			foreach (var (group, items) in groups)
			{
				var node = view.Nodes.Add(group);
				foreach (var item in items) node.Nodes.Add(item);
			}
			view.EndUpdate();
		}
	}
}

namespace DevExpress.DataAccess.ObjectBinding
{
	/// <summary>A component handing an object (or list) on as a data source.</summary>
	public class ObjectDataSource : Component, IListSource, ISupportInitialize
	{
		public ObjectDataSource() { }
		public ObjectDataSource(IContainer container) { container?.Add(this); }
		public object DataSource { get; set; }
		public string DataMember { get; set; }
		public string Name { get; set; }
		public bool ContainsListCollection { get { return false; } }
		public void BeginInit() { }
		public void EndInit() { }
		public System.Collections.IList GetList()
		{
			object ds = DataSource is Type t ? null : DataSource;
			if (ds is IListSource ls) return ls.GetList();
			if (ds is System.Collections.IList l) return l;
			return ds == null ? new object[0] : new[] { ds };
		}
	}
}
