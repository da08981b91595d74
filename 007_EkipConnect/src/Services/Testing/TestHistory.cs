/*
 * TestHistory is the saved root: a version that defaults to 3.0 and a bindable list of sessions.
 * Each TestSession gets a fresh GUID and creation time and relays changes in its test list as a
 * TestCollection property change.
 */
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace EkipConnect.Services.Testing
{
    public class TestHistory
    {
        private System.Version _version = new System.Version(3, 0);
        public System.Version Version { get => _version; set => _version = value; }

        public TestSessionCollection SessionCollection { get; } = new TestSessionCollection();
    }

    public class TestSession : Helpers.NotifyPropertyChangedBase
    {
        private System.DateTime _creationTime = System.DateTime.Now;
        private readonly Models.Testing.TestCollection _testCollection = new Models.Testing.TestCollection();

        public TestSession()
        {
            // Adds, removes and item changes in the list surface as TestCollection changes, so
            // bindings on the session see them.
            _testCollection.ListChanged += (s, e) => OnPropertyChanged(nameof(TestCollection));
            // Id stays settable, so a loaded or default session can replace this generated value.
            Id = System.Guid.NewGuid().ToString();
        }

        public string Id { get; set; }
        public System.DateTime CreationTime { get => _creationTime; set => _creationTime = value; }

        public string Name { get; set; }
        public string Location { get; set; }
        public string Customer { get; set; }
        public string Operator { get; set; }
        public Models.Testing.TestCollection TestCollection => _testCollection;
    }

    public class TestSessionCollection : BindingList<TestSession> { 

        /// <summary>
        /// Returns the first session whose id matches, or null when none does.
        /// </summary>
        public TestSession this [string id] { get => this.FirstOrDefault(x => x.Id == id); }
        public bool Contains(string id) => this.Any(x => x.Id == id);
    }

}
