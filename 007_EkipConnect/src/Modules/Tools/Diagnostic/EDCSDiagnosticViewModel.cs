/*
 * Builds the single diagnostic tile that checks the endpoint rules of the current environment and
 * runs its verification. The tile is configured fluently when the view model is created: its
 * preconditions are fetched on a worker task, and it counts as verified only when it has
 * preconditions and every one of them is verified. After verification its details become one row
 * per precondition, with a thumbs-up or exclamation picture. Start resets every tile to Idle and
 * then verifies the checked tiles in order. Clicking the details opens them in the compatibility
 * report dialog.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Models.Versioning;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Message;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    /// <summary>
    /// View model for the cloud data publishing check: one tile that reads the endpoint rules of
    /// the current environment and verifies that each required endpoint answers.
    /// </summary>
    public class EDCSDiagnosticViewModel : ChildViewModel
    {
        Image _thumbUpImage;
        Image _exclamationImage;

        public EDCSDiagnosticViewModel()
        {
            // Both pictures are rendered once and shared by all detail rows. A missing resource
            // leaves the picture null rather than throwing.
            _thumbUpImage = ImageHelper.GetSvgBitmapFromResources("Tools.Diagnostic.thumbs-up.svg")?.Render(null, 8);
            _exclamationImage = ImageHelper.GetSvgBitmapFromResources("Tools.Diagnostic.exclamation-mark.svg")?.Render(null, 8);
            initPreconditions();
        }

        public PreconditionTileCollection PreconditionTiles { get; } = new PreconditionTileCollection();

        void initPreconditions()
        {
            PreconditionTiles.Clear();
            // The tile is declared before it is assigned so that the lambdas below can read its
            // Preconditions later, when verification runs.
            PreconditionTile tile = null;
            tile = new PreconditionTile()
                .SetId("edcsEndpoints")
                .DisplayImage(ImageHelper.GetSvgImageFromResources("Tools.Diagnostic.module.svg"))
                .DisplayName(SharedLocals.EDCSDiagnostic)
                .DisplayDescription(SharedLocals.EDCSDiagnosticDescription)
                .GetPreconditions(() => Task.Run(() => new EndPointVersionManager().GetPreconditions()))
                .VerifiedIf(() => Task.FromResult(tile.Preconditions != null && tile.Preconditions.All(x => x.Verified)))
                .IfVerifiedDisplay(() => DiagnosticLocals.VerificationResult + ": OK.")
                .IfNotVerifiedDisplay(() => DiagnosticLocals.VerificationResult + ": KO.")
                .AfterVerificationExecute(() => tile.DisplayDetails(getDetails(tile.Preconditions)))
                .OnDetailsClick(x => showDetails(x));
            PreconditionTiles.Add(tile);
        }

        DetailRowCollection getDetails(PreconditionCollection preconditions)
        {
            // Null preconditions give null details, not an empty collection.
            if (preconditions == null)
                return null;
            var rows = new DetailRowCollection();
            rows.AddRange(preconditions.Select(x => new DetailRow { Image = x.Verified ? _thumbUpImage : _exclamationImage, Text = x.Message }));
            return rows;
        }

        void showDetails(DetailRowCollection details)
        {
            var viewModel = new CompatibilityReportViewModel();
            viewModel.Items.AddRange(details);
            Services.Dialogs.DialogService.ShowFlyoutDialog(Services.Dialogs.DialogType.DiagnosticCompatibilityReport, viewModel);
        }

        /// <summary>
        /// Verifies the checked tiles one after another; an error stops the run and is shown.
        /// </summary>
        public async Task Start()
        {
            try
            {
                // Every tile is reset first, including unchecked ones, so an unchecked tile does
                // not keep the status of an earlier run.
                foreach (var i in PreconditionTiles)
                {
                    i.Status = PreconditionTileStatus.Idle;
                }
                foreach (var i in PreconditionTiles.Where(x => x.Checked))
                {
                    i.PreVerificationAction?.Invoke();
                    // ConfigureAwait(true) resumes on the calling context, so the
                    // post-verification action and the next tile run there.
                    await i.Verify().ConfigureAwait(true);
                    i.PostVerificationAction?.Invoke();
                }
            }
            catch (Exception e)
            {
                // An exception from any tile skips all the remaining tiles, and only its message
                // is shown.
                MessageService.ShowError(e.Message);
            }
        }
    }
}
