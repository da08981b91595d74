using EkipConnect.Models.DataLogging;
using EkipConnect.Models.Testing;
using EkipConnect.Resources.Localization;

namespace EkipConnect.Models
{
    public class PR333 : Breaker, ITestable, IDataLoggerProvider
    {
        private TestManager _testManager;

        public PR333()
        {
            initProtections();
            initDataLogger();
        }

        public override int SlaveId => DeviceFamily.PR333;

        /// <summary>
        /// Built on first read and reused after, so all callers share one TestManager.
        /// </summary>
        public TestManager TestManager
        {
            get { return _testManager ?? (_testManager = new TestManagerFactory().Create(this)); }
        }

        public DataLogger DataLogger { get; private set; }

        private void initProtections()
        {
            ProtectionSet setA = new ProtectionSet {Name = "SetA", Description = SharedLocals.ProtectionSetA};

            setA.Protections.AddRange(new Protection[]
                {new pxProtectionL(), new pxProtectionS(), new pxProtectionI(), new pxProtectionG()});

            ProtectionSets.Add(setA);
        }

        /// <summary>
        /// Offers four sampling frequencies, each double the one before, and 16 as the only
        /// registers-per-sample choice, which matches the default.
        /// </summary>
        private void initDataLogger()
        {
            DataLogger dataLogger = new DataLogger(this);
            dataLogger.NumberOfFiles = 4;
            dataLogger.RegistersInSample = 16;
            dataLogger.RegistersInSampleValues = new[] {16};
            dataLogger.SamplingFrequencyValues = new[] {600, 1200, 2400, 4800};

            DataLogger = dataLogger;

            DataLogger.Channels.Add(new Channel());
        }
    }
}
