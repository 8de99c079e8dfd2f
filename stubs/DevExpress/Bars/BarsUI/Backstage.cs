// Stand-in for DevExpress XtraBars.Ribbon backstage view written for this project (not the vendor's code): a list of tab
// captions on the left; the selected tab's content control fills the rest.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>
    /// Adding an item to Items gives it its owner and redraws the menu, so every change to items,
    /// captions, visibility or selection ends in RefreshItems. RefreshItems drops a hidden
    /// selection, falls back to the first visible tab, rebuilds the buttons and separators, then
    /// places the selected tab's content to the right of the 132-pixel menu. Style and ColorScheme
    /// are only stored, and the menu always uses the same blue colors, unlike DevExpress, whose
    /// backstage view changes its look with the style.
    /// </summary>
    public enum BackstageViewStyle { Default, Office2010, Office2013 }
    public enum RibbonControlColorScheme { Default, Yellow, Blue, Green, Orange, DarkBlue, Teal, Purple, Red }

    public class BackstageViewItemBase : Component
    {
        private bool visible = true;

        public string Name { get; set; }
        internal BackstageViewControl Owner { get; set; }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; if (Owner != null) Owner.RefreshItems(); }
        }
    }

    public class BackstageViewItemSeparator : BackstageViewItemBase { }

    public class BackstageViewTabItem : BackstageViewItemBase
    {
        private string caption = "";

        public string Caption { get { return caption; } set { caption = value ?? ""; if (Owner != null) Owner.RefreshItems(); } }
        public BackstageViewClientControl ContentControl { get; set; }

        /// <summary>True makes this the shown tab.</summary>
        public bool Selected
        {
            get { return Owner != null && Owner.SelectedTab == this; }
            set { if (value && Owner != null) Owner.SelectedTab = this; }
        }
    }

    public class BackstageViewItemCollection : Collection<BackstageViewItemBase>
    {
        private readonly BackstageViewControl owner;
        internal BackstageViewItemCollection(BackstageViewControl owner) { this.owner = owner; }
        public void AddRange(BackstageViewItemBase[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BackstageViewItemBase item) { base.InsertItem(index, item); item.Owner = owner; owner.RefreshItems(); }
    }

    /// <summary>The page shown for one tab.</summary>
    public class BackstageViewClientControl : Panel { }

    public class BackstageViewControl : Panel, ISupportInitialize
    {
        private const int MenuWidth = 132;
        private readonly FlowLayoutPanel menu;
        private BackstageViewTabItem selected;

        public BackstageViewControl()
        {
            Items = new BackstageViewItemCollection(this);
            menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = MenuWidth, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.FromArgb(43, 87, 154), Padding = new Padding(0, 8, 0, 0) };
            Controls.Add(menu);
        }

        public BackstageViewItemCollection Items { get; private set; }
        public RibbonControlColorScheme ColorScheme { get; set; }
        public BackstageViewStyle Style { get; set; }

        public BackstageViewTabItem SelectedTab
        {
            get { return selected; }
            set { selected = value; RefreshItems(); }
        }

        /// <summary>Index of the selected tab among Items (separators count).</summary>
        public int SelectedTabIndex
        {
            get { return selected == null ? -1 : Items.IndexOf(selected); }
            set { if (value >= 0 && value < Items.Count && Items[value] is BackstageViewTabItem) SelectedTab = (BackstageViewTabItem)Items[value]; }
        }

        public void BeginInit() { }
        public void EndInit() { RefreshItems(); }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceContent(); }

        internal void RefreshItems()
        {
            if (menu == null) return;
            if (selected != null && !selected.Visible) selected = null;
            if (selected == null) foreach (var i in Items) { var t = i as BackstageViewTabItem; if (t != null && t.Visible) { selected = t; break; } }
            menu.Controls.Clear();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                var tab = item as BackstageViewTabItem;
                if (tab == null) { menu.Controls.Add(new Label { Height = 1, Width = MenuWidth - 16, Margin = new Padding(8, 4, 8, 4), BackColor = Color.FromArgb(120, 150, 200) }); continue; }
                var b = new Button { Text = tab.Caption, Width = MenuWidth, Height = 32, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, Margin = new Padding(0), TextAlign = ContentAlignment.MiddleLeft };
                b.FlatAppearance.BorderSize = 0;
                b.BackColor = tab == selected ? Color.FromArgb(25, 60, 115) : menu.BackColor;
                b.Click += (s, e) => SelectedTab = tab;
                menu.Controls.Add(b);
            }
            PlaceContent();
        }

        private void PlaceContent()
        {
            foreach (var item in Items)
            {
                var tab = item as BackstageViewTabItem;
                if (tab == null || tab.ContentControl == null) continue;
                bool show = tab == selected;
                if (show) { tab.ContentControl.Bounds = new Rectangle(MenuWidth, 0, Math.Max(0, Width - MenuWidth), Height); tab.ContentControl.BringToFront(); }
                tab.ContentControl.Visible = show;
            }
        }
    }
}
