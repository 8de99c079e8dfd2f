namespace NORRAREL.Framework.Client.CoreManager.Exporter { internal static class TmpMarker_P019 { } }
namespace NORRAREL.Framework.Client.CoreManager.Core { internal static class TmpMarker_P019 { } }
namespace C5.CRM.Service.Model { internal static class TmpMarker_P019 { } }
