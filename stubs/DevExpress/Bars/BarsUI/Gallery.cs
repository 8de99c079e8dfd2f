// Stand-in for DevExpress XtraBars.Ribbon gallery written for this project (not the vendor's code): a control that draws the
// images of its groups' items as thumbnails, checks them on click, raises ItemClick and shows context buttons over them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ShowScrollBar { Auto, Show, Hide, Hover }
    public enum GalleryItemAlignment { Near, Center, Far, Stretch, Middle, Bottom }
    public enum GalleryScrollMode { None, Smooth, Pixel, ItemHeight }
    public enum ItemCheckMode { None, SingleCheck, Multiple, SingleRadio, SingleCheckInGroup, SingleRadioInGroup }

    /// <summary>Some designer files name the size mode in this namespace; these are the same values as Ribbon.GallerySizeMode.</summary>
    public static class GallerySizeMode
    {
        public const Ribbon.GallerySizeMode None = Ribbon.GallerySizeMode.None;
        public const Ribbon.GallerySizeMode Vertical = Ribbon.GallerySizeMode.Vertical;
        public const Ribbon.GallerySizeMode Both = Ribbon.GallerySizeMode.Both;
    }

    /// <summary>The items and display options of a GalleryControl.</summary>
    public class GalleryControlGallery
    {
        private ShowScrollBar showScrollBar;

        public GalleryControlGallery()
        {
            Groups = new GalleryItemGroupCollection(this);
            ContextButtons = new ContextItemCollection();
            ImageSize = new Size(64, 64);
            AutoFitColumns = true;
            ItemCheckMode = ItemCheckMode.None;
        }

        internal GalleryControl Control { get; set; }
        public GalleryItemGroupCollection Groups { get; private set; }
        public ContextItemCollection ContextButtons { get; private set; }
        public Size ImageSize { get; set; }
        public Size ItemSize { get; set; }
        public int ColumnCount { get; set; }
        public bool AutoFitColumns { get; set; }
        public Ribbon.GallerySizeMode AutoSize { get; set; }
        /// <summary>
        /// ContentHorzAlignment, FirstItemVertAlignment and LastItemVertAlignment are only stored
        /// in this stub; Arrange always packs items from the top-left corner with a fixed gap,
        /// whereas DevExpress moves the item block as these properties say.
        /// </summary>
        public HorzAlignment ContentHorzAlignment { get; set; }
        public GalleryItemAlignment FirstItemVertAlignment { get; set; }
        public GalleryItemAlignment LastItemVertAlignment { get; set; }
        public ImageLayoutMode ItemImageLayout { get; set; }
        public ItemCheckMode ItemCheckMode { get; set; }
        public Orientation Orientation { get; set; }
        public GalleryScrollMode ScrollMode { get; set; }
        public bool ShowGroupCaption { get; set; } = true;

        public ShowScrollBar ShowScrollBar
        {
            get { return showScrollBar; }
            set { showScrollBar = value; Changed(); }
        }

        public event GalleryItemClickEventHandler ItemClick;
        public event ContextItemClickEventHandler ContextButtonClick;

        internal void Changed() { if (Control != null) Control.RefreshItems(); }

        /// <summary>Checks the item as ItemCheckMode says and raises ItemClick.</summary>
        internal void OnItemClick(GalleryItem item)
        {
            switch (ItemCheckMode)
            {
                case ItemCheckMode.Multiple: item.Checked = !item.Checked; break;
                case ItemCheckMode.None: break;
                default:
                    bool was = item.Checked;
                    // The clicked item's group is not considered: every other item in every group
                    // is unchecked, even in SingleCheckInGroup and SingleRadioInGroup modes,
                    // whereas DevExpress unchecks only the items of the clicked item's own group
                    // in those two modes.
                    foreach (var g in Groups) foreach (var i in g.Items) if (i != item) i.Checked = false;
                    item.Checked = ItemCheckMode == ItemCheckMode.SingleRadio || ItemCheckMode == ItemCheckMode.SingleRadioInGroup || !was;
                    break;
            }
            ItemClick?.Invoke(this, new GalleryItemClickEventArgs(item, this));
        }

        internal void OnContextButtonClick(ContextButton button, GalleryItem item)
        {
            ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(button, item));
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public enum GallerySizeMode { None, Vertical, Both }

    public class GalleryItem
    {
        private bool isChecked, visible = true;
        private Image image;

        public GalleryItem() { }
        public GalleryItem(Image image, string caption, string description) { this.image = image; Caption = caption; Description = description; }

        public string Caption { get; set; }
        public string Description { get; set; }
        public string Hint { get; set; }
        public object Tag { get; set; }
        public object Value { get; set; }
        internal GalleryItemGroup Group { get; set; }

        public Image Image { get { return image; } set { image = value; Changed(); } }
        public bool Checked { get { return isChecked; } set { isChecked = value; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        private void Changed() { if (Group != null) Group.Changed(); }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        private readonly GalleryItemGroup group;
        internal GalleryItemCollection(GalleryItemGroup group) { this.group = group; }

        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GalleryItem item) { base.InsertItem(index, item); item.Group = group; group.Changed(); }
        protected override void SetItem(int index, GalleryItem item) { base.SetItem(index, item); item.Group = group; group.Changed(); }
        protected override void RemoveItem(int index) { this[index].Group = null; base.RemoveItem(index); group.Changed(); }
        protected override void ClearItems() { foreach (var i in this) i.Group = null; base.ClearItems(); group.Changed(); }
    }

    public class GalleryItemGroup
    {
        public GalleryItemGroup() { Items = new GalleryItemCollection(this); }

        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public GalleryItemCollection Items { get; private set; }
        internal GalleryControlGallery Gallery { get; set; }

        internal void Changed() { if (Gallery != null) Gallery.Changed(); }
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        private readonly GalleryControlGallery gallery;
        internal GalleryItemGroupCollection(GalleryControlGallery gallery) { this.gallery = gallery; }

        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, GalleryItemGroup item) { base.InsertItem(index, item); item.Gallery = gallery; gallery.Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); gallery.Changed(); }
        protected override void ClearItems() { base.ClearItems(); gallery.Changed(); }
    }

    public class GalleryItemClickEventArgs : EventArgs
    {
        public GalleryItemClickEventArgs(GalleryItem item, GalleryControlGallery gallery) { Item = item; Gallery = gallery; }
        public GalleryItem Item { get; private set; }
        public GalleryControlGallery Gallery { get; private set; }
    }

    public delegate void GalleryItemClickEventHandler(object sender, GalleryItemClickEventArgs e);

    /// <summary>A scrolling panel of thumbnails; the drawing is done by its GalleryControlClient.</summary>
    public class GalleryControl : Panel, ISupportInitialize
    {
        private GalleryControlClient client;

        public GalleryControl()
        {
            Gallery = new GalleryControlGallery { Control = this };
            AutoScroll = true;
            BackColor = Color.White;
        }

        public GalleryControlGallery Gallery { get; private set; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }
        public IStyleController StyleController { get; set; }
        public new DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { RefreshItems(); }

        internal GalleryControlClient Client { get { return client; } set { client = value; } }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var c = e.Control as GalleryControlClient;
            if (c != null) client = c;
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); RefreshItems(); }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (client == null) { var c = new GalleryControlClient(); Controls.Add(c); c.GalleryControl = this; }
            RefreshItems();
        }

        internal void RefreshItems()
        {
            if (client != null && Gallery != null && !IsDisposed) client.Arrange();
        }

        internal void RaiseClick(EventArgs e) { OnClick(e); }
        internal void RaiseDrag(DragEventArgs e, int kind) { if (kind == 0) OnDragEnter(e); else if (kind == 1) OnDragOver(e); else OnDragDrop(e); }
    }

    /// <summary>Draws a GalleryControl's items and takes the clicks on them.</summary>
    public class GalleryControlClient : Control
    {
        private const int Gap = 4;
        private readonly List<KeyValuePair<Rectangle, GalleryItem>> cells = new List<KeyValuePair<Rectangle, GalleryItem>>();
        private GalleryControl owner;
        private GalleryItem hot;

        public GalleryControlClient()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public GalleryControl GalleryControl
        {
            get { return owner; }
            set { owner = value; if (value != null) value.Client = this; }
        }

        private GalleryControlGallery Gallery { get { return owner != null ? owner.Gallery : null; } }

        private Size CellSize
        {
            get { var g = Gallery; return g.ItemSize.IsEmpty ? new Size(g.ImageSize.Width + 8, g.ImageSize.Height + 8) : g.ItemSize; }
        }

        /// <summary>Lays the visible items out in rows (or, horizontally, in ColumnCount rows going right) and sizes itself to them.</summary>
        internal void Arrange()
        {
            cells.Clear();
            var g = Gallery;
            if (owner == null || g == null) return;
            var cell = CellSize;
            var view = owner.ClientSize;
            bool horizontal = g.Orientation == Orientation.Horizontal;
            int across = horizontal ? Math.Max(1, g.ColumnCount) : (g.AutoFitColumns || g.ColumnCount <= 0 ? Math.Max(1, (view.Width - Gap) / (cell.Width + Gap)) : g.ColumnCount);
            int n = 0;
            foreach (var group in g.Groups)
            {
                if (!group.Visible) continue;
                foreach (var item in group.Items)
                {
                    if (!item.Visible) continue;
                    int major = n / across, minor = n % across;
                    var r = horizontal
                        ? new Rectangle(Gap + major * (cell.Width + Gap), Gap + minor * (cell.Height + Gap), cell.Width, cell.Height)
                        : new Rectangle(Gap + minor * (cell.Width + Gap), Gap + major * (cell.Height + Gap), cell.Width, cell.Height);
                    cells.Add(new KeyValuePair<Rectangle, GalleryItem>(r, item));
                    n++;
                }
            }
            int lines = (n + across - 1) / across;
            var size = horizontal
                ? new Size(Math.Max(view.Width, Gap + lines * (cell.Width + Gap)), view.Height)
                : new Size(view.Width, Math.Max(view.Height, Gap + lines * (cell.Height + Gap)));
            // Only Hide turns scrolling off in this stub; Hover behaves like Show and Auto here,
            // whereas DevExpress shows the scroll bar only while the mouse is over the gallery
            // when ShowScrollBar is Hover.
            owner.AutoScroll = g.ShowScrollBar != ShowScrollBar.Hide;
            if (!owner.AutoScroll) size = view;
            Bounds = new Rectangle(owner.AutoScrollPosition, size);
            AllowDrop = owner.AllowDrop;
            Invalidate();
        }

        private Rectangle ContextBounds(Rectangle cell, int index)
        {
            return new Rectangle(cell.Right - 18 * (index + 1), cell.Y + 2, 16, 16);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = Gallery;
            if (g == null) return;
            foreach (var c in cells)
            {
                var r = c.Key; var item = c.Value;
                if (item.Checked) using (var b = new SolidBrush(Color.FromArgb(204, 228, 247))) e.Graphics.FillRectangle(b, r);
                else if (item == hot) using (var b = new SolidBrush(Color.FromArgb(229, 243, 251))) e.Graphics.FillRectangle(b, r);
                int captionHeight = string.IsNullOrEmpty(item.Caption) ? 0 : Font.Height;
                var box = new Rectangle(r.X + 4, r.Y + 4, r.Width - 8, r.Height - 8 - captionHeight);
                if (item.Image != null && box.Width > 0 && box.Height > 0)
                {
                    var img = item.Image;
                    // Every ItemImageLayout value except Stretch is drawn scaled to fit inside the
                    // box and centred, as DevExpress does for ZoomInside; DevExpress places or
                    // crops the image differently for its other modes, such as TopLeft or Squeeze.
                    var fit = g.ItemImageLayout == ImageLayoutMode.Stretch ? box : Fit(img.Size, box);
                    e.Graphics.DrawImage(img, fit);
                }
                if (captionHeight > 0)
                    TextRenderer.DrawText(e.Graphics, item.Caption, Font, new Rectangle(r.X, r.Bottom - captionHeight - 2, r.Width, captionHeight), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.EndEllipsis);
                if (item.Checked) using (var pen = new Pen(Color.FromArgb(51, 153, 255))) e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                for (int i = 0; i < g.ContextButtons.Count; i++)
                {
                    var cb = g.ContextButtons[i];
                    if (!cb.Visible || (item != hot && cb.Visibility != ContextItemVisibility.Visible)) continue;
                    var br = ContextBounds(r, i);
                    if (cb.Glyph != null) e.Graphics.DrawImage(cb.Glyph, br);
                    else TextRenderer.DrawText(e.Graphics, string.IsNullOrEmpty(cb.Caption) ? "×" : cb.Caption, Font, br, Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                }
            }
        }

        private static Rectangle Fit(Size image, Rectangle box)
        {
            if (image.Width <= 0 || image.Height <= 0) return box;
            double scale = Math.Min((double)box.Width / image.Width, (double)box.Height / image.Height);
            int w = (int)(image.Width * scale), h = (int)(image.Height * scale);
            return new Rectangle(box.X + (box.Width - w) / 2, box.Y + (box.Height - h) / 2, w, h);
        }

        private GalleryItem ItemAt(Point p, out Rectangle cell)
        {
            foreach (var c in cells) if (c.Key.Contains(p)) { cell = c.Key; return c.Value; }
            cell = Rectangle.Empty;
            return null;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Rectangle r;
            var item = ItemAt(e.Location, out r);
            if (item != hot) { hot = item; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); if (hot != null) { hot = null; Invalidate(); } }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Rectangle r;
            var item = ItemAt(e.Location, out r);
            var g = Gallery;
            if (item != null && g != null)
            {
                for (int i = 0; i < g.ContextButtons.Count; i++)
                    if (g.ContextButtons[i].Visible && ContextBounds(r, i).Contains(e.Location)) { g.OnContextButtonClick(g.ContextButtons[i], item); return; }
                g.OnItemClick(item);
            }
            if (owner != null) owner.RaiseClick(e);
        }

        protected override void OnDragEnter(DragEventArgs e) { base.OnDragEnter(e); if (owner != null) owner.RaiseDrag(e, 0); }
        protected override void OnDragOver(DragEventArgs e) { base.OnDragOver(e); if (owner != null) owner.RaiseDrag(e, 1); }
        protected override void OnDragDrop(DragEventArgs e) { base.OnDragDrop(e); if (owner != null) owner.RaiseDrag(e, 2); }
    }
}
