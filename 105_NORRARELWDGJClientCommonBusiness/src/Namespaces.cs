// 界面引用了下列命名空间，但没有用到其中的类型；命名空间在此声明，以便这些引用能够编译。
// （IAutoCompleteGetData 在 NORRAREL.Framework.Client.CoreManager 中，调用方都引用了该命名空间。）

namespace NORRAREL.WDGJ.Client.CommonBusiness { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.Battle { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.Common { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.CommonUserControl { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.Controls { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.Dto { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.FormCollect { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.FranchiseeOperations { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.OrderRelatedUILogic { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.OutCenterServiceSDK { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.Request { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.Request.Modle { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.ServicesCore { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.Tool { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.TransEntity.Dto { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.TransEntity.Input { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.TransEntity.Pojo { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.TransEntity.Vo { internal static class NamespaceDoc { } }
namespace NORRAREL.WDGJ.Client.CommonBusiness.Utility { internal static class NamespaceDoc { } }
namespace NORRAREL.TORSADEX.Client.CommonBusiness { internal static class NamespaceDoc { } }
namespace NORRAREL.TORSADEX.Client.CommonBusiness.Domain { internal static class NamespaceDoc { } }
namespace NORRAREL.TORSADEX.Client.CommonBusiness.Util { internal static class NamespaceDoc { } }
