using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using GlobalObjects;

namespace CustomPlots {
  /// <summary>Enables plot of real-world signals</summary>
	public class SignalPlot : System.Windows.Forms.UserControl {
		/// <summary>Required designer variable.</summary>
		private System.ComponentModel.Container components;

		// private variables
		//************************
    private Bitmap customBitmap;             // Caching bitmap

    private bool isChanged;
    private bool isSelected;
    private bool isSelectedMarker1;
    private bool isSelectedMarker2;

    private int maximumIdx = -1;
    /// <summary>
    /// offsetIdx and minimumStart take the first value ever accepted by Start, and maximumEnd the
    /// first accepted by End. A value of -1 means not yet set, and later sets leave these alone.
    /// </summary>
    private int offsetIdx = -1;
    private int maximumEnd = -1;
    private int minimumStart = -1;

    /// <summary>
    /// Printed before both units in the marker difference row.
    /// </summary>
    private char delta = Convert.ToChar(916);

    private float minimumScaleY = 1;

    private Rectangle areaRectangle;
    private Rectangle infoArea;

    /// <summary>
    /// Pixels per sample, set by PaintSignal on each rebuild. Marker strips and mouse hit tests use
    /// the value from the last rebuild.
    /// </summary>
    private float padXf;
    /// <summary>
    /// Signal units per pixel, set in PaintAxes. A value v is drawn at y = offsetYf - v / scaleYf.
    /// </summary>
    private float scaleYf;

    private float maxYf;
    private float minYf;


    /// <summary>
    /// PaintAxes resets this to the plot's left edge and PaintSignal advances it while drawing, so
    /// PaintAxes must run before every PaintSignal.
    /// </summary>
    private float offsetXf;
    /// <summary>
    /// Pixel row of the value zero.
    /// </summary>
    private float offsetYf;

    private float incXf;       // the sampling rate

    private int borderX;         // margins around the created surface
    private int borderY;

    private int markerDim;            // standard dimension of the markers
    private int fontDim;              // standard dimension of the fonts

    private bool isSuspended;

    private bool bDynamicAutoScale;

    // main data containers
    private float[] pointList;           // main data buffer
    private bool[] digitalList;          // first digital buffer
    private bool[] digitalList2;         // second digital buffer
    private bool[] digitalList3;         // third digital buffer
    private int digitalListIndex;        // First index of the signal associated with the digital
    private int digitalListIndex2;       // Second index of the signal associated with the digital
    private int digitalListIndex3;       // Third index of the signal associated with the digital


		private int startIdx;                // interval being displayed - start index
		private int endIdx;                  // the end index
		/// <summary>
		/// The Marker1 setter accepts only indexes inside startIdx..endIdx and stores -1 for
		/// anything else. -1 means the marker is hidden.
		/// </summary>
		private int marker1;                 // first marker
		private int marker2;		             // Second marker

		private bool m_bAnyMarkerChanged;    // Returns true if any marker has been changed
		/// <summary>
		/// A strip 2 * markerDim wide and as tall as the plot, centred on the marker's sample. An
		/// all-zero rectangle means there is nothing to erase.
		/// </summary>
		private Rectangle marker1Area;       // marker 1 rectangle
		private Rectangle marker2Area;       // marker 2 rectangle

		private string title;
		private string digitalTitle;                   // the signal name to be displayed
		private string digitalTitle2;                  // second signal name for display
		private string digitalTitle3;                  // third signal name for display
		private string xUnit;                // the x unit
		private string yUnit;                // the y unit

		private bool m_bGridEnabled;         // if the grid is turned on

		/// <summary>Toggle flag for when any of the markers has been changed</summary>
		public bool AnyMarkerChanged {
			get {
				return m_bAnyMarkerChanged;
			}
			set {
				m_bAnyMarkerChanged = value;
			}
		}

		//Constructor
		//**************
    /// <summary>Default constructor</summary>
    public SignalPlot(){
			//
			// Required for Windows Form Designer support
			//
			// InitializeComponent call is required for the Windows.Forms Designer
			InitializeComponent();

      // Nothing but the background is drawn until Suspend is set to false.
      isSuspended = true;

      // no cached bitmap yet
			customBitmap = null;
      isChanged = false;

			// setup signal default values
			pointList = null;
			digitalList = null;
      digitalList2 = null;
      digitalList3 = null;

      digitalListIndex = -1;
      digitalListIndex2 = -1;
      digitalListIndex3 = -1;

      startIdx = 0;
			endIdx = 0;

      maxYf = 1;
      scaleYf = 1;
      minYf = 0;

      incXf = 1;

      // setup marker default values
			marker1 = -1;
			marker2 = -1;

      // setup text defaults
			xUnit = "";
			yUnit = "";

      marker1Area = new Rectangle(0, 0, 0, 0);
      marker2Area = new Rectangle(0, 0, 0, 0);
      infoArea = new Rectangle(0, 0, 0, 0);

      // redraw the control when it is resized
      this.SetStyle(ControlStyles.ResizeRedraw, true);

      // register event handlers
      this.Resize += new EventHandler(PlotResize);
      this.GotFocus += new EventHandler(PlotGotFocus);
      this.MouseMove += new MouseEventHandler(PlotMouseMove);
      // MouseDown shares the move handler, so a click on a marker moves it at once instead of
      // waiting for a drag.
      this.MouseDown += new MouseEventHandler(PlotMouseMove);
      this.MouseUp += new MouseEventHandler(PlotMouseUp);
      this.LostFocus += new EventHandler(PlotLostFocus);
      this.KeyDown += new KeyEventHandler(PlotKeyHandlerDown);
      this.KeyUp += new KeyEventHandler(PlotKeyHandlerUp);
		}

		/// <summary>Clean up any resources being used.</summary>
		protected override void Dispose( bool disposing ){
			if( disposing && (components != null) ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>Required method for Designer support</summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}

		/// <summary>Disable the background erase to improve redraw efficiency</summary>
		protected override void OnPaintBackground(PaintEventArgs pevent) {
    }

		/// <summary>Handle a Resize event by recreating the off-screen bitmap</summary>
		private void PlotResize(object sender, EventArgs e) {
      // Only flags the rebuild. OnPaint reads the new size when it recreates the bitmap.
      isChanged = true;
    }

    /// <summary>Handle a Paint event</summary>
    protected override void OnPaint(PaintEventArgs pe) {

      base.OnPaint(pe);

      // update the paint if it is required (marked by isChanged)
      if (isChanged || customBitmap == null) {
        // The bitmap is rebuilt when none exists yet or isChanged has been set by Resize, a focus
        // change or a property setter. Otherwise the cached image is copied as is.
        if (customBitmap != null) customBitmap.Dispose();
   			customBitmap = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height);

   			// update the screen bitmap if required
        PaintPlot(this.ClientRectangle);

   			isChanged = false;
      }

			// always recalculate
			CalcMarkerAreas(areaRectangle);

   		// redraw the entire bitmap. This is useful when this is the only thing painted
      pe.Graphics.DrawImage(customBitmap, pe.ClipRectangle, pe.ClipRectangle, pe.Graphics.PageUnit);

   		// always paint the markers ... as they change quite often and we only repaint over markers
      if (marker1 != -1) {
        // Markers and their readouts are drawn straight onto the screen, not into the bitmap.
        // Moving a marker invalidates its old strip, so the bitmap copy erases the old marker and
        // only the new strip is drawn.
        if ( pe.ClipRectangle.IntersectsWith(marker1Area) )
        PaintMarker1(pe.Graphics);
      }

      if (marker2 != -1) {
        if ( pe.ClipRectangle.IntersectsWith(marker2Area) )
        PaintMarker2(pe.Graphics);
      }

			// always paint the markers info in case any changes
			if (marker1 != -1 || marker2 != -1) {
				if ( pe.ClipRectangle.IntersectsWith(infoArea) )
					PaintMarkersInfo(pe.Graphics);
			}
    }

		/// <summary>Handle a GotFocus event by repainting the control with a glow</summary>
		private void PlotGotFocus(object sender, EventArgs e) {
			// mark as selected
      if (isSelected != true) {
        // The focus border is part of the bitmap, so a focus change needs a full rebuild.
        isSelected = true;
        isChanged = true;
        this.Invalidate();
      }
		}

		/// <summary>Handle a MouseMove event where markers are being updated</summary>
		private void PlotMouseMove(object sender, MouseEventArgs e) {
			// Markers can be dragged only while the control has focus.
			if (isSelected) {
				int position = 0;
				if (e.Button == MouseButtons.Left) {
					Rectangle rect = marker1Area;
					// The hit area is widened by two samples' width on each side, so the strip can
					// still be grabbed when samples are far apart.
					rect.X -= (int) (padXf * 2);
					rect.Width += (int) (padXf * 4);
					// Marker 2 is tested only when marker 1 is missed or marker 2 is already being
					// dragged. This way the marker picked first keeps the drag when the two strips
					// overlap.
					if ( rect.Contains(e.X, e.Y) && (isSelectedMarker2 == false)) {
						isSelectedMarker1 = true;
						isSelectedMarker2 = false;

						// Convert.ToInt32 rounds to nearest, with halves going to even. Example:
						// with padXf 4, a click 10 px right of the left edge gives 2.5, which
						// becomes index startIdx + 2.
						float nflPosition = ((e.X - areaRectangle.Left) / padXf);
						position = Convert.ToInt32(nflPosition) + startIdx;

						// Positions outside the window are ignored, so the marker stops at the
						// edges.
						if ((position >= startIdx) && (position <= endIdx)) {
							Marker1 = position;
						}
					}
					else {
						rect = marker2Area;
						rect.X -= (int) (padXf * 2);
						rect.Width += (int) (padXf * 4);
						if ( rect.Contains(e.X, e.Y) ){
							isSelectedMarker1 = false;
							isSelectedMarker2 = true;

							float nflPosition = ((e.X - areaRectangle.Left) / padXf);
							position = Convert.ToInt32(nflPosition) + startIdx;

							if ((position >= startIdx) && (position <= endIdx)) {
								Marker2 = position;
							}
						}
					}
				}
			}
		}

		/// <summary>Handle a LostFocus event by repainting the control without a glow</summary>
		private void PlotLostFocus(object sender, EventArgs e) {
			// mark as unselected
      if (isSelected == true) {
        isSelected = false;
        isChanged = true;
        this.Invalidate();
      }
		}

		// paint the bitmap (double buffering)
    public void PaintPlot(Rectangle clientRectangle) {
      Console.WriteLine("Drawing from scratch " + title);

			// allocate graphics for bitmap
			Graphics graph = Graphics.FromImage(customBitmap);

			// erase the background
      PaintBackground(graph, clientRectangle);

      // set the quality of the paint
      graph.SmoothingMode = SmoothingMode.AntiAlias;

 			// paint the borders and the others
   		if (isSuspended == false) {
          // PaintAxes sets the layout fields (areaRectangle, scale, offsets, markerDim) that
          // everything drawn after it relies on.
          PaintAxes(graph, clientRectangle, ref areaRectangle);

 	        if (pointList != null) {
              PaintSignal(graph, areaRectangle);
          }

          // Digital traces are drawn even without an analogue signal, at levels taken from maxYf
          // and minYf.
          PaintDigital(graph, areaRectangle);
      }

      graph.Dispose();
		}

		/// <summary>Paint the plot background</summary>
    public void PaintBackground(Graphics graph, Rectangle rect) {
			graph.FillRectangle(new SolidBrush(Color.White), rect);
		}

    /// <summary>Paint the plot axes</summary>
    private void PaintAxes (Graphics graph, Rectangle clientRectangle, ref Rectangle areaRectangle) {

      // display dynamic autoscale
      if (bDynamicAutoScale) {
        // Autoscale makes the range symmetric about zero, using the larger magnitude. Example:
        // samples between -5 and 3 give a range of -5..5.
        maxYf = FindMax(Start, End);
        minYf = FindMin(Start, End);

        if (Math.Abs(minYf) > maxYf) {
     		   maxYf = -minYf;
        }
        else {
           minYf = -maxYf;
        }

        // With GlobalParams.bIsDC set, the range is widened by 20%: -5..5 becomes -6..6.
        if (GlobalParams.bIsDC == true) {
                maxYf = 1.2f * maxYf;
                minYf = 1.2f * minYf;
        }
      }

      // Floor on the range. Only maxYf is compared, and when it is below the limit the range
      // becomes -minimumScaleY..minimumScaleY.
      if (maxYf < minimumScaleY) {
         maxYf = minimumScaleY;
         minYf = -minimumScaleY;
      }

      Console.WriteLine("Detected maximum {0}", maxYf);
      Console.WriteLine("Detected minimum {0}", minYf);


 		   char charp = ' ';

       // vertical margin is 1/15 of the control
 		   borderY = clientRectangle.Height / 15;

 		   // Adapting the font size
       if (clientRectangle.Width > clientRectangle.Height) {
       	   // The font size is a thirtieth of the shorter side, clamped to 1..8. Example: 600x240
       	   // gives 8 and 200x90 gives 3.
       	   fontDim = clientRectangle.Height / 30;
       }
       else {
       	   fontDim = clientRectangle.Width / 30;
       }

       if (fontDim == 0) {
       	   fontDim++;
       }
       else if (fontDim > 8) {
       	   fontDim = 8;
       }

       float nflDiff = (maxYf - minYf) / 10;
       // A tenth of the range picks the unit prefix, so the limits are measured in the same prefix
       // as the tick labels.
       float nflConst = FindUnit(nflDiff, ref charp);
       string sMaximum = String.Format("{0:F1}{1}", maxYf * nflConst, charp);
       string sMinimum = String.Format("{0:F1}{1}", minYf * nflConst, charp);

       SizeF textSize = new SizeF(0, 0);
       // PAINT : measure string based on font dimension
       if ( sMaximum.Length > sMinimum.Length )
          textSize =  graph.MeasureString(sMaximum, new Font("Arial", fontDim));
       else
          textSize =  graph.MeasureString(sMinimum, new Font("Arial", fontDim));

       // Each side margin is twice the width of the longer formatted limit. This leaves room for
       // the Y labels and unit. The limit strings are only measured, never drawn.
       borderX = (int) Math.Round(textSize.Width * 2.0, 0);

       areaRectangle.X = clientRectangle.Left + borderX;
       areaRectangle.Y = clientRectangle.Top + borderY;

       areaRectangle.Width = clientRectangle.Size.Width - 2*borderX;
       areaRectangle.Height = clientRectangle.Size.Height - 2*borderY;

       // Example: a 300 px high area for -5..5 gives 1/30 unit per pixel. With the bottom at 400,
       // zero sits at 400 - 150 = 250.
       scaleYf = (maxYf - minYf) / areaRectangle.Height;

       // NOTE : the way the plots are displayed is by searching in the middle of the screen - the offset is the one of the middle of the "signal"
       offsetYf = (float) areaRectangle.Bottom + (minYf / scaleYf);
       offsetXf = (float) areaRectangle.Left;

       // infoArea
       infoArea.Width = areaRectangle.Width / 3;
	     infoArea.Height = areaRectangle.Height / 3;
	     infoArea.X = areaRectangle.Right - infoArea.Width;
	     infoArea.Y = areaRectangle.Y;

       // 0 legend
 			 Pen ZeroLinePen = new Pen(Color.Gray, 1F);
       ZeroLinePen.DashStyle = DashStyle.Dash;
       graph.DrawLine(ZeroLinePen, (float) areaRectangle.Left, offsetYf, (float) areaRectangle.Right, offsetYf);

       // draw a square based on the painting area
       if (!isSelected)
              graph.DrawRectangle(new Pen(Color.Black, 0.75F), areaRectangle);
       else
              graph.DrawRectangle(new Pen(Color.Blue, 3F), areaRectangle);

       // paint the axes
       PaintXAxes(graph, areaRectangle);
       PaintYAxes(graph, areaRectangle);

       // paint the title
       RectangleF rectTitle;

       if (title != null) {
         rectTitle = new RectangleF(0, 0, 0, 0);
         rectTitle.Width = areaRectangle.Width / 3f;
    	   rectTitle.Height = areaRectangle.Height / 5f;
	       rectTitle.X = (int) areaRectangle.Left + rectTitle.Width;
         rectTitle.Y = (int) areaRectangle.Top;

         PaintString(graph, title, fontDim * 3, Color.Black, rectTitle);
       }

       RectangleF rectDigital;

       if (digitalList != null || digitalList2 != null || digitalList3 != null) {
         // Labels for the three traces sit in rows 2, 3 and 4 (in tenths of the plot height). Each
         // slot keeps its own row even when an earlier slot is empty.
         rectDigital = new RectangleF(0, 0, 0, 0);
         rectDigital.Width = areaRectangle.Width / 3f;
    	   rectDigital.Height = areaRectangle.Height / 10f;
	       rectDigital.X = (int) areaRectangle.Left + rectDigital.Width;
         rectDigital.Y = (int) areaRectangle.Top + rectDigital.Height * 2;

         // paint the first digital signal
         if  (digitalList != null) {
            PaintString(graph, digitalTitle, fontDim * 2.5F, Color.ForestGreen, rectDigital);
         }

         rectDigital.Y = (int) areaRectangle.Top + rectDigital.Height * 3;

         // paint the second digital signal
         if (digitalList2 != null) {
            PaintString(graph, digitalTitle2, fontDim * 2.5F, Color.DarkCyan, rectDigital);
         }

         rectDigital.Y = (int) areaRectangle.Top + rectDigital.Height * 4;

         // paint the third digital signal
         if (digitalList3 != null) {
            PaintString(graph, digitalTitle3, fontDim * 2.5F, Color.Gold, rectDigital);
         }
       }

       // handling the markers ...
       if (borderX < borderY) {
         // The marker size is half the smaller margin, clamped to 1..8.
         markerDim = borderX / 2;
       }
       else {
         markerDim = borderY / 2;
       }

       if (markerDim == 0) {
         markerDim++;
       }
       else if (markerDim > 8) {
         markerDim = 8;
       }

    }

    private void PaintXAxes(Graphics graph, Rectangle areaRectangle) {

       string text;
       char charp = ' ';

       int pulse;

       if (borderX < borderY) {
         pulse = borderX / 3;
       }
       else {
         pulse = borderY / 3;
       }

       if (pulse == 0) {
         pulse++;
       }
       else if (pulse > 8) {
         pulse = 8;
       }

       Pen bolder1 = new Pen(Color.Black, 0.75F);
       Pen bolder2 = new Pen(Color.LightGray, 0.5F);

       // Ticks are placed every tenth of the width. Labels start at startIdx * incXf and step by a
       // tenth of the visible span. Example: samples 0..1000 at 0.001 give labels 0m, 100m, 200m
       // and so on.
       float nflStep = (((endIdx - startIdx) * incXf) / 10);
       float nflConst = FindUnit(nflStep, ref charp);

       float currX = (int) areaRectangle.Left;
       float padX = areaRectangle.Width / 10f;

       float currValue = (int) startIdx * incXf;

       RectangleF rectText = new RectangleF(0, 0, 0, 0);
       rectText.Width = padX;
       rectText.Height = borderY / 2f;

       while ((int) currX <= areaRectangle.Right) {

          	 if (m_bGridEnabled) {
              graph.DrawLine(bolder2, currX, areaRectangle.Bottom, currX, areaRectangle.Top);
             }
             // Each tick and label is drawn both below and above the plot.
             graph.DrawLine(bolder1, currX, areaRectangle.Bottom, currX, areaRectangle.Bottom - pulse);

             text = String.Format("{0:0.#}{1} ", (currValue) * nflConst, charp);
             rectText.X = currX - rectText.Width / 2;
       	     rectText.Y = (int) areaRectangle.Bottom;

             PaintString(graph, text, fontDim, Color.Black, rectText);

             graph.DrawLine(bolder1, currX, areaRectangle.Top, currX, areaRectangle.Top + pulse);

             rectText.Y = areaRectangle.Top - rectText.Height;
             PaintString(graph, text, fontDim, Color.Black, rectText);

             currX += padX;
             currValue += nflStep;
       }


       // display the X unit below the axis
       if (xUnit != null) {
         rectText.Y = (int) areaRectangle.Bottom + rectText.Height;
       	 rectText.X = areaRectangle.Left + (areaRectangle.Width - rectText.Width) / 2;

         PaintString(graph, xUnit, fontDim * 1.2F, Color.Black, rectText);
       }

    }

    private void PaintYAxes(Graphics graph, Rectangle areaRectangle) {
       string text;
       char charp = ' ';

       int pulse;

       if (borderX < borderY) {
         pulse = borderX / 3;
       }
       else {
         pulse = borderY / 3;
       }

       Pen bolder1 = new Pen(Color.Black, 0.75F);
       Pen bolder2 = new Pen(Color.LightGray, 0.5F);

       float currValue = 0;
       float nflStep = ((maxYf - minYf) / 10);
       float nflConst = FindUnit(nflStep, ref charp);

       float currY = offsetYf;
       float padY = areaRectangle.Height / 10f;

       RectangleF rectText = new RectangleF(0, 0, 0, 0);
       rectText.Width = borderX / 2f;
       rectText.Height = padY;

       // Ticks are anchored at the zero line: this loop climbs from zero and the next one
       // descends. Grid lines therefore pass through zero wherever it sits in the range.
       while ((int) currY > areaRectangle.Top) {
          	 if (m_bGridEnabled) {
               graph.DrawLine(bolder2, areaRectangle.Left, (int) currY, areaRectangle.Right, (int) currY);
             }
             graph.DrawLine(bolder1, areaRectangle.Left, (int) currY,  areaRectangle.Left + pulse, (int) currY);

             text = String.Format("{0:0.#}{1} ", (currValue) * nflConst, charp);
             rectText.X = (int) areaRectangle.Left - rectText.Width;
       	     rectText.Y = currY - padY / 2;
             PaintString(graph, text, fontDim, Color.Black, rectText);

             graph.DrawLine(bolder1, areaRectangle.Right, (int) currY, areaRectangle.Right - pulse, (int) currY);

             rectText.X = (int) areaRectangle.Right;
             PaintString(graph, text, fontDim, Color.Black, rectText);

             currY -= padY;
             currValue += nflStep;
       }

       // Starts one step below zero so the zero tick is not drawn twice. Labels here are negative
       // multiples of the step.
       currY = offsetYf + padY;
       currValue = -nflStep;

       while ((int) currY < areaRectangle.Bottom - 1) {
          	 if (m_bGridEnabled) {
               graph.DrawLine(bolder2, areaRectangle.Left, (int) currY, areaRectangle.Right, (int) currY);
             }

             graph.DrawLine(bolder1, areaRectangle.Left, (int) currY, areaRectangle.Left + pulse, (int) currY);

             text = String.Format("{0:0.#} {1} ", (currValue) * nflConst, charp);
             rectText.X = (int) areaRectangle.Left - rectText.Width;
       	     rectText.Y = currY - padY / 2;
             PaintString(graph, text, fontDim, Color.Black, rectText);

             graph.DrawLine(bolder1, areaRectangle.Right, (int) currY, areaRectangle.Right - pulse, (int) currY);

             rectText.X = (int) areaRectangle.Right;
             PaintString(graph, text, fontDim, Color.Black, rectText);
             currY += padY;
             currValue -= nflStep;
       }

       // display the Y unit on the left side
       if (yUnit != null) {
         rectText.Y = (int) areaRectangle.Top + (areaRectangle.Height - rectText.Height) / 2;
       	 rectText.X = (int) areaRectangle.Left - borderX;

         PaintString(graph, yUnit, fontDim * 1.2F, Color.Black, rectText);
       }
    }

    /// <summary>Set the current signal in the plot (used for dynamic display)</summary>
		public float[] Signal{
			get{
				return pointList;
			}
			set{
				// Assigning does not set isChanged or invalidate. The new data appears at the next
				// rebuild.
				pointList = value;
   		}
		}

    /// <summary>Set/get the starting scale index (in samples)</summary>
		public int Start {
			get {
				return startIdx;
			}
			set{
				// Signal must be set first, since pointList.Length is read here. Start is not
				// checked against End. PaintSignal resets both to 0 when the window is empty or
				// inverted.
				if(value >= 0 && value < pointList.Length){
					if(startIdx != value){
	 				   isChanged = true;
					}

			       // The first Start ever accepted is kept as the lower limit reported by
			       // MinStart.
			       if (offsetIdx == -1) {
			       	  offsetIdx = value;
			       }

			       if (minimumStart == -1) {
			       	  minimumStart = value;
			       }

         		   startIdx = value;
				}
			}
		}

    /// <summary>Set/get the ending scale index (in samples)</summary>
		public int End{
			get{
				return endIdx;
			}
			set{
				if(value >= 0 && value < pointList.Length){
					if(endIdx != value) {
	 				  isChanged = true;
					}

			      // The first End ever accepted is kept as maximumEnd.
			      if (maximumIdx == -1) {
			      	  maximumIdx = value - offsetIdx;
			      }

			      if (maximumEnd == -1) {
			      	 maximumEnd = value;
			      }

            endIdx = value;
				}
			}
		}

		/// <summary>Set the maximum index that the signal will show</summary>
		public int MaxEnd {
			get {
				return maximumEnd;
			}
			set {
				if(value >= 0 && value < pointList.Length) {
	 				maximumEnd = value;
				}
			}
		}

		/// <summary>Set the minimum index that the signal will start at</summary>
		public int MinStart {
			get {
				return minimumStart;
			}
			set {
				if(value >= 0 && value < pointList.Length) {
	 				minimumStart = value;
				}
			}
		}

		/// <summary>Return the maximum number of indexes that can be viewed</summary>
		public int MaxView {
			get {
				return maximumEnd - minimumStart;
			}
		}

		/// <summary>Return the number of indexes that are viewed</summary>
		public int CurrentView {
			get {
				return End - Start ;
			}
		}

		/// <summary>Set the starting scale index (in samples) - but keep the interval according to the last time setting</summary>
		public int MoveTo {
			get {
				return startIdx;
			}
			set {
			   if(value >= 0 && value < pointList.Length) {
 			   	  // Shifts the window and keeps its width. Example: a window of 100..300 moved to
 			   	  // 150 becomes 150..350, and the move is refused if 350 is past the data.
 			   	  int tempVar = endIdx + (value - startIdx);

 			   	  if((tempVar > value) && (tempVar < pointList.Length)) {

 			   		  // Start is set before End. Both only set isChanged, and the Invalidate below
 			   		  // triggers the rebuild.
 			   		  Start = value;
 			   		  End = tempVar;

 			   	  this.Invalidate(this.ClientRectangle);}
 			   }
			}
		}

    /// <summary>Set/get the maximum value of the signal displayed in the plot</summary>
		public float MaxY {
			get {
				return maxYf;
			}
			set{
				// Only non-negative maxima are accepted here, and MinY takes only negative values.
				// Dynamic autoscale overwrites both on each rebuild.
				if(value >= 0 && value != maxYf){
					maxYf = value;
					isChanged = true;
				}
			}
		}

    /// <summary>Set/get the minimum value of the signal displayed in the plot</summary>
		public float MinY {
			get {
				return minYf;
			}
			set{
				if(value < 0 && value != minYf){
					minYf = value;
					isChanged = true;
				}
			}
		}

    public bool DynamicAutoScale {
       get {
          return bDynamicAutoScale;
       }
       set {
          if (bDynamicAutoScale != value) {
     				bDynamicAutoScale = value;
            isChanged = true;
          }
       }
    }

   	/// <summary>Set/get the title of the plot - will be displayed in the background</summary>
   	public string Title{
   		get{
   			return title;
   		}
   		set{
   			title = value;
   		}
   	}

   	/// <summary>Set/get the first marker - in samples</summary>
   	public int Marker1{
   		get{
   			return marker1;
   		}
   		set{
        // Values outside the window hide the marker and store -1.
        if(value >= startIdx && value <= endIdx) {
	   				// The old strip is invalidated before the index changes, so the bitmap copy
	   				// erases the old marker.
	   				if (marker1 >= 0) {
	                   HideMarker1();
	   				}

					if(value != marker1){
						AnyMarkerChanged = true;
					}
					marker1 = value;

		      // Example: padXf 2, 10 samples past startIdx, markerDim 4, left edge 50. Then X = 50
		      // + 20 - 4 = 66, the strip spans 66..74, and the centre line is at 70.
		      marker1Area.X = (int) (padXf * (marker1 - startIdx) - markerDim + areaRectangle.Left);

				  // On these bounds checks the setter returns with marker1 already stored but
				  // nothing invalidated. The next full paint places the marker through
				  // CalcMarkerAreas.
				  if ((marker1Area.Left < areaRectangle.Left - markerDim) || (marker1Area.Left > areaRectangle.Right)) {
				  	 Console.WriteLine("Error marker 1 out of bounds X @ Marker1");
				  	 return;
				  }

      		  marker1Area.Y = areaRectangle.Top;

   			    marker1Area.Width = markerDim << 1;

				  if (marker1Area.Right > areaRectangle.Right +  markerDim) {
					  Console.WriteLine("Error marker 1 out of bounds X @ Marker1");
					  return;
                  }

		      marker1Area.Height = areaRectangle.Height;
	          this.Invalidate(marker1Area);
		    }
		    else {
   				marker1 = -1;
			    HideMarker1();
		    }

					// always paint the markers info in case any changes
		             this.Invalidate(infoArea);

   		}
   	}

    /// <summary>Set/get the second marker - in samples</summary>
   	public int Marker2{
   		get{
   			return marker2;
   		}
   		set{
        if(value >= startIdx && value <= endIdx) {
   				if (marker2 >= 0) {
	               HideMarker2();
				}

				if(value != marker2){
					AnyMarkerChanged = true;
				}
				marker2 = value;

          marker2Area.X = (int) (padXf * (marker2 - startIdx) - markerDim + areaRectangle.Left);

				  if ((marker2Area.Left < areaRectangle.Left - markerDim) || (marker2Area.Left > areaRectangle.Right)) {
				  	 Console.WriteLine("Error marker 2 out of bounds X @ Marker2");
					 return;
				  }

      		marker2Area.Y = areaRectangle.Top;

   			    marker2Area.Width = markerDim << 1;

				  if (marker2Area.Right > areaRectangle.Right +  markerDim) {
				  	 Console.WriteLine("Error marker 2 out of bounds X @ Marker2");
					 return;
			   }

             marker2Area.Height = areaRectangle.Height;
            this.Invalidate(marker2Area);
		    }
		    else {
   				marker2 = -1;
		        HideMarker2();
		    }

					// always paint the markers info in case any changes
		             this.Invalidate(infoArea);
   		}
   	}

    /// <summary>Paint the signal of the plot using the start and end index and the maximum and minimum values</summary>
    private void PaintSignal(Graphics graph, Rectangle areaRectangle) {

      // safety checks
      if ((startIdx < endIdx) && (endIdx < pointList.Length)) {

       // Padding values for mapping signal on the plot
       padXf = (float) areaRectangle.Width / (float) (endIdx - startIdx);

       Point startPoint = new Point(0, 0);
       Point endPoint = new Point(0, 0);

       // start to visible part
       float tStep = 1 / padXf;

       // tStep is samples per pixel. At most one sample per pixel, samples are joined by lines.
       // Otherwise each pixel column gets a vertical stroke from the max to the min of its
       // samples. Example: 5000 samples over 500 px gives tStep 10.
       if (tStep <= 1) {

        startPoint.X = (int) offsetXf;
        startPoint.Y = (int) (offsetYf - pointList[startIdx] / scaleYf);
        for (int i = startIdx + 1; i <= endIdx; i++) {
                // offsetXf is moved across the plot here, which is why PaintAxes resets it first.
                offsetXf += padXf;
                endPoint.X = (int) offsetXf;
                endPoint.Y = (int) (offsetYf - pointList[i] / scaleYf);

                 // Draw the line between the start and end point
                PaintInBoundLine(graph, areaRectangle, startPoint, endPoint, null);
                startPoint = endPoint;

         } // end for
       }
       else {

       // painting the maximum to minimum lines
       float tIndex = startIdx;
       float tValue = 0;

        for (int i = areaRectangle.Left; i < areaRectangle.Right; i++) {

                // Each column covers tIndex..tIndex + tStep inclusive. Neighbouring columns share
                // one sample, so no peak between them is lost.
                tValue = FindMax((int) tIndex, (int) (tIndex + tStep));

                startPoint.X = i;
                startPoint.Y = (int) (offsetYf - tValue / scaleYf);

                tValue = FindMin((int) tIndex, (int) (tIndex + tStep));

                endPoint.X = i;
                endPoint.Y = (int) (offsetYf - tValue / scaleYf);

                 // A flat column is stretched by one pixel so it stays visible.
                 if (endPoint.Y == startPoint.Y) {
                  endPoint.Y += 1;
                 }

                 // Draw the line between the start and end point
                 PaintInBoundMinMaxLine(graph, areaRectangle, startPoint, endPoint, null);

                 tIndex += tStep;
        } // end for
       } // end if else
      } // end if
      else {
        // An empty, inverted or out-of-range window resets the view to 0..0 instead of drawing.
        startIdx = 0;
        endIdx = 0;
      }
    } // end paint signal

    /// <summary>
    /// Draws a vertical segment clipped to the plot's top and bottom, and skips a segment that lies
    /// wholly above or wholly below. Points exactly on an edge count as outside in these tests.
    /// </summary>
    private void PaintInBoundMinMaxLine (Graphics graph, Rectangle area, Point start, Point end, Pen oPen) {
          Point startPoint = start;
          Point endPoint = end;

          if (oPen == null) {
            oPen = new Pen(Color.Coral, 0.5F);
          }

          // bottom
          if ((start.Y > area.Top) && (start.Y < area.Bottom)) {
              if (end.Y < area.Top) {
                 endPoint.Y = area.Top;
              }
              else if (end.Y > area.Bottom) {
                 endPoint.Y = area.Bottom;
              }

              graph.DrawLine(oPen, startPoint, endPoint);
          }
          else if ((end.Y > area.Top) && (end.Y < area.Bottom)) {
              if (start.Y < area.Top) {
                 startPoint.Y = area.Top;
              }
              else if (start.Y > area.Bottom) {
                 startPoint.Y = area.Bottom;
              }

              graph.DrawLine(oPen, startPoint, endPoint);
          }
          else if ((end.Y > area.Bottom) && (start.Y < area.Top)) {
              startPoint.Y = area.Top;
              endPoint.Y = area.Bottom;

              graph.DrawLine(oPen, startPoint, endPoint);
          }
          else if ((end.Y < area.Top) && (start.Y > area.Bottom)) {
              startPoint.Y = area.Bottom;
              endPoint.Y = area.Top;
              graph.DrawLine(oPen, startPoint, endPoint);
          }

    }

    /// <summary>
    /// Clips a line against the top and bottom of the plot only, moving a cut end along y = slope *
    /// x + offset. The left and right edges are not clipped.
    /// </summary>
    private void PaintInBoundLine(Graphics graph, Rectangle area, Point startPoint, Point endPoint, Pen oPen) {
       float slope = 0;
       float offset = 0;

       Point start = startPoint;
       Point end = endPoint;

            if (oPen == null) {
              oPen = new Pen(Color.Coral, 0.5F);
            }

            // vertical line - slope cannot be calculated
            if (start.X == end.X) {
                   // Equal x would divide by zero in the slope, so vertical lines go through the
                   // min-max clipper.
                   PaintInBoundMinMaxLine(graph, area, start, end, oPen);
                   return;
            }

            slope = ((float) (start.Y - end.Y)) / ((float) (start.X - end.X));
            offset = ((float) end.Y) - slope * ((float) end.X);

            // bottom
            if ((start.Y > area.Top) && (start.Y < area.Bottom)) {

                if (end.Y < area.Top) {
                   end.Y = area.Top;
                   // A horizontal line keeps its x. Only a sloped line has its end moved along the
                   // line.
                   if (slope != 0)
                       end.X = (int) ((end.Y - offset) / slope);
                }
                else if (end.Y > area.Bottom) {
                   end.Y = area.Bottom;
                   if (slope != 0)
                       end.X = (int) ((end.Y - offset) / slope);
                }

                graph.DrawLine(oPen, start, end);
            }
            else if ((end.Y > area.Top) && (end.Y < area.Bottom)) {

                if (start.Y < area.Top) {
                   start.Y = area.Top;
                   if (slope != 0)
                        start.X = (int) ((start.Y - offset) / slope);
                }
                else if (start.Y > area.Bottom) {
                   start.Y = area.Bottom;
                   if (slope != 0)
                     start.X = (int) ((start.Y - offset) / slope);
                }

                graph.DrawLine(oPen, start, end);
            }
            else if ((end.Y > area.Bottom) && (start.Y < area.Top)) {
                start.Y = area.Top;
                end.Y = area.Bottom;

                if (slope != 0) {
                   start.X = (int) ((start.Y - offset) / slope);
                   end.X = (int) (((float) end.Y - offset) / (float) slope);
                }

                graph.DrawLine(oPen, start, end);
            }
            else if ((end.Y < area.Top) && (start.Y > area.Bottom)) {
                start.Y = area.Bottom;
                end.Y = area.Top;

                if (slope != 0) {
                   start.X = (int) (((float) start.Y - offset) / (float) slope);
                   end.X = (int) (((float) end.Y - offset) / (float) slope);
                }

                graph.DrawLine(oPen, start, end);
            }

    }

		/// <summary>Find the maximum between the start and end index</summary>
    private float FindMax(int index, int end) {
			// end is inclusive. An out-of-range request returns 0, so callers get a zero reading
			// instead of an exception.
			float max = 0;

			if (index >= 0 && end < pointList.Length) {
					max = pointList[index];

					for (int i = index + 1; i <= end; i++) {
				 	    if (pointList[i] > max) max = pointList[i];
					}
			}

			return max;
		}

		/// <summary>Find the minimum between the start and end index</summary>
		private float FindMin(int index, int end) {
			// Same range rule as FindMax: end is inclusive, and an out-of-range request returns 0.
			float min = 0;

			if (index >= 0 && end < pointList.Length) {
					min = pointList[index];

					for (int i = index; i <= end; i++) {
				 	   if (pointList[i] < min) min = pointList[i];
					}
			}

			return min;
		}

		/// <summary>Find the maximum between the start and end index</summary>
    private bool FindDigitalMax(bool[] digitalList, int index, int end) {
			bool max = false;

			if (index >= 0 && end < pointList.Length) {

					for (int i = index + 1; i <= end; i++) {
				 	    if (digitalList[i]) return true;
					}
			}
			else
			    return max;

			return max;
		}

		/// <summary>Find the minimum between the start and end index</summary>
		private bool FindDigitalMin(bool[] digitalList, int index, int end) {
			bool min = false;

			if (index >= 0 && end < pointList.Length) {

					for (int i = index; i <= end; i++) {
				 	   if (digitalList[i] == false) return true;
					}
			}
			else
			    return min;

			return min;
		}

		/// <summary>Paint the first marker at the proper location</summary>
	  private void PaintMarker1(Graphics graph) {
       if (pointList != null) {

		     // Alpha 20 gives a faint highlight while the marker is being moved.
		     using (SolidBrush backBrush = new SolidBrush(Color.FromArgb(20, Color.Blue)))
               if (isSelectedMarker1)
		          graph.FillRectangle(backBrush, marker1Area);

           // The line is at marker1Area.Left + markerDim, which is the sample's x. The dot is
           // markerDim wide and centred on that x and on the sample value.
           using (Pen linePen = new Pen(Color.Blue, 0.75F))
           graph.DrawLine(linePen, (int) marker1Area.Left + markerDim, (int) areaRectangle.Top, (int) marker1Area.Left + markerDim, (int) areaRectangle.Bottom);


    		  Point point = new Point((int) marker1Area.Left + (markerDim >> 1), (int) (offsetYf - pointList[marker1] / scaleYf) - (markerDim >> 1));
					// A value above the control or below the plot draws the line but no dot.
					if (point.Y < 0 || point.Y > areaRectangle.Bottom) {
						  Console.WriteLine("Error marker out of bounds Y");
					  	return;
					}
          using (SolidBrush dotBrush = new SolidBrush(Color.Blue))
          graph.FillEllipse(dotBrush, point.X, point.Y, markerDim, markerDim);
		}
	}

		/// <summary>Paint the second marker at the proper location</summary>
	  private void PaintMarker2(Graphics graph) {
       if (pointList != null) {

		     using (SolidBrush backBrush = new SolidBrush(Color.FromArgb(20, Color.Red)))
               if (isSelectedMarker2)
               graph.FillRectangle(backBrush, marker2Area);

           using (Pen linePen = new Pen(Color.Red, 0.75F))
           graph.DrawLine(linePen, (int) marker2Area.Left + markerDim, (int) areaRectangle.Top, (int) marker2Area.Left + markerDim, (int) areaRectangle.Bottom);

    		  Point point = new Point((int) marker2Area.Left + (markerDim >> 1), (int) (offsetYf - pointList[marker2] / scaleYf) - (markerDim >> 1));
					if (point.Y < 0 || point.Y > areaRectangle.Bottom) {
						  Console.WriteLine("Error marker out of bounds Y");
						  return;
					}
         using (SolidBrush dotBrush = new SolidBrush(Color.Red))
         graph.FillEllipse(dotBrush, point.X, point.Y, markerDim, markerDim);
		}
	}

		/// <summary>Paint the strings containing data about markers</summary>
		public void PaintMarkersInfo (Graphics graph) {
      string markerString = null;
      float nflConstX = 0;
      float nflConstY = 0;
	  char charX = ' ';
	  char charY = ' ';

      // Both markers use the prefix chosen from the visible span, so their times share one scale.
      // Times count from index 0, not from startIdx.
      float nflTimeDuration = (float) ((End - Start) * incXf);

      // Rows are a third of infoArea each and stack in order: marker 1, marker 2, then the
      // difference. A missing marker leaves no gap.
      RectangleF rectText = new RectangleF(infoArea.Left, infoArea.Top, infoArea.Width, infoArea.Height / 3f);

		if (marker1 != -1) {
		  nflConstX = FindUnit(nflTimeDuration, ref charX);
		  nflConstY = FindUnit(pointList[marker1], ref charY );

          markerString = string.Format("{0:0.###}{1} {2} @ {3:0.###}{4} {5}", pointList[marker1] * nflConstY, charY, yUnit, marker1 * incXf * nflConstX, charX, xUnit);

   		     PaintString(graph, markerString, fontDim * 1.5F, Color.Blue, rectText);
          rectText.Y += rectText.Height;

		}

		if (marker2 != -1) {
		  nflConstX = FindUnit(nflTimeDuration, ref charX);
		  nflConstY = FindUnit(pointList[marker2], ref charY);

          markerString = string.Format("{0:0.###}{1} {2} @ {3:0.###}{4} {5}", pointList[marker2] * nflConstY, charY, yUnit, marker2 * incXf * nflConstX, charX, xUnit);

		     PaintString(graph, markerString, fontDim * 1.5F, Color.Red, rectText);
          rectText.Y += rectText.Height;
		}

		// The difference is the first marker minus the second, in both value and time.
		if (marker1 != -1 && marker2 != -1) {
        nflConstX = FindUnit(((marker1 - marker2) * incXf), ref charX);
        nflConstY = FindUnit((pointList[marker1] - pointList[marker2]), ref charY);

          markerString = string.Format("{0:0.###}{1} {2}{3} / {4:0.###}{5} {6}{7}", (pointList[marker1] - pointList[marker2]) * nflConstY, charY, delta, yUnit, (marker1 - marker2) * incXf * nflConstX, charX, delta, xUnit);

		     PaintString(graph, markerString, fontDim * 1.5F, Color.Green, rectText);
		}
	}

		/// <summary>Mark an area that needs to be cleared (the marker will be drawn over at another coordinate)</summary>
		private void HideMarker1 () {
       	// An all-zero area means the marker is already erased. Otherwise the area is invalidated
       	// so the bitmap copy covers it, and then cleared.
       	Size size = marker1Area.Size;
   			if (size.Height != 0 && marker1Area.Size.Width != 0) {
      			 this.Invalidate(marker1Area);

      		   marker1Area.X = 0;
      		   marker1Area.Y = 0;
      		   marker1Area.Height = 0;
      		   marker1Area.Width = 0;

        }
   		}

		/// <summary>Mark an area that needs to be cleared (the marker will be drawn over at another coordinate)</summary>
		private void HideMarker2 () {
       	Size size = marker2Area.Size;
   			if (size.Height != 0 && marker2Area.Size.Width != 0) {
      			 this.Invalidate(marker2Area);

      		   marker2Area.X = 0;
      		   marker2Area.Y = 0;
      		   marker2Area.Height = 0;
      		   marker2Area.Width = 0;

        }
   		}

		/// <summary>Set/get the scale in X axis - in original units</summary>
	  	public float DeltaX {
   			get {
				return incXf;
			}
			set {
				// Zero or negative steps are ignored. Axis labels and marker times are index *
				// incXf.
				if (value > 0) {
  					incXf = value;
				}
			}
		}

    /// <summary>Set/get the plot in a non-drawing mode</summary>
    public bool Suspend {
      get {
        return isSuspended;
      }
      set {
        isSuspended = value;

        // Only clearing the flag invalidates. Clearing it also flags a rebuild, so the plot
        // replaces the cached background.
        if (!isSuspended) {
           isChanged = true;
           this.Invalidate(this.ClientRectangle);
        }
      }
    }

		/// <summary>Calculate a multiplier depending on order of magnitude and the unit char</summary>
		static public float FindUnit (float numf, ref char unitChar) {
			float constf = 0;

			if (numf < 0) {
				numf = -numf;
			}

			// Zero returns a multiplier of 0 and leaves unitChar as passed, so anything scaled by
			// it prints as 0.
			if (numf > 0) {
				constf = (float) Math.Log10(numf);
				// Bands on log10 of the magnitude: below -3 gives u, below 0 gives m, below 3
				// gives no prefix, below 6 gives K, and anything higher gives M. Example: 0.0025
				// has a log of -2.6, giving multiplier 1000 and 'm', printed as 2.5m. Exactly 1000
				// already gets K.
				if (constf < -3) {
					constf = 1000000;
					unitChar = 'u';
				}
				else if (constf < 0 && constf >= -3) {
					constf = 1000;
					unitChar = 'm';
				}
				else if (constf >= 0 && constf < 3) {
					constf = 1;
					unitChar = ' ';
				}
				else if (constf >= 3 && constf < 6) {
					constf = 0.001f;
					unitChar = 'K';
				}
				else {
					constf = 0.000001f;
					unitChar = 'M';
				}
			}
			return constf;
		}

		/// <summary>Handle a Keyboard event for keys being held down</summary>
		private void PlotKeyHandlerDown(object sender, KeyEventArgs e) {

     	// A tenth of the visible window, used as the Shift step for markers. Example: a window of
     	// 0..500 gives 50 samples.
     	float tempVar = (endIdx - startIdx) / 10f;

			switch (e.KeyCode) {

				// if F1
				case (Keys.F1): {
					// F1 toggles marker 1 at the window start and F2 toggles marker 2 at the
					// window end. Handled is set, so the later switches skip these keys.
					if (marker1 ==  -1) {
						this.isSelectedMarker1 = true;
						Marker1 = this.startIdx;
					}
					else {
						Marker1 = -1;
					}

					e.Handled = true;
					break;
				}

				// if F2
				case (Keys.F2): {
					if (marker2 == -1) {
						this.isSelectedMarker2 = true;
						Marker2 = endIdx;
					}
					else {
						Marker2 = -1;
					}

					e.Handled = true;
					break;
				}
			}

		  // shift also pressed
			if (e.Shift && !e.Handled) {
				switch(e.KeyCode) {

					// if right
					case(Keys.Right): {
						// Shift+Right/Left move marker 1 by a tenth of the window, and
						// Shift+Up/Down move marker 2. A move happens only if the step stays
						// inside the window.
						if (marker1 <= (endIdx - tempVar)) {
							isSelectedMarker1 = true;
							Marker1 = Convert.ToInt32(Marker1 + tempVar);
						}

						e.Handled = true;
						break;
					}

					// if left
					case(Keys.Left): {
						if (marker1 >= (startIdx + tempVar)) {
							isSelectedMarker1 = true;
							Marker1 = Convert.ToInt32(Marker1 - tempVar);
						}

						e.Handled = true;
						break;
					}

					// if F1
					case (Keys.F1): {
						if (marker1 ==  -1) {
							isSelectedMarker1 = true;
							Marker1 = startIdx;
						}
						else {
							Marker1 = -1;
						}

						e.Handled = true;
						break;
					}

					// if F2
					case (Keys.F2): {
						if (marker2 == -1) {
							isSelectedMarker2 = true;
							Marker2 = endIdx;
						}
						else {
							Marker2 = -1;
						}

						e.Handled = true;
						break;
					}

					// if up
					case(Keys.Up): {
						if (marker2 <= (endIdx - tempVar)) {
							isSelectedMarker2 = true;
							Marker2 = Convert.ToInt32(Marker2 + tempVar);
						}

						e.Handled = true;
						break;
					}

					// if down
					case(Keys.Down): {
						if (marker2 >= (startIdx + tempVar)) {
							isSelectedMarker2 = true;
							Marker2 = Convert.ToInt32(Marker2 - tempVar);
						}

						e.Handled = true;
						break;
					}
				}
			}
			// normal keys
			else if (e.Handled == false) {
				switch(e.KeyCode) {

					// if right
					case(Keys.Right): {
						// Plain arrows move by one sample: Left/Right for marker 1, Up/Down for
						// marker 2.
						if (marker1 < endIdx) {
							isSelectedMarker1 = true;
							Marker1 = Marker1 + 1;
						}

						e.Handled = true;
						break;
					}

					// if left
					case(Keys.Left): {
						if (marker1 > startIdx) {
							isSelectedMarker1 = true;
							Marker1 = Marker1 - 1;
						}

						e.Handled = true;
						break;
					}

					// if F1
					case (Keys.F1): {
						if (marker1 ==  -1) {
							isSelectedMarker1 = true;
							Marker1 = startIdx;
						}
						else {
							Marker1 = -1;
						}

						e.Handled = true;
						break;
					}

					// if F2
					case (Keys.F2): {
						if (marker2 == -1) {
							isSelectedMarker2 = true;
							Marker2 = endIdx;
						}
						else {
							Marker2 = -1;
						}

						e.Handled = true;
						break;
					}

					// if up
					case(Keys.Up): {
						if (marker2 < endIdx) {
							isSelectedMarker2 = true;
							Marker2 = Marker2 + 1;
						}

						e.Handled = true;
						break;
					}

					// if down
					case(Keys.Down): {
						if (marker2 > startIdx) {
							isSelectedMarker2 = true;
							Marker2 = Marker2 - 1;
						}

						e.Handled = true;
						break;
					}
				}
			}
		}

		/// <summary>Handle a Keyboard event for keys being released</summary>
		private void PlotKeyHandlerUp(object sender, KeyEventArgs e) {
			// first marker was selected
			if (isSelectedMarker1) {
				// Clearing the selection and invalidating the strip removes the highlight drawn
				// while moving.
				isSelectedMarker1 = false;
				this.Invalidate(marker1Area);
			}
			// second marker was selected
			if (isSelectedMarker2) {
				isSelectedMarker2 = false;
				this.Invalidate(marker2Area);
			}
		}

		/// <summary>Treat every key as an input key</summary>
		protected override bool IsInputKey(Keys keyData) {
			// Returning true keeps arrow and other navigation keys from moving focus, so they
			// reach KeyDown.
			return true;
		}

		/// <summary>Set/get the signal for the Digital</summary>
		public bool[] Digital{
			get{
				return digitalList;
			}
			set{
			    // This is a reference comparison. Re-assigning the same array after changing its
			    // contents does not flag a rebuild.
			    if (digitalList != value) {
				    digitalList = value;
    		        isChanged = true;
    		    }
			}
		}

		/// <summary>Set/get the signal for the Second Digital</summary>
		public bool[] Digital2{
			get{
				return digitalList2;
			}
			set{
			    if (digitalList2 != value) {
				    digitalList2 = value;
				    isChanged = true;
			    }
			}
		}

		/// <summary>Set/get the signal for the Third Digital</summary>
		public bool[] Digital3{
			get{
				return digitalList3;
			}
			set{
			    if (digitalList3 != value) {
				    digitalList3 = value;
				    isChanged = true;
			    }
			}
		}

		/// <summary> Used to add digital lines to the chart</summary>
		public void AddDigital(bool[] data, string strName, int nIndex) {

      // Fills the first free slot of three. The slot decides the colour, label row and level. With
      // all three slots taken the call does nothing.
      if (digitalList == null) {

      	this.Digital = data;
        this.digitalTitle = strName;
        this.digitalListIndex = nIndex;

  	  } else if (digitalList2 == null) {
  	  	this.Digital2 = data;
  	  	this.digitalTitle2 = strName;
  	  	this.digitalListIndex2 = nIndex;

      } else if (digitalList3 == null) {
      	this.Digital3 = data;
        this.digitalTitle3 = strName;
        this.digitalListIndex3 = nIndex;
      }

	}

		/// <summary> Used to remove digital lines from the chart</summary>
	public void RemoveDigital(int nIndex) {
			// Clears only the first slot whose index matches.
			if (digitalListIndex == nIndex) {

				Digital = null;
				digitalTitle = "";
				this.digitalListIndex = -1;

			} else if (digitalListIndex2 == nIndex) {

				Digital2 = null;
				digitalTitle2 = "";
				this.digitalListIndex2 = -1;

			} else if (digitalListIndex3 == nIndex) {

				Digital3 = null;
				digitalTitle3 = "";
				this.digitalListIndex3 = -1;

			}
		}

    /// <summary>Paint the digital signal of the plot using the start and end index - should never come longer than the pointList</summary>
    private void PaintDigital(Graphics graph, Rectangle areaRectangle) {
       // Paint first signal
       if (digitalList != null) {
          // Slots 0, 1 and 2 are drawn at 90%, 80% and 70% of maxYf and minYf so the traces do not
          // overlap.
          _PaintDigital_Alternative(graph, areaRectangle, digitalList, Color.ForestGreen, 0);
       }

       // Paint second signal
       if (digitalList2 != null) {
          _PaintDigital_Alternative(graph, areaRectangle, digitalList2, Color.DarkCyan, 1);
       }

       // Paint third signal
       if (digitalList3 != null) {
          _PaintDigital_Alternative(graph, areaRectangle, digitalList3, Color.Gold, 2);
       }
    }

    /// <summary>Paint data from the digital array (should always contain the same size as original one</summary>
    private void _PaintDigital(Graphics graph, Rectangle areaRectangle, bool[] digitalList, Color oColor, int nPosition) {

      // safety checks
      if ((startIdx < endIdx) && (endIdx < digitalList.Length)) {

       // Padding values for mapping signal on the plot
       padXf = (float) areaRectangle.Width / (float) (endIdx - startIdx);

       float tWidth = (areaRectangle.Height / 100);
       if (tWidth < 2) tWidth = 2;

       Point startPoint = new Point(0, 0);
       Point endPoint = new Point(0, 0);

       // start to visible part
       float tStep = 1 / padXf;
       float tValue = 0;
       offsetXf = areaRectangle.Left;

       if (tStep <= 1) {

         if (digitalList[startIdx] == true) {
            tValue = (float) (maxYf * (0.9 - 0.1 * nPosition));
         }
         else {
            tValue = (float) (minYf * (0.9 - 0.1 * nPosition));
         }

        startPoint.X = (int) offsetXf;
        startPoint.Y = (int) (offsetYf - (float) (tValue / scaleYf));

        for (int i = startIdx + 1; i <= endIdx; i++) {
          offsetXf += padXf;

          if (digitalList[i] == true) {
            tValue = (float) (maxYf * (0.9 - 0.1 * nPosition));
          }
          else {
            tValue = (float) (minYf * (0.9 - 0.1 * nPosition));
          }

          endPoint.X = (int) offsetXf;
          endPoint.Y = (int) (offsetYf - (float) (tValue / scaleYf));

          Pen digitalPen = new Pen(oColor, tWidth);

           // Draw the line between the start and end point
          PaintInBoundLine(graph, areaRectangle, startPoint, endPoint, digitalPen);

           startPoint = endPoint;

         } // end for
       }
       else {

       // painting the maximum to minimum lines
       float tIndex = startIdx;
       float nflPrevValue = 0;

        for (int i = areaRectangle.Left; i < areaRectangle.Right; i++) {

          if (FindDigitalMax(digitalList, (int) tIndex, (int) (tIndex + tStep))) {
                 tValue = (float) (maxYf * (0.9 - 0.1 * nPosition));
          }
          else {
                tValue = (float) (minYf * (0.9 - 0.1 * nPosition));
          }

          startPoint.X = i;
          startPoint.Y = (int) (offsetYf - (float) (tValue / scaleYf));


          if (FindDigitalMin(digitalList, (int) tIndex, (int) (tIndex + tStep))) {
          	tValue = (float) (minYf * (0.9 - 0.1 * nPosition));
          }
          else {
                tValue = (float) (maxYf * (0.9 - 0.1 * nPosition));
          }

          endPoint.X = i;
          endPoint.Y = (int) (offsetYf - (float) (tValue / scaleYf));


          if (endPoint.Y == startPoint.Y) {

              if (nflPrevValue == 0) {
                endPoint.Y += 1;
              }
              else {
                if (tValue != nflPrevValue) {
                   endPoint.Y = (int) (offsetYf - (float) ((nflPrevValue) / scaleYf));
                }
                else
                  endPoint.Y += 1;
              }

              nflPrevValue = tValue;
           }
           else
               nflPrevValue = 0;

          Pen digitalPen = new Pen(oColor, tWidth);

          // Draw the line between the start and end point
          PaintInBoundMinMaxLine(graph, areaRectangle, startPoint, endPoint, digitalPen);

          tIndex += tStep;

        } // end for
       } // end if else
      } // end if
      else {
        startIdx = 0;
        endIdx = 0;
      }
    }

   /// <summary>Paint data from the digital array - Alternative behavior (should always contain the same size as original one</summary>
    private void _PaintDigital_Alternative(Graphics graph, Rectangle areaRectangle, bool[] digitalList, Color oColor, int nPosition) {

      // Delimit between start and end
      int nKey1 = startIdx;
      int nKey2 = endIdx;

      // Do range checking
      if ((nKey1 < nKey2) && (nKey2 < digitalList.Length)) {


         // number of points to display
         int nNumPoints = endIdx - nKey1;

         // number of pixels for drawing
         int nNumPixel = areaRectangle.Width;

         // The multiplier of points per pixel
         float nflPointPerPixel = (float) nNumPixel / (float) nNumPoints;

         // Painting the line
         Pen digitalPen = new Pen(oColor, 0.5F);

         // padding the values
         float nPaddedMaxYf = offsetYf - (float) (maxYf * (0.9f - nPosition * 0.1f)) / scaleYf;
         float nPaddedMinYf = offsetYf - (float) (minYf * (0.9f - nPosition * 0.1f)) / scaleYf;

         // Path for drawing
         PointF oStart = new PointF(0, 0);
         PointF oEnd = new PointF(0, 0);

         // coordinates
         oStart.X = areaRectangle.Left;
         // The trace is drawn as steps: a level is held until the state changes, then a vertical
         // edge is drawn at that x.
         oStart.Y = (digitalList[nKey1] == true) ? nPaddedMaxYf : nPaddedMinYf;

         // Copying points
         oEnd.X = oStart.X;
         oEnd.Y = oStart.Y;

         // oEnd.X advances by nflPointPerPixel, which holds pixels per sample. Example: 500 px
         // over 250 samples gives 2.
         for (int i = nKey1 + 1; i <= nKey2; i++) {
            // Compare current state with previous one
            if (digitalList[i] != digitalList[i - 1]) {

                 // paint previuos state
                 graph.DrawLine(digitalPen, oStart, oEnd);

                 // Start front here
                 oStart.X = oEnd.X;

                 // vertical edge at the same x
                 oEnd.X = oStart.X;
         		 oEnd.Y = (digitalList[i] == true) ? nPaddedMaxYf : nPaddedMinYf;

                 // paint encrease here
                 graph.DrawLine(digitalPen, oStart, oEnd);

                 // Move start here
                 oStart.Y = oEnd.Y;
            }

            // Move next coords
            oEnd.X += nflPointPerPixel;
         } // end for

         // The last level is extended to the right edge.
         oEnd.X = (float) areaRectangle.Right;
         graph.DrawLine(digitalPen, oStart, oEnd);

      }else {
        // A window the array does not cover resets the view to 0..0, as in PaintSignal.
        startIdx = 0;
        endIdx = 0;
      } // end if
    }

		/// <summary>Set/get the first signal title</summary>
		public string DigitalTitle{
			get{
				return digitalTitle;
			}
			set {
				digitalTitle = value;
			}
		}

		/// <summary>Set/get the second signal title</summary>
		public string DigitalTitle2{
			get{
				return digitalTitle2;
			}
			set {
				digitalTitle2 = value;
			}
		}

		/// <summary>Set/get the third signal title</summary>
		public string DigitalTitle3{
			get{
				return digitalTitle3;
			}
			set {
				digitalTitle3 = value;
			}
		}

		/// <summary>Set/get the index associated with the first digital signal</summary>
		public int DigitalListIndex{
			get{
				return digitalListIndex;
			}
			set {
				digitalListIndex = value;
			}
		}

		/// <summary>Set/get the index associated with the second digital signal</summary>
		public int DigitalListIndex2{
			get{
				return digitalListIndex2;
			}
			set {
				digitalListIndex2 = value;
			}
		}

		/// <summary>Set/get the index associated with the third digital signal</summary>
		public int DigitalListIndex3{
			get{
				return digitalListIndex3;
			}
			set {
				digitalListIndex3 = value;
			}
		}

		/// <summary>Set/get the horizontal unit</summary>
		public string XUnit {
			get {
				return xUnit;
			}
			set {
				xUnit = value;
			}
		}

		/// <summary>Set/get the vertical unit</summary>
		public string YUnit {
			get {
				return yUnit;
			}
			set {
				yUnit = value;
			}
		}

		/// <summary>Recalculate the markers area rectangle if the values of the original signal have changed</summary>
		private void CalcMarkerAreas(Rectangle areaRectangle) {
		    // Uses padXf from the last rebuild. An out-of-bounds marker 1 returns from the whole
		    // method, leaving marker 2's area as it was.
		    if (marker1 >=  startIdx && marker1 <= endIdx) {

              marker1Area.X = (int) (padXf * (marker1 - startIdx) - markerDim + areaRectangle.Left);

			  if ((marker1Area.Left < areaRectangle.Left - markerDim) || (marker1Area.Left > areaRectangle.Right)) {
				  Console.WriteLine("Error marker 1 out of bounds X @ CalcMarkerAreas");
				  return;
			  }

      		  marker1Area.Y = areaRectangle.Top;

   			  marker1Area.Width = markerDim << 1;

			  if (marker1Area.Right > areaRectangle.Right +  markerDim) {
				  Console.WriteLine("Error marker 1 out of bounds X @ CalcMarkerAreas");
				  return;
              }

		  	  marker1Area.Height = areaRectangle.Height;
		    }
		    else {
   				// A marker outside the window gets an empty area, so nothing is repainted for it.
   				marker1Area.X = 0;
      		    marker1Area.Y = 0;
   			    marker1Area.Height = 0;
   			    marker1Area.Width = 0;
			}

		    if (marker2 >=  startIdx && marker2 <= endIdx) {
                marker2Area.X = (int) (padXf * (marker2 - startIdx) - markerDim + areaRectangle.Left);

			  if ((marker2Area.Left < areaRectangle.Left - markerDim) || (marker2Area.Left > areaRectangle.Right)) {
				  Console.WriteLine("Error marker 2 out of bounds X @ CalcMarkerAreas");
				  return;
			  }

      		  marker2Area.Y = areaRectangle.Top;

   			  marker2Area.Width = markerDim << 1;

			  if (marker2Area.Right > areaRectangle.Right +  markerDim) {
				  Console.WriteLine("Error marker 2 out of bounds X @ CalcMarkerAreas");
				  return;
              }

          	  marker2Area.Height = areaRectangle.Height;
		    }
		    else {
   				marker2Area.X = 0;
      		    marker2Area.Y = 0;
   			    marker2Area.Height = 0;
   			    marker2Area.Width = 0;
			}
        }

     /// <summary>Print function based on font dimension - adapts the font dimension so that it fits into the area</summary>
     private void PaintString(Graphics graph, string text, float fontDim, Color color, RectangleF rect) {
        Font fText = null;
        SizeF fSize = new SizeF(0, 0);

        // Starts at the given size and shrinks by 0.1 until the text fits, then centres it in
        // rect. Sizes outside 1..24 draw nothing, and so does text that still does not fit at size
        // 1.
        while (fontDim >= 1 && fontDim <= 24) {
           fText = new Font("Arial", fontDim);
           fSize = graph.MeasureString(text, fText);

           if (fSize.Width <= rect.Width && fSize.Height <= rect.Height) {
              Brush brush = new SolidBrush(color);

              rect.X += (rect.Width - fSize.Width) / 2 ;
              rect.Y += (rect.Height - fSize.Height) / 2 ;

              graph.DrawString(text, fText, brush, rect);
              brush.Dispose();
              fText.Dispose();
              break;
           }

           fText.Dispose();
           fontDim = fontDim - 0.1F;
        }
     }

		/// <summary>Mark an area that needs to be cleared (the marker will be drawn over at another coordinate)</summary>
		private void PlotMouseUp(object sender, MouseEventArgs e) {
			// first marker was selected
			if (isSelectedMarker1) {
				isSelectedMarker1 = false;
				this.Invalidate(marker1Area);
			}

			// second marker was selected
			if (isSelectedMarker2) {
				isSelectedMarker2 = false;
				this.Invalidate(marker2Area);
			}
		}

        public void PrintPlot (Graphics graph, Rectangle printArea) {
		     // Printing reuses the screen layout fields, so until the next rebuild they describe
		     // the print area. No background is filled.
		     PaintAxes(graph, printArea, ref areaRectangle);

             // Markers and their readouts are printed only with an analogue signal. Digital traces
             // are printed either way.
             if (Signal != null) {
             PaintSignal(graph, areaRectangle);

 		   	// always recalculate
		   	CalcMarkerAreas(areaRectangle);
  		    if (Marker1 != -1)
  		     	PaintMarker1(graph);
		  	    if (Marker2 != -1)
		  		    PaintMarker2(graph);

          	// always paint the markers info in case any changes
		  	    if (Marker1 != -1 || Marker2 != -1)
		  		    	PaintMarkersInfo(graph);
		     }

        // PAINT THE DIGITAL LINES
        PaintDigital(graph, areaRectangle);

        isChanged = true;
        }

       /// <summary> Minimum Scale Limit </summary>
        public float MinimumScale {
          get {
             return minimumScaleY;
          }
          set {
             // Negative limits are ignored.
             if (value >= 0) {
                minimumScaleY = value;
             }
          }
       }


       /// <summary> Sets the value to draw the grid lines</summary>
        public bool GridEnabled {

          get {
             return m_bGridEnabled;
          }
          set {
             // The grid is part of the bitmap, so toggling it forces a rebuild.
             if ( value != m_bGridEnabled) {
                m_bGridEnabled = value;
                isChanged = true;
             }
          }
       }
    } // end class SignalPlot
} // end namespace CustomPlots
