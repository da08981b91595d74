using System.Linq;
using System.Windows.Forms;
using EkipConnect.Helpers;
using EkipConnect.Modules;
using Xunit;

namespace EkipConnect.Tests
{
    public class ProtectionPagesTests
    {
        [Fact]
        public void Protections_2IPageOpensWithItsThresholdBound()
        {
            using (var slave = new TestModbusSlave())
            {
                var device = DevicePagesTests.device(slave, 132, "EkipTouch.xml");
                Program.MainForm = Program.MainForm ?? new Form();
                var protections = Assert.IsType<ProtectionsViewModel>(ProtectionsViewModelFactory.Create(device));
                var set = protections.Children.OfType<ProtectionSetViewModel>().First();
                var pages = set.ProtectionParamsCollectionViewModel.ProtectionParamsViewModelCollection;
                var page = ProtectionParamsViewFactory.CreateView(pages.First(x => x.FirstProtection.Initials == "2I" || x.SecondProtection?.Initials == "2I"));
                var threshold = ControlHelper.GetAllControls(page).Single(x => x.Name == "trkThreshold2I");
                Assert.Equal(1, threshold.DataBindings.Count);
            }
        }
    }
}
