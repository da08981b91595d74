/*
 * A themed control that hosts a Chromium browser filling the widget. Assigning a non-null view
 * model loads its Url.
 */
using EkipConnect.Helpers;
using EkipConnect.Services.Message;

namespace EkipConnect.Modules
{
    public partial class WidgetWeb : ThemedControl
    {
        private WidgetWebViewModel _viewModel;

        public WidgetWeb()
        {
            InitializeComponent();
            // CefSharp can raise LoadError off the UI thread, so the error message is marshalled
            // to the browser control's thread before it is shown.
            chromiumWebBrowser1.LoadError += (s, e) => ControlHelper.InvokeOnUiThreadIfRequired(chromiumWebBrowser1, () => { MessageService.ShowError(e.ErrorText); });
        }

        public WidgetWebViewModel ViewModel
        {
            get { return _viewModel; }
            // Assigning the same instance again does nothing. Assigning null keeps the page that
            // is already loaded.
            set
            {
                if (_viewModel != value)
                {
                    _viewModel = value;
                    onSetViewModel();
                }
            }
        }

        private void onSetViewModel()
        {
            if (_viewModel == null)
            {
                return;
            }

            initView();
            bindView();
        }

        private void initView()
        {
            chromiumWebBrowser1.Load(_viewModel.Url);
        }

        private void bindView()
        {
        }
    }
}
