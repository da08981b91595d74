using System.Linq;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Modules.Tools.Diagnostic;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    public class DiagnosticTests
    {
        [Fact]
        public void StartPageTileOpensItsPage()
        {
            var viewModel = new DiagnosticViewModel();

            viewModel.Main.Tiles.First().OnClick();

            Assert.Equal(1, viewModel.SelectedIndex);
            Assert.Same(viewModel.DataPublish, viewModel.Children[viewModel.SelectedIndex]);
        }

        [Fact]
        public async Task TileVerifiesAfterLoadingItsPreconditionsAndRunsTheMatchingAction()
        {
            string ran = null;
            PreconditionTile tile = null;
            tile = new PreconditionTile()
                .DisplayName("firmware")
                .GetPreconditions(() => Task.FromResult(new PreconditionCollection { new Precondition(true).VerifiedIf(() => false) }))
                .VerifiedIf(() => Task.FromResult(tile.Preconditions.All(x => x.Verified)))
                .IfVerifiedDisplay("ok")
                .IfNotVerifiedDisplay("ko")
                .IfVerifiedExexcute(() => ran = "ok")
                .IfNotVerifiedExexcute(() => ran = "ko");

            Assert.Null(tile.Message);

            await tile.Verify();
            tile.PostVerificationAction?.Invoke();

            Assert.Equal(PreconditionTileStatus.VerificationCompleted, tile.Status);
            Assert.False(tile.Verified);
            Assert.Equal("ko", tile.Message);
            Assert.Equal("ko", ran);
        }

        [Fact]
        public async Task TileWithoutVerifierStaysIdle()
        {
            var tile = new PreconditionTile().IfVerifiedDisplay("ok");

            await tile.Verify();

            Assert.Equal(PreconditionTileStatus.Idle, tile.Status);
            Assert.Null(tile.Message);
        }
    }
}
