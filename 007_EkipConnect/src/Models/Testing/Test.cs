/*
 * Holds one test's configuration, its place in a sequence and its results as bindable properties
 * whose setters go through SetProperty. A run fills the result fields and the nested info objects.
 * Reset clears the results so the same configuration can run again. Copy duplicates a test field
 * by field into another instance and rebuilds its collections with new items. A new test starts
 * checked, stops on trip and has a 10000 ms timeout.
 */
using System;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// One test: the signals to inject and how to judge the trip (configuration), its place in a
    /// sequence, and once run, its results with the device and program it ran on. Times are in
    /// milliseconds.
    /// </summary>
    public class Test : NotifyPropertyChangedBase
    {
        private string _name;
        private TestType _testType;
        private string _notes;
        /// <summary>
        /// Starts true, so a newly created test is checked until cleared.
        /// </summary>
        private bool _checked = true;
        /// <summary>
        /// 10000 ms. TestPerformer stops an injection once this much time has elapsed without a
        /// trip, and derives its progress percentage from it.
        /// </summary>
        private int _timeout = 10000;
        /// <summary>
        /// When true, TestPerformer records "Trip time out of range" if TripTime falls outside
        /// MinTripTime..MaxTripTime. For example, with 100..200 a trip at 250 ms is flagged.
        /// </summary>
        private bool _checkTripTimeInRange;
        private int _minTripTime;
        private int _maxTripTime;
        private bool _stopOnTrip = true;
        private bool _inSequence;
        private int _sequenceId;
        private string _sequenceName;
        private int _sequenceNumber;
        private DateTime _timestamp;
        private string _trippedProtectionName;
        private int _tripTime;
        private bool _tripped;
        private bool _completed;
        private string _statusDescription;

        /// <summary>
        /// Chains to the main constructor with an empty signal collection.
        /// </summary>
        public Test() : this(new SignalCollection()) { }

        public Test(SignalCollection signals)
        {
            // A null argument is replaced by an empty collection, so Signals is never null. The
            // property is get-only, so Copy refills this same instance rather than replacing it.
            Signals = signals ?? new SignalCollection();
        }

        public string Name { get => _name; set => SetProperty(ref _name, value); }
        public TestType TestType { get => _testType; set => SetProperty(ref _testType, value); }
        public string Notes { get => _notes; set => SetProperty(ref _notes, value); }

        public bool Checked { get => _checked; set => SetProperty(ref _checked, value); }
        public int Timeout { get => _timeout; set => SetProperty(ref _timeout, value); }
        public bool CheckTripTimeInRange { get => _checkTripTimeInRange; set => SetProperty(ref _checkTripTimeInRange, value); }
        public int MinTripTime { get => _minTripTime; set => SetProperty(ref _minTripTime, value); }
        public int MaxTripTime { get => _maxTripTime; set => SetProperty(ref _maxTripTime, value); }
        public bool StopOnTrip { get => _stopOnTrip; set => SetProperty(ref _stopOnTrip, value); }

        public bool InSequence { get => _inSequence; set => SetProperty(ref _inSequence, value); }
        public int SequenceId { get => _sequenceId; set => SetProperty(ref _sequenceId, value); }
        public string SequenceName { get => _sequenceName; set => SetProperty(ref _sequenceName, value); }
        public int SequenceNumber { get => _sequenceNumber; set => SetProperty(ref _sequenceNumber, value); }

        public DateTime Timestamp { get => _timestamp; set => SetProperty(ref _timestamp, value); }
        public string TrippedProtectionName { get => _trippedProtectionName; set => SetProperty(ref _trippedProtectionName, value); }
        /// <summary>
        /// Filled by TestPerformer from the device's TRIP_TIME variable, in milliseconds.
        /// </summary>
        public int TripTime { get => _tripTime; set => SetProperty(ref _tripTime, value); }
        public bool Tripped { get => _tripped; set => SetProperty(ref _tripped, value); }
        public bool Completed { get => _completed; set => SetProperty(ref _completed, value); }
        public string StatusDescription { get => _statusDescription; set => SetProperty(ref _statusDescription, value); }

        /// <summary>
        /// True when the trip time lies within MinTripTime and MaxTripTime, ends included.
        /// </summary>
        public bool TripTimeInRange => TripTime >= MinTripTime && TripTime <= MaxTripTime;

        public SignalCollection Signals { get; }
        /// <summary>
        /// These parts are get-only and created with the test. Reset and Copy change their contents
        /// but never swap the objects, so anything bound to them stays attached.
        /// </summary>
        public TestPreconditionCollection Preconditions { get; } = new TestPreconditionCollection();
        public TestedDeviceInfo DeviceInfo { get; } = new TestedDeviceInfo();
        public TestResultInfo TestResultInfo { get; } = new TestResultInfo();
        public TestEnvironmentInfo TestEnvironmentInfo { get; } = new TestEnvironmentInfo();
        public TestDisplayOptions TestDisplayOptions { get; } = new TestDisplayOptions();

        /// <summary>
        /// Clears the results of an earlier run, keeping the configuration.
        /// </summary>
        public void Reset()
        {
            // Only result fields are cleared. Timestamp, DeviceInfo and TestEnvironmentInfo keep
            // their last values until the next run's fillInfos overwrites them.
            Tripped = false;
            TripTime = 0;
            TrippedProtectionName = null;
            Completed = false;
            StatusDescription = null;
            // EvaluatePreconditions also clears this list before filling it.
            Preconditions.Clear();
            TestResultInfo.TestResultType = TestResultType.None;
            TestResultInfo.Description = null;
        }

        /// <summary>
        /// Copies every value into the destination, whose signals and other parts are replaced by
        /// copies, so the two tests share nothing afterwards.
        /// </summary>
        public static void Copy(Test source, Test destination)
        {
            // Each assignment goes through the destination's setters, so its bindings see every
            // change. Result fields and the timestamp are copied too, not just the configuration.
            destination.Name = source.Name;
            destination.TestType = source.TestType;
            destination.Notes = source.Notes;
            destination.Checked = source.Checked;
            destination.Timeout = source.Timeout;
            destination.CheckTripTimeInRange = source.CheckTripTimeInRange;
            destination.MinTripTime = source.MinTripTime;
            destination.MaxTripTime = source.MaxTripTime;
            destination.StopOnTrip = source.StopOnTrip;
            destination.InSequence = source.InSequence;
            destination.SequenceId = source.SequenceId;
            destination.SequenceName = source.SequenceName;
            destination.SequenceNumber = source.SequenceNumber;
            destination.Timestamp = source.Timestamp;
            destination.TrippedProtectionName = source.TrippedProtectionName;
            destination.TripTime = source.TripTime;
            destination.Tripped = source.Tripped;
            destination.Completed = source.Completed;
            destination.StatusDescription = source.StatusDescription;

            // The list is cleared first so the destination ends with exactly the source's signals,
            // in the same order. Each one is a new Signal filled by Signal.Copy.
            destination.Signals.Clear();
            foreach (var signal in source.Signals)
            {
                var copy = new Signal();
                Signal.Copy(signal, copy);
                destination.Signals.Add(copy);
            }

            destination.Preconditions.Clear();
            // Each precondition becomes a new TestPrecondition carrying its name, verified flag
            // and fail message.
            destination.Preconditions.AddRange(source.Preconditions.Select(x => new TestPrecondition
            {
                Name = x.Name,
                Verified = x.Verified,
                PreconditionFailMessage = x.PreconditionFailMessage
            }));

            TestedDeviceInfo.Copy(source.DeviceInfo, destination.DeviceInfo);
            TestResultInfo.Copy(source.TestResultInfo, destination.TestResultInfo);
            // TestEnvironmentInfo has only these two properties and no Copy method, so both are
            // assigned directly.
            destination.TestEnvironmentInfo.EkipConnectVersion = source.TestEnvironmentInfo.EkipConnectVersion;
            destination.TestEnvironmentInfo.DeviceDescriptorName = source.TestEnvironmentInfo.DeviceDescriptorName;
            TestDisplayOptions.Copy(source.TestDisplayOptions, destination.TestDisplayOptions);
        }
    }
}
