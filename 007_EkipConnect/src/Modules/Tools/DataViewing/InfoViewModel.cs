/*
 * Exposes one AcquisitionInfo to a view as read-only properties that read the wrapped object on
 * every get, so later changes to it show through. Frequencies become engineering-notation strings
 * with a unit suffix through Formatter.ToEngineer.
 */
using EkipConnect.Helpers;
using EkipConnect.Services;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class InfoViewModel
    {
        /// <summary>
        /// There is no null check here, so a null argument makes every property except
        /// AcquisitionInfo throw when it is read.
        /// </summary>
        public InfoViewModel(AcquisitionInfo acquisitionInfo)
        {
            AcquisitionInfo = acquisitionInfo;
        }

        public AcquisitionInfo AcquisitionInfo { get; }

        //property filterate per il binding a view

        public string UnitName => AcquisitionInfo.UnitName;
        public string TagName => AcquisitionInfo.TagName;
        public string LogTime => AcquisitionInfo.LogTime.ToString();
        public string OperatorName => AcquisitionInfo.OperatorName;
        public string Notes => AcquisitionInfo.Notes;
        public string SamplingFrequency => Formatter.ToEngineer(AcquisitionInfo.SamplingFrequency, "samples/s");
        public bool TestSessionActive => AcquisitionInfo.TestSessionActive;
        public string NetFrequency => Formatter.ToEngineer(AcquisitionInfo.NetFrequency, "Hz");
        public string FileName => AcquisitionInfo.FileName;
        public int SlaveId => AcquisitionInfo.SlaveId;
    }
}
