/*
 * One-pin component whose component id and description are both "Generator"; its pin comes from
 * the MonoPole constructors.
 */
namespace EkipConnect.Models.CustomLogic
{
    public class Generator : MonoPole
    {
        public Generator()
        { }

        public Generator(string id) : base(id)
        { }

        public override string ComponentId => "Generator";

        public override string ComponentDescription => "Generator";
    }
}
