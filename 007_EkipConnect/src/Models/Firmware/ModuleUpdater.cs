using EkipConnect.Attributes;
using EkipConnect.Helpers;
using EkipConnect.Properties;
using EkipConnect.Resources.Localization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;

namespace EkipConnect.Models.Firmware
{
    /// <summary>
    /// Exposes a module's update settings from its UpdateInfo and picks the newest matching
    /// firmware file from the repository folders of the parent updater.
    /// </summary>
    public class ModuleUpdater : DeviceBindableBase
    {
        private readonly UpdateInfo _updateInfo;
        private bool _selected = true;

        public ModuleUpdater(UpdateInfo updateInfo)
        {
            _updateInfo = updateInfo;
        }

        /// <summary>
        /// The parent firmware updater
        /// </summary>
        [Descendant(false)]
        public FirmwareUpdater Parent { get; set; }

        /// <summary>
        /// The device
        /// </summary>
        [Descendant(false)]
        public Device Device => Parent?.ParentDevice;

        /// <summary>
        /// Whether this module is selected or not
        /// </summary>
        public bool IsSelected
        {
            get => _selected;
            set => SetProperty(ref _selected, value);
        }

        /// <summary>
        /// The module ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The module name
        /// </summary>
        public string Name => _updateInfo?.Name;

        /// <summary>
        /// A file search string
        /// </summary>
        public string FileSearchString => _updateInfo?.FileSearchString;

        /// <summary>
        /// A second file search string
        /// </summary>
        public string AdditionalFileSearchString => _updateInfo?.AdditionalFileSearchString;

        /// <summary>
        /// Module Baudrate
        /// </summary>
        public int Baudrate => _updateInfo?.Baudrate ?? 0;

        /// <summary>
        /// List of firmware files extensions allowed for this module
        /// </summary>
        public string[] AllowedFileExtensions => _updateInfo?.AllowedFileExtensions;

        /// <summary>
        /// List of firmware constraints
        /// </summary>
        public FirmwareConstraintCollection Constraints => _updateInfo?.Constraints;

        /// <summary>
        /// The firmware file name fetched from the repository
        /// </summary>
        public string RepositoryFileName => getRepositoryFileName();

        /// <summary>
        /// The second firmware file name fetched from the repository
        /// </summary>
        public string AdditionalRepositoryFileName => getAdditionalRepositoryFileName();

        /// <summary>
        /// The firmware file version
        /// </summary>
        public Version RepositoryFileVersion => Parent.GetVersion(RepositoryFileName);

        /// <summary>
        /// The firmware file version
        /// </summary>
        public Version AdditionalRepositoryFileVersion => Parent.GetVersion(AdditionalRepositoryFileName);

        /// <summary>
        /// Module updated status
        /// </summary>
        public ModuleUpdateStatus ModuleUpdateStatus
        {
            get
            {
                // Without both versions no comparison is possible, so the status stays Unknown
                // rather than guessing NeedUpdate.
                if (ModuleVersion is null || RepositoryFileVersion is null)
                    return ModuleUpdateStatus.Unknown;

                // si verifica se il modulo è aggiornato
                return ModuleVersion >= RepositoryFileVersion ? ModuleUpdateStatus.OK : ModuleUpdateStatus.NeedUpdate;
            }
        }

        /// <summary>
        /// Software version string
        /// </summary>
        public string SoftwareVersion { get; set; }

        /// <summary>
        /// Software subversion string
        /// </summary>
        public string SoftwareSubversion { get; set; }

        /// <summary>
        /// Module firmware version
        /// </summary>
        public Version ModuleVersion => getModuleVersion();

        /// <summary>
        /// The hardware version
        /// </summary>
        public string HardwareVersion { get; set; }

        /// <summary>
        /// The boot version
        /// </summary>
        public string BootVersion { get; set; }

        /// <summary>
        /// The CRC code bound to the module
        /// </summary>
        public string CRC { get; set; }

        /// <summary>
        /// A second CRC code bound to the module
        /// </summary>
        public string AdditionalCRC { get; set; }

        /// <summary>
        /// A flash protection level used before update
        /// </summary>
        public int FlashProtectionLevel { get; set; }

        /// <summary>
        /// Whether the FlashProtectionLevel property exists or not
        /// </summary>
        public bool FlashProtectionLevelExists => IsPropertyBound(nameof(FlashProtectionLevel));

        /// <summary>
        /// Whether the boot command exists or not
        /// </summary>
        public bool BootCommandExists => ActionBindings.Any(x => x.MethodName == nameof(Boot));

        /// <summary>
        /// Whether the digital sign command exists or not
        /// </summary>
        public bool DigitalSignCommandExists => ActionBindings.Any(x => x.MethodName == nameof(SendDigitalSign));

        /// <summary>
        /// Show warning before update
        /// </summary>
        public bool WarningBeforeUpdate
        {
            get
            {
                // Spaces are removed and case is ignored, so "Ethernet IP" and "EthernetIP" both
                // trigger the warning. Name must not be null here.
                string name = Name.Replace(" ", "").ToUpper();

                return (name.Contains("PROFINET") ||
                    name.Contains("61850") ||
                    name.Contains("ETHERNETIP"));
            }
        }

        /// <summary>
        /// Flags the method of acknowledge checking
        /// </summary>
        public AckCheckingType AckChecking => _updateInfo?.AckChecking ?? AckCheckingType.None;

        /// <summary>
        /// Timeout for receiving acknowledge
        /// </summary>
        public int AckTimeout => _updateInfo?.AckTimeout ?? 0;

        /// <summary>
        /// Flags whether or not the last block have to be checked
        /// </summary>
        public bool CheckLastBlock => _updateInfo?.CheckLastBlock ?? false;

        /// <summary>
        /// Lines to include in a block of lines sent to device
        /// </summary>
        public int BlockLines => _updateInfo?.BlockLines ?? 0;

        /// <summary>
        /// Max retry before exiting from block sending process
        /// </summary>
        public int BlockRetries => _updateInfo?.BlockRetries ?? 0;

        /// <summary>
        /// Whether or not this module has a parameters update section
        /// </summary>
        public bool ParametersUpdateEnabled => _updateInfo?.ParametersUpdateEnabled ?? false;

        /// <summary>
        /// Optional command to update the module parameters, used after firmware update
        /// </summary>
        public string ParametersUpdateCommand => _updateInfo?.ParametersUpdateCommand;

        /// <summary>
        /// Whether this module supports the digital sign
        /// </summary>
        public bool AllowDigitalSign => Parent.AllowDigitalSign && DigitalSignCommandExists;

        /// <summary>
        /// Time to wait in milliseconds after the boot command
        /// </summary>
        public int WaitAfterBoot => _updateInfo?.WaitAfterBoot ?? UpdateConst.WAIT_AFTER_ENTER_BOOT;

        /// <summary>
        /// Time to wait in milliseconds after the erase command
        /// </summary>
        public int WaitEraseFlash => _updateInfo?.WaitEraseFlash ?? UpdateConst.WAIT_ERASE_FLASH;

        /// <summary>
        /// Time to wait in milliseconds between sending 2 blocks of firmware data
        /// </summary>
        public int WaitBetweenBlocks => _updateInfo?.WaitBetweenBlocks ?? 0;

        /// <summary>
        /// Time to wait in milliseconds after the upload the complete firmware file
        /// </summary>
        public int WaitAfterUpload => _updateInfo?.WaitAfterUpload ?? UpdateConst.WAIT_AFTER_UPLOAD;

        /// <summary>
        /// Time to wait in milliseconds after the upload the complete firmware additional file (when applicable)
        /// </summary>
        public int AdditionalWaitAfterUpload => _updateInfo?.AdditionalWaitAfterUpload ?? UpdateConst.WAIT_AFTER_UPLOAD;

        /// <summary>
        /// Time to wait in milliseconds for the quit confirmation message
        /// </summary>
        public int PollQuitMesssage => _updateInfo?.PollQuitMesssage ?? UpdateConst.RECEIVE_QUIT_MSG_TIMEOUT;

        /// <summary>
        /// Time to wait in milliseconds after the exit boot command
        /// </summary>
        public int WaitAfterExitBoot => _updateInfo?.WaitAfterExitBoot ?? UpdateConst.WAIT_AFTER_EXIT_BOOT;

        /// <summary>
        /// True to open the serial port after the exit boot command is sent
        /// </summary>
        public bool OpenAfterExitBoot => _updateInfo?.OpenAfterExitBoot ?? false;

        /// <summary>
        /// Flags the time in millisends to wait to read the response
        /// </summary>
        public int WriteAndPollInterval => _updateInfo?.WriteAndPollInterval ?? UpdateConst.WRITE_AND_POLL_INTERVAL;

        /// <summary>
        /// Parses the firmware version from the software version/subversion
        /// </summary>
        /// <returns>Null if software version format is not valid, otherwise the module firmware version.</returns>
        private Version getModuleVersion()
        {
            Version moduleVersion = null;

            // An empty software version cannot be turned into a comparable version, so the module
            // version stays null and the update status becomes Unknown.
            if (string.IsNullOrEmpty(SoftwareVersion)) // impossibile fare una conversione corretta
                return null;

            if (!string.IsNullOrEmpty(SoftwareSubversion))
            {
                // Subversion becomes the third component, for example "1.2" and "3" give 1.2.3.
                if (!Version.TryParse($"{SoftwareVersion}.{SoftwareSubversion}", out moduleVersion))
                    return null;

                return moduleVersion;
            }
            else
            {
                // Padding with ".0" gives module versions the same component count as file
                // versions, so "1.2" compares as 1.2.0.
                if (!Version.TryParse($"{SoftwareVersion}.0", out moduleVersion)) // versione 1.2 -> 1.2.0
                    return null;

                return moduleVersion;
            }
        }

        /// <summary>
        /// Compose the file name to search in the repository (depends on the file name format)
        /// </summary>
        /// <returns>The firmware file name</returns>
        private string getRepositoryFileName()
        {
            // Files are ordered by parsed version, not by name, so 1.10.0 wins over 1.9.0;
            // LastOrDefault returns null when no file passes the name and version checks.
            return getRepositoryFileNames().
                Where(x => IsNameValid(x) && IsVersionValid(x)).
                OrderBy(x => Parent.GetVersion(x)).
                LastOrDefault();
        }

        /// <summary>
        /// Compose the file name to search in the repository (depends on the file name format)
        /// </summary>
        /// <returns>The firmware file name</returns>
        private string getAdditionalRepositoryFileName()
        {
            // Same selection as the main file, but names are matched against the additional search
            // string.
            return getRepositoryFileNames().
                Where(x => IsNameValid(x, true) && IsVersionValid(x)).
                OrderBy(x => Parent.GetVersion(x)).
                LastOrDefault();
        }

        /// <summary>
        /// Retrieve file names form firmware repository that match the file name format
        /// </summary>
        /// <returns>A list of all matching file names inside the firmware repository</returns>
        private IEnumerable<string> getRepositoryFileNames()
        {
            // Files from every folder are pooled, so the same version in two folders leaves the
            // pick among them to ordering stability.
            List<string> allFileNames = new List<string>();
            foreach (string folderName in Parent.FolderNames)
            {
                string folderPath = Path.Combine(PathHelper.FirmwarePath, folderName);
                if (Directory.Exists(folderPath))
                {
                    DirectoryInfo directory = new DirectoryInfo(folderPath);
                    List<FileInfo> allFiles = new List<FileInfo>();
                    // Digital-sign capable modules search a different extension set, so signed
                    // files are found only when both the parent and the module allow signing.
                    foreach (string extension in AllowDigitalSign ?
                        Parent.AllowedFileExtensionsWithDigitalSign :
                        Parent.AllowedFileExtensionsWithoutDigitalSign)
                    {
                        // A file matching more than one extension pattern is added once per
                        // pattern, so duplicates are possible in the result.
                        FileInfo[] files = directory.GetFiles($"*{extension}");
                        allFiles.AddRange(files);
                    }
                    allFileNames.AddRange(
                        allFiles.
                        Select(x => x.FullName));
                }
            }
            return allFileNames;
        }

        /// <summary>
        /// Verifies if the file has an extension that can be used for this module
        /// </summary>
        /// <param name="filename">Complete filename of the file</param>
        /// <returns>True if the file has a valid extension</returns>
        public bool IsExtensionValid(string filename)
        {
            // Extensions are compared in lowercase, so allowed-extension lists must hold lowercase
            // entries with the leading dot.
            string filenameExt = Path.GetExtension(filename).ToLowerInvariant();

            // Only the first version constraint whose source range holds the current module
            // version applies; with no module version no constraint is used.
            VersionConstraint constraint =
                Constraints != null && ModuleVersion != null ?
                Constraints.OfType<VersionConstraint>().
                FirstOrDefault(x => x.SourceRange.ContainsValue(ModuleVersion)) : null;
            // Precedence is the constraint list, then the module list, then accept all when
            // neither is set.
            bool extsOk = constraint?.AllowedFileExtensions?.Contains(filenameExt) ?? AllowedFileExtensions?.Contains(filenameExt) ?? true;

            IEnumerable<StatusConstraint> statusConstraints =
                Constraints?.OfType<StatusConstraint>().
                Where(x => x.StatusRule != null);
            bool statusOk = true;
            // Status constraints are checked only when a device is attached; each constraint whose
            // rule is verified must accept the extension too.
            if (!CollectionHelper.IsNullOrEmpty(statusConstraints) && Device != null)
            {
                foreach (StatusConstraint statusConstraint in statusConstraints)
                {
                    string statusRuleId = statusConstraint.StatusRule;
                    Rule statusRule = Device.ModbusMap.GetRuleById(statusRuleId);
                    if (statusRule != null && statusRule.Verified)
                    {
                        // An unset list here falls back to the module list, and with none at all
                        // the file is accepted.
                        statusOk &= statusConstraint.AllowedFileExtensions?.Contains(filenameExt) ?? AllowedFileExtensions?.Contains(filenameExt) ?? true;
                    }
                }
            }

            return extsOk && statusOk;
        }

        /// <summary>
        /// Verifies if the file is related to this device
        /// </summary>
        /// <param name="filename">Complete filename of the file</param>
        /// <returns>True if the file filename contains the file string to search for plus extra info and extension, false otherwise</returns>
        public bool IsNameValid(string filename, bool compareToAdditional = false)
        {
            // The search string is cut from the file name by the parent, so matching is by that
            // exact part, not by substring.
            string filenameSearch = Parent.GetSearchString(filename);
            string usedSearchString = compareToAdditional ? AdditionalFileSearchString : FileSearchString;

            VersionConstraint constraint =
                Constraints != null && ModuleVersion != null ?
                Constraints.OfType<VersionConstraint>().
                FirstOrDefault(x => x.SourceRange.ContainsValue(ModuleVersion)) : null;
            // A version constraint's search string replaces the module's own; with neither set
            // every name is accepted.
            bool nameOk = constraint?.FileSearchString != null ?
                constraint.FileSearchString.Equals(filenameSearch, StringComparison.InvariantCultureIgnoreCase) :
                (usedSearchString?.Equals(filenameSearch, StringComparison.InvariantCultureIgnoreCase) ?? true);

            IEnumerable<StatusConstraint> statusConstraints =
                Constraints?.OfType<StatusConstraint>().
                Where(x => x.StatusRule != null);
            bool statusOk = true;
            if (!CollectionHelper.IsNullOrEmpty(statusConstraints) && Device != null)
            {
                foreach (StatusConstraint statusConstraint in statusConstraints)
                {
                    string statusRuleId = statusConstraint.StatusRule;
                    Rule statusRule = Device.ModbusMap.GetRuleById(statusRuleId);
                    if (statusRule != null && statusRule.Verified)
                    {
                        // Unlike the extension check, a verified status rule with no search string
                        // anywhere rejects the file.
                        statusOk &= statusConstraint.FileSearchString?.Equals(filenameSearch, StringComparison.InvariantCultureIgnoreCase) ??
                            (usedSearchString?.Equals(filenameSearch, StringComparison.InvariantCultureIgnoreCase) ?? false);
                    }
                }
            }

            return nameOk && statusOk;
        }

        /// <summary>
        /// Verifies if the file version is compatible with the module firmware version
        /// </summary>
        /// <param name="filename">Complete filename of the file</param>
        /// <returns>True if the destination range of file version in allowed by the constraints if any</returns>
        public bool IsVersionValid(string filename)
        {
            // With no applicable constraint every file version is allowed, including one lower
            // than the module version.
            Version fileVersion = Parent.GetVersion(filename);

            VersionConstraint constraint =
                Constraints != null && ModuleVersion != null ?
                Constraints.OfType<VersionConstraint>().
                FirstOrDefault(x => x.SourceRange.ContainsValue(ModuleVersion)) : null;
            // The file version must fall within the destination range of the constraint selected
            // by the module's current version.
            return constraint == null || constraint.DestinationRange.ContainsValue(fileVersion);
        }

        /// <summary>
        /// Executes "SendDigitalSign" action.
        /// </summary>
        /// <returns>True if successful, otherwise false</returns>
        public bool SendDigitalSign()
        {
            return ExecuteAction(nameof(SendDigitalSign));
        }

        /// <summary>
        /// Executes "Boot" action.
        /// </summary>
        /// <returns>True if successful, otherwise false</returns>
        public bool Boot()
        {
            return ExecuteAction(nameof(Boot));
        }

        /// <summary>
        /// Executes "PreActions" action.
        /// </summary>
        /// <returns>True if successful, otherwise false</returns>
        public bool PreActions()
        {
            return ExecuteAction(nameof(PreActions));
        }

        /// <summary>
        /// Executes "PostActions" action.
        /// </summary>
        /// <returns>True if successful, otherwise false</returns>
        public bool PostActions()
        {
            return ExecuteAction(nameof(PostActions));
        }
    }
}
