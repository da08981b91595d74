/*
 * Builds the firmware update wizard's pages for the module update and the system update. Each page
 * is a plain WinForms control whose state lives in its own child controls: properties read and
 * write those controls, and button clicks and edits come out as events, leaving navigation and the
 * update work to whoever subscribes. Pages that show a collection rebuild their rows in
 * RefreshData, which re-posts itself to the UI thread when called from another thread. A
 * _refreshing flag lets the list handlers tell the page's own changes from the user's.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Models.Firmware;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Serialization;

namespace EkipConnect.Modules.Tools.Firmware
{
    /// <summary>
    /// How many modules the module selection page lets the user pick.
    /// </summary>
    public enum ModuleSelectionType
    {
        SelectOne,
        SelectMany
    }

    /// <summary>
    /// First page of the module update: the firmware file and, for modules with two images, the
    /// additional file. FileSelected is raised when the user confirms the choice.
    /// </summary>
    public class FileSelectionPage : WizardPage
    {
        private readonly TextBox _txtFileName = new TextBox { Dock = DockStyle.Top };
        private readonly Button _btnBrowse = new Button { Text = "...", AutoSize = true, Dock = DockStyle.Top };
        private readonly TextBox _txtAdditionalFileName = new TextBox { Dock = DockStyle.Top };
        private readonly Button _btnBrowseAdditional = new Button { Text = "...", AutoSize = true, Dock = DockStyle.Top };
        private readonly Button _btnNext = new Button { Text = "Next", AutoSize = true, Dock = DockStyle.Bottom };

        public FileSelectionPage()
        {
            // Docked controls are laid out starting from the last one added, so _btnNext takes the
            // bottom first; among the top-docked ones _txtFileName ends up highest, then its
            // browse button, then the additional file's box and button.
            Controls.AddRange(new Control[] { _btnBrowseAdditional, _txtAdditionalFileName, _btnBrowse, _txtFileName, _btnNext });
            // Both boxes raise their change event on every edit, whether typed, chosen through
            // browse or set through the properties, so listeners see each intermediate value.
            _txtFileName.TextChanged += (s, e) => FileNameChanged?.Invoke(this, EventArgs.Empty);
            _txtAdditionalFileName.TextChanged += (s, e) => AdditionalFileNameChanged?.Invoke(this, EventArgs.Empty);
            _btnBrowse.Click += (s, e) => browse(_txtFileName);
            _btnBrowseAdditional.Click += (s, e) => browse(_txtAdditionalFileName);
            // Next raises FileSelected only when the main file name is non-empty; the additional
            // file name is not checked here and may be blank.
            _btnNext.Click += (s, e) =>
            {
                if (!string.IsNullOrEmpty(FileName))
                    FileSelected?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler FileSelected;
        public event EventHandler FileNameChanged;
        public event EventHandler AdditionalFileNameChanged;

        public string FileName
        {
            get { return _txtFileName.Text; }
            set { _txtFileName.Text = value; }
        }

        public string AdditionalFileName
        {
            get { return _txtAdditionalFileName.Text; }
            set { _txtAdditionalFileName.Text = value; }
        }

        private void browse(TextBox target)
        {
            // The dialog opens on the box's current text; a cancelled dialog leaves that text, and
            // so the change events, untouched.
            using (var dialog = new OpenFileDialog { FileName = target.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    target.Text = dialog.FileName;
            }
        }
    }

    /// <summary>
    /// The modules the chosen file can go to. The focused module is the one the update is for,
    /// and the one ticked.
    /// </summary>
    public class ModuleSelectionPage : WizardPage
    {
        private readonly Label _lblFileName = new Label { Dock = DockStyle.Top, AutoEllipsis = true };
        private readonly Label _lblAdditionalFileName = new Label { Dock = DockStyle.Top, AutoEllipsis = true };
        private readonly CheckedListBox _lstModules = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
        private readonly CheckBox _chkSkipParams = new CheckBox { Text = "Skip parameters", AutoSize = true };
        private readonly Button _btnChangeFile = new Button { Text = "Previous", AutoSize = true };
        private readonly Button _btnUpdate = new Button { Text = "Update", AutoSize = true };
        /// <summary>
        /// Source of the rows: each updater gives a row's text and its tick when the rows are
        /// added.
        /// </summary>
        private ModuleUpdaterCollection _moduleInfoCollection;
        private string _moduleName;
        /// <summary>
        /// Set while the page itself moves the selection or the ticks, so the SelectedIndexChanged
        /// and ItemCheck handlers leave ModuleName and the ticks alone.
        /// </summary>
        private bool _refreshing;

        public ModuleSelectionPage()
        {
            var commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            commands.Controls.AddRange(new Control[] { _chkSkipParams, _btnChangeFile, _btnUpdate });
            Controls.AddRange(new Control[] { _lstModules, commands, _lblAdditionalFileName, _lblFileName });
            // A user click on a row sets ModuleName to that row's text, which moves the tick there
            // and raises ModuleNameChanged; while _refreshing, clearing or re-selecting rows
            // changes nothing.
            _lstModules.SelectedIndexChanged += (s, e) =>
            {
                if (!_refreshing && _lstModules.SelectedItem != null)
                    ModuleName = _lstModules.SelectedItem.ToString();
            };
            _lstModules.ItemCheck += (s, e) =>
            {
                // The tick follows the focused module, the one the update is sent to (selectModule),
                // and leaves the modules' selection for the system update as it is.
                if (!_refreshing)
                    e.NewValue = e.CurrentValue;
            };
            _chkSkipParams.CheckedChanged += (s, e) => SkipParamsChanged?.Invoke(this, EventArgs.Empty);
            _btnChangeFile.Click += (s, e) => ChangeFileClick?.Invoke(this, EventArgs.Empty);
            _btnUpdate.Click += (s, e) => UpdateClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler ChangeFileClick;
        public event EventHandler UpdateClick;
        public event EventHandler ModuleNameChanged;
        public event EventHandler SkipParamsChanged;

        public ModuleSelectionType ModuleSelectionType { get; set; }

        /// <summary>
        /// Assigning the collection rebuilds the list at once, even when the same collection is
        /// assigned again.
        /// </summary>
        public ModuleUpdaterCollection ModuleInfoCollection
        {
            get { return _moduleInfoCollection; }
            set
            {
                _moduleInfoCollection = value;
                RefreshData();
            }
        }

        public string FileName
        {
            get { return _lblFileName.Text; }
            set { _lblFileName.Text = value; }
        }

        public string AdditionalFileName
        {
            get { return _lblAdditionalFileName.Text; }
            set { _lblAdditionalFileName.Text = value; }
        }

        public string ModuleName
        {
            get { return _moduleName; }
            set
            {
                // An unchanged name returns before selectModule, so no event is raised; a new
                // name, null included, refocuses the list first and only then raises
                // ModuleNameChanged.
                if (_moduleName == value)
                    return;
                _moduleName = value;
                selectModule();
                ModuleNameChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Disabling the checkbox keeps its current tick, so SkipParams still reports whatever was
        /// chosen before.
        /// </summary>
        public bool AllowSkipParams
        {
            get { return _chkSkipParams.Enabled; }
            set { _chkSkipParams.Enabled = value; }
        }

        public bool SkipParams
        {
            get { return _chkSkipParams.Checked; }
            set { _chkSkipParams.Checked = value; }
        }

        /// <summary>
        /// Lists the modules again, keeping their check marks and the selected module.
        /// </summary>
        public void RefreshData()
        {
            // From a worker thread the call is queued with BeginInvoke and returns at once, before
            // the rows are rebuilt.
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RefreshData));
                return;
            }
            _refreshing = true;
            _lstModules.Items.Clear();
            if (_moduleInfoCollection != null)
                foreach (var updater in _moduleInfoCollection)
                    _lstModules.Items.Add(updater.Name, updater.IsSelected);
            _refreshing = false;
            // Rows are added with each updater's IsSelected tick, then selectModule focuses
            // _moduleName again and leaves only that row ticked.
            selectModule();
        }

        private void selectModule()
        {
            _refreshing = true;
            // IndexOf gives -1 when the name is not among the rows, so an unknown or null name
            // leaves no row focused and every row unticked; with rows A, B, C and name B, index 1
            // is focused and only B stays ticked.
            _lstModules.SelectedIndex = _moduleName == null ? -1 : _lstModules.Items.IndexOf(_moduleName);
            for (int i = 0; i < _lstModules.Items.Count; i++)
                _lstModules.SetItemChecked(i, i == _lstModules.SelectedIndex);
            _refreshing = false;
        }
    }

    /// <summary>
    /// The settings that differ after the update; Next restores them.
    /// </summary>
    public class RestoreSettingsPage : WizardPage
    {
        private readonly ListView _lstSettings = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly ProgressBar _progressBar = new ProgressBar { Dock = DockStyle.Bottom, Minimum = 0, Maximum = 100 };
        private readonly Button _btnNext = new Button { Text = "Next", AutoSize = true, Dock = DockStyle.Bottom };
        private CompareInfoCollection _compareInfoCollection;

        public RestoreSettingsPage()
        {
            _lstSettings.Columns.Add("Page", 160);
            _lstSettings.Columns.Add("Group", 160);
            _lstSettings.Columns.Add("Setting", 200);
            _lstSettings.Columns.Add("Before", 150);
            _lstSettings.Columns.Add("After", 150);
            Controls.AddRange(new Control[] { _lstSettings, _progressBar, _btnNext });
            _btnNext.Click += (s, e) => NextClick?.Invoke(this, EventArgs.Empty);
            // Each time the page becomes visible the rows are rebuilt from the collection, picking
            // up comparison entries added since it was assigned.
            VisibleChanged += (s, e) => { if (Visible) fill(); };
        }

        public event EventHandler NextClick;

        /// <summary>
        /// The rows are read when the page is shown, since the comparison is filled by the update.
        /// </summary>
        public CompareInfoCollection CompareInfoCollection
        {
            get { return _compareInfoCollection; }
            set
            {
                _compareInfoCollection = value;
                fill();
            }
        }

        public int Progress
        {
            get { return _progressBar.Value; }
            // ProgressBar throws for values outside its Minimum and Maximum, so the value is
            // clamped to 0..100 first: 130 shows as 100 and -5 as 0.
            set { _progressBar.Value = Math.Max(0, Math.Min(100, value)); }
        }

        private void fill()
        {
            _lstSettings.Items.Clear();
            if (_compareInfoCollection == null)
                return;
            // Only entries compared as Changed are listed; FirstValue fills the Before column and
            // SecondValue the After column.
            foreach (var info in _compareInfoCollection.Where(x => x.Compare == CompareType.Changed))
                _lstSettings.Items.Add(new ListViewItem(new[] { info.PageName, info.GroupName, info.VariableName, info.FirstValue, info.SecondValue }));
        }
    }

    /// <summary>
    /// Last page of both updates: the outcome, its message, the clock synchronization choice and
    /// the log and warnings commands.
    /// </summary>
    public class SystemCompletionPage : WizardPage
    {
        private readonly Label _lblMessage = new Label { Dock = DockStyle.Top, Height = 60 };
        private readonly CheckBox _chkSyncTime = new CheckBox { Text = "Synchronize date and time", AutoSize = true, Dock = DockStyle.Top, Visible = false };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        private readonly Button _btnShowLog = new Button { Text = "Log", AutoSize = true, Visible = false };
        private readonly Button _btnShowWarnings = new Button { Text = SharedLocals.Warnings, AutoSize = true, Visible = false };
        private readonly Button _btnOk = new Button { Text = SharedLocals.OK, AutoSize = true };
        private CompletionKind _completionKind;

        public SystemCompletionPage()
        {
            // The flow panel places buttons left to right in this order, so OK comes first and the
            // log and warnings buttons, hidden at first, take space only when shown.
            _commands.Controls.AddRange(new Control[] { _btnOk, _btnShowLog, _btnShowWarnings });
            // Docked controls are laid out from the last added, so the message label sits at the
            // top, the clock checkbox below it and the commands at the bottom.
            Controls.AddRange(new Control[] { _commands, _chkSyncTime, _lblMessage });
            _chkSyncTime.CheckedChanged += (s, e) => SyncTimeChanged?.Invoke(this, EventArgs.Empty);
            _btnOk.Click += (s, e) => OkClick?.Invoke(this, EventArgs.Empty);
            _btnShowLog.Click += (s, e) => ShowLogClick?.Invoke(this, EventArgs.Empty);
            _btnShowWarnings.Click += (s, e) => ShowWarningsClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler OkClick;
        public event EventHandler ShowLogClick;
        public event EventHandler ShowWarningsClick;
        public event EventHandler SyncTimeChanged;

        public CompletionKind CompletionKind
        {
            get { return _completionKind; }
            set
            {
                _completionKind = value;
                // Error maps to Firebrick, Success to SeaGreen and every other kind to DarkOrange.
                var color = value == CompletionKind.Error ? Color.Firebrick : value == CompletionKind.Success ? Color.SeaGreen : Color.DarkOrange;
                // On the Dark background's grey page these colours are too dark to read: there they are lightened.
                _lblMessage.ForeColor = ThemeManager.Theme.Readable(color);
            }
        }

        public string Message
        {
            get { return _lblMessage.Text; }
            set { _lblMessage.Text = value; }
        }

        public bool ShowLogVisible
        {
            get { return _btnShowLog.Visible; }
            set { _btnShowLog.Visible = value; }
        }

        public bool ShowWarningsVisible
        {
            get { return _btnShowWarnings.Visible; }
            set { _btnShowWarnings.Visible = value; }
        }

        public bool SyncTimeVisible
        {
            get { return _chkSyncTime.Visible; }
            set { _chkSyncTime.Visible = value; }
        }

        public bool SyncTime
        {
            get { return _chkSyncTime.Checked; }
            set { _chkSyncTime.Checked = value; }
        }
    }

    /// <summary>
    /// The completion page of the module update, which also names the file.
    /// </summary>
    public class ModuleCompletionPage : SystemCompletionPage
    {
        private readonly Label _lblFileName = new Label { Dock = DockStyle.Top, AutoEllipsis = true };

        public ModuleCompletionPage()
        {
            // Added after the base constructor's controls, this label is laid out first of the
            // top-docked ones, so the file name appears above the message.
            Controls.Add(_lblFileName);
        }

        public string FileName
        {
            get { return _lblFileName.Text; }
            set { _lblFileName.Text = value; }
        }
    }

    /// <summary>
    /// First page of the system update: each module with its version, the version on file and
    /// whether it needs the update. Modules can be checked only when module selection is allowed.
    /// </summary>
    public class SystemInfoPage : WizardPage
    {
        private readonly ListView _lstModules = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, CheckBoxes = true };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        private readonly Button _btnCancel = new Button { Text = SharedLocals.Cancel, AutoSize = true };
        private readonly Button _btnNext = new Button { Text = "Next", AutoSize = true };
        private ModuleUpdaterCollection _moduleUpdaterCollection;
        private bool _allowModuleSelection;
        private bool _refreshing;

        public SystemInfoPage()
        {
            _lstModules.Columns.Add("Module", 250);
            _lstModules.Columns.Add("Version", 150);
            _lstModules.Columns.Add("File version", 150);
            _lstModules.Columns.Add("Status", 150);
            _commands.Controls.AddRange(new Control[] { _btnCancel, _btnNext });
            Controls.AddRange(new Control[] { _lstModules, _commands });
            // Ticks made while _refreshing are ignored; otherwise a user tick is undone when
            // module selection is off, and when it is on it is written to the row's updater as
            // IsSelected, so the updater objects carry the choice rather than the list.
            _lstModules.ItemCheck += (s, e) =>
            {
                if (_refreshing)
                    return;
                if (!_allowModuleSelection)
                    e.NewValue = e.CurrentValue;
                else if (_lstModules.Items[e.Index].Tag is ModuleUpdater updater)
                    updater.IsSelected = e.NewValue == CheckState.Checked;
            };
            _btnCancel.Click += (s, e) => CancelClick?.Invoke(this, EventArgs.Empty);
            _btnNext.Click += (s, e) => NextClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler NextClick;
        public event EventHandler CancelClick;

        /// <summary>
        /// Read only when a tick happens, so changing it neither redraws nor resets the ticks
        /// already shown.
        /// </summary>
        public bool AllowModuleSelection
        {
            get { return _allowModuleSelection; }
            set { _allowModuleSelection = value; }
        }

        public ModuleUpdaterCollection ModuleUpdaterCollection
        {
            get { return _moduleUpdaterCollection; }
            set
            {
                _moduleUpdaterCollection = value;
                RefreshData();
            }
        }

        /// <summary>
        /// Rebuilds every row from the collection; a call from another thread is queued and returns
        /// before the rows change.
        /// </summary>
        public void RefreshData()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RefreshData));
                return;
            }
            // Kept set while rows are cleared and added, so the ticks that come from each
            // updater's IsSelected are neither undone nor written back by the ItemCheck handler.
            _refreshing = true;
            _lstModules.Items.Clear();
            if (_moduleUpdaterCollection != null)
                foreach (var updater in _moduleUpdaterCollection)
                    _lstModules.Items.Add(new ListViewItem(new[]
                    {
                        updater.Name,
                        updater.ModuleVersion?.ToString(),
                        updater.Parent == null ? null : updater.RepositoryFileVersion?.ToString(),
                        updater.ModuleUpdateStatus.ToDescription()
                    }) { Tag = updater, Checked = updater.IsSelected });
            _refreshing = false;
        }
    }

    /// <summary>
    /// Tells the user what to keep in mind before the system update starts.
    /// </summary>
    public class UserInfoPage : WizardPage
    {
        private readonly Label _lblInfo = new Label { Dock = DockStyle.Fill, Text = FirmwareUpdateLocals.DoNotOperateWarn };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
        private readonly Button _btnPrevious = new Button { Text = "Previous", AutoSize = true };
        private readonly Button _btnNext = new Button { Text = "Next", AutoSize = true };

        public UserInfoPage()
        {
            _commands.Controls.AddRange(new Control[] { _btnPrevious, _btnNext });
            Controls.AddRange(new Control[] { _lblInfo, _commands });
            _btnPrevious.Click += (s, e) => PreviousClick?.Invoke(this, EventArgs.Empty);
            _btnNext.Click += (s, e) => NextClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler PreviousClick;
        public event EventHandler NextClick;
    }

    /// <summary>
    /// The system update steps with the status of each; Next is shown once the update ends.
    /// </summary>
    public class SystemUpdatePage : WizardPage
    {
        /// <summary>
        /// AllowHtmlString lets the caption carry the label's HTML-style formatting tags.
        /// </summary>
        private readonly LabelControl _lblCaption = new LabelControl { Dock = DockStyle.Top, AllowHtmlString = true };
        private readonly ListView _lstActions = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly Button _btnNext = new Button { Text = "Next", AutoSize = true, Dock = DockStyle.Bottom };
        private UpdateActionCollection _updateActions;

        public SystemUpdatePage()
        {
            _lstActions.Columns.Add("Step", 300);
            _lstActions.Columns.Add("Status", 120);
            _lstActions.Columns.Add("Details", 400);
            Controls.AddRange(new Control[] { _lstActions, _lblCaption, _btnNext });
            _btnNext.Click += (s, e) => NextClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler NextClick;

        public string Caption
        {
            get { return _lblCaption.Text; }
            set { _lblCaption.Text = value; }
        }

        /// <summary>
        /// The button starts visible, as a new Button does, and stays so until this is set to
        /// false.
        /// </summary>
        public bool ShowNext
        {
            get { return _btnNext.Visible; }
            set { _btnNext.Visible = value; }
        }

        public UpdateActionCollection UpdateActions
        {
            get { return _updateActions; }
            set
            {
                _updateActions = value;
                RefreshData();
            }
        }

        /// <summary>
        /// Every call clears and rebuilds all rows, so a step's new status shows only after
        /// RefreshData runs again.
        /// </summary>
        public void RefreshData()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(RefreshData));
                return;
            }
            _lstActions.Items.Clear();
            if (_updateActions != null)
                foreach (var action in _updateActions)
                    _lstActions.Items.Add(new ListViewItem(new[] { action.Name, action.Status.ToDescription(), action.Waiting && action.Status == UpdateActionStatus.Doing ? "..." : action.Text }));
        }
    }
}
