/*
 * Base control for configuration panels that passes info and error display to services and lets a
 * host show one editor. The constructor creates an information service bound to this control.
 * Setting SingleEditorName calls two virtual hooks that do nothing here, so subclasses decide what
 * hiding and showing mean.
 */
using EkipConnect.Services.Information;
using EkipConnect.Services.Validation;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public class configControl : ThemedControl
    {
        private InformationService _informationService;
        protected string _singleEditorName;

        public configControl()
        {
            initInfoService();
        }

        private void initInfoService()
        {
            _informationService = new InformationService(new InfoControlLargeImage(), this);
        }

        protected void showInfo(object viewModel, string propertyName, Control attachToControl)
        {
            _informationService.ShowInfo(viewModel, propertyName, attachToControl);
        }

        protected void showError(ErrorInfo errorInfo, Control attachToControl)
        {
            ValidationService.ShowError(errorInfo, attachToControl);
        }

        public bool ShowSingleEditor { get; set; }

        public string SingleEditorName
        {
            get { return _singleEditorName; }
            set
            {
                // Setting the same name again does nothing, so the hooks run only on a real
                // change.
                if (_singleEditorName != value)
                {
                    _singleEditorName = value;
                    // Hiding everything first leaves only the element tagged with the new name
                    // visible.
                    hideAllElements();
                    showElementByTag(_singleEditorName);
                }
            }
        }

        protected virtual void hideAllElements()
        {
        }

        protected virtual void showElementByTag(string tag)
        {
        }
    }
}
