/*
 * Abstract view model base that adds only a settable display caption.
 */
using DevExpress.Mvvm;
namespace EkipConnect.Modules {
    public abstract class MonitoringChildViewModel : ViewModelBase {

        public string Caption { get; set; }
    }
}
