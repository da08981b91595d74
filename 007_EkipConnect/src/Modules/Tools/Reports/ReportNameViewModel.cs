/*
 * Holds a bindable report name whose changes are passed through ViewModelBase.SetProperty.
 */
namespace EkipConnect.Modules.Tools.Reports
{
    public class ReportNameViewModel: ViewModelBase
    {
        public ReportNameViewModel()
        {
        }

        private string _reportName;
        public string ReportName
        {
            get { return _reportName; }
            set { SetProperty(ref _reportName, value); }
        }

    }
}
