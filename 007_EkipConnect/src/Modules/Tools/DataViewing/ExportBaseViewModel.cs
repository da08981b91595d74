/*
 * Holds the shared state and logic for exporting acquired signals to a CSV file or to a COMTRADE
 * .cfg/.dat pair. The constructor fills ExportableSignalItems from the signals that pass the
 * filter of the current format. Changing Format filters that list again and adjusts the file
 * extension. Subclasses supply the rows through getSignalsItemToExport, which is read via
 * ItemsToExport. Export checks those items and the file name, writes the chosen format and reports
 * the outcome through notifications, while OpenDialog only updates the FileName that Export reads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using EkipConnect.Modules.Tools.DataViewing;
using EkipConnect.Models.DataViewer;
using EkipConnect.Resources.Localization;
using EkipConnect.Services.Notification;
using EkipConnect.Utils;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public abstract class ExportBaseViewModel : ViewModelBase
    {
        private ExportFormat _format;
        /// <summary>
        /// Default target is a timestamped .csv on the desktop, which matches CSV being the default
        /// Format.
        /// </summary>
        private string _filename = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), $"dw-export-{DateTime.Now:dd-MM-yy_hh-mm-ss}.csv");

        protected ExportBaseViewModel(SignalViewModelCollection signals, AcquisitionInfo info)
        {
            Signals = signals;
            AcquisitionInfo = info;
            ExportableSignalItems = new BindingList<ExportSignalItem>();
            // This runs from the base constructor, so ExportableSignals already uses any filter
            // overrides of the subclass, and Format still holds its default CSV value.
            updateExportableSignalItems();
        }

        protected double NetFrequency => AcquisitionInfo.NetFrequency;
        /// <summary>
        /// The sample count of the first signal is used as the length of every exported column;
        /// with no signals it is 1 rather than 0.
        /// </summary>
        protected int MaxNumSamples => !Signals.Any() ? 1 : Signals.First().TimePoints.Count;
        protected double SamplingFrequency => AcquisitionInfo.SamplingFrequency;

        public ComtradeAdapter Adapter { get; private set; } = new ComtradeAdapter();
        public SignalViewModelCollection Signals { get; }
        public AcquisitionInfo AcquisitionInfo { get; }
        public BindingList<ExportSignalItem> ExportableSignalItems { get; }

        public string FileName { get { return _filename; } set { SetProperty(ref _filename, value); } }

        public ExportFormat Format
        {
            get { return _format; }
            set
            {
                // Setting the same value does nothing, so no refiltering and no file name change
                // happen.
                if (_format != value)
                {
                    _format = value;
                    OnFormatChanged();
                }
            }
        }

        /// <summary>
        /// Rebuilt on every read from the current Signals and the current format's filter, so each
        /// caller gets a fresh list.
        /// </summary>
        public List<SignalViewModel> ExportableSignals
        {
            get
            {
                return Format == ExportFormat.CSV
                    ? Signals.OfType<SignalViewModel>().Where(x => CsvFilter(x)).ToList()
                    : Signals.OfType<SignalViewModel>().Where(x => ComtradeFilter(x)).ToList();
            }
        }

        /// <summary>
        /// Gets the signals to export.
        /// </summary>
        public List<ExportSignalItem> ItemsToExport => getSignalsItemToExport();

        /// <summary>
        /// Supplies the items actually written and is evaluated again on every ItemsToExport read;
        /// a null or empty result makes Export warn and write nothing.
        /// </summary>
        protected abstract List<ExportSignalItem> getSignalsItemToExport();

        protected virtual Predicate<SignalViewModel> ComtradeFilter
        {
            get
            {
                // COMTRADE keeps what CSV keeps except the Raw group; CsvFilter is virtual here,
                // so a subclass override narrows this filter too.
                return new Predicate<SignalViewModel>(x => CsvFilter(x) && x.Group != SignalGroupType.Raw);
            }
        }

        protected virtual Predicate<SignalViewModel> CsvFilter
        {
            get
            {
                // A signal passes when it is drawable and not protected; a digital signal also
                // needs at least one nonzero sample.
                return new Predicate<SignalViewModel>(x => x.Drawable && !x.Protected && (!x.IsDigital || !isConstantLow(x)));
            }
        }

        private static bool isConstantLow(SignalViewModel signal)
        {
            // Also true for a signal with no points, since All is true on an empty sequence.
            return signal.TimePoints.All(x => x.Y == 0);
        }

        private void OnFormatChanged()
        {
            OnPropertyChanged(nameof(Format));
            OnPropertyChanged(nameof(ExportableSignals));

            // Strips the extension, so "a.csv" becomes "a"; for COMTRADE the name stays bare
            // because the writer adds .cfg and .dat itself.
            FileName = Path.Combine(Path.GetDirectoryName(FileName), Path.GetFileNameWithoutExtension(FileName));

            if (Format == ExportFormat.CSV)
            {
                FileName += ".csv";
            }

            updateExportableSignalItems();
        }

        private void updateExportableSignalItems()
        {
            try
            {
                // Events are muted while items are added and removed, so bound views get one reset
                // instead of one change per item.
                ExportableSignalItems.RaiseListChangedEvents = false;

                // Adds an item, with its own array of the sample values, for each exportable
                // signal whose DisplayName is not yet listed.
                foreach (var signal in ExportableSignals)
                {
                    // New items are named by DisplayName and matched by DisplayName here and in the
                    // removal pass below.
                    var found = ExportableSignalItems.Any(s => s.Name == signal.DisplayName);

                    if (!found)
                    {
                        ExportableSignalItems.Add(new ExportSignalItem
                        {
                            Name = signal.DisplayName,
                            Unit = signal.Unit,
                            Data = signal.TimePoints.Select(p => p.Y).ToArray(),
                            Group = signal.Group,
                            IsAnalog = signal.IsAnalog,
                            IsDigital = signal.IsDigital                            
                        });
                    }
                }

                // Removals are collected first because removing from ExportableSignalItems while
                // enumerating it would throw.
                var signalsToRemove = new List<ExportSignalItem>();
                foreach (var item in ExportableSignalItems)
                {
                    var found = ExportableSignals.Any(s => s.DisplayName == item.Name);

                    if (!found)
                    {
                        signalsToRemove.Add(item);
                    }
                }
                foreach (var item in signalsToRemove)
                {
                    ExportableSignalItems.Remove(item);
                }
            }
            finally
            {
                ExportableSignalItems.RaiseListChangedEvents = true;
                // This runs even when an exception escapes, so the list never stays muted.
                ExportableSignalItems.ResetBindings();
            }
        }

        private void exportAsCsv()
        {
            if (ItemsToExport == null || ItemsToExport.Count == 0)
            {
                return;
            }

            // The extension is rebuilt as .csv, whatever FileName ends with.
            var fname = Path.GetFileNameWithoutExtension(FileName);

            File.WriteAllLines($@"{Path.GetDirectoryName(FileName)}\\{fname}.csv", getCSVDataFile());
        }

        private List<string> getCSVDataFile()
        {
            var lines = new List<string>();
            // A fixed copy, so that IndexOf below works on one stable list.
            var items = new List<ExportSignalItem>(ItemsToExport);

            foreach (var item in items)
            {
                var splitName = item.Name.Split(' ');
                // The order of the tests decides the header: Current and Raw take precedence over
                // IsHarmonic, and Voltage only applies to items that are not harmonics. For
                // example, a Current item named "L1 rms" gives "IL1".
                if (item.Group == SignalGroupType.Current)
                {
                    lines.Add("I" + splitName[0]);
                }
                else if (item.Group == SignalGroupType.Raw)
                {
                    // Exporting raw data exactly as it was read from device 
                    lines.Add("I" + splitName[0] + " raw");
                }
                else if (item.IsHarmonic)
                {
                    // Uses the column's position in the item list, so the third item gives
                    // "Harm2".
                    lines.Add("Harm" + items.IndexOf(item));
                }
                else if (item.Group == SignalGroupType.Voltage)
                {
                    // Drops the first character of the first word, so "U12 rms" gives "V12".
                    lines.Add("V" + splitName[0].Substring(1));
                }
                else
                {
                    lines.Add(item.Name);
                }
            }

            // Header of the time column, matching the time value prepended to every row.
            lines.Insert(0, "t");

            var line = string.Join(";", lines);
            var csvLines = new List<string>();

            // One row per sample. Every item's Data needs at least MaxNumSamples values; otherwise
            // indexing throws and Export reports the error.
            for (int i = 0; i < MaxNumSamples; i++)
            {
                var list = ItemsToExport
                    .Select(x =>
                        // Format as integer for raw data
                        x.Group == SignalGroupType.Raw
                        ? x.Data[i].ToString("F0", CultureInfo.InvariantCulture)
                        : x.Data[i].ToString("F6", CultureInfo.InvariantCulture)
                    ).ToList();
                // Time in seconds from the sample index; at 4000 Hz, row 2 gets 0.000500.
                list.Insert(0, (i / SamplingFrequency).ToString("F6", CultureInfo.InvariantCulture));
                csvLines.Add(string.Join(";", list));
            }

            csvLines.Insert(0, line);

            return csvLines;
        }

        private void exportAsComtrade()
        {
            if (ItemsToExport == null || ItemsToExport.Count == 0)
            {
                return;
            }

            // Must run before CfgString and GetDataLines are read, so the adapter describes the
            // current items.
            setComtradeAdapterProperties();

            var fname = Path.GetFileNameWithoutExtension(FileName);
            string file = Path.GetDirectoryName(FileName);

            File.WriteAllText($@"{file}\\{fname}.cfg", Adapter.CfgString);
            File.WriteAllLines($@"{file}\\{fname}.dat", Adapter.GetDataLines());
        }

        private void setComtradeAdapterProperties()
        {
            Adapter.NumData = MaxNumSamples;
            Adapter.SamplingFreq = SamplingFrequency;
            Adapter.CfgSchema.StationName = AcquisitionInfo.UnitName;
            Adapter.CfgSchema.DeviceID = AcquisitionInfo.SlaveId.ToString();
            Adapter.CfgSchema.NominalFrequency = NetFrequency;
            Adapter.CfgSchema.SampleRates = SamplingFrequency;
            // The trigger time is set equal to this start time, and the fixed invariant pattern
            // keeps the date text independent of the user's culture.
            Adapter.CfgSchema.StartTime = AcquisitionInfo.LogTime.ToString("dd/MM/yyyy, HH:mm:ss.ffffff", CultureInfo.InvariantCulture);
            Adapter.CfgSchema.TriggerTime = Adapter.CfgSchema.StartTime;
            Adapter.CfgSchema.FileType = FileType.Ascii;
            Adapter.CfgSchema.TimeFactor = 1;
            Adapter.CfgSchema.NumData = MaxNumSamples;

            Adapter.SignalsColl = ItemsToExport;
        }

        public void Export()
        {
            try
            {
                // Checked here so the user is warned; the per-format helpers repeat the check
                // silently.
                if (ItemsToExport == null || ItemsToExport.Count == 0)
                {
                    NotificationService.ShowNotification(SharedLocals.NoItemsToExport, NotificationType.Warning);
                    return;
                }

                if (FileName == null)
                {
                    NotificationService.ShowNotification(SharedLocals.InvalidFileName, NotificationType.Warning);
                    return;
                }

                if (Format == ExportFormat.CSV)
                {
                    exportAsCsv();
                }
                else if (Format == ExportFormat.COMTRADE)
                {
                    exportAsComtrade();
                }

                // Reached after either format branch has written its files.
                NotificationService.ShowNotification(DataViewerLocals.SignalsExported, NotificationType.Success);
            }
            catch (Exception ex)
            {
                // Any failure while writing, including file system errors, is shown as an error
                // notification instead of propagating.
                NotificationService.ShowNotification(ex.Message, NotificationType.Error);
            }
        }

        public void OpenDialog()
        {
            using (var d = new System.Windows.Forms.SaveFileDialog())
            {
                d.FileName = FileName;
                // COMTRADE has no single extension, so its filter accepts any file.
                d.Filter = Format == ExportFormat.CSV ? "Comma separated values (*.csv)|*.csv|All Files (*.*)|*.*" : "COMTRADE format (*.*)|*.*";

                if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Cancelling the dialog leaves FileName unchanged.
                    FileName = d.FileName;
                }
            }
        }

        /// <summary>
        /// The descriptions give the display text; CSV is the first member and therefore the
        /// default value of Format.
        /// </summary>
        public enum ExportFormat
        {
            [Description("Csv")]
            CSV,
            [Description("COMTRADE")]
            COMTRADE
        }
    }
}
