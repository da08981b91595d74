/*
 * Shows a device as a navigator docked left at 300 pixels, a splitter, and a page area filling the
 * rest. Setting ViewModel passes its PageNavigator and PageArea parts to the two child controls.
 */
using System.Windows.Forms;
using EkipConnect.Modules.Pages.Views.ChildViews;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Classic view of a device: the descriptor's page tree on the left, the selected page's
    /// variables on the right.
    /// </summary>
    public class PagesView : ModuleBase
    {
        private PagesViewModel _viewModel;
        private PageNavigator pageNavigator;
        private PageArea pageArea;
        private Splitter splitter;

        public PagesView()
        {
            InitializeComponent();
        }

        public override string Caption => SharedLocals.ClassicView;

        public PagesViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                // Assigning the same instance again does nothing, so the children are not rebound.
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            // Setting null leaves both children with the view models they already had.
            if (_viewModel == null)
                return;
            pageNavigator.ViewModel = _viewModel.PageNavigator;
            pageArea.ViewModel = _viewModel.PageArea;
        }

        private void InitializeComponent()
        {
            pageNavigator = new PageNavigator();
            pageArea = new PageArea();
            splitter = new Splitter();
            SuspendLayout();
            pageNavigator.Dock = DockStyle.Left;
            pageNavigator.Name = "pageNavigator";
            pageNavigator.Width = 300;
            splitter.Dock = DockStyle.Left;
            pageArea.Dock = DockStyle.Fill;
            pageArea.Name = "pageArea";
            // Fill first, so the docked left parts take their room before it.
            Controls.Add(pageArea);
            Controls.Add(splitter);
            Controls.Add(pageNavigator);
            Name = "PagesView";
            Size = new System.Drawing.Size(1000, 700);
            ResumeLayout(false);
        }
    }
}
