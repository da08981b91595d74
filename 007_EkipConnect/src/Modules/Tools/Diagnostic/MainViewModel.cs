/*
 * Builds the landing page of the diagnostic tool: a list of tiles whose click handlers ask the
 * parent to navigate to the matching page by Id. The firmware tile appears only when
 * EDCSUseTPDiagnostics is on. This matches the parent, which creates that page under the same
 * setting, so a tile never points at a page that does not exist.
 */
using EkipConnect.Helpers;
using EkipConnect.Resources.Localization;
using EkipConnect.Settings.Diagnostic;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class MainViewModel: ChildViewModel
    {
        #region public properties
        public DiagnosticTileCollection Tiles { get; private set; } = new DiagnosticTileCollection();
        #endregion
        #region cotr
        public MainViewModel()
        {
            initTiles();

        }
        #endregion
        private void initTiles()
        {
            // Clearing first means the list holds only the tiles added below.
            Tiles.Clear();
            Tiles.Add(new DiagnosticTile
            {
                Title = SharedLocals.EDCSDiagnostic,
                Image = ImageHelper.GetImageFromResources("Tools.Diagnostic.network-drive-64.png"),
                Description = SharedLocals.EDCSDiagnosticDescription,
                OnClick = () => { NavigateTo("DataPublish"); },
            });
            if (AppSettings.Default.EDCSUseTPDiagnostics)
            {
                Tiles.Add(new DiagnosticTile
                {
                    Title = SharedLocals.FirmwareDiagnostic,
                    Image = ImageHelper.GetImageFromResources("Tools.FirmwareUpdate.png"),
                    Description = SharedLocals.FirmwareDiagnosticDescription,
                    OnClick = () => { NavigateTo("FirmwareDiagnostic"); },
                });
            }
        }
    }

}
