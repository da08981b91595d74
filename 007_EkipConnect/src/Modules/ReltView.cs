/*
 * Confirmation dialog body for configuring the RELT module: a localized prompt with OK and Cancel.
 * OK runs the view model's action. When the action returns true, OK shows a success notification
 * and closes the parent form with OK; when it returns false, the form stays open. Cancel closes
 * with Cancel and runs nothing. The handlers exist only after a non-null ViewModel is set.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;

namespace EkipConnect.Modules
{
    /// <summary>
    /// RELT dialog of the Emax 2 display devices: OK configures the RELT module through
    /// ReltViewModel and reports success; a refused action keeps the dialog open.
    /// </summary>
    public class ReltView : ThemedControl
    {
        #region Attributes

        private ReltViewModel _viewModel;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private LabelControl labelControl1;
        private SimpleButton btnOK;
        private SimpleButton btnCancel;
        #endregion

        #region Constructors

        public ReltView()
        {
            InitializeComponent();
        }
        #endregion

        #region Properties
        public ReltViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                onSetViewModel();
            }
        }
        #endregion

        #region Methods
        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutControl1" };
            Root = layoutControl1.Root;
            labelControl1 = new LabelControl { Name = "labelControl1", Text = SharedLocals.ConfigureReltModule };
            btnOK = new SimpleButton { Name = "btnOK", Text = "OK" };
            btnCancel = new SimpleButton { Name = "btnCancel", Text = "Cancel" };
            layoutControl1.Controls.AddRange(new Control[] { labelControl1, btnOK, btnCancel });
            Root.AddItem(string.Empty, labelControl1).TextVisible = false;
            Root.AddItem(string.Empty, btnOK).TextVisible = false;
            Root.AddItem(string.Empty, btnCancel).TextVisible = false;
            Controls.Add(layoutControl1);
            Name = "ReltView";
            Size = new System.Drawing.Size(590, 250);
        }

        private void onSetViewModel()
        {
            // Without a model no click handlers are attached, so neither button does anything.
            if (_viewModel == null)
            {
                return;
            }
            bindViewModel();
        }

        private void bindViewModel()
        {

            btnOK.Click += (s, e) =>
            {
                // The device action's boolean decides the outcome: false returns here with no
                // notification and no close.
                if (!_viewModel.ConfigureReltModule())
                    return;
                // The message is the prompt string, a space, then the success word, both in the
                // current language.
                NotificationService.ShowNotification(SharedLocals.ConfigureReltModule + " " + SharedLocals.Success, NotificationType.Success);
                // The result is set before Close so the caller of ShowDialog sees OK.
                ParentForm.DialogResult = DialogResult.OK;
                ParentForm.Close();
            };
            btnCancel.Click += (s, e) =>
            {
                ParentForm.DialogResult = DialogResult.Cancel;
                ParentForm.Close();
            };
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(Root, theme);
            ThemeHelper.ApplyTheme(btnCancel, theme, false);
            ThemeHelper.ApplyTheme(btnOK, theme, false);
        }
        #endregion
    }
}
