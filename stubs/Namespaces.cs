// Stand-in: host namespaces that the plug-in imports but takes no type from. A namespace exists in an
// assembly only through its types, so each holds one internal marker.
namespace NationalInstruments.DataManagement.SourceModel.Plugin { internal static class NamespaceMarker { } }
