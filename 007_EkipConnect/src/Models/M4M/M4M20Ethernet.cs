/*
 * Ethernet M4M 20 model, identified by product id 2.
 */
namespace EkipConnect.Models.M4M
{
    public class M4M20Ethernet : M4M20
    {
        public override int? ProductId => 2;
    }
}
