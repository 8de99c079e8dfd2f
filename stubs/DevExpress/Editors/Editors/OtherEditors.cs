// Stand-in for DevExpress XtraEditors (not the vendor's code): PictureEdit, ProgressBarControl, ListBoxControl, ImageSlider and header buttons on WinForms controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    /// <summary>Shows an image; EditValue is the Image (a byte[] is read as an image).</summary>
    public class PictureEdit : PictureBox, BaseEdit
    {
        private readonly RepositoryItemPictureEdit properties;
        private string errorText = "", toolTip;
        private ToolTipController toolTipController;
        private IStyleController styleController;
        private SuperToolTip superTip;
        private object editValue;

        public PictureEdit()
        {
            properties = new RepositoryItemPictureEdit { OwnerEdit = this };
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            SizeMode = PictureBoxSizeMode.Normal;
        }

        public RepositoryItemPictureEdit Properties { get { return properties; } }

        public event EventHandler EditValueChanged;
        public new event EventHandler LoadCompleted;

        [Bindable(true)]
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                base.Image = ToImage(value);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
                properties.RaiseEditValueChanged(this, EventArgs.Empty);
            }
        }

        public new Image Image
        {
            get { return base.Image; }
            set { EditValue = value; }
        }

        private static Image ToImage(object value)
        {
            if (value is Image) return (Image)value;
            var bytes = value as byte[];
            if (bytes != null && bytes.Length > 0)
                try { return Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { }
            return null;
        }

        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get { return errorText; } set { errorText = value ?? ""; EditorHelper.SetError(this, errorText); } }
        public IStyleController StyleController { get { return styleController; } set { styleController = value; OnPropertiesChanged(); } }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        /// <summary>
        /// This stub shows a SuperTip only as a plain tooltip made from its ToString, and assigning
        /// null leaves the earlier ToolTip text in place. DevExpress draws the super tooltip
        /// itself.
        /// </summary>
        public SuperToolTip SuperTip { get { return superTip; } set { superTip = value; if (value != null) ToolTip = value.ToString(); } }
        public void SelectAll() { }

        public BaseControlViewInfo GetViewInfo()
        {
            var vi = new BaseEditViewInfo(properties) { OwnerControl = this, Bounds = ClientRectangle };
            vi.SetValue(editValue);
            return vi;
        }

        protected override void OnLoadCompleted(AsyncCompletedEventArgs e)
        {
            base.OnLoadCompleted(e);
            if (e.Error == null && !e.Cancelled) { editValue = base.Image; EditValueChanged?.Invoke(this, EventArgs.Empty); }
            LoadCompleted?.Invoke(this, e);
        }

        protected virtual void OnPropertiesChanged()
        {
            if (properties.IsLoading) return;
            EditorHelper.ApplyStyle(this, properties, styleController);
            switch (properties.SizeMode)
            {
                case PictureSizeMode.Stretch: SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: SizeMode = PictureBoxSizeMode.Zoom; break;
                case PictureSizeMode.Squeeze: SizeMode = Image != null && (Image.Width > Width || Image.Height > Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage; break;
                default: SizeMode = PictureBoxSizeMode.Normal; break;
            }
            BorderStyle = properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }

    /// <summary>A progress bar; Position is the value, Properties.Minimum/Maximum/Step its range.</summary>
    public class ProgressBarControl : ProgressBar, BaseEdit
    {
        private readonly RepositoryItemProgressBar properties;
        private string errorText = "", toolTip;
        private ToolTipController toolTipController;

        public ProgressBarControl()
        {
            properties = new RepositoryItemProgressBar { OwnerEdit = this };
            // Only Minimum, Maximum, Step and ProgressViewStyle reach the WinForms bar, so
            // ShowTitle and PercentView have no effect in this stub. DevExpress draws the position
            // text on the bar when ShowTitle is true.
            properties.PropertiesChanged += (s, e) => { Minimum = properties.Minimum; Maximum = Math.Max(properties.Minimum, properties.Maximum); Step = properties.Step; Style = properties.ProgressViewStyle == ProgressViewStyle.Broken ? ProgressBarStyle.Blocks : ProgressBarStyle.Continuous; };
        }

        public RepositoryItemProgressBar Properties { get { return properties; } }

        public event EventHandler EditValueChanged;

        public int Position
        {
            get { return Value; }
            set
            {
                int v = Math.Max(Minimum, Math.Min(Maximum, value));
                if (v == Value) return;
                Value = v;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue { get { return Position; } set { Position = value == null || value is DBNull ? Minimum : Convert.ToInt32(value); } }
        public new void PerformStep() { Position = Position + properties.Step; }

        public bool ReadOnly { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public string ErrorText { get { return errorText; } set { errorText = value ?? ""; EditorHelper.SetError(this, errorText); } }
        /// <summary>
        /// This stub only stores the StyleController and never applies it. In DevExpress the
        /// controller's appearance styles the editor, and here PictureEdit at least passes its
        /// controller to EditorHelper.ApplyStyle.
        /// </summary>
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; EditorHelper.SetToolTip(this, toolTip, value); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; EditorHelper.SetToolTip(this, value, toolTipController); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public void SelectAll() { }
        public BaseControlViewInfo GetViewInfo() { return new BaseEditViewInfo(properties) { OwnerControl = this, EditValue = Position }; }
    }

    /// <summary>A list box.</summary>
    public class ListBoxControl : ListBox, BaseControl, ISupportInitialize
    {
        public ListBoxControl() { Appearance = new AppearanceObject(); Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; private set; }
        public IStyleController StyleController { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
        public BaseControlViewInfo GetViewInfo() { return new BaseControlViewInfo { OwnerControl = this, Bounds = ClientRectangle }; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ExceptionMode { Default, DisplayError, ThrowException, NoAction, Ignore }

    /// <summary>Shows Images one at a time; SlideNext/SlidePrev move through them.</summary>
    public class ImageSlider : PictureBox, ISupportInitialize
    {
        private int current = -1;

        public ImageSlider()
        {
            Images = new ChangeNotifyCollection<Image>();
            Images.Changed += (s, e) => { if (current < 0 && Images.Count > 0) CurrentImageIndex = 0; else if (current >= Images.Count) CurrentImageIndex = Images.Count - 1; };
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public ChangeNotifyCollection<Image> Images { get; private set; }
        public ImageLayoutMode LayoutMode { get; set; }
        public bool AllowLooping { get; set; }
        public bool UseDisabledStatePainter { get; set; }
        public Image CurrentImage { get { return current >= 0 && current < Images.Count ? Images[current] : null; } }

        public int CurrentImageIndex
        {
            get { return current; }
            set { current = Images.Count == 0 ? -1 : Math.Max(0, Math.Min(Images.Count - 1, value)); Image = CurrentImage; }
        }

        /// <summary>
        /// In this stub, slides change at once, without the animated slide transition that the
        /// DevExpress ImageSlider plays.
        /// </summary>
        public void SlideNext() { if (current < Images.Count - 1) CurrentImageIndex = current + 1; else if (AllowLooping) CurrentImageIndex = 0; }
        public void SlidePrev() { if (current > 0) CurrentImageIndex = current - 1; else if (AllowLooping) CurrentImageIndex = Images.Count - 1; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public enum ImageLocation { Default, AboveText, BelowText, BeforeText, AfterText }

    /// <summary>Settings of a header button (caption, image, enabled, visible, tag).</summary>
    public class BaseButtonProperties
    {
        private bool enabled = true, visible = true;
        private string caption = "";

        public event EventHandler Changed;

        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public object Tag { get; set; }
        public Image Image { get; set; }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public interface IBaseButton
    {
        BaseButtonProperties Properties { get; }
    }

    public class ButtonCollectionBase<T> : ChangeNotifyCollection<T> where T : IBaseButton
    {
        public void AddRange(T[] buttons) { base.AddRange(buttons); }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    using DevExpress.XtraEditors.ButtonPanel;

    /// <summary>A button in a group's caption bar.</summary>
    public class GroupBoxButton : IBaseButton
    {
        public GroupBoxButton() { Properties = new BaseButtonProperties(); }
        /// <summary>
        /// This stub ignores imageUri, imageLocation, visibleIndex, superTip, useImage, isChecked
        /// and groupIndex. DevExpress keeps them on the button.
        /// </summary>
        public GroupBoxButton(string caption, string imageUri, ImageLocation imageLocation, DevExpress.XtraBars.Docking2010.ButtonStyle style, string toolTip, bool useCaption, int visibleIndex, bool enabled, SuperToolTip superTip, bool useImage, bool isChecked, bool visible, Image image, object tag, int groupIndex)
            : this()
        {
            Caption = caption; Style = style; ToolTip = toolTip; UseCaption = useCaption;
            Properties.Enabled = enabled; Properties.Visible = visible; Properties.Image = image; Properties.Tag = tag;
        }

        public BaseButtonProperties Properties { get; private set; }
        public string Caption { get { return Properties.Caption; } set { Properties.Caption = value; } }
        public bool UseCaption { get; set; } = true;
        public Image Image { get { return Properties.Image; } set { Properties.Image = value; } }
        public string ToolTip { get; set; }
        public DevExpress.XtraBars.Docking2010.ButtonStyle Style { get; set; }
    }
}

namespace DevExpress.XtraBars.Docking2010
{
    // Declared here (not in the bars assembly) because the editors' group and header buttons use them.
    public enum ButtonStyle { PushButton, CheckButton }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(DevExpress.XtraEditors.ButtonPanel.IBaseButton button) { Button = button; }
        public DevExpress.XtraEditors.ButtonPanel.IBaseButton Button { get; private set; }
    }
}
