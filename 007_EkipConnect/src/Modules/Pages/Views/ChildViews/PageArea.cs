/*
 * Shows the page that the view model's SelectedPage points to, one page control at a time inside
 * panelContainer. Setting ViewModel binds SelectedPage one way to the PageControl property through
 * a converter that turns a Page into a control. The converter creates one control per page Id and
 * caches it in _pageControls for later reuse. Assigning PageControl swaps the panel content and
 * logs a telemetry event. Dispose releases every cached control.
 */
using System;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Services.Telemetering;

namespace EkipConnect.Modules.Pages.Views.ChildViews
{
    public class PageArea : UserControl
    {
        private PageAreaViewModel _viewModel;
        /// <summary>
        /// Holds page controls keyed by page Id. A control stays here after it is detached from the
        /// panel.
        /// </summary>
        private PageControlCollection _pageControls = new PageControlCollection();

        public PageArea()
        {
            InitializeComponent();
        }

        public PageAreaViewModel ViewModel
        {
            get { return _viewModel; }
            set 
            {
                _viewModel = value;

                onSetViewModel();
            }
        }

        public PageControlCollection PageControls
        {
            get { return _pageControls; }
        }

        public PageControl PageControl
        {
            get
            {
                // Returns null when the panel is empty or when its first child is not a
                // PageControl.
                if (panelContainer.Controls.Count == 0)
                    return null;

                return panelContainer.Controls[0] as PageControl;
            }
            set
            {
                loadControl(value);
            }
        }

        #region mvvm    

        private void onSetViewModel()
        {
            // A null view model creates no binding.
            if (_viewModel == null)
                return;

            bindView();            
        }

        private void bindView()
        {            
            DataBinder.SetBinding(this, "PageControl", _viewModel, "SelectedPage", BindingType.OneWay, (x)=>
            {
                return getPageControl((Page)x);
            }, null, DataSourceUpdateMode.OnPropertyChanged);            
        }

        /// <summary>
        /// A null page or null Id gives null, which empties the panel. Otherwise a control is built
        /// only on the first request for its Id. For example, selecting page A, then B, then A
        /// again creates two controls and shows A's original control the second time.
        /// </summary>
        private Control getPageControl(Page page)
        {
            if (page == null)
                return null;

            if (page.Id == null)
                return null;

            if (!_pageControls.Contains(page.Id))
            {
                var viewModel = createPageControl(page);

                if (viewModel != null)
                    _pageControls.Add(viewModel);
            }
            
            return _pageControls[page.Id];
        }

        /// <summary>
        /// Only ParamsPage and HistoryPage produce a control, and other page types give null. The
        /// child view model is looked up by page Id. If it is missing, ViewModel is never assigned;
        /// if it has another type, the as cast assigns null.
        /// </summary>
        private PageControl createPageControl(Page page)
        {                        
            if (page is ParamsPage)
            {
                var paramsPageControl = new ParamsPageControl();

                if (_viewModel.Children.Contains(page.Id))
                    paramsPageControl.ViewModel = _viewModel.Children[page.Id] as ParamsPageViewModel;

                return paramsPageControl;
            }
            else if (page is HistoryPage)
            {
                var historyPageControl = new HistoryPageControl();

                if (_viewModel.Children.Contains(page.Id))
                    historyPageControl.ViewModel = _viewModel.Children[page.Id] as HistoryPageViewModel;

                return historyPageControl;
            }
            
            return null;
        }

        #endregion

        private void loadControl(PageControl ctrl)
        {
            // Clear only detaches the old control, which stays in _pageControls for reuse.
            this.panelContainer.Controls.Clear();

            if (ctrl != null)
            {
                ctrl.Dock = DockStyle.Fill;

                this.panelContainer.Controls.Add(ctrl);

                Telemetry.TrackEvent("LoadPage", "PageId", ctrl.PageId);
            }
        }

        #region Designer

        private System.ComponentModel.IContainer components;

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();

                // Detached cached controls are no longer children of this control, so they are
                // disposed here explicitly.
                foreach (var control in _pageControls)
                    control.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #endregion

        #region Windows Form Designer generated code

        private DevExpress.XtraEditors.PanelControl panelContainer;

        private void InitializeComponent()
        {
            this.panelContainer = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContainer
            // 
            this.panelContainer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContainer.Location = new System.Drawing.Point(0, 0);
            this.panelContainer.Name = "panelContainer";
            this.panelContainer.Size = new System.Drawing.Size(639, 541);
            this.panelContainer.TabIndex = 4;
            // 
            // PageArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelContainer);
            this.Name = "PageArea";
            this.Size = new System.Drawing.Size(639, 541);
            ((System.ComponentModel.ISupportInitialize)(this.panelContainer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
