// Stand-in for DevExpress XtraSpreadsheet written for this project (not the vendor's code): shows the active worksheet of a
// workbook in a virtual DataGridView, with fills, merged captions, column widths, comments as tooltips, and edits written back.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

namespace DevExpress.XtraSpreadsheet
{
    public class SpreadsheetControlOptions
    {
        /// <summary>
        /// Culture is only stored; cell text is formatted with the current thread culture instead,
        /// unlike DevExpress, where this option sets the display culture.
        /// </summary>
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;
    }

    public class SpreadsheetControl : UserControl
    {
        private readonly Workbook workbook = new Workbook();
        private readonly DataGridView grid;
        private bool refreshing;

        public SpreadsheetControl()
        {
            Options = new SpreadsheetControlOptions();
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, RowHeadersWidth = 50, BackgroundColor = Color.White, ShowCellToolTips = true,
                SelectionMode = DataGridViewSelectionMode.CellSelect, ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing
            };
            grid.CellValueNeeded += (s, e) => e.Value = ActiveWorksheet.GetCell(e.RowIndex, e.ColumnIndex).Value.ToString();
            // Typed input arrives as a string and is stored as text, so "12" stays text, whereas
            // DevExpress parses entries into numbers and dates.
            grid.CellValuePushed += (s, e) => ActiveWorksheet.GetCell(e.RowIndex, e.ColumnIndex).Value = CellValue.FromObject(e.Value);
            grid.CellFormatting += Grid_CellFormatting;
            grid.CellToolTipTextNeeded += (s, e) =>
            {
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                foreach (var c in ActiveWorksheet.Comments.GetComments(ActiveWorksheet.GetCell(e.RowIndex, e.ColumnIndex))) e.ToolTipText = c.Text;
            };
            grid.RowPostPaint += (s, e) =>
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), grid.Font, new Rectangle(e.RowBounds.X, e.RowBounds.Y, grid.RowHeadersWidth - 4, e.RowBounds.Height), Color.DimGray, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            Controls.Add(grid);
            workbook.Changed += (s, e) => RefreshView();
            RefreshView();
        }

        public SpreadsheetControlOptions Options { get; private set; }
        public IWorkbook Document { get { return workbook; } }
        public Worksheet ActiveWorksheet { get { return workbook.ActiveSheet; } }

        public void LoadDocument(string fileName) { workbook.LoadDocument(fileName); }
        public void LoadDocument(string fileName, DocumentFormat format) { workbook.LoadDocument(fileName, format); }

        /// <summary>Sizes the grid to the used part of the sheet (plus spare rows and columns) and repaints it.</summary>
        private void RefreshView()
        {
            if (refreshing) return;
            refreshing = true;
            try
            {
                var sheet = ActiveWorksheet;
                var used = sheet.UsedSize();
                // Only the used area plus spare rows and columns is shown, with at least 26
                // columns and 100 rows, not the full sheet that DevExpress shows.
                int columns = Math.Max(used.Width + 6, 26), rows = Math.Max(used.Height + 51, 100);
                if (grid.ColumnCount != columns)
                {
                    grid.Columns.Clear();
                    for (int c = 0; c < columns; c++)
                        grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = Worksheet.ColumnName(c), SortMode = DataGridViewColumnSortMode.NotSortable, Width = 80 });
                }
                for (int c = 0; c < columns; c++)
                {
                    double w = sheet.GetColumnWidth(c);
                    grid.Columns[c].Width = w > 0 ? Math.Max(20, (int)(w * 96 / 300)) : 80;
                }
                if (grid.RowCount != rows) grid.RowCount = rows;
                grid.Invalidate();
            }
            finally { refreshing = false; }
        }

        private void Grid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            var sheet = ActiveWorksheet;
            var cell = sheet.GetCell(e.RowIndex, e.ColumnIndex);
            var fill = cell.FillColor;
            if (!fill.IsEmpty) e.CellStyle.BackColor = fill;
            // A commented cell gets a pink background, and its comment shows as a tooltip, instead
            // of the red corner mark DevExpress draws.
            if (sheet.Comments.GetComments(cell).Count > 0) e.CellStyle.BackColor = Color.FromArgb(255, 220, 220);
            switch (cell.Alignment.Horizontal)
            {
                case SpreadsheetHorizontalAlignment.Center: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                case SpreadsheetHorizontalAlignment.Right: e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                default: e.CellStyle.Alignment = cell.Value.IsNumeric ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft; break;
            }
            if (cell.Font.Bold) e.CellStyle.Font = new Font(grid.Font, FontStyle.Bold);
            if (!cell.Font.Color.IsEmpty) e.CellStyle.ForeColor = cell.Font.Color;
        }
    }
}

namespace DevExpress.XtraSpreadsheet.API.Native { internal sealed class NativePlaceholder { } }
namespace DevExpress.XtraSpreadsheet.Commands { internal sealed class CommandsPlaceholder { } }
namespace DevExpress.XtraSpreadsheet.Import.OpenXml { internal sealed class OpenXmlPlaceholder { } }
namespace DevExpress.XtraSpreadsheet.Menu { internal sealed class MenuPlaceholder { } }
namespace DevExpress.XtraSpreadsheet.Model { internal sealed class ModelPlaceholder { } }
namespace DevExpress.XtraSpreadsheet.Services { internal sealed class ServicesPlaceholder { } }
