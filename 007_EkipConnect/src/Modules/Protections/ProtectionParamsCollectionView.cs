/*
 * Hosts one parameter page at a time, for the name selected in its view model. Assigning ViewModel
 * hooks its PropertyChanged, so a change of SelectedName reruns showSelected. That method clears
 * the host panel, builds the page through ProtectionParamsViewFactory the first time a name is
 * seen, caches it by name and docks it in. The close button only forwards to the view model's
 * Close.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EkipConnect.Modules.Protections
{
    /// <summary>
    /// Shows the parameter page of the selected protection; pages are built on first selection,
    /// and the close button hides the panel through the view model.
    /// </summary>
    public class ProtectionParamsCollectionView : UserControl
    {
        /// <summary>
        /// Pages built so far, by protection name; a page taken out of _host stays here and the
        /// same control is shown again when its name is next selected.
        /// </summary>
        private readonly Dictionary<string, ProtectionParamsView> _views = new Dictionary<string, ProtectionParamsView>();
        private readonly Panel _host = new Panel();
        private readonly Button _closeButton = new Button();
        private ProtectionParamsCollectionViewModel _viewModel;

        public ProtectionParamsCollectionView()
        {
            _host.Dock = DockStyle.Fill;
            _closeButton.Text = "X";
            _closeButton.Dock = DockStyle.Top;
            _closeButton.Height = 24;
            _closeButton.Click += (s, e) => _viewModel?.Close();
            Controls.Add(_host);
            // Added last, the button is docked first and takes the top strip, and the fill-docked
            // host gets the rest.
            Controls.Add(_closeButton);
        }

        public ProtectionParamsCollectionViewModel ViewModel
        {
            get { return _viewModel; }
            set
            {
                _viewModel = value;
                if (_viewModel != null)
                {
                    _viewModel.PropertyChanged += (s, e) =>
                    {
                        // Only SelectedName changes redraw; other property changes of the
                        // collection model are ignored.
                        if (e.PropertyName == nameof(ProtectionParamsCollectionViewModel.SelectedName))
                            showSelected();
                    };
                }
                // Called once right away, so a name selected before the model was assigned is
                // shown.
                showSelected();
            }
        }

        public string SelectedName
        {
            get { return _viewModel?.SelectedName; }
            set
            {
                if (_viewModel != null)
                    _viewModel.SelectedName = value;
            }
        }

        private void showSelected()
        {
            // The change may be raised on another thread, so the call is re-posted to the UI
            // thread before any control is touched.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(showSelected));
                return;
            }
            // Clearing comes first, so a null or unknown name leaves an empty host rather than the
            // previous page.
            _host.Controls.Clear();
            string name = _viewModel?.SelectedName;
            if (name == null || !_viewModel.ProtectionParamsViewModelCollection.Contains(name))
                return;

            ProtectionParamsView view;
            if (!_views.TryGetValue(name, out view))
            {
                // Example: selecting "I" builds its page here; selecting "L" and then "I" again
                // reuses the cached "I" page.
                view = ProtectionParamsViewFactory.CreateView(_viewModel.ProtectionParamsViewModelCollection[name]);
                view.Dock = DockStyle.Fill;
                _views[name] = view;
            }
            _host.Controls.Add(view);
        }
    }
}
