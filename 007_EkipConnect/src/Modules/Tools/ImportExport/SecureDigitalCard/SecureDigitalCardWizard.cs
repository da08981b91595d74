/*
 * Hosts a three-step wizard (card, acquisition, filter) and binds its pages to a view model.
 * Assigning ViewModel fills each page's data and links page events to view-model calls. Picking a
 * card loads that card's acquisitions and moves on. Picking an acquisition hands it to the filter
 * step and moves on. The view model can also raise NextPage, PreviousPage and ClosePage to drive
 * the wizard itself.
 */
namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    /// <summary>
    /// Provides a component representing a SecureDigitalCard module's View.
    /// </summary>
    public class SecureDigitalCardWizard : ThemedControl
    {
        /// <summary>
        /// Stays null until ViewModel is assigned; bindView only runs once it holds a value.
        /// </summary>
        private SecureDigitalCardViewModel _viewModel;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWizard.WizardControl wizardControl1;
        /// <summary>
        /// The pages are built when the field is initialised, before the constructor body runs, so
        /// initPages can add them at once.
        /// </summary>
        private readonly CardPage _cardPage = new CardPage();
        private readonly AcquisitionPage _acquisitionPage = new AcquisitionPage();
        private readonly FilterPage _filterPage = new FilterPage();

        /// <summary>
        /// Initializes a new instance of the <see cref="SecureDigitalCardWizard"/> class.
        /// </summary>
        public SecureDigitalCardWizard()
        {
            // The order matters: InitializeComponent creates wizardControl1, which initPages
            // needs, and the page index can only be set once the pages exist.
            this.InitializeComponent();
            this.initPages();
            // InitializeComponent leaves PageIndex at -1 (no page), so the wizard starts on the
            // card page here.
            this.initSelectedPage();
            this.initHandlers();
        }

        /// <summary>
        /// Gets or sets the <see cref="SecureDigitalCardViewModel"/> that provides a data context for the underlying View.
        /// </summary>
        public SecureDigitalCardViewModel ViewModel
        {
            get
            {
                return this._viewModel;
            }

            set 
            {
                this._viewModel = value;
                // A null assignment returns early, so the pages keep whatever data they were last
                // bound to.
                onSetViewModel();
            }
        }
        
        /// <summary>
        /// Инициализация страниц.
        /// </summary>
        protected void initPages()
        {
            wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.WizardPage[] {
               this._cardPage,
               this._acquisitionPage,
               this._filterPage});
        }

        /// <summary>
        /// Инициализация выбранной страницы.
        /// </summary>
        private void initSelectedPage()
        {
            wizardControl1.PageIndex = 0;
        }

        /// <summary>
        /// Инициализация обработчиков событий.
        /// </summary>
        private void initHandlers()
        {
        }

        /// <summary>
        /// Обработчик события на установку модели представления.
        /// </summary>
        protected void onSetViewModel()
        {
            if (this._viewModel == null)
            {
                return;
            }

            bindView();
        }

        /// <summary>
        /// Связывает вид с моделью представления.
        /// </summary>
        private void bindView()
        {
            // The card and acquisition pages read their lists straight from the view model's
            // collections.
            this._cardPage.DataSource = this._viewModel.Card.CardCollection;
            this._acquisitionPage.DataSource = this._viewModel.Acquisition.AcquisitionCollection;

            this._filterPage.FilterByAnalog.Events = this._viewModel.Filter.FilterByAnalog.Events;
            this._filterPage.FilterByDigital.Events = this._viewModel.Filter.FilterByDigital.Events;

            // бинд событий
            this._viewModel.NextPage += (s, e) => wizardControl1.NextPage();
            this._viewModel.PreviousPage += (s, e) => wizardControl1.PreviousPage();
            this._viewModel.ClosePage += (s, e) => wizardControl1.ClosePage();
            this._cardPage.UpdateClick += (s, e) => { this._viewModel.Card.Update(); };

            // The card index is copied to the view model first, then that card's acquisitions are
            // loaded into the acquisition model, and only then does the wizard move forward.
            this._cardPage.ItemSelected += (s, e) =>
            {
                this._viewModel.Card.SelectedIndex = this._cardPage.SelectedIndex;
                this._viewModel.Acquisition.SetAcquisitions(this._viewModel.Card.GetSelectedAcquisitions());
                wizardControl1.NextPage();
            };

            // Same pattern for the second step: store the index, pass the chosen acquisition to
            // the filter model, then advance to the filter page.
            this._acquisitionPage.ItemSelected += (s, e) =>
            {
                this._viewModel.Acquisition.SelectedIndex = this._acquisitionPage.SelectedIndex;
                this._viewModel.Filter.SetAcquisition(this._viewModel.Acquisition.GetSelectedAcquisition());
                wizardControl1.NextPage();
            };

            // The search buttons on both filter panels call Search on the matching filter model.
            this._filterPage.FilterByAnalog.SearchClick += (s, e) => { this._viewModel.Filter.FilterByAnalog.Search(); };
            this._filterPage.FilterByDigital.SearchClick += (s, e) => { this._viewModel.Filter.FilterByDigital.Search(); };
        }

        private void wizardControl1_CloseClick(object sender, System.EventArgs e)
        {
            // If the control is not placed on a form, ParentForm is null and nothing closes.
            this.ParentForm?.Close();
        }

        protected override void ApplyTheme(Theme theme)
        {
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // class disposes here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.SuspendLayout();
            // 
            // wizardControl1
            // 
            this.wizardControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.wizardControl1.Appearance.Options.UseBackColor = true;
            this.wizardControl1.CloseEnabled = true;
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Location = new System.Drawing.Point(0, 0);
            this.wizardControl1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.PageIndex = -1;
            this.wizardControl1.Size = new System.Drawing.Size(975, 603);
            this.wizardControl1.TabIndex = 1;
            this.wizardControl1.Title = "SECURE DIGITAL CARD";
            this.wizardControl1.CloseClick += new System.EventHandler(this.wizardControl1_CloseClick);
            // 
            // SecureDigitalCardWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wizardControl1);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SecureDigitalCardWizard";
            this.Size = new System.Drawing.Size(975, 603);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
