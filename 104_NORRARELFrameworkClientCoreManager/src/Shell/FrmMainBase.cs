/*
 * Runs the application's main window: a menu tree built from the user's authorized menus, business
 * views as MDI children, a tab strip to switch between them, and a status bar with the user and a
 * clock. Opening a menu or route goes through ShowRoute, which reuses an open view with the same
 * route or resolves a type from a per-assembly cache of [View] routes. It wraps plain controls in
 * a FrmBase and hands the result to ShowView. ShowView records a ViewInfo and a tab, and the
 * view's FormClosed handler removes both, keeping views and tabStrip in step. Instant messaging
 * helpers find the open IM view by route and call its methods by reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Core;
using NORRAREL.SecurityCenter.Core;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 已打开的视图
    /// </summary>
    public class ViewInfo
    {
        /// <summary>
        /// 视图路由（[View] 路由或类型全名）
        /// </summary>
        public string Route { get; set; }

        /// <summary>
        /// 视图类型全名
        /// </summary>
        public string TypeName { get; set; }

        /// <summary>
        /// 打开它的菜单ID
        /// </summary>
        public string MenuId { get; set; }

        /// <summary>
        /// 标签名
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 打开方式
        /// </summary>
        public int Mode { get; set; }

        /// <summary>
        /// 视图窗体
        /// </summary>
        public Form MdiChild { get; set; }

        /// <summary>
        /// Tab button for this view; ShowView sets it, and it is removed from the strip when the
        /// view closes.
        /// </summary>
        internal ToolStripButton Tab { get; set; }
    }

    /// <summary>
    /// 主窗体基类：左侧菜单树，视图以 MDI 子窗体打开，顶部标签切换
    /// </summary>
    public class FrmMainBase : XtraForm
    {
        /// <summary>
        /// Route of the instant messaging view; ImView and the IM menu highlighting compare against
        /// it after normalization.
        /// </summary>
        private const string IM_VIEW = "/WebIM/IMMainForm";

        /// <summary>
        /// 当前的主窗体（同 FrmMainParent.GetFrmMain）
        /// </summary>
        public static FrmMainBase GetFrmMain
        {
            get { return FrmMainParent.GetFrmMain; }
        }

        /// <summary>
        /// Route key for the home page view. ShowMainPage matches it exactly and closes the old
        /// one, so only one home page tab exists at a time.
        /// </summary>
        private const string MAIN_PAGE = "MainPage";

        /// <summary>
        /// Cache of [View] route and type pairs per assembly. It is shared by all instances, filled
        /// lazily by GetViewTypes, and every access locks on the dictionary itself.
        /// </summary>
        private static readonly Dictionary<Assembly, List<KeyValuePair<string, Type>>> viewTypes = new Dictionary<Assembly, List<KeyValuePair<string, Type>>>();

        /// <summary>
        /// Home page control set through SetMainPageUc. It is static, so it can be set before the
        /// main form exists and then shown in OnLoad.
        /// </summary>
        private static UserControl mainPageUc;

        /// <summary>
        /// One entry per open view, in opening order; ShowView adds entries, and they are removed
        /// when the view's form closes.
        /// </summary>
        private readonly List<ViewInfo> views = new List<ViewInfo>();

        private readonly TreeView menuTree;

        private readonly ToolStrip tabStrip;

        private readonly ToolStripStatusLabel labUser;

        private readonly ToolStripStatusLabel labTime;

        public FrmMainBase()
        {
            // Registers this instance so CommonUI.MainForm, GetFrmMain and SetMainPageUc can reach
            // it.
            FrmMainParent.GetFrmMain = this;
            Text = "快递业务系统";
            // Becoming an MDI container creates the MdiClient that FitView later sizes views to.
            IsMdiContainer = true;
            WindowState = FormWindowState.Maximized;
            Size = new Size(1200, 800);

            tabStrip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Name = "tabStrip" };
            ToolStripButton btnClose = new ToolStripButton("×") { Alignment = ToolStripItemAlignment.Right, ToolTipText = "关闭当前页" };
            btnClose.Click += (s, e) => { if (ActiveMdiChild != null) ActiveMdiChild.Close(); };
            tabStrip.Items.Add(btnClose);

            menuTree = new TreeView { Dock = DockStyle.Left, Width = 240, HideSelection = false, Name = "menuTree" };
            menuTree.NodeMouseClick += (s, e) => OpenMenuNode(e.Node);
            menuTree.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) OpenMenuNode(menuTree.SelectedNode); };

            StatusStrip statusBar = new StatusStrip();
            labUser = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
            labTime = new ToolStripStatusLabel();
            statusBar.Items.Add(labUser);
            statusBar.Items.Add(labTime);

            // Controls added later are docked first. The status bar takes the bottom, the tree the
            // left edge, the splitter sits beside the tree, and the tab strip spans the remaining
            // width above the MDI area.
            Controls.Add(tabStrip);
            Controls.Add(new Splitter { Dock = DockStyle.Left });
            Controls.Add(menuTree);
            Controls.Add(statusBar);
        }

        #region 属性

        /// <summary>
        /// 当前视图
        /// </summary>
        public FrmBase CurrentView
        {
            get { return ActiveMdiChild as FrmBase; }
        }

        /// <summary>
        /// 当前视图
        /// </summary>
        public FrmBase FrmBase
        {
            get { return ActiveMdiChild as FrmBase; }
        }

        /// <summary>
        /// 已打开的视图
        /// </summary>
        public IList<ViewInfo> Views
        {
            // A read-only wrapper over the live list, so it reflects views opened and closed
            // later.
            get { return views.AsReadOnly(); }
        }

        #endregion

        #region 主窗体事件

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The menu, user details, home page and clock need live data, so the designer skips
            // them.
            if (DesignMode)
                return;
            InitMenuTree();
            AuthUserInfo user = AuthManager.AuthUserInfo;
            if (user != null)
                labUser.Text = string.Format("用户：{0}（{1}）  网点：{2}（{3}）", user.UserName, user.LoginName, user.StationName, user.StationId);
            // A home page control registered before load is shown here; one registered later is
            // shown by SetMainPageUc.
            if (mainPageUc != null)
                ShowMainPage();
            // FrmMainClosing removes this clock handler again.
            CoreTime.SystemTimer += DoTimer;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Cleanup runs only when no handler cancelled the close, so a cancelled close keeps
            // the clock running.
            if (!e.Cancel)
                FrmMainClosing();
        }

        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            // Keeps only the active view's tab checked when activation changes through the MDI
            // area rather than through a tab.
            foreach (ViewInfo view in views)
                view.Tab.Checked = view.MdiChild == ActiveMdiChild;
        }

        /// <summary>
        /// 主窗体关闭
        /// </summary>
        public virtual void FrmMainClosing()
        {
            CoreTime.SystemTimer -= DoTimer;
            Logger.Write("主窗体关闭");
        }

        /// <summary>
        /// 定时（每秒，在计时线程上调用）
        /// </summary>
        public virtual void DoTimer()
        {
            try
            {
                // BeginInvoke needs a window handle and does not block the timer thread. The catch
                // covers the form being torn down between the check and the call.
                if (IsHandleCreated && !IsDisposed)
                    BeginInvoke(new Action(() => labTime.Text = CoreTime.GetSystemTime));
            }
            catch (InvalidOperationException)
            {
                // 窗体已关闭
            }
        }

        /// <summary>
        /// 在界面线程执行
        /// </summary>
        public void UIInvoke(Action action)
        {
            // Invoke runs the action synchronously on the UI thread, so callers see its effects
            // once this returns.
            if (InvokeRequired)
                Invoke(action);
            else
                action();
        }

        #endregion

        #region 菜单

        /// <summary>
        /// 按 AuthManager.AuthMenus 建菜单树
        /// </summary>
        protected void InitMenuTree()
        {
            menuTree.BeginUpdate();
            menuTree.Nodes.Clear();
            IList<AuthMenuInfo> menus = AuthManager.AuthMenus ?? new List<AuthMenuInfo>();
            // Works in two passes. First it makes one node per distinct Id, and the first menu
            // with that Id wins. Then it attaches each menu, in Sort order, under its parent or at
            // the root. Every node exists before attaching, so a child sorted ahead of its parent
            // still lands under it. With A (Id 1, Sort 2) and B (Id 2, ParentId 1, Sort 1), B
            // joins A's node first, then A goes to the root.
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            foreach (AuthMenuInfo menu in menus)
            {
                if (menu.Id != null && !nodes.ContainsKey(menu.Id))
                    nodes[menu.Id] = new TreeNode(menu.Name) { Tag = menu, Name = menu.Id };
            }
            foreach (AuthMenuInfo menu in menus.OrderBy(m => m.Sort))
            {
                TreeNode node, parent;
                // Skips menus without an Id and later duplicates whose Id already belongs to
                // another menu's node.
                if (menu.Id == null || !nodes.TryGetValue(menu.Id, out node) || node.Tag != menu)
                    continue;
                // A missing parent, or a menu naming itself as parent, puts the node at the root.
                // Siblings end up in Sort order because they are attached in that order.
                if (!string.IsNullOrEmpty(menu.ParentId) && nodes.TryGetValue(menu.ParentId, out parent) && parent != node)
                    parent.Nodes.Add(node);
                else
                    menuTree.Nodes.Add(node);
            }
            menuTree.EndUpdate();
        }

        private void OpenMenuNode(TreeNode node)
        {
            AuthMenuInfo menu = node == null ? null : node.Tag as AuthMenuInfo;
            // Only leaf nodes with a Url open anything; clicking a folder node just selects it.
            if (menu != null && node.Nodes.Count == 0 && !string.IsNullOrEmpty(menu.Url))
                OpenMenu(menu);
        }

        /// <summary>
        /// 打开菜单：ShowDialog 菜单以对话框打开（Addition 为程序集文件，Url 为类型全名），其他按路由打开标签页
        /// </summary>
        public void OpenMenu(AuthMenuInfo menu)
        {
            try
            {
                // For dialog menus, Addition is an assembly file relative to the application
                // folder and Url is a full type name. An instance that is not a Form is silently
                // dropped.
                if (menu.OpenModel == "ShowDialog")
                {
                    Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, menu.Addition));
                    Form form = assembly.CreateInstance(menu.Url) as Form;
                    if (form != null)
                        form.ShowDialog(this);
                    return;
                }
                // For tab views, Addition is the assembly name passed to ResolveView. Recording
                // the menu Id lets LoadViewNoIoc and FindView find the view by menu Id, even when
                // ShowRoute reused a view that was already open.
                FrmBase view = ShowRoute(menu.Url, menu.Addition, menu.Name);
                ViewInfo info = views.FirstOrDefault(v => v.MdiChild == view);
                if (info != null)
                    info.MenuId = menu.Id;
            }
            catch (Exception ex)
            {
                // Assembly load failures, routes that cannot be resolved and constructor errors
                // end up here; they are logged and shown rather than thrown.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 按菜单ID打开菜单
        /// </summary>
        public void JsOpenMenu(string menuId)
        {
            // Menu Ids compare exactly. A menu the user has no right to is absent from AuthMenus,
            // hence the permission notice.
            AuthMenuInfo menu = AuthManager.AuthMenus.FirstOrDefault(m => m.Id == menuId);
            if (menu == null)
            {
                CommonUI.ShowNoticeMessageBox("无权限使用该功能!");
                return;
            }
            OpenMenu(menu);
        }

        #endregion

        #region 视图路由

        /// <summary>
        /// 登记程序集中带 [View] 的视图；名称不是程序集时只记日志
        /// </summary>
        public void InitViewInfo(string assemblyName)
        {
            // Loading fills the per-assembly cache, so later route lookups in that assembly skip
            // the reflection scan.
            Assembly assembly = LoadAssembly(assemblyName);
            if (assembly != null)
                GetViewTypes(assembly);
        }

        /// <summary>
        /// 清空已登记的视图
        /// </summary>
        public static void ClearViewInfo()
        {
            lock (viewTypes)
            {
                // Later lookups rebuild entries on demand from the assemblies.
                viewTypes.Clear();
            }
        }

        /// <summary>
        /// 按路由找视图类型：先找指定程序集，再找已加载的程序集；路由可以是 [View] 路由或类型全名
        /// </summary>
        public static Type ResolveView(string route, string assemblyName)
        {
            // Searches the named assembly first. Otherwise it searches every loaded assembly that
            // is neither in the GAC nor dynamic, in load order; the first match wins, and null
            // comes back when nothing matches.
            Assembly assembly = LoadAssembly(assemblyName);
            Type type = assembly == null ? null : FindView(assembly, route);
            if (type != null)
                return type;
            foreach (Assembly loaded in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (loaded == assembly || loaded.GlobalAssemblyCache || loaded.IsDynamic)
                    continue;
                type = FindView(loaded, route);
                if (type != null)
                    return type;
            }
            return null;
        }

        private static Type FindView(Assembly assembly, string route)
        {
            // Routes are compared normalized, so "/Order/List " and "order/list" match. When no
            // [View] route matches, the raw route is tried as an exact, case-sensitive type name,
            // accepted only for types derived from Control.
            string path = NormalizeRoute(route);
            foreach (KeyValuePair<string, Type> view in GetViewTypes(assembly))
            {
                if (NormalizeRoute(view.Key) == path)
                    return view.Value;
            }
            Type type = assembly.GetType(route, false);
            return type != null && typeof(Control).IsAssignableFrom(type) ? type : null;
        }

        private static string NormalizeRoute(string route)
        {
            // Trims whitespace, drops leading slashes and lower-cases the rest; null becomes an
            // empty string.
            return (route ?? "").Trim().TrimStart('/').ToLowerInvariant();
        }

        private static List<KeyValuePair<string, Type>> GetViewTypes(Assembly assembly)
        {
            lock (viewTypes)
            {
                List<KeyValuePair<string, Type>> list;
                // Each assembly is scanned only once, and its list is cached even when it is
                // empty.
                if (viewTypes.TryGetValue(assembly, out list))
                    return list;
                list = new List<KeyValuePair<string, Type>>();
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    // When some types fail to load, the ones that did load are still scanned.
                    types = ex.Types.Where(t => t != null).ToArray();
                }
                foreach (Type type in types)
                {
                    ViewAttribute view;
                    try
                    {
                        view = (ViewAttribute)Attribute.GetCustomAttribute(type, typeof(ViewAttribute), false);
                    }
                    catch (Exception)
                    {
                        // A type whose attributes cannot be read is skipped, so the scan carries
                        // on.
                        continue;
                    }
                    if (view != null && !string.IsNullOrEmpty(view.ViewPath))
                        list.Add(new KeyValuePair<string, Type>(view.ViewPath, type));
                }
                viewTypes[assembly] = list;
                return list;
            }
        }

        /// <summary>
        /// 按程序集名（简单名或全名）加载，找不到时返回 null
        /// </summary>
        private static Assembly LoadAssembly(string assemblyName)
        {
            if (string.IsNullOrEmpty(assemblyName))
                return null;
            // Reduces a full name or file name to the simple name: "Foo.Bar, Version=..." gives
            // "Foo.Bar", and "Foo.Bar.dll" gives "Foo.Bar".
            string name = assemblyName.Split(',')[0].Trim();
            if (name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(0, name.Length - 4);
            // An assembly already loaded under that simple name is reused before any file is
            // touched.
            Assembly assembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == name);
            if (assembly != null)
                return assembly;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name + ".dll");
            try
            {
                // A matching DLL in the application folder is loaded by path; otherwise the
                // original string goes to Assembly.Load. Any failure is logged and treated as not
                // found.
                return File.Exists(file) ? Assembly.LoadFrom(file) : Assembly.Load(assemblyName);
            }
            catch (Exception ex)
            {
                Logger.Write("视图程序集加载失败：" + assemblyName + "，" + ex.Message);
                return null;
            }
        }

        #endregion

        #region 打开视图

        /// <summary>
        /// 按路由或类型全名打开视图
        /// </summary>
        public void LoadView(string route)
        {
            ShowRoute(route, null, null);
        }

        public void LoadView(string route, string title)
        {
            ShowRoute(route, null, title);
        }

        /// <summary>
        /// 在指定程序集中按路由打开视图
        /// </summary>
        public void LoadView(string route, string assemblyName, string title)
        {
            ShowRoute(route, assemblyName, title);
        }

        /// <summary>
        /// 打开视图并通知它 OnNotify(append, msgtype)
        /// </summary>
        public void LoadView(object[] append, string msgtype, string route, string assemblyName, string title)
        {
            FrmBase view = ShowRoute(route, assemblyName, title, append);
            // ShowRoute reuses an open view with this route, and that view is notified as well.
            // The notification is skipped only when append and msgtype are both empty.
            if (view != null && (append != null || !string.IsNullOrEmpty(msgtype)))
                view.OnNotify(append, msgtype);
        }

        /// <summary>
        /// 打开视图并通知它
        /// </summary>
        /// <param name="notify">是否把 append 通知给视图</param>
        /// <param name="encryptMode">网页地址的加密方式，窗体视图不用</param>
        public void LoadView(object[] append, string msgtype, string route, string assemblyName, string title, bool notify, int encryptMode)
        {
            FrmBase view = ShowRoute(route, assemblyName, title, append);
            if (view != null && notify)
                view.OnNotify(append, msgtype);
        }

        /// <summary>
        /// 以窗体标题打开视图
        /// </summary>
        public void LoadView(FrmBase view)
        {
            LoadView(view, view.Text, 0);
        }

        public void LoadView(FrmBase view, string title)
        {
            LoadView(view, title, 0);
        }

        /// <summary>
        /// 打开视图；同类型同标题的视图已打开时切换到它
        /// </summary>
        public void LoadView(FrmBase view, string title, int mode)
        {
            // A view counts as already open when one of the same type has the same title and is a
            // different instance. The passed instance is then not shown, and the open one is
            // activated. Views of the same type with different titles open side by side.
            ViewInfo opened = views.FirstOrDefault(v => v.MdiChild.GetType() == view.GetType() && v.Title == title);
            if (opened != null && opened.MdiChild != view)
            {
                Activate(opened);
                return;
            }
            // The type's full name serves as the route of a view opened this way.
            ShowView(view, view.GetType().FullName, title, mode);
        }

        /// <summary>
        /// 打开视图；args 是调用方创建该视图时用的构造参数
        /// </summary>
        public void LoadView(FrmBase view, string title, object[] args)
        {
            LoadView(view, title, 0);
        }

        /// <summary>
        /// 打开网页视图，同标题的视图已打开时切换到它
        /// </summary>
        public void LoadView(FrmBase view, string title, string url)
        {
            LoadView(view, title, url, false);
        }

        /// <summary>
        /// 打开网页视图
        /// </summary>
        /// <param name="refresh">同标题的视图已打开时是否换成新视图</param>
        public void LoadView(FrmBase view, string title, string url, bool refresh)
        {
            view.Url = url;
            // Web views are matched by title alone, across all open views. With refresh, the old
            // view is closed, its FormClosed handler removes its entry and tab, and the new view
            // replaces it. The url becomes both Url and route.
            ViewInfo opened = views.FirstOrDefault(v => v.Title == title);
            if (opened != null && opened.MdiChild != view)
            {
                if (!refresh)
                {
                    Activate(opened);
                    return;
                }
                opened.MdiChild.Close();
            }
            ShowView(view, url, title, 0);
        }

        /// <summary>
        /// 切换到已打开的视图，未打开时按路由打开
        /// </summary>
        public void LoadViewNoIoc(string key)
        {
            // key may be a menu Id, a type full name or a route, as IsView checks. When nothing
            // matches, key is opened as a route.
            ViewInfo opened = views.FirstOrDefault(v => IsView(v, key));
            if (opened != null)
                Activate(opened);
            else
                LoadView(key);
        }

        /// <summary>
        /// 找已打开的视图（路由、类型全名或菜单ID），未打开时抛出异常
        /// </summary>
        public ViewInfo FindView(string key)
        {
            ViewInfo opened = views.FirstOrDefault(v => IsView(v, key));
            // Throws instead of returning null, so callers should ask only for views they know are
            // open.
            if (opened == null)
                throw new InvalidOperationException("视图未打开：" + key);
            return opened;
        }

        /// <summary>
        /// 切换到标签名为 name 的第 index 个视图
        /// </summary>
        public void ChangeView(string name, int index)
        {
            // index is zero-based among open views with that title, in opening order. With three
            // tabs titled "Query", index 1 picks the second one; an index out of range does
            // nothing.
            ViewInfo opened = views.Where(v => v.Title == name).Skip(index).FirstOrDefault();
            if (opened != null)
                Activate(opened);
        }

        /// <summary>
        /// 修改视图的标签名
        /// </summary>
        public void SetTabPageName(Form view, string name)
        {
            ViewInfo opened = views.FirstOrDefault(v => v.MdiChild == view);
            if (opened == null)
                return;
            // Title, tab text and form text stay equal, because lookups by title, such as
            // ChangeView and the web LoadView, match on Title.
            opened.Title = name;
            opened.Tab.Text = name;
            view.Text = name;
        }

        /// <summary>
        /// 首页控件
        /// </summary>
        public static void SetMainPageUc(UserControl uc)
        {
            mainPageUc = uc;
            FrmMainBase main = FrmMainParent.GetFrmMain;
            // Without a created handle the control is only stored and OnLoad shows it later; from
            // a worker thread, UIInvoke moves the call onto the UI thread.
            if (main != null && main.IsHandleCreated)
                main.UIInvoke(main.ShowMainPage);
        }

        /// <summary>
        /// 运单生命周期：打开运单基本信息视图
        /// </summary>
        public void LoadOpOrder(string waybillNo)
        {
            // The route-based open tries a constructor taking the single string argument. For
            // waybill 123 the view receives "{waybillNo:'123'}", and the tab is titled 123.
            LoadView(new object[] { "{waybillNo:'" + waybillNo + "'}" }, "", "/InformationSearch/FrmWaybillBaseInfo", "NORRAREL.WDGJ.Client.CommonBusiness", waybillNo);
        }

        /// <summary>
        /// 图片预览
        /// </summary>
        public void InitMdiFormPreview(Form owner, string caption, Image image)
        {
            Form preview = new Form { Text = caption, Size = new Size(800, 600), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            preview.Controls.Add(new PictureBox { Dock = DockStyle.Fill, Image = image, SizeMode = PictureBoxSizeMode.Zoom });
            // Shown modeless, owned by the given form, or by the main form when owner is null.
            preview.Show(owner ?? this);
        }

        private static bool IsView(ViewInfo view, string key)
        {
            // A view matches by menu Id, by type full name, or by route compared normalized.
            return view.MenuId == key || view.TypeName == key || (view.Route != null && NormalizeRoute(view.Route) == NormalizeRoute(key));
        }

        /// <summary>
        /// 按路由打开视图，已打开时切换到它；返回视图窗体
        /// </summary>
        protected FrmBase ShowRoute(string route, string assemblyName, string title)
        {
            return ShowRoute(route, assemblyName, title, null);
        }

        /// <summary>
        /// 按路由打开视图；视图有接受 args 的构造函数时用它创建
        /// </summary>
        protected FrmBase ShowRoute(string route, string assemblyName, string title, object[] args)
        {
            // The first open view with the same normalized route is activated and returned instead
            // of creating a second one.
            ViewInfo opened = views.FirstOrDefault(v => v.Route != null && NormalizeRoute(v.Route) == NormalizeRoute(route));
            if (opened != null)
            {
                Activate(opened);
                return opened.MdiChild as FrmBase;
            }
            Type type = ResolveView(route, assemblyName);
            if (type == null)
                throw new InvalidOperationException("找不到视图：" + route + (string.IsNullOrEmpty(assemblyName) ? "" : "（" + assemblyName + "）"));

            // The args constructor is used only when every argument is non-null and a public
            // constructor accepts their runtime types. Otherwise the parameterless constructor is
            // used, non-public ones included, and args are not passed.
            object instance = args != null && args.Length > 0 && args.All(a => a != null)
                && type.GetConstructor(args.Select(a => a.GetType()).ToArray()) != null
                ? Activator.CreateInstance(type, args)
                : Activator.CreateInstance(type, true);
            // Types resolved by FindView are Controls; one that is not a FrmBase is hosted inside
            // a new FrmBase titled with title.
            FrmBase view = instance as FrmBase;
            if (view == null)
            {
                view = new FrmBase { Text = title };
                Control control = (Control)instance;
                // A Form can be placed inside another control only once it is no longer top-level;
                // removing its border blends it into the host.
                if (control is Form)
                {
                    ((Form)control).TopLevel = false;
                    ((Form)control).FormBorderStyle = FormBorderStyle.None;
                }
                control.Dock = DockStyle.Fill;
                view.Controls.Add(control);
                control.Visible = true;
            }
            // An empty title falls back to the view's own Text. TypeName is then overwritten with
            // the resolved type, so a wrapped control is found by its own type name rather than
            // FrmBase.
            ViewInfo info = ShowView(view, route, string.IsNullOrEmpty(title) ? view.Text : title, 0);
            info.TypeName = type.FullName;
            return view;
        }

        private void ShowMainPage()
        {
            // The previous home page view is closed first, and its FormClosed handler removes its
            // entry and tab.
            ViewInfo opened = views.FirstOrDefault(v => v.Route == MAIN_PAGE);
            if (opened != null)
                opened.MdiChild.Close();
            FrmBase view = new FrmBase { Text = "首页" };
            // The same control instance moves into a fresh FrmBase each time the home page is
            // shown.
            mainPageUc.Dock = DockStyle.Fill;
            view.Controls.Add(mainPageUc);
            ShowView(view, MAIN_PAGE, "首页", 0);
        }

        private ViewInfo ShowView(FrmBase view, string route, string title, int mode)
        {
            ViewInfo info = new ViewInfo { Route = route, TypeName = view.GetType().FullName, Title = title, Mode = mode, MdiChild = view };
            info.Tab = new ToolStripButton(title) { CheckOnClick = false, Tag = info };
            info.Tab.Click += (s, e) => Activate(info);
            // Middle-clicking a tab closes its view.
            info.Tab.MouseUp += (s, e) => { if (e.Button == MouseButtons.Middle) view.Close(); };
            // Removing the entry and tab on close keeps views and tabStrip in step, however the
            // view gets closed.
            view.FormClosed += (s, e) =>
            {
                views.Remove(info);
                tabStrip.Items.Remove(info.Tab);
            };
            // The selected view is looked up before the new entry is added; its tab is the checked
            // one. The new tab goes right after it, otherwise at the end of the strip.
            ViewInfo selected = view.InsertAfterSelectedPage ? views.FirstOrDefault(v => v.Tab.Checked) : null;
            views.Add(info);
            if (selected != null)
                tabStrip.Items.Insert(tabStrip.Items.IndexOf(selected.Tab) + 1, info.Tab);
            else
                tabStrip.Items.Add(info.Tab);

            view.Text = title;
            view.MdiParent = this;
            view.FormBorderStyle = FormBorderStyle.None;
            view.ControlBox = false;
            view.StartPosition = FormStartPosition.Manual;
            //页签中的视图总是铺满显示（设计时最小化的窗体也一样）
            view.WindowState = FormWindowState.Normal;
            FitView(view);
            view.Show();
            // Activation also updates the checked tab, so the new tab shows as current.
            Activate(info);
            return info;
        }

        /// <summary>
        /// 视图铺满 MDI 区域（不用最大化：Mono 会为最大化的子窗体加一行窗口按钮）
        /// </summary>
        private void FitView(Form view)
        {
            // With no MdiClient there is nothing to fit to, and the view keeps its size.
            MdiClient client = Controls.OfType<MdiClient>().FirstOrDefault();
            if (client == null)
                return;
            view.Location = Point.Empty;
            view.Size = client.ClientSize;
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            // Any layout of the main window, such as a resize or a move of the tree splitter,
            // refits every open view to the MDI area.
            foreach (ViewInfo view in views)
                FitView(view.MdiChild);
        }

        private void Activate(ViewInfo info)
        {
            info.MdiChild.Activate();
            info.MdiChild.BringToFront();
            // Tabs are checked here directly as well as in OnMdiChildActivate, leaving only info's
            // tab checked.
            foreach (ViewInfo view in views)
                view.Tab.Checked = view == info;
        }

        #endregion

        #region 即时通讯

        private ViewInfo ImView
        {
            // Null when the IM view is not open. The IM helpers then do nothing, except
            // CallImView, which logs the skipped call.
            get { return views.FirstOrDefault(v => v.Route != null && NormalizeRoute(v.Route) == NormalizeRoute(IM_VIEW)); }
        }

        /// <summary>
        /// 即时通讯页的标签名
        /// </summary>
        public void SetIMTabPageName(string name)
        {
            ViewInfo im = ImView;
            if (im != null)
                SetTabPageName(im.MdiChild, name);
        }

        /// <summary>
        /// 即时通讯页的标签颜色（有新消息时变色）
        /// </summary>
        public void SetIMTabPageColor(Color color)
        {
            ViewInfo im = ImView;
            if (im != null)
                im.Tab.ForeColor = color;
        }

        /// <summary>
        /// 有新消息时加粗即时通讯菜单，id 为空时恢复
        /// </summary>
        public void SetIMNewMsgToMenu(string scene, string id)
        {
            foreach (TreeNode node in AllNodes(menuTree.Nodes))
            {
                AuthMenuInfo menu = node.Tag as AuthMenuInfo;
                // Every menu node whose Url normalizes to the IM route is bold while id is
                // non-empty and regular otherwise; each call creates a new Font.
                if (menu != null && NormalizeRoute(menu.Url) == NormalizeRoute(IM_VIEW))
                    node.NodeFont = new Font(menuTree.Font, string.IsNullOrEmpty(id) ? FontStyle.Regular : FontStyle.Bold);
            }
        }

        /// <summary>
        /// 即时通讯登录完成：设定为弹出时切换到即时通讯页
        /// </summary>
        public void NIM_LoginComplete()
        {
            ViewInfo im = ImView;
            // Switches to the IM tab only when it is already open and PopUPIM is on.
            if (im != null && FrmMainParent.PopUPIM)
                Activate(im);
        }

        public void CreateChatForm(string chatId)
        {
            CallImView("CreateChatForm", chatId);
        }

        public void CreateNewTeam(string groupName, string groupMemo, List<string> groupUser)
        {
            CallImView("CreateNewTeam", groupName, groupMemo, groupUser);
        }

        public void CreateNewTeamChatForm(string groupId)
        {
            CallImView("CreateNewTeamChatForm", groupId);
        }

        public void CreateAutoSearch(string info)
        {
            CallImView("CreateAutoSearch", info);
        }

        /// <summary>
        /// 交给已打开的即时通讯页处理
        /// </summary>
        private void CallImView(string method, params object[] args)
        {
            ViewInfo im = ImView;
            // Picks a public method by name, parameter count, and each argument's runtime type
            // being assignable to the matching parameter. A null argument counts as object, so it
            // matches only object parameters. For CreateNewTeam, a List<string> argument would
            // also match an IEnumerable<string> parameter.
            MethodInfo target = im == null ? null : im.MdiChild.GetType().GetMethods()
                .FirstOrDefault(m => m.Name == method && m.GetParameters().Length == args.Length
                    && m.GetParameters().Select(p => p.ParameterType).SequenceEqual(args.Select(a => a == null ? typeof(object) : a.GetType()), new AssignableComparer()));
            if (target == null)
            {
                Logger.Write("即时通讯未打开，" + method + "未执行");
                return;
            }
            // Runs synchronously on the calling thread; an exception thrown by the IM method comes
            // back wrapped in TargetInvocationException.
            target.Invoke(im.MdiChild, args);
        }

        /// <summary>
        /// Equality here is one-directional. SequenceEqual calls Equals with an element from each
        /// sequence in order, so parameter types must be the first sequence. The constant hash code
        /// does no harm because SequenceEqual does not hash.
        /// </summary>
        private class AssignableComparer : IEqualityComparer<Type>
        {
            public bool Equals(Type parameter, Type argument)
            {
                return parameter.IsAssignableFrom(argument);
            }

            public int GetHashCode(Type type)
            {
                return 0;
            }
        }

        /// <summary>
        /// Walks the whole tree depth-first, yielding each parent before its children.
        /// </summary>
        private static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        #endregion
    }
}
