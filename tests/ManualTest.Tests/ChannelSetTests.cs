/*
 * Exercises the ManualTest module. AVChannelSet holds named channels and applies updateDB edits
 * under its rules for shared current amplitude and phase-shift control, and it produces sampled
 * waves and plot data. AVTableControl and ManualTestForm show the set in the DataGridView named
 * dataGridView1, whose cells edit channels, and the table follows the set through
 * AVDataUpdateEvent. SettingsDialog writes its choices back to the set and views. The UI facts
 * show a real Form so the grid can begin editing, and they invoke protected handlers by reflection
 * to stand for clicks and keys.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ManualTest;
using Xunit;

namespace ManualTest.Tests
{
    public class ChannelSetTests
    {
        /// <summary>
        /// IL1 at 0°, IL2 at 240° and IL3 at 120°, with IN at zero. SameAmplitudesForAllCurrents is
        /// off so that IL3 may differ from the others.
        /// </summary>
        static AVChannelSet ThreePhases(double il3Amplitude)
        {
            var set = new AVChannelSet { SameAmplitudesForAllCurrents = false };
            set.addChannel("IL1", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 0, 0, 2, 100);
            set.addChannel("IL2", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 240, 0, 2, 100);
            set.addChannel("IL3", AVChannel.AVChannelType.AVChannelType_Current, il3Amplitude, 120, 0, 2, 100);
            set.addChannel("IN", AVChannel.AVChannelType.AVChannelType_Current, 0.0, 0, 0, 2, 100);
            return set;
        }

        [Fact]
        public void GetWaveGivesSamplesOfTheFundamentalAndItsHarmonics()
        {
            var set = ThreePhases(1.0);
            // Shifting IL1 by 90° puts the peak at sample 0.
            set.updateDB("IL1", 90.0, AVDataUpdateType.AVDataUpdateType_Phase);
            var il1 = set["IL1"];
            // 4.8 kHz at 50 Hz: 96 samples a period; peak 1 In * sqrt(2) / 0.01.
            int[] wave = set.getWave(il1, 96, 0.01);
            // Samples 0, 24 and 48 are 0°, 90° and 180°. Sample 8 is 30°, where 141.42 × cos 30° ≈
            // 122.5 is stored as 122.
            Assert.Equal(141, wave[0]);
            Assert.Equal(0, wave[24]);
            Assert.Equal(-141, wave[48]);
            Assert.Equal(122, wave[8]);

            // A group edit named by the current type sets 10 % of the 3rd harmonic on the current
            // channels, IN included. In the next wave 122.47 plus 10 % of 141.42 (14.14) gives
            // 136.6, stored as 136.
            set.updateDB(AVChannel.AVChannelType.AVChannelType_Current.ToString(), 10.0, 3, AVDataUpdateType.AVDataUpdateType_Harmonics_Group);
            Assert.Equal(10.0, set["IN"].getHarmonicAmplitude(3));
            // 30 degrees into the period the 3rd harmonic (10 %, no shift of its own) is at its peak.
            Assert.Equal(136, set.getWave(il1, 9, 0.01)[8]);

            // With FrequencyNominal 0 the set is DC: every sample is 1 / 0.01 = 100, with neither
            // the 90° shift nor the harmonic entering.
            set.FrequencyNominal = 0;
            Assert.Equal(new[] { 100, 100 }, set.getWave(il1, 2, 0.01));
        }

        [Fact]
        public void SettingsRulesSpreadAmplitudeAndPhaseEdits()
        {
            var set = ThreePhases(1.0);
            // With shared amplitudes, an absolute edit of 150 on IL2 gives every current 1.5, IN
            // included.
            set.SameAmplitudesForAllCurrents = true;
            set.updateDB("IL2", 150.0, AVDataUpdateType.AVDataUpdateType_Amplitude_Absolute);
            Assert.All(new[] { "IL1", "IL2", "IL3", "IN" }, n => Assert.Equal(1.5, set[n].getMainAmplitude()));
            // A relative edit on IL1 reaches IL3 too, which ends at 2.0.
            set.updateDB("IL1", 5.0, AVDataUpdateType.AVDataUpdateType_Amplitude);
            Assert.Equal(2.0, set["IL3"].getMainAmplitude());

            // In the default mode IL1's move to 30° shifts IL2 with it, from 240° to 270°. Once in
            // Free mode, IL1's return to 0° leaves IL2 alone.
            set.updateDB("IL1", 30.0, AVDataUpdateType.AVDataUpdateType_Phase);
            Assert.Equal(270.0, set["IL2"].getMainShift());
            set.PhaseShiftControlMode = AVChannelSet.EnumPhaseShiftControlMode.Free;
            set.updateDB("IL1", 0.0, AVDataUpdateType.AVDataUpdateType_Phase);
            Assert.Equal(270.0, set["IL2"].getMainShift());
        }

        [Fact]
        public void ChannelsBeyondTheSlotsOrTwiceNamedAreRefusedAndUnknownNamesIgnored()
        {
            var set = ThreePhases(1.0);
            // A repeated name throws ArgumentException. I5 takes the fifth channel, and a sixth
            // throws InvalidOperationException naming it.
            Assert.Throws<ArgumentException>(() => set.addChannel("IL1", AVChannel.AVChannelType.AVChannelType_Current, 1, 0, 0, 2, 100));
            set.addChannel("I5", AVChannel.AVChannelType.AVChannelType_Current, 1, 0, 0, 2, 100);
            var e = Assert.Throws<InvalidOperationException>(() => set.addChannel("I6", AVChannel.AVChannelType.AVChannelType_Current, 1, 0, 0, 2, 100));
            Assert.Contains("I6", e.Message);
            // An unknown name raises no update event and throws nothing.
            int events = 0;
            set.AVDataUpdateEvent += (s, a) => events++;
            set.updateDB("XX", 1.0, AVDataUpdateType.AVDataUpdateType_Amplitude);
            Assert.Equal(0, events);
        }

        /// <summary>
        /// Calls the grid's protected OnCellContentClick for column 8 of the row, standing in for a
        /// click on that row's sigma button.
        /// </summary>
        static void Sigma(AVTableControl table, int row)
        {
            var grid = (DataGridView)table.Controls.Find("dataGridView1", true)[0];
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(8, row) });
        }

        [Fact]
        public void SigmaButtonSetsTheChannelAgainstTheOtherCurrentsOnlyBeyondThePhases()
        {
            // IL3 at 0.5 leaves the phases unbalanced: 1∠0 + 1∠240 + 0.5∠120 = 0.25 − j0.433, a
            // magnitude of 0.5. That is the amount IN must take to cancel it.
            var set = ThreePhases(0.5);
            var table = new AVTableControl(ref set);
            // Subscribing the table lets the grid row show the value that the button writes to the
            // set.
            set.AVDataUpdateEvent += table.manageAVDataUpdate;
            table.setData();

            // Row 3 is IN, which has no phase of its own, so the button applies.
            Sigma(table, 3);
            double re = 0, im = 0;
            foreach (var n in new[] { "IL1", "IL2", "IL3", "IN" })
            {
                re += set[n].getMainAmplitude() * Math.Cos(set[n].getMainShift() * Math.PI / 180);
                im += set[n].getMainAmplitude() * Math.Sin(set[n].getMainShift() * Math.PI / 180);
            }
            Assert.Equal(0.5, set["IN"].getMainAmplitude(), 2);
            Assert.True(Math.Abs(re) < 0.01 && Math.Abs(im) < 0.01);
            var grid = (DataGridView)table.Controls.Find("dataGridView1", true)[0];
            // Row 3, column 2 shows IN's new amplitude.
            Assert.Equal(0.5, Convert.ToDouble(grid.Rows[3].Cells[2].Value), 2);

            // On row 0, a phase, the button changes nothing: IL1 stays at 1.0∠0.
            Sigma(table, 0);
            Assert.Equal(1.0, set["IL1"].getMainAmplitude());
            Assert.Equal(0.0, set["IL1"].getMainShift());
        }
        [Fact]
        public void EnteringATableCellOpensTheNumericEditorAndItsValueReachesTheChannel()
        {
            var set = ThreePhases(1.0);
            var table = new AVTableControl(ref set);
            table.setData();
            using (var form = new Form())
            {
                form.Controls.Add(table);
                form.Show();
                var grid = (DataGridView)table.Controls.Find("dataGridView1", true)[0];
                // Making this the current cell on the shown grid opens its NumericUpDown editor.
                // Row 1, column 4 is IL2's absolute amplitude, which must reach the channel on
                // EndEdit.
                grid.CurrentCell = grid.Rows[1].Cells[4];
                ((NumericUpDown)grid.EditingControl).Value = 80;
                grid.EndEdit();
            }
            Assert.Equal(80.0, set["IL2"].getMainAmplitudeAbs(), 2);
        }

        [Fact]
        public void ATableCellOpenedAndLeftWithoutAKeyKeepsItsValue()
        {
            var test = new ManualTestForm(DeviceTypeEnum.acDevice);
            // The form's addChannel takes one value fewer than the set's.
            test.addChannel("IL1", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 0, 4, 500);
            test.addChannel("IL2", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 240, 4, 500);
            test.setData();
            using (var form = new Form())
            {
                form.Controls.Add(test);
                form.Show();
                var grid = (DataGridView)test.Controls.Find("dataGridView1", true)[0];
                grid.CurrentCell = grid.Rows[1].Cells[4];
                ((NumericUpDown)grid.EditingControl).Value = 1234;
                grid.EndEdit();
                // 2.468 In, shown 2.47: its In cell opened, then another cell clicked.
                grid.CurrentCell = grid.Rows[1].Cells[2];
                // Leaving the opened In cell for another row ends its edit without any key being
                // pressed.
                grid.CurrentCell = grid.Rows[0].Cells[6];
            }
            // The amplitude must stay 1234 to 6 decimals, not be rewritten from the rounded 2.47
            // that the In cell showed.
            Assert.Equal(1234.0, test.ChannelSet["IL2"].getMainAmplitudeAbs(), 6);
        }

        [Fact]
        public void ATableCellEditorShowsItsWholeValueBesideItsSpinButtons()
        {
            var set = ThreePhases(1.0);
            var table = new AVTableControl(ref set);
            table.setData();
            using (var form = new Form())
            {
                form.Controls.Add(table);
                form.Show();
                var grid = (DataGridView)table.Controls.Find("dataGridView1", true)[0];
                grid.CurrentCell = grid.Rows[1].Cells[4];
                var editor = (NumericUpDown)grid.EditingControl;
                editor.Value = 200;
                // DoEvents lets the editor lay out its children before their bounds are read.
                Application.DoEvents();

                var text = editor.Controls.OfType<TextBox>().Single();
                var buttons = editor.Controls.Cast<Control>().Single(x => x != text);
                // The text box must end left of the spin buttons, and the text of 200 must fit
                // inside its width.
                Assert.True(text.Right <= buttons.Left, "text box " + text.Bounds + ", spin buttons " + buttons.Bounds);
                Assert.InRange(TextRenderer.MeasureText(text.Text, text.Font, Size.Empty, TextFormatFlags.NoPadding).Width, 0, text.Width);
            }
        }

        [Fact]
        public void UpInATableCellEditorLeavesTheEditorOnItsRow()
        {
            var set = ThreePhases(1.0);
            var table = new AVTableControl(ref set);
            table.setData();
            using (var form = new Form())
            {
                form.Controls.Add(table);
                form.Show();
                var grid = (DataGridView)table.Controls.Find("dataGridView1", true)[0];
                grid.CurrentCell = grid.Rows[1].Cells[6];
                // Under Mono the grid keeps the focus and has each key after its editor.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new KeyEventArgs(Keys.Up) });
                // The simulated Up key must leave the current cell on row 1.
                Assert.Equal(1, grid.CurrentCell.RowIndex);
            }
        }

        [Fact]
        public void SettingsDialogAppliesItsChoicesToTheViews()
        {
            var form = new ManualTestForm(DeviceTypeEnum.acDevice);
            form.addChannel("IL1", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 0, 2, 100);
            form.setData();
            // Show creates the dialog's controls. Apply then hides the shift column and picks Free
            // phase-shift mode.
            using (var dlg = new SettingsDialog(form))
            {
                dlg.Show();
                ((CheckBox)dlg.Controls.Find("checkBoxShowShiftColumn", true)[0]).Checked = false;
                ((RadioButton)dlg.Controls.Find("radioButtonPhaseShift_Free", true)[0]).Checked = true;
                ((Button)dlg.Controls.Find("buttonApply", true)[0]).PerformClick();
            }
            Assert.False(form.ChannelSet.ShowShiftColumn);
            Assert.Equal(AVChannelSet.EnumPhaseShiftControlMode.Free, form.ChannelSet.PhaseShiftControlMode);
            var grid = (DataGridView)form.Controls.Find("dataGridView1", true)[0];
            // Column 6, the shift column, is hidden, while column 2 stays visible.
            Assert.False(grid.Columns[6].Visible);
            Assert.True(grid.Columns[2].Visible);
        }

        [Fact]
        public void ADcSetPlotsNumbersOnly()
        {
            var set = ThreePhases(1.0);
            set.FrequencyNominal = 0;
            // The table is registered for current channels, then filled for IL2 in DC mode. Every
            // plotted value must be a number rather than NaN.
            var table = new System.Data.DataTable();
            set.registerPlotDataTable(ref table, AVChannel.AVChannelType.AVChannelType_Current);
            set.getPlotData(ref table, set["IL2"]);
            Assert.All(table.Rows.Cast<System.Data.DataRow>(), r => Assert.False(double.IsNaN((double)r["IL2"])));
        }

        [Fact]
        public void HarmonicsTurnedOnAfterSetDataReachTheDiagram()
        {
            var form = new ManualTestForm(DeviceTypeEnum.acDevice);
            form.addChannel("IL1", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 0, 2, 100);
            form.setData();
            // HasHarmonics is turned on only after setData, yet the group edit must still reach
            // IL1.
            form.ChannelSet.HasHarmonics = true;
            form.ChannelSet.updateDB(AVChannel.AVChannelType.AVChannelType_Current.ToString(), 10.0, 3, AVDataUpdateType.AVDataUpdateType_Harmonics_Group);
            Assert.Equal(10.0, form.ChannelSet["IL1"].getHarmonicAmplitude(3));
        }

        [Fact]
        public void SettingsDialogKeepsTheFontSizeForTextThatIsNoNumber()
        {
            var form = new ManualTestForm(DeviceTypeEnum.acDevice);
            form.addChannel("IL1", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 0, 2, 100);
            form.setData();
            double size = form.ChannelSet.FontSize;
            using (var dlg = new SettingsDialog(form))
            {
                dlg.Show();
                ((ComboBox)dlg.Controls.Find("comboBoxFontSize", true)[0]).Text = "abc";
                ((CheckBox)dlg.Controls.Find("checkBoxShowShiftColumn", true)[0]).Checked = false;
                ((Button)dlg.Controls.Find("buttonApply", true)[0]).PerformClick();
            }
            Assert.Equal(size, form.ChannelSet.FontSize);
            Assert.False(((DataGridView)form.Controls.Find("dataGridView1", true)[0]).Columns[6].Visible);
        }

        [Fact]
        public void SettingsDialogOpensOnAFixedFrequencyAbove100Hz()
        {
            var form = new ManualTestForm(DeviceTypeEnum.acDevice);
            // Assigning a NumericUpDown a Value outside its Minimum–Maximum range throws, so the
            // dialog's frequency control must take 300.
            form.ChannelSet.setVariableFrequencyInfo(300, 300, 0, 4.0);
            using (var dlg = new SettingsDialog(form))
                Assert.Equal(300m, ((NumericUpDown)dlg.Controls.Find("numericUpDownFrequency", true)[0]).Value);
        }

        [Fact]
        public void AChannelHiddenFromTheTableCanStillBeHovered()
        {
            var form = new ManualTestForm(DeviceTypeEnum.acDevice);
            form.addChannel("IL1", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 0, 2, 100);
            form.addChannel("IL2", AVChannel.AVChannelType.AVChannelType_Current, 1.0, 240, 2, 100);
            form.setData();
            // Hover IL1, hide IL2, and rebuild the table. Hovering the hidden IL2 and then IL1
            // must not fail, and the grid shows only the visible row.
            form.ChannelSet.updateDB("IL1", AVDataUpdateType.AVDataUpdateType_Hover);
            form.ChannelSet.updateDB("IL2", false, AVDataUpdateType.AVDataUpdateType_Visibility);
            form.setData();

            form.ChannelSet.updateDB("IL2", AVDataUpdateType.AVDataUpdateType_Hover);
            form.ChannelSet.updateDB("IL1", AVDataUpdateType.AVDataUpdateType_Hover);

            Assert.Equal(1, ((DataGridView)form.Controls.Find("dataGridView1", true)[0]).Rows.Count);
        }
    }
}
