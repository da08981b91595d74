/*
 * Chooses an exporter from a slave id: the M4M family ids get M4MExporter, and every other id gets
 * ExporterById.
 */
using EkipConnect.Models;

namespace EkipConnect.Services.Serialization
{
    public class ExporterFactory
    {
        public Exporter CreateExporter(int slaveId)
        {
            if (slaveId == DeviceFamily.M4M_20 || slaveId == DeviceFamily.M4M_30 || slaveId == DeviceFamily.M4M_2X)
            {
                return new M4MExporter();
            }

            return new ExporterById();
        }
    }
}
