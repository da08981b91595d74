/*
 * Builds a simulation of a connected device from live reads. Each page is read in turn and its
 * registers are copied into one flat register map. Then the device info, identification and
 * product id registers are added, and the map is saved through the serializer.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Services.Communication;

namespace EkipConnect.Models
{
    /// <summary>
    /// The simulation export of a connected device (Tools, Import/Export).
    /// </summary>
    public static class SimulationExport
    {
        /// <summary>
        /// Reads every page of the device and saves what was read as a simulation of it.
        /// </summary>
        public static async Task ExportFile(this SimulationSerializer serializer, Device device, string filename, IProgress<ProgressInfo> progress)
        {
            var simulated = new SimulatedDevice { SlaveId = device.SlaveId };
            var pages = device.ModbusMap.Pages.ToList();
            for (var i = 0; i < pages.Count; i++)
            {
                var page = pages[i];
                // Progress is the share of pages done before this one: with 4 pages, page index 1
                // reports 25. Math.Max avoids dividing by zero when there are no pages.
                progress?.Report(new ProgressInfo { Progress = i * 100 / Math.Max(pages.Count, 1), Description = page.Name });
                // The read runs on a worker thread, and the registers are copied only after it
                // finishes.
                await Task.Run(() => page.Read()).ConfigureAwait(false);
                foreach (var mapItem in page.Variables.Select(x => x.MapItem))
                    copy(mapItem, simulated);
            }

            foreach (var mapItem in device.ModbusMap.DeviceInfo.VariableGroup.Variables.Select(x => x.MapItem)
                .Concat(device.ModbusMap.Identification.VariableGroup.Variables.Select(x => x.MapItem)))
                copy(mapItem, simulated);

            // The product id registers the device factory reads to tell the family's variants apart.
            if (DeviceFamily.Dictionary.TryGetValue(device.SlaveId, out var family) && family.ProductIdConverter != null)
            {
                // The variable only supplies a MapItem that is pointed at the family's product id
                // registers and read straight through the protocol.
                var productId = new NumericListVariable().MapItem;
                productId.Length = family.ProductIdLength;
                productId.Address = family.ProductIdAddress;
                productId.RegisterType = family.ProductIdRegisterType;
                await Task.Run(() => device.ModbusMap.Protocol.Read(productId)).ConfigureAwait(false);
                copy(productId, simulated);
            }

            serializer.Serialize(simulated, filename);
            progress?.Report(new ProgressInfo { Progress = 100 });
        }

        private static void copy(MapItem mapItem, SimulatedDevice simulated)
        {
            // Register types share one address space here, so a later item at the same address
            // overwrites an earlier one. Registers past the map's end are dropped.
            for (var j = 0; j < mapItem.Length && mapItem.Address + j < SimulatedDevice.RegisterCount; j++)
                simulated.ModbusMap[mapItem.Address + j] = mapItem.DeviceRegisters[j];
        }
    }
}
