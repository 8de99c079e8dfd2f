// Stand-in for DevExpress Utils (not the vendor's code): tool tips on a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>
    /// Hints go through one WinForms ToolTip that the controller owns and disposes. A hint for a
    /// control appears just below it, or above it for the Top locations. A hint without a control
    /// appears 12 and 16 pixels off the pointer on the active form.
    /// </summary>
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipIconSize { Small, Large }
    public enum ToolTipLocation { Default, BottomLeft, BottomRight, BottomCenter, TopLeft, TopRight, TopCenter, LeftTop, LeftBottom, LeftCenter, RightTop, RightBottom, RightCenter }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    /// <summary>Shows hints for controls and on demand.</summary>
    public class ToolTipController : Component
    {
        private readonly System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip();

        public ToolTipController() { Appearance = new AppearanceObject(); AutoPopDelay = 5000; }
        public ToolTipController(IContainer container) : this() { container?.Add(this); }

        public AppearanceObject Appearance { get; private set; }
        public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = value; } }
        public bool AllowHtmlText { get; set; }

        public void SetToolTip(Control c, string text) { toolTip.SetToolTip(c, text ?? ""); }

        public ToolTipControllerShowEventArgs CreateShowArgs() { return new ToolTipControllerShowEventArgs(); }

        /// <summary>Shows the hint at the mouse pointer over the active form.</summary>
        public void ShowHint(ToolTipControllerShowEventArgs args)
        {
            // Only Title and ToolTip are read, so icon, type, beak and rounding settings change
            // nothing here, whereas DevExpress draws them.
            if (args != null) Show(args.Title, args.ToolTip, null, ToolTipLocation.Default);
        }

        public void ShowHint(string text) { Show(null, text, null, ToolTipLocation.Default); }
        public void ShowHint(string text, Control control, ToolTipLocation location) { Show(null, text, control, location); }

        private void Show(string title, string text, Control control, ToolTipLocation location)
        {
            Control target = control ?? Form.ActiveForm;
            if (target == null) return;
            toolTip.ToolTipTitle = title ?? "";
            Point p;
            if (control != null)
                p = location == ToolTipLocation.TopLeft || location == ToolTipLocation.TopRight || location == ToolTipLocation.TopCenter
                    ? new Point(0, -2 * control.Font.Height - 8) : new Point(0, control.Height);
            else
                p = target.PointToClient(Cursor.Position) + new Size(12, 16);
            toolTip.Show(text ?? "", target, p, AutoPopDelay);
        }

        public void HideHint()
        {
            foreach (Form f in Application.OpenForms) toolTip.Hide(f);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public int RoundRadius { get; set; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public Font Font { get; set; }
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : ToolTipItem { }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Contents { get; } = new ToolTipItem();
        public bool ShowFooterSeparator { get; set; }
    }

    /// <summary>A tool tip made of items; shown as their text, one per line.</summary>
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        public void Setup(SuperToolTipSetupArgs args)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(args.Contents.Text)) Items.Add(args.Contents);
        }

        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var i in Items) lines.Add(i.Text);
            return string.Join(Environment.NewLine, lines.ToArray());
        }
    }
}
