/*
 * Holds the image markers for one chart series, matched to that series' points by list index.
 */
namespace DevExpressExtras
{
    using System.Collections.Generic;

    using DevExpress.XtraCharts;


    public class SeriesDrawing
    {
        List<ImageMarker> m_imageMarkers;

        public SeriesDrawing()
        {
            this.m_imageMarkers = new List<ImageMarker>();
        }


        #region Properties
        /// <summary>
        /// Markers past the series' point count, and points with no marker, are never drawn.
        /// </summary>
        public List<ImageMarker> ImageMarkers
        {
            get { return this.m_imageMarkers; }
        }
        #endregion
    }
}
