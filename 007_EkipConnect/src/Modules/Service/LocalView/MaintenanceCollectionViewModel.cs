/*
 * Adapts the Diana maintenance-collection view model to local view with a theme-colored "Local
 * View" title, a localized description and the upload-plant edit step skipped. Maintenance uploads
 * and upload-status queries are sent to LocalViewApi, and its ErrorDescription is exposed as this
 * view model's error text.
 */
using System.Windows.Forms;
using EkipConnect.Models.Service.Diana;
using DevExpress.XtraBars;
using System.Threading.Tasks;
using System.Net;
using EkipConnect.Resources.Localization;
using EkipConnect.Helpers;
using EkipConnect.Services.Logging;
using EkipConnect.Services.LocalView;

namespace EkipConnect.Modules.Service.LocalView
{
    public class MaintenanceCollectionViewModel : Diana.MaintenanceCollectionViewModel
    {
        protected override bool isLocalView => true;

        /// <summary>
        /// The title is markup whose color tag takes the current theme color, converted to hex by
        /// ColorHelper.
        /// </summary>
        public override string Title => $@"<color={ColorHelper.HexConverter(ThemeManager.Theme.Color)}>Local View</color>";

        public override string Description => string.Format(DianaLocals.LocalViewMaintenanceCollectionDescription);

        public override bool SkipUploadPlantEdit => true;

        /// <summary>
        /// plantId is not passed on; only the file name reaches LocalViewApi.PostDeviceMaintenance.
        /// </summary>
        public override Task<HttpStatusCode> UploadMaintenanceTask(string plantId, string fileName)
        {
            return LocalViewApi.PostDeviceMaintenance(fileName);
        }

        public override Task<MaintenanceUploadStatus> GetMaintenanceUploadStatus(string plantId, string rmo, string sapId)
        {
            return LocalViewApi.GetMaintenanceUploadStatus(plantId, rmo, sapId);
        }

        /// <summary>
        /// Reads LocalViewApi's current error text, which is shared by every view model that reads
        /// it.
        /// </summary>
        public override string ErrorDescription => LocalViewApi.ErrorDescription;
    }
}
