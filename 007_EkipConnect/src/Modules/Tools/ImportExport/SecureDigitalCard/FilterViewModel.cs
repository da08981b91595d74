/*
 * Groups the time, analog and digital filter view models, each created once with this object and
 * exposed get-only, plus an Acquisition that outside code can read but only this class can set.
 */
using EkipConnect.Models.Storage.Titan;

namespace EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard
{
    public class FilterViewModel : ViewModelBase
    {
        public AcquisitionSector Acquisition { get; private set; }

        public FilterByTimeViewModel FilterByTime { get; } = new FilterByTimeViewModel();

        public FilterByAnalogViewModel FilterByAnalog { get; } = new FilterByAnalogViewModel();

        public FilterByDigitalViewModel FilterByDigital { get; } = new FilterByDigitalViewModel();

        public void SetAcquisition(AcquisitionSector acquisition)
        {
        }
    }
}
