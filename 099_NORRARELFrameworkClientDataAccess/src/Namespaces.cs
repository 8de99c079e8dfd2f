// 调用方引用但不使用其中类型的命名空间，保留为空
namespace NORRAREL.Framework.Client.DataAccess.Command { internal static class NamespaceDoc { } }
namespace NORRAREL.Framework.Data.SQLite.SQLiteDataHelper { internal static class NamespaceDoc { } }
