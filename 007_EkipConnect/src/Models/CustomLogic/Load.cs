/*
 * One-pin component whose component id and description are both "Load", pinned by MonoPole.
 */
namespace EkipConnect.Models.CustomLogic
{
    public class Load : MonoPole
    {
        public Load()
        { }

        public Load(string id) : base(id)
        { }

        public override string ComponentId => "Load";

        public override string ComponentDescription => "Load";
    }
}
