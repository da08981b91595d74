using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Event log page of the monitoring area: one row per valid logged event, newest first as the
    /// device holds them.
    /// </summary>
    public class EventsView : ThemedControl
    {
        private EventsViewModel _viewModel;
        private GridControl gridControl;
        private GridView gridView;

        public EventsView()
        {
            InitializeComponent();
        }

        public EventsViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // The collection is a BindingList that the view model rebuilds after each poll, so the
            // grid follows it without being bound again.
            gridControl.DataSource = _viewModel?.Events;
        }

        private void InitializeComponent()
        {
            gridControl = new GridControl();
            gridView = new GridView();
            gridView.Columns.AddVisible("Index", "#");
            gridView.Columns.AddVisible("Date", "Date");
            gridView.Columns.AddVisible("Time", "Time");
            gridView.Columns.AddVisible("Category", "Category");
            gridView.Columns.AddVisible("Description", "Description");
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            // The category is an EventKind: shown by its description, as EnumHelper gives it.
            gridView.CustomColumnDisplayText += (s, e) => { if (e.Value is Enum value) e.DisplayText = value.ToDescription(); };
            gridControl.Dock = DockStyle.Fill;
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            Controls.Add(gridControl);
            Name = "EventsView";
            Size = new System.Drawing.Size(700, 500);
        }

        protected override void ApplyTheme(Theme theme)
        {
            gridView.Appearance.FocusedRow.BackColor = theme.Color;
        }
    }
}
