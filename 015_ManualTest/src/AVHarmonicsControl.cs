/*
 * Shows the harmonic amplitudes of an AVChannelSet's current and voltage channels as bar charts,
 * and lets the user edit them by dragging bars. setData builds one series for each channel type
 * from the set. Mouse down on a bar records the dragged series and harmonic order, mouse move
 * sends the value under the cursor to the channel set through updateDB, and mouse up ends the
 * drag. The bars are rewritten only in manageAVDataUpdate, when a harmonics update arrives for the
 * matching channel type. Hot-tracking and dragging share two point fields that
 * CustomDrawSeriesPoint reads to outline the active bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Common;

namespace ManualTest
{
	public partial class AVHarmonicsControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.Container components;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private Label label2;
		private Panel panel1;
		private Label label3;
		private ChartControl chartControl1;

		/// <summary>
		/// Stays null until setData finds a channel of that type; while null, manageAVDataUpdate
		/// ignores updates for that type.
		/// </summary>
		private Series		m_pCurrentsSeries;
		private Series		m_pVoltagesSeries;
		private AVChannelSet m_pChannelSet;

		private bool				m_bDragging;
		private SeriesPoint			m_pDraggedSeriesPoint;
		private Series				m_pDraggedSeries;
		private string				m_strDraggedSeriesType;
		/// <summary>
		/// Harmonic order of the dragged bar, taken from the bar's argument; it is -1 when no drag
		/// is active.
		/// </summary>
		private int					m_nDraggedHarmonicComponent;
		/// <summary>
		/// Bar under the pointer; it is kept while a drag leaves the bar, so the outline stays on
		/// it.
		/// </summary>
		private SeriesPoint			m_pHotTrackedSeriesPoint;

		public AVHarmonicsControl(AVChannelSet pChannelSet)
		{
			m_pChannelSet = pChannelSet;

			m_pCurrentsSeries = null;
			m_pVoltagesSeries = null;

			m_bDragging = false;
			m_pDraggedSeriesPoint  = null;
			m_pDraggedSeries = null;
			m_strDraggedSeriesType = null;
			m_nDraggedHarmonicComponent = -1;
			m_pHotTrackedSeriesPoint = null;

			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void chartControl1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(m_bDragging)
			{
				Point				pointToDiagram = e.Location;
				// Converts the pixel position to axis values. NumericalValue is the value-axis
				// reading, so the new amplitude follows the cursor height: a pointer level with 12
				// on the value axis sets the dragged order to 12.
				DiagramCoordinates	diaCoordinates = ((XYDiagram)chartControl1.Diagram).PointToDiagram(pointToDiagram);
				// Outside the diagram area there is no value, so the move is ignored and the last
				// value sent stays.
				if(diaCoordinates.IsEmpty)
					return;
				double				dData = diaCoordinates.NumericalValue;

				// The series name, which addSeries set from the channel type, tells the channel
				// set which type to change; the chart itself is not touched here.
				m_pChannelSet.updateDB(	m_strDraggedSeriesType, dData, m_nDraggedHarmonicComponent, 
										AVDataUpdateType.AVDataUpdateType_Harmonics_Group);
			}
		}

		private void chartControl1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(m_bDragging)
			{
				m_bDragging = false;
				m_pDraggedSeriesPoint = null;
				m_pDraggedSeries = null;
				m_strDraggedSeriesType = null;
				m_nDraggedHarmonicComponent = -1;
			}
		}

		private void chartControl1_CustomDrawSeriesPoint(object sender, DevExpress.XtraCharts.CustomDrawSeriesPointEventArgs e)
		{
            BarDrawOptions barDrawOptions = e.SeriesDrawOptions as BarDrawOptions;
			if(barDrawOptions == null)
				return;

			// Outlines both the bar under the pointer and the bar being dragged; these differ when
			// a drag passes over another bar.
			if(e.SeriesPoint == m_pHotTrackedSeriesPoint || e.SeriesPoint == m_pDraggedSeriesPoint)
			{
				barDrawOptions.Border.Thickness = 3;
				barDrawOptions.Border.Visible = true;
			}
			else
			{
				barDrawOptions.Border.Visible = false;
			}
		}

		private void chartControl1_ObjectHotTracked(object sender, DevExpress.XtraCharts.HotTrackEventArgs e)
		{
			if(e.HitInfo.SeriesPoint != null)
			{
				m_pHotTrackedSeriesPoint = e.HitInfo.SeriesPoint;
				this.Cursor = Cursors.NoMove2D;
				// Refresh runs CustomDrawSeriesPoint again, so the new outline shows.
				chartControl1.Refresh();
			}
			else if(m_pHotTrackedSeriesPoint != null && !m_bDragging)
			{
				// Leaving every bar clears the highlight only when no drag is running, so the
				// cursor and outline stay during a drag.
				m_pHotTrackedSeriesPoint = null;
				this.Cursor = Cursors.Default;
				chartControl1.Refresh();
			}
		}

		private void chartControl1_MouseEnter(object sender, System.EventArgs e)
		{
		}

		private void chartControl1_MouseLeave(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// One bar series for each channel type that has channels, named after the type, with a
		/// point for every harmonic order (2..49) holding its amplitude in % of the fundamental;
		/// a type's channels share their harmonics, so its first channel gives the values.
		/// </summary>
		public void setData()
		{
			// Clearing first makes repeated calls rebuild the series rather than duplicate them.
			chartControl1.Series.Clear();
			m_pCurrentsSeries = addSeries(m_pChannelSet.getCurrentChannel(0), AVChannel.AVChannelType.AVChannelType_Current);
			m_pVoltagesSeries = addSeries(m_pChannelSet.getVoltageChannel(0), AVChannel.AVChannelType.AVChannelType_Voltage);
			// With neither channel type present there is nothing to show, so the control hides
			// itself.
			if(chartControl1.Series.Count == 0)
				this.Hide();
		}

		private Series addSeries(AVChannel pChannel, AVChannel.AVChannelType eType)
		{
			if(pChannel == null)
				return null;
			// The series name is the enum name, and MouseDown later passes it to updateDB as the
			// type string.
			Series pSeries = new Series(eType.ToString(), ViewType.Bar);
			pSeries.ArgumentScaleType = ScaleType.Numerical;
			pSeries.ValueScaleType = ScaleType.Numerical;
			pSeries.ShowInLegend = false;
			pSeries.Label.Visible = false;
			// Order 1, the fundamental, is left out; order n is both the bar's argument and the
			// index read from the channel.
			for(int n = 2; n < AVChannel.MAX_HARMONIC_COMPONENTS; n++)
				pSeries.Points.Add(new SeriesPoint(n, new double[] { pChannel.getHarmonicAmplitude(n) }));
			chartControl1.Series.Add(pSeries);
			return pSeries;
		}

		/// <summary>
		/// Harmonic updates rewrite the bars of the channels' type; other updates change no bar.
		/// </summary>
		public void manageAVDataUpdate(object sender, AVDataUpdateArgs e)
		{
			if(e.m_eAVDataUpdateType != AVDataUpdateType.AVDataUpdateType_Harmonics_Group || e.m_pCollection.Count == 0)
				return;
			AVChannel pChannel = e.m_pCollection[0];
			// Only the first channel is read, since the type's channels share harmonics; any type
			// other than current maps to the voltage series.
			Series pSeries = pChannel.Type == AVChannel.AVChannelType.AVChannelType_Current ? m_pCurrentsSeries : m_pVoltagesSeries;
			if(pSeries == null)
				return;
			foreach(SeriesPoint pPoint in pSeries.Points)
				pPoint.Values[0] = pChannel.getHarmonicAmplitude((int)pPoint.NumericalArgument);
			// RefreshData makes the chart pick up the changed point values, and Refresh redraws
			// it.
			chartControl1.RefreshData();
			chartControl1.Refresh();
		}

		/// <summary>
		/// A drag starts on a bar: its series names the channel type and its argument the
		/// harmonic order that MouseMove changes.
		/// </summary>
		private void chartControl1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ChartHitInfo pHitInfo = chartControl1.CalcHitInfo(e.Location);
			// Both the point and its series are needed, because the series name and the point
			// argument together identify what to change.
			if(pHitInfo.SeriesPoint != null && pHitInfo.Series != null)
			{
				m_bDragging = true;
				m_pDraggedSeriesPoint = pHitInfo.SeriesPoint;
				m_pDraggedSeries = (Series)pHitInfo.Series;
				m_strDraggedSeriesType = m_pDraggedSeries.Name;
				m_nDraggedHarmonicComponent = (int)m_pDraggedSeriesPoint.NumericalArgument;
			}
		}

		private void general_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			chartControl1.Focus();	
		}
	}
}
