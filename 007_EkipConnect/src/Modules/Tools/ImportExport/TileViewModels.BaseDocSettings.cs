/*
 * Describes the tiles of the File Manager: the abstract TileViewModel gives each tile a title,
 * image, text, description and a Kind that tells the view which buttons to show. The DOC tile is
 * import only, while the settings tile imports and exports. Each command works on the session's
 * selected device. With no device selected it shows a warning notification and stops; an import on
 * an Emax2 first checks that test bus writing is on; then a flyout dialog opens with a new view
 * model for that device.
 */
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;
using EkipConnect.Services.Message;
using System.Collections.Generic;
using System.Drawing;

namespace EkipConnect.Modules.Tools.ImportExport
{
    /// <summary>
    /// Tile for DOC files, which can only be imported.
    /// </summary>
    public class DocTileViewModel : TileViewModel
    {
        public override string Title
        {
            // Upper-cased with the invariant culture, so the result doesn't depend on the user's
            // culture.
            get { return SharedLocals.DocFiles.ToUpperInvariant(); }
        }

        public override Image Image
        {
            get { return ImageHelper.GetImageFromResources("Tools.ImportExport.Doc.png"); }
        }

        public override string Text
        {
            get { return "DOC"; }
        }

        public override string Description
        {
            get { return ImportExportLocals.DocDescription; }
        }

        public override ImportExportKind Kind
        {
            get { return ImportExportKind.ImportOnly; }
        }

        /// <summary>
        /// Left empty because this tile is import only.
        /// </summary>
        public override void ExportCommand()
        {
        }

        public override void ImportCommand()
        {
            Device device = Session.Devices.SelectedDevice;
            // With no device selected, a warning notification is shown and no dialog opens.
            if (device == null)
            {
                NotificationService.ShowNotification(new NotificationOptions { NotificationType = NotificationType.Warning, Text = SharedLocals.NoDeviceSelected });
                return;
            }
            // Emax2 devices need test bus writing enabled before any import (its register is read
            // first: nothing else reads it). Export below has no such check because it only reads.
            (device as Emax2)?.Configuration.ReadProperty(nameof(Emax2Configuration.TestBusWriteEnable));
            // Other device types skip this check; an Emax2 with the flag off gets a warning and no
            // dialog.
            if (device is Emax2 && !(device as Emax2).Configuration.TestBusWriteEnable)
            {
                MessageService.ShowWarning(ImportExportLocals.TestBusDisabled);
                return;
            }
            // Each click makes a new ImportDocViewModel for the device checked above.
            DialogService.ShowFlyoutDialog(DialogType.ImportDoc, new ImportDocViewModel(device));
        }
    }

    /// <summary>
    /// Tile for settings files; its Kind offers both Import and Export, which open the
    /// ImportSettings or ExportSettings flyout dialog for the selected device.
    /// </summary>
    public class SettingsTileViewModel : TileViewModel
    {
        public override string Title
        {
            get { return SharedLocals.SettingsFiles.ToUpperInvariant(); }
        }

        public override Image Image
        {
            get { return ImageHelper.GetImageFromResources("Tools.ImportExport.Settings.png"); }
        }

        public override string Text
        {
            get { return SharedLocals.Settings; }
        }

        public override string Description
        {
            get { return ImportExportLocals.SettingsDescription; }
        }

        public override ImportExportKind Kind
        {
            get { return ImportExportKind.ImportAndExport; }
        }

        public override void ImportCommand()
        {
            Device device = Session.Devices.SelectedDevice;
            if (device == null)
            {
                NotificationService.ShowNotification(new NotificationOptions { NotificationType = NotificationType.Warning, Text = SharedLocals.NoDeviceSelected });
                return;
            }
            (device as Emax2)?.Configuration.ReadProperty(nameof(Emax2Configuration.TestBusWriteEnable));
            if (device is Emax2 && !(device as Emax2).Configuration.TestBusWriteEnable)
            {
                MessageService.ShowWarning(ImportExportLocals.TestBusDisabled);
                return;
            }
            DialogService.ShowFlyoutDialog(DialogType.ImportSettings, new ImportSettingsViewModel(device));
        }

        public override void ExportCommand()
        {
            // Export only needs a selected device; no test bus check is made here.
            Device device = Session.Devices.SelectedDevice;
            if (device == null)
            {
                NotificationService.ShowNotification(new NotificationOptions { NotificationType = NotificationType.Warning, Text = SharedLocals.NoDeviceSelected });
                return;
            }
            DialogService.ShowFlyoutDialog(DialogType.ExportSettings, new ExportSettingsViewModel(device));
        }
    }

    /// <summary>
    /// Base for the Import/Export tool tiles. Kind tells the view which of the two commands to
    /// offer.
    /// </summary>
    public abstract class TileViewModel
    {
        /// <summary>
        /// Title, Image and Description are the values the File Manager view draws on the tile, and
        /// its button clicks call ImportCommand or ExportCommand.
        /// </summary>
        public abstract string Title
        {
            get;
        }

        public abstract Image Image
        {
            get;
        }

        public abstract string Text
        {
            get;
        }

        public abstract string Description
        {
            get;
        }

        public abstract ImportExportKind Kind
        {
            get;
        }

        public abstract void ImportCommand();

        public abstract void ExportCommand();
    }

    /// <summary>
    /// A plain list; the File Manager view makes its panels in the list's order.
    /// </summary>
    public class TileViewModelCollection : List<TileViewModel>
    {
    }
}
