/*
 * Shows one scan channel as a tile and turns its clicks into requests. Scan sends a
 * ScanInfoMessage with the view model's Id on the default messenger. Configure builds the options
 * page named by OptionsControlName, loads it, shows it with OK and Cancel, and saves it only on
 * OK. Cancel calls CancelScan. Once a view model is set, the progress bar and cancel link follow
 * its ProgressVisible and Progress through one-way bindings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Mvvm;
using DevExpress.XtraEditors;
using EkipConnect.Modules.Options;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;

namespace EkipConnect.Modules
{
    /// <summary>
    /// One way of finding devices on the scan page (programming key, serial, Bluetooth, TCP): its
    /// image and name, the scan button, the link to its options page and the progress of a running
    /// scan. The scan button asks ScanViewModel, through a ScanInfoMessage, to scan this channel.
    /// </summary>
    public class ScanChannelView : ThemedControl
    {
        private ScanChannelViewModel _viewModel;
        private PictureEdit pictureImage;
        private LabelControl labelCaption;
        private SimpleButton btnScan;
        private HyperlinkLabelControl lblConfigure;
        private ProgressBarControl progressBar;
        private HyperlinkLabelControl lblCancel;

        public ScanChannelView()
        {
            InitializeComponent();
            // Handlers read _viewModel at click time, so they follow a view model set later and do
            // nothing while it is null.
            btnScan.Click += (s, e) => scan();
            lblConfigure.HyperlinkClick += (s, e) => configure();
            lblCancel.HyperlinkClick += (s, e) => _viewModel?.CancelScan();
        }

        public ScanChannelViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                // Bindings are made only for a non-null view model.
                if (_viewModel != null)
                {
                    bindView();
                }
            }
        }

        public Image Image
        {
            get { return pictureImage.Image; }
            set { pictureImage.Image = value; }
        }

        public override string Text
        {
            get { return labelCaption.Text; }
            set { labelCaption.Text = value; }
        }

        public bool ScanEnabled
        {
            get { return btnScan.Enabled; }
            set { btnScan.Enabled = value; }
        }

        public bool ConfigureVisible
        {
            get { return lblConfigure.Visible; }
            set { lblConfigure.Visible = value; }
        }

        /// <summary>
        /// The options page, by its class name in EkipConnect.Modules.Options, that the configure
        /// link opens.
        /// </summary>
        public string OptionsControlName { get; set; }

        public float ProgressValue
        {
            get { return progressBar.Position; }
            // Position is an integer, so a fractional progress such as 42.9 shows as 42.
            set { progressBar.Position = (int)value; }
        }

        public bool ProgressVisible
        {
            get { return progressBar.Visible; }
            // The cancel link is shown exactly while the progress bar is.
            set { progressBar.Visible = lblCancel.Visible = value; }
        }

        private void bindView()
        {
            DataBinder.SetBinding(this, nameof(ProgressVisible), _viewModel, nameof(ScanChannelViewModel.ProgressVisible), BindingType.OneWay);
            // Progress is converted with Convert.ToSingle to fit the float ProgressValue.
            DataBinder.SetBinding(this, nameof(ProgressValue), _viewModel, nameof(ScanChannelViewModel.Progress), BindingType.OneWay, x => Convert.ToSingle(x));
        }

        private void scan()
        {
            if (_viewModel != null)
            {
                // The channel is named by the view model's Id; the receiver of the message chooses
                // what to scan.
                Messenger.Default.Send(new ScanInfoMessage { ChannelName = _viewModel.Id });
            }
        }

        private void configure()
        {
            var page = OptionsControlFactory.Create(OptionsControlName);
            // An unknown or empty page name yields no page, and the link then does nothing.
            if (page == null)
            {
                return;
            }
            page.LoadOptions();
            // The tile caption titles the dialog; on Cancel, SaveOptions is not called and the
            // edits are dropped.
            if (MessageService.ShowUserControl(page, Text, "OK,Cancel") == DialogResult.OK)
            {
                page.SaveOptions();
            }
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(btnScan, theme);
            lblConfigure.Appearance.LinkColor = lblCancel.Appearance.LinkColor = theme.Color;
            // Both ends get the same colour, so the bar is drawn in one solid theme colour.
            progressBar.Properties.StartColor = progressBar.Properties.EndColor = theme.Color;
        }

        private void InitializeComponent()
        {
            pictureImage = new PictureEdit();
            labelCaption = new LabelControl();
            btnScan = new SimpleButton();
            lblConfigure = new HyperlinkLabelControl();
            progressBar = new ProgressBarControl();
            lblCancel = new HyperlinkLabelControl();
            SuspendLayout();
            pictureImage.Bounds = new Rectangle(0, 10, 64, 64);
            pictureImage.Name = "pictureImage";
            pictureImage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            pictureImage.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            pictureImage.BackColor = Color.Transparent;
            labelCaption.Location = new Point(76, 12);
            labelCaption.Name = "labelCaption";
            labelCaption.Appearance.Font = new Font("Helvetica Neue eText Pro Medium", 14f, GraphicsUnit.Pixel);
            btnScan.Bounds = new Rectangle(76, 40, 120, 32);
            btnScan.Name = "btnScan";
            btnScan.Text = SharedLocals.Connect;
            lblConfigure.Location = new Point(210, 48);
            lblConfigure.Name = "lblConfigure";
            lblConfigure.Text = "<href>" + SharedLocals.Configuration + "</href>";
            progressBar.Bounds = new Rectangle(76, 80, 200, 12);
            progressBar.Name = "progressBar";
            progressBar.Visible = false;
            lblCancel.Location = new Point(284, 78);
            lblCancel.Name = "lblCancel";
            lblCancel.Text = "<href>" + SharedLocals.Cancel + "</href>";
            lblCancel.Visible = false;
            Controls.AddRange(new Control[] { pictureImage, labelCaption, btnScan, lblConfigure, progressBar, lblCancel });
            Name = "ScanChannelView";
            Size = new Size(440, 110);
            ResumeLayout(false);
        }
    }
}
