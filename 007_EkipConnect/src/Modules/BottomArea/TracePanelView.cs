/*
 * Shows the trace collection in a one-column grid under a tool strip. Once a view model is
 * assigned, the combos list every LogSender and LogLevel value and write the choice back, the
 * trace and record buttons reflect the view model one way while their clicks call its methods, and
 * grid focus and SelectedIndex follow each other both ways. TraceChanged reloads the grid, and
 * rows whose ImageIndex is 0 are painted yellow.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Services.Logging;

namespace EkipConnect.Modules.BottomArea
{
  /// <summary>
  /// The live trace: start and stop, clear, record to a file, the sender and minimum level
  /// filters, and a trigger text whose rows are marked and found one after another.
  /// </summary>
  public class TracePanelView : ThemedControl
  {
    private TracePanelViewModel _viewModel;
    private PanelControl panelTools;
    private CheckButton chkTracing;
    private SimpleButton btnClear;
    private CheckButton chkRecording;
    private SimpleButton btnShowLog;
    private ComboBoxEdit cmbSender;
    private ComboBoxEdit cmbLevel;
    private TextEdit txtTrigger;
    private SimpleButton btnFindNext;
    private SimpleButton btnClearTrigger;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn colText;

    public TracePanelView()
    {
      InitializeComponent();
    }

    public TracePanelViewModel ViewModel
    {
      get { return _viewModel; }
      set
      {
        _viewModel = value;
        if (_viewModel != null)
          bindView();
      }
    }

    private void bindView()
    {
      gridControl.DataSource = _viewModel.TraceEventCollection;

      // The combo items are the enum values themselves, so EditValue can be cast straight back to
      // LogSender or LogLevel.
      cmbSender.Properties.Items.AddRange(Enum.GetValues(typeof(LogSender)).Cast<object>().ToArray());
      cmbLevel.Properties.Items.AddRange(Enum.GetValues(typeof(LogLevel)).Cast<object>().ToArray());
      // The starting values are set before the change handlers below are attached, so this first
      // assignment writes nothing back.
      cmbSender.EditValue = _viewModel.SenderFilter;
      cmbLevel.EditValue = _viewModel.MinimumLevel;
      cmbSender.SelectedIndexChanged += (s, e) => _viewModel.SenderFilter = (LogSender)cmbSender.EditValue;
      cmbLevel.SelectedIndexChanged += (s, e) => _viewModel.MinimumLevel = (LogLevel)cmbLevel.EditValue;
      // Keeps the level combo in step when the view model changes the minimum level on its own.
      _viewModel.MinimumLevelChanged += (s, e) => cmbLevel.EditValue = _viewModel.MinimumLevel;

      // OneWay: the button shows the view model's state, and its click, not its own checked flag,
      // decides what happens.
      DataBinder.SetBinding(chkTracing, nameof(CheckButton.Checked), _viewModel, nameof(TracePanelViewModel.Tracing), BindingType.OneWay);
      DataBinder.SetBinding(chkRecording, nameof(CheckButton.Checked), _viewModel, nameof(TracePanelViewModel.Recording), BindingType.OneWay);
      DataBinder.SetBinding(txtTrigger, nameof(TextEdit.Text), _viewModel, nameof(TracePanelViewModel.Trigger));

      chkTracing.Click += (s, e) =>
      {
        // A click flips the current state: tracing stops if it runs, otherwise it starts.
        if (_viewModel.Tracing)
          _viewModel.Stop();
        else
          _viewModel.Start();
      };
      chkRecording.Click += (s, e) => _viewModel.ToggleRecording();
      btnClear.Click += (s, e) => _viewModel.Clear();
      btnShowLog.Click += (s, e) => _viewModel.ShowLogFile();
      btnFindNext.Click += (s, e) => _viewModel.FindNextTrigger();
      btnClearTrigger.Click += (s, e) => _viewModel.ClearTrigger();

      gridView.FocusedRowChanged += (s, e) =>
      {
        // Negative row handles, which name no data row, are not passed to the view model.
        if (e.FocusedRowHandle >= 0)
          _viewModel.SelectedIndex = e.FocusedRowHandle;
      };
      _viewModel.PropertyChanged += (s, e) =>
      {
        // The reverse direction: a SelectedIndex set in the view model focuses that row in the
        // grid.
        if (e.PropertyName == nameof(TracePanelViewModel.SelectedIndex))
          gridView.FocusedRowHandle = _viewModel.SelectedIndex;
      };
      // Reloads the grid from the collection, which is needed when rows change without a list
      // notification.
      _viewModel.TraceChanged += (s, e) => gridControl.RefreshDataSource();
      gridView.CustomDrawCell += (s, e) =>
      {
        // ImageIndex 0 marks a trigger match, and every cell of that row gets the functional
        // yellow background.
        if (gridView.GetRow(e.RowHandle) is TraceEvent trace && trace.ImageIndex == 0)
          e.Appearance.BackColor = Theme.FunctionalYellow;
      };
    }

    protected override void ApplyTheme(Theme theme)
    {
      panelTools.Appearance.BackColor = theme.SkinBackColor2;
      gridView.Appearance.FocusedRow.BackColor = theme.Color;
    }

    private void InitializeComponent()
    {
      panelTools = new PanelControl();
      chkTracing = new CheckButton();
      btnClear = new SimpleButton();
      chkRecording = new CheckButton();
      btnShowLog = new SimpleButton();
      cmbSender = new ComboBoxEdit();
      cmbLevel = new ComboBoxEdit();
      txtTrigger = new TextEdit();
      btnFindNext = new SimpleButton();
      btnClearTrigger = new SimpleButton();
      gridControl = new GridControl();
      gridView = new GridView();
      colText = new GridColumn();
      SuspendLayout();
      //
      // panelTools
      //
      panelTools.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      panelTools.Dock = DockStyle.Top;
      panelTools.Height = 32;
      panelTools.Name = "panelTools";
      chkTracing.Bounds = new Rectangle(4, 4, 70, 24);
      chkTracing.Name = "chkTracing";
      chkTracing.Text = "Trace";
      btnClear.Bounds = new Rectangle(78, 4, 60, 24);
      btnClear.Name = "btnClear";
      btnClear.Text = "Clear";
      chkRecording.Bounds = new Rectangle(142, 4, 70, 24);
      chkRecording.Name = "chkRecording";
      chkRecording.Text = "Record";
      btnShowLog.Bounds = new Rectangle(216, 4, 70, 24);
      btnShowLog.Name = "btnShowLog";
      btnShowLog.Text = "Show log";
      cmbSender.Bounds = new Rectangle(294, 6, 130, 20);
      cmbSender.Name = "cmbSender";
      cmbSender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      cmbLevel.Bounds = new Rectangle(428, 6, 100, 20);
      cmbLevel.Name = "cmbLevel";
      cmbLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      txtTrigger.Bounds = new Rectangle(536, 6, 160, 20);
      txtTrigger.Name = "txtTrigger";
      btnFindNext.Bounds = new Rectangle(700, 4, 70, 24);
      btnFindNext.Name = "btnFindNext";
      btnFindNext.Text = "Find next";
      btnClearTrigger.Bounds = new Rectangle(774, 4, 24, 24);
      btnClearTrigger.Name = "btnClearTrigger";
      btnClearTrigger.Text = "X";
      panelTools.Controls.AddRange(new Control[] { chkTracing, btnClear, chkRecording, btnShowLog, cmbSender, cmbLevel, txtTrigger, btnFindNext, btnClearTrigger });
      //
      // gridView
      //
      colText.FieldName = nameof(TraceEvent.Text);
      colText.Caption = "Trace";
      colText.Visible = true;
      colText.Width = 900;
      gridView.Columns.AddRange(new[] { colText });
      gridView.GridControl = gridControl;
      gridView.Name = "gridView";
      gridView.OptionsBehavior.Editable = false;
      //
      // gridControl
      //
      gridControl.Dock = DockStyle.Fill;
      gridControl.MainView = gridView;
      gridControl.Name = "gridControl";
      gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
      Controls.Add(gridControl);
      Controls.Add(panelTools);
      Name = "TracePanelView";
      Size = new Size(1000, 220);
      ResumeLayout(false);
    }
  }
}
