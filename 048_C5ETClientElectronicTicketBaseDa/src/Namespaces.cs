// Namespace that ComBoxHelper imports but that holds no type of this assembly (the ticket screens' dialog lives in it);
// one internal marker so that the namespace exists here and the using resolves.
namespace C5.ET.Client.ElectronicTicket.Common { internal static class NamespaceMarker { } }
