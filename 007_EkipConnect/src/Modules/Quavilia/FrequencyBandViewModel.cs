/*
 * Edits the band settings in a DataCollector's configuration. The property is read from the device
 * on construction and written back only when every precondition holds; otherwise the first failing
 * precondition's message is shown as a warning.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.Quavilia;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;
using System.Linq;

namespace EkipConnect.Modules.Quavilia
{
    public class FrequencyBandViewModel : ViewModelBase
    {
        PreconditionCollection _preconditions = new PreconditionCollection();

        public FrequencyBandViewModel(DataCollector device)
        {
            Device = device;
            ReadAll();
            initPreconditions();
        }

        public DataCollector Device { get; }

        private void initPreconditions()
        {
            // The minimum frequency index may not exceed the maximum, and equal indexes pass.
            _preconditions.Add(new Precondition(true)
                .VerifiedIf(() => Device.Configuration.MinFrequencyIndex <= Device.Configuration.MaxFrequencyIndex)
                .IfNotVerifiedDisplay("Maximimum band frequency must be greater or equal to minimum band frequency."));
        }

        public void ReadAll()
        {
            Device.Configuration.ReadProperty(nameof(Device.Configuration.BandSettings));
        }

        public bool WriteAll()
        {
            // When a check fails, this returns false and writes nothing, showing only the first
            // failing message.
            if (_preconditions.Any(x => !x.Verified))
            {
                MessageService.ShowWarning(_preconditions.First(x => !x.Verified).Message);
                return false;
            }
            Device.Configuration.WriteProperty(nameof(Device.Configuration.BandSettings));
            return true;
        }
    }
}
