/*
 * Holds on/off switches for tool features, grouped under the tools localization key, with every
 * property setter going through the base class SetProperty helper. The field initializers and
 * ApplyDefaultValues produce the same starting state: firmware update and custom logic are off,
 * and every other switch is on.
 */
using System.Text.Json.Serialization;

namespace EkipConnect.Services.Permission
{
    public class ToolsPermissionGroup : PermissionGroup
    {
        /// <summary>
        /// Name comes from a resource key rather than stored data, so serialization skips it and it
        /// is the same for every instance.
        /// </summary>
        [JsonIgnore]
        public override string Name => nameof(Resources.Localization.SharedLocals.Tools);

        /// <summary>
        /// Starts false, like the custom logic flag; the remaining flags below start true.
        /// </summary>
        private bool _allowToolFirmwareUpdate;
        public bool AllowToolFirmwareUpdate
        {
            get => _allowToolFirmwareUpdate;
            set => SetProperty(ref _allowToolFirmwareUpdate, value);
        }

        private bool _allowCustomLogic;
        public bool AllowCustomLogic
        {
            get => _allowCustomLogic;
            set => SetProperty(ref _allowCustomLogic, value);
        }

        private bool _allowDiagnostic = true;
        public bool AllowDiagnostic
        {
            get => _allowDiagnostic;
            set => SetProperty(ref _allowDiagnostic, value);
        }

        private bool _allowLoadShedding = true;
        public bool AllowLoadShedding
        {
            get => _allowLoadShedding;
            set => SetProperty(ref _allowLoadShedding, value);
        }

        private bool _allowPowerController = true;
        public bool AllowPowerController
        {
            get => _allowPowerController;
            set => SetProperty(ref _allowPowerController, value);
        }

        private bool _allowDataViewer = true;
        public bool AllowDataViewer
        {
            get => _allowDataViewer;
            set => SetProperty(ref _allowDataViewer, value);
        }

        private bool _allowDataLogger = true;
        public bool AllowDataLogger
        {
            get => _allowDataLogger;
            set => SetProperty(ref _allowDataLogger, value);
        }

        private bool _allowIps = true;
        public bool AllowIps
        {
            get => _allowIps;
            set => SetProperty(ref _allowIps, value);
        }

        /// <summary>
        /// Resets each switch to the values the field initializers give a new instance, so a reset
        /// group matches a freshly created one.
        /// </summary>
        public override void ApplyDefaultValues()
        {
            AllowToolFirmwareUpdate = false;
            AllowToolFirmwareUpdate = false;
            AllowCustomLogic = false;
            AllowDiagnostic = true;
            AllowLoadShedding = true;
            AllowPowerController = true;
            AllowDataViewer = true;
            AllowDataLogger = true;
            AllowIps = true;
        }
    }
}
