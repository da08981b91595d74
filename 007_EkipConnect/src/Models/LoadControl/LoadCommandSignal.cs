/*
 * Holds the output assignment and contact type for one command of a load. The contact type and
 * minimum activation time are derived from the owning load's command count. When the load has two
 * commands, the first command is forced normally closed and the other normally open.
 */
using EkipConnect.Models.Breakers.Signalling;
using EkipConnect.Models.Signalling;
using EkipConnect.Helpers;

namespace EkipConnect.Models.LoadControl
{
    public class LoadCommandSignal : NotifyPropertyChangedBase
    {
        private readonly Load _load;
        private ContactType _contactType;
        private string _outputName = "None";

        public LoadCommandSignal(Load load)
        {
            _load = load;
        }

        public bool IsFirstCommand { get; set; }

        public string OutputName
        {
            get => _outputName;
            set => SetProperty(ref _outputName, value);
        }

        public ContactType ContactType
        {
            get
            {
                // While the contact type is not fixed, the stored value is returned. When it is
                // fixed, the stored value is ignored but kept, so it comes back if the load's
                // command count changes away from two.
                if (!IsContactTypeFixed) return _contactType;

                return IsFirstCommand ? ContactType.NormallyClosed : ContactType.NormallyOpen;
            }
            set => SetProperty(ref _contactType, value);
        }

        public bool IsContactTypeFixed => _load.NumberOfCommands == 2;

        public SignallingOutputMinActivationTime MinActivationTime => _load.NumberOfCommands == 2 ?
            SignallingOutputMinActivationTime.PowerController : SignallingOutputMinActivationTime._0ms;

        /// <summary>
        /// Only name and contact type are copied, and IsFirstCommand keeps the target's value. A
        /// fixed source passes its derived contact type into the target's field.
        /// </summary>
        public static void Copy(LoadCommandSignal source, LoadCommandSignal target)
        {
            target.OutputName = source.OutputName;
            target.ContactType = source.ContactType;
        }
    }
}
