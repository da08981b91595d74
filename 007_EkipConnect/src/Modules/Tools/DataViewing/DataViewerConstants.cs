/*
 * Holds the data viewer's fixed values and reads its initial palette, crosshair position, line
 * thickness and annotation flag from the application settings.
 */
using EkipConnect.Properties;

namespace EkipConnect.Modules.Tools.DataViewing
{
    using Settings = EkipConnect.Properties.Settings;
    public static class DataViewerConstants
    {
        public static string InitialPaletteName => Settings.Default.DataViewerPalette;

        /// <summary>
        /// Per-division amplitude steps in a 1, 2, 5 pattern from 1 to 100000.
        /// </summary>
        public static double[] DivAmplitudeValues { get; } = new[] { 1.0, 2.0, 5.0, 10.0, 20.0, 50.0, 100.0, 200.0, 500.0, 1000.0, 2000.0, 5000.0, 1e4, 2e4, 5e4, 1e5 };

        public static double VerticalSpacings { get; } = 5;

        public static double CursorsRelativeValue => 0.05;

        /// <summary>
        /// The stored setting is cast straight to CrosshairPosition.
        /// </summary>
        public static CrosshairPosition InitialCrosshairPosition => (CrosshairPosition)Settings.Default.DataViewerCrosshairPosition;

        public static int DefaultThickness => Settings.Default.DataViewerThickness;

        public static bool InitialShowAnnotations => Settings.Default.DataViewerShowAnnotations;

    }
}
