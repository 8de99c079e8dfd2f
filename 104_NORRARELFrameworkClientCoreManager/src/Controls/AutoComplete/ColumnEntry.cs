/*
 * Describes the columns of the autocomplete popup. Each entry names the bound field, header text,
 * width, display position and alignment, all fixed when it is constructed. The popup grid orders
 * entries by VisibleIndex and turns Alignment into cell alignment. The first entry in the
 * collection also names the field read for SelectValue.
 */
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace NORRAREL.Framework.Client.CoreManager
{
    /// <summary>
    /// 自动完成下拉列表的列定义
    /// </summary>
    public class ColumnEntry
    {
        /// <summary>
        /// Without an index the entry gets -1, which the popup places after the indexed columns, in
        /// added order.
        /// </summary>
        public ColumnEntry(string caption, string fieldName, int width)
            : this(caption, fieldName, width, -1)
        {
        }

        public ColumnEntry(string caption, string fieldName, int width, int visibleIndex)
        {
            FieldName = fieldName;
            Caption = caption;
            // A width of 0 or less keeps the grid's default column width when bound.
            Width = width;
            VisibleIndex = visibleIndex;
            Alignment = HorizontalAlignment.Left;
        }

        public ColumnEntry(string caption, string fieldName, int width, HorizontalAlignment alignment)
            : this(caption, fieldName, width, -1)
        {
            Alignment = alignment;
        }

        /// <summary>
        /// DevExpress Far maps to Right and Center to Center; Near and Default both become Left.
        /// </summary>
        public ColumnEntry(string caption, string fieldName, int width, DevExpress.Utils.HorzAlignment alignment)
            : this(caption, fieldName, width, alignment == DevExpress.Utils.HorzAlignment.Far ? HorizontalAlignment.Right
                : alignment == DevExpress.Utils.HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left)
        {
        }

        /// <summary>
        /// 绑定的字段名
        /// </summary>
        public string FieldName { get; private set; }

        /// <summary>
        /// 列标题
        /// </summary>
        public string Caption { get; private set; }

        /// <summary>
        /// 列宽
        /// </summary>
        public int Width { get; private set; }

        /// <summary>
        /// 显示顺序（小于 0 时按加入的顺序）
        /// </summary>
        public int VisibleIndex { get; private set; }

        /// <summary>
        /// 对齐方式
        /// </summary>
        public HorizontalAlignment Alignment { get; private set; }
    }

    /// <summary>
    /// 自动完成下拉列表的列集合
    /// </summary>
    public class ColumnEntryCollection : Collection<ColumnEntry>
    {
    }
}
