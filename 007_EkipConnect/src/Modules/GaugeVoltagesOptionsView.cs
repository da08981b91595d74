/*
 * Holds the voltage gauge view type and sets it through SetProperty, so bound views can follow a
 * change.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Modules
{
    public class GaugeVoltagesOptionsView : NotifyPropertyChangedBase
    {
        private GaugeVoltageViewType _viewType;

        public GaugeVoltageViewType ViewType 
        { 
            get => _viewType; 
            set => SetProperty(ref _viewType, value, nameof(ViewType)); 
        }
    }
}
