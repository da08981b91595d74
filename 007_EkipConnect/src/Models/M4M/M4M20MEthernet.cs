/*
 * An M4M20 variant that reports the PR_M4M20MEthernet product id.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    public class M4M20MEthernet : M4M20
    {
        public override int? ProductId => (int)Product.PR_M4M20MEthernet;
    }
}
