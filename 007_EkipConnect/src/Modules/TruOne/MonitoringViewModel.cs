/*
 * Builds the TruOne monitoring page from three child pages (measures, status warnings and events),
 * each made from the same device.
 */
using EkipConnect.Models;
using EkipConnect.Models.TruOne;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using System.Windows.Forms;

namespace EkipConnect.Modules.TruOne
{
    public class MonitoringViewModel : MonitoringViewModelBase
    {
        private readonly TruOneBase _truOne;

        public MonitoringViewModel(TruOneBase truOne)
            : base(truOne)
        {
            _truOne = truOne;
            initChildViewModels();
        }

        private void initChildViewModels()
        {
            // Clearing first leaves the list holding only these three, whatever it held before.
            Children.Clear();
            Children.Add(new MeasuresViewModel(_truOne) { Id = "Measures", Caption = SharedLocals.Measures });
            Children.Add(new WarningViewModelTruOne(_truOne) { Id = "Status", Caption = SharedLocals.Status });
            Children.Add(new EventsViewModel(_truOne) { Id = "Events", Caption = SharedLocals.Events });

            // Raised once, after all three adds, rather than after each one.
            riseChildrenCollectionChanged();
        }
    }
}
