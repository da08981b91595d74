using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Services.Serialization
{
    /// <summary>
    /// What must hold before a settings file is imported into a device: the file is readable and
    /// was saved from a device of the same kind.
    /// </summary>
    public class ImportPreconditionFactory
    {
        public PreconditionCollection BuildPreconditions(Device device, string fileName)
        {
            SettingFileInfo info = SettingsManager.GetInfo(fileName);

            return new PreconditionCollection
            {
                new Precondition()
                    .VerifiedIf(() => info.IsValid)
                    .IfNotVerifiedDisplay(ImportExportLocals.FileNotValid),

                new Precondition()
                    .VerifiedIf(() => info.SlaveId == device.SlaveId)
                    .IfNotVerifiedDisplay(ImportExportLocals.SourceTargetMismatch)
            };
        }
    }
}
