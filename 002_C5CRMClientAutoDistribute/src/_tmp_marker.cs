namespace C5.CRM.Service.Contracts { internal static class TmpMarker_P019 { } }
namespace C5.Mdm.Client.Service.Provide { internal static class TmpMarker_P019 { } }
