namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// One column of a CSV or COMTRADE export: a signal's samples with its name, unit and kind.
    /// </summary>
    public class ExportSignalItem
    {
        public string Name { get; set; }
        public string Unit { get; set; }
        public double[] Data { get; set; }
        public SignalGroupType Group { get; set; }
        public bool IsAnalog { get; set; }
        public bool IsDigital { get; set; }
        public bool IsHarmonic { get; set; }
        public bool ToExport { get; set; }
    }
}
