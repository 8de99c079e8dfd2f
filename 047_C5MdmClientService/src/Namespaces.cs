// 下列命名空间被文件引用，但其中的类型未被使用；在此声明，以便这些引用能够编译。
namespace C5.Mdm.Client.Service.Common.WebApiData { internal static class NamespaceDoc { } }
namespace C5.Mdm.Client.Service.Util { internal static class NamespaceDoc { } }
namespace C5.Mdm.Client.Service.Properties { internal static class NamespaceDoc { } }
namespace C5.Mdm.Client.Service.IService { internal static class NamespaceDoc { } }
namespace C5.Mdm.Client.Service.Cache { internal static class NamespaceDoc { } }
namespace C5.Mdm.Client.Util { internal static class NamespaceDoc { } }
namespace C5.Mdm.Client.UI { internal static class NamespaceDoc { } }
namespace C5.Mdm.Client.Service.Controls.Control { internal static class NamespaceDoc { } }
namespace C5.Mdm.Client.Service.Provide { internal static class NamespaceDoc { } }
