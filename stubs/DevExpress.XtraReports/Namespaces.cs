// Stand-in for DevExpress namespaces that the project names only in using directives (report parameters and
// serialization, bar codes, PDF internals, document commands): each holds one marker so that the namespace exists.
namespace DevExpress.XtraReports.Parameters { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Serialization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraPrinting.BarCode { internal static class NamespaceMarker { } }
namespace DevExpress.Pdf.Native { internal static class NamespaceMarker { } }
namespace DevExpress.Docs.Commands { internal static class NamespaceMarker { } }
