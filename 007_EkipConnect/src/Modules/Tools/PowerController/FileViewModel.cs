/*
 * Provides the starting points of the power controller tool: tiles for a new or an opened project,
 * reading the configuration from the connected device, and opening a bundled PDF. Each project
 * path ends by replacing PowerControllerProvider, either with a new EkipTouch instance or with the
 * device that owns a deserialized controller. Reading from the device runs in a progress dialog. A
 * new provider is then filled from the candidate's controller, so the candidate object itself is
 * never assigned.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraEditors;
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools.LoadControl;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Dialogs;
using EkipConnect.Services.Notification;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using EkipConnect.Models;
using EkipConnect.Models.PowerController;

namespace EkipConnect.Modules.Tools.PowerController
{
    public class FileViewModel : ChildViewModel
    {
        public FileTileCollection Tiles { get; } = new FileTileCollection();
        public FileViewModel()
        {
            initTiles();
        }

        /// <summary>
        /// Clearing first means that repeated calls do not duplicate tiles. Each image is coloured
        /// with the theme colour at the moment the tiles are built.
        /// </summary>
        private void initTiles()
        {
            Tiles.Clear();
            Tiles.Add(new FileTile
            {
                Title = PowerControllerLocals.NewProject,
                Subtitle = PowerControllerLocals.NewProjectDescription,
                Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.PowerController.LightOn-512.png"), ThemeManager.Theme.Color),
                Action = NewPowerController
            });
            Tiles.Add(new FileTile
            {
                Title = PowerControllerLocals.OpenProject,
                Subtitle = PowerControllerLocals.OpenProjectDescription,
                Image = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.PowerController.ScrollUp-512.png"), ThemeManager.Theme.Color),
                Action = OpenFile
            });
        }

        /// <summary>
        /// EkipTouch is the only provider type this view model creates.
        /// </summary>
        private IPowerControllerProvider createPowerControllerProvider()
        {
            return new EkipTouch();
        }

        /// <summary>
        /// The read runs on the thread pool. Progress updates reach _progressViewModel through the
        /// UI context in which Progress was created.
        /// </summary>
        private async Task readPowerController()
        {
            var progress = new Progress<ProgressInfo>(x =>
            {
                _progressViewModel.Progress = x.Progress;
                _progressViewModel.Caption = x.Caption;
                _progressViewModel.Description = x.Description;
            });
            await Task.Run(() => Candidate.PowerController.Read(progress)).ConfigureAwait(true);
        }

        public void NewPowerController()
        {
            PowerControllerProvider = createPowerControllerProvider();
        }

        public void OpenFile()
        {
            using var openFileDialog = new XtraOpenFileDialog { Filter = "Power Controller Files (.pwc)|*.pwc|All Files (*.*)|*.*" };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                OpenFile(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// On success the provider is the deserialized controller's ParentDevice. If that device is
        /// not an IPowerControllerProvider, or the controller is null, the provider becomes null.
        /// On failure the serializer's error is shown for 5000 ms.
        /// </summary>
        public void OpenFile(String fileName)
        {
            if (PowerControllerSerializer.TryDeserialize(fileName, out var powerController))
            {
                PowerControllerProvider = powerController?.ParentDevice as IPowerControllerProvider;
                return;
            }

            NotificationService.ShowNotification(PowerControllerSerializer.ErrorDescription,
                NotificationType.Error,
                5000);
        }

        public void ReadBreaker()
        {
            // The progress state is reset even when no read follows.
            _progressViewModel.Reset();

            if ((Candidate != null) && Candidate.PowerController.IsValid)
            {
                // The progress dialog is shown before the copy, so the copy below uses the
                // candidate's configuration after the read.
                DialogService.ShowFlyoutDialog(DialogType.CircularProgressDialog, _progressViewModel, SharedLocals.LoadingConfig, null, readPowerController, true);

                var home = createPowerControllerProvider();
                // The configuration is copied into a new provider, so later edits act on the new
                // provider rather than on the candidate's controller object.
                home.PowerController.CopyFrom(Candidate.PowerController);
                PowerControllerProvider = home;
            }
        }

        public void ShowWhitePaper()
        {
            try
            {
                // The PDF is copied out of the resources to a temporary file, which is then
                // opened. Any failure becomes a warning notification instead of an exception.
                Process.Start(DocHelper.MakeTempCopy("Tools.PowerController.PowerControllerWhitePaper.pdf"));
            }
            catch (Exception ex)
            {
                NotificationService.ShowNotification(ex.Message, NotificationType.Warning);
            }
        }
    }
}
