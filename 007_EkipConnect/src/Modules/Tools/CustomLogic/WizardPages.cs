using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EkipConnect.Modules.Tools.ImportExport;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    /// <summary>
    /// First page of the open and save wizards: the project comes from (or goes to) this computer
    /// or the cloud. It is the import/export source page; the flag tells opening from saving.
    /// </summary>
    public class SourceDestinationPage : SourceSelectionPage
    {
        public SourceDestinationPage(bool open)
        {
            Description = open ? "Open the project from" : "Save the project to";
        }
    }

    /// <summary>
    /// The file and progress of a project download or upload: the import/export progress page.
    /// </summary>
    public class OperationProgressPage : ImportExport.ProgressPage
    {
    }

    /// <summary>
    /// The outcome of a project download or upload: the import/export completion page.
    /// </summary>
    public class OperationCompletePage : ImportExport.CompletionPage
    {
    }

    /// <summary>
    /// The outcome of a custom logic upload: the import/export completion page.
    /// </summary>
    public class CompletionPage : ImportExport.CompletionPage
    {
    }

    /// <summary>
    /// The progress of a custom logic upload: the import/export progress page, whose file line
    /// shows the caption and whose status line shows the step.
    /// </summary>
    public class ProgressPage : ImportExport.ProgressPage
    {
        public string ProgressCaption
        {
            get => FileName;
            set => FileName = value;
        }

        public string ProgressStatus
        {
            get => Status;
            set => Status = value;
        }
    }

    /// <summary>
    /// The warnings found before an upload, one a row; Next goes on with the upload.
    /// </summary>
    public class MessagesPage : WizardPage
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly Button _btnNext = new Button { Text = "Next", AutoSize = true, Dock = DockStyle.Bottom };

        public MessagesPage()
        {
            Description = "Check the messages before the upload";
            Controls.AddRange(new Control[] { _grid, _btnNext });
            _btnNext.Click += (s, e) => NextClick?.Invoke(this, EventArgs.Empty);
            // Each message shows whole: its text wraps in the cell and the row is as high as its text.
            _grid.CellPainting += (s, e) =>
            {
                if (e.RowIndex < 0 || !(e.FormattedValue is string text))
                    return;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All & ~DataGridViewPaintParts.ContentForeground);
                bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
                TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -2, 0), selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, WRAP);
                e.Handled = true;
            };
            _grid.DataBindingComplete += (s, e) => fitRows();
            _grid.ColumnWidthChanged += (s, e) => fitRows();
        }

        private const TextFormatFlags WRAP = TextFormatFlags.WordBreak | TextFormatFlags.VerticalCenter;

        private void fitRows()
        {
            foreach (DataGridViewRow row in _grid.Rows)
                row.Height = row.Cells.Cast<DataGridViewCell>().Max(x => TextRenderer.MeasureText(x.FormattedValue as string ?? "", _grid.Font, new Size(x.OwningColumn.Width - 4, 0), WRAP).Height + 6);
        }

        public event EventHandler NextClick;

        public object DataSource
        {
            get => _grid.DataSource;
            set => _grid.DataSource = value;
        }

        public bool NextEnabled
        {
            get => _btnNext.Enabled;
            set => _btnNext.Enabled = value;
        }
    }

    /// <summary>
    /// The resources the logic needs and whether the device has them; Upload goes on once they
    /// are verified.
    /// </summary>
    public class BomVerifierPage : WizardPage
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        private readonly Button _btnUpload = new Button { Text = "Upload", AutoSize = true, Dock = DockStyle.Bottom };

        public BomVerifierPage()
        {
            Description = "Verify the bill of materials on the device";
            Controls.AddRange(new Control[] { _grid, _btnUpload });
            _btnUpload.Click += (s, e) => UploadClik?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler UploadClik;

        public object DataSource
        {
            get => _grid.DataSource;
            set => _grid.DataSource = value;
        }

        public bool UploadEnabled
        {
            get => _btnUpload.Enabled;
            set => _btnUpload.Enabled = value;
        }
    }

    /// <summary>
    /// The cloud projects and the name to save under; a double click on a row takes its name,
    /// Save reports the name through SaveClick.
    /// </summary>
    public class ProjectSavePage : WizardPage
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly TextBox _txtName = new TextBox { Dock = DockStyle.Bottom };
        private readonly Button _btnSave = new Button { Text = "Save", AutoSize = true, Dock = DockStyle.Bottom, Enabled = false };

        public ProjectSavePage()
        {
            Description = "Type the name of the project to save";
            Controls.AddRange(new Control[] { _grid, _txtName, _btnSave });
            _grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && _grid.Rows[e.RowIndex].DataBoundItem is ProjectInfoViewModel project)
                    _txtName.Text = project.ProjectName;
            };
            _txtName.TextChanged += (s, e) => _btnSave.Enabled = !string.IsNullOrWhiteSpace(_txtName.Text);
            _btnSave.Click += (s, e) => SaveClick?.Invoke(this, _txtName.Text.Trim());
        }

        public event EventHandler<string> SaveClick;

        public object DataSource
        {
            get => _grid.DataSource;
            set => _grid.DataSource = value;
        }
    }
}
