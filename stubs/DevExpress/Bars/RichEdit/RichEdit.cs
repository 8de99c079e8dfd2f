// Stand-in for DevExpress XtraRichEdit written for this project (not the vendor's code): a RichTextBox that loads RTF, text or
// HTML (HTML is shown as its text, with line breaks kept), and sets the font of a character range.
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit.Export.PlainText
{
    public enum ExportFinalParagraphMark { Always, Never, SelectedOnly }

    public class PlainTextDocumentExporterOptions
    {
        public ExportFinalParagraphMark ExportFinalParagraphMark { get; set; }
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple, WebLayout }

    public class RichEditExportOptions
    {
        public Export.PlainText.PlainTextDocumentExporterOptions PlainText { get; } = new Export.PlainText.PlainTextDocumentExporterOptions();
    }

    public class FieldOptions
    {
        public bool UpdateFieldsInTextBoxes { get; set; } = true;
    }

    public class RichEditControlOptions
    {
        public RichEditExportOptions Export { get; } = new RichEditExportOptions();
        public FieldOptions Fields { get; } = new FieldOptions();
    }

    public class RichEditControl : RichTextBox
    {
        public RichEditControl()
        {
            Options = new RichEditControlOptions();
            Document = new Document(this);
        }

        public RichEditControlOptions Options { get; private set; }
        /// <summary>
        /// ActiveViewType and EnableToolTips are only stored here and change nothing on screen,
        /// unlike DevExpress, where they switch the view and the tooltips.
        /// </summary>
        public RichEditViewType ActiveViewType { get; set; }
        public bool EnableToolTips { get; set; }
        public Document Document { get; private set; }

        /// <summary>Loads a file: .rtf as rich text, .htm/.html as HTML, anything else as plain text.</summary>
        public void LoadDocument(string fileName)
        {
            var ext = Path.GetExtension(fileName).ToLowerInvariant();
            if (ext == ".rtf") LoadFile(fileName, RichTextBoxStreamType.RichText);
            else if (ext == ".htm" || ext == ".html") Document.HtmlText = File.ReadAllText(fileName);
            else Text = File.ReadAllText(fileName);
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    /// <summary>Font settings applied to a range of characters by Document.EndUpdateCharacters.</summary>
    public class CharacterProperties
    {
        internal CharacterProperties(int start, int length) { Start = start; Length = length; }
        internal int Start { get; private set; }
        internal int Length { get; private set; }
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public bool? Bold { get; set; }
        public Color? ForeColor { get; set; }
    }

    /// <summary>The content of a RichEditControl.</summary>
    public class Document
    {
        private readonly RichEditControl owner;
        private string html;

        internal Document(RichEditControl owner) { this.owner = owner; }

        public string Text { get { return owner.Text; } }

        /// <summary>Setting HTML shows its text: tags are dropped, br/p/div/li end lines, entities are decoded.</summary>
        public string HtmlText
        {
            // After HtmlText has been set once, later edits to the text do not show up here,
            // because the stored HTML is returned unchanged; DevExpress exports the current
            // content instead.
            get { return html ?? WebUtility.HtmlEncode(owner.Text).Replace("\n", "<br/>"); }
            set
            {
                html = value;
                var s = Regex.Replace(value ?? "", @"<(script|style)[^>]*>.*?</\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
                s = Regex.Replace(s, @"\r?\n", "");
                s = Regex.Replace(s, @"<\s*(br|/p|/div|/li|/tr|/h\d)\s*/?>", "\n", RegexOptions.IgnoreCase);
                s = Regex.Replace(s, "<[^>]*>", "");
                owner.Text = WebUtility.HtmlDecode(s).Trim('\n');
            }
        }

        public void BeginUpdate() { owner.SuspendLayout(); }
        public void EndUpdate() { owner.ResumeLayout(); owner.Invalidate(); }

        public CharacterProperties BeginUpdateCharacters(int start, int length) { return new CharacterProperties(start, length); }

        public void EndUpdateCharacters(CharacterProperties props)
        {
            int selStart = owner.SelectionStart, selLength = owner.SelectionLength;
            owner.Select(props.Start, props.Length);
            // For a range with mixed fonts SelectionFont is null, so unset properties come from
            // the control's base font for every character, whereas DevExpress changes only the
            // properties that were set.
            var current = owner.SelectionFont ?? owner.Font;
            var style = props.Bold.HasValue ? (props.Bold.Value ? current.Style | FontStyle.Bold : current.Style & ~FontStyle.Bold) : current.Style;
            owner.SelectionFont = new Font(props.FontName ?? current.FontFamily.Name, props.FontSize ?? current.Size, style);
            if (props.ForeColor.HasValue) owner.SelectionColor = props.ForeColor.Value;
            owner.Select(selStart, selLength);
        }
    }
}
