// Namespaces that files import without taking a type from them; each holds one internal type so that it exists in this assembly.
namespace NORRAREL.Framework.Data.ADONet { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Common { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Configuration { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Contract { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Entity { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Exceptions { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Helper { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Metadata { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Orm { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Parameter { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Query { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.QueryEngine.Xml { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.SQLite.SQLiteDataHelper { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Security { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.ServicesModel { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Data.Utilities { internal static class NamespaceMarker { } }
