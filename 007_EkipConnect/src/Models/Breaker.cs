using System.Linq;

namespace EkipConnect.Models
{
    /// <summary>
    /// Base of the breaker trip units: a device with protection and warning sets.
    /// </summary>
    public abstract class Breaker : Device, IBreaker
    {
        protected Breaker()
        {
            ProtectionSets = new ProtectionSetCollection(this);
            WarningSets = new WarningSetCollection(this);
        }

        public ProtectionSetCollection ProtectionSets { get; }

        public WarningSetCollection WarningSets { get; }

        public string BreakerType => ModbusMap.DeviceInfo.BreakerType;

        public string TripUnitType => ModbusMap.DeviceInfo.TripUnitType;

        /// <summary>
        /// Trip of the first valid protection set; no trip when no set is valid.
        /// </summary>
        public virtual TripInfo GetTripInfo(string signalName, double amplitude)
        {
            var set = ProtectionSets.FirstOrDefault(x => x.IsValid);
            return set != null ? set.GetTripInfo(signalName, amplitude) : new TripInfo();
        }
    }
}
