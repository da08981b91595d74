using System.ComponentModel;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// Bindable list of tests (a session's history or a sequence).
    /// </summary>
    public class TestCollection : BindingList<Test> { }

    /// <summary>
    /// A named list of tests run one after the other (.tsq file).
    /// </summary>
    public class TestSequence
    {
        public string Name { get; set; }

        public TestCollection TestCollection { get; } = new TestCollection();
    }
}
