using System;
using System.IO;
using System.Linq;
using EkipConnect.Models;
using EkipConnect.Models.EmbeddedAts;
using EkipConnect.Models.LoadShedding;
using EkipConnect.Models.PowerController;
using EkipConnect.Modules.Tools.DataViewing;
using EkipConnect.Modules.Tools.EmbeddedAts;
using EkipConnect.Modules.Tools.LoadShedding;
using EkipConnect.Modules.Tools.PowerController;
using Xunit;

namespace EkipConnect.Tools.Tests
{
    /// <summary>
    /// The load shedding, power controller, embedded ATS and data viewer tools, each through its
    /// view model as the tools page builds it, on a file the program writes and reads back.
    /// </summary>
    public class ConfigurationToolTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public ConfigurationToolTests() => Directory.CreateDirectory(_folder);

        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void SavedBasicLoadSheddingReopensOnItsPage()
        {
            var basic = new EkipTouch().LoadSheddingManager.Basic;
            basic.Loads.First().Name = "Chiller";
            var path = Path.Combine(_folder, "basic.lds");
            LoadSheddingSerializer.Serialize(basic, path);

            var viewModel = new LoadSheddingViewModel();
            viewModel.SelectionViewModel.OpenFile(path);

            Assert.Same(viewModel.BasicViewModel, viewModel.Children[viewModel.SelectedIndex]);
            Assert.Equal("Chiller", viewModel.BasicViewModel.BasicLoadShedding.Loads.First().Name);
        }

        [Fact]
        public void SavedPowerControllerReopensForCommissioning()
        {
            var provider = new EkipTouch();
            provider.PowerController.MeasurementTime = 15;
            var path = Path.Combine(_folder, "controller.pwc");
            PowerControllerSerializer.Serialize(provider.PowerController, path);

            var viewModel = new PowerControllerViewModel();
            viewModel.FileViewModel.OpenFile(path);

            Assert.Same(viewModel.CommissioningViewModel, viewModel.SelectedChild);
            Assert.Equal(15, viewModel.CommissioningViewModel.PowerControllerProvider.PowerController.MeasurementTime);
        }

        [Fact]
        public void FilledAtsTemplateIsSavedWithItsTimes()
        {
            var viewModel = new MainViewModel();
            viewModel.TemplateSelectionViewModel.NewProject("MainTieMainClosed");
            var edit = viewModel.TemplateEditingViewModel;
            ((Modules.Tools.EmbeddedAts.MainTieMainClosed.TemplateViewModel)edit.TemplateViewModel).ParallelTime = 0.5;
            var path = Path.Combine(_folder, "template.ats");

            Assert.Same(edit, viewModel.Children[viewModel.SelectedChildIndex]);
            Assert.True(edit.Save(path));

            var saved = EmbeddedAtsSerializer.Deserialize(path);
            Assert.Equal("MainTieMainClosed", saved.TemplateId);
            Assert.Equal(path, edit.FileName);
            Assert.Contains("<ParallelTime>0.5</ParallelTime>", File.ReadAllText(path));
        }

        [Fact]
        public void DataLoggerFileOpensInTheViewerWithItsSignals()
        {
            var path = Path.Combine(_folder, "datalogger.dravevio");
            File.WriteAllLines(path, new[]
            {
                "*********************************************************",
                "*\tUnit Name\tEkip Touch\t\t\t\t*",
                "*\tSampling Freq\t4800\t\t\t\t*",
                "*\tNet Freq\t50\t\t\t\t*",
                "*********************************************************",
                "Channel#0,Channel#1",
                "10,-10",
                "20,-20",
                "30,-30"
            });

            var viewModel = new DataViewerViewModel();
            viewModel.ParseFile(path);

            Assert.Equal(path, viewModel.FileName);
            Assert.Equal(50, viewModel.Acquisition.HeaderInfo.NetFrequency);
            Assert.Equal(new[] { "Channel#0", "Channel#1" }, viewModel.Acquisition.Signals.Select(x => x.Name));
        }
    }
}
