// 调用方引用但不使用其中类型的命名空间，保留为空
namespace NORRAREL.Framework.Client.DataAccess.Command { internal static class NamespaceDoc { } }
namespace NORRAREL.Framework.Data.SQLite.SQLiteDataHelper { internal static class NamespaceDoc { } }
namespace NORRAREL.Framework.Client.DataAccess.Business { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.DataAccess.Client { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.DataAccess.ComplexDataAccess { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.DataAccess.Database { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.DataAccess.DirectSql { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.DataAccess.Duties { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.DataAccess.Model { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.DataAccess.Service.Authority { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.DataAccess.Service.FrmSetting { internal static class NamespaceMarker { } }
namespace NORRAREL.Framework.Client.DataAccess.Enumeration { internal static class NamespaceMarker { } }
