/*
 * Builds a ProtectionParamsView bound to the given view model, adding no other setup.
 */
namespace EkipConnect.Modules
{
    public static class ProtectionParamsViewFactory
    {
        public static ProtectionParamsView CreateView(ProtectionParamsViewModel viewModel)
        {
            return new ProtectionParamsView(viewModel);
        }
    }
}
