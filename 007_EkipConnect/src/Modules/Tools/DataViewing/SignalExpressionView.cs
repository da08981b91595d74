/*
 * A Windows Forms control where the user writes an expression over the view model's columns,
 * limited to math and logical functions. The expression is evaluated row by row in an unbound
 * column of a grid that is shown only in layout customization. The results are passed back to the
 * view model as points. Assigning ViewModel runs initView and then bindView. Clicking OK copies
 * the editor's expression into the column, names the column, and then reads every computed row.
 */
using DevExpress.Data.Controls.ExpressionEditor;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using EkipConnect.Models.DataViewer;

namespace EkipConnect.Modules.Tools.DataViewing
{
	public class SignalExpressionView : ThemedControl
	{
		public SignalExpressionView()
			: base()
		{
			InitializeComponent();
		}

		public SignalExpressionViewModel ViewModel
		{
			get { return _viewModel; }
			// Assigning runs initView and bindView; a null value is stored but skips both.
			set { _viewModel = value; onSetViewModel(); }
		}

		SignalExpressionViewModel _viewModel;

		public string SignalExpression
		{
			// Reads the column created in initView, so ViewModel must be set before this property
			// is used.
			get { return _unboundColumn.UnboundExpression; }
			set
			{
				// Setting the same text again changes nothing and raises no event.
				if (SignalExpression != value)
				{
					_unboundColumn.UnboundExpression = value;
					if (SignalExpressionChanged != null)
						SignalExpressionChanged(this, EventArgs.Empty);
				}
			}
		}

		public string ColumnFieldName
		{
			get { return _unboundColumn.FieldName; }
			set { _unboundColumn.FieldName = value; }
		}

		public event EventHandler SignalExpressionChanged;

		GridColumn _unboundColumn;

		/// <summary>
		/// Turns each row's computed value into a point. For example, with DeltaXSample 0.5, row 3
		/// becomes X = 1.5. Any unparsable or null cell sends an empty collection instead.
		/// </summary>
		private void populateCompositePoints()
		{
			try
			{
				PointCollection points = new PointCollection();

				for (int i = 0; i < gridView1.RowCount; i++)
				{
					// The value goes through ToString and double.Parse, so parsing follows the
					// current culture.
					double val = double.Parse(gridView1.GetRowCellValue(i, _unboundColumn).ToString());
					double x = _viewModel.DeltaXSample * i;
				    points.Add(new Point() { X = x, Y = val });
				}
				_viewModel.CreateCompositeSignal(points);
			}
			catch
			{
				_viewModel.CreateCompositeSignal(new PointCollection());
			}
		}
		private void onSetViewModel()
		{
			if (_viewModel == null)
				return;
			initView();
			bindView();
		}

		/// <summary>
		/// These operators are removed from the editor so that they cannot be offered in
		/// expressions.
		/// </summary>
		List<string> blackListOperators = new List<string>() { "In", "Between", "And", "Or", "Not" };
		private void initView()
		{
			expressionEditor.Context.Columns.AddRange(_viewModel.ColumnProvider.Columns);

			expressionEditor.Context.Functions.RemoveAll(f => f.FunctionCategory != "Math" && f.FunctionCategory != "Logical");
			expressionEditor.Context.Operators.RemoveAll(f => blackListOperators.Contains(f.Name));

			gridView1.PopulateColumns(_viewModel.DataSource);
			_unboundColumn = new GridColumn();
			// The column has no bound field; the grid computes its value from UnboundExpression.
			_unboundColumn.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			gridView1.Columns.Add(_unboundColumn);
		}

		private void bindView()
		{
			// Two-way binding that updates the view model's Expression as soon as SignalExpression
			// changes.
			DataBinder.SetBinding(this, "SignalExpression", _viewModel, "Expression", BindingType.TwoWay, null, null, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
			expressionEditor.Context.ColumnDynamicProvider = _viewModel.ColumnProvider;
			gridControl1.DataSource = _viewModel.DataSource;

			btnOK.Click += onButtonClick;
		}

		private void onButtonClick(object sender, EventArgs e)
		{
			// The expression and field name must be set before the rows are read, or the old
			// values would be used.
			SignalExpression = expressionEditor.Expression;
			_unboundColumn.FieldName = _viewModel.SignalName;
			populateCompositePoints();
		}

		protected override void ApplyTheme(Theme theme)
		{
			ThemeHelper.ApplyTheme(btnOK, theme, false);
			ThemeHelper.ApplyTheme(btnCancel, theme, false);
			ThemeHelper.ApplyTheme(layoutControlGroup1, theme);
			ThemeHelper.ApplyTheme(layoutControlGroup3, theme);
		}

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private SimpleButton btnOK;
		private SimpleButton btnCancel;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private SignalExpressionEditor expressionEditor;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// The root table gives the editor all remaining height, the grid 20 pixels and the buttons
		/// 44 pixels.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SignalExpressionView));
			DevExpress.XtraLayout.ColumnDefinition rootColumn = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.RowDefinition editorRow = new DevExpress.XtraLayout.RowDefinition();
			DevExpress.XtraLayout.RowDefinition gridRow = new DevExpress.XtraLayout.RowDefinition();
			DevExpress.XtraLayout.RowDefinition buttonsRow = new DevExpress.XtraLayout.RowDefinition();
			DevExpress.XtraLayout.ColumnDefinition spacerColumn = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition okColumn = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.ColumnDefinition cancelColumn = new DevExpress.XtraLayout.ColumnDefinition();
			DevExpress.XtraLayout.RowDefinition buttonGroupRow = new DevExpress.XtraLayout.RowDefinition();
			layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			gridControl1 = new DevExpress.XtraGrid.GridControl();
			gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			expressionEditor = new SignalExpressionEditor();
			btnOK = new SimpleButton();
			btnCancel = new SimpleButton();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			((ISupportInitialize)layoutControl1).BeginInit();
			layoutControl1.SuspendLayout();
			((ISupportInitialize)gridControl1).BeginInit();
			((ISupportInitialize)gridView1).BeginInit();
			((ISupportInitialize)layoutControlGroup1).BeginInit();
			((ISupportInitialize)layoutControlGroup3).BeginInit();
			((ISupportInitialize)layoutControlItem1).BeginInit();
			((ISupportInitialize)layoutControlItem4).BeginInit();
			((ISupportInitialize)layoutControlItem2).BeginInit();
			((ISupportInitialize)layoutControlItem3).BeginInit();
			SuspendLayout();
			// 
			// layoutControl1
			// 
			resources.ApplyResources(layoutControl1, "layoutControl1");
			layoutControl1.AllowCustomization = false;
			layoutControl1.Controls.Add(gridControl1);
			layoutControl1.Controls.Add(expressionEditor);
			layoutControl1.Controls.Add(btnOK);
			layoutControl1.Controls.Add(btnCancel);
			layoutControl1.Name = "layoutControl1";
			layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1270, 170, 650, 400);
			layoutControl1.Root = layoutControlGroup1;
			// 
			// gridControl1
			// 
			resources.ApplyResources(gridControl1, "gridControl1");
			gridControl1.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleDescription");
			gridControl1.EmbeddedNavigator.AccessibleName = resources.GetString("gridControl1.EmbeddedNavigator.AccessibleName");
			gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip = (DefaultBoolean)resources.GetObject("gridControl1.EmbeddedNavigator.AllowHtmlTextInToolTip");
			gridControl1.EmbeddedNavigator.Anchor = (System.Windows.Forms.AnchorStyles)resources.GetObject("gridControl1.EmbeddedNavigator.Anchor");
			gridControl1.EmbeddedNavigator.BackgroundImage = (System.Drawing.Image)resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImage");
			gridControl1.EmbeddedNavigator.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)resources.GetObject("gridControl1.EmbeddedNavigator.BackgroundImageLayout");
			gridControl1.EmbeddedNavigator.ImeMode = (System.Windows.Forms.ImeMode)resources.GetObject("gridControl1.EmbeddedNavigator.ImeMode");
			gridControl1.EmbeddedNavigator.Margin = (System.Windows.Forms.Padding)resources.GetObject("gridControl1.EmbeddedNavigator.Margin");
			gridControl1.EmbeddedNavigator.MaximumSize = (System.Drawing.Size)resources.GetObject("gridControl1.EmbeddedNavigator.MaximumSize");
			gridControl1.EmbeddedNavigator.TextLocation = (NavigatorButtonsTextLocation)resources.GetObject("gridControl1.EmbeddedNavigator.TextLocation");
			gridControl1.EmbeddedNavigator.ToolTip = resources.GetString("gridControl1.EmbeddedNavigator.ToolTip");
			gridControl1.EmbeddedNavigator.ToolTipIconType = (ToolTipIconType)resources.GetObject("gridControl1.EmbeddedNavigator.ToolTipIconType");
			gridControl1.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControl1.EmbeddedNavigator.ToolTipTitle");
			gridControl1.MainView = gridView1;
			gridControl1.Name = "gridControl1";
			gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
			// 
			// gridView1
			// 
			resources.ApplyResources(gridView1, "gridView1");
			gridView1.DetailHeight = 431;
			gridView1.GridControl = gridControl1;
			gridView1.Name = "gridView1";
			// 
			// expressionEditor
			// 
			resources.ApplyResources(expressionEditor, "expressionEditor");
			expressionEditor.Name = "expressionEditor";
			// 
			// btnOK
			// 
			resources.ApplyResources(btnOK, "btnOK");
			btnOK.Appearance.Font = (System.Drawing.Font)resources.GetObject("btnOK.Appearance.Font");
			btnOK.Appearance.Options.UseFont = true;
			btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			btnOK.Name = "btnOK";
			btnOK.StyleController = layoutControl1;
			// 
			// btnCancel
			// 
			resources.ApplyResources(btnCancel, "btnCancel");
			btnCancel.Appearance.Font = (System.Drawing.Font)resources.GetObject("btnCancel.Appearance.Font");
			btnCancel.Appearance.Options.UseFont = true;
			btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			btnCancel.Name = "btnCancel";
			btnCancel.StyleController = layoutControl1;
			// 
			// layoutControlGroup1
			// 
			layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
			layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup3, layoutControlItem2, layoutControlItem3 });
			layoutControlGroup1.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
			layoutControlGroup1.Name = "Root";
			rootColumn.SizeType = System.Windows.Forms.SizeType.Percent;
			rootColumn.Width = 100D;
			layoutControlGroup1.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { rootColumn });
			editorRow.Height = 100D;
			editorRow.SizeType = System.Windows.Forms.SizeType.Percent;
			gridRow.Height = 20D;
			gridRow.SizeType = System.Windows.Forms.SizeType.Absolute;
			buttonsRow.Height = 44D;
			buttonsRow.SizeType = System.Windows.Forms.SizeType.Absolute;
			layoutControlGroup1.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { editorRow, gridRow, buttonsRow });
			layoutControlGroup1.Size = new System.Drawing.Size(722, 592);
			layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlGroup3
			// 
			resources.ApplyResources(layoutControlGroup3, "layoutControlGroup3");
			layoutControlGroup3.GroupBordersVisible = false;
			layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem4 });
			layoutControlGroup3.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
			layoutControlGroup3.Location = new System.Drawing.Point(0, 528);
			layoutControlGroup3.Name = "layoutControlGroup3";
			spacerColumn.SizeType = System.Windows.Forms.SizeType.Percent;
			spacerColumn.Width = 100D;
			okColumn.SizeType = System.Windows.Forms.SizeType.Absolute;
			okColumn.Width = 149D;
			cancelColumn.SizeType = System.Windows.Forms.SizeType.Absolute;
			cancelColumn.Width = 149D;
			layoutControlGroup3.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] { spacerColumn, okColumn, cancelColumn });
			buttonGroupRow.Height = 100D;
			buttonGroupRow.SizeType = System.Windows.Forms.SizeType.Percent;
			layoutControlGroup3.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] { buttonGroupRow });
			layoutControlGroup3.OptionsTableLayoutItem.RowIndex = 2;
			layoutControlGroup3.Size = new System.Drawing.Size(702, 44);
			// 
			// layoutControlItem1
			// 
			resources.ApplyResources(layoutControlItem1, "layoutControlItem1");
			layoutControlItem1.Control = btnOK;
			layoutControlItem1.Location = new System.Drawing.Point(404, 0);
			layoutControlItem1.MinSize = new System.Drawing.Size(80, 32);
			layoutControlItem1.Name = "layoutControlItem1";
			layoutControlItem1.OptionsTableLayoutItem.ColumnIndex = 1;
			layoutControlItem1.Size = new System.Drawing.Size(149, 44);
			layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			resources.ApplyResources(layoutControlItem4, "layoutControlItem4");
			layoutControlItem4.Control = btnCancel;
			layoutControlItem4.Location = new System.Drawing.Point(553, 0);
			layoutControlItem4.MinSize = new System.Drawing.Size(80, 32);
			layoutControlItem4.Name = "layoutControlItem4";
			layoutControlItem4.OptionsTableLayoutItem.ColumnIndex = 2;
			layoutControlItem4.Size = new System.Drawing.Size(149, 44);
			layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem4.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			resources.ApplyResources(layoutControlItem2, "layoutControlItem2");
			layoutControlItem2.Control = expressionEditor;
			layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			layoutControlItem2.MinSize = new System.Drawing.Size(6, 6);
			layoutControlItem2.Name = "layoutControlItem2";
			layoutControlItem2.Size = new System.Drawing.Size(702, 508);
			layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			resources.ApplyResources(layoutControlItem3, "layoutControlItem3");
			layoutControlItem3.Control = gridControl1;
			layoutControlItem3.Location = new System.Drawing.Point(0, 508);
			layoutControlItem3.Name = "layoutControlItem3";
			layoutControlItem3.OptionsTableLayoutItem.RowIndex = 1;
			layoutControlItem3.Size = new System.Drawing.Size(702, 20);
			layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			layoutControlItem3.TextVisible = false;
			layoutControlItem3.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
			// 
			// SignalExpressionView
			// 
			resources.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(layoutControl1);
			Name = "SignalExpressionView";
			((ISupportInitialize)layoutControl1).EndInit();
			layoutControl1.ResumeLayout(false);
			((ISupportInitialize)gridControl1).EndInit();
			((ISupportInitialize)gridView1).EndInit();
			((ISupportInitialize)layoutControlGroup1).EndInit();
			((ISupportInitialize)layoutControlGroup3).EndInit();
			((ISupportInitialize)layoutControlItem1).EndInit();
			((ISupportInitialize)layoutControlItem4).EndInit();
			((ISupportInitialize)layoutControlItem2).EndInit();
			((ISupportInitialize)layoutControlItem3).EndInit();
			ResumeLayout(false);
		}
	}
}
