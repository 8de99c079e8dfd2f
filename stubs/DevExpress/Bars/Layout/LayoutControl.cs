// Stand-in for DevExpress XtraLayout written for this project (not the vendor's code): a panel that keeps each control where the
// designer put it, paints captions and group frames, shows/hides items, and widens the right-most and bottom controls when it grows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraLayout
{
    /// <summary>
    /// This control derives from a plain WinForms Panel and positions the hosted controls itself
    /// from the designer's coordinates. DevExpress's LayoutControl instead sizes its items from its
    /// layout tree, size constraints and skin metrics.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private const int HeaderHeight = 22, DefaultIndent = 5, Tolerance = 16;

        private LayoutControlGroup root;
        private int lockCount;
        private bool arranging;
        private readonly Dictionary<Control, PlacedControl> placed = new Dictionary<Control, PlacedControl>();
        private readonly HashSet<Control> fitted = new HashSet<Control>();
        private readonly List<Caption> captions = new List<Caption>();
        private readonly List<GroupFrame> frames = new List<GroupFrame>();
        private readonly List<HotSpot> hotSpots = new List<HotSpot>();
        private readonly ToolTip toolTip = new ToolTip();
        private string shownTip;
        private SizeF scale = new SizeF(1f, 1f);

        public LayoutControl()
        {
            HiddenItems = new Utils.BaseItemCollection(this);
            OptionsCustomizationForm = new OptionsCustomizationForm();
            OptionsView = new LayoutControlOptionsView();
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            AutoScroll = true;
            Root = new LayoutControlGroup { GroupBordersVisible = false, TextVisible = false, Name = "Root" };
        }

        /// <summary>The top group; its Size is the size the designer laid the form out at.</summary>
        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null) root.SetRootOwner(null);
                root = value;
                if (root != null) root.SetRootOwner(this);
                Relayout();
            }
        }

        private readonly AppearanceObject styleAppearance = new AppearanceObject();
        AppearanceObject IStyleController.Appearance { get { return styleAppearance; } }

        public Utils.BaseItemCollection HiddenItems { get; private set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        public LayoutControlOptionsView OptionsView { get; private set; }
        /// <summary>
        /// These flags are only stored: this control never opens a customization form or a
        /// customization context menu, whereas DevExpress's control offers them when these are on.
        /// </summary>
        public bool AllowCustomization { get; set; }
        public bool AllowCustomizationMenu { get; set; }

        public void BeginInit() { lockCount++; }
        public void EndInit() { if (lockCount > 0) lockCount--; Relayout(); }
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (lockCount > 0) lockCount--; Relayout(); }

        public void HideItem(BaseLayoutItem item) { if (item != null) item.HideToCustomization(); }

        /// <summary>Lays the items out again (after a change of an item, or of the control's size).</summary>
        public void Relayout()
        {
            if (lockCount > 0 || arranging) return;
            Arrange();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Relayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (lockCount == 0) Arrange();
        }

        private void Arrange()
        {
            if (root == null || arranging) return;
            arranging = true;
            SuspendLayout();
            try
            {
                captions.Clear(); frames.Clear(); hotSpots.Clear();
                var design = root.HasDesignBounds ? root.Size : ClientSize;
                // Extra width and height beyond the designed size (Dx, Dy) go only to controls
                // touching the right or bottom edge, and Math.Max keeps them from going below
                // zero, so a smaller client area scrolls instead of shrinking anything. DevExpress
                // instead shares free space among items according to their size constraints.
                var ctx = new Pass
                {
                    Dx = Math.Max(0, ClientSize.Width - PxX(design.Width)),
                    Dy = Math.Max(0, ClientSize.Height - PxY(design.Height)),
                    Design = design,
                    Offset = ContentOffset(root, design)
                };
                ArrangeGroup(root, new Rectangle(Point.Empty, design), true, ctx, 0);
                foreach (var item in HiddenItems) Hide(item);
            }
            finally
            {
                ResumeLayout(false);
                arranging = false;
            }
            Invalidate();
        }

        private class Pass
        {
            public int Dx, Dy;
            public Size Design;
            public Point Offset;
        }

        /// <summary>Distance from a group's corner to its content: its padding if set, else what the designer's sizes imply.</summary>
        private static Point ContentOffset(LayoutGroup g, Size size)
        {
            // Tab headers and group captions use a fixed 22-pixel height and a 5-pixel indent
            // here, where DevExpress takes these sizes from the skin.
            if (g is TabbedControlGroup) return new Point(DefaultIndent, HeaderHeight + DefaultIndent);
            int w = 0, h = 0;
            foreach (var item in g.Items)
                if (item.HasDesignBounds) { w = Math.Max(w, item.Location.X + item.Width); h = Math.Max(h, item.Location.Y + item.Height); }
            if (w > 0 && h > 0 && size.Width >= w && size.Height >= h)
            {
                int x = (size.Width - w) / 2, y = Math.Max(0, size.Height - h - x);
                // with no caption bar on top, the top margin is the side margin (room left over stays below)
                return new Point(x, g.Parent != null && g.GroupBordersVisible && g.TextVisible ? y : Math.Min(x, y));
            }
            bool framed = g.GroupBordersVisible && g.Parent != null;
            int indent = g.Padding.Left >= 0 ? g.Padding.Left : (framed ? DefaultIndent : 0);
            return new Point(indent, indent + (framed && g.TextVisible ? HeaderHeight : 0));
        }

        /// <summary>Lays out a group drawn at <paramref name="bounds"/>; <paramref name="lift"/> is how far hidden rows above moved it up.</summary>
        private void ArrangeGroup(LayoutGroup g, Rectangle bounds, bool shown, Pass ctx, int lift)
        {
            var offset = g == root ? ctx.Offset : ContentOffset(g, g.HasDesignBounds ? g.Size : bounds.Size);
            var tabbed = g as TabbedControlGroup;
            bool page = g.Parent is TabbedControlGroup;
            if (shown && g != root && !page && (g.GroupBordersVisible || tabbed != null))
            {
                // a frame along the right or bottom edge grows with the layout, as the controls in it do
                var frame = Px(bounds);
                if (bounds.Right >= ctx.Design.Width - ctx.Offset.X - Tolerance) frame.Width += ctx.Dx;
                if (bounds.Bottom >= ctx.Design.Height - ctx.Offset.X - Tolerance) frame.Height += ctx.Dy;
                frames.Add(new GroupFrame { Group = g, Bounds = frame, Header = PxY(offset.Y - offset.X) });
            }
            var area = new Rectangle(bounds.X + offset.X, bounds.Y + offset.Y, Math.Max(0, bounds.Width - 2 * offset.X), Math.Max(0, bounds.Height - offset.Y - offset.X));
            bool childrenShown = shown && g.Expanded;
            if (tabbed == null) { ArrangeItems(g, area, childrenShown, ctx, lift); return; }
            for (int i = 0; i < tabbed.TabPages.Count; i++)
            {
                var p = tabbed.TabPages[i];
                var size = p.HasDesignBounds ? p.Size : area.Size;
                ArrangeGroup(p, new Rectangle(area.X + p.Location.X, area.Y + p.Location.Y, size.Width, size.Height),
                    childrenShown && i == tabbed.SelectedTabPageIndex && IsShown(p), ctx, lift);
            }
        }

        /// <summary>
        /// Rows of a group's content that only hidden items (or the hidden rows of shown sub-groups) covered, as (top, height):
        /// a designed layout covers every pixel of a group, so what no shown item covers is taken out and the rows below move up.
        /// </summary>
        private static List<Point> HiddenRows(LayoutGroup g)
        {
            var shown = new List<Point>();
            var gaps = new List<Point>();
            if (g is TabbedControlGroup) return gaps;
            int bottom = 0;
            foreach (var item in g.Items)
            {
                if (!item.HasDesignBounds) continue;
                bottom = Math.Max(bottom, item.Location.Y + item.Height);
                if (!IsShown(item)) continue;
                var sub = item as LayoutGroup;
                shown.Add(new Point(item.Location.Y, item.Location.Y + item.Height - (sub != null ? Shrink(sub) : 0)));
            }
            shown.Sort((a, b) => a.X.CompareTo(b.X));
            int y = 0;
            foreach (var r in shown)
            {
                if (r.X > y) gaps.Add(new Point(y, r.X - y));
                y = Math.Max(y, r.Y);
            }
            if (bottom > y && shown.Count > 0) gaps.Add(new Point(y, bottom - y));
            return gaps;
        }

        private static int Shrink(LayoutGroup g)
        {
            int h = 0;
            foreach (var gap in HiddenRows(g)) h += gap.Y;
            return h;
        }

        private static int LiftAt(List<Point> gaps, int y)
        {
            int lift = 0;
            foreach (var gap in gaps) if (gap.X + gap.Y <= y) lift += gap.Y;
            return lift;
        }

        /// <summary>Places the items of <paramref name="g"/> in its content <paramref name="area"/>; items with no size (added by code) are stacked below the designed ones.</summary>
        private void ArrangeItems(LayoutGroup g, Rectangle area, bool shown, Pass ctx, int lift)
        {
            int nextY = 0, captionWidth = 0;
            foreach (var item in g.Items)
            {
                if (item.HasDesignBounds) nextY = Math.Max(nextY, item.Location.Y + item.Height);
                else if (item.TextVisible && !(item is LayoutGroup)) captionWidth = Math.Max(captionWidth, TextRenderer.MeasureText(item.DisplayText, CaptionFont(item)).Width);
            }
            var gaps = HiddenRows(g);
            nextY -= LiftAt(gaps, nextY);
            foreach (var item in g.Items)
            {
                int up = 0;
                // An item without designer bounds is stacked full width below the designed items,
                // one per row, at the height AutoHeight gives it (at least 24 pixels).
                // DevExpress's layout rules do not place it this way.
                if (!item.HasDesignBounds)
                {
                    int height = AutoHeight(item);
                    item.AutoPlace(new Point(0, nextY), new Size(area.Width, height));
                    if (IsShown(item)) nextY += height;
                }
                else up = LiftAt(gaps, item.Location.Y);
                var group = item as LayoutGroup;
                var r = new Rectangle(area.X + item.Location.X, area.Y + item.Location.Y - up, item.Width, item.Height);
                bool visible = shown && IsShown(item);
                if (group != null) { r.Height -= Shrink(group); ArrangeGroup(group, r, visible, ctx, lift + up); }
                else PlaceItem(item, r, visible, ctx, captionWidth, lift + up);
            }
        }

        private int AutoHeight(BaseLayoutItem item)
        {
            var group = item as LayoutGroup;
            if (group != null)
            {
                int h = 0;
                foreach (var child in group.Items) if (IsShown(child)) h += child.HasDesignBounds ? child.Height : AutoHeight(child);
                return h + (group.GroupBordersVisible ? HeaderHeight + 2 * DefaultIndent : 0);
            }
            var lci = item as LayoutControlItem;
            if (lci != null && lci.Control != null)
            {
                int h = Math.Max(lci.Control.Height, 20);
                if (lci.Control.MaximumSize.Height > 0) h = Math.Max(h, lci.Control.MaximumSize.Height);
                return h + 4;
            }
            return 24;
        }

        private static bool IsShown(BaseLayoutItem item)
        {
            // OnlyInCustomization is treated like Never, because this control has no customization
            // mode in which such items would appear.
            return item.Visibility != Utils.LayoutVisibility.Never && item.Visibility != Utils.LayoutVisibility.OnlyInCustomization && !item.IsHidden;
        }

        private void PlaceItem(BaseLayoutItem item, Rectangle r, bool visible, Pass ctx, int captionWidth, int lift)
        {
            var lci = item as LayoutControlItem;
            var c = lci != null ? lci.Control : null;
            r = Px(r);
            if (c == null)
            {
                if (visible && item is SimpleLabelItem && item.TextVisible) AddCaption(item, r);
                if (visible) hotSpots.Add(new HotSpot { Item = item, Bounds = r });
                return;
            }
            if (c.Parent == null) Controls.Add(c);
            if (c.Parent != this) { c.Visible = visible && lci.ContentVisible; return; }

            Rectangle bounds;
            // a control that the designer gave no place of its own (still at 0,0, or placed by this layout before its item had a size)
            // is fitted into its item, as one without a designed item is
            if (item.HasDesignBounds && !fitted.Contains(c) && (placed.ContainsKey(c) || c.Location != Point.Empty))
                bounds = Stretched(c, ctx, lift);
            else
            {
                fitted.Add(c);
                if (item.HasDesignBounds) captionWidth = Math.Max(captionWidth, TextRenderer.MeasureText(item.DisplayText, CaptionFont(item)).Width);
                int text = item.TextVisible ? (item.TextSize.Width > 0 ? PxX(item.TextSize.Width) : captionWidth) + PxX(item.TextToControlDistance) : 0;
                bounds = new Rectangle(r.X + 2 + text, r.Y + 2, Math.Max(10, r.Width - 4 - text), Math.Max(10, r.Height - 4));
                if (item.HasDesignBounds) bounds = Grown(bounds, ctx);
                SetBounds(c, bounds);
            }
            bool show = visible && lci.ContentVisible;
            if (c.Visible != show) c.Visible = show;
            if (show && item.TextVisible && !(item is EmptySpaceItem)) AddCaption(item, CaptionBounds(item, r, bounds, captionWidth));
            if (show) hotSpots.Add(new HotSpot { Item = item, Bounds = Rectangle.Union(r, bounds) });
        }

        /// <summary>The designer's bounds of a control, widened by the growth of the layout when it touches the right or bottom edge.</summary>
        private Rectangle Stretched(Control c, Pass ctx, int lift)
        {
            PlacedControl p;
            if (!placed.TryGetValue(c, out p)) placed[c] = p = new PlacedControl { Base = c.Bounds, Last = c.Bounds };
            else if (c.Bounds != p.Last) { p.Base = c.Bounds; p.Dx = p.AppliedDx; p.Dy = p.AppliedDy; }
            var b = p.Base;
            int right = PxX(ctx.Design.Width - ctx.Offset.X - Tolerance), bottom = PxY(ctx.Design.Height - ctx.Offset.X - Tolerance);
            int dx = b.Right >= right ? ctx.Dx - p.Dx : 0;
            int dy = b.Bottom >= bottom && b.Height > 30 ? ctx.Dy - p.Dy : 0;
            var r = new Rectangle(b.X, b.Y - PxY(lift), Math.Max(10, b.Width + dx), Math.Max(10, b.Height + dy));
            p.AppliedDx = ctx.Dx; p.AppliedDy = ctx.Dy;
            if (c.Bounds != r) c.Bounds = r;
            p.Last = c.Bounds;
            return r;
        }

        /// <summary>A fitted control's bounds widened by the growth of the layout when its item touches the right or bottom edge.</summary>
        private Rectangle Grown(Rectangle b, Pass ctx)
        {
            int right = PxX(ctx.Design.Width - ctx.Offset.X - Tolerance), bottom = PxY(ctx.Design.Height - ctx.Offset.X - Tolerance);
            if (b.Right >= right) b.Width += ctx.Dx;
            if (b.Bottom >= bottom && b.Height > 30) b.Height += ctx.Dy;
            return b;
        }

        private void SetBounds(Control c, Rectangle r)
        {
            if (c.Bounds != r) c.Bounds = r;
            placed.Remove(c);
        }

        /// <summary>Where an item's caption goes: beside (or above/below) its control, as wide as its TextSize.</summary>
        private Rectangle CaptionBounds(BaseLayoutItem item, Rectangle itemBounds, Rectangle control, int captionWidth)
        {
            var size = TextRenderer.MeasureText(item.DisplayText, CaptionFont(item));
            int w = item.TextSize.Width > 0 ? PxX(item.TextSize.Width) : Math.Max(captionWidth, size.Width);
            int h = item.TextSize.Height > 0 ? Math.Max(PxY(item.TextSize.Height), size.Height) : size.Height;
            int d = PxX(item.TextToControlDistance);
            switch (item.TextLocation)
            {
                case Locations.Top: return new Rectangle(control.X, control.Y - d - h, Math.Max(w, control.Width), h);
                case Locations.Bottom: return new Rectangle(control.X, control.Bottom + d, Math.Max(w, control.Width), h);
                case Locations.Right: return new Rectangle(control.Right + d, control.Y, w, control.Height > 30 ? h : control.Height);
                default:
                    // from the item's left edge (plus its padding) to the control, when the item's place is known
                    int x = itemBounds.X + Math.Max(0, Math.Min(5, control.Y - itemBounds.Y));
                    if (x > control.X - d - w + 4 || x < control.X - d - w - 12) x = control.X - d - w;
                    w = Math.Max(control.X - 2 - x, size.Width);
                    return new Rectangle(x, control.Y, w, control.Height > 30 ? h + 6 : control.Height);
            }
        }

        private void AddCaption(BaseLayoutItem item, Rectangle r)
        {
            if (string.IsNullOrEmpty(item.Text) || r.Width <= 0) return;
            captions.Add(new Caption { Item = item, Bounds = r });
        }

        private void Hide(BaseLayoutItem item)
        {
            var lci = item as LayoutControlItem;
            if (lci != null && lci.Control != null && lci.Control.Parent == this) lci.Control.Visible = false;
            var g = item as LayoutGroup;
            if (g != null) foreach (var child in g.Children) Hide(child);
        }

        private Font CaptionFont(BaseLayoutItem item)
        {
            if (item.AppearanceItemCaption.Options.UseFont) return item.AppearanceItemCaption.Font;
            for (var g = item.Parent; g != null; g = g.Parent)
                if (g.AppearanceItemCaption.Options.UseFont) return g.AppearanceItemCaption.Font;
            return Font;
        }

        private Color CaptionColor(BaseLayoutItem item)
        {
            if (!item.Enabled) return SystemColors.GrayText;
            if (item.AppearanceItemCaption.Options.UseForeColor && !item.AppearanceItemCaption.ForeColor.IsEmpty) return item.AppearanceItemCaption.ForeColor;
            return ForeColor;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var f in frames) PaintFrame(g, f);
            foreach (var c in captions)
            {
                var flags = TextFormatFlags.Left | TextFormatFlags.EndEllipsis | (c.Bounds.Height > 30 ? TextFormatFlags.Top : TextFormatFlags.VerticalCenter);
                TextRenderer.DrawText(g, c.Item.DisplayText, CaptionFont(c.Item), c.Bounds, CaptionColor(c.Item), flags);
            }
        }

        private void PaintFrame(Graphics g, GroupFrame f)
        {
            var r = f.Bounds;
            // Frames, group headers and tabs are drawn in fixed colours rather than in the current
            // DevExpress skin.
            using (var pen = new Pen(Color.FromArgb(190, 195, 205))) g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            var tabbed = f.Group as TabbedControlGroup;
            if (tabbed != null) { PaintTabs(g, tabbed, r); return; }
            if (!f.Group.TextVisible || f.Header < 8) return;
            var header = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, Math.Min(HeaderHeight, f.Header));
            using (var b = new SolidBrush(Color.FromArgb(235, 238, 243))) g.FillRectangle(b, header);
            var font = f.Group.AppearanceGroup.Options.UseFont ? f.Group.AppearanceGroup.Font : Font;
            var color = f.Group.AppearanceGroup.Options.UseForeColor ? f.Group.AppearanceGroup.ForeColor : ForeColor;
            int right = header.Right;
            if (f.Group.ExpandButtonVisible)
            {
                var sign = new Rectangle(right - 20, header.Y, 18, header.Height);
                // The expand/collapse button is drawn as a text arrow that flips Expanded when
                // clicked, not as a skinned button.
                TextRenderer.DrawText(g, f.Group.Expanded ? "▲" : "▼", Font, sign, color, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                hotSpots.Add(new HotSpot { Group = f.Group, Bounds = sign, Expand = true });
                right = sign.X;
            }
            var lcg = f.Group as LayoutControlGroup;
            int textWidth = TextRenderer.MeasureText(f.Group.DisplayText, font).Width + 8;
            int x = f.Group.HeaderButtonsLocation == GroupElementLocation.AfterText ? header.X + 6 + textWidth : right;
            if (lcg != null)
            {
                var buttons = new List<IBaseButton>();
                foreach (IBaseButton b in lcg.CustomHeaderButtons) if (b.Properties.Visible) buttons.Add(b);
                if (f.Group.HeaderButtonsLocation != GroupElementLocation.AfterText) buttons.Reverse();
                foreach (var b in buttons)
                {
                    string caption = string.IsNullOrEmpty(b.Properties.Caption) ? "□" : b.Properties.Caption;
                    int w = TextRenderer.MeasureText(caption, Font).Width + 10;
                    var br = f.Group.HeaderButtonsLocation == GroupElementLocation.AfterText ? new Rectangle(x, header.Y + 2, w, header.Height - 4) : new Rectangle(x - w - 2, header.Y + 2, w, header.Height - 4);
                    x = f.Group.HeaderButtonsLocation == GroupElementLocation.AfterText ? br.Right + 2 : br.X;
                    // Custom header buttons are drawn as standard WinForms push buttons. Only
                    // their Caption, Visible and Enabled properties are read; an empty caption
                    // shows a square glyph.
                    ButtonRenderer.DrawButton(g, br, caption, Font, false, b.Properties.Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Normal : System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
                    hotSpots.Add(new HotSpot { Group = f.Group, Button = b, Bounds = br });
                }
            }
            TextRenderer.DrawText(g, f.Group.DisplayText, font, new Rectangle(header.X + 6, header.Y, Math.Max(0, header.Width - 6), header.Height), color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
        }

        private void PaintTabs(Graphics g, TabbedControlGroup tabbed, Rectangle r)
        {
            int x = r.X + 2;
            for (int i = 0; i < tabbed.TabPages.Count; i++)
            {
                var page = tabbed.TabPages[i];
                if (!IsShown(page)) continue;
                int w = TextRenderer.MeasureText(page.DisplayText, Font).Width + 16;
                var tab = new Rectangle(x, r.Y + 2, w, HeaderHeight);
                bool selected = i == tabbed.SelectedTabPageIndex;
                // From a page's tab appearance, only the header back colour is honoured; otherwise
                // the selected tab is white and the others are a fixed grey-blue.
                var back = page.AppearanceTabPage.Header.Options.UseBackColor ? page.AppearanceTabPage.Header.BackColor : selected ? Color.White : Color.FromArgb(225, 229, 236);
                using (var b = new SolidBrush(back)) g.FillRectangle(b, tab);
                using (var pen = new Pen(Color.FromArgb(170, 176, 188))) g.DrawRectangle(pen, tab);
                TextRenderer.DrawText(g, page.DisplayText, selected ? new Font(Font, FontStyle.Bold) : Font, tab, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                hotSpots.Add(new HotSpot { Group = tabbed, Bounds = tab, TabIndex = i });
                x += w + 1;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (var h in hotSpots.ToArray())
            {
                if (!h.Bounds.Contains(p)) continue;
                if (h.TabIndex >= 0) { ((TabbedControlGroup)h.Group).SelectedTabPageIndex = h.TabIndex; return; }
                if (h.Expand) { h.Group.Expanded = !h.Group.Expanded; return; }
                if (h.Button != null) { if (h.Button.Properties.Enabled) ((LayoutControlGroup)h.Group).RaiseCustomButtonClick(h.Button); return; }
                if (h.Item != null) { h.Item.RaiseMouseDown(e); return; }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            string tip = null;
            foreach (var c in captions)
                if (c.Bounds.Contains(p) && !string.IsNullOrEmpty(c.Item.OptionsToolTip.ToolTip))
                {
                    // With AllowHtmlString on, the tags are stripped and the bare text is shown,
                    // where DevExpress would render the HTML formatting.
                    tip = c.Item.OptionsToolTip.AllowHtmlString == DefaultBoolean.True ? System.Text.RegularExpressions.Regex.Replace(c.Item.OptionsToolTip.ToolTip, "<[^>]*>", "") : c.Item.OptionsToolTip.ToolTip;
                    toolTip.ToolTipTitle = c.Item.OptionsToolTip.ToolTipTitle ?? "";
                    break;
                }
            if (tip == shownTip) return;
            shownTip = tip;
            // A plain WinForms ToolTip shows the title and text for a hovered caption only.
            // Hovering a control or a group header shows no tip here.
            toolTip.SetToolTip(this, tip);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Item coordinates are the designer's; the form's auto-scaling scales the controls, so it scales them too.</summary>
        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
            scale = new SizeF(scale.Width * factor.Width, scale.Height * factor.Height);
            Relayout();
        }

        private int PxX(int x) { return (int)Math.Round(x * scale.Width); }
        private int PxY(int y) { return (int)Math.Round(y * scale.Height); }
        private Rectangle Px(Rectangle r) { return Rectangle.FromLTRB(PxX(r.Left), PxY(r.Top), PxX(r.Right), PxY(r.Bottom)); }

        private class PlacedControl { public Rectangle Base, Last; public int Dx, Dy, AppliedDx, AppliedDy; }
        private class Caption { public BaseLayoutItem Item; public Rectangle Bounds; }
        private class GroupFrame { public LayoutGroup Group; public Rectangle Bounds; public int Header; }
        private class HotSpot { public BaseLayoutItem Item; public LayoutGroup Group; public IBaseButton Button; public Rectangle Bounds; public bool Expand; public int TabIndex = -1; }
    }
}
