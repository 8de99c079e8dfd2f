// Stand-in for DevExpress XtraBars written for this project (not the vendor's code): a bar manager whose bars are ToolStrips
// in the bar dock controls, with item click events, captions, enabling and visibility.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Bars and items get their manager when they are added to the manager's collections. Each bar
    /// rebuilds its ToolStrip whenever its links or manager change, except between BeginInit and
    /// EndInit; EndInit then rebuilds every bar. Each rebuild makes new buttons, and the item keeps
    /// them in step with its caption, glyph, hint, enabling and visibility. A bar goes into a dock
    /// control on the matching edge, which is made on Form when the designer gave none.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command of a bar; every ToolStrip button made for it follows its caption, enabling and visibility.</summary>
    public class BarItem : Component
    {
        private readonly List<ToolStripItem> shown = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility;

        public string Name { get; set; }
        public int Id { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public Image Glyph { get; set; }
        public BarManager Manager { get; internal set; }

        public string Caption { get { return caption; } set { caption = value ?? ""; Update(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Update(); } }

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            if (enabled) ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this));
        }

        internal ToolStripItem CreateToolStripItem()
        {
            var b = new ToolStripButton { DisplayStyle = Glyph != null ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text };
            b.Click += (s, e) => PerformClick();
            shown.Add(b);
            Update();
            return b;
        }

        private void Update()
        {
            foreach (var b in shown)
            {
                b.Text = caption; b.Image = Glyph; b.ToolTipText = Hint; b.Enabled = enabled;
                b.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; if (manager != null) manager.Items.Add(this); }
    }

    /// <summary>One item shown on a bar.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly Bar bar;
        internal LinksInfo(Bar bar) { this.bar = bar; }
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); bar.Rebuild(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); bar.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); bar.Rebuild(); }
    }

    /// <summary>
    /// These options are only stored and nothing reads them, so flags such as UseWholeRow and
    /// MultiLine change nothing here, while DevExpress bars stretch across the row or wrap their
    /// items by them.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool MultiLine { get; set; }
        public bool RotateWhenVertical { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A toolbar: a ToolStrip put in the manager's dock control of its DockStyle.</summary>
    public class Bar : Component
    {
        private bool visible = true;
        private BarManager manager;

        public Bar() { LinksPersistInfo = new LinksInfo(this); OptionsBar = new BarOptions(); }
        public Bar(BarManager manager, string name) : this() { BarName = name; Text = name; if (manager != null) manager.Bars.Add(this); }

        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol, DockRow and FloatLocation are stored but never read; Rebuild places a bar by
        /// its DockStyle alone, while DevExpress also orders bars by row and column and floats them
        /// at FloatLocation.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public Point FloatLocation { get; set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public BarOptions OptionsBar { get; private set; }
        internal ToolStrip Strip { get; private set; }

        public BarManager Manager { get { return manager; } internal set { manager = value; Rebuild(); } }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Strip != null) Strip.Visible = value; }
        }

        /// <summary>Puts an item at the end of the bar.</summary>
        public LinkPersistInfo AddItem(BarItem item)
        {
            if (manager != null && !manager.Items.Contains(item)) manager.Items.Add(item);
            var link = new LinkPersistInfo(item);
            LinksPersistInfo.Add(link);
            return link;
        }

        internal void Rebuild()
        {
            if (manager == null || manager.Initializing) return;
            if (Strip == null) Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Fill, Text = Text };
            Strip.Items.Clear();
            foreach (var link in LinksPersistInfo)
            {
                if (link.BeginGroup && Strip.Items.Count > 0) Strip.Items.Add(new ToolStripSeparator());
                link.Item.Manager = manager;
                Strip.Items.Add(link.Item.CreateToolStripItem());
            }
            Strip.Visible = visible;
            var dock = manager.DockControlFor(DockStyle);
            if (dock != null && Strip.Parent != dock) dock.Controls.Add(Strip);
        }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, BarDockControl item) { base.InsertItem(index, item); item.Manager = manager; }
    }

    /// <summary>Holds the bars, their items and the dock controls of a form or user control.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        private int initCount;

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public Bars Bars { get; private set; }
        public BarItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public Control Form { get; set; }
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        internal bool Initializing { get { return initCount > 0; } }

        public void BeginInit() { initCount++; }

        public void EndInit()
        {
            if (initCount > 0) initCount--;
            if (initCount == 0) foreach (var bar in Bars) bar.Rebuild();
        }

        /// <summary>The dock control a bar of the given style goes to (one is made on the form when the designer gave none).</summary>
        internal BarDockControl DockControlFor(BarDockStyle style)
        {
            // None and Standalone fall through to the top dock here, so such a bar is docked at
            // the top, while in DevExpress None floats the bar and Standalone puts it in a
            // standalone dock control.
            var dock = style == BarDockStyle.Bottom ? DockStyle.Bottom : style == BarDockStyle.Left ? DockStyle.Left : style == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
            foreach (var d in DockControls) if (d.Dock == dock) return d;
            if (Form == null) return null;
            var made = new BarDockControl { Dock = dock, Height = 24 };
            DockControls.Add(made);
            Form.Controls.Add(made);
            return made;
        }
    }

    /// <summary>The strip along a form's edge where bars are docked; it takes the height of its bars.</summary>
    public class BarDockControl : Panel
    {
        public BarManager Manager { get; internal set; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if ((Dock == DockStyle.Top || Dock == DockStyle.Bottom) && Height < e.Control.PreferredSize.Height) Height = e.Control.PreferredSize.Height;
        }
    }
}

namespace DevExpress.XtraBars.Customization
{
    /// <summary>The bar customization window's texts (set through BarLocalizer.Active.Customization).</summary>
    public class CustomizationControl : UserControl
    {
    }
}

namespace DevExpress.XtraBars.Localization
{
    /// <summary>The texts of the bars; Active is the one in use.</summary>
    public class BarLocalizer
    {
        private static BarLocalizer active = new BarLocalizer();
        public static BarLocalizer Active { get { return active; } set { active = value ?? new BarLocalizer(); } }
        public virtual string Language { get { return "English"; } }
        public DevExpress.XtraBars.Customization.CustomizationControl Customization { get; set; }
    }
}

namespace DevExpress.XtraBars.Forms { internal sealed class FormsPlaceholder { } }
namespace DevExpress.XtraBars.Popup { internal sealed class PopupPlaceholder { } }
namespace DevExpress.XtraBars.Docking2010.Views { internal sealed class ViewsPlaceholder { } }
namespace DevExpress.XtraBars.Docking2010.Views.Widget { internal sealed class WidgetPlaceholder { } }
namespace DevExpress.XtraBars.Docking2010.Customization { internal sealed class CustomizationPlaceholder { } }
namespace DevExpress.XtraBars.Ribbon.ViewInfo { internal sealed class ViewInfoPlaceholder { } }
