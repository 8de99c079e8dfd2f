/*
 * Builds one bold copy of the DevExpress default appearance font once, in the static constructor,
 * and hands the same Font instance to every caller of GridViewParentLine.
 */
using System.Drawing;
using DevExpress.Utils;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 窗体样式.
    /// </summary>
    public static class FormAppearance
    {
        private static readonly Font _gridViewParentLine;

        static FormAppearance()
        {
            _gridViewParentLine = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
        }

        /// <summary>
        /// 父界面GridView线条样式.
        /// </summary>
        public static Font GridViewParentLine
        {
            get
            {
                return _gridViewParentLine;
            }
        }
    }
}
