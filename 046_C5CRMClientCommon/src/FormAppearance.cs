/*
 * Exposes one bold copy of the DevExpress default appearance font, created once and shared by
 * every caller.
 */
using System.Drawing;
using DevExpress.Utils;

namespace C5.CRM.Client.Common
{
    public static class FormAppearance
    {
        private static readonly Font _gridViewParentLine = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);

        public static Font GridViewParentLine
        {
            get { return _gridViewParentLine; }
        }     
    }
}
