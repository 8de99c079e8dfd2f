// Stand-in for DevExpress written for this project (not the vendor's code): the tree list and nav bar localizers the code
// switches, and namespaces that files name in a using directive without using a type of them.
namespace DevExpress.XtraTreeList.Localization
{
    /// <summary>The texts of the tree list; Active is the one in use.</summary>
    public class TreeListLocalizer
    {
        private static TreeListLocalizer active = new TreeListLocalizer();
        public static TreeListLocalizer Active { get { return active; } set { active = value ?? new TreeListLocalizer(); } }
        public virtual string Language { get { return "English"; } }
    }
}

namespace DevExpress.XtraNavBar
{
    /// <summary>The texts of the navigation bar; Active is the one in use.</summary>
    public class NavBarLocalizer
    {
        private static NavBarLocalizer active = new NavBarLocalizer();
        public static NavBarLocalizer Active { get { return active; } set { active = value ?? new NavBarLocalizer(); } }
        public virtual string Language { get { return "English"; } }
    }
}

namespace DevExpress.XtraTreeList { internal sealed class TreeListPlaceholder { } }
namespace DevExpress.XtraTabbedMdi { internal sealed class TabbedMdiPlaceholder { } }
namespace DevExpress.Office.History { internal sealed class HistoryPlaceholder { } }
