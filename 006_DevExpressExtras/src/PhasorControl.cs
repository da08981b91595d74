/*
 * Sets up a chart that draws each phasor as a line from a point tagged "Origin" to a point tagged
 * "Arrow". The constructor registers three SeriesDrawing entries, each pairing an imageless
 * ImageMarker with one of the yellow, green or red arrow images. A CustomDrawSeriesPoint handler
 * then adjusts markers per point, depending on AllowDrag.
 */
using DevExpress.XtraCharts;
using System.Drawing;

namespace DevExpressExtras
{
    /// <summary>
    /// Phasor control for plotting different Magnitude Angle complex numbers
    /// </summary>
    public partial class PhasorControl : ChartControlExtra
    {
        public PhasorControl()
            : base()
        {
            // InitializeComponent must run first, since it loads imageCollection1, and the keys
            // looked up below come from its SetKeyName calls.
            InitializeComponent();
            SeriesDrawing webSiteSeriesDrawing = new SeriesDrawing();
            webSiteSeriesDrawing.ImageMarkers.Add(new ImageMarker(null, false));
            webSiteSeriesDrawing.ImageMarkers.Add(new ImageMarker(
                imageCollection1.Images["arrow_yellow"], true));
            SeriesDrawings.Add(webSiteSeriesDrawing);
            SeriesDrawing emailSeriesDrawing = new SeriesDrawing();
            emailSeriesDrawing.ImageMarkers.Add(new ImageMarker(null, false));
            emailSeriesDrawing.ImageMarkers.Add(new ImageMarker(
                imageCollection1.Images["arrow_green"], true));
            SeriesDrawings.Add(emailSeriesDrawing);
            SeriesDrawing pdfSeriesDrawing = new SeriesDrawing();
            pdfSeriesDrawing.ImageMarkers.Add(new ImageMarker(null, false));
            pdfSeriesDrawing.ImageMarkers.Add(new ImageMarker(
                imageCollection1.Images["arrow_red"], true));
            SeriesDrawings.Add(pdfSeriesDrawing);
            this.AllowDrag = false;
            this.CustomDrawSeriesPoint += new CustomDrawSeriesPointEventHandler(ChartControlExtra_CustomDrawSeriesPoint);
        }

        void ChartControlExtra_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            LineDrawOptions options = e.SeriesDrawOptions as LineDrawOptions;
            // Points drawn with non-line options keep their default markers.
            if (options == null)
                return;
            // Tag.ToString() is called on every line-drawn point, so each such point needs a
            // non-null Tag.
            if (e.SeriesPoint.Tag.ToString() == "Origin")
            {
                options.Marker.Visible = false;
            }
            if (e.SeriesPoint.Tag.ToString() == "Arrow")
            {
                // With dragging allowed, the arrow point keeps a 20-unit circle marker with no
                // colour and no border, instead of having it hidden.
                if (this.AllowDrag)
                {
                    options.Marker.Kind = MarkerKind.Circle;
                    options.Marker.Size = 20;
                    options.Marker.Color = Color.Transparent;
                    options.Marker.BorderVisible = false;
                }
                else
                {
                    options.Marker.Visible = false;
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether or not the chart allows dragging phase information around on the graph.
        /// (Drag and drop not currently support, just allows to visualize the phasor diagram)
        /// </summary>
        public bool AllowDrag
        {
            get;
            set;
        }
    }
}
