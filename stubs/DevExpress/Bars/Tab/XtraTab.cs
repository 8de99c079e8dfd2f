// Stand-in for DevExpress XtraTab written for this project (not the vendor's code): a TabControl whose pages can be hidden,
// with page-change events, header buttons and a close button.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode
    {
        Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader, InAllTabPagesAndTabControlHeader,
        InActiveTabPageAndTabControlHeader, InActiveTabPageHeaderAndOnMouseHover
    }

    public enum TabPageImagePosition { None, Near, Far, Center }

    /// <summary>Colours of a page's tab header and client area.</summary>
    public class PageAppearance
    {
        public PageAppearance()
        {
            Header = new AppearanceObject(); HeaderActive = new AppearanceObject(); HeaderDisabled = new AppearanceObject();
            HeaderHotTracked = new AppearanceObject(); PageClient = new AppearanceObject();
        }

        public AppearanceObject Header { get; private set; }
        public AppearanceObject HeaderActive { get; private set; }
        public AppearanceObject HeaderDisabled { get; private set; }
        public AppearanceObject HeaderHotTracked { get; private set; }
        public AppearanceObject PageClient { get; private set; }
    }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    /// <summary>A tab control; pages hidden with PageVisible leave the tab strip and come back in their first place.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        private readonly List<XtraTabPage> allPages = new List<XtraTabPage>();
        private XtraTabPage lastPage;
        private ClosePageButtonShowMode closeMode;
        private FlowLayoutPanel headerBox;

        public XtraTabControl()
        {
            CustomHeaderButtons = new CustomHeaderButtonCollection();
            CustomHeaderButtons.Changed += (s, e) => UpdateHeaderButtons();
        }

        public CustomHeaderButtonCollection CustomHeaderButtons { get; private set; }
        /// <summary>
        /// Only stored: no tab header in this stub is drawn from it, unlike DevExpress, where it
        /// sets where a page's image sits in its header.
        /// </summary>
        public TabPageImagePosition PageImagePosition { get; set; }

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get { return closeMode; }
            set { closeMode = value; UpdateHeaderButtons(); }
        }

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { if (value >= 0 && value < TabPages.Count) SelectedIndex = value; }
        }

        public void BeginInit() { }
        public void EndInit() { lastPage = SelectedTabPage; }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var page = e.Control as XtraTabPage;
            if (page == null) return;
            if (!allPages.Contains(page)) allPages.Add(page);
            if (!page.PageVisible) SetPageVisible(page, false);
            if (lastPage == null) lastPage = SelectedTabPage;
        }

        /// <summary>Takes a page off the strip, or puts it back before the pages that followed it.</summary>
        internal void SetPageVisible(XtraTabPage page, bool visible)
        {
            if (!visible)
            {
                page.HiddenFrom = this;
                if (TabPages.Contains(page)) TabPages.Remove(page);
                return;
            }
            page.HiddenFrom = null;
            if (TabPages.Contains(page)) return;
            int index = 0;
            foreach (var p in allPages)
            {
                if (p == page) break;
                if (TabPages.Contains(p)) index++;
            }
            if (index >= TabPages.Count) TabPages.Add(page); else TabPages.Insert(index, page);
            // Mono's TabControl leaves a page put back at the selected index hidden (TabPage.Visible itself does nothing)
            if (SelectedTab == page) ((Control)page).Visible = true;
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            var target = e.TabPage as XtraTabPage;
            if (target != null && !target.PageEnabled && e.Action == TabControlAction.Selecting) { e.Cancel = true; return; }
            var handler = SelectedPageChanging;
            if (handler == null || e.Cancel) return;
            var args = new TabPageChangingEventArgs(lastPage, e.TabPage as XtraTabPage);
            handler(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == lastPage) return;
            var prev = lastPage;
            lastPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Middle || closeMode == ClosePageButtonShowMode.Default) return;
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(e.Location)) { CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(TabPages[i] as XtraTabPage, TabPages[i] as XtraTabPage)); return; }
        }

        protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); UpdateHeaderButtons(); }
        protected override void OnLocationChanged(EventArgs e) { base.OnLocationChanged(e); PlaceHeaderButtons(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); PlaceHeaderButtons(); }
        protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (headerBox != null) headerBox.Visible = Visible; }

        /// <summary>Header buttons and the close button sit at the right end of the tab strip, over the tab control's parent.</summary>
        private void UpdateHeaderButtons()
        {
            bool close = closeMode == ClosePageButtonShowMode.InTabControlHeader || closeMode == ClosePageButtonShowMode.InAllTabPagesAndTabControlHeader
                || closeMode == ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            if (CustomHeaderButtons.Count == 0 && !close)
            {
                if (headerBox != null) { headerBox.Dispose(); headerBox = null; }
                return;
            }
            if (headerBox == null) headerBox = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Padding = new Padding(0), Margin = new Padding(0) };
            headerBox.Controls.Clear();
            foreach (CustomHeaderButton b in CustomHeaderButtons)
            {
                if (!b.Visible) continue;
                var button = HeaderButton(b.Image != null ? "" : b.GetDisplayText(), b.ToolTip);
                button.Image = b.Image;
                button.Enabled = b.Enabled;
                var hb = b;
                button.Click += (s, e) => CustomHeaderButtonClick?.Invoke(this, new CustomHeaderButtonEventArgs(hb, SelectedTabPage));
                headerBox.Controls.Add(button);
            }
            if (close)
            {
                var button = HeaderButton("×", null);
                button.Click += (s, e) => { var page = SelectedTabPage; if (page != null) CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(page, page)); };
                headerBox.Controls.Add(button);
            }
            PlaceHeaderButtons();
        }

        private Button HeaderButton(string text, string tip)
        {
            var button = new Button { Text = text, AutoSize = true, Height = 20, MinimumSize = new Size(22, 20), Margin = new Padding(1, 0, 1, 0), FlatStyle = FlatStyle.Flat };
            button.FlatAppearance.BorderSize = 0;
            if (!string.IsNullOrEmpty(tip)) new ToolTip().SetToolTip(button, tip);
            return button;
        }

        private void PlaceHeaderButtons()
        {
            if (headerBox == null || Parent == null) return;
            if (headerBox.Parent != Parent) Parent.Controls.Add(headerBox);
            headerBox.Size = headerBox.PreferredSize;
            headerBox.Location = new Point(Right - headerBox.Width - 2, Top + 1);
            headerBox.Visible = Visible;
            headerBox.BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && headerBox != null) { headerBox.Dispose(); headerBox = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>A page of an XtraTabControl.</summary>
    public class XtraTabPage : TabPage
    {
        private bool pageVisible = true;

        public XtraTabPage() { Appearance = new PageAppearance(); }
        public XtraTabPage(string text) : this() { Text = text; }

        public PageAppearance Appearance { get; private set; }
        /// <summary>
        /// ShowCloseButton, TabPageWidth and Image are only stored, because the headers here are
        /// drawn by the plain TabControl. DevExpress instead shows a page's Image and close button
        /// in its header and uses TabPageWidth for the header's width.
        /// </summary>
        public DefaultBoolean ShowCloseButton { get; set; }
        public int TabPageWidth { get; set; }
        public Image Image { get; set; }

        internal XtraTabControl HiddenFrom { get; set; }

        /// <summary>False disables the page's content and keeps the user from selecting it.</summary>
        public bool PageEnabled
        {
            get { return Enabled; }
            set { Enabled = value; }
        }

        /// <summary>False takes the page's tab off its tab control; true brings it back.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                var owner = Parent as XtraTabControl ?? HiddenFrom;
                if (owner != null) owner.SetPageVisible(this, value);
            }
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo
{
    public class CustomHeaderButtonEventArgs : EventArgs
    {
        public CustomHeaderButtonEventArgs(CustomHeaderButton button, XtraTabPage activePage) { Button = button; ActivePage = activePage; }
        public CustomHeaderButton Button { get; private set; }
        public XtraTabPage ActivePage { get; private set; }
    }

    public delegate void CustomHeaderButtonEventHandler(object sender, CustomHeaderButtonEventArgs e);

    /// <summary>Passed (as EventArgs) to CloseButtonClick: the page whose close button was pressed.</summary>
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
}

namespace DevExpress.XtraTab.Buttons
{
    /// <summary>A button in the tab strip of an XtraTabControl.</summary>
    public class CustomHeaderButton : DevExpress.XtraEditors.Controls.EditorButton
    {
        public CustomHeaderButton() { }
        public CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines kind) : base(kind) { }
        public CustomHeaderButton(DevExpress.XtraEditors.Controls.ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            DevExpress.XtraEditors.ImageLocation imageLocation, Image image, AppearanceObject appearance, string toolTip, object tag,
            SuperToolTip superTip, bool enableImageTransparency)
            : base(kind, caption, width, enabled, visible, false, imageLocation, image, KeyShortcut.Empty, appearance, toolTip, tag, superTip, enableImageTransparency) { }
    }

    public class CustomHeaderButtonCollection : DevExpress.XtraEditors.Controls.EditorButtonCollection
    {
    }
}
