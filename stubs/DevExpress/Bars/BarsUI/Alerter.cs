// Stand-in for DevExpress XtraBars.Alerter written for this project (not the vendor's code): small top-most notice windows at a
// screen corner that close by themselves, with click and button events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical, MoveHorizontal, MoveVertical }

    /// <summary>What one notice shows.</summary>
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }

        public string Caption { get; set; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>A button in the top bar of the notices.</summary>
    public class AlertButton
    {
        public AlertButton() { }
        public AlertButton(Image image) { Image = image; }

        public Image Image { get; set; }
        public string Hint { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        internal AlertButtonCollection Collection { get; set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
    }

    public class AlertButtonCollection : Collection<AlertButton>
    {
        protected override void InsertItem(int index, AlertButton item) { base.InsertItem(index, item); item.Collection = this; }
    }

    public class AlertClickEventArgs : EventArgs
    {
        public AlertClickEventArgs(AlertInfo info, AlertForm form) { Info = info; AlertForm = form; }
        public AlertInfo Info { get; private set; }
        public AlertForm AlertForm { get; private set; }
    }

    public class AlertButtonClickEventArgs : AlertClickEventArgs
    {
        public AlertButtonClickEventArgs(AlertButton button, AlertInfo info, AlertForm form) : base(info, form) { Button = button; }
        public AlertButton Button { get; private set; }
        public string ButtonName { get { return Button.Name; } }
    }

    public class AlertFormEventArgs : EventArgs
    {
        public AlertFormEventArgs(AlertForm form) { AlertForm = form; Location = form.Location; }
        public AlertForm AlertForm { get; private set; }
        /// <summary>Where the notice will be shown; a BeforeFormShow handler may move it.</summary>
        public Point Location { get; set; }
    }

    public delegate void AlertClickEventHandler(object sender, AlertClickEventArgs e);
    public delegate void AlertButtonClickEventHandler(object sender, AlertButtonClickEventArgs e);
    public delegate void AlertFormEventHandler(object sender, AlertFormEventArgs e);

    /// <summary>Shows notices: each Show opens an AlertForm at FormLocation, stacked over the ones still open, closed after AutoFormDelay ms.</summary>
    public class AlertControl : Component
    {
        public AlertControl() { Buttons = new AlertButtonCollection(); AlertFormList = new List<AlertForm>(); }
        public AlertControl(IContainer container) : this() { if (container != null) container.Add(this); }

        public bool AllowHtmlText { get; set; }
        public int AutoFormDelay { get; set; } = 7000;
        public bool AutoHeight { get; set; }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        /// <summary>
        /// This is stored but never read. Notices here appear at once, where the real control fades
        /// or slides them in.
        /// </summary>
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public AlertButtonCollection Buttons { get; private set; }
        public List<AlertForm> AlertFormList { get; private set; }

        public event AlertClickEventHandler AlertClick;
        public event AlertButtonClickEventHandler ButtonClick;
        public event AlertFormEventHandler BeforeFormShow;
        public event AlertFormEventHandler FormClosing;

        public void Show(Form owner, string caption, string text) { Show(owner, new AlertInfo(caption, text)); }
        public void Show(Form owner, string caption, string text, Image image) { Show(owner, new AlertInfo(caption, text, image)); }

        public void Show(Form owner, AlertInfo info)
        {
            var form = new AlertForm(this, info);
            var area = (owner != null ? Screen.FromControl(owner) : Screen.PrimaryScreen).WorkingArea;
            int stack = 0;
            foreach (var f in AllOpen) stack += f.Height + 4;
            int x = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.BottomLeft ? area.Left + 4 : area.Right - form.Width - 4;
            int y = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight ? area.Top + 4 + stack : area.Bottom - form.Height - 4 - stack;
            form.Location = new Point(x, y);
            var args = new AlertFormEventArgs(form);
            BeforeFormShow?.Invoke(this, args);
            form.Location = args.Location;
            AlertFormList.Add(form);
            AllOpen.Add(form);
            form.Show();
        }

        /// <summary>Notices of every AlertControl still on screen, so new ones stack above them.</summary>
        private static readonly List<AlertForm> AllOpen = new List<AlertForm>();

        internal void OnClosed(AlertForm form)
        {
            FormClosing?.Invoke(this, new AlertFormEventArgs(form));
            AlertFormList.Remove(form);
            AllOpen.Remove(form);
        }

        internal void OnAlertClick(AlertForm form) { AlertClick?.Invoke(this, new AlertClickEventArgs(form.AlertInfo, form)); }
        internal void OnButtonClick(AlertForm form, AlertButton b) { ButtonClick?.Invoke(this, new AlertButtonClickEventArgs(b, form.AlertInfo, form)); }
    }

    /// <summary>One notice window: caption, image and text (the simple tags b, color, size and br are drawn), buttons and a close box.</summary>
    public class AlertForm : Form
    {
        private readonly AlertControl owner;
        private readonly Timer timer = new Timer();
        private readonly List<Run> runs;
        private readonly List<KeyValuePair<Rectangle, AlertButton>> buttons = new List<KeyValuePair<Rectangle, AlertButton>>();
        private Rectangle closeBox;

        internal AlertForm(AlertControl owner, AlertInfo info)
        {
            this.owner = owner;
            AlertInfo = info;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.FromArgb(245, 248, 252);
            DoubleBuffered = true;
            runs = Parse(info.Text ?? "", owner.AllowHtmlText);
            Size = new Size(300, 100);
            if (owner.AutoHeight) Height = Math.Max(100, Measure() + 40);
            timer.Interval = Math.Max(1, owner.AutoFormDelay);
            // The form stays open while the cursor is over it when a tick comes, then closes on
            // the next tick that finds the cursor outside. With the default of 7000 ms, a notice
            // under the pointer lives on in 7-second steps.
            timer.Tick += (s, e) => { if (!Bounds.Contains(Cursor.Position)) Close(); };
        }

        public AlertInfo AlertInfo { get; private set; }

        protected override bool ShowWithoutActivation { get { return true; } }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (owner.AutoFormDelay > 0) timer.Start();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            timer.Stop();
            owner.OnClosed(this);
            base.OnFormClosed(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (closeBox.Contains(e.Location)) { Close(); return; }
            foreach (var b in buttons) if (b.Key.Contains(e.Location)) { owner.OnButtonClick(this, b.Value); return; }
            owner.OnAlertClick(this);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            using (var pen = new Pen(Color.FromArgb(120, 140, 170))) g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            var captionRuns = Parse(AlertInfo.Caption ?? "", owner.AllowHtmlText);
            foreach (var r in captionRuns) r.Bold = true;
            Draw(g, captionRuns, new Rectangle(8, 6, Width - 70, 20));
            closeBox = new Rectangle(Width - 20, 4, 16, 16);
            TextRenderer.DrawText(g, "×", Font, closeBox, Color.DimGray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            buttons.Clear();
            int x = closeBox.X - 2;
            for (int i = owner.Buttons.Count - 1; i >= 0; i--)
            {
                var b = owner.Buttons[i];
                if (!b.Visible) continue;
                x -= 18;
                var r = new Rectangle(x, 4, 16, 16);
                if (b.Image != null) g.DrawImage(b.Image, r); else g.DrawRectangle(Pens.Gray, r);
                buttons.Add(new KeyValuePair<Rectangle, AlertButton>(r, b));
            }
            int left = 8;
            if (AlertInfo.Image != null) { g.DrawImage(AlertInfo.Image, new Rectangle(8, 30, 32, 32)); left = 48; }
            Draw(g, runs, new Rectangle(left, 28, Width - left - 8, Height - 34));
        }

        private class Run { public string Text; public bool Bold, Break; public Color Color = Color.Black; public float Size; }

        /// <summary>Splits text with the tags b, color=, size= and br into runs (tags are kept as text when HTML is off).</summary>
        private static List<Run> Parse(string text, bool html)
        {
            var list = new List<Run>();
            if (!html) { foreach (var line in text.Split('\n')) { list.Add(new Run { Text = line.TrimEnd('\r') }); list.Add(new Run { Text = "", Break = true }); } return list; }
            bool bold = false; var color = Color.Black; float size = 0;
            foreach (Match m in Regex.Matches(text, @"<(/?)(\w+)(?:=([^>]*))?>|[^<]+|<"))
            {
                if (!m.Groups[2].Success) { list.Add(new Run { Text = m.Value, Bold = bold, Color = color, Size = size }); continue; }
                bool close = m.Groups[1].Value == "/";
                // Only b, br, color and size take effect here. Other tags, such as i or u, match
                // the pattern but are dropped without effect, where DevExpress formatted text also
                // supports them.
                switch (m.Groups[2].Value.ToLowerInvariant())
                {
                    case "b": bold = !close && !bold; break;
                    case "br": list.Add(new Run { Text = "", Break = true }); break;
                    case "color": color = close ? Color.Black : ParseColor(m.Groups[3].Value); break;
                    case "size": size = close ? 0 : (float.TryParse(m.Groups[3].Value, out size) ? size : 0); break;
                }
            }
            return list;
        }

        private static Color ParseColor(string s)
        {
            var c = Color.FromName(s.Trim());
            if (c.IsKnownColor) return c;
            try { return ColorTranslator.FromHtml(s.Trim()); } catch (Exception) { return Color.Black; }
        }

        private int Measure()
        {
            using (var g = CreateGraphics()) return Draw(g, runs, new Rectangle(48, 0, Width - 56, 10000), false);
        }

        private int Draw(Graphics g, List<Run> list, Rectangle r, bool paint = true)
        {
            int x = r.X, y = r.Y, line = Font.Height;
            foreach (var run in list)
            {
                if (run.Break) { x = r.X; y += line; line = Font.Height; continue; }
                using (var font = new Font(Font.FontFamily, run.Size > 0 ? run.Size * 0.75f : Font.Size, run.Bold ? FontStyle.Bold : FontStyle.Regular))
                {
                    foreach (var word in Regex.Split(run.Text, @"(?<=\s)"))
                    {
                        if (word.Length == 0) continue;
                        var size = TextRenderer.MeasureText(g, word, font, Size.Empty, TextFormatFlags.NoPadding);
                        if (x + size.Width > r.Right && x > r.X) { x = r.X; y += line; line = font.Height; }
                        if (paint) TextRenderer.DrawText(g, word, font, new Point(x, y), run.Color, TextFormatFlags.NoPadding);
                        x += size.Width; line = Math.Max(line, size.Height);
                    }
                }
            }
            return y + line - r.Y;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
