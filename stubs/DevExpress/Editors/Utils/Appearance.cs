// Stand-in for DevExpress Utils (not the vendor's code): appearance objects that store colours, font and text alignment.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }

    /// <summary>Which stored values of an appearance are in force.</summary>
    public class AppearanceOptions
    {
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseBorderColor { get; set; }

        public void Assign(AppearanceOptions o)
        {
            UseForeColor = o.UseForeColor; UseBackColor = o.UseBackColor; UseFont = o.UseFont;
            UseTextOptions = o.UseTextOptions; UseImage = o.UseImage; UseBorderColor = o.UseBorderColor;
        }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }

        public void Assign(TextOptions o)
        {
            HAlignment = o.HAlignment; VAlignment = o.VAlignment; WordWrap = o.WordWrap;
        }

        /// <summary>Maps the horizontal alignment to a WinForms one (Default gives <paramref name="def"/>).</summary>
        public HorizontalAlignment ToHorizontalAlignment(HorizontalAlignment def)
        {
            switch (HAlignment)
            {
                case HorzAlignment.Near: return HorizontalAlignment.Left;
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return def;
            }
        }
    }

    /// <summary>Colours, font, image and text options; setting a value turns on its Use* option.</summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class AppearanceObject
    {
        private Color foreColor = Color.Empty, backColor = Color.Empty, backColor2 = Color.Empty, borderColor = Color.Empty;
        private Font font;
        private Image image;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }

        public static Font DefaultFont { get; set; } = Control.DefaultFont;

        /// <summary>Raised when a value changes, so the owning control can apply it.</summary>
        public event EventHandler Changed;

        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public FontStyle FontStyleDelta { get; set; }

        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Font Font { get { return font ?? DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; Options.UseImage = value != null; OnChanged(); } }

        public Color GetBackColor() { return backColor; }

        protected void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        public virtual void Assign(AppearanceObject source)
        {
            if (source == null) return;
            foreColor = source.foreColor; backColor = source.backColor; backColor2 = source.backColor2; borderColor = source.borderColor;
            font = source.font; image = source.image; GradientMode = source.GradientMode; FontStyleDelta = source.FontStyleDelta;
            Options.Assign(source.Options); TextOptions.Assign(source.TextOptions);
            OnChanged();
        }

        /// <summary>Sets the values in force here on a control.</summary>
        public void ApplyTo(Control c)
        {
            if (c == null) return;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
            if (Options.UseFont && font != null) c.Font = font;
        }

        /// <summary>Takes over the values set in <paramref name="def"/>.</summary>
        public void Apply(AppearanceDefault def) { AppearanceHelper.Apply(this, def); }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    /// <summary>A set of default colours/alignment handed to AppearanceHelper.Apply.</summary>
    public class AppearanceDefault
    {
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor) { ForeColor = foreColor; BackColor = backColor; BorderColor = borderColor; }
        public AppearanceDefault(Color foreColor, Color backColor, Color borderColor, Color backColor2, System.Drawing.Drawing2D.LinearGradientMode gradientMode)
            : this(foreColor, backColor, borderColor) { BackColor2 = backColor2; GradientMode = gradientMode; }

        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
    }

    public static class AppearanceHelper
    {
        /// <summary>Copies the set values of <paramref name="def"/> into <paramref name="appearance"/>.</summary>
        public static void Apply(AppearanceObject appearance, AppearanceDefault def)
        {
            if (appearance == null || def == null) return;
            if (!def.ForeColor.IsEmpty) appearance.ForeColor = def.ForeColor;
            if (!def.BackColor.IsEmpty) appearance.BackColor = def.BackColor;
            if (!def.BackColor2.IsEmpty) appearance.BackColor2 = def.BackColor2;
            if (!def.BorderColor.IsEmpty) appearance.BorderColor = def.BorderColor;
            appearance.GradientMode = def.GradientMode;
        }
    }

    /// <summary>Display/edit format of a value.</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public bool IsEmpty { get { return FormatType == FormatType.None && string.IsNullOrEmpty(FormatString); } }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            string fs = FormatString;
            if (!string.IsNullOrEmpty(fs) && FormatType != FormatType.None && value is IFormattable)
            {
                try { return fs.Contains("{") ? string.Format(fs, value) : ((IFormattable)value).ToString(fs, null); }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }

        public void Assign(FormatInfo f) { FormatType = f.FormatType; FormatString = f.FormatString; }
    }

    /// <summary>A key combination shown with a button.</summary>
    public class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
    }
}
