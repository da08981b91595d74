// Stand-in for DevExpress namespaces that the project names in using directives but takes no type
// from: each holds one internal marker so that the namespace exists.
namespace DevExpress.XtraBars.Docking
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.Ribbon.Helpers
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    internal static class NamespaceMarker { }
}
