using System.Collections.Generic;
using EkipConnect.Models.Versioning;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// The trip time offsets the descriptor gives for one protection (test/triptime), each for a
    /// range of device versions.
    /// </summary>
    public class TripTimeManager
    {
        public TripTimeInfoCollection InfoCollection { get; set; } = new TripTimeInfoCollection();
    }

    public class TripTimeInfoCollection : List<TripTimeInfo>
    {
    }

    public class TripTimeInfo
    {
        /// <summary>
        /// Milliseconds added to the measured trip time.
        /// </summary>
        public int TripTimeOffset { get; set; }

        public VersionRange TripTimeVersionRange { get; } = new VersionRange();
    }
}
