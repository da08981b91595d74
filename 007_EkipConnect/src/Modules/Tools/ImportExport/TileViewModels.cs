/*
 * Defines two tiles for the import/export screen, both marked export-only and both with empty
 * import commands. The SD card tile opens a flyout dialog that reads the SD card. The simulation
 * tile opens the export settings dialog for the selected device, set to simulation output, or
 * shows a warning notification when no device is selected.
 */
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using EkipConnect.Resources.Localization;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Modules.Tools.ImportExport.SecureDigitalCard;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;
using System;
using System.Drawing;
using Localization = EkipConnect.Resources.Localization.ImportExportLocals;

namespace EkipConnect.Modules.Tools.ImportExport
{
    public class SecureDigitalTileViewModel : TileViewModel
    {
        public override string Title { get => SharedLocals.SdCard.ToUpperInvariant(); }

        public override Image Image { get => ImageHelper.GetImageFromResources($"Tools.ImportExport.MicroSd.png"); }

        /// <summary>
        /// A fixed literal, unlike Title and Description, which come from localized resources.
        /// </summary>
        public override string Text { get => "SD Card"; }

        public override string Description { get => Localization.SdCardDescription; }

        /// <summary>
        /// Export-only, which matches the empty ImportCommand below.
        /// </summary>
        public override ImportExportKind Kind { get => ImportExportKind.ExportOnly; }

        public override void ExportCommand()
        {
            // A new SecureDigitalCardViewModel is built on each click, so no state carries over
            // between dialogs.
            DialogService.ShowFlyoutDialog(DialogType.ReadSdCard, new SecureDigitalCardViewModel(), null, null, null, false);
        }

        public override void ImportCommand()
        {
        }
    }

    public class SimulationTileViewModel : TileViewModel
    {
        public override string Title { get => SharedLocals.SimulationFiles.ToUpperInvariant(); }

        public override Image Image { get => ImageHelper.GetImageFromResources($"Tools.ImportExport.Simulation.png"); }

        public override string Text { get => SharedLocals.Simulation; }

        public override string Description { get => Localization.SimulationDescription; }

        public override ImportExportKind Kind { get => ImportExportKind.ExportOnly; }

        public override void ImportCommand()
        {
        }

        public override void ExportCommand()
        {
            // Read at click time, so the export follows the device selected at that moment rather
            // than when the tile was created.
            Device device = Session.Devices.SelectedDevice;

            if (device == null)
            {
                // No device means nothing to export, so the user is warned and no dialog opens.
                NotificationService.ShowNotification(new NotificationOptions
                {
                    NotificationType = NotificationType.Warning,
                    Text = SharedLocals.NoDeviceSelected
                });

                return;
            }

            // ExportType is set in the initializer, so the dialog is configured for simulation
            // output before it is shown.
            DialogService.ShowFlyoutDialog(DialogType.ExportSettings, new ExportSettingsViewModel(device) { ExportType = ExportType.Simulation }, null, null, null, false);
        }
    }
}
