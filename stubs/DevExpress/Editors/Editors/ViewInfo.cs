// Stand-in for DevExpress XtraEditors.ViewInfo and Utils.Drawing (not the vendor's code): what a drawn editor shows (text, buttons and their state).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.Utils.Drawing
{
    [Flags]
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
    public enum ImageLayoutMode { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }

    public static class ImageLayoutHelper
    {
        /// <summary>Where an image of <paramref name="imageSize"/> goes in <paramref name="bounds"/> for the layout mode.</summary>
        public static Rectangle GetImageBounds(Rectangle bounds, Size imageSize, ImageLayoutMode mode)
        {
            if (imageSize.Width <= 0 || imageSize.Height <= 0) return bounds;
            switch (mode)
            {
                case ImageLayoutMode.Stretch: return bounds;
                case ImageLayoutMode.ZoomInside:
                case ImageLayoutMode.ZoomOutside:
                case ImageLayoutMode.Squeeze:
                    {
                        double kx = (double)bounds.Width / imageSize.Width, ky = (double)bounds.Height / imageSize.Height;
                        double k = mode == ImageLayoutMode.ZoomOutside ? Math.Max(kx, ky) : Math.Min(kx, ky);
                        if (mode == ImageLayoutMode.Squeeze && k > 1) k = 1;
                        var size = new Size((int)(imageSize.Width * k), (int)(imageSize.Height * k));
                        return new Rectangle(bounds.X + (bounds.Width - size.Width) / 2, bounds.Y + (bounds.Height - size.Height) / 2, size.Width, size.Height);
                    }
            }
            int x = bounds.X, y = bounds.Y;
            string name = mode.ToString();
            if (name.EndsWith("Center")) x += (bounds.Width - imageSize.Width) / 2;
            else if (name.EndsWith("Right")) x += bounds.Width - imageSize.Width;
            if (name.StartsWith("Middle") || mode == ImageLayoutMode.Default) y += (bounds.Height - imageSize.Height) / 2;
            else if (name.StartsWith("Bottom")) y += bounds.Height - imageSize.Height;
            if (mode == ImageLayoutMode.Default) x += (bounds.Width - imageSize.Width) / 2;
            return new Rectangle(x, y, imageSize.Width, imageSize.Height);
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseControlViewInfo
    {
        public Rectangle Bounds { get; set; }
        public Control OwnerControl { get; set; }
        public AppearanceObject Appearance { get; set; } = new AppearanceObject();
    }

    /// <summary>An editor (or a grid cell) as drawn: its settings, value and text.</summary>
    public class BaseEditViewInfo : BaseControlViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }

        public RepositoryItem Item { get; private set; }
        public object EditValue { get; set; }
        public string DisplayText { get; set; }

        /// <summary>Sets the value and the text the item shows for it.</summary>
        public virtual void SetValue(object editValue)
        {
            EditValue = editValue;
            DisplayText = Item == null ? Convert.ToString(editValue) : Item.GetDisplayText(editValue);
        }
    }

    public class TextEditViewInfo : BaseEditViewInfo
    {
        public TextEditViewInfo(RepositoryItem item) : base(item) { }
    }

    /// <summary>One button of a ButtonEdit as drawn, with its state.</summary>
    public class EditorButtonObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(EditorButton button) { Button = button; State = button.Enabled ? ObjectState.Normal : ObjectState.Disabled; }
        public EditorButton Button { get; private set; }
        public ObjectState State { get; set; }
        /// <summary>
        /// Neither this stub nor ButtonEditViewInfo ever sets button bounds, so they stay empty
        /// unless a caller assigns them; DevExpress computes them when it lays out the editor.
        /// </summary>
        public Rectangle Bounds { get; set; }
    }

    public class ButtonEditViewInfo : TextEditViewInfo
    {
        public ButtonEditViewInfo(RepositoryItem item) : base(item)
        {
            RightButtons = new List<EditorButtonObjectInfoArgs>();
            LeftButtons = new List<EditorButtonObjectInfoArgs>();
            var b = item as RepositoryItemButtonEdit;
            if (b == null) return;
            foreach (var btn in b.Buttons)
                if (btn.Visible) (btn.IsLeft ? LeftButtons : RightButtons).Add(new EditorButtonObjectInfoArgs(btn));
        }

        public new RepositoryItemButtonEdit Item { get { return base.Item as RepositoryItemButtonEdit; } }
        public List<EditorButtonObjectInfoArgs> RightButtons { get; private set; }
        public List<EditorButtonObjectInfoArgs> LeftButtons { get; private set; }
    }

    public class CheckEditViewInfo : BaseEditViewInfo
    {
        public CheckEditViewInfo(RepositoryItem item) : base(item) { }
        public CheckState CheckState
        {
            get { var c = Item as RepositoryItemCheckEdit; return c == null ? CheckState.Unchecked : c.GetStateByValue(EditValue); }
        }
    }
}
