/*
 * Holds one named test precondition, whether it is verified, and its fail message; the collection
 * is a plain list of these.
 */
using System.Collections.Generic;

namespace EkipConnect.Models.Testing
{
    public class TestPrecondition : DeviceBindableBase
    {
        public string Name { get; set; }
        public bool Verified { get; set; }
        public string PreconditionFailMessage { get; set; }
    }
    public class TestPreconditionCollection : List<TestPrecondition> { }
}
