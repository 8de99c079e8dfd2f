// Stand-in for DevExpress written for this project (not the vendor's code): namespaces that files of the project name in a using directive
// but take no type from; each holds one empty marker so the directive resolves.
namespace DevExpress.XtraGrid.Views { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Customization { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.EditForm.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.Drawing { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Menu { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Blending { internal static class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Rows { internal static class NamespaceMarker { } }
