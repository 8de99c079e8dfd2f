/*
 * Builds one bold font once, in the static constructor, from the DevExpress default appearance
 * font, and shares it for styling grid parent rows.
 */
using System.Drawing;
using DevExpress.Utils;

namespace C5.CRM.Client.QualityInspection
{
    /// <summary>
    /// 画面外观
    /// </summary>
    public static class FormAppearance
    {
        /// <summary>
        /// 表格父级行
        /// </summary>
        static readonly Font _gridViewParentLine;
        /// <summary>
        /// 表格父级行
        /// </summary>
        public static Font GridViewParentLine
        {
            get { return _gridViewParentLine; }
        }

        static FormAppearance()
        {
            _gridViewParentLine = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
        }
    }
}
