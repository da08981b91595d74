using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Skins.XtraForm;
using EkipConnect.Modules.Bars;
using EkipConnect.Modules.BottomArea;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules
{
    /// <summary>
    /// The program's window: the left bar, the main area and, below it, the developer tools, each
    /// bound to its child of the ApplicationViewModel this form creates.
    /// </summary>
    public class MainForm : ThemedForm
    {
        private readonly ApplicationViewModel _viewModel;
        private BlackBar blackBar;
        private MainArea mainArea;
        private BottomAreaView bottomArea;
        private Splitter splitterBottom;

        public MainForm()
        {
            // The dialog, message and notification services take the main window as their owner
            // the first time they are used, which may already happen while the window is built.
            Program.MainForm = this;

            // Init sets the culture, so it runs before the localized controls are built.
            _viewModel = new ApplicationViewModel();
            _viewModel.Init();

            InitializeComponent();
            bindView();
        }

        public ApplicationViewModel ViewModel => _viewModel;

        /// <summary>
        /// MainFormPainter paints the caption above the left bar in the bar's colour, this wide.
        /// </summary>
        public int BlackBarWidth => blackBar.Width;

        public bool BottomAreaVisible
        {
            get { return bottomArea.Visible; }
            set { bottomArea.Visible = splitterBottom.Visible = value; }
        }

        private void bindView()
        {
            blackBar.ViewModel = _viewModel.BlackBar;
            mainArea.ViewModel = _viewModel.MainArea;
            bottomArea.ViewModel = _viewModel.BottomArea;

            DataBinder.SetBinding(this, nameof(BottomAreaVisible), _viewModel, nameof(ApplicationViewModel.BottomAreaVisible), BindingType.OneWay);

            // The caption above the bar follows the bar's width when it is expanded or collapsed.
            blackBar.SizeChanged += (s, e) => Invalidate(true);

            _viewModel.CheckForUpdateCompleted += (s, e) => _viewModel.Download();
            _viewModel.DownloadCompleted += (s, e) => _viewModel.Install();
        }

        protected override FormPainter CreateFormBorderPainter()
        {
            return new MainFormPainter(this, LookAndFeel);
        }

        /// <summary>
        /// What the view model leaves to the window once it is on screen: the notification banner
        /// and the right pane need it as their owner.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            NotificationManager.Initialize();
            _viewModel.LoadDescriptors();
            _viewModel.CheckIfRoleIsNearToExpire();
            _viewModel.CheckForUpdate();
        }

        /// <summary>
        /// Under Mono a dialog disables this form while it is open and enables it again as it
        /// closes, and the keyboard focus goes with the dialog, where keys (F12) no longer reach
        /// this form, so the main area takes it.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            if (Enabled && !ContainsFocus)
                mainArea.Focus();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _viewModel.Close();
            base.OnFormClosed(e);
        }

        /// <summary>
        /// F12 shows and hides the developer tools.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, Keys keyData)
        {
            if (keyData == Keys.F12)
            {
                _viewModel.ToggleDeveloperTools();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void InitializeComponent()
        {
            blackBar = new BlackBar();
            mainArea = new MainArea();
            bottomArea = new BottomAreaView();
            splitterBottom = new Splitter();
            SuspendLayout();
            //
            // mainArea
            //
            mainArea.Dock = DockStyle.Fill;
            mainArea.Name = "mainArea";
            //
            // splitterBottom
            //
            splitterBottom.Dock = DockStyle.Bottom;
            splitterBottom.Name = "splitterBottom";
            splitterBottom.Height = 4;
            //
            // bottomArea
            //
            bottomArea.Dock = DockStyle.Bottom;
            bottomArea.Name = "bottomArea";
            bottomArea.Height = 250;
            //
            // blackBar
            //
            blackBar.Dock = DockStyle.Left;
            blackBar.Name = "blackBar";
            //
            // MainForm
            //
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1280, 800);
            // The window opens over the whole screen (its working area), where the pages' two columns have room.
            Size = Screen.PrimaryScreen.WorkingArea.Size;
            MinimumSize = new Size(1024, 700);
            // Docked controls are laid out from the last added: the bar takes the left edge, the
            // developer tools the bottom of what is left, the main area the rest.
            Controls.Add(mainArea);
            Controls.Add(splitterBottom);
            Controls.Add(bottomArea);
            Controls.Add(blackBar);
            KeyPreview = true;
            Name = "MainForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ekip Connect";
            ResumeLayout(false);
        }
    }
}
