// 调用方引用但不使用其中类型的命名空间，保留为空
namespace Smart.Data.DbConfig { internal static class NamespaceDoc { } }
namespace Smart.Data.DbUtilities { internal static class NamespaceDoc { } }
namespace Smart.Data.Mapper { internal static class NamespaceDoc { } }
namespace Smart.Data.Utility { internal static class NamespaceDoc { } }
namespace Smart.Data.Accessor { internal static class NamespaceDoc { } }
namespace Smart.Data.Accessor.Attributes { internal static class NamespaceDoc { } }
namespace Smart.Data.Accessor.Engine { internal static class NamespaceDoc { } }
namespace Smart.Data.Accessor.Enums { internal static class NamespaceDoc { } }
namespace Smart.Data.Accessor.Factory { internal static class NamespaceDoc { } }
