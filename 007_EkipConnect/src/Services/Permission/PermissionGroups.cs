/*
 * Declares four of the permission groups PermissionManager fills. Each starts from its field
 * initializers. On every Evaluate, ApplyDefaultValues resets the group, and then the members of
 * the document object stored under its Name overwrite it. A switch the document leaves out
 * therefore returns to its default rather than keeping the previous user's value.
 */
using System.Text.Json.Serialization;

namespace EkipConnect.Services.Permission
{
    /// <summary>
    /// Entries of the left bar and the device menu. The classic view and the manual are there for
    /// everyone; the service tools only when granted.
    /// </summary>
    public class BlackBarPermissionGroup : PermissionGroup
    {
        /// <summary>
        /// The key of this group's object in the permission document. If it is renamed, existing
        /// documents no longer reach the group and all its switches stay at their defaults.
        /// </summary>
        [JsonIgnore]
        public override string Name => "BlackBar";

        private bool _allowServiceTools;
        /// <summary>
        /// Set from the document member of the same name, so a rename here loses the grant stored
        /// in existing documents.
        /// </summary>
        public bool AllowServiceTools
        {
            get => _allowServiceTools;
            set => SetProperty(ref _allowServiceTools, value);
        }

        private bool _allowCleverManual = true;
        public bool AllowCleverManual
        {
            get => _allowCleverManual;
            set => SetProperty(ref _allowCleverManual, value);
        }

        private bool _allowClassicView = true;
        public bool AllowClassicView
        {
            get => _allowClassicView;
            set => SetProperty(ref _allowClassicView, value);
        }

        /// <summary>
        /// Must state the same values as the field initializers: the initializers hold until the
        /// first Evaluate, this method from then on, so changing only one makes the defaults differ
        /// before and after loading.
        /// </summary>
        public override void ApplyDefaultValues()
        {
            AllowServiceTools = false;
            AllowCleverManual = true;
            AllowClassicView = true;
        }
    }

    /// <summary>
    /// Resetting the software package is withheld unless the document grants it.
    /// </summary>
    public class MarketplacePermissionGroup : PermissionGroup
    {
        [JsonIgnore]
        public override string Name => "Marketplace";

        private bool _allowResetSoftwarePackage;
        public bool AllowResetSoftwarePackage
        {
            get => _allowResetSoftwarePackage;
            set => SetProperty(ref _allowResetSoftwarePackage, value);
        }

        public override void ApplyDefaultValues()
        {
            AllowResetSoftwarePackage = false;
        }
    }

    /// <summary>
    /// Module and system update are there for everyone; recovery, the choice of modules in a
    /// system update and skipping the parameters only when granted.
    /// </summary>
    public class FirmwarePermissionGroup : PermissionGroup
    {
        [JsonIgnore]
        public override string Name => "Firmware";

        private bool _allowFirmwareUpdate = true;
        public bool AllowFirmwareUpdate
        {
            get => _allowFirmwareUpdate;
            set => SetProperty(ref _allowFirmwareUpdate, value);
        }

        private bool _allowSystemUpdate = true;
        public bool AllowSystemUpdate
        {
            get => _allowSystemUpdate;
            set => SetProperty(ref _allowSystemUpdate, value);
        }

        private bool _allowModuleRecovery;
        public bool AllowModuleRecovery
        {
            get => _allowModuleRecovery;
            set => SetProperty(ref _allowModuleRecovery, value);
        }

        private bool _allowSystemUpdateModuleSelection;
        public bool AllowSystemUpdateModuleSelection
        {
            get => _allowSystemUpdateModuleSelection;
            set => SetProperty(ref _allowSystemUpdateModuleSelection, value);
        }

        private bool _allowFirmwareUpdateSkipParams;
        public bool AllowFirmwareUpdateSkipParams
        {
            get => _allowFirmwareUpdateSkipParams;
            set => SetProperty(ref _allowFirmwareUpdateSkipParams, value);
        }

        /// <summary>
        /// Example: {"Firmware":{"AllowModuleRecovery":true}} gives AllowFirmwareUpdate,
        /// AllowSystemUpdate and AllowModuleRecovery true, and leaves
        /// AllowSystemUpdateModuleSelection and AllowFirmwareUpdateSkipParams false.
        /// </summary>
        public override void ApplyDefaultValues()
        {
            AllowFirmwareUpdate = true;
            AllowSystemUpdate = true;
            AllowModuleRecovery = false;
            AllowSystemUpdateModuleSelection = false;
            AllowFirmwareUpdateSkipParams = false;
        }
    }

    /// <summary>
    /// The trip units the interface protection system may be set up on.
    /// </summary>
    public class IpsPermissionGroup : PermissionGroup
    {
        [JsonIgnore]
        public override string Name => "Ips";

        private bool _allowIpsOnEmax2 = true;
        public bool AllowIpsOnEmax2
        {
            get => _allowIpsOnEmax2;
            set => SetProperty(ref _allowIpsOnEmax2, value);
        }

        private bool _allowIpsOnEkipUpPlus = true;
        public bool AllowIpsOnEkipUpPlus
        {
            get => _allowIpsOnEkipUpPlus;
            set => SetProperty(ref _allowIpsOnEkipUpPlus, value);
        }

        /// <summary>
        /// Both trip units stay allowed unless the document sets their switch to false.
        /// </summary>
        public override void ApplyDefaultValues()
        {
            AllowIpsOnEmax2 = true;
            AllowIpsOnEkipUpPlus = true;
        }
    }
}
