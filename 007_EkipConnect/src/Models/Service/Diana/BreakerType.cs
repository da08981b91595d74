/*
 * A [Flags] enum in which each member is a distinct power of two from 1 to 16384, so several
 * breaker types combine with bitwise OR. For example, XT7 | E2dot2 gives 1 | 4 = 5. The
 * System.ComponentModel Description attribute attaches display text to each named type.
 */
using System;
using System.ComponentModel;

namespace EkipConnect.Models.Service.Diana
{
    [Flags]
    public enum BreakerType
    {
        /// <summary>
        /// None = 0 has no bits and no Description. Enum.HasFlag(BreakerType.None) returns true for
        /// any value, so test for None with equality instead.
        /// </summary>
        None = 0,
        [Description("XT7")]
        XT7 = 1,
        [Description("Emax2 E1.2")]
        E1dot2 = 2,
        [Description("Emax2 E2.2")]
        E2dot2 = 4,
        [Description("Emax2 E4.2")]
        E4dot2 = 8,
        [Description("Emax2 E6.2")]
        E6dot2 = 16,
        [Description("New Emax E1")]
        E1 = 32,
        [Description("New Emax E2")]
        E2 = 64,
        [Description("New Emax E3")]
        E3 = 128,
        [Description("New Emax E4")]
        E4 = 256,
        [Description("New Emax E6")]
        E6 = 512,
        [Description("Entelliguard G Frame T")]
        EntelliguardT = 1024,
        [Description("Entelliguard G Frame 1")]
        Entelliguard1 = 2048,
        [Description("Entelliguard G Frame 2")]
        Entelliguard2 = 4096,
        [Description("Entelliguard G Frame 3")]
        Entelliguard3 = 8192,
        [Description("Entelliguard G Frame 2.5")]
        Entelliguard2_5 = 16384,
    }
}
