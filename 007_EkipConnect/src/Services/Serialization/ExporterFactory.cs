namespace EkipConnect.Services.Serialization
{
    public class ExporterFactory
    {
        /// <summary>
        /// The three listed slave ids get the M4M exporter. Every other id uses the generic page
        /// exporter.
        /// </summary>
        public Exporter CreateExporter(int slaveId)
        {
            if (slaveId == 286 /*0x11E*/ || slaveId == 287 /*0x11F*/ || slaveId == 289 /*0x121*/)
            {
                return new M4MExporter();
            }

            return new ExporterById();
        }
    }
}
