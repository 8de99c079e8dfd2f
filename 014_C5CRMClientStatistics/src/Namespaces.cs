namespace C5.CRM.Client.Statistics.Common { internal static class NamespaceMarker { } }
