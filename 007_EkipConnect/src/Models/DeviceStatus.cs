using EkipConnect.Services.Communication;
using EkipConnect.Services.Logging;

namespace EkipConnect.Models
{
    /// <summary>
    /// Contiene lo stato del dispositivo a cui EkipConnect è connesso. Le variabili di questa classe ne segnalano lo
    /// stato di funzionamento. Es: se WithTripArmed è true il dispositivo ha l'armamento di sgancio attivo.
    /// <para />
    /// Le variabili di questa classe possono cambiare col tempo.
    /// </summary>
    public class DeviceStatus : DeviceData, IReadable
    {
        private bool _inAlarm;
        private bool _winking;
        private BreakerBusStatus _busStatus;

        public DeviceStatus()
        {
            VariableGroup = new VariableGroup { Parent = this };
            RuleGroup = new RuleGroup { Parent = this };
        }

        public RuleGroup RuleGroup { get; private set; }

        public VariableGroup VariableGroup { get; private set; }

        /// <summary>
        /// Verificato quando il dispositivo è in stato di allarme (per uno o più motivi)
        /// </summary>
        public bool InAlarm
        {
            get => _inAlarm;
            set => SetProperty(ref _inAlarm, value);
        }

        /// <summary>
        /// Verificato quando il dispositivo è con la spia rossa lampeggiante
        /// </summary>
        public bool Winking
        {
            get => _winking;
            set => SetProperty(ref _winking, value);
        }

        /// <summary>
        /// Verificato quando l'interruttore ha l'armamento di sgancio attivo
        /// </summary>
        public BreakerBusStatus BusStatus
        {
            get => _busStatus;
            set => SetProperty(ref _busStatus, value);
        }

        public bool Read()
        {
            // && short-circuits: when the rule read fails, the variable group is not read at all,
            // yet the rule states below are still copied.
            var success = RuleGroup.Read() && VariableGroup.Read();

            var alarmRule = RuleGroup.GetRuleByTag("ALARM_STATUS");
            if (alarmRule != null)
            {
                InAlarm = alarmRule.Verified;
            }

            var winkRule = RuleGroup.GetRuleByTag("WINK_STATUS");
            if (winkRule != null)
            {
                Winking = winkRule.Verified;
            }

            // A map without BUS_STATUS gives Undefined, which is distinct from Local.
            var busRule = RuleGroup.GetRuleByTag("BUS_STATUS");
            if (busRule == null)
            {
                BusStatus = BreakerBusStatus.Undefined;
                return success;
            }
            
            BusStatus = busRule.Verified ?
                BreakerBusStatus.Remote :
                BreakerBusStatus.Local;
            return success;
        }

    }
}
