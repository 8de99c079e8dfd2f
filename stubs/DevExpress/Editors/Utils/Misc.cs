// Stand-in for DevExpress Utils, Data, LookAndFeel, Skins, splash screens, validation and localizers (not the vendor's code), on WinForms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.Utils
{
    public enum ContextItemAlignment { TopNear, TopFar, BottomNear, BottomFar, CenterNear, CenterFar, Center }
    public enum ContextItemVisibility { Auto, Visible, Hidden }

    /// <summary>A list of images (added in code or by the designer).</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new Images(); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }

        public Images Images { get; private set; }
        /// <summary>
        /// The designer's image stream is only stored in this stub and no images are read from it,
        /// whereas the DevExpress ImageCollection loads its images from this stream; here only
        /// images added through AddImage or Images.Add are present.
        /// </summary>
        public object ImageStream { get; set; }

        public void AddImage(Image image, string key) { Images.Add(image); Images.SetKeyName(Images.Count - 1, key); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Images of an ImageCollection, with key names.</summary>
    public class Images : ChangeNotifyCollection<Image>
    {
        private readonly Dictionary<int, string> keys = new Dictionary<int, string>();
        public void SetKeyName(int index, string name) { keys[index] = name; }
    }

    /// <summary>Designer-serialized image data of an ImageCollection (not read here).</summary>
    public class ImageCollectionStreamer
    {
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextButton item, object dataItem) { Item = item; DataItem = dataItem; }
        public ContextButton Item { get; private set; }
        public object DataItem { get; private set; }
    }

    /// <summary>A small button shown over an item (e.g. a gallery picture).</summary>
    public class ContextButton
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Name { get; set; }
        public Image Glyph { get; set; }
        public string Caption { get; set; }
        public ContextItemAlignment Alignment { get; set; }
        public ContextItemVisibility Visibility { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ContextItemCollection : ChangeNotifyCollection<ContextButton> { }
}

namespace DevExpress.Utils.Design
{
    public enum ImageSize { Size16x16, Size32x32 }
    public enum ImageType { Colored, GrayScaled, Office2013 }
}

namespace DevExpress.Images
{
    using DevExpress.Utils.Design;

    /// <summary>The library's icon set; here every icon is a plain square with the first letter of its name.</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImageById(string id, ImageSize size, ImageType type)
        {
            int n = size == ImageSize.Size32x32 ? 32 : 16;
            var bmp = new Bitmap(n, n);
            using (var g = Graphics.FromImage(bmp))
            using (var f = new Font(FontFamily.GenericSansSerif, n / 2f, GraphicsUnit.Pixel))
            {
                g.Clear(Color.Transparent);
                g.DrawRectangle(Pens.Gray, 0, 0, n - 1, n - 1);
                string letter = string.IsNullOrEmpty(id) ? "" : id.Substring(0, 1).ToUpperInvariant();
                TextRenderer.DrawText(g, letter, f, new Rectangle(0, 0, n, n), type == ImageType.Colored ? Color.SteelBlue : Color.Gray, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            return bmp;
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A popup menu item.</summary>
    public class DXMenuItem : ToolStripMenuItem
    {
        public string Caption { get { return Text; } set { Text = value; } }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { CheckOnClick = true; }
    }

    /// <summary>A popup menu (a ContextMenuStrip).</summary>
    public class DXPopupMenu : ContextMenuStrip
    {
        public void ShowPopup(Control control, Point location) { Show(control, location); }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
    }
}

namespace DevExpress.Data.PivotGrid
{
    public enum PivotSummaryType { Count, Sum, Min, Max, Average, StdDev, StdDevp, Var, Varp, Custom }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter text (kept as written).</summary>
    public class CriteriaOperator
    {
        private readonly string text;
        protected CriteriaOperator(string text) { this.text = text ?? ""; }
        /// <summary>
        /// Parse in this stub keeps the text as written, ignores the parameters and never checks
        /// the syntax, whereas DevExpress parses the text into an operator tree and throws on
        /// invalid criteria; ToString here gives back the input unchanged.
        /// </summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters) { return string.IsNullOrEmpty(criteria) ? null : new CriteriaOperator(criteria); }
        public override string ToString() { return text; }
    }
}

namespace DevExpress.Data.Utils { internal sealed class DataUtilsPlaceholder { } }
namespace DevExpress.Utils.Controls { internal sealed class UtilsControlsPlaceholder { } }
namespace DevExpress.Utils.Text { internal sealed class UtilsTextPlaceholder { } }
namespace DevExpress.Utils.ToolTip { internal sealed class UtilsToolTipPlaceholder { } }
namespace DevExpress.Utils.Zip { internal sealed class UtilsZipPlaceholder { } }
namespace DevExpress.XtraEditors.Container { internal sealed class ContainerPlaceholder { } }
namespace DevExpress.XtraEditors.Drawing { internal sealed class DrawingPlaceholder { } }
namespace DevExpress.XtraEditors.Filtering { internal sealed class FilteringPlaceholder { } }
namespace DevExpress.XtraEditors.Filtering.Templates { internal sealed class FilteringTemplatesPlaceholder { } }
namespace DevExpress.XtraEditors.Popup { internal sealed class PopupPlaceholder { } }

namespace DevExpress.LookAndFeel { internal sealed class LookAndFeelPlaceholder { } }

namespace DevExpress.Skins
{
    /// <summary>Skins are not drawn here; enabling them changes nothing.</summary>
    public static class SkinManager
    {
        /// <summary>
        /// Empty in this stub; in DevExpress this call makes XtraForm and its descendants draw
        /// their title bars and borders with the active skin.
        /// </summary>
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class OfficeSkins
    {
        /// <summary>
        /// Empty in this stub; in DevExpress it registers the Office skins so they can be chosen by
        /// name.
        /// </summary>
        public static void Register() { }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A small "please wait" form with a caption and a description.</summary>
    public class WaitForm : XtraForm
    {
        private readonly Label captionLabel, descriptionLabel;

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle; ControlBox = false; ShowInTaskbar = false; StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(260, 70); TopMost = true;
            captionLabel = new Label { Text = "Please Wait", Location = new Point(12, 10), AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
            descriptionLabel = new Label { Text = "Loading ...", Location = new Point(12, 38), AutoSize = true };
            Controls.Add(captionLabel); Controls.Add(descriptionLabel);
        }

        public virtual void SetCaption(string caption) { captionLabel.Text = caption; }
        public virtual void SetDescription(string description) { descriptionLabel.Text = description; }
    }
}

namespace DevExpress.XtraSplashScreen
{
    using DevExpress.XtraWaitForm;

    /// <summary>Shows a wait/splash form (a Form type) over a parent form and closes it again.</summary>
    public class SplashScreenManager
    {
        private static readonly object sync = new object();
        private Form form;

        public static SplashScreenManager Default { get; private set; } = new SplashScreenManager();

        public bool IsSplashFormVisible { get { return form != null && !form.IsDisposed; } }

        /// <summary>Creates a form of <paramref name="formType"/> and shows it, modeless, centred on <paramref name="parent"/>.</summary>
        public static void ShowForm(Form parent, Type formType, bool useFadeIn, bool useFadeOut)
        {
            ShowForm(parent, formType, useFadeIn, useFadeOut, false);
        }

        /// <summary>
        /// useFadeIn and useFadeOut are ignored in this stub, while DevExpress fades the form in
        /// and out when they are true.
        /// </summary>
        public static void ShowForm(Form parent, Type formType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            lock (sync)
            {
                if (Default.IsSplashFormVisible)
                {
                    if (throwExceptionIfAlreadyOpened) throw new InvalidOperationException("Splash form has already been opened.");
                    return;
                }
                var f = (Form)Activator.CreateInstance(formType);
                f.ShowInTaskbar = false;
                f.TopMost = true;
                if (parent != null && !parent.IsDisposed)
                {
                    f.StartPosition = FormStartPosition.Manual;
                    f.Location = new Point(parent.Left + Math.Max(0, (parent.Width - f.Width) / 2), parent.Top + Math.Max(0, (parent.Height - f.Height) / 2));
                }
                else f.StartPosition = FormStartPosition.CenterScreen;
                Default.form = f;
                // The form is shown on the calling thread here, so it repaints only when that
                // thread pumps messages, and the Refresh below forces one paint; DevExpress shows
                // splash and wait forms on a separate thread.
                f.Show();
                f.Refresh();
            }
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            lock (sync)
            {
                Form f = Default.form;
                Default.form = null;
                if (f == null || f.IsDisposed)
                {
                    if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form has already been closed.");
                    return;
                }
                if (f.InvokeRequired) f.Invoke(new Action(f.Close)); else f.Close();
            }
        }

        public void SetWaitFormDescription(string description)
        {
            var w = form as WaitForm;
            if (w == null || w.IsDisposed) return;
            if (w.InvokeRequired) w.Invoke(new Action(() => w.SetDescription(description))); else { w.SetDescription(description); w.Refresh(); }
        }

    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }

    /// <summary>Error icons next to controls; editors also get the text as their ErrorText.</summary>
    public class DXErrorProvider : Component
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        private readonly Dictionary<Control, ErrorType> types = new Dictionary<Control, ErrorType>();

        public DXErrorProvider() { }
        public DXErrorProvider(ContainerControl parent) : this() { ContainerControl = parent; }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }

        public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
        public bool HasErrors { get { foreach (var e in errors) if (!string.IsNullOrEmpty(e.Value)) return true; return false; } }

        public void SetError(Control control, string errorText) { SetError(control, errorText, ErrorType.Default); }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            if (string.IsNullOrEmpty(errorText)) { errors.Remove(control); types.Remove(control); }
            else { errors[control] = errorText; types[control] = errorType; }
            // Every error gets the same ErrorProvider icon in this stub, because the stored
            // ErrorType is never used for drawing; DevExpress shows a different icon for
            // Information, Warning and Critical.
            provider.SetError(control, errorText ?? "");
            var edit = control as BaseEdit;
            if (edit != null) edit.ErrorText = errorText ?? "";
        }

        public void SetErrorType(Control control, ErrorType errorType) { if (errors.ContainsKey(control)) types[control] = errorType; }
        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { provider.SetIconAlignment(control, alignment); }

        /// <summary>The controls that have an error text, in the order the errors were set.</summary>
        public IList<Control> GetControlsWithError()
        {
            var list = new List<Control>();
            foreach (var e in errors) if (!string.IsNullOrEmpty(e.Value)) list.Add(e.Key);
            return list;
        }

        public void ClearErrors()
        {
            foreach (Control c in new List<Control>(errors.Keys)) SetError(c, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A rule a control's value must keep.</summary>
    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; } = "";
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public bool CaseSensitive { get; set; }
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>Value compared with Value1 (and Value2) by ConditionOperator.</summary>
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public object[] Values { get; set; }

        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value is DBNull || Convert.ToString(value).Trim().Length == 0;
            string s = Convert.ToString(value) ?? "", v1 = Convert.ToString(Value1) ?? "";
            StringComparison cmp = CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            switch (ConditionOperator)
            {
                case ConditionOperator.None: return true;
                case ConditionOperator.IsBlank: return blank;
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.BeginsWith: return s.StartsWith(v1, cmp);
                case ConditionOperator.EndsWith: return s.EndsWith(v1, cmp);
                case ConditionOperator.Contains: return s.IndexOf(v1, cmp) >= 0;
                case ConditionOperator.NotContains: return s.IndexOf(v1, cmp) < 0;
                // Like in this stub only strips % from both ends and tests for containment, so the
                // pattern 'ab%' also matches 'xab' and a % in the middle is taken literally;
                // DevExpress treats % as a wildcard wherever it stands.
                case ConditionOperator.Like: return s.IndexOf(v1.Trim('%'), cmp) >= 0;
                case ConditionOperator.NotLike: return s.IndexOf(v1.Trim('%'), cmp) < 0;
                case ConditionOperator.AnyOf: return Values != null && Array.Exists(Values, x => Compare(value, x) == 0);
                case ConditionOperator.NotAnyOf: return Values == null || !Array.Exists(Values, x => Compare(value, x) == 0);
            }
            if (blank) return false;
            int c1 = Compare(value, Value1);
            switch (ConditionOperator)
            {
                case ConditionOperator.Equals: return c1 == 0;
                case ConditionOperator.NotEquals: return c1 != 0;
                case ConditionOperator.Less: return c1 < 0;
                case ConditionOperator.LessOrEqual: return c1 <= 0;
                case ConditionOperator.Greater: return c1 > 0;
                case ConditionOperator.GreaterOrEqual: return c1 >= 0;
                case ConditionOperator.Between: return c1 >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return c1 < 0 || Compare(value, Value2) > 0;
            }
            return true;
        }

        /// <summary>Compares as numbers when both are numbers, as dates when both are dates, else as text.</summary>
        private int Compare(object a, object b)
        {
            decimal da, db;
            string sa = Convert.ToString(a), sb = Convert.ToString(b);
            if (decimal.TryParse(sa, out da) && decimal.TryParse(sb, out db)) return da.CompareTo(db);
            DateTime ta, tb;
            if (a is DateTime && DateTime.TryParse(sb, out tb)) return ((DateTime)a).CompareTo(tb);
            if (DateTime.TryParse(sa, out ta) && b is DateTime) return ta.CompareTo((DateTime)b);
            return string.Compare(sa, sb, CaseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>Checks controls against their rules and shows an error icon on those that fail.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        private readonly DXErrorProvider errors = new DXErrorProvider();

        public DXValidationProvider() { }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public DXValidationProvider(IContainer container) : this() { container?.Add(this); }

        public bool ValidateHiddenControls { get; set; } = true;

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            if (rule == null) rules.Remove(control); else rules[control] = rule;
        }

        public void SetIconAlignment(Control control, ErrorIconAlignment alignment) { errors.SetIconAlignment(control, alignment); }

        /// <summary>Checks every control with a rule; true when all pass.</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in new List<Control>(rules.Keys)) ok &= Validate(c);
            return ok;
        }

        private bool Validate(Control control)
        {
            ValidationRuleBase rule;
            if (!rules.TryGetValue(control, out rule)) return true;
            if (!ValidateHiddenControls && !control.Visible) return true;
            var edit = control as BaseEdit;
            object value = edit != null ? edit.EditValue : control.Text;
            if (rule.Validate(control, value))
            {
                errors.SetError(control, null);
                return true;
            }
            errors.SetError(control, rule.ErrorText, rule.ErrorType);
            return false;
        }
    }
}
