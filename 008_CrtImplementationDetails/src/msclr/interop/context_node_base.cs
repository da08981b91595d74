/*
 * Base for the marshaling context nodes; it holds one public static flag, initialised to true.
 */
namespace msclr.interop
{
    internal class context_node_base
    {
        public static bool _Needs_Context = true;
    }
}
