/*
 * Wraps one card volume and exposes its sampling values from the info sector. Constructing it
 * builds the SectorCollection, which reads the info sector from the volume at once, so VolumeInfo
 * is assigned first and construction can throw on I/O errors.
 */
using System.ComponentModel;
using EkipConnect.Helpers;
using EkipConnect.Models.DataViewer;

namespace EkipConnect.Models.Storage.Titan
{
    public class SecureDigitalCard : ISecureDigitalCard
    {
        #region Constructor
        public SecureDigitalCard(VolumeInfo volumeInfo)
        {
            VolumeInfo = volumeInfo;
            Sectors = new SectorCollection(this);
        }
        #endregion

        #region Properties
        public VolumeInfo VolumeInfo { get; }
        public string DriveLetter => VolumeInfo?.DriveLetter;
        public SectorCollection Sectors { get; }
        public int SampleSize => Sectors.InfoSector.SampleSize;
        public int SampleFrequency => Sectors.InfoSector.SampleFrequency;
        /// <summary>
        /// The frequency is converted to double, so e.g. 2400 gives about 0.000417 s and 0 gives
        /// infinity.
        /// </summary>
        public double SamplePeriod => 1.0 / SampleFrequency;
        public int LastBlockAddress => Sectors.InfoSector.LastBlockAddress;
        public int LastBlockIndex => Sectors.InfoSector.LastBlockIndex;
        public SignalCollection AnalogSignals { get; }
        public SignalCollection DigitalSignals { get; }

        #endregion

        #region Methods
        public static bool IsFormatValid()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Binding list of cards; it raises ListChanged when cards are added or removed.
    /// </summary>
    public class SecureDigitalCardCollection : BindingList<SecureDigitalCard>
    {
    }
}
