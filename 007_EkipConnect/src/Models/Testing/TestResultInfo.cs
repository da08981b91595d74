/*
 * Pairs a test result type with a text description. Copy overwrites both values on an existing
 * instance.
 */
namespace EkipConnect.Models.Testing
{
    public class TestResultInfo
    {
        public TestResultType TestResultType { get; set; }

        public string Description { get; set; }

        public static void Copy(TestResultInfo source, TestResultInfo destination)
        {
            destination.TestResultType = source.TestResultType;
            destination.Description = source.Description;
        }
    }
}
