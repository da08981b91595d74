/*
 * Builds a scrolling options pane in code. A version header comes first; its labels, links and
 * progress bar follow the update view model through one-way bindings. Below it, one captioned page
 * per entry of the page-name table is stacked top to bottom by a running y offset. The constructor
 * wires the two links to the view model's check and install, and loads every page's options once.
 * Save writes every page, then reports whether a language change is waiting for a restart. The
 * pane owns the update view model and disposes it with itself.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EkipConnect.Modules.Options;
using EkipConnect.Modules.RightBar;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.DRAVEVIOLibrary;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The options pane: the program's version with its update check, download and install, then
    /// every options page (language and theme, data viewer, serial, TCP and Bluetooth scans),
    /// each loaded from the settings when shown and all saved together.
    /// </summary>
    public class OptionsControl : ThemedControl
    {
        /// <summary>
        /// Paired by index with _pageCaptions. InitializeComponent loops over this array's length
        /// and reads the caption at the same index, so both arrays must keep the same length and
        /// order.
        /// </summary>
        private static readonly string[] _pageNames =
        {
            nameof(GeneralOptions), nameof(DataViewerOptions), nameof(SerialScanOptions), nameof(TcpScanOptions), nameof(BluetoothScanOptions)
        };
        private static readonly string[] _pageCaptions = { "General", "Data viewer", "Serial scan", "TCP scan", "Bluetooth scan" };

        /// <summary>
        /// Filled by InitializeComponent in display order. The constructor, SaveOptions and Pages
        /// all walk this same list.
        /// </summary>
        private readonly List<OptionsPage> _pages = new List<OptionsPage>();
        private readonly DownloadEkipConnectViewModel _updateViewModel = new DownloadEkipConnectViewModel();
        private LabelControl lblVersion;
        private LabelControl lblUpdate;
        private HyperlinkLabelControl lblCheck;
        private HyperlinkLabelControl lblInstall;
        private ProgressBarControl progressDownload;
        private SimpleButton btnSave;
        private LabelControl lblSaved;
        private readonly List<LabelControl> _captions = new List<LabelControl>();

        public OptionsControl()
        {
            // Must come first: it creates the labels, links, progress bar and button that the
            // bindings and handlers below attach to.
            InitializeComponent();
            bindUpdate();
            lblCheck.HyperlinkClick += (s, e) => _updateViewModel.CheckForUpdate();
            lblInstall.HyperlinkClick += (s, e) => _updateViewModel.Install();
            // A description of more than one line moves the link and the pages below it down.
            lblUpdate.SizeChanged += (s, e) =>
            {
                // shift moves progressDownload to just below the description, or to its first-line
                // place (Top + 24). For example, with the label at 62 and the bar at 86, a
                // description 34 high gives max(102, 86) - 86 = 16, so every control from the bar
                // down moves 16. When the label shrinks back, shift turns negative and moves them
                // up again.
                int top = progressDownload.Top, shift = System.Math.Max(lblUpdate.Bottom + 6, lblUpdate.Top + 24) - top;
                foreach (Control control in Controls)
                    if (control.Top >= top) control.Top += shift;
            };
            btnSave.Click += (s, e) => SaveOptions();
            // Pages read their settings once, here, not each time the pane is shown.
            foreach (var page in _pages)
            {
                page.LoadOptions();
            }
        }

        public IEnumerable<OptionsPage> Pages => _pages;

        /// <summary>
        /// Saves every page and tells what was done; a language change waits for the next start.
        /// </summary>
        public void SaveOptions()
        {
            foreach (var page in _pages)
            {
                page.SaveOptions();
            }
            // The page loop ran first, so RestartNeeded reflects the save just made. Only
            // GeneralOptions pages are asked.
            lblSaved.Text = _pages.OfType<GeneralOptions>().Any(x => x.RestartNeeded)
                ? "Options saved. The new language shows at the next start."
                : "Options saved.";
            // A second line goes below the button: the pane scrolls to show it.
            ScrollControlIntoView(lblSaved);
        }

        private void bindUpdate()
        {
            // All bindings are one-way: the view model drives the header, and no control writes
            // back to it.
            DataBinder.SetBinding(lblUpdate, nameof(LabelControl.Text), _updateViewModel, nameof(DownloadEkipConnectViewModel.Description), BindingType.OneWay);
            DataBinder.SetBinding(lblCheck, nameof(Visible), _updateViewModel, nameof(DownloadEkipConnectViewModel.CheckVisible), BindingType.OneWay);
            DataBinder.SetBinding(progressDownload, nameof(Visible), _updateViewModel, nameof(DownloadEkipConnectViewModel.DownloadVisible), BindingType.OneWay);
            DataBinder.SetBinding(progressDownload, nameof(ProgressBarControl.EditValue), _updateViewModel.ProgressViewModel, nameof(Helpers.ProgressViewModel.Progress), BindingType.OneWay);
            DataBinder.SetBinding(lblInstall, nameof(Visible), _updateViewModel, nameof(DownloadEkipConnectViewModel.UpdateVisible), BindingType.OneWay);
            // Wrapping the text in href tags makes the hyperlink label show it as a clickable
            // link, as lblCheck's text is.
            DataBinder.SetBinding(lblInstall, nameof(LabelControl.Text), _updateViewModel, nameof(DownloadEkipConnectViewModel.UpdateText), BindingType.OneWay, x => $"<href>{x}</href>");
        }

        protected override void ApplyTheme(Theme theme)
        {
            // Both links and both ends of the progress bar take the theme colour, so the bar draws
            // in a single flat colour.
            lblCheck.Appearance.LinkColor = lblInstall.Appearance.LinkColor = theme.Color;
            progressDownload.Properties.StartColor = progressDownload.Properties.EndColor = theme.Color;
            ThemeHelper.ApplyTheme(btnSave, theme);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The view model is disposed only on an explicit Dispose, not from a finalizer.
                _updateViewModel.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places a caption at the caller's y and moves that y down 28 through ref, so the next
        /// control starts below it.
        /// </summary>
        private LabelControl caption(string text, ref int y)
        {
            var label = new LabelControl { Text = text, Location = new Point(10, y) };
            label.Appearance.Font = new Font("Helvetica Neue eText Pro Medium", 14f, GraphicsUnit.Pixel);
            _captions.Add(label);
            Controls.Add(label);
            y += 28;
            return label;
        }

        /// <summary>
        /// Traced layout: the header caption sits at 10, the version and check link at 38, the
        /// description at 62, and the bar and install link share 86 because the bindings show one
        /// or the other. The first page's caption falls at 116, and each page adds its height plus
        /// 16.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScroll = true;
            int y = 10;
            caption("Ekip Connect", ref y);
            lblVersion = new LabelControl { Name = "lblVersion", Location = new Point(10, y), Text = $"{SharedLocals.Version} {SoftwareUpdater.AppVersion}" };
            lblCheck = new HyperlinkLabelControl { Name = "lblCheck", Location = new Point(200, y), Text = "<href>" + SharedLocals.RightBarCheckLastVersion + "</href>" };
            y += 24;
            lblUpdate = new LabelControl { Name = "lblUpdate", Location = new Point(10, y), AutoSizeMode = LabelAutoSizeMode.Vertical, Width = 340 };
            y += 24;
            progressDownload = new ProgressBarControl { Name = "progressDownload", Bounds = new Rectangle(10, y, 340, 12), Visible = false };
            lblInstall = new HyperlinkLabelControl { Name = "lblInstall", Location = new Point(10, y), Visible = false };
            y += 30;
            Controls.AddRange(new Control[] { lblVersion, lblCheck, lblUpdate, progressDownload, lblInstall });

            for (int i = 0; i < _pageNames.Length; i++)
            {
                var page = OptionsControlFactory.Create(_pageNames[i]);
                caption(_pageCaptions[i], ref y);
                page.Location = new Point(10, y);
                Controls.Add(page);
                _pages.Add(page);
                y += page.Height + 16;
            }

            btnSave = new SimpleButton { Name = "btnSave", Text = "Save", Bounds = new Rectangle(10, y, 120, 32) };
            lblSaved = new LabelControl { Name = "lblSaved", Location = new Point(140, y + 8), AutoSizeMode = LabelAutoSizeMode.Vertical, Width = 210 };
            Controls.AddRange(new Control[] { btnSave, lblSaved });
            Name = "OptionsControl";
            Size = new Size(380, 700);
            ResumeLayout(false);
        }
    }
}
