/*
 * Base for a 3T module input: each instance owns two fixed sets of three thresholds and picks one
 * set from the protection set that its parent device reports. _3TInputCollection assigns and
 * clears the Module back-reference, so an input outside a collection has none.
 */
using EkipConnect.Attributes;

namespace EkipConnect.Models.Breakers.Signalling
{
    public abstract class _3TInput : DeviceBindableBase
    {
        #region Ctor

        protected _3TInput(string name)
        {
            Name = name;

            // Each threshold is a new instance, so the A and B sets never share threshold objects.
            SetAThresholds = new _3TThresholdCollection()
            {
                new _3TThreshold(),
                new _3TThreshold(),
                new _3TThreshold()
            };

            SetBThresholds = new _3TThresholdCollection()
            {
                new _3TThreshold(),
                new _3TThreshold(),
                new _3TThreshold()
            };

        }
        #endregion

        #region Fields
        private bool _enabled;
        private bool _alarmThreshold1;
        private bool _alarmThreshold2;
        private bool _alarmThreshold3;

        #endregion


        #region Properties

        [Descendant(false)]
        public _3TModule Module { get; set;}

        public string Name { get; protected set; }

        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }

        public bool AlarmThreshold1
        {
            get => _alarmThreshold1;
            set => SetProperty(ref _alarmThreshold1, value);
        }

        public bool AlarmThreshold2
        {
            get => _alarmThreshold2;
            set => SetProperty(ref _alarmThreshold2, value);
        }

        public bool AlarmThreshold3
        {
            get => _alarmThreshold3;
            set => SetProperty(ref _alarmThreshold3, value);
        }

        public _3TThresholdCollection SetAThresholds { get; protected set; }
        public _3TThresholdCollection SetBThresholds { get; protected set; }
        /// <summary>
        /// Evaluated on each read; any protection set other than SettingsA, not only SettingsB,
        /// selects set B.
        /// </summary>
        public _3TThresholdCollection ActiveThresholds
        {
            get { return protectionSetInUse == ProtectionSettingsType.SettingsA ? SetAThresholds : SetBThresholds; }
        }
        protected ProtectionSettingsType protectionSetInUse
        {
            get {
                // Falls back to SettingsA when there is no module, the module has no parent
                // device, or that device is not of the type checked here; an input not yet added
                // to a collection therefore uses set A.
                return Module == null || Module.ParentDevice == null || !(Module.ParentDevice is Emax2) ? ProtectionSettingsType.SettingsA : ((Emax2)Module.ParentDevice).Information.ProtectionSetInUse;
            }
        }
        #endregion

        #region Abstract
        public abstract Measure Measure { get; }
        #endregion


    }
}
