// Stand-in for DevExpress XtraEditors (not the vendor's code): BaseControl/BaseEdit as interfaces every editor (a WinForms control) implements.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopCenter, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }

    /// <summary>Something that gives editors a common look (a LayoutControl, a StyleController).</summary>
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
    }

    /// <summary>What every control of the library has (each one is also a System.Windows.Forms.Control).</summary>
    public interface BaseControl
    {
        string Name { get; set; }
        string Text { get; set; }
        bool Focus();
        IStyleController StyleController { get; set; }
        ToolTipController ToolTipController { get; set; }
        BaseControlViewInfo GetViewInfo();
    }

    /// <summary>An editor: holds an EditValue and its settings in Properties.</summary>
    public interface BaseEdit : BaseControl
    {
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
        bool ReadOnly { get; set; }
        string ErrorText { get; set; }
        void SelectAll();
    }

    /// <summary>Shared plumbing of the editors: tool tips, error icons, Enter moving on.</summary>
    internal static class EditorHelper
    {
        private static ToolTip toolTip;
        private static ErrorProvider errorProvider;

        public static void SetToolTip(Control c, string text, ToolTipController controller)
        {
            if (controller != null) { controller.SetToolTip(c, text); return; }
            if (toolTip == null) toolTip = new ToolTip();
            toolTip.SetToolTip(c, text ?? "");
        }

        public static void SetError(Control c, string text)
        {
            if (errorProvider == null) errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
            errorProvider.SetError(c, text ?? "");
        }

        /// <summary>Moves focus to the next control when Enter is pressed and the editor asks for it.</summary>
        public static void EnterMoveNext(Control c, KeyEventArgs e, bool enterMoveNextControl)
        {
            if (!enterMoveNextControl || e.Handled || e.KeyCode != Keys.Enter || e.Modifiers != Keys.None) return;
            Control parent = c.Parent;
            while (parent != null && !(parent is ContainerControl)) parent = parent.Parent;
            (parent ?? c.Parent)?.SelectNextControl(c, true, true, true, true);
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        public static void ApplyStyle(Control c, RepositoryItem p, IStyleController style)
        {
            if (style != null) style.Appearance.ApplyTo(c);
            p.Appearance.ApplyTo(c);
        }
    }
}
