/*
 * Hosts the help page in an embedded Chromium browser below a 24-pixel strip holding a pop-out
 * link. The ViewModel setter copies ShowPopoutButton once and binds PageAddress one way, so each
 * address the view model publishes is loaded by the PageAddress setter. The link passes the
 * current address to the view model's PopOutForm.
 */
using System.Drawing;
using System.Windows.Forms;
using CefSharp.WinForms;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The online help: the page at PageAddress in the embedded browser and, unless this is
    /// already the pop-out window, a link that opens the page in a window of its own.
    /// </summary>
    public class HelpView : ModuleBase
    {
        private HelpViewModel _viewModel;
        private string _pageAddress;
        private ChromiumWebBrowser browser;
        private PanelControl panelTop;
        private HyperlinkLabelControl lblPopout;

        public HelpView()
        {
            InitializeComponent();
            Caption = "Help";
            // The null-conditional call means a click before any view model is set does nothing.
            lblPopout.HyperlinkClick += (s, e) => _viewModel?.PopOutForm(PageAddress);
        }

        public HelpViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel == null)
                {
                    return;
                }
                ShowPopoutButton = _viewModel.ShowPopoutButton;
                DataBinder.SetBinding(this, nameof(PageAddress), _viewModel, nameof(HelpViewModel.PageAddress), BindingType.OneWay);
            }
        }

        /// <summary>
        /// Setting it loads the page; setting the same address again reloads it.
        /// </summary>
        public string PageAddress
        {
            get { return _pageAddress; }
            set
            {
                _pageAddress = value;
                // Null or empty addresses are stored but leave the browser on its current page.
                if (!string.IsNullOrEmpty(value))
                {
                    browser.Load(value);
                }
            }
        }

        public bool ShowPopoutButton
        {
            // Hiding the top panel hides the link with it, and the browser then fills the freed
            // space.
            get { return panelTop.Visible; }
            set { panelTop.Visible = value; }
        }

        protected override void ApplyTheme(Theme theme)
        {
            lblPopout.Appearance.LinkColor = theme.Color;
        }

        private void InitializeComponent()
        {
            browser = new ChromiumWebBrowser();
            panelTop = new PanelControl();
            lblPopout = new HyperlinkLabelControl();
            SuspendLayout();
            browser.Dock = DockStyle.Fill;
            browser.Name = "browser";
            lblPopout.Dock = DockStyle.Right;
            lblPopout.Name = "lblPopout";
            lblPopout.Text = "<href>Open in a new window</href>";
            panelTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelTop.Dock = DockStyle.Top;
            panelTop.Height = 24;
            panelTop.Name = "panelTop";
            panelTop.Controls.Add(lblPopout);
            Controls.Add(browser);
            Controls.Add(panelTop);
            Name = "HelpView";
            Size = new Size(1000, 700);
            ResumeLayout(false);
        }
    }
}
