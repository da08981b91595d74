using System;

namespace EkipConnect.Helpers
{
    public static class VersionHelper
    {
        /// <summary>
        /// Major.minor, followed by build and revision only when they are above 0; e.g. 1.2.0.0
        /// gives "1.2" and 1.2.3 gives "1.2.3".
        /// </summary>
        public static string ToVersionString(this Version version)
        {
            if (version.Revision > 0)
                return version.ToString(4);
            return version.Build > 0 ? version.ToString(3) : version.ToString(2);
        }

        /// <summary>
        /// Major.minor only.
        /// </summary>
        public static string ToVersionStringShort(this Version version)
        {
            return version.ToString(2);
        }

        /// <summary>
        /// The version with a missing build part taken as 0, so "2.21" compares as 2.21.0 against
        /// a three-part minimum instead of below it.
        /// </summary>
        public static Version WithMissingBuildAsZero(this Version version)
        {
            return version.Build < 0 ? new Version(version.Major, version.Minor, 0) : version;
        }
    }
}
