/*
 * Carries out a test on the device in two steps: EvaluatePreconditions reads the chosen rule group
 * into the test, then PerformTest stamps the test with device and program details and either
 * executes the trip action or writes the signals, starts the injection and polls for a trip.
 * Blocking reads, writes and actions run through Task.Run with ConfigureAwait(false), so
 * continuations may resume on pool threads and callers get progress only through IProgress.
 * TrippedProtectionName and TripTimeInterval are reset at the start of each PerformTest and hold
 * that run's trip. A descriptor lacking a needed variable or action raises InvalidDataException
 * rather than CommunicationFailException.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using EkipConnect.Services.Parsing;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// Runs tests on the device through its descriptor's test section (the TestPage):
    /// <list type="bullet">
    /// <item>preconditions are the rules of its second rule group (third for a trip test);</item>
    /// <item>an injection writes each signal's waveform into its TestSignalVariable, executes the
    /// "Start Test" action, then polls the variable tagged TRIPPED until it is set or the test's
    /// timeout passes ("Stop Test" ends the injection); TRIP_TIME (ms) and TRIPPED_PROTECTION
    /// then give the trip;</item>
    /// <item>a trip test executes the "Trip Test" action.</item>
    /// </list>
    /// A read, write or action that fails throws CommunicationFailException.
    /// </summary>
    public class TestPerformer
    {
        /// <summary>
        /// These names are looked up with FindActionByName on the test page and must match the
        /// descriptor's action names exactly.
        /// </summary>
        public const string StartTestAction = "Start Test";
        public const string StopTestAction = "Stop Test";
        public const string TripTestAction = "Trip Test";
        /// <summary>
        /// Milliseconds between TRIPPED polls. With the default 10000 ms timeout this allows
        /// roughly 50 polls at most, since each read adds to the elapsed time.
        /// </summary>
        private const int PollInterval = 200;

        private readonly Device _device;

        public TestPerformer(Device device)
        {
            _device = device;
        }

        /// <summary>
        /// Protection that tripped in the last test, or null.
        /// </summary>
        public string TrippedProtectionName { get; private set; }

        /// <summary>
        /// Trip time of the last test in milliseconds.
        /// </summary>
        public int TripTimeInterval { get; private set; }

        /// <summary>
        /// Takes the first TestPage of the map, or null. A null page makes the precondition group
        /// null (which passes) and makes read and execute throw InvalidDataException.
        /// </summary>
        private TestPage testPage => _device.ModbusMap.Pages.OfType<TestPage>().FirstOrDefault();

        /// <summary>
        /// Reads the precondition rules into test.Preconditions; true when all of them hold.
        /// </summary>
        public async Task<bool> EvaluatePreconditions(Test test, IProgress<TestProgress> progress = null, CancellationToken token = default(CancellationToken))
        {
            // A trip test uses the trip-test rule group; every other test type uses the manual
            // group.
            var group = test.TestType == TestType.TripTest ? testPage?.TripTestPreconditionRuleGroup : testPage?.ManualTestPreconditionRuleGroup;
            test.Preconditions.Clear();
            // With no group there is nothing to check: the preconditions list stays empty and the
            // result is true.
            if (group == null)
            {
                return true;
            }

            report(progress, 0, TestInfoType.Info, "Preconditions");
            // The token only prevents the read from starting; a read already under way runs to
            // completion.
            if (!await Task.Run(() => group.Read(), token).ConfigureAwait(false))
            {
                throw new CommunicationFailException($"Unable to read the test preconditions of {_device.Name}.");
            }

            foreach (var rule in group.Rules)
            {
                // When a rule has no message, the rule name serves as the fail message.
                test.Preconditions.Add(new TestPrecondition { Name = rule.Name, Verified = rule.Verified, PreconditionFailMessage = rule.Message ?? rule.Name });
            }
            var verified = test.Preconditions.All(x => x.Verified);
            // Details are the fail messages of the unmet rules joined with ", ". For example,
            // failing rules A and B give "A, B"; when all rules hold the text is empty.
            report(progress, 0, verified ? TestInfoType.Success : TestInfoType.Warning, "Preconditions", string.Join(", ", test.Preconditions.Where(x => !x.Verified).Select(x => x.PreconditionFailMessage)));
            return verified;
        }

        /// <summary>
        /// Throws CommunicationFailException or InvalidDataException on device or descriptor
        /// errors. On cancellation it stops the injection, records Stopped and rethrows
        /// OperationCanceledException.
        /// </summary>
        public async Task PerformTest(Test test, IProgress<TestProgress> progress, CancellationToken token)
        {
            // Runs first so even a run that fails carries its timestamp and device details; it
            // also resets the result type to None.
            fillInfos(test);
            TrippedProtectionName = null;
            TripTimeInterval = 0;

            // A trip test writes no signals and does not poll, so Tripped, TripTime and the result
            // type are left as fillInfos set them.
            if (test.TestType == TestType.TripTest)
            {
                await execute(TripTestAction).ConfigureAwait(false);
                report(progress, 100, TestInfoType.Success, TripTestAction);
                return;
            }

            report(progress, 0, TestInfoType.Info, "Signals");
            // The signals are written before the start action executes.
            await Task.Run(() => writeSignals(test), token).ConfigureAwait(false);
            await execute(StartTestAction).ConfigureAwait(false);

            // Elapsed time and the timeout are counted from the moment Start Test succeeds, using
            // the wall clock.
            var start = DateTime.Now;
            try
            {
                while (true)
                {
                    token.ThrowIfCancellationRequested();
                    var elapsed = (int)(DateTime.Now - start).TotalMilliseconds;
                    // Progress is elapsed*100/Timeout, capped at 99 so that 100 is reported only
                    // on finish. For example, 2500 ms of 10000 gives 25. A Timeout of 0 or less
                    // reports 0.
                    report(progress, test.Timeout > 0 ? Math.Min(99, elapsed * 100 / test.Timeout) : 0, TestInfoType.Info, "Injection");

                    // Any nonzero TRIPPED value counts as a trip.
                    if (await Task.Run(() => read("TRIPPED").Value != 0).ConfigureAwait(false))
                    {
                        // The trip time comes from the device register, not from the polling
                        // clock, so it does not depend on PollInterval.
                        TripTimeInterval = await Task.Run(() => read("TRIP_TIME").Value).ConfigureAwait(false);
                        TrippedProtectionName = await Task.Run(() => read("TRIPPED_PROTECTION").Display).ConfigureAwait(false);
                        test.Tripped = true;
                        test.TripTime = TripTimeInterval;
                        test.TrippedProtectionName = TrippedProtectionName;
                        test.TestResultInfo.TestResultType = TestResultType.Tripped;
                        // A description is set only when the range check is on and the time falls
                        // outside the range; otherwise it is null.
                        test.TestResultInfo.Description = test.CheckTripTimeInRange && !test.TripTimeInRange ? "Trip time out of range" : null;
                        report(progress, 100, TestInfoType.Success, "Injection", $"{TrippedProtectionName} {TripTimeInterval} ms");
                        return;
                    }

                    // This check comes after the trip check, so a trip seen on the final poll wins
                    // over the timeout. With Timeout 0, the first poll without a trip ends the
                    // test.
                    if (elapsed >= test.Timeout)
                    {
                        // If Stop Test fails, its exception propagates and the result type stays
                        // None.
                        await execute(StopTestAction).ConfigureAwait(false);
                        test.TestResultInfo.TestResultType = TestResultType.Timeout;
                        report(progress, 100, TestInfoType.Warning, "Injection");
                        return;
                    }

                    // The delay ignores the token, so a cancellation is noticed at the next loop's
                    // ThrowIfCancellationRequested, within about one PollInterval.
                    await Task.Delay(PollInterval).ConfigureAwait(false);
                }
            }
            catch (OperationCanceledException)
            {
                // If stopping fails here, the CommunicationFailException replaces the cancellation
                // exception.
                await execute(StopTestAction).ConfigureAwait(false);
                test.TestResultInfo.TestResultType = TestResultType.Stopped;
                throw;
            }
        }

        /// <summary>
        /// Each channel gets one period of its signal (a disabled or missing signal gives zeros),
        /// as many samples as its registers hold.
        /// </summary>
        private void writeSignals(Test test)
        {
            var channels = _device.ModbusMap.Pages.OfType<TestCollectionPage>().SelectMany(x => x.VariableGroups).SelectMany(x => x.Variables).OfType<TestSignalVariable>();
            foreach (var channel in channels)
            {
                // The sample count is register length divided by sample size, never below 1, and a
                // zero sample size is treated as 1. For example, length 64 with size 2 gives 32
                // samples; length 1 with size 2 gives 0, which becomes 1.
                var samples = Math.Max(1, channel.MapItem.Length / Math.Max(1, channel.SampleSize));
                // A null result means the test has no signal for this channel, and the channel
                // receives zeros.
                var signal = test.Signals[channel.Name];
                // A channel scaled in the signal's relative unit (In, Un) takes the values relative to the rating.
                var unit = signal != null && channel.ReferenceEngineeringUnit == signal.RelativeUnit ? signal.NominalValue : 1.0;
                // Each point's Y is divided by the signal's nominal value only when the units
                // match. For example, Y 800 with NominalValue 400 becomes 2.0.
                var values = signal == null ? new double[samples] : signal.GetPoints(samples).Select(x => x.Y / unit).ToArray();
                channel.ValuesToRegisters(values);
                // Channels are written one at a time, so a failure stops the loop with the earlier
                // channels already written.
                if (!channel.Write())
                {
                    throw new CommunicationFailException($"Unable to write the test signal {channel.Name}.");
                }
            }
        }

        private Variable read(string tag)
        {
            // The first variable on the test page with the matching tag is used; none at all is a
            // descriptor error.
            var variable = testPage?.Variables.FirstOrDefault(x => x.Tag == tag)
                ?? throw new InvalidDataException($"The test section of the device descriptor has no variable tagged {tag}.");
            // Every call reads afresh from the device, so each poll sees the current value.
            if (!variable.Read())
            {
                throw new CommunicationFailException($"Unable to read {variable.Name}.");
            }
            return variable;
        }

        private async Task execute(string actionName)
        {
            var action = testPage?.FindActionByName(actionName)
                ?? throw new InvalidDataException($"The test section of the device descriptor has no action {actionName}.");
            // Execute returning false is reported as a communication failure naming the action and
            // the device.
            if (!await Task.Run(() => action.Execute()).ConfigureAwait(false))
            {
                throw new CommunicationFailException($"{actionName} failed on {_device.Name}.");
            }
        }

        private void fillInfos(Test test)
        {
            var info = _device.ModbusMap.DeviceInfo;
            test.Timestamp = DateTime.Now;
            test.TestResultInfo.TestResultType = TestResultType.None;
            test.TestResultInfo.Description = null;
            test.DeviceInfo.TripUnitSlaveId = _device.SlaveId;
            // A null ProductId is stored as 0.
            test.DeviceInfo.TripUnitProductId = _device.ProductId ?? 0;
            test.DeviceInfo.TagName = info.TagName;
            // The relay serial number falls back to the device serial number when null.
            test.DeviceInfo.RelaySerialNumber = info.RelaySerialNumber ?? info.DeviceSerialNumber;
            test.DeviceInfo.CircuitBreakerSerialNumber = info.BreakerSerialNumber;
            test.DeviceInfo.CircuitBreakerType = info.BreakerType;
            // A rating the device does not have is stored as 0, which the Has* properties of
            // TestedDeviceInfo read as absent.
            test.DeviceInfo.NominalCurrent = info.HasNominalCurrent ? info.In : 0;
            test.DeviceInfo.NominalVoltage = info.HasNominalVoltage ? info.Un : 0;
            test.DeviceInfo.NominalFrequency = info.HasNominalFrequency ? info.fn : 0;
            // The version comes from the executing assembly's name.
            test.TestEnvironmentInfo.EkipConnectVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // Only the file name of the descriptor is kept, without its directory; when no valid
            // file is found the name is empty.
            test.TestEnvironmentInfo.DeviceDescriptorName = Path.GetFileName(DeviceDescriptorManager.GetValidFileName(_device.SlaveId) ?? string.Empty);
        }

        private static void report(IProgress<TestProgress> progress, int percent, TestInfoType type, string id, string details = null)
        {
            // Id and Text both receive id. A null progress sink makes this a no-op.
            progress?.Report(new TestProgress { Id = id, Timestamp = DateTime.Now, Progress = percent, InfoType = type, Text = id, Details = details });
        }
    }
}
