using EkipConnect.Models;
using EkipConnect.Models.Service.Diana;
using EkipConnect.Modules.Service.Diana;
using Xunit;

namespace EkipConnect.Service.Tests
{
    /// <summary>
    /// A maintenance record's breaker standard and product execution are cleared through its
    /// information view model, as a binding writing back no value does.
    /// </summary>
    public class InfoViewModelTests
    {
        [Fact]
        public void Standard_and_product_execution_can_be_cleared()
        {
            var record = new DeviceMaintenance { StandardReference = (int)StandardType.IEC, ProductExecution = (int)ProductExecutionType.LSI };
            var info = new InfoViewModel { DeviceMaintenance = record };

            info.StandardReference = null;
            info.ProductExecution = null;

            Assert.Null(record.StandardReference);
            Assert.Null(record.ProductExecution);
            Assert.Null(info.StandardReference);
        }
    }
}
