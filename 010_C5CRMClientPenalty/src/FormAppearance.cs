/*
 * Supplies a shared bold font for parent lines in grid views, built once from DevExpress's default
 * appearance font. Also defines DetailAttribute, whose named arguments give export headers,
 * default values and column order.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using DevExpress.XtraGrid.Views.Grid;

namespace C5.CRM.Client.Penalty
{
    public static class FormAppearance
    {
        private static readonly Font _gridViewParentLine = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Bold);

        public static Font GridViewParentLine
        {
            get { return _gridViewParentLine; }
        }
    }

    /// <summary>
    /// 属性
    /// </summary>
    public class DetailAttribute : Attribute
    {
        public string AttrName { get; set; }
        public string DefaultValue { get; set; }
        /// <summary>
        /// Export column order, ascending.
        /// </summary>
        public int Sort { get; set; }

        /// <summary>
        /// Set by export code to the property's name so values can be read back by reflection.
        /// </summary>
        public string DefaultName { get; set; }
    }
    
}
