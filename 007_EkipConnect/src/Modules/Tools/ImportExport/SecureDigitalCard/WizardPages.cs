using System;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    /// <summary>
    /// A page listing items in a grid; a double click on a row selects it and raises ItemSelected.
    /// </summary>
    public class SelectionWizardPage : DevExpress.XtraWizard.WizardPage
    {
        private readonly DataGridView _grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        public SelectionWizardPage()
        {
            Controls.Add(_grid);
            _grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                SelectedIndex = e.RowIndex;
                ItemSelected?.Invoke(this, EventArgs.Empty);
            };
        }

        public event EventHandler ItemSelected;

        public int SelectedIndex { get; private set; } = -1;

        public object DataSource
        {
            get => _grid.DataSource;
            set
            {
                _grid.DataSource = null;
                _grid.DataSource = value;
            }
        }
    }

    /// <summary>
    /// The cards found in the removable drives; Update looks for them again.
    /// </summary>
    public class CardPage : SelectionWizardPage
    {
        private readonly Button _btnUpdate = new Button { Text = "Update", AutoSize = true, Dock = DockStyle.Bottom };

        public CardPage()
        {
            Text = "Card";
            DescriptionText = "Double click on the card to read";
            Controls.Add(_btnUpdate);
            _btnUpdate.Click += (s, e) => UpdateClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler UpdateClick;
    }

    /// <summary>
    /// The acquisitions stored on the chosen card.
    /// </summary>
    public class AcquisitionPage : SelectionWizardPage
    {
        public AcquisitionPage()
        {
            Text = "Acquisition";
            DescriptionText = "Double click on the acquisition to filter";
        }
    }

    /// <summary>
    /// The event searches of the chosen acquisition, on analog and on digital signals.
    /// </summary>
    public class FilterPage : DevExpress.XtraWizard.WizardPage
    {
        public FilterPage()
        {
            Text = "Filter";
            DescriptionText = "Search the events of the acquisition";
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var analog = new TabPage("Analog");
            var digital = new TabPage("Digital");
            FilterByAnalog.Dock = DockStyle.Fill;
            FilterByDigital.Dock = DockStyle.Fill;
            analog.Controls.Add(FilterByAnalog);
            digital.Controls.Add(FilterByDigital);
            tabs.TabPages.AddRange(new[] { analog, digital });
            Controls.Add(tabs);
        }

        public FilterByAnalog FilterByAnalog { get; } = new FilterByAnalog();

        public FilterByDigital FilterByDigital { get; } = new FilterByDigital();
    }
}
