/*
 * Runs a two-page wizard. The first page holds one combo per Predict selector plus a Next button,
 * and the second is a PageTransfer. Assigning ViewModel builds the combos, binds each one two-way
 * to its view-model property and refills its choices when another property changes. Next checks
 * CanPredict, copies the choices onto the transfer page and advances. Transfer hides its button
 * and awaits the view model, while progress, message and image follow through one-way bindings.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.EkipUP
{
    /// <summary>
    /// Ekip Up Predict dialog: a first page picks version, family, standard, breaker, performance
    /// level, poles and rated current from the PredictItems.json choices, and PageTransfer writes the
    /// matching contact-wear and instantaneous settings through PredictUpViewModel.Transfer.
    /// </summary>
    public class PredictUpWizard : ThemedControl
    {
        private PredictUpViewModel _viewModel;
        private WizardControl wizardControl1;
        /// <summary>
        /// Both pages exist before InitializeComponent runs, so it can put layoutParams on the
        /// first one.
        /// </summary>
        private PageBase _paramsPage = new PageBase();
        private PageTransfer _transferPage = new PageTransfer();
        private LayoutControl layoutParams;

        public PredictUpWizard()
        {
            InitializeComponent();
            initWizard();
        }

        public PredictUpViewModel ViewModel
        {
            get => _viewModel;
            set
            {
                // Every assignment, even of the same instance, runs onSetViewModel, and each run
                // appends another set of combos and handlers.
                _viewModel = value;
                onSetViewModel();
            }
        }

        private void InitializeComponent()
        {
            wizardControl1 = new WizardControl { Dock = DockStyle.Fill, Name = "wizardControl1", CloseEnabled = true };
            layoutParams = new LayoutControl { Dock = DockStyle.Fill, Name = "layoutParams" };
            _paramsPage.Controls.Add(layoutParams);
            Controls.Add(wizardControl1);
            Name = "PredictUpWizard";
            Size = new System.Drawing.Size(700, 560);
        }

        private void initWizard()
        {
            wizardControl1.Pages.AddRange(new WizardPage[] { _paramsPage, _transferPage });
            wizardControl1.PageIndex = 0;
            wizardControl1.Title = SharedLocals.EkipUpPredictWizard;
            // Outside a form ParentForm is null, and Close does nothing.
            wizardControl1.CloseClick += (s, e) => ParentForm?.Close();
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
                return;

            // One combo a selector, in the order the view model cascades them; each list is read
            // again when the selector above it changes.
            addSelector("Version", nameof(PredictUpViewModel.Version), () => Enum.GetValues(typeof(PredictUpVersion)));
            // Version offers every enum value, None included; the other lists are re-read from the
            // view model each time they refill.
            addSelector("Family", nameof(PredictUpViewModel.Family), () => _viewModel.FamilyCollection);
            addSelector("Standard", nameof(PredictUpViewModel.Standard), () => _viewModel.StandardCollection);
            addSelector("Breaker", nameof(PredictUpViewModel.Breaker), () => _viewModel.BreakerCollection);
            addSelector("Performance level", nameof(PredictUpViewModel.PerformanceLevel), () => _viewModel.PerformanceLevelCollection);
            addSelector("Poles", nameof(PredictUpViewModel.CbSize), () => _viewModel.CbSizeCollection);
            addSelector("Rated current", nameof(PredictUpViewModel.RatingCurrent), () => _viewModel.RatingCurrentCollection);
            var btnNext = new SimpleButton { Name = "btnNext", Text = "Next" };
            layoutParams.Root.AddItem(string.Empty, btnNext).TextVisible = false;
            btnNext.Click += (s, e) =>
            {
                // When CanPredict is false, the page stays as it is and shows no message.
                if (!_viewModel.CanPredict())
                    return;
                // The summary is filled before the page changes, so the transfer page shows it on
                // arrival.
                showSelection();
                wizardControl1.NextPage();
                // The focused button left with its page; the wizard keeps the focus, so Escape reaches it.
                Focus();
            };

            _transferPage.PreviousClick += (s, e) => wizardControl1.PreviousPage();
            _transferPage.NextClick += (s, e) => ParentForm?.Close();
            _transferPage.TransferClick += async (s, e) =>
            {
                // Hiding the button first keeps it from being clicked again while the transfer
                // runs. ConfigureAwait(true) resumes on the UI thread for the visibility changes.
                // If Transfer throws, those lines do not run.
                _transferPage.TransferVisible = false;
                await _viewModel.Transfer().ConfigureAwait(true);
                _transferPage.NavigationVisible = _transferPage.NextVisible = true;
            };
            DataBinder.SetBinding(_transferPage, nameof(PageTransfer.ProgressVisible), _viewModel, nameof(PredictUpViewModel.ProgressVisible), BindingType.OneWay);
            DataBinder.SetBinding(_transferPage, nameof(PageTransfer.Progress), _viewModel, nameof(PredictUpViewModel.Progress), BindingType.OneWay);
            DataBinder.SetBinding(_transferPage, nameof(PageTransfer.CompletionMessage), _viewModel, nameof(PredictUpViewModel.CompletionMessage), BindingType.OneWay);
            DataBinder.SetBinding(_transferPage, nameof(PageTransfer.CompletionImage), _viewModel, nameof(PredictUpViewModel.CompletionImage), BindingType.OneWay);
        }

        /// <summary>
        /// Escape closes the wizard, except while the transfer writes.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A null view model compares as not true, so Escape still closes; only ProgressVisible
            // true blocks it. Returning true stops the key from going further.
            if (keyData == Keys.Escape && _viewModel?.ProgressVisible != true)
            {
                ParentForm?.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void addSelector(string caption, string propertyName, Func<IEnumerable> choices)
        {
            var combo = new ImageComboBoxEdit { Name = "cmb" + propertyName };
            // Refilling clears the items first. A null list leaves the combo empty. Enums show
            // their description and other values their ToString. Each item keeps the raw value, so
            // the binding can match it.
            Action fill = () =>
            {
                combo.Properties.Items.Clear();
                combo.Properties.Items.AddRange((choices() ?? new object[0]).Cast<object>()
                    .Select(x => new ImageComboBoxItem { Description = x is Enum en ? en.ToDescription() : x.ToString(), Value = x }).ToArray());
            };
            fill();
            // A change to any other property, the progress ones included, refills this combo; its
            // own property is skipped, so its items stay put while its value is set.
            _viewModel.PropertyChanged += (s, e) => { if (e.PropertyName != propertyName) fill(); };
            layoutParams.Root.AddItem(caption, combo);
            // OnPropertyChanged pushes each pick to the view model as soon as EditValue changes,
            // which in turn triggers the refills of the other combos.
            DataBinder.SetBinding(combo, "EditValue", _viewModel, propertyName, BindingType.TwoWay, null, null, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void showSelection()
        {
            _transferPage.Version = _viewModel.Version.ToDescription();
            _transferPage.Family = _viewModel.Family.ToDescription();
            _transferPage.Standard = _viewModel.Standard.ToDescription();
            // Breaker shows the view model's BreakerType rather than the enum's description.
            _transferPage.Breaker = _viewModel.BreakerType;
            _transferPage.PerformanceLevel = _viewModel.PerformanceLevel.ToDescription();
            _transferPage.CbSize = _viewModel.CbSize.ToDescription();
            _transferPage.RatingCurrent = _viewModel.RatingCurrent.ToDescription();
            _transferPage.TransferVisible = true;
            _transferPage.NavigationVisible = false;
        }

        protected override void ApplyTheme(Theme theme)
        {
            ThemeHelper.ApplyTheme(layoutParams.Root, theme);
        }
    }
}
