/*
 * A binding list of TestMessage entries, with no members of its own.
 */
using System.ComponentModel;

namespace EkipConnect.Modules.Tools.Testing
{
    public class TestMessageCollection : BindingList<TestMessage>
    {
    }
}
