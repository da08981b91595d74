/*
 * Lays out a tool strip and a read-only grid of Message rows. Assigning a view model sets the
 * grid's data source and binds the strip: three check buttons both toggle a level and show its
 * count, the text box edits the filter text, and the view model's computed filter string is pushed
 * into the grid view through ActiveFilterString. The Clear button empties the list through the
 * view model.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace EkipConnect.Modules.BottomArea
{
  /// <summary>
  /// The log's information, warning and error messages in a grid filtered by the view model's
  /// ActiveFilterString; the three check buttons show the counts and switch each level on or off.
  /// </summary>
  public class MessageListView : ThemedControl
  {
    private MessageListViewModel _viewModel;
    private PanelControl panelTools;
    private CheckButton chkErrors;
    private CheckButton chkWarnings;
    private CheckButton chkMessages;
    private TextEdit txtFilter;
    private SimpleButton btnClear;
    private GridControl gridControl;
    private GridView gridView;
    private GridColumn colType;
    private GridColumn colTimestamp;
    private GridColumn colDescription;
    private GridColumn colParameters;

    public MessageListView()
    {
      InitializeComponent();
    }

    public MessageListViewModel ViewModel
    {
      get { return _viewModel; }
      set
      {
        _viewModel = value;
        if (_viewModel != null)
          bindView();
      }
    }

    /// <summary>
    /// Exposed as a property so DataBinder can push the view model's filter string straight into
    /// the grid view.
    /// </summary>
    public string ActiveFilterString
    {
      get { return gridView.ActiveFilterString; }
      set { gridView.ActiveFilterString = value; }
    }

    private void bindView()
    {
      // The grid shows the view model's message collection itself, so rows added to or removed
      // from it appear without a manual refresh.
      gridControl.DataSource = _viewModel.Messages;

      DataBinder.SetBinding(chkErrors, nameof(CheckButton.Checked), _viewModel, nameof(MessageListViewModel.ShowErrors));
      DataBinder.SetBinding(chkWarnings, nameof(CheckButton.Checked), _viewModel, nameof(MessageListViewModel.ShowWarnings));
      DataBinder.SetBinding(chkMessages, nameof(CheckButton.Checked), _viewModel, nameof(MessageListViewModel.ShowMessages));
      // The counts are OneWay: they only flow from the view model into the button texts, formatted
      // by count, so 1 becomes "1 error" and 3 becomes "3 errors".
      DataBinder.SetBinding(chkErrors, nameof(CheckButton.Text), _viewModel, nameof(MessageListViewModel.ErrorCount), BindingType.OneWay, x => count(x, "error", "errors"));
      DataBinder.SetBinding(chkWarnings, nameof(CheckButton.Text), _viewModel, nameof(MessageListViewModel.WarningCount), BindingType.OneWay, x => count(x, "warning", "warnings"));
      DataBinder.SetBinding(chkMessages, nameof(CheckButton.Text), _viewModel, nameof(MessageListViewModel.MessageCount), BindingType.OneWay, x => count(x, "message", "messages"));
      DataBinder.SetBinding(txtFilter, nameof(TextEdit.Text), _viewModel, nameof(MessageListViewModel.FilterText));
      // OneWay, because the filter string is computed from the toggles and text, never typed into
      // the grid.
      DataBinder.SetBinding(this, nameof(ActiveFilterString), _viewModel, nameof(MessageListViewModel.ActiveFilterString), BindingType.OneWay);

      btnClear.Click += (s, e) => _viewModel.ClearAll();
    }

    /// <summary>
    /// A count with its word, singular for one: "1 warning", "2 warnings".
    /// </summary>
    private static string count(object value, string one, string many) => value + " " + (Equals(value, 1) ? one : many);

    protected override void ApplyTheme(Theme theme)
    {
      panelTools.Appearance.BackColor = theme.SkinBackColor2;
      gridView.Appearance.FocusedRow.BackColor = theme.Color;
    }

    /// <summary>
    /// All three level buttons start checked, so every message level is shown until a binding says
    /// otherwise.
    /// </summary>
    private void InitializeComponent()
    {
      panelTools = new PanelControl();
      chkErrors = new CheckButton();
      chkWarnings = new CheckButton();
      chkMessages = new CheckButton();
      txtFilter = new TextEdit();
      btnClear = new SimpleButton();
      gridControl = new GridControl();
      gridView = new GridView();
      colType = new GridColumn();
      colTimestamp = new GridColumn();
      colDescription = new GridColumn();
      colParameters = new GridColumn();
      SuspendLayout();
      //
      // panelTools
      //
      panelTools.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      panelTools.Dock = DockStyle.Top;
      panelTools.Height = 32;
      panelTools.Name = "panelTools";
      chkErrors.Bounds = new Rectangle(4, 4, 100, 24);
      chkErrors.Name = "chkErrors";
      chkErrors.Checked = true;
      chkWarnings.Bounds = new Rectangle(108, 4, 100, 24);
      chkWarnings.Name = "chkWarnings";
      chkWarnings.Checked = true;
      chkMessages.Bounds = new Rectangle(212, 4, 100, 24);
      chkMessages.Name = "chkMessages";
      chkMessages.Checked = true;
      txtFilter.Bounds = new Rectangle(320, 6, 240, 20);
      txtFilter.Name = "txtFilter";
      btnClear.Bounds = new Rectangle(568, 4, 80, 24);
      btnClear.Name = "btnClear";
      btnClear.Text = "Clear";
      panelTools.Controls.AddRange(new Control[] { chkErrors, chkWarnings, chkMessages, txtFilter, btnClear });
      //
      // columns
      //
      colType.FieldName = nameof(Message.MessageType);
      colType.Caption = "Type";
      colType.Visible = true;
      colType.Width = 70;
      colTimestamp.FieldName = nameof(Message.Timestamp);
      colTimestamp.Caption = "Time";
      colTimestamp.Visible = true;
      colTimestamp.Width = 130;
      colDescription.FieldName = nameof(Message.Description);
      colDescription.Caption = "Description";
      colDescription.Visible = true;
      colDescription.Width = 600;
      colParameters.FieldName = nameof(Message.Parameters);
      colParameters.Caption = "Parameters";
      colParameters.Visible = true;
      colParameters.Width = 200;
      //
      // gridView
      //
      gridView.Columns.AddRange(new[] { colType, colTimestamp, colDescription, colParameters });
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
      Name = "MessageListView";
      Size = new Size(1000, 220);
      ResumeLayout(false);
    }
  }
}
