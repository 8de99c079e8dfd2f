/*
 * Exposes one shared bold font, built once from the DevExpress default appearance font, for parent
 * lines in grid views.
 */
using System.Drawing;
using DevExpress.Utils;

namespace C5.CRM.Client.InternationalExpress
{
    public static class FormAppearance
    {

        private static readonly Font _gridViewParentLine;

        static FormAppearance()
        {
            _gridViewParentLine = new Font(AppearanceObject.DefaultFont, FontStyle.Bold);
        }


        public static Font GridViewParentLine
        {
            get { return _gridViewParentLine; }
        }
    }
}
