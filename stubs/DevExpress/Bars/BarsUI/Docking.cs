// Stand-in for DevExpress XtraBars.Docking written for this project (not the vendor's code): dock panels docked at a side of
// their form, or kept in an auto-hide strip that slides the panel out on a click.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// Dock panels place themselves through their Dock and Visibility setters, because the manager
    /// does nothing at init. An AutoHide panel is hidden and listed as a tab in the
    /// AutoHideContainer that holds it or that its Strip points to. A click on that tab moves the
    /// panel onto the container's parent, beside the strip, at its OriginalSize (200 pixels where
    /// that is unset), and a second click hides it again.
    /// </summary>
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    /// <summary>
    /// The Allow and ShowCloseButton options are never read: the caption bar draws no buttons and
    /// panels cannot be dragged, while DevExpress shows a close button and limits docking by these
    /// flags.
    /// </summary>
    public class DockPanelOptions
    {
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public class AutoHideContainerCollection : Collection<AutoHideContainer>
    {
        public void AddRange(AutoHideContainer[] containers) { foreach (var c in containers) Add(c); }
    }

    public class StringList : Collection<string>
    {
        public void AddRange(string[] items) { foreach (var s in items) Add(s); }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { AutoHideContainers = new AutoHideContainerCollection(); TopZIndexControls = new StringList(); }
        public DockManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public ContainerControl Form { get; set; }
        public AutoHideContainerCollection AutoHideContainers { get; private set; }
        public StringList TopZIndexControls { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption bar, docked at a side of its form (or shown from an auto-hide strip).</summary>
    public class DockPanel : Panel
    {
        private const int CaptionHeight = 20;
        private DockingStyle dock = DockingStyle.Left;
        private DockVisibility visibility = DockVisibility.Visible;
        private bool shown = true;

        public DockPanel()
        {
            Options = new DockPanelOptions();
            Padding = new System.Windows.Forms.Padding(2, CaptionHeight + 2, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Guid ID { get; set; }
        public DockPanelOptions Options { get; private set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int SavedIndex { get; set; }
        public DefaultBoolean AllowCustomHeaderButtonsGlyphSkinning { get; set; }

        public new DockingStyle Dock
        {
            get { return dock; }
            set
            {
                dock = value;
                if (visibility == DockVisibility.AutoHide) return;
                switch (value)
                {
                    case DockingStyle.Top: base.Dock = DockStyle.Top; break;
                    case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
                    case DockingStyle.Left: base.Dock = DockStyle.Left; break;
                    case DockingStyle.Right: base.Dock = DockStyle.Right; break;
                    case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
                    // Float only undocks the panel inside its current parent and makes no floating
                    // window, unlike DevExpress, which shows a floating panel in a form of its
                    // own.
                    default: base.Dock = DockStyle.None; break;
                }
            }
        }

        /// <summary>AutoHide keeps the panel folded into its auto-hide strip until the strip is clicked.</summary>
        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                if (value == DockVisibility.AutoHide) { base.Dock = DockStyle.None; base.Visible = false; }
                else { Dock = dock; base.Visible = value == DockVisibility.Visible && shown; }
                if (Parent is AutoHideContainer) Parent.Invalidate();
            }
        }

        /// <summary>False takes the panel (and its auto-hide tab) off the form.</summary>
        public new bool Visible
        {
            get { return shown; }
            set
            {
                shown = value;
                var strip = Parent as AutoHideContainer ?? Strip;
                if (visibility != DockVisibility.AutoHide) base.Visible = value;
                else if (!value) base.Visible = false;
                if (strip != null) strip.UpdateShown();
            }
        }

        internal AutoHideContainer Strip { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var r = new Rectangle(0, 0, Width, CaptionHeight);
            using (var b = new SolidBrush(Color.FromArgb(220, 226, 236))) e.Graphics.FillRectangle(b, r);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(6, 0, Width - 6, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            using (var pen = new Pen(Color.FromArgb(170, 176, 188))) e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>The client area of a dock panel.</summary>
    public class ControlContainer : Panel
    {
    }

    /// <summary>A narrow strip at a form's side listing its auto-hidden panels; a click slides a panel out over the form, another folds it.</summary>
    public class AutoHideContainer : Panel
    {
        private readonly List<KeyValuePair<Rectangle, DockPanel>> tabs = new List<KeyValuePair<Rectangle, DockPanel>>();

        public AutoHideContainer() { SetStyle(ControlStyles.ResizeRedraw, true); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var p = e.Control as DockPanel;
            if (p != null) { p.Strip = this; if (p.Visibility == DockVisibility.AutoHide) e.Control.Hide(); }
        }

        internal void UpdateShown()
        {
            bool any = false;
            foreach (var p in Panels()) any |= p.Visible;
            base.Visible = any;
            Invalidate();
        }

        private IEnumerable<DockPanel> Panels()
        {
            foreach (Control c in Controls) if (c is DockPanel) yield return (DockPanel)c;
            if (Parent != null) foreach (Control c in Parent.Controls) { var p = c as DockPanel; if (p != null && p.Strip == this) yield return p; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            tabs.Clear();
            int y = 4;
            bool vertical = Dock == DockStyle.Left || Dock == DockStyle.Right;
            foreach (var p in Panels())
            {
                if (!p.Visible) continue;
                var size = TextRenderer.MeasureText(p.Text ?? "", Font);
                var r = vertical ? new Rectangle(1, y, Width - 2, size.Width + 12) : new Rectangle(y, 1, size.Width + 12, Height - 2);
                e.Graphics.DrawRectangle(Pens.Gray, r);
                if (vertical)
                {
                    var state = e.Graphics.Save();
                    e.Graphics.TranslateTransform(r.Right - 2, r.Y + 6);
                    e.Graphics.RotateTransform(90);
                    TextRenderer.DrawText(e.Graphics, p.Text ?? "", Font, Point.Empty, ForeColor);
                    e.Graphics.Restore(state);
                }
                else TextRenderer.DrawText(e.Graphics, p.Text ?? "", Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                tabs.Add(new KeyValuePair<Rectangle, DockPanel>(r, p));
                y += (vertical ? r.Height : r.Width) + 4;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (var t in tabs) if (t.Key.Contains(e.Location)) { Toggle(t.Value); return; }
        }

        /// <summary>Shows the panel over the form beside the strip, at its original size, or folds it back.</summary>
        private void Toggle(DockPanel p)
        {
            var host = Parent;
            if (host == null) return;
            if (p.Parent == host && ((Control)p).Visible) { ((Control)p).Visible = false; return; }
            if (p.Parent != host) host.Controls.Add(p);
            int w = p.OriginalSize.Width > 0 ? p.OriginalSize.Width : 200, h = p.OriginalSize.Height > 0 ? p.OriginalSize.Height : 200;
            switch (Dock)
            {
                case DockStyle.Left: p.Bounds = new Rectangle(Right, Top, w, Height); break;
                case DockStyle.Top: p.Bounds = new Rectangle(Left, Bottom, Width, h); break;
                case DockStyle.Bottom: p.Bounds = new Rectangle(Left, Top - h, Width, h); break;
                default: p.Bounds = new Rectangle(Left - w, Top, w, Height); break;
            }
            ((Control)p).Visible = true;
            p.BringToFront();
        }
    }
}
