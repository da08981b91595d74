/*
 * Shows one params page. Setting ViewModel records the page id and runs a new ParamsPageBuilder
 * with this control passed to it. Refresh and apply clicks go to the current view model. Each
 * popup request builds a fresh drop-down that hosts a PopupMenu, and every menu button closes the
 * drop-down and then hands the clicked group or variable to the view model.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using EkipConnect.Models;
using EkipConnect.Modules.Controls.UserControls;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Params page: the page's groups in two accordions side by side, a refresh/apply bar below,
    /// and a popup menu that copies, exports or details a group or variable.
    /// </summary>
    public class ParamsPageControl : PageControl
    {
        private ParamsPageViewModel _viewModel;

        public ParamsPageControl()
        {
            InitializeComponent();
            // With no view model set yet, these clicks do nothing.
            refreshApplyBar.RefreshClick += (s, e) => _viewModel?.Refresh();
            refreshApplyBar.ApplyClick += (s, e) => _viewModel?.Apply();
        }

        public ParamsPageViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // There is no equality check: each non-null assignment builds the view again, even
                // for the same instance. Null clears PageId and builds nothing.
                _viewModel = value;
                PageId = _viewModel?.Id;

                if (_viewModel != null)
                    new ParamsPageBuilder().BuildParamsView(this);
            }
        }

        public AccordionControl LeftAccordion => leftAccordion;

        public AccordionControl RightAccordion => rightAccordion;

        /// <summary>
        /// Opens the popup menu at the given screen point; its buttons act on the given group or
        /// variable. Details are offered for variables only.
        /// </summary>
        public void ShowPopupMenu(Point point, DeviceData deviceData)
        {
            // Without a view model there is nothing to act on, so no menu opens.
            if (_viewModel == null)
                return;

            var menu = new PopupMenu { DetailsButtonVisible = deviceData is Variable };
            // AutoSize is off and the size is copied from the menu, so the host is exactly the
            // menu's size.
            var host = new ToolStripControlHost(menu) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = menu.Size };
            var dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(host);
            // The drop-down is not disposed when it closes: the message loop still reads it on the next click.

            menu.CopyAllClick += (s, e) => { dropDown.Close(); _viewModel.CopyAllToClipboard(deviceData); };
            menu.CopyValuesClick += (s, e) => { dropDown.Close(); _viewModel.CopyValuesToClipboard(deviceData); };
            menu.ExcelClick += (s, e) => { dropDown.Close(); _viewModel.ExportExcel(deviceData); };
            menu.DetailsClick += (s, e) => { dropDown.Close(); _viewModel.ShowDetails(deviceData); };

            // point is in screen coordinates.
            dropDown.Show(point);
        }

        #region Windows Form Designer generated code

        private AccordionControl leftAccordion;
        private AccordionControl rightAccordion;
        private TableLayoutPanel tablePanel;
        private RefreshApplyBar refreshApplyBar;

        /// <summary>
        /// Two equal columns hold the accordions in one full-height row, and the refresh/apply bar
        /// sits docked at the bottom, 42 high.
        /// </summary>
        private void InitializeComponent()
        {
            tablePanel = new TableLayoutPanel();
            leftAccordion = new AccordionControl();
            rightAccordion = new AccordionControl();
            refreshApplyBar = new RefreshApplyBar();
            ((System.ComponentModel.ISupportInitialize)(leftAccordion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rightAccordion)).BeginInit();
            tablePanel.SuspendLayout();
            SuspendLayout();
            // 
            // tablePanel
            // 
            tablePanel.ColumnCount = 2;
            tablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tablePanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tablePanel.RowCount = 1;
            tablePanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tablePanel.Controls.Add(leftAccordion, 0, 0);
            tablePanel.Controls.Add(rightAccordion, 1, 0);
            tablePanel.Dock = DockStyle.Fill;
            tablePanel.Name = "tablePanel";
            // 
            // leftAccordion
            // 
            leftAccordion.Dock = DockStyle.Fill;
            leftAccordion.AllowItemSelection = false;
            leftAccordion.ExpandElementMode = ExpandElementMode.Multiple;
            leftAccordion.ScrollBarMode = ScrollBarMode.Auto;
            leftAccordion.Name = "leftAccordion";
            // 
            // rightAccordion
            // 
            rightAccordion.Dock = DockStyle.Fill;
            rightAccordion.AllowItemSelection = false;
            rightAccordion.ExpandElementMode = ExpandElementMode.Multiple;
            rightAccordion.ScrollBarMode = ScrollBarMode.Auto;
            rightAccordion.Name = "rightAccordion";
            // 
            // refreshApplyBar
            // 
            refreshApplyBar.ButtonSize = RefreshApplyButtonSize.Normal;
            refreshApplyBar.Dock = DockStyle.Bottom;
            refreshApplyBar.Height = 42;
            refreshApplyBar.Name = "refreshApplyBar";
            // 
            // ParamsPageControl
            // 
            Controls.Add(tablePanel);
            Controls.Add(refreshApplyBar);
            Name = "ParamsPageControl";
            Size = new Size(639, 541);
            ((System.ComponentModel.ISupportInitialize)(leftAccordion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rightAccordion)).EndInit();
            tablePanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
