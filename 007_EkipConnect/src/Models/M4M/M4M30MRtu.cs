/*
 * An M4M30 variant that reports the PR_M4M30MRTU product id.
 */
using EkipConnect.Helpers;

namespace EkipConnect.Models.M4M
{
    public class M4M30MRtu : M4M30
    {
        public override int? ProductId => (int)Product.PR_M4M30MRTU;
    }
}
