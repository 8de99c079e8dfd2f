// Namespaces that files of this part import without taking a type from them and that no referenced assembly holds; each holds one internal type so that it exists.
namespace C5.Common.Client.MessageBox { internal static class NamespaceMarker { } }
// UcStationAduit.cs names this type only in a using alias that nothing uses.
namespace NORRAREL.Framework.Client.CoreManager.ProgressBarNet { internal static class ProgressBar { } }
