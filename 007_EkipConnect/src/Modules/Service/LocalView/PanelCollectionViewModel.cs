/*
 * Adapts the Diana panel-collection view model to local view. Maintenance uploads and
 * upload-status queries go through LocalViewApi, which also supplies the error text.
 */
using System.Net;
using EkipConnect.Models.Service.Diana;
using DevExpress.XtraBars;
using System.Windows.Forms;
using System.Threading.Tasks;
using EkipConnect.Services.LocalView;

namespace EkipConnect.Modules.Service.LocalView
{
    public class PanelCollectionViewModel : Diana.PanelCollectionViewModel
    {
        protected override bool isLocalView => true;

        /// <summary>
        /// plantId is ignored; only fileName is sent to LocalViewApi.PostDeviceMaintenance.
        /// </summary>
        public override Task<HttpStatusCode> UploadMaintenanceTask(string plantId, string fileName)
        {
            return LocalViewApi.PostDeviceMaintenance(fileName);
        }

        public override Task<MaintenanceUploadStatus> GetMaintenanceUploadStatus(string plantId, string rmo, string sapId)
        {
            return LocalViewApi.GetMaintenanceUploadStatus(plantId, rmo, sapId);
        }

        public override string ErrorDescription => LocalViewApi.ErrorDescription;
    }
}
