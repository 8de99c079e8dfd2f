// Stand-in for DevExpress XtraLayout written for this project (not the vendor's code): layout items and groups placed by their designer coordinates.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// An item of a layout: its Location/Size are relative to the content of its group, as the designer wrote them.
    /// Showing, hiding and caption changes make the owning LayoutControl lay out again.
    /// </summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string text = "";
        private bool textVisible = true, enabled = true;
        private LayoutVisibility visibility = LayoutVisibility.Always;
        private Point location;
        private bool locationSet;
        private Size size;
        private Size textSize;
        private Locations textLocation;
        private int textToControlDistance = 5;

        protected BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            AppearanceItemCaption.Changed += (s, e) => Invalidate();
            OptionsToolTip = new BaseLayoutItemOptionsToolTip();
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string CustomizationFormText { get; set; }
        public bool AllowHotTrack { get; set; }
        public bool AllowHtmlStringInCaption { get; set; }
        public Image Image { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Utils.Padding Padding { get; set; }
        public Utils.Padding Spacing { get; set; }
        public bool StartNewLine { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public BaseLayoutItemOptionsToolTip OptionsToolTip { get; private set; }

        /// <summary>True once the designer (or code) gave the item a size; items without one are stacked by the layout.</summary>
        internal bool HasDesignBounds { get; private set; }
        internal bool HiddenToCustomization { get; set; }
        internal LayoutControl HiddenOwner { get; set; }

        public Point Location { get { return location; } set { location = value; locationSet = true; Relayout(); } }
        public Size Size { get { return size; } set { size = value; HasDesignBounds = !value.IsEmpty; Relayout(); } }
        public int Width { get { return size.Width; } }
        public int Height { get { return size.Height; } }
        public Size TextSize { get { return textSize; } set { textSize = value; Relayout(); } }
        public Locations TextLocation { get { return textLocation; } set { textLocation = value; Relayout(); } }
        public int TextToControlDistance { get { return textToControlDistance; } set { textToControlDistance = value; Relayout(); } }
        public virtual string Text { get { return text; } set { text = value ?? ""; Relayout(); } }
        public virtual bool TextVisible { get { return textVisible; } set { textVisible = value; Relayout(); } }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { if (visibility == value) return; visibility = value; Relayout(); }
        }

        public virtual bool Enabled { get { return enabled; } set { enabled = value; OnEnabledChanged(); Invalidate(); } }

        /// <summary>The group holding the item (a tabbed group for its pages).</summary>
        public LayoutGroup Parent { get; internal set; }

        /// <summary>The layout control the item belongs to.</summary>
        public virtual LayoutControl Owner { get { return Parent != null ? Parent.Owner : HiddenOwner; } }

        /// <summary>True while the item is hidden from the running form.</summary>
        public bool IsHidden { get { return HiddenToCustomization || HiddenOwner != null && Parent == null; } }

        public event MouseEventHandler MouseDown;
        public event EventHandler Click;

        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); if (e.Button == MouseButtons.Left) Click?.Invoke(this, EventArgs.Empty); }

        /// <summary>Takes the item off the form (it keeps its place for a later restore).</summary>
        public void HideToCustomization()
        {
            HiddenToCustomization = true;
            Relayout();
        }

        /// <summary>Puts a hidden item back; an item with no group goes next to <paramref name="baseItem"/>.</summary>
        public void RestoreFromCustomization(BaseLayoutItem baseItem, InsertType insertType)
        {
            HiddenToCustomization = false;
            if (Parent == null && baseItem != null && baseItem.Parent != null)
            {
                var owner = Owner;
                if (owner != null) owner.HiddenItems.Remove(this);
                var b = baseItem.Location;
                switch (insertType)
                {
                    case InsertType.Left: location = new Point(b.X - Width, b.Y); break;
                    case InsertType.Right: location = new Point(b.X + baseItem.Width, b.Y); break;
                    case InsertType.Top: location = new Point(b.X, b.Y - Height); break;
                    default: location = new Point(b.X, b.Y + baseItem.Height); break;
                }
                baseItem.Parent.Items.Add(this);
            }
            Relayout();
        }

        public void BeginInit() { }
        public void EndInit() { Relayout(); }

        /// <summary>Sets the place the layout chose for an item that came without one (a Location given before the Size is kept).</summary>
        internal void AutoPlace(Point location, Size size) { if (!locationSet) this.location = location; this.size = size; }

        protected virtual void OnEnabledChanged() { }

        protected void Relayout()
        {
            var owner = Owner;
            if (owner != null) owner.Relayout();
        }

        protected void Invalidate()
        {
            var owner = Owner;
            if (owner != null) owner.Invalidate();
        }

        /// <summary>The caption as shown: HTML-like tags are dropped when the caption allows them.</summary>
        internal string DisplayText
        {
            get { return AllowHtmlStringInCaption ? System.Text.RegularExpressions.Regex.Replace(text, "<[^>]*>", "") : text; }
        }

        public override string ToString() { return string.IsNullOrEmpty(Name) ? GetType().Name : Name; }
    }

    /// <summary>An item that shows one control with a caption beside it.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;
        private bool contentVisible = true;

        public LayoutControlItem() { FillControlToClientArea = true; }
        public LayoutControlItem(LayoutControl layoutControl, Control control) : this()
        {
            Control = control;
            if (layoutControl != null) layoutControl.Root.AddItem(this);
        }

        public ContentAlignment ControlAlignment { get; set; }
        public bool FillControlToClientArea { get; set; }

        public Control Control
        {
            get { return control; }
            set
            {
                if (control == value) return;
                control = value;
                var owner = Owner;
                if (control != null && owner != null && control.Parent == null) owner.Controls.Add(control);
                if (control != null && !Enabled) control.Enabled = false;
                Relayout();
            }
        }

        /// <summary>False hides the control and its caption but keeps the item's place.</summary>
        public bool ContentVisible
        {
            get { return contentVisible; }
            set { if (contentVisible == value) return; contentVisible = value; Relayout(); }
        }

        protected override void OnEnabledChanged()
        {
            if (control != null) control.Enabled = Enabled;
        }
    }

    /// <summary>Blank space in a layout.</summary>
    public class EmptySpaceItem : LayoutControlItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    /// <summary>A caption with no control.</summary>
    public class SimpleLabelItem : BaseLayoutItem
    {
    }

    /// <summary>A group of items, drawn with a caption bar and border unless GroupBordersVisible is off.</summary>
    public class LayoutGroup : BaseLayoutItem
    {
        private bool expanded = true, groupBordersVisible = true;
        private LayoutControl rootOwner;

        public LayoutGroup()
        {
            Items = new BaseItemCollection(this);
            AppearanceGroup = new AppearanceObject();
            AppearanceGroup.Changed += (s, e) => Invalidate();
            AppearanceTabPage = new PageAppearance();
            OptionsItemText = new LayoutGroupOptionsItemText();
            Padding = new Utils.Padding(-1);
        }

        public BaseItemCollection Items { get; private set; }
        public AppearanceObject AppearanceGroup { get; private set; }
        public PageAppearance AppearanceTabPage { get; private set; }
        public LayoutGroupOptionsItemText OptionsItemText { get; private set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public bool ExpandButtonVisible { get; set; }
        public bool AllowCustomizeChildren { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }

        public bool GroupBordersVisible { get { return groupBordersVisible; } set { groupBordersVisible = value; Relayout(); } }

        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; Relayout(); }
        }

        public override LayoutControl Owner { get { return rootOwner ?? base.Owner; } }

        internal void SetRootOwner(LayoutControl owner) { rootOwner = owner; }

        /// <summary>Adds an item below the others of this group.</summary>
        public BaseLayoutItem AddItem(BaseLayoutItem item)
        {
            Items.Add(item);
            var c = item as LayoutControlItem;
            var owner = Owner;
            if (c != null && c.Control != null && owner != null && c.Control.Parent == null) owner.Controls.Add(c.Control);
            Relayout();
            return item;
        }

        public LayoutControlGroup AddGroup(LayoutControlGroup group)
        {
            AddItem(group);
            return group;
        }

        protected override void OnEnabledChanged()
        {
            foreach (var item in Items) item.Enabled = Enabled;
        }

        /// <summary>The items below this group at any depth.</summary>
        internal IEnumerable<BaseLayoutItem> Children
        {
            get
            {
                foreach (var item in Items) yield return item;
                var tabbed = this as TabbedControlGroup;
                if (tabbed != null) foreach (var page in tabbed.TabPages) yield return page;
            }
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup()
        {
            CustomHeaderButtons = new LayoutGroupHeaderButtons(this);
        }

        /// <summary>Buttons drawn in the caption bar; a click raises CustomButtonClick.</summary>
        public ButtonCollectionBase<IBaseButton> CustomHeaderButtons { get; private set; }

        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;

        internal void Repaint() { Invalidate(); }

        internal void RaiseCustomButtonClick(IBaseButton button)
        {
            CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
        }
    }

    /// <summary>A group's caption-bar buttons; enabling or hiding one repaints the group.</summary>
    internal class LayoutGroupHeaderButtons : ButtonCollectionBase<IBaseButton>
    {
        private readonly LayoutControlGroup group;
        public LayoutGroupHeaderButtons(LayoutControlGroup group) { this.group = group; }

        protected override void InsertItem(int index, IBaseButton item)
        {
            base.InsertItem(index, item);
            item.Properties.Changed += (s, e) => group.Repaint();
            group.Repaint();
        }
    }

    /// <summary>Groups shown as tab pages: only the selected page's items are on the form.</summary>
    public class TabbedControlGroup : LayoutGroup
    {
        private int selectedIndex;

        public TabbedControlGroup()
        {
            TabPages = new TabbedGroupPages(this);
        }

        public TabbedGroupPages TabPages { get; private set; }

        public int SelectedTabPageIndex
        {
            get { return selectedIndex; }
            set { selectedIndex = value; Relayout(); }
        }

        public LayoutGroup SelectedTabPage
        {
            get { return selectedIndex >= 0 && selectedIndex < TabPages.Count ? TabPages[selectedIndex] : null; }
            set { int i = TabPages.IndexOf(value); if (i >= 0) SelectedTabPageIndex = i; }
        }
    }

    /// <summary>The pages of a tabbed group.</summary>
    public class TabbedGroupPages : System.Collections.ObjectModel.Collection<LayoutGroup>
    {
        private readonly TabbedControlGroup owner;
        internal TabbedGroupPages(TabbedControlGroup owner) { this.owner = owner; }

        public void AddRange(BaseLayoutItem[] pages)
        {
            foreach (var p in pages) { var g = p as LayoutGroup; if (g != null && !Contains(g)) Add(g); }
        }

        protected override void InsertItem(int index, LayoutGroup item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
            var lc = owner.Owner;
            if (lc != null) lc.Relayout();
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    /// <summary>A layout control whose items are bound to a data source.</summary>
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl
    {
    }
}
