/*
 * A wizard page where the user picks the output file and the first and last sample to download,
 * shown above a line describing the acquisition. The page raises events instead of acting itself:
 * Start, Cancel, file name edits and sample range edits all go to the page's owner.
 * NumberOfSamplesAcquired sets the upper limit of both sample spinners, and SampleIndexRange
 * clamps the range it is given to those limits. Setting the range through that property does not
 * raise SampleIndexRangeChanged.
 */
using System;
using System.Windows.Forms;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.DataLogging
{
    /// <summary>
    /// First page of the datalogger download: the file to write and the range of samples to take,
    /// shown with the acquisition's sample count and sampling frequency.
    /// </summary>
    public class DownloadOptionsPage : WizardPage
    {
        private readonly Label _lblAcquisition = new Label { Dock = DockStyle.Top, AutoSize = true };
        private readonly TextBox _txtFileName = new TextBox { Dock = DockStyle.Fill };
        private readonly Button _btnBrowse = new Button { Text = "...", AutoSize = true, Dock = DockStyle.Right };
        private readonly Panel _filePanel = new Panel { Dock = DockStyle.Top, Height = 26 };
        private readonly NumericUpDown _numMinimum = new NumericUpDown { Dock = DockStyle.Top };
        private readonly NumericUpDown _numMaximum = new NumericUpDown { Dock = DockStyle.Top };
        private readonly FlowLayoutPanel _commands = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
        private readonly Button _btnStart = new Button { Text = "Start", AutoSize = true };
        private readonly Button _btnCancel = new Button { Text = "Cancel", AutoSize = true };
        /// <summary>
        /// Kept alongside the spinner maxima so the acquisition text can be rebuilt when the
        /// frequency changes.
        /// </summary>
        private int _numberOfSamplesAcquired;
        private double _samplingFrequency;
        /// <summary>
        /// True while SampleIndexRange writes the spinners, so their ValueChanged events are not
        /// passed on.
        /// </summary>
        private bool _updatingRange;

        public DownloadOptionsPage()
        {
            Description = "Choose the file and the samples to download";
            _filePanel.Controls.AddRange(new Control[] { _txtFileName, _btnBrowse });
            _commands.Controls.AddRange(new Control[] { _btnStart, _btnCancel });
            // Docking is applied from the last control added back to the first. _commands is
            // docked at the bottom first, and the Top controls then stack downwards: acquisition
            // text, file row, First sample label and spinner, then the Last sample label and
            // spinner.
            Controls.AddRange(new Control[] { _numMaximum, new Label { Text = "Last sample", Dock = DockStyle.Top, AutoSize = true },
                _numMinimum, new Label { Text = "First sample", Dock = DockStyle.Top, AutoSize = true }, _filePanel, _lblAcquisition, _commands });

            _txtFileName.TextChanged += (s, e) => FileNameChanged?.Invoke(this, EventArgs.Empty);
            _btnBrowse.Click += (s, e) => browse();
            _numMinimum.ValueChanged += (s, e) => onRangeChanged();
            _numMaximum.ValueChanged += (s, e) => onRangeChanged();
            _btnStart.Click += (s, e) => StartClick?.Invoke(this, EventArgs.Empty);
            _btnCancel.Click += (s, e) => CancelClick?.Invoke(this, EventArgs.Empty);
        }

        public event EventHandler StartClick;
        public event EventHandler CancelClick;
        public event EventHandler FileNameChanged;
        public event EventHandler SampleIndexRangeChanged;

        public string FileName
        {
            get => _txtFileName.Text;
            set => _txtFileName.Text = value;
        }

        public Range<int> SampleIndexRange
        {
            // Read from the spinners on each call, so it reflects user edits without a stored
            // copy.
            get => new Range<int>((int)_numMinimum.Value, (int)_numMaximum.Value);
            set
            {
                // A null range leaves the spinners unchanged.
                if (value == null) return;
                _updatingRange = true;
                // Clamped into each spinner's limits, since NumericUpDown throws for a value
                // outside them. For example, with 500 samples acquired, a range of 0 to 800
                // becomes 0 to 500.
                _numMinimum.Value = Math.Max(_numMinimum.Minimum, Math.Min(_numMinimum.Maximum, value.Minimum));
                _numMaximum.Value = Math.Max(_numMaximum.Minimum, Math.Min(_numMaximum.Maximum, value.Maximum));
                _updatingRange = false;
            }
        }

        public int NumberOfSamplesAcquired
        {
            get => _numberOfSamplesAcquired;
            set
            {
                _numberOfSamplesAcquired = value;
                // Lowering Maximum below a spinner's current value pulls the value down, which
                // raises ValueChanged and so SampleIndexRangeChanged.
                _numMinimum.Maximum = value;
                _numMaximum.Maximum = value;
                updateAcquisition();
            }
        }

        public double SamplingFrequency
        {
            get => _samplingFrequency;
            set
            {
                _samplingFrequency = value;
                updateAcquisition();
            }
        }

        private void updateAcquisition()
        {
            // With a positive frequency the duration is samples divided by frequency: 1000 samples
            // at 200 Hz shows 5 s. A zero or negative frequency leaves out the duration and shows
            // only the count.
            _lblAcquisition.Text = _samplingFrequency > 0
                ? $"{_numberOfSamplesAcquired} samples at {_samplingFrequency} Hz ({_numberOfSamplesAcquired / _samplingFrequency:0.###} s)"
                : $"{_numberOfSamplesAcquired} samples";
        }

        private void onRangeChanged()
        {
            if (!_updatingRange)
                SampleIndexRangeChanged?.Invoke(this, EventArgs.Empty);
        }

        private void browse()
        {
            // The current file name is the dialog's starting name; a cancelled dialog keeps it.
            using (var dialog = new SaveFileDialog { Filter = "Data logger files (*.dravevio)|*.dravevio", FileName = FileName })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    FileName = dialog.FileName;
            }
        }
    }
}
