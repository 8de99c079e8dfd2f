// Stand-in for DevExpress written for this project (not the vendor's code): the options the code hands to a grid's Excel export.
namespace DevExpress.XtraPrinting
{
    /// <summary>Value writes cells as typed values (numbers, dates), Text as the text the grid shows.</summary>
    public enum TextExportMode { Value, Text }

    public class XlsExportOptions
    {
        public XlsExportOptions() { ShowGridLines = true; }
        public XlsExportOptions(TextExportMode textExportMode) : this() { TextExportMode = textExportMode; }
        public XlsExportOptions(TextExportMode textExportMode, bool showGridLines) { TextExportMode = textExportMode; ShowGridLines = showGridLines; }

        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; }
    }

    public class XlsxExportOptions
    {
        public XlsxExportOptions() { ShowGridLines = true; }
        public XlsxExportOptions(TextExportMode textExportMode) : this() { TextExportMode = textExportMode; }
        public XlsxExportOptions(TextExportMode textExportMode, bool showGridLines) { TextExportMode = textExportMode; ShowGridLines = showGridLines; }

        public TextExportMode TextExportMode { get; set; }
        public bool ShowGridLines { get; set; }
    }

    /// <summary>Xlsx options with the export kind (WYSIWYG writes what the view shows).</summary>
    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        public XlsxExportOptionsEx() { }
        public XlsxExportOptionsEx(TextExportMode textExportMode) : base(textExportMode) { }

        public DevExpress.Export.ExportType ExportType { get; set; }
    }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, DataAware, WYSIWYG }
}
