/*
 * Drives the I/O page of an M4M device. The constructor builds one configuration tile and one data
 * tile per port and prepares two one-shot poll functions, one for the alarm tables and one for the
 * I/O configuration. ConfigurePoll raises Reading, registers both functions with the device's poll
 * manager and marks the input, output and counter registers for polling. When the configuration
 * read succeeds, the data tiles recompute their visibilities and Reading drops; a failed read
 * sends a PollMessage. Write pushes the configuration to the device off the UI thread while
 * Writing is raised.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Helpers;
using EkipConnect.Models;
using EkipConnect.Models.M4M;
using DevExpress.Mvvm;
using EkipConnect.Services.Message;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Modules.M4M
{
    public class IOViewModel : DeviceViewModel, IPollable
    {
        #region Fields

        private readonly M4MBase _m4m;
        private int _progress;
        private bool _progressVisible;
        private bool _reading;
        private bool _writing;

        private readonly CapabilityManager _capabilityManager;

        #endregion

        #region Properties

        public IOConfigurationTileCollection ConfigurationTiles { get; } = new IOConfigurationTileCollection();
        public IODataTileCollection DataTiles { get; } = new IODataTileCollection();
        /// <summary>
        /// Pairs of alarm reference and display text, rebuilt by updateAlarms. It is a plain list,
        /// so the rebuild raises the property change itself.
        /// </summary>
        public List<KeyValuePair<AlarmOutput, string>> AvailableAlarms { get; } = new List<KeyValuePair<AlarmOutput, string>>();
        public IOConfiguration Configuration => _m4m.IOConfiguration;
        public IODataCollection Data => _m4m.IOData;

        public int Progress
        {
            get => _progress;
            set => SetProperty(ref _progress, value);
        }

        public bool ProgressVisible
        {
            get => _progressVisible;
            set => SetProperty(ref _progressVisible, value);
        }

        public bool Reading
        {
            get => _reading;
            set
            {
                // The flag is set directly rather than through SetProperty, so onReadingChanged
                // raises the notification, and only when the value changes.
                if (_reading != value)
                {
                    _reading = value;
                    onReadingChanged();
                }
            }
        }

        public bool Writing
        {
            get => _writing;
            set
            {
                if (_writing != value)
                {
                    _writing = value;
                    onWritingChanged();
                }
            }
        }


        #endregion

        #region Constructors

        public IOViewModel(M4MBase m4m) : base(m4m)
        {
            _m4m = m4m;
            _capabilityManager = new CapabilityManager(_m4m);

            initTiles();
            initPollFunctions();
        }

        #endregion

        #region Public methods

        private void initTiles()
        {
            // Both collections are filled in the same port order, so the configuration tile and
            // the data tile at one position describe the same port.
            foreach (var p in Configuration.Ports)
            {
                ConfigurationTiles.Add(new IOConfigurationTile(p));
                DataTiles.Add(new IODataTile(_m4m, p.Index));
            }
        }

        private void updateDataReadingVisibilities()
        {
            foreach (var data in DataTiles)
            {
                data.UpdateVisibilities();
            }
        }

        private void updateAlarms()
        {
            AvailableAlarms.Clear();

            // Simple alarms occupy 25 fixed slots. AlarmIndex is 1-based while the Alarms
            // collection is 0-based, so slot i reads element i - 1. Only slots whose OBIS code
            // differs from OBIS_CODE_NONE are offered; for example, a configured slot 3 appears as
            // "3: " followed by the dictionary description of its code.
            for (int i = 1; i <= 25; i++)
            {
                if (_m4m.Alarms[i - 1].ObisCode != ObisConst.OBIS_CODE_NONE)
                {
                    AvailableAlarms.Add(new KeyValuePair<AlarmOutput, string>(
                        new AlarmOutput { AlarmIndex = i, AlarmKind = AlarmKind.Simple },
                        $"{i}: {_dictionary[_m4m.Alarms[i - 1].ObisCode].Description}"));
                }
            }

            if (_capabilityManager.AllowComplexAlarms)
            {
                for (int i = 1; i <= 4; i++)
                {
                    // A complex alarm counts as configured when at least one of its components is
                    // not 255.
                    if (_m4m.ComplexAlarms[i - 1].Components.Any(x => x != 255))
                    {
                        AvailableAlarms.Add(new KeyValuePair<AlarmOutput, string>(
                            new AlarmOutput { AlarmIndex = i, AlarmKind = AlarmKind.Complex },
                            $"{M4MLocals.ComplexAlarm} {i}"));
                    }
                }
            }

            OnPropertyChanged(nameof(AvailableAlarms));
        }

        private readonly ObisDictionary _dictionary = ObisDictionary.Instance;

        private bool readAllAlarms(CancellationToken token)
        {
            var progressHandler = new Progress<ProgressInfo>(x => Progress = x.Progress);

            var result = true;

            // The && short-circuits: if the simple alarm read fails, the complex alarms are not
            // read and false is returned.
            result = result && _m4m.Alarms.ReadCollection(progressHandler, token);

            if (_capabilityManager.AllowComplexAlarms)
            {
                result = result && _m4m.ComplexAlarms.ReadCollection(progressHandler, token);
            }

            return result;
        }

        private void onReadingChanged()
        {
            // Progress is shown while either operation runs and restarts at zero whenever either
            // flag changes.
            ProgressVisible = Reading || Writing;
            Progress = 0;
            OnPropertyChanged(nameof(Reading));
        }

        private void onWritingChanged()
        {
            ProgressVisible = Reading || Writing;
            Progress = 0;
            OnPropertyChanged(nameof(Writing));
        }

        private PollFunction readConfiguration;
        private PollFunction readAlarms;

        public void Read()
        {
            Messenger.Default.Send(new PollMessage());
        }

        private void initPollFunctions()
        {
            readAlarms = new PollFunction(
                token => readAllAlarms(token))
            { PollOnce = true };

            // Alarm choices are rebuilt only after a successful read; on failure, Read sends a
            // PollMessage through the default messenger.
            readAlarms.PollFunctionCompleted += (s, e) =>
            {
                if (e.Result)
                    updateAlarms();
                else
                    Read();
            };

            // Progress<T> invokes its callback on the synchronization context captured when it is
            // created.
            var progressHandler = new Progress<ProgressInfo>(x => Progress = x.Progress);
            readConfiguration = new PollFunction(
                token => Configuration.ReadCollection(progressHandler, token))
            { PollOnce = true };

            readConfiguration.PollFunctionCompleted += (object s, PollFunctionCompletedEventArgs e) =>
            {
                // Reading is cleared only here, so progress stays visible until the configuration
                // read succeeds; the alarm read does not touch it.
                if (e.Result)
                {
                    updateDataReadingVisibilities();
                    Reading = false;
                }
                else
                    Read();
            };
        }

        public void ConfigurePoll()
        {
            Reading = true;
            _m4m.ModbusMap.PollManager.PollFunctions.Add(readAlarms);
            _m4m.ModbusMap.PollManager.PollFunctions.Add(readConfiguration);

            Data.Inputs.ForEach(x => x.PollProperties());
            Data.Outputs.ForEach(x => x.PollProperties());
            Data.Counters.ForEach(x => x.PollProperties());
        }

        public async Task Write()
        {
            // When tariffs are supported and some port acts as a tariff input, the device's
            // TariffSchedulingType is read and synchronized before writing. Unless it is Input, a
            // warning naming the current type is posted to the UI thread and nothing is written.
            if (_capabilityManager.AllowTariffs)
            {
                if (Configuration.Ports.Any(p => p.Function == IOFunction.TariffInput))
                {
                    _m4m.TariffSchedule.ReadProperty("TariffSchedulingType");
                    _m4m.TariffSchedule.SyncProperties();

                    if (_m4m.TariffSchedule.TariffSchedulingType != TariffSchedulingType.Input)
                    {
                        ThreadHelper.SendOrPostToUiThread(() => {
                            MessageService.ShowWarning(
                            string.Format(M4MLocals.IOSettingsWarning, _m4m.TariffSchedule.TariffSchedulingType));
                            });
                        // Returning here leaves Writing and the progress untouched, because the
                        // try block has not started.
                        return;
                    }
                }
            }

            try
            {
                Writing = true;

                var progressHandler = new Progress<ProgressInfo>(x => Progress = x.Progress);

                CancellationToken token = default(CancellationToken);

                // The write runs on the thread pool. ConfigureAwait(true) resumes on the captured
                // context, so the error messages and the Writing reset below run there.
                var written = await Task.Run(() =>
                {
                    return Configuration.WriteCollection(progressHandler, token);
                }).ConfigureAwait(true);

                if (!written)
                {
                    MessageService.ShowError("The I/O configuration could not be written to the device.");
                }
            }
            catch (Exception ex)
            {
                MessageService.ShowError(ex.Message);
            }
            finally
            {
                // Writing is lowered whether the write succeeded, returned false or threw.
                Writing = false;
            }
        }
        #endregion
    }
}
