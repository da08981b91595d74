/*
 * Adapts the Diana history-download view model to local view by overriding where plant files live
 * and how the history file is fetched. Plant folders are resolved under the local view
 * serialization path and under the shared temp path. The history file is requested and read
 * through LocalViewApi instead of per plant.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Net;
using System.Windows.Forms;
using DevExpress.Docs.Commands;
using EkipConnect.Helpers;
using EkipConnect.Models.Service.Diana;
using DevExpress.XtraBars;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Logging;
using DevExpress.XtraEditors;
using EkipConnect.Services.LocalView;

namespace EkipConnect.Modules.Service.LocalView
{
    public class DownloadHistoriesViewModel : Diana.DownloadHistoriesViewModel
    {
        public DownloadHistoriesViewModel(List<LocalPlantInfo> plantList) : base(plantList)
        {

        }

        protected override bool isLocalView => true;

        public override string GetLocalPlantFolder(string plantId)
        {
            // Example: plantId "P1" gives SerializationManager.LocalViewPath combined with "P1" as
            // a subfolder.
            return Path.Combine(SerializationManager.LocalViewPath, plantId);
        }

        public override string GetTempPlantFolder(string plantId)
        {
            return Path.Combine(PathHelper.Temp, plantId);
        }

        /// <summary>
        /// plantId is ignored, because LocalViewApi.GetHistoryFile takes no plant, so every plant
        /// issues the same request.
        /// </summary>
        public override Task<HttpStatusCode> GetHistoryFileTask(string plantId = null)
        {
            return LocalViewApi.GetHistoryFile();
        }

        /// <summary>
        /// Returns whatever stream LocalViewApi currently holds, not one tied to a given plant.
        /// </summary>
        public override Stream HistoryFile => LocalViewApi.LocalViewHistoryFile;
    }
}
