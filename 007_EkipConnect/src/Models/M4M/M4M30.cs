/*
 * Defines the abstract base of the M4M 30 models. Its constructor creates every extra sub-object
 * the family has (alarms, tariffs, demand, load profile, energy and harmonics) and hands each one
 * this device. Because the constructor is in the base, all of this exists before a concrete
 * model's constructor runs.
 */
using System.Drawing;
using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    /// <summary>
    /// M4M 30 meters (type code 287; the product id picks the variant): tariffs, complex alarms,
    /// demand, load profile, energy history and harmonics up to the 40th.
    /// </summary>
    public abstract class M4M30 : M4MBase
    {
        private const int HARMONICS_COUNT = 40;

        /// <summary>
        /// Protected, so only the concrete models construct it. The snapshot and trend histories
        /// are two separate EnergyHistory objects of the same type.
        /// </summary>
        protected M4M30()
        {
            ComplexAlarms = new ComplexAlarmCollection(this);
            TariffSchedule = new TariffSchedule(this);
            DemandHistory = new DemandHistory(this);
            DemandConfiguration = new DemandConfiguration(this);
            LoadProfileHistory = new LoadProfileHistory(this);
            LoadProfileConfiguration = new LoadProfileConfiguration(this);
            EnergyConfiguration = new EnergyConfiguration(this);
            EnergySnapshotsHistory = new EnergyHistory(this);
            EnergyTrendHistory = new EnergyHistory(this);
            Harmonics = new MeasuresHarmonicCollection();
            // Builds ten harmonics channels: three phase voltages, three currents, neutral current
            // and three line voltages. Each channel is sized by HarmonicsCount, which is 40 here.
            foreach (var name in new[] { "VL1", "VL2", "VL3", "IL1", "IL2", "IL3", "IN", "VL12", "VL23", "VL31" })
                Harmonics.Add(new HarmonicsCollection(name, HarmonicsCount));
        }

        public override int SlaveId => DeviceFamily.M4M_30;

        public override int HarmonicsCount => HARMONICS_COUNT;

        public override Image LargeImage => ImageHelper.GetImageFromResources("Device.M4M20Large.png");
        public override Image SmallImage => ImageHelper.GetImageFromResources("Device.M4M20Small.png");
    }
}
