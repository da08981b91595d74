/*
 * Shows the visible channels of an AVChannelSet in a grid, one row per channel, with columns for
 * the name, visibility, amplitude, absolute amplitude and shift, and an image column (8). User
 * edits, hover and editing state go out through m_pChannelSet.updateDB, keyed by the row's name in
 * column 0. Changes from the channel set come back through manageAVDataUpdate, which rewrites
 * cells and selects the hovered row. m_bIgnoreCellUpdate is raised around every programmatic cell
 * write so that those writes are not sent back as edits. setData must run before
 * manageAVDataUpdate can find any row, and updateSettings shows or hides column pairs to match the
 * set's settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ManualTest
{
    public partial class AVTableControl : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private OneClickEdit.OneClickEditDataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1;
        private System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2;
        private System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3;

        /// <summary>
        /// The channel set this grid edits; every user action is reported to it by name, and
        /// setData and the range setup read channels from it.
        /// </summary>
        private AVChannelSet               m_pChannelSet;

        /// <summary>
        /// Parallel to m_pDirectChannel_Channels: entry i is the grid row built for channel i of
        /// that list, in the order setData added them.
        /// </summary>
        private List<DataGridViewRow>      m_pDirectChannel_Rows;
        private List<AVChannel>            m_pDirectChannel_Channels;

        /// <summary>
        /// Maps a channel name to its grid row, so manageAVDataUpdate can find the row for a
        /// channel it is sent; a later channel with the same name replaces the earlier entry here,
        /// while the lists keep both.
        /// </summary>
        private System.Collections.Specialized.OrderedDictionary m_pDirectChannel_Rows2;
        private System.Collections.Specialized.OrderedDictionary m_pDirectChannel_Channels2;

        private int                        m_nRowHeight;
        
        /// <summary>
        /// Row that CellValueChanged skips and setIGround writes its sum into; it starts at -1,
        /// which matches no row index, so every row is handled as an edit.
        /// </summary>
        private int                        m_nRow_IGround;

        /// <summary>
        /// Row now selected to mark the hovered channel; only manageAVDataUpdate sets it, and the
        /// mouse handlers compare against it before sending hover changes.
        /// </summary>
        private DataGridViewRow            m_pHoverRow;


        /// <summary>
        /// While true, CellValueChanged sends nothing to the channel set, so values written by code
        /// do not come back as edits.
        /// </summary>
        private bool                       m_bIgnoreCellUpdate;

        /// <summary>
        /// m_bEdtingCell turns true once any cell edit begins; m_bMouseOnARow is true while the
        /// pointer is over a data row, as tracked by CellMouseEnter and CellMouseLeave.
        /// </summary>
        private bool                       m_bEdtingCell, m_bMouseOnARow;


        /// <summary>
        /// Keeps the given channel set as m_pChannelSet; no rows exist until setData is called.
        /// </summary>
        public AVTableControl(ref AVChannelSet pChannelSet)
        {
            m_pChannelSet = pChannelSet;
            m_pHoverRow = null;
            InitializeComponent();
            m_pDirectChannel_Rows = new List<DataGridViewRow>();
            m_pDirectChannel_Channels = new List<AVChannel>();
            m_pDirectChannel_Rows2 = new System.Collections.Specialized.OrderedDictionary();
            m_pDirectChannel_Channels2 = new System.Collections.Specialized.OrderedDictionary();
            m_nRow_IGround = -1;
            m_bIgnoreCellUpdate = false;
            m_bEdtingCell = false;
            m_bMouseOnARow = false;
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Only writes a trace line to debug output; the same holds for the next two handlers.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_CellValidating");
        }


        private void dataGridView1_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_CellValidated");
        }

        private void dataGridView1_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_NumericUpDown_ValueChanged");
        }

        /// <summary>
        /// Sends a user edit to the channel set by column: 1 sends visibility, 2 amplitude, 4
        /// absolute amplitude, 6 phase; header cells (index -1) are skipped.
        /// </summary>
        private void dataGridView1_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_CellValueChanged");
            
            if( e.RowIndex >= 0 && e.ColumnIndex >= 0 && m_bIgnoreCellUpdate == false )
            {
                string sRowName = null;

                // Raised during updateDB so that cells rewritten by the channel set's reply do not
                // raise a second edit.
                m_bIgnoreCellUpdate = true;

                if( e.RowIndex != m_nRow_IGround )
                {
                    sRowName = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                    double val;
                    if( e.ColumnIndex == 1 )
                    {
                        // The visibility value is read from the current cell, which is the check
                        // box just committed by CurrentCellDirtyStateChanged.
                        bool bVisible = Convert.ToBoolean(dataGridView1.CurrentCell.Value);
                        m_pChannelSet.updateDB(sRowName, bVisible, AVDataUpdateType.AVDataUpdateType_Visibility);
                    }
                    else if( e.ColumnIndex >= 2 )
                    {
                        val = Convert.ToDouble(dataGridView1[e.ColumnIndex,e.RowIndex].Value);
                        if( e.ColumnIndex == 2 )
                        {
                            m_pChannelSet.updateDB(sRowName, val, AVDataUpdateType.AVDataUpdateType_Amplitude);
                        }
                        else if( e.ColumnIndex == 4 )
                        {
                            m_pChannelSet.updateDB(sRowName, val, AVDataUpdateType.AVDataUpdateType_Amplitude_Absolute);
                        }
                        else if( e.ColumnIndex == 6 )
                        {
                            m_pChannelSet.updateDB(sRowName, val, AVDataUpdateType.AVDataUpdateType_Phase);
                        }
                    }
                }

                m_bIgnoreCellUpdate = false;
            }
        }

        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_CurrentCellDirtyStateChanged");
            // A check box only raises CellValueChanged once its edit is committed, so committing
            // here sends the visibility change at the click rather than when the cell is left.
            if (dataGridView1.CurrentCell.ColumnIndex == 1 && dataGridView1.IsCurrentCellDirty)
            {
                dataGridView1.EndEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dataGridView1_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_CellMouseEnter. Row:{0}", e.RowIndex);
            if (e.RowIndex >= 0)
            {
                m_bMouseOnARow = true;

                // A hover update is sent only for a row other than the one already marked; the row
                // itself is selected later, when the update comes back to manageAVDataUpdate.
                if (dataGridView1.Rows[e.RowIndex] != m_pHoverRow)
                {
                    m_pChannelSet.updateDB(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString(), AVDataUpdateType.AVDataUpdateType_Hover);
                }
            }
        }

        private void dataGridView1_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_CellMouseLeave");
            if (e.RowIndex >= 0)
            {
                m_bMouseOnARow = false;
                // Hover is cleared, with a null name, only when the pointer leaves the row that is
                // marked now, not any other row.
                if (m_pHoverRow == dataGridView1.Rows[e.RowIndex])
                {
                    m_pChannelSet.updateDB(null, AVDataUpdateType.AVDataUpdateType_Hover);
                }
            }
        }

        private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_CellBeginEdit");
            m_bEdtingCell = true;
        }

        private void dataGridView1_Enter(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_Enter");
            // When focus arrives while the pointer is on a row, row 0's first column that is both
            // editable and visible becomes current, which raises CellEnter for it.
            if( m_bMouseOnARow )
            {
                for (int i = 0; i < dataGridView1.Columns.Count; ++i)
                {
                    if (!dataGridView1.Columns[i].ReadOnly && dataGridView1.Columns[i].Visible)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[i];
                        break;
                    }
                }
            }
        }

        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_Leave");
            // Leaving the grid always clears the hover, whatever row was marked.
            m_pChannelSet.updateDB(null, AVDataUpdateType.AVDataUpdateType_Hover);
            this.Refresh();
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {

            System.Diagnostics.Debug.Print("dataGridView1_CellEnter");
            // Entering an editable, visible cell starts editing at once and reports that this
            // row's channel is being edited.
            if( !dataGridView1.Columns[e.ColumnIndex].ReadOnly && dataGridView1.Columns[e.ColumnIndex].Visible )
            {
                dataGridView1.BeginEdit(true);
                m_pChannelSet.updateDB(dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString(), true, AVDataUpdateType.AVDataUpdateType_UserEditing);
            }
        }

        /// <summary>
        /// Moving focus to pictureBox1 takes focus out of the grid, which ends any edit and raises
        /// the grid's Leave; then editing is reported as finished and any hover is cleared.
        /// </summary>
        private void general_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Debug.Print("general_MouseClick");
            pictureBox1.Focus();

            if (m_bEdtingCell)
            {
                m_pChannelSet.updateDB(null, false, AVDataUpdateType.AVDataUpdateType_UserEditing);
            }
            if (m_pHoverRow != null)
            {
                m_pChannelSet.updateDB(null, AVDataUpdateType.AVDataUpdateType_Hover);
            }
        }

        private void dataGridView1_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_MouseClick");
            // A click inside the grid but not on a data row is handled like a click outside the
            // grid.
            if (!m_bMouseOnARow)
            {
                pictureBox1.Focus();

                if (m_bEdtingCell)
                {
                    m_pChannelSet.updateDB(null, false, AVDataUpdateType.AVDataUpdateType_UserEditing);
                }
                if (m_pHoverRow != null)
                {
                    m_pChannelSet.updateDB(null, AVDataUpdateType.AVDataUpdateType_Hover);
                }
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            System.Diagnostics.Debug.Print("dataGridView1_CellContentClick");
            // A click on column 8 sets the row's current channel to balance the other visible
            // current channels; IL1, IL2, IL3 and voltage channels are left as they are.
            if (e.ColumnIndex == 8)
            {
                double real = 0.0d, imag = 0.0d;
                string sRowName;
                sRowName = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
                if (m_pChannelSet[sRowName].Type == AVChannel.AVChannelType.AVChannelType_Current && sRowName != "IL1" && sRowName != "IL2" && sRowName != "IL3")
                {
                    // Sums the other visible current channels as vectors: each amplitude is split
                    // into cos and sin parts of its shift in degrees.
                    for (int i = 0; i < m_pChannelSet.getCurrentChannelList().Count; ++i)
                    {
                        if (m_pChannelSet.getCurrentChannel(i).IsVisible && m_pChannelSet.getCurrentChannel(i).Name != sRowName)
                        {
                            real = real + m_pChannelSet.getCurrentChannel(i).getMainAmplitude() * Math.Cos(m_pChannelSet.getCurrentChannel(i).getMainShift() * Math.PI / 180.0d);
                            imag = imag + m_pChannelSet.getCurrentChannel(i).getMainAmplitude() * Math.Sin(m_pChannelSet.getCurrentChannel(i).getMainShift() * Math.PI / 180.0d);
                        }
                    }
                    // The result is the negative of that sum, so the visible currents add up to
                    // zero. Example: others at 1∠0° and 1∠120° sum to 0.5 + 0.866j; amp is 1.0 and
                    // atan2(-0.866, -0.5) gives -120°.
                    double amp = Math.Sqrt(real * real + imag * imag);
                    amp = Math.Round(amp, 2);
                    double shift = Math.Atan2(-imag, -real) * 180 / Math.PI;
                    shift = Math.Round(shift, 2);

                    m_pChannelSet.updateDB(sRowName, amp, shift, AVDataUpdateType.AVDataUpdateType_Amplitude_And_Phase);
                }
            }
        }

        /// <summary>
        /// Writes the vector sum of the visible current channels in the grid, except IGTe, into row
        /// m_nRow_IGround: amplitude to cell 2, angle to cell 6.
        /// </summary>
        private void setIGround()
        {
            double real = 0.0d, imag = 0.0d;
            double amp, shift;
            AVChannel pChannel = null; 
            
            for( int i = 0; i < m_pDirectChannel_Channels.Count; ++i )
            {
                pChannel = m_pDirectChannel_Channels[i];
                if ( pChannel.IsVisible && pChannel.Type == AVChannel.AVChannelType.AVChannelType_Current && pChannel.Name != "IGTe")
                {
                    amp = pChannel.getMainAmplitude();
                    shift = pChannel.getMainShift() * Math.PI / 180.0d;
                        
                    // Each component is rounded to 4 decimals before it is added, so the sum is
                    // built from the rounded parts.
                    double x = (Math.Round(amp * Math.Cos(shift), 4));
                    double y = (Math.Round(amp * Math.Sin(shift), 4));
                
                    real = real + x;
                    imag = imag + y;
                }
            }
            amp = Math.Round(Math.Sqrt(Math.Pow(real, 2) + Math.Pow(imag, 2)), 2);
            dataGridView1.Rows[m_nRow_IGround].Cells[2].Value = amp;
                
            // Atan only returns -90° to 90°, so the quadrant is set by hand: real = 0 gives 0 or
            // ±90°, and a negative real adds 180°, for a range of -90° up to but not including
            // 270°. Example: real -1, imag -1 gives 45° + 180° = 225°.
            if (real != 0)
            { 
                shift = Math.Atan(imag / real);
            }
            else if (imag == 0)
            {
                shift = 0;
            }
            else if (imag > 0)
            {
                shift = Math.PI / 2;
            }
            else
            {
                shift = -Math.PI / 2;
            }
            if (real < 0)
            {
                shift = shift + Math.PI;
            }
            shift = Math.Round(shift * 180 / Math.PI, 2);
            dataGridView1.Rows[m_nRow_IGround].Cells[6].Value = shift;
        }

        /// <summary>
        /// Rebuilds the grid from the visible channels of the set in index order, then sets the
        /// edit ranges of the numeric cells.
        /// </summary>
        public void setData()
        {
            int nRowIndex = 0;
            
            int nMinAngle = -360, nMaxAngle = 360;
            // The grid rows, the row lists, the dictionaries and the hovered row are all cleared,
            // so each call starts from the channels that are visible now.
            dataGridView1.Rows.Clear();
            m_pDirectChannel_Rows.Clear();
            m_pDirectChannel_Channels.Clear();
            m_pDirectChannel_Rows2.Clear();
            m_pDirectChannel_Channels2.Clear();
            m_pHoverRow = null;
            // Mono raises CellValueChanged for the values that Rows.Add puts in; they are no user edits.
            m_bIgnoreCellUpdate = true;

            for( int i = 0; i < AVChannelSet.MAX_CHANNELS_NUMBER; ++i ) // all channels
            {
                if (m_pChannelSet[i].IsVisible)
                {
                    if( m_pChannelSet[i].Type == AVChannel.AVChannelType.AVChannelType_Current )
                    {
                        // Current channels at index 0 to 2 get a transparent image in column 8;
                        // other current channels get the sigma image that a click in
                        // CellContentClick acts on.
                        if( i <= 2 )
                        {
                            nRowIndex = dataGridView1.Rows.Add(m_pChannelSet[i].Name, m_pChannelSet[i].IsVisible, m_pChannelSet[i].getMainAmplitude(), "In", m_pChannelSet[i].getMainAmplitudeAbs(), "A", m_pChannelSet[i].getMainShift(), "°", CommonControls.Images.GetImage("16x16transparent.png"));
                        }
                        else
                        {
                            nRowIndex = dataGridView1.Rows.Add(m_pChannelSet[i].Name, m_pChannelSet[i].IsVisible, m_pChannelSet[i].getMainAmplitude(), "In", m_pChannelSet[i].getMainAmplitudeAbs(), "A", m_pChannelSet[i].getMainShift(), "°", CommonControls.Images.GetImage("sigma0_normal.png"));
                        }
                    }
                    else if( m_pChannelSet[i].Type == AVChannel.AVChannelType.AVChannelType_Voltage )
                    {
                        nRowIndex = dataGridView1.Rows.Add(m_pChannelSet[i].Name, m_pChannelSet[i].IsVisible, m_pChannelSet[i].getMainAmplitude(), "Un", m_pChannelSet[i].getMainAmplitudeAbs(), "V", m_pChannelSet[i].getMainShift(), "°", CommonControls.Images.GetImage("16x16transparent.png"));
                    }

                    m_pDirectChannel_Rows.Add(dataGridView1.Rows[nRowIndex]);
                    m_pDirectChannel_Channels.Add(m_pChannelSet[i]);

                    // Rows are keyed by channel name for the lookups in manageAVDataUpdate.
                    m_pDirectChannel_Rows2[m_pChannelSet[i].Name] = dataGridView1.Rows[nRowIndex];
                    m_pDirectChannel_Channels2[m_pChannelSet[i].Name] = m_pChannelSet[i];
                }
            }
            // Lowered before the range setup; the steps below change cell limits and formats only,
            // not values through this handler's update path.
            m_bIgnoreCellUpdate = false;
            for (int i = 0; i < m_pDirectChannel_Rows.Count; ++i)
            {
                // Amplitude and absolute amplitude limits come from each channel and are set only
                // when their column is shown; each cell gets 2 decimal places.
                if (m_pChannelSet.ShowAmplitudeColumn)
                {
                    decimal minVal = Convert.ToDecimal(m_pDirectChannel_Channels[i].getMainAmplitudeMin());
                    decimal maxVal = Convert.ToDecimal(m_pDirectChannel_Channels[i].getMainAmplitudeMax());

                    ((DataGridViewNumericUpDownElements.DataGridViewNumericUpDownCell)m_pDirectChannel_Rows[i].Cells[2]).SetMaximumMinimum(maxVal, minVal);
                    ((DataGridViewNumericUpDownElements.DataGridViewNumericUpDownCell)m_pDirectChannel_Rows[i].Cells[2]).DecimalPlaces = 2;
                }

                if (m_pChannelSet.ShowAmplitudeAbsColumn)
                {
                    decimal minValAbs = Convert.ToDecimal(m_pDirectChannel_Channels[i].getMainAmplitudeAbsMin());
                    decimal maxValAbs = Convert.ToDecimal(m_pDirectChannel_Channels[i].getMainAmplitudeAbsMax());

                    ((DataGridViewNumericUpDownElements.DataGridViewNumericUpDownCell)m_pDirectChannel_Rows[i].Cells[4]).SetMaximumMinimum(maxValAbs, minValAbs);
                    ((DataGridViewNumericUpDownElements.DataGridViewNumericUpDownCell)m_pDirectChannel_Rows[i].Cells[4]).DecimalPlaces = 2;
                }
                if (m_pChannelSet.ShowShiftColumn)
                {
                        // The shift range is the same for every channel: -360 to 360 degrees.
                        decimal minAngle = (decimal)nMinAngle, maxAngle = (decimal)nMaxAngle;
                        ((DataGridViewNumericUpDownElements.DataGridViewNumericUpDownCell)m_pDirectChannel_Rows[i].Cells[6]).SetMaximumMinimum(maxAngle, minAngle);
                        ((DataGridViewNumericUpDownElements.DataGridViewNumericUpDownCell)m_pDirectChannel_Rows[i].Cells[6]).DecimalPlaces = 2;
                }
            }
            if (m_pDirectChannel_Rows.Count > 0)
            {
                // Selection marks the hovered row here, so the first row is unselected after
                // filling; m_pHoverRow is already null.
                m_pDirectChannel_Rows[0].Selected = false;
            }
        }

        /// <summary>
        /// Applies a change from the channel set to the grid, with edits ignored so that the writes
        /// below do not go back to updateDB.
        /// </summary>
        public void manageAVDataUpdate(Object sender, AVDataUpdateArgs e)
        {
            m_bIgnoreCellUpdate = true;

            bool bUpdate = false;

            if(     e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Amplitude
                ||  e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Amplitude_Absolute
                ||  e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Phase 
                ||  e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Amplitude_And_Phase)
            {
                DataGridViewRow pRow;
                AVChannel pChannel = null;

                // Every channel in the collection that has a row gets all three numeric cells
                // rewritten, whatever type the update was; channels without a row are skipped.
                foreach (AVChannel tempChannel in e.m_pCollection)
                {
                    pChannel = tempChannel;
                    pRow = (DataGridViewRow)m_pDirectChannel_Rows2[pChannel.Name];
                    if (pRow != null)
                    {
                        pRow.Cells[2].Value = pChannel.getMainAmplitude();
                        pRow.Cells[4].Value = pChannel.getMainAmplitudeAbs();
                        pRow.Cells[6].Value = pChannel.getMainShift();
                        bUpdate = true;
                    }
                }
                
            }
            else if (e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Hover)
            {
                // An empty collection means no channel is hovered, so the marked row, if any, is
                // unselected; otherwise the first channel's row becomes the only selected hover
                // row.
                if (e.m_pCollection.Count > 0)
                {
                    AVChannel pChannel = e.m_pCollection[0];
                    // A channel not shown here gives a null row, so no row is highlighted for it.
                    DataGridViewRow pRow = (DataGridViewRow)m_pDirectChannel_Rows2[pChannel.Name];

                    if (pRow != m_pHoverRow)
                    {
                        if (m_pHoverRow != null)
                        {
                            System.Diagnostics.Debug.Print("safe unselecting row {0}", m_pHoverRow.Cells[0]);
                            m_pHoverRow.Selected = false;
                        }
                        System.Diagnostics.Debug.Print("selecting row");
                        if (pRow != null)
                        {
                            pRow.Selected = true;
                        }
                        m_pHoverRow = pRow;
                        // Hover changes only change selection, so no full refresh is asked for.
                        bUpdate = false;
                    }
                }
                else if (m_pHoverRow != null)
                {
                    System.Diagnostics.Debug.Print("unselecting row {0}", m_pHoverRow.Cells[0]);
                    m_pHoverRow.Selected = false;

                    m_pHoverRow = null;
                    bUpdate = false;
                }
            }
            else if(e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Visibility)
            {
                bUpdate = true;

                // Assumes the event carries at least one channel. A channel without a row in this
                // grid is skipped.
                AVChannel pChannel = e.m_pCollection[0];
                DataGridViewRow pRow = (DataGridViewRow)m_pDirectChannel_Rows2[pChannel.Name];
                if (pRow != null)
                {
                    pRow.Cells[1].Value = pChannel.IsVisible;
                }
            }

            // The grid is refreshed only after value or visibility changes.
            if (bUpdate)
            {
                dataGridView1.Refresh();
            }
            
            m_bIgnoreCellUpdate = false;
        }

        /// <summary>
        /// Shows or hides column 1 and the value and unit pairs 2-3, 4-5 and 6-7 to match the
        /// channel set's flags, then rebuilds dataGridViewCellStyle3's font at the set's FontSize
        /// in points.
        /// </summary>
        public void updateSettings()
        {
            if (m_pChannelSet.ShowVisibilityColumn)
            {
                dataGridView1.Columns[1].Visible = true;
            }
            else
            {
                dataGridView1.Columns[1].Visible = false;
            }

            if (m_pChannelSet.ShowAmplitudeColumn)
            {
                dataGridView1.Columns[2].Visible = true;
                dataGridView1.Columns[3].Visible = true;
            }
            else
            {
                dataGridView1.Columns[2].Visible = false;
                dataGridView1.Columns[3].Visible = false;
            }

            if (m_pChannelSet.ShowAmplitudeAbsColumn)
            {
                dataGridView1.Columns[4].Visible = true;
                dataGridView1.Columns[5].Visible = true;
            }
            else
            {
                dataGridView1.Columns[4].Visible = false;
                dataGridView1.Columns[5].Visible = false;
            }

            if (m_pChannelSet.ShowShiftColumn)
            {
                dataGridView1.Columns[6].Visible = true;
                dataGridView1.Columns[7].Visible = true;
            }
            else
            {
                dataGridView1.Columns[6].Visible = false;
                dataGridView1.Columns[7].Visible = false;
            }

            dataGridViewCellStyle3.Font = new Font("Arial", (float)m_pChannelSet.FontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
