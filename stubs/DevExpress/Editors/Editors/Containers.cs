// Stand-in for DevExpress XtraEditors (not the vendor's code): buttons, labels, panels, group boxes, split containers and forms on their WinForms counterparts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }
    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum FormBorderEffect { Default, None, Shadow, Glow }

    /// <summary>A push button; Appearance colours and font are applied to it.</summary>
    public class SimpleButton : Button, BaseControl
    {
        private string toolTip;
        private ToolTipController toolTipController;
        private SuperToolTip superTip;

        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public new AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// This stub only stores StyleController and never applies it to the button. DevExpress
        /// applies the controller's appearance to the controls that use it.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; if (value != null) ToolTip = value.ToString(); } }
        /// <summary>
        /// This stub only stores ButtonStyle and never changes how the button is drawn. In
        /// DevExpress it sets the button's border style.
        /// </summary>
        public BorderStyles ButtonStyle { get; set; }

        public BaseControlViewInfo GetViewInfo() { return new BaseControlViewInfo { OwnerControl = this, Bounds = ClientRectangle }; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Mono's button leaves out a caption whose line is taller than the room inside its border (Chinese text on a
            // 22-pixel button); such a caption is drawn here, centred over the whole button
            if (Text.Length > 0 && Image == null && TextRenderer.MeasureText(Text, Font).Height > Height - 8)
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
        }
    }

    /// <summary>A push button that opens DropDownControl (a context menu or popup menu) below itself.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }

        public void ShowDropDown()
        {
            var menu = DropDownControl as ContextMenuStrip;
            if (menu != null) menu.Show(this, new Point(0, Height));
            var dx = DropDownControl as DevExpress.Utils.Menu.DXPopupMenu;
            if (dx != null) dx.ShowPopup(this, new Point(0, Height));
        }
    }

    /// <summary>A label; Appearance colours and font are applied; LineVisible draws a line through the free space.</summary>
    public class LabelControl : Label, BaseControl
    {
        private string toolTip;
        private ToolTipController toolTipController;
        private SuperToolTip superTip;
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); if (Appearance.Options.UseTextOptions) TextAlign = ToContentAlignment(Appearance.TextOptions); };
            LineColor = Color.Empty;
        }

        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; if (value != null) ToolTip = value.ToString(); } }
        public Color LineColor { get; set; }
        public bool LineVisible { get; set; }
        public LabelLineOrientation LineOrientation { get; set; }

        /// <summary>Vertical/None keep the size given; Horizontal/Default size the label to its text.</summary>
        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Vertical only turns AutoSize off here, so the label keeps the width and height it
            // was given. In DevExpress, Vertical keeps the width, wraps the text and grows the
            // height to fit it.
            set { autoSizeMode = value; base.AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }

        public BaseControlViewInfo GetViewInfo() { return new BaseControlViewInfo { OwnerControl = this, Bounds = ClientRectangle }; }

        private static ContentAlignment ToContentAlignment(TextOptions t)
        {
            int col = t.HAlignment == HorzAlignment.Center ? 1 : t.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = t.VAlignment == VertAlignment.Top ? 0 : t.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!LineVisible) return;
            using (var pen = new Pen(LineColor.IsEmpty ? SystemColors.ControlDark : LineColor))
            {
                if (LineOrientation == LabelLineOrientation.Vertical) e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else
                {
                    int x = string.IsNullOrEmpty(Text) ? 0 : TextRenderer.MeasureText(Text, Font).Width + 4;
                    if (x < Width) e.Graphics.DrawLine(pen, x, Height / 2, Width, Height / 2);
                }
            }
        }
    }

    /// <summary>A panel with an optional border; Appearance colours are applied.</summary>
    public class PanelControl : Panel, BaseControl, ISupportInitialize
    {
        private BorderStyles borderStyle = BorderStyles.Default;
        private string toolTip;
        private ToolTipController toolTipController;

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        public SuperToolTip SuperTip { get; set; }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : value == BorderStyles.Style3D ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public BaseControlViewInfo GetViewInfo() { return new BaseControlViewInfo { OwnerControl = this, Bounds = ClientRectangle }; }
    }

    /// <summary>A group box with a caption (ShowCaption) and optional header buttons (CustomHeaderButtons → CustomButtonClick).</summary>
    public class GroupControl : GroupBox, BaseControl, ISupportInitialize
    {
        private bool showCaption = true;
        private string caption = "";
        private string toolTip;
        private ToolTipController toolTipController;
        private readonly FlowLayoutPanel headerPanel;

        public GroupControl()
        {
            CustomHeaderButtons = new ButtonCollectionBase<IBaseButton>();
            CustomHeaderButtons.Changed += (s, e) => UpdateHeaderButtons();
            headerPanel = new FlowLayoutPanel { AutoSize = true, AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink, FlowDirection = FlowDirection.RightToLeft, Anchor = AnchorStyles.Top | AnchorStyles.Right, Padding = Padding.Empty, Margin = Padding.Empty, Visible = false };
            Controls.Add(headerPanel);
        }

        public event DevExpress.XtraBars.Docking2010.BaseButtonEventHandler CustomButtonClick;

        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        public SuperToolTip SuperTip { get; set; }
        public BorderStyles BorderStyle { get; set; }
        /// <summary>
        /// This stub only stores AllowHtmlText, so the caption shows any HTML tags as plain text.
        /// DevExpress formats the caption by those tags when this is set.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public object HtmlImages { get; set; }
        public bool AutoScroll { get; set; }
        public bool AlwaysScrollActiveControlIntoView { get; set; }
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public ButtonCollectionBase<IBaseButton> CustomHeaderButtons { get; private set; }

        public bool ShowCaption { get { return showCaption; } set { showCaption = value; base.Text = value ? caption : ""; } }

        public override string Text
        {
            get { return caption; }
            set { caption = value ?? ""; base.Text = showCaption ? caption : ""; }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public BaseControlViewInfo GetViewInfo() { return new BaseControlViewInfo { OwnerControl = this, Bounds = ClientRectangle }; }

        /// <summary>Shows the header buttons as small buttons at the top right.</summary>
        private void UpdateHeaderButtons()
        {
            foreach (Control c in headerPanel.Controls) c.Dispose();
            headerPanel.Controls.Clear();
            foreach (IBaseButton b in CustomHeaderButtons)
            {
                IBaseButton button = b;
                var btn = new Button { Text = b.Properties.Caption, Image = b.Properties.Image, AutoSize = true, Enabled = b.Properties.Enabled, Visible = b.Properties.Visible, Margin = new Padding(1), FlatStyle = FlatStyle.Flat };
                btn.Click += (s, e) => CustomButtonClick?.Invoke(this, new DevExpress.XtraBars.Docking2010.BaseButtonEventArgs(button));
                b.Properties.Changed += (s, e) => { btn.Enabled = button.Properties.Enabled; btn.Visible = button.Properties.Visible; btn.Text = button.Properties.Caption; };
                headerPanel.Controls.Add(btn);
            }
            headerPanel.Visible = CustomHeaderButtons.Count > 0;
            headerPanel.Location = new Point(Math.Max(0, Width - headerPanel.Width - 4), 0);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (headerPanel != null) headerPanel.Location = new Point(Math.Max(0, Width - headerPanel.Width - 4), 0);
        }
    }

    /// <summary>Two panels with a splitter; Horizontal=true puts them side by side.</summary>
    public class SplitContainerControl : SplitContainer, BaseControl, ISupportInitialize
    {
        private SplitFixedPanel fixedPanel;
        private string toolTip;
        private ToolTipController toolTipController;

        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        public SuperToolTip SuperTip { get; set; }
        public int SplitterPosition { get { return SplitterDistance; } set { if (value > 0) try { SplitterDistance = value; } catch (Exception) { } } }

        public new SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set { fixedPanel = value; base.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }

        public void BeginInit() { }
        public void EndInit() { }
        public BaseControlViewInfo GetViewInfo() { return new BaseControlViewInfo { OwnerControl = this, Bounds = ClientRectangle }; }
    }

    public class SplitterControl : Splitter
    {
    }

    /// <summary>A scrolling panel.</summary>
    public class XtraScrollableControl : Panel, BaseControl
    {
        public XtraScrollableControl() { AutoScroll = true; }
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public BaseControlViewInfo GetViewInfo() { return new BaseControlViewInfo { OwnerControl = this, Bounds = ClientRectangle }; }
    }

    /// <summary>The form all screens derive from.</summary>
    public class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; private set; }
        /// <summary>
        /// This stub only stores FormBorderEffect and never draws it. DevExpress paints a shadow or
        /// glow around the form for Shadow and Glow.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }

        /// <summary>The designer's stored background image and its layout: they are the form's background.</summary>
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }

        private bool closeBox = true;

        /// <summary>false: the title bar has no close button (window class style CS_NOCLOSE).</summary>
        public bool CloseBox
        {
            get { return closeBox; }
            set { if (closeBox == value) return; closeBox = value; if (IsHandleCreated) UpdateStyles(); }
        }

        protected override CreateParams CreateParams
        {
            get { CreateParams cp = base.CreateParams; if (!closeBox) cp.ClassStyle |= 0x200; return cp; }
        }
    }

    public class XtraUserControl : UserControl
    {
    }

    /// <summary>Message boxes; Show returns the button pressed.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// These overloads show the standard WinForms MessageBox. DevExpress's XtraMessageBox shows
        /// its own skinned dialog instead.
        /// </summary>
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}
