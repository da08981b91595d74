/*
 * Saves and loads the test area's data as XML: the whole test history (sessions that hold tests
 * with their results), a named test sequence, or a single test. Each public Serialize method
 * builds an element tree through private serialize overloads, one per model type, and saves it.
 * Each Deserialize method reads the file, parses it and walks the tree with matching deserialize
 * overloads that fill objects in place. Element names come mostly from nameof on model members and
 * types, plus some fixed strings, so both directions must use the same names. Sequence and
 * single-test files leave out run results; history files keep them.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

using EkipConnect.Helpers;
using EkipConnect.Models.Testing;
using EkipConnect.Services.Message;

namespace EkipConnect.Services.Testing
{
    /// <summary>
    /// Has no fields, so each call depends only on its arguments and the PathHelper paths, and one
    /// instance can handle any number of calls.
    /// </summary>
    public class TestAreaSerializer
    {
        #region Public methods.
        /// <summary>
        /// Writes the whole history to PathHelper.TestDataPath and then copies it to the backup
        /// path, so the backup always matches the last successful save.
        /// </summary>
        public void SerializeTestHistory(TestHistory history)
        {
            XElement xhistory = serialize(history);
            XDocument xdoc = new XDocument(xhistory);

            // Creates the parent folder first because XDocument.Save does not create missing
            // directories and would throw.
            if (!Directory.Exists(Path.GetDirectoryName(PathHelper.TestDataPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(PathHelper.TestDataPath));
            }

            try
            {
                // The copy runs only after Save returns, so a failed save leaves the previous
                // backup as it was.
                xdoc.Save(PathHelper.TestDataPath);

                // The true argument lets the copy overwrite the backup left by an earlier save.
                File.Copy(PathHelper.TestDataPath, PathHelper.TestDataBackupPath, true);
            }
            catch (UnauthorizedAccessException e)
            {
                // Only access-denied errors are reported to the user here. Any other IO exception
                // from Save or Copy goes to the caller.
                MessageService.ShowError("Test History not updated.\nUnable to access to " + PathHelper.TestDataPath + ".");
            }
        }

        /// <summary>
        /// Always returns a TestHistory instance. A missing file, an empty file or unparsable XML
        /// each give the freshly constructed, empty history instead of null.
        /// </summary>
        public TestHistory DeserializeTestHistory(string path)
        {
            TestHistory history = new TestHistory();

            if (!File.Exists(path))
            {
                return history;
            }

            string data = File.ReadAllText(path);
            // An empty file is handled here because XDocument.Parse would throw on empty text.
            if (string.IsNullOrEmpty(data))
            {
                return history;
            }

            try
            {
                XDocument xdoc = XDocument.Parse(data);
                // If the root is not TestHistory, Element returns null and deserialize returns at
                // once, so the history stays empty.
                XElement xhistory = xdoc.Element("TestHistory");

                deserialize(xhistory, history);
            }
            catch (System.Xml.XmlException e)
            {
                // A parse error is thrown by Parse before deserialize runs, so the history
                // returned here has nothing loaded from the file.
                MessageService.ShowError("Unable to load Test Hystory.\nInvalid character found in " + PathHelper.TestDataPath + ".");
                return history;
            }

            return history;
        }

        /// <summary>
        /// Writes a sequence as a template: its name and its tests' settings, signals and
        /// preconditions, with no run results.
        /// </summary>
        public void SerializeTestSequence(TestSequence sequence, string path)
        {
            XElement xsequence = new XElement("TestSequence");

            xsequence.Add(new XElement("Name", sequence.Name));

            if (sequence.TestCollection != null)
            {
                // Passing false leaves out Timestamp, trip data, DeviceInfo and TestResult for
                // every test in the sequence.
                XElement xtests = serialize(sequence.TestCollection, false);
                xsequence.Add(xtests);
            }

            XDocument xdoc = new XDocument(xsequence);

            // Save overwrites any existing file at path. Exceptions are not caught here and go to
            // the caller.
            xdoc.Save(path);
        }

        /// <summary>
        /// Works like DeserializeTestHistory for a missing or empty file. Malformed XML is not
        /// caught here, so the XmlException from Parse reaches the caller.
        /// </summary>
        public TestSequence DeserializeTestSequence(string path)
        {
            TestSequence sequence = new TestSequence();

            if (!File.Exists(path))
            {
                return sequence;
            }

            string data = File.ReadAllText(path);

            if (string.IsNullOrEmpty(data))
            {
                return sequence;
            }

            XDocument xdoc = XDocument.Parse(data);
            // A root other than TestSequence gives null, and the sequence comes back with only its
            // constructor defaults.
            XElement xsequence = xdoc.Element("TestSequence");

            deserialize(xsequence, sequence);

            return sequence;
        }

        /// <summary>
        /// Stores one test without results, in the same Test element layout used inside sequence
        /// files, so DeserializeTest can read it back.
        /// </summary>
        public void SerializeTest(Test test, string path)
        {
            XElement xtest = serialize(test, false);
            XDocument xdoc = new XDocument(xtest);

            xdoc.Save(path);
        }

        /// <summary>
        /// Returns a new Test in every non-throwing case. It is filled only when the file exists,
        /// is not empty and has a Test root.
        /// </summary>
        public Test DeserializeTest(string path)
        {
            Test test = new Test();

            if (!File.Exists(path))
            {
                return test;
            }

            string data = File.ReadAllText(path);

            if (string.IsNullOrEmpty(data))
            {
                return test;
            }

            XDocument xdoc = XDocument.Parse(data);

            // nameof(Test) gives "Test", the same root name that serialize(Test) writes.
            XElement xtest = xdoc.Element(nameof(Test));

            deserialize(xtest, test);

            return test;
        }
        #endregion Public methods.

        #region Private methods.
        #region Serializers.
        /// <summary>
        /// Builds the TestHistory root with the version, a save date and the sessions.
        /// </summary>
        private XElement serialize(TestHistory history)
        {
            XElement xhistory = new XElement(nameof(TestHistory));

            xhistory.Add(new XElement(nameof(history.Version), history.Version));
            // Stores the moment of saving. The deserializer never reads Date back.
            xhistory.Add(new XElement("Date", DateTime.Now));

            if (history.SessionCollection != null)
            {
                XElement xsessions = serialize(history.SessionCollection);
                xhistory.Add(xsessions);
            }

            return xhistory;
        }

        /// <summary>
        /// A null collection still produces an empty SessionCollection element, so readers always
        /// find the wrapper.
        /// </summary>
        private XElement serialize(TestSessionCollection sessionCollection)
        {
            XElement xsessions = new XElement("SessionCollection");

            if (sessionCollection != null)
            {
                foreach (TestSession session in sessionCollection)
                {
                    XElement xsession = serialize(session);
                    xsessions.Add(xsession);
                }
            }

            return xsessions;
        }

        /// <summary>
        /// A null session becomes an empty TestSession element with no children.
        /// </summary>
        private XElement serialize(TestSession session)
        {
            XElement xsession = new XElement(nameof(TestSession));

            if (session != null)
            {
                xsession.Add(new XElement(nameof(session.Id), session.Id));
                xsession.Add(new XElement(nameof(session.CreationTime), session.CreationTime));
                xsession.Add(new XElement(nameof(session.Name), session.Name));
                xsession.Add(new XElement(nameof(session.Location), session.Location));
                xsession.Add(new XElement(nameof(session.Customer), session.Customer));
                xsession.Add(new XElement(nameof(session.Operator), session.Operator));

                if (session.TestCollection != null)
                {
                    // Uses the default serializeResults of true, so tests stored in the history
                    // keep their trip results and device data.
                    XElement xtests = serialize(session.TestCollection);
                    xsession.Add(xtests);
                }
            }

            return xsession;
        }

        /// <summary>
        /// serializeResults is passed unchanged to every test, so one flag controls results for the
        /// whole collection.
        /// </summary>
        private XElement serialize(TestCollection testCollection, bool serializeResults = true)
        {
            XElement xtests = new XElement(nameof(TestCollection));

            if (testCollection != null)
            {
                foreach (Test test in testCollection) 
                {
                    XElement xtest = serialize(test, serializeResults);
                    xtests.Add(xtest);
                }
            }

            return xtests;
        }

        /// <summary>
        /// Child elements are added in a fixed order: info, configuration, optional sequence info,
        /// preconditions, signals, optional results, environment, display options. Reading is done
        /// by name, so the order is not needed for loading.
        /// </summary>
        private XElement serialize(Test test, bool serializeResults = true)
        {
            XElement xtest = new XElement(nameof(Test));

            if (test != null)
            {
                serializeTestInfo(xtest, test);
                serializeTestConfiguration(xtest, test);

                // Sequence fields are written only for tests that belong to a sequence. The reader
                // still looks for them on every test.
                if (test.InSequence)
                {
                    serializeSequenceInfo(xtest, test);
                }

                // Empty precondition and signal collections are skipped altogether, not written as
                // empty wrappers.
                if (test.Preconditions != null && test.Preconditions.Any())
                {
                    XElement xpreconditions = serialize(test.Preconditions);
                    xtest.Add(xpreconditions);
                }

                if (test.Signals != null && test.Signals.Any())
                {
                    XElement xsignals = serialize(test.Signals);
                    xtest.Add(xsignals);
                }

                // DeviceInfo and TestResult are written only together with the result fields, so
                // files saved with false have none of the three.
                if (serializeResults)
                {
                    serializeTestResults(xtest, test);

                    if (test.DeviceInfo != null)
                    {
                        XElement xdtsdevice = serialize(test.DeviceInfo);
                        xtest.Add(xdtsdevice);
                    }

                    if (test.TestResultInfo != null)
                    {
                        XElement xtestresult = serialize(test.TestResultInfo);
                        xtest.Add(xtestresult);
                    }
                }

                // Environment and display options are written whether or not results are included.
                if (test.TestEnvironmentInfo != null)
                {
                    XElement xenvironment = serialize(test.TestEnvironmentInfo);
                    xtest.Add(xenvironment);

                }

                if(test.TestDisplayOptions != null)
                {
                    XElement xdisplayOptions = serialize(test.TestDisplayOptions);
                    xtest.Add(xdisplayOptions);
                }
            }

            return xtest;
        }

        /// <summary>
        /// Writes name, type and notes as direct children of the Test element. deserializeTestInfo
        /// reads back the same three names.
        /// </summary>
        private void serializeTestInfo(XElement xtest, Test test)
        {
            if (xtest != null && test != null)
            {
                xtest.Add(new XElement(nameof(test.Name), test.Name));
                xtest.Add(new XElement(nameof(test.TestType), test.TestType));
                xtest.Add(new XElement(nameof(test.Notes), test.Notes));
            }
        }

        /// <summary>
        /// Writes InSequence along with the sequence id, name and number, so the flag appears in
        /// the file only when it is true.
        /// </summary>
        private void serializeSequenceInfo(XElement xtest, Test test)
        {
            if (xtest != null && test != null)
            {
                xtest.Add(new XElement(nameof(test.InSequence), test.InSequence));
                xtest.Add(new XElement(nameof(test.SequenceId), test.SequenceId));
                xtest.Add(new XElement(nameof(test.SequenceName), test.SequenceName));
                xtest.Add(new XElement(nameof(test.SequenceNumber), test.SequenceNumber));
            }
        }

        /// <summary>
        /// Configuration values are written as direct children. deserializeTestConfiguration reads
        /// the same six names in a different order, which works because lookup is by name.
        /// </summary>
        private void serializeTestConfiguration(XElement xtest, Test test)
        {
            if (xtest != null && test != null)
            {
                xtest.Add(new XElement(nameof(test.Checked), test.Checked));
                xtest.Add(new XElement(nameof(test.Timeout), test.Timeout));
                xtest.Add(new XElement(nameof(test.CheckTripTimeInRange), test.CheckTripTimeInRange));
                xtest.Add(new XElement(nameof(test.MaxTripTime), test.MaxTripTime));
                xtest.Add(new XElement(nameof(test.MinTripTime), test.MinTripTime));
                xtest.Add(new XElement(nameof(test.StopOnTrip), test.StopOnTrip));
            }
        }

        /// <summary>
        /// Result fields go straight under Test, not inside the TestResult element that
        /// serialize(TestResultInfo) writes.
        /// </summary>
        private void serializeTestResults(XElement xtest, Test test)
        {
            if (xtest != null && test != null)
            {
                xtest.Add(new XElement(nameof(test.Timestamp), test.Timestamp));
                xtest.Add(new XElement(nameof(test.TrippedProtectionName), test.TrippedProtectionName));
                xtest.Add(new XElement(nameof(test.TripTime), test.TripTime));
            }
        }

        /// <summary>
        /// The fixed name "Signals" matches nameof(test.Signals), which the reader uses to find
        /// this element.
        /// </summary>
        private XElement serialize(SignalCollection signals)
        {
            XElement xsignals = new XElement("Signals");

            if (signals != null)
            {
                foreach (Signal signal in signals)
                {
                    XElement xsignal = serialize(signal);
                    xsignals.Add(xsignal);
                }
            }

            return xsignals;
        }

        /// <summary>
        /// Each signal stores its amplitude and phase settings, followed by its harmonics when the
        /// collection is not null.
        /// </summary>
        private XElement serialize(Signal signal)
        {
            XElement xsignal = new XElement(nameof(Signal));

            if (signal != null)
            {
                xsignal.Add(new XElement(nameof(signal.Name), signal.Name));
                xsignal.Add(new XElement(nameof(signal.Enabled), signal.Enabled));
                xsignal.Add(new XElement(nameof(signal.MaxAmplitude), signal.MaxAmplitude));
                xsignal.Add(new XElement(nameof(signal.MaxUnit), signal.MaxUnit));
                xsignal.Add(new XElement(nameof(signal.RelativeAmplitude), signal.RelativeAmplitude));
                xsignal.Add(new XElement(nameof(signal.Phase), signal.Phase));

                // The Harmonics wrapper is written even when empty. Only a null collection leaves
                // it out.
                if (signal.Harmonics != null)
                {
                    XElement xharmonics = serialize(signal.Harmonics);
                    xsignal.Add(xharmonics);
                }
            }

            return xsignal;
        }

        /// <summary>
        /// Harmonics are written in collection order. The reader depends on this order because it
        /// matches entries by position.
        /// </summary>
        private XElement serialize(HarmonicCollection harmonics)
        {
            XElement xharmonics = new XElement("Harmonics");

            if (harmonics != null)
            {
                foreach(Harmonic harmonic in harmonics)
                {
                    XElement xharmonic = serialize(harmonic);
                    xharmonics.Add(xharmonic);
                }
            }

            return xharmonics;
        }

        /// <summary>
        /// A harmonic has no name or index of its own, so its position inside Harmonics is the only
        /// thing that identifies it.
        /// </summary>
        private XElement serialize(Harmonic harmonic)
        {
            XElement xharmonic = new XElement(nameof(Harmonic));

            if(harmonic != null)
            {
                xharmonic.Add(new XElement(nameof(harmonic.PercentAmplitude), harmonic.PercentAmplitude));
                xharmonic.Add(new XElement(nameof(harmonic.Phase), harmonic.Phase));
            }

            return xharmonic;
        }

        /// <summary>
        /// The wrapper name "DeviceInfo" matches nameof(test.DeviceInfo), which the reader uses.
        /// </summary>
        private XElement serialize(TestedDeviceInfo deviceInfo)
        {
            XElement xinfo = new XElement("DeviceInfo");

            if (deviceInfo != null)
            {
                // The tag is TripUnitId while the property is TripUnitSlaveId. The reader uses the
                // same literal, so the two literals must change together.
                xinfo.Add(new XElement("TripUnitId", deviceInfo.TripUnitSlaveId));
                xinfo.Add(new XElement(nameof(deviceInfo.TagName), deviceInfo.TagName));
                xinfo.Add(new XElement(nameof(deviceInfo.RelaySerialNumber), deviceInfo.RelaySerialNumber));
                xinfo.Add(new XElement(nameof(deviceInfo.CircuitBreakerSerialNumber), deviceInfo.CircuitBreakerSerialNumber));
                xinfo.Add(new XElement(nameof(deviceInfo.CircuitBreakerType), deviceInfo.CircuitBreakerType));
                xinfo.Add(new XElement(nameof(deviceInfo.NominalCurrent), deviceInfo.NominalCurrent));
                xinfo.Add(new XElement(nameof(deviceInfo.NominalFrequency), deviceInfo.NominalFrequency));
                xinfo.Add(new XElement(nameof(deviceInfo.NominalVoltage), deviceInfo.NominalVoltage));

                // Always added when deviceInfo is not null. A null protection collection becomes
                // an empty ProtectionCollection element.
                XElement xprotections = serialize(deviceInfo.ProtectionCollection);
                xinfo.Add(xprotections);
            }

            return xinfo;
        }

        /// <summary>
        /// Each protection goes into a child named "Protection", the literal the reader filters on.
        /// </summary>
        private XElement serialize(ProtectionInfoCollection protectionCollection)
        {
            XElement xprotections = new XElement("ProtectionCollection");

            if(protectionCollection != null)
            {
                foreach(ProtectionInfo protection in protectionCollection)
                {
                    XElement xprotection = serialize(protection);
                    xprotections.Add(xprotection);
                }
            }

            return xprotections;
        }

        /// <summary>
        /// Stores a protection's name, enabled flag, curve description, threshold and time. The
        /// reader copies the last three back as raw text.
        /// </summary>
        private XElement serialize(ProtectionInfo protection)
        {
            XElement xprotection = new XElement("Protection");

            if(protection != null)
            {
                xprotection.Add(new XElement(nameof(protection.Name), protection.Name));
                xprotection.Add(new XElement(nameof(protection.Enabled), protection.Enabled));
                xprotection.Add(new XElement(nameof(protection.CurveTypeDescription), protection.CurveTypeDescription));
                xprotection.Add(new XElement(nameof(protection.Threshold), protection.Threshold));
                xprotection.Add(new XElement(nameof(protection.Time), protection.Time));
            }

            return xprotection;
        }

        /// <summary>
        /// Uses the tag TestResult instead of the type name. The reader looks up the same literal.
        /// </summary>
        private XElement serialize(TestResultInfo testResultInfo)
        {
            XElement xresult = new XElement("TestResult");

            if (testResultInfo != null)
            {
                xresult.Add(new XElement(nameof(testResultInfo.TestResultType), testResultInfo.TestResultType));
                // The tag is TestResultDescription while the property is Description, and the
                // reader uses the same literal.
                xresult.Add(new XElement("TestResultDescription", testResultInfo.Description));
            }

            return xresult;
        }

        /// <summary>
        /// The wrapper name "PreconditionCollection" is a fixed string, which lets the
        /// Preconditions property be renamed without breaking saved files.
        /// </summary>
        private XElement serialize(TestPreconditionCollection preconditionCollection)
        {
            XElement xpreconditions = new XElement("PreconditionCollection");

            if (preconditionCollection != null)
            {
                foreach (TestPrecondition precondition in preconditionCollection)
                {
                    XElement xprecondition = serialize(precondition);
                    xpreconditions.Add(xprecondition);
                }
            }

            return xpreconditions;
        }

        /// <summary>
        /// The tag FailMessage stands for the PreconditionFailMessage property. The reader uses the
        /// same fixed name.
        /// </summary>
        private XElement serialize(TestPrecondition precondition)
        {
            XElement xprecondition = new XElement("Precondition");

            if (precondition != null)
            {
                xprecondition.Add(new XElement(nameof(precondition.Name), precondition.Name));
                xprecondition.Add(new XElement(nameof(precondition.Verified), precondition.Verified));
                xprecondition.Add(new XElement("FailMessage", precondition.PreconditionFailMessage));
            }

            return xprecondition;
        }

        /// <summary>
        /// Records the application version and the device descriptor name that were in effect when
        /// the test was stored.
        /// </summary>
        private XElement serialize(TestEnvironmentInfo testEnvironmentInfo)
        {
            XElement xenvironment = new XElement(nameof(TestEnvironmentInfo));
            if (testEnvironmentInfo != null)
            {
                xenvironment.Add(new XElement(nameof(testEnvironmentInfo.EkipConnectVersion), testEnvironmentInfo.EkipConnectVersion));
                xenvironment.Add(new XElement(nameof(testEnvironmentInfo.DeviceDescriptorName), testEnvironmentInfo.DeviceDescriptorName));
            }
            return xenvironment;
        }

        /// <summary>
        /// Stores the test's display choices. Enum values are written by their ToString form, which
        /// is usually the member name.
        /// </summary>
        private XElement serialize(TestDisplayOptions testDisplayOptions)
        {
            XElement xdisplayOptions = new XElement(nameof(TestDisplayOptions));
            if (testDisplayOptions != null)
            {
                xdisplayOptions.Add(new XElement(nameof(testDisplayOptions.PhaseChangeMode), testDisplayOptions.PhaseChangeMode));
                xdisplayOptions.Add(new XElement(nameof(testDisplayOptions.PowerFactor), testDisplayOptions.PowerFactor));
                xdisplayOptions.Add(new XElement(nameof(testDisplayOptions.PowerFactorType), testDisplayOptions.PowerFactorType));
                xdisplayOptions.Add(new XElement(nameof(testDisplayOptions.NeutralCurrentMode), testDisplayOptions.NeutralCurrentMode));
                xdisplayOptions.Add(new XElement(nameof(testDisplayOptions.SameAmplitudeForAllCurrents), testDisplayOptions.SameAmplitudeForAllCurrents));
                xdisplayOptions.Add(new XElement(nameof(testDisplayOptions.SameAmplitudeForAllVoltages), testDisplayOptions.SameAmplitudeForAllVoltages));
            }
            return xdisplayOptions;
        }
        #endregion Serializers.

        #region Deserializers.
        /// <summary>
        /// Fills an existing history in place. It returns silently when either argument is null,
        /// which is the case when the root element was not found.
        /// </summary>
        private void deserialize(XElement xhistory, TestHistory history)
        {
            if (xhistory == null || history == null)
            {
                return;
            }

            // Version.TryParse accepts text such as "1.2.0" and sets Version to 1.2.0. Text like
            // "abc" fails the parse, and the version already set on the history is kept.
            if (Version.TryParse(xhistory.Element(nameof(history.Version)).Value, out Version version))
            {
                history.Version = version;
            }

            // nameof(history.SessionCollection) gives "SessionCollection", the literal used by the
            // serializer.
            XElement xsessions = xhistory.Element(nameof(history.SessionCollection));
            deserialize(xsessions, history.SessionCollection);
        }

        /// <summary>
        /// Appends to the existing collection without clearing it first, so loading into a
        /// non-empty collection keeps the old sessions and adds the new ones.
        /// </summary>
        private void deserialize(XElement xsessioncollection, TestSessionCollection sessionCollection)
        {
            if (xsessioncollection == null || sessionCollection == null)
            {
                return;
            }

            // Elements with a name matches only direct children named TestSession, so any other
            // child is ignored.
            foreach (XElement xsession in xsessioncollection.Elements(nameof(TestSession)))
            {
                TestSession session = new TestSession();

                deserialize(xsession, session);
                // Each session is filled completely before it is added, so the collection never
                // sees a half-loaded session.
                sessionCollection.Add(session);
            }
        }

        private void deserialize(XElement xsession, TestSession session)
        {
            if (xsession == null || session == null)
            {
                return;
            }

            // CreationTime is written on save and read back here, so a loaded session keeps its
            // stored creation time.
            session.Id = xsession.Element(nameof(session.Id)).ConvertTo<string>();
            session.CreationTime = xsession.Element(nameof(session.CreationTime)).ConvertTo<DateTime>();
            session.Name = xsession.Element(nameof(session.Name)).ConvertTo<string>();
            session.Location = xsession.Element(nameof(session.Location)).ConvertTo<string>();
            session.Customer = xsession.Element(nameof(session.Customer)).ConvertTo<string>();
            session.Operator = xsession.Element(nameof(session.Operator)).ConvertTo<string>();

            // The tests are loaded into the session's own TestCollection. If TestSession's
            // constructor leaves it null, the guard in the collection overload skips them.
            XElement xtests = xsession.Element(nameof(TestCollection));

            deserialize(xtests, session.TestCollection);
        }

        /// <summary>
        /// Restores the sequence name and then its tests. Those tests carry no results, because
        /// sequence files are written without them.
        /// </summary>
        private void deserialize(XElement xsequence, TestSequence sequence)
        {
            if(xsequence == null || sequence == null)
            {
                return;
            }

            sequence.Name = xsequence.Element(nameof(sequence.Name)).ConvertTo<string>();

            // nameof(sequence.TestCollection) gives "TestCollection", the same name
            // serialize(TestCollection) uses for its wrapper.
            XElement xtests = xsequence.Element(nameof(sequence.TestCollection));

            deserialize(xtests, sequence.TestCollection);
        }

        /// <summary>
        /// Builds a new Test for each direct Test child and appends it. Existing entries stay where
        /// they are.
        /// </summary>
        private void deserialize(XElement xtestcollection, TestCollection testCollection)
        {
            if (xtestcollection == null || testCollection == null)
            {
                return;
            }

            foreach (XElement xtest in xtestcollection.Elements(nameof(Test)))
            {
                Test test = new Test();

                deserialize(xtest, test);
                testCollection.Add(test);
            }
        }

        /// <summary>
        /// Loads scalar fields first, then fills each sub-object that Test already holds. A
        /// sub-object that is null after construction is skipped, because every overload returns
        /// when its target is null.
        /// </summary>
        private void deserialize(XElement xtest, Test test)
        {
            if (xtest == null || test == null)
            {
                return;
            }

            deserializeTestInfo(xtest, test);
            deserializeTestConfiguration(xtest, test);
            // Sequence and result fields are read even when the file has no such elements, as in
            // sequence files or tests that are not in a sequence. What they get then depends on
            // how ConvertTo treats a missing element.
            deserializeSequenceInfo(xtest, test);
            deserializeTestResults(xtest, test);

            XElement xpreconditions = xtest.Element("PreconditionCollection");
            // The fixed name matches the serializer. Preconditions are appended to whatever
            // test.Preconditions already holds.
            deserialize(xpreconditions, test.Preconditions);

            XElement xsignals = xtest.Element(nameof(test.Signals));
            deserialize(xsignals, test.Signals);

            XElement xinfo = xtest.Element(nameof(test.DeviceInfo));
            deserialize(xinfo, test.DeviceInfo);

            XElement xresult = xtest.Element("TestResult");
            deserialize(xresult, test.TestResultInfo);

            XElement xenvironment = xtest.Element(nameof(test.TestEnvironmentInfo));
            deserialize(xenvironment, test.TestEnvironmentInfo);

            XElement xdisplayOptions = xtest.Element(nameof(test.TestDisplayOptions));
            deserialize(xdisplayOptions, test.TestDisplayOptions);
        }

        /// <summary>
        /// Reads back the three fields written by serializeTestInfo. TestType is converted to the
        /// enum through ConvertTo.
        /// </summary>
        private static void deserializeTestInfo(XElement xtest, Test test)
        {
            if (xtest == null || test == null)
            {
                return;
            }

            test.Name = xtest.Element(nameof(test.Name)).ConvertTo<string>();
            test.TestType = xtest.Element(nameof(test.TestType)).ConvertTo<TestType>();
            test.Notes = xtest.Element(nameof(test.Notes)).ConvertTo<string>();
        }

        /// <summary>
        /// Restores the four sequence fields written by serializeSequenceInfo. The id and the
        /// number are read as integers.
        /// </summary>
        private static void deserializeSequenceInfo(XElement xtest, Test test)
        {
            if (xtest == null || test == null)
            {
                return;
            }

            test.InSequence = xtest.Element(nameof(test.InSequence)).ConvertTo<bool>();
            test.SequenceId = xtest.Element(nameof(test.SequenceId)).ConvertTo<int>();
            test.SequenceName = xtest.Element(nameof(test.SequenceName)).ConvertTo<string>();
            test.SequenceNumber = xtest.Element(nameof(test.SequenceNumber)).ConvertTo<int>();
        }

        /// <summary>
        /// Restores the six configuration values. Timeout and the trip-time limits are read as
        /// integers, the three flags as booleans.
        /// </summary>
        private static void deserializeTestConfiguration(XElement xtest, Test test)
        {
            if (xtest == null || test == null)
            {
                return;
            }

            test.Timeout = xtest.Element(nameof(test.Timeout)).ConvertTo<int>();
            test.MaxTripTime = xtest.Element(nameof(test.MaxTripTime)).ConvertTo<int>();
            test.MinTripTime = xtest.Element(nameof(test.MinTripTime)).ConvertTo<int>();
            test.StopOnTrip = xtest.Element(nameof(test.StopOnTrip)).ConvertTo<bool>();
            test.Checked = xtest.Element(nameof(test.Checked)).ConvertTo<bool>();
            test.CheckTripTimeInRange = xtest.Element(nameof(test.CheckTripTimeInRange)).ConvertTo<bool>();
        }

        /// <summary>
        /// Restores the result fields that are written directly under Test. TripTime is read as an
        /// integer.
        /// </summary>
        private static void deserializeTestResults(XElement xtest, Test test)
        {
            if (xtest == null || test == null)
            {
                return;
            }

            test.Timestamp = xtest.Element(nameof(test.Timestamp)).ConvertTo<DateTime>();
            test.TrippedProtectionName = xtest.Element(nameof(test.TrippedProtectionName)).ConvertTo<string>();
            test.TripTime = xtest.Element(nameof(test.TripTime)).ConvertTo<int>();
        }

        /// <summary>
        /// Creates and appends a new Signal for each Signal child, the same add-in-place pattern as
        /// the other collection loaders.
        /// </summary>
        private void deserialize(XElement xsignals, SignalCollection signals)
        {
            if (xsignals == null || signals == null)
            {
                return;
            }

            foreach (XElement xsignal in xsignals.Elements(nameof(Signal)))
            {
                Signal signal = new Signal();

                deserialize(xsignal, signal);
                signals.Add(signal);
            }
        }

        /// <summary>
        /// Loads the signal's scalar fields by name, then its harmonics into the Harmonics
        /// collection that the new Signal already holds.
        /// </summary>
        private void deserialize(XElement xsignal, Signal signal)
        {
            if (xsignal == null || signal == null)
            {
                return;
            }

            signal.Name = xsignal.Element(nameof(signal.Name)).ConvertTo<string>();
            signal.Enabled = xsignal.Element(nameof(signal.Enabled)).ConvertTo<bool>();
            signal.MaxAmplitude = xsignal.Element(nameof(signal.MaxAmplitude)).ConvertTo<double>();
            signal.MaxUnit = xsignal.Element(nameof(signal.MaxUnit)).ConvertTo<string>();
            signal.RelativeAmplitude = xsignal.Element(nameof(signal.RelativeAmplitude)).ConvertTo<double>();
            signal.Phase = xsignal.Element(nameof(signal.Phase)).ConvertTo<double>();

            XElement xharmonics = xsignal.Element("Harmonics");
            // Harmonic data is written into the existing collection, not into new objects, so its
            // size comes from Signal itself.
            deserialize(xharmonics, signal.Harmonics);
        }

        /// <summary>
        /// Unlike the other collection loaders, this one never adds. The Nth stored Harmonic
        /// element overwrites entry N of the existing collection.
        /// </summary>
        private void deserialize(XElement xharmonics, HarmonicCollection harmonics)
        {
            if (xharmonics == null || harmonics == null)
            {
                return;
            }

            // With three Harmonic elements, i goes through 0, 1 and 2. The collection must already
            // hold at least three entries for this to work.
            int i = 0;
            foreach(XElement xharmonic in xharmonics.Elements(nameof(Harmonic)))
            {
                // The post-increment uses the current index and then moves on, so the entries are
                // filled in file order.
                deserialize(xharmonic, harmonics[i++]);
            }
        }

        /// <summary>
        /// Overwrites both values of an existing harmonic. Nothing else about the harmonic is
        /// stored.
        /// </summary>
        private void deserialize(XElement xharmonic, Harmonic harmonic)
        {
            if (xharmonic == null || harmonic == null)
            {
                return;
            }

            harmonic.PercentAmplitude = xharmonic.Element(nameof(harmonic.PercentAmplitude)).ConvertTo<double>();
            harmonic.Phase = xharmonic.Element(nameof(harmonic.Phase)).ConvertTo<double>();
        }

        /// <summary>
        /// Fills the device data in place. This happens only when the Test already holds a
        /// DeviceInfo and the file has a DeviceInfo element, which is true only for tests saved
        /// with results.
        /// </summary>
        private void deserialize(XElement xdeviceinfo, TestedDeviceInfo deviceInfo)
        {
            if (xdeviceinfo == null || deviceInfo == null)
            {
                return;
            }

            // Reads the same TripUnitId literal that the serializer writes for TripUnitSlaveId.
            deviceInfo.TripUnitSlaveId = xdeviceinfo.Element("TripUnitId").ConvertTo<int>();
            deviceInfo.TagName = xdeviceinfo.Element(nameof(deviceInfo.TagName)).ConvertTo<string>();
            deviceInfo.RelaySerialNumber = xdeviceinfo.Element(nameof(deviceInfo.RelaySerialNumber)).ConvertTo<string>();
            deviceInfo.CircuitBreakerSerialNumber = xdeviceinfo.Element(nameof(deviceInfo.CircuitBreakerSerialNumber)).ConvertTo<string>();
            deviceInfo.CircuitBreakerType = xdeviceinfo.Element(nameof(deviceInfo.CircuitBreakerType)).ConvertTo<string>();
            deviceInfo.NominalCurrent = xdeviceinfo.Element(nameof(deviceInfo.NominalCurrent)).ConvertTo<double>();
            deviceInfo.NominalFrequency = xdeviceinfo.Element(nameof(deviceInfo.NominalFrequency)).ConvertTo<double>();
            deviceInfo.NominalVoltage = xdeviceinfo.Element(nameof(deviceInfo.NominalVoltage)).ConvertTo<double>();

            // Protections are appended to the existing ProtectionCollection, found through nameof,
            // which gives "ProtectionCollection".
            XElement xprotections = xdeviceinfo.Element(nameof(deviceInfo.ProtectionCollection));
            deserialize(xprotections, deviceInfo.ProtectionCollection);

        }

        /// <summary>
        /// Reads only children named "Protection", matching the name the serializer gives each
        /// entry.
        /// </summary>
        private void deserialize(XElement xprotectioncollection, ProtectionInfoCollection protectionCollection)
        {
            if(xprotectioncollection == null || protectionCollection == null)
            {
                return;
            }

            foreach (XElement xprotection in xprotectioncollection.Elements("Protection"))
            {
                ProtectionInfo protection = new ProtectionInfo();

                deserialize(xprotection, protection);
                protectionCollection.Add(protection);
            }
        }

        /// <summary>
        /// Name and Enabled go through ConvertTo. The other three fields are copied from Value as
        /// raw text.
        /// </summary>
        private void deserialize(XElement xprotection, ProtectionInfo protection)
        {
            if(xprotection == null || protection == null)
            {
                return;
            }

            protection.Name = xprotection.Element(nameof(protection.Name)).ConvertTo<string>();
            protection.Enabled = xprotection.Element(nameof(protection.Enabled)).ConvertTo<bool>();
            // Value returns the element text unchanged, so these three properties get the same
            // strings that were written.
            protection.CurveTypeDescription = xprotection.Element(nameof(protection.CurveTypeDescription)).Value;
            protection.Threshold = xprotection.Element(nameof(protection.Threshold)).Value;
            protection.Time = xprotection.Element(nameof(protection.Time)).Value;
        }

        /// <summary>
        /// Fills the existing TestResultInfo from the TestResult element, converting the result
        /// type to its enum.
        /// </summary>
        private void deserialize(XElement xtestresultinfo, TestResultInfo testResultInfo)
        {
            if (xtestresultinfo == null || testResultInfo == null)
            {
                return;
            }

            testResultInfo.TestResultType = xtestresultinfo.Element(nameof(testResultInfo.TestResultType)).ConvertTo<TestResultType>();
            // Uses the same TestResultDescription literal that the serializer writes for
            // Description.
            testResultInfo.Description = xtestresultinfo.Element("TestResultDescription").ConvertTo<string>();
        }

        /// <summary>
        /// Appends a new TestPrecondition for each Precondition child, in the order of the file.
        /// </summary>
        private void deserialize(XElement xpreconditions, TestPreconditionCollection preconditions)
        {
            if (xpreconditions == null || preconditions == null)
            {
                return;
            }

            foreach (XElement xprecondition in xpreconditions.Elements("Precondition"))
            {
                TestPrecondition precondition = new TestPrecondition();

                deserialize(xprecondition, precondition);
                preconditions.Add(precondition);
            }
        }

        /// <summary>
        /// Restores the name, the verified flag and the failure message of one precondition.
        /// </summary>
        private void deserialize(XElement xprecondition, TestPrecondition precondition)
        {
            if (xprecondition == null || precondition == null)
            {
                return;
            }

            precondition.Name = xprecondition.Element(nameof(precondition.Name)).ConvertTo<string>();
            precondition.Verified = xprecondition.Element(nameof(precondition.Verified)).ConvertTo<bool>();
            // The FailMessage literal corresponds to the PreconditionFailMessage property, the
            // same mapping the serializer uses.
            precondition.PreconditionFailMessage = xprecondition.Element("FailMessage").ConvertTo<string>();
        }

        /// <summary>
        /// Restores both environment strings into the TestEnvironmentInfo that the Test already
        /// holds.
        /// </summary>
        private void deserialize(XElement xtestEnvironmentInfo, TestEnvironmentInfo testEnvironmentInfo)
        {
            if (xtestEnvironmentInfo == null || testEnvironmentInfo == null)
            {
                return;
            }

            testEnvironmentInfo.EkipConnectVersion = xtestEnvironmentInfo.Element(nameof(testEnvironmentInfo.EkipConnectVersion)).ConvertTo<string>();
            testEnvironmentInfo.DeviceDescriptorName = xtestEnvironmentInfo.Element(nameof(testEnvironmentInfo.DeviceDescriptorName)).ConvertTo<string>();
        }

        /// <summary>
        /// Restores the display options. The three mode values are converted to enums that are
        /// named here with their full namespace.
        /// </summary>
        private void deserialize(XElement xtestDisplayOptions, TestDisplayOptions testDisplayOptions)
        {
            if (xtestDisplayOptions == null || testDisplayOptions == null)
            {
                return;
            }

            // The enums are read back from the text that the serializer wrote, so renaming an enum
            // member can make older files fail to convert.
            testDisplayOptions.PhaseChangeMode = xtestDisplayOptions.Element(nameof(testDisplayOptions.PhaseChangeMode)).ConvertTo<EkipConnect.Modules.Tools.Testing.PhaseChangeMode>();
            testDisplayOptions.PowerFactor = xtestDisplayOptions.Element(nameof(testDisplayOptions.PowerFactor)).ConvertTo<double>();
            testDisplayOptions.PowerFactorType = xtestDisplayOptions.Element(nameof(testDisplayOptions.PowerFactorType)).ConvertTo<EkipConnect.Modules.Tools.Testing.PowerFactorType>();
            testDisplayOptions.NeutralCurrentMode = xtestDisplayOptions.Element(nameof(testDisplayOptions.NeutralCurrentMode)).ConvertTo<EkipConnect.Modules.Tools.Testing.NeutralCurrentMode>();
            testDisplayOptions.SameAmplitudeForAllCurrents = xtestDisplayOptions.Element(nameof(testDisplayOptions.SameAmplitudeForAllCurrents)).ConvertTo<bool>();
            testDisplayOptions.SameAmplitudeForAllVoltages = xtestDisplayOptions.Element(nameof(testDisplayOptions.SameAmplitudeForAllVoltages)).ConvertTo<bool>();
        }
        #endregion Deserializers.
        #endregion Private methods.
    }
}
