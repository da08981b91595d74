/*
 * Describes the device a test ran on, as TestPerformer.fillInfos records it at each run: identity,
 * ratings and a list of protection settings. Its properties are plain auto-properties without
 * change notification. Copy duplicates every field and rebuilds the protection list from new
 * ProtectionInfo objects, so the copy's list shares no items with the source.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// The device a test ran on, as it was at that time: identity, ratings and protection settings.
    /// </summary>
    public class TestedDeviceInfo
    {
        /// <summary>
        /// Filled from the device's SlaveId when the test runs.
        /// </summary>
        public int TripUnitSlaveId { get; set; }
        public int TripUnitProductId { get; set; }
        public string TagName { get; set; }
        public string RelaySerialNumber { get; set; }
        public string CircuitBreakerSerialNumber { get; set; }
        public string CircuitBreakerType { get; set; }
        /// <summary>
        /// 0 means the device did not give this rating; see the Has* properties.
        /// </summary>
        public double NominalCurrent { get; set; }
        public double NominalFrequency { get; set; }
        public double NominalVoltage { get; set; }

        /// <summary>
        /// A rating counts as present when it was read as a positive value.
        /// </summary>
        public bool HasNominalCurrent => NominalCurrent > 0;
        public bool HasNominalVoltage => NominalVoltage > 0;
        public bool HasNominalFrequency => NominalFrequency > 0;

        /// <summary>
        /// Get-only, so Copy refills this same list rather than replacing it.
        /// </summary>
        public ProtectionInfoCollection ProtectionCollection { get; } = new ProtectionInfoCollection();

        public static void Copy(TestedDeviceInfo source, TestedDeviceInfo destination)
        {
            destination.TripUnitSlaveId = source.TripUnitSlaveId;
            destination.TripUnitProductId = source.TripUnitProductId;
            destination.TagName = source.TagName;
            destination.RelaySerialNumber = source.RelaySerialNumber;
            destination.CircuitBreakerSerialNumber = source.CircuitBreakerSerialNumber;
            destination.CircuitBreakerType = source.CircuitBreakerType;
            destination.NominalCurrent = source.NominalCurrent;
            destination.NominalFrequency = source.NominalFrequency;
            destination.NominalVoltage = source.NominalVoltage;
            // The list is cleared first so the destination ends with exactly the source's entries,
            // each a new object with the same six values.
            destination.ProtectionCollection.Clear();
            foreach (var protection in source.ProtectionCollection)
            {
                destination.ProtectionCollection.Add(new ProtectionInfo
                {
                    Name = protection.Name,
                    Enabled = protection.Enabled,
                    CurveTypeDescription = protection.CurveTypeDescription,
                    Threshold = protection.Threshold,
                    Time = protection.Time,
                    TripClass = protection.TripClass
                });
            }
        }
    }

    /// <summary>
    /// One protection's settings as shown in the test report.
    /// </summary>
    public class ProtectionInfo
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public string CurveTypeDescription { get; set; }
        /// <summary>
        /// Threshold and Time are kept as text, not numbers.
        /// </summary>
        public string Threshold { get; set; }
        public string Time { get; set; }
        public string TripClass { get; set; }
    }

    /// <summary>
    /// Plain list, with no change notification.
    /// </summary>
    public class ProtectionInfoCollection : List<ProtectionInfo> { }

    /// <summary>
    /// The program version and device descriptor a test ran with.
    /// </summary>
    public class TestEnvironmentInfo
    {
        /// <summary>
        /// Set by TestPerformer from the executing assembly's version.
        /// </summary>
        public string EkipConnectVersion { get; set; }
        public string DeviceDescriptorName { get; set; }
    }
}
