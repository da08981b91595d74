/*
 * Hosts a five-page update wizard and drives it from a view model. The constructor fills the
 * wizard control and shows the first page. Assigning a non-null ViewModel binds page properties to
 * view model values and connects page buttons to navigation and view model operations. The normal
 * path is system info, user info, an update page shown while the view model's Update runs, a
 * restore page that awaits Restore, and a completion page whose OK synchronizes time and closes
 * the hosting form. View model change events tell the info and update pages to refresh.
 */
using System;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Firmware
{
    public partial class SystemUpdateWizard : UserControl
    {
        #region Fields...
        /// <summary>
        /// Stays null until the ViewModel setter runs, and nothing is bound before then.
        /// </summary>
        SystemUpdateViewModel _viewModel;
        //========================================================
        WizardControl wizardControl1;
        /// <summary>
        /// Created by field initializers, which run before the constructor body, so initPages can
        /// add them straight away.
        /// </summary>
        SystemInfoPage _systemInfoPage = new SystemInfoPage();
        UserInfoPage _userInfoPage = new UserInfoPage();
        SystemUpdatePage _systemUpdatePage = new SystemUpdatePage();
        RestoreSettingsPage _restoreSettingsPage = new RestoreSettingsPage();
        SystemCompletionPage _completionPage = new SystemCompletionPage();
        #endregion

        #region Constructors...
        /// <summary>
        /// The order matters: InitializeComponent creates wizardControl1, initPages needs it to add
        /// pages, and LoadPage(0) needs those pages present.
        /// </summary>
        public SystemUpdateWizard()
        {
            InitializeComponent();

            initPages();

            initSelectedPage();
        }
        #endregion

        #region Properies...
        public SystemUpdateViewModel ViewModel
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // A null value is stored but skips binding, so bindings made from an earlier view
                // model are left in place.
                _viewModel = value;
                onSetViewModel();
            }
        }
        //========================================================

        #endregion

        #region Protected methods...
        protected void initPages()
        {
            // The array order sets the page indexes: 0 is system info, 4 is completion. NextPage
            // and PreviousPage step through this order.
            wizardControl1.Pages.AddRange(new WizardPage[] {
                _systemInfoPage,
                _userInfoPage,
                _systemUpdatePage,
                _restoreSettingsPage,
                _completionPage });
        }
        #endregion

        #region Private methods...
        void initSelectedPage()
        {
            wizardControl1.LoadPage(0);
        }

        void onSetViewModel()
        {
            if(_viewModel == null)
            {
                return;
            }

            bindView();
        }

        /// <summary>
        /// Makes mostly one-way bindings from view model to pages. The update page's ShowNext is
        /// the inverse of Updating, which hides Next while an update runs. SyncTime is the only
        /// two-way binding.
        /// </summary>
        void bindView()
        {
            //========================================================
            DataBinder.SetBinding(
                wizardControl1, nameof(wizardControl1.Title),
                _viewModel, nameof(_viewModel.Title),
                BindingType.OneWay);
            //========================================================
            DataBinder.SetBinding(
                _systemInfoPage, 
                nameof(_systemInfoPage.AllowModuleSelection),
                _viewModel, nameof(_viewModel.AllowModuleSelection),
                    BindingType.OneWay);
            //========================================================
            DataBinder.SetBinding(
                _systemUpdatePage,
                nameof(_systemUpdatePage.Caption),
                _viewModel, nameof(_viewModel.UpdateText),
                BindingType.OneWay);
            //========================================================
            DataBinder.SetBinding(
                _systemUpdatePage, 
                nameof(_systemUpdatePage.ShowNext),
                _viewModel, nameof(_viewModel.Updating),
                    BindingType.OneWay, (x)=> { return !((bool)x); });
            //========================================================
            _restoreSettingsPage.CompareInfoCollection = _viewModel.CompareInfoCollection;
            //========================================================
            DataBinder.SetBinding(
                _restoreSettingsPage,
                nameof(_restoreSettingsPage.Progress),
                _viewModel.RestoreProgress, nameof(_viewModel.RestoreProgress.Progress),
                BindingType.OneWay);
            //========================================================
            DataBinder.SetBinding(
                _completionPage, 
                nameof(_completionPage.Description),
                _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.CompletionKind),
                    BindingType.OneWay, (x)=> 
                    {
                        // Error and Success get their own text; any other kind falls through to
                        // the warning text.
                        switch((CompletionKind)x)
                        {
                            case CompletionKind.Error: return "System update error.";
                            case CompletionKind.Success: return "System update success.";
                        }
                        return "System update warning.";
                    });
            DataBinder.SetBinding(
                _completionPage,
                nameof(_completionPage.CompletionKind),
                _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.CompletionKind),
                    BindingType.OneWay);
            DataBinder.SetBinding(
                _completionPage,
                nameof(_completionPage.Message),
                _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.Message),
                    BindingType.OneWay);
            DataBinder.SetBinding(
                _completionPage,
                nameof(_completionPage.ShowLogVisible),
                _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.ShowLogVisible),
                    BindingType.OneWay);
            DataBinder.SetBinding(
                _completionPage,
                nameof(_completionPage.ShowWarningsVisible),
                _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.ShowWarningsVisible),
                    BindingType.OneWay);
            // The time sync option shows only when the kind is Success.
            DataBinder.SetBinding(
                _completionPage,
                nameof(_completionPage.SyncTimeVisible),
                _viewModel.CompletionInfo, nameof(_viewModel.CompletionInfo.CompletionKind),
                    BindingType.OneWay, (x) => { return (CompletionKind)x == CompletionKind.Success; });
            // TwoWay lets edits made on the completion page flow back into the view model's
            // SyncTime.
            DataBinder.SetBinding(
                _completionPage,
                nameof(_completionPage.SyncTime),
                _viewModel, nameof(_viewModel.SyncTime),
                BindingType.TwoWay);
            //========================================================
            _systemInfoPage.NextClick += (s, e) => { wizardControl1.NextPage(); };
            _systemInfoPage.CancelClick += (s, e) => { close(); };
            //-------------------------------------
            _userInfoPage.PreviousClick += (s, e) => { wizardControl1.PreviousPage(); };
            // If CanUpdate returns false, the handler does nothing and the wizard stays on the
            // user info page.
            _userInfoPage.NextClick += async (s, e) => 
            {
                if(_viewModel.CanUpdate())
                {
                    // Moves to the update page first, so its bound progress is visible while
                    // Update runs.
                    wizardControl1.NextPage();
                    // Resuming on the captured context brings the next NextPage call back to the
                    // UI thread. After the update finishes, the wizard moves on to restore
                    // settings without a click on the update page.
                    await _viewModel.Update().ConfigureAwait(continueOnCapturedContext: true);
                    wizardControl1.NextPage();
                }
            };
            //-------------------------------------
            _systemUpdatePage.NextClick += (s, e) => { wizardControl1.NextPage(); };
            _restoreSettingsPage.NextClick += async (s, e) => 
            {
                // The restore page stays visible until Restore completes, and only then does the
                // completion page show.
                await _viewModel.Restore().ConfigureAwait(continueOnCapturedContext: true);
                wizardControl1.NextPage();
            };
            _completionPage.OkClick += (s, e) => 
            {
                // Time synchronization runs before the form closes, so it uses whatever SyncTime
                // holds at OK time.
                _viewModel.SynchronizeTime();
                close(); 
            };
            _completionPage.ShowLogClick += (s, e) => { _viewModel.ShowLog(); };
            _completionPage.ShowWarningsClick += (s, e) => { _viewModel.ShowWarnings(); };

            //========================================================
            _systemInfoPage.ModuleUpdaterCollection = _viewModel.ModuleUpdaterCollection;
            // The page receives the view model's collection and is told to redraw whenever the
            // view model reports a change.
            _viewModel.ModuleInfoCollectionChanged += (s, e) => { _systemInfoPage.RefreshData(); };
            //========================================================
            _systemUpdatePage.UpdateActions = _viewModel.UpdateActions;
            // Status, waiting and text changes on update actions all lead to the same full page
            // refresh.
            _viewModel.ActionStatusChanged += (s, e) => { _systemUpdatePage.RefreshData(); };
            _viewModel.ActionWaitingChanged += (s, e) => { _systemUpdatePage.RefreshData(); };
            _viewModel.ActionTextChanged += (s, e) => { _systemUpdatePage.RefreshData(); };
            //========================================================
        }

        void close()
        {
            // If the control is not hosted in a form, ParentForm is null and nothing closes.
            ParentForm?.Close();
        }
        #endregion

        #region Event handlers...
        private void wizardControl1_CloseClick(object sender, EventArgs e)
        {
            // The wizard's own close button behaves like the Cancel button on the first page.
            close();
        }
        #endregion
    }
}
