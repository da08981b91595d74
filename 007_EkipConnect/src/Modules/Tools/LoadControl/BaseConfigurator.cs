/*
 * Base control for load-control configurator panels. Construction sets font-based autoscaling,
 * then builds one information service that pairs a large-image info control with this control.
 * Derived panels call showInfo to show help, either for a named view-model property next to a
 * given control or from a prepared options object.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using InfoOptions = EkipConnect.Services.Information.InfoOptions;

namespace EkipConnect.Modules.Tools.LoadControl
{
    public class BaseConfigurator : ThemedControl
    {
        private ViewModelBase _viewModel;

        private Services.Information.InformationService _informationService;

        private IContainer components;

        public ViewModelBase ViewModelBase
        {
            get
            {
                return _viewModel;
            }
            set
            {
                // A different reference is simply stored and nothing else happens, so no change
                // notification is raised.
                if (_viewModel != value)
                {
                    _viewModel = value;
                }
            }
        }

        public BaseConfigurator()
        {
            this.InitializeComponent();

            // The service is created once per instance, so both showInfo overloads rely on
            // construction having finished.
            initInfoService();
        }

        private void initInfoService()
        {
            _informationService = new Services.Information.InformationService(new InfoControlLargeImage(), this);
        }

        protected void showInfo(object viewModel, string propertyName, Control attachToControl)
        {
            _informationService.ShowInfo(viewModel, propertyName, attachToControl);
        }

        protected void showInfo(InfoOptions options)
        {
            _informationService.ShowInfo(options);
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not on a finalizer
            // pass.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }
    }
}
