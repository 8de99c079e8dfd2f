// Stand-in for DevExpress XtraEditors.Mask (not the vendor's code): input masks that decide which typed text a TextBox accepts.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }

    public class MaskProperties
    {
        private string editMask = "";
        private MaskType maskType;

        public event EventHandler Changed;

        public string EditMask { get { return editMask; } set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); } }
        public MaskType MaskType { get { return maskType; } set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }

        public void Assign(MaskProperties m)
        {
            editMask = m.editMask; maskType = m.maskType; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; ShowPlaceHolders = m.ShowPlaceHolders;
            AutoComplete = m.AutoComplete;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>True when <paramref name="text"/> may stand in the editor while the user types.</summary>
        public bool IsAcceptable(string text)
        {
            if (string.IsNullOrEmpty(text)) return true;
            switch (maskType)
            {
                case MaskType.Numeric: return IsNumericPrefix(text);
                case MaskType.RegEx:
                case MaskType.Regular:
                    if (editMask.Length == 0) return true;
                    // A Regular mask is read with full .NET regular-expression syntax here, the
                    // same as RegEx. DevExpress gives Regular masks a simpler syntax of its own.
                    try { return Regex.IsMatch(text, "^(?:" + editMask + ")$"); }
                    catch (ArgumentException) { return true; }
                // Simple, DateTime, DateTimeAdvancingCaret and Custom masks accept any text in
                // this stub. In DevExpress, Simple and DateTime masks limit typing to the mask's
                // pattern.
                default: return true;
            }
        }

        /// <summary>Digits, one leading minus and (when the mask allows decimals) one decimal separator.</summary>
        private bool IsNumericPrefix(string text)
        {
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            string sep = nf.NumberDecimalSeparator, group = nf.NumberGroupSeparator;
            bool allowDecimal = AllowsDecimals(), seenSep = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsDigit(c)) continue;
                if (c == '-' && i == 0) continue;
                if (string.Compare(text, i, group, 0, group.Length) == 0 && group.Length > 0 && !seenSep) { i += group.Length - 1; continue; }
                if (allowDecimal && !seenSep && string.Compare(text, i, sep, 0, sep.Length) == 0) { seenSep = true; i += sep.Length - 1; continue; }
                return false;
            }
            int dec = DecimalDigits();
            if (seenSep && dec >= 0)
            {
                int pos = text.IndexOf(sep, StringComparison.Ordinal);
                if (text.Length - pos - sep.Length > dec) return false;
            }
            return true;
        }

        /// <summary>Digits after the separator the numeric mask allows; -1 = any.</summary>
        private int DecimalDigits()
        {
            string m = editMask.Trim();
            if (m.Length == 0) return -1;
            char k = char.ToLowerInvariant(m[0]);
            if ((k == 'f' || k == 'n' || k == 'c' || k == 'p') && m.Length > 1)
            {
                int d;
                return int.TryParse(m.Substring(1), out d) ? d : -1;
            }
            if (k == 'f' || k == 'n' || k == 'c' || k == 'p') return 2;
            if (k == 'd') return 0;
            int dot = m.IndexOf('.');
            if (dot >= 0) return m.Length - dot - 1;
            if (m.IndexOfAny(new[] { '0', '#' }) >= 0) return 0;
            return -1;
        }

        private bool AllowsDecimals() { return DecimalDigits() != 0; }
    }
}
