/*
 * Two-pin component whose component id and description are both "Transformer", pinned by Bipole.
 */
namespace EkipConnect.Models.CustomLogic
{
    public class Transformer : Bipole
    {
        public Transformer()
        { }

        public Transformer(string id) : base(id)
        { }

        public override string ComponentId => "Transformer";

        public override string ComponentDescription => "Transformer";
    }
}
