/*
 * Holds setting limits for interface protection as Min, Max and Default triples for each
 * threshold, time or reset time. Every Default lies within its own Min and Max, so a setting that
 * starts at its Default passes a range check against the same pair. Time59S1 and
 * TimeDownstreamTransformers are single fixed values with no range.
 */
namespace EkipConnect.Models.InterfaceProtection
{
    public static class ipsConst
    {
        /// <summary>
        /// The Default equals the minimum here, 0.05, while ResetTime59V0Default below equals its
        /// maximum, 0.2.
        /// </summary>
        public const double Threshold59V0Min = 0.05;
        public const double Threshold59V0Max = 0.4;
        public const double Threshold59V0Default = 0.05;

        public const double ResetTime59V0Min = 0.0;
        public const double ResetTime59V0Max = 0.2;
        public const double ResetTime59V0Default = 0.2;

        public const double Time59V0Min = 0.1;
        public const double Time59V0Max = 30.0;
        public const double Time59V0Default = 25.0;

        public const double Threshold59ViMin = 0.05;
        public const double Threshold59ViMax = 0.5;
        public const double Threshold59ViDefault = 0.15;

        public const double Threshold27VdMin = 0.1;
        public const double Threshold27VdMax = 0.9;
        public const double Threshold27VdDefault = 0.7;

        public const double ResetTime81VMin = 1.0;
        public const double ResetTime81VMax = 240.0;
        public const double ResetTime81VDefault = 30.0;

        public const double Threshold59S1Min = 1.0;
        public const double Threshold59S1Max = 1.3;
        public const double Threshold59S1Default = 1.1;

        /// <summary>
        /// Single value with no Min, Max or Default companion.
        /// </summary>
        public const double Time59S1 = 3.0;

        public const double Threshold27S2Min = 0.05;
        public const double Threshold27S2Max = 1.0;
        public const double Threshold27S2Default = 0.15;

        public const double Time27S2Min = 0.05;
        public const double Time27S2Max = 5.0;
        public const double Time27S2Default = 0.2;

        /// <summary>
        /// Written as the integer literal 1, which converts to the double 1.0, the same floor as
        /// Threshold59S1Min.
        /// </summary>
        public const double Threshold59S2Min = 1;
        public const double Threshold59S2Max = 1.3;
        public const double Threshold59S2Default = 1.2;

        public const double Time59S2Min = 0.05;
        public const double Time59S2Max = 1.0;
        public const double Time59S2Default = 0.6;

        public const double Threshold27S1Min = 0.2;
        public const double Threshold27S1Max = 1.0;
        public const double Threshold27S1Default = 0.85;

        public const double Time27S1Min = 0.05;
        public const double Time27S1Max = 5.0;
        public const double Time27S1Default = 1.5;

        /// <summary>
        /// Each 81lt range tops out at 1.0 and each 81gt range starts at 1.0, so they meet only
        /// there; for example 81ltS1 defaults to 0.996 and 81gtS1 to 1.004.
        /// </summary>
        public const double Threshold81ltS2Min = 0.94;
        public const double Threshold81ltS2Max = 1.0;
        public const double Threshold81ltS2Default = 0.95;

        public const double Time81ltS2Min = 0.06;
        public const double Time81ltS2Max = 5.0;
        public const double Time81ltS2Default = 4.0;

        public const double Threshold81gtS2Min = 1.0;
        public const double Threshold81gtS2Max = 1.04;
        public const double Threshold81gtS2Default = 1.03;

        public const double Time81gtS2Min = 0.06;
        public const double Time81gtS2Max = 5.0;
        public const double Time81gtS2Default = 1.0;

        public const double Threshold81ltS1Min = 0.94;
        public const double Threshold81ltS1Max = 1.0;
        public const double Threshold81ltS1Default = 0.996;

        public const double Time81ltS1Min = 0.06;
        public const double Time81ltS1Max = 5.0;
        public const double Time81ltS1Default = 0.15;

        public const double Threshold81gtS1Min = 1.0;
        public const double Threshold81gtS1Max = 1.04;
        public const double Threshold81gtS1Default = 1.004;

        public const double Time81gtS1Min = 0.06;
        public const double Time81gtS1Max = 5.0;
        public const double Time81gtS1Default = 0.15;

        /// <summary>
        /// Fixed time with no range, like Time59S1.
        /// </summary>
        public const double TimeDownstreamTransformers = 0.2;

        /// <summary>
        /// The default, 30.0, equals the minimum, so the range only allows longer intervals.
        /// </summary>
        public const double DownstreamTransformersForceIntervalMin = 30.0;
        public const double DownstreamTransformersForceIntervalMax = 100.0;
        public const double DownstreamTransformersForceIntervalDefault = 30.0;
    }
}
