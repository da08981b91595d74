// Stand-in for DevExpress layout namespaces that the project names in using directives but takes no type
// from: each holds one internal marker so that the namespace exists.
namespace DevExpress.XtraLayout.Helpers
{
	internal static class NamespaceMarker { }
}

namespace DevExpress.XtraLayout.Customization
{
	internal static class NamespaceMarker { }
}
