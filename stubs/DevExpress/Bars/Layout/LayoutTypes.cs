// Stand-in for DevExpress XtraLayout written for this project (not the vendor's code): layout enums, padding, item collections and options.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime, Automatic }
    public enum InsertType { Left, Right, Top, Bottom }

    /// <summary>Space around an item or inside a group, given as left, right, top, bottom.</summary>
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
    }

    /// <summary>The items of a group (or the hidden items of a layout control); adding one places it in its owner.</summary>
    public class BaseItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutGroup group;
        private readonly LayoutControl hiddenOf;

        internal BaseItemCollection(LayoutGroup group) { this.group = group; }
        internal BaseItemCollection(LayoutControl hiddenOf) { this.hiddenOf = hiddenOf; }

        public void AddRange(BaseLayoutItem[] items)
        {
            if (items == null) return;
            foreach (var item in items) if (item != null && !Contains(item)) Add(item);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            if (group != null) { if (item.Parent != null && item.Parent != group) item.Parent.Items.Remove(item); item.Parent = group; }
            else item.HiddenOwner = hiddenOf;
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            if (group != null && item.Parent == group) item.Parent = null;
            if (hiddenOf != null && item.HiddenOwner == hiddenOf) item.HiddenOwner = null;
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (var item in this) { if (group != null && item.Parent == group) item.Parent = null; if (hiddenOf != null) item.HiddenOwner = null; }
            base.ClearItems();
            Changed();
        }

        private void Changed()
        {
            var owner = hiddenOf ?? (group != null ? group.Owner : null);
            if (owner != null) owner.Relayout();
        }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeInGroup }

    /// <summary>Tooltip shown over an item's caption.</summary>
    public class BaseLayoutItemOptionsToolTip
    {
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public DefaultBoolean AllowHtmlString { get; set; }
    }

    public class LayoutGroupOptionsItemText
    {
        public int TextToControlDistance { get; set; } = 5;
    }

    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class LayoutControlOptionsView
    {
        public bool UseDefaultDragAndDropRendering { get; set; }
    }
}

namespace DevExpress.XtraLayout.Customization
{
    /// <summary>The customization form of a layout control; it is never shown here.</summary>
    internal sealed class CustomizationPlaceholder { }
}
