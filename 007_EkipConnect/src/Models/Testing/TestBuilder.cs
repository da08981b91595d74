using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// Builds tests from the device's test signal channels (the TestSignalVariables of its
    /// TestCollectionPage): one signal per channel, with the channel's default amplitude (relative
    /// to the device's In for currents, Un for voltages), phase and maximum.
    /// </summary>
    public class TestBuilder
    {
        private readonly Device _device;

        public TestBuilder(Device device)
        {
            _device = device;
            if (_device.ModbusMap.DeviceInfo is INotifyPropertyChanged info)
            {
                info.PropertyChanged += (s, e) =>
                {
                    if (e.PropertyName == nameof(DeviceInfo.In) || e.PropertyName == nameof(DeviceInfo.Un))
                        DeviceInfoChanged?.Invoke(this, EventArgs.Empty);
                };
            }
        }

        /// <summary>
        /// Raised when the device's rated current or voltage changes.
        /// </summary>
        public event EventHandler DeviceInfoChanged;

        private IEnumerable<TestSignalVariable> channels => _device.ModbusMap.Pages.OfType<TestCollectionPage>()
            .SelectMany(x => x.VariableGroups).SelectMany(x => x.Variables).OfType<TestSignalVariable>();

        public SignalCollection BuildSignalCollection()
        {
            return new SignalCollection(channels.Select(channel =>
            {
                var signal = new Signal
                {
                    Name = channel.Name,
                    MaxAmplitude = channel.MaxAmplitude,
                    MaxUnit = channel.MaxUnit,
                    Phase = channel.DefaultPhase
                };
                signal.NominalValue = nominalValue(signal);
                signal.RelativeAmplitude = channel.DefaultAmplitude;
                return signal;
            }));
        }

        /// <summary>
        /// A sequence with one test for each protection whose trip time the test section knows,
        /// numbered in that order.
        /// </summary>
        public TestCollection BuildDefaultTestCollection()
        {
            var tests = new TestCollection();
            var protections = _device.ModbusMap.Pages.OfType<TestPage>().SelectMany(x => x.TripTimeDictionary.Keys).Distinct().ToList();
            for (int i = 0; i < protections.Count; i++)
            {
                tests.Add(new Test(BuildSignalCollection())
                {
                    Name = protections[i],
                    InSequence = true,
                    SequenceNumber = i + 1
                });
            }
            return tests;
        }

        /// <summary>
        /// After a change of the device's ratings: each signal keeps its amplitude in amperes or
        /// volts.
        /// </summary>
        public void RefreshSignalCollection(SignalCollection signals)
        {
            foreach (var signal in signals)
            {
                var amplitude = signal.Amplitude;
                signal.NominalValue = nominalValue(signal);
                signal.Amplitude = amplitude;
            }
        }

        /// <summary>
        /// For signals loaded from a file: each takes this device's rating and keeps its amplitude
        /// relative to it.
        /// </summary>
        public void RefreshNominalValueRelativeAmplitudeFixed(SignalCollection signals)
        {
            foreach (var signal in signals)
            {
                signal.NominalValue = nominalValue(signal);
            }
        }

        /// <summary>
        /// In for currents, Un for voltages; 1 when the device does not give it.
        /// </summary>
        private double nominalValue(Signal signal)
        {
            var info = _device.ModbusMap.DeviceInfo;
            double value = signal.IsVoltage ? info.Un : info.In;
            return value > 0 ? value : 1.0;
        }
    }
}
