// Stand-in for FastReport, written for this project: a report that previews and prints its registered data as plain tables.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FastReport
{
    public class PrintSettings
    {
        public PrintSettings() { ShowDialog = true; }

        /// <summary>Whether Print asks for the printer first.</summary>
        public bool ShowDialog { get; set; }
    }

    public class Report
    {
        private readonly Dictionary<string, DataSet> data = new Dictionary<string, DataSet>();

        public Report() { PrintSettings = new PrintSettings(); }

        public PrintSettings PrintSettings { get; private set; }

        /// <summary>The template file the report was loaded from.</summary>
        public string FileName { get; private set; }

        public void Load(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Report template not found.", fileName);
            // Only records the path once the file exists; FastReport's Load reads and parses the
            // template, which this stub never opens.
            FileName = fileName;
        }

        public void RegisterData(DataSet dataSet, string name)
        {
            data[name] = dataSet;
        }

        private IEnumerable<DataTable> Tables
        {
            get { return data.Values.SelectMany(ds => ds.Tables.Cast<DataTable>()); }
        }

        /// <summary>A preview window with one grid per registered table.</summary>
        public void Show()
        {
            // Ignores the template's layout: FastReport previews the prepared report pages, while
            // this shows raw grids of the registered tables.
            using (Form form = new Form { Text = Path.GetFileNameWithoutExtension(FileName), Width = 900, Height = 600 })
            {
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (DataTable table in Tables)
                {
                    TabPage page = new TabPage(table.TableName);
                    page.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = table, ReadOnly = true });
                    tabs.TabPages.Add(page);
                }
                form.Controls.Add(tabs);
                form.ShowDialog();
            }
        }

        /// <summary>Prints the registered tables as text rows on the chosen (or default) printer.</summary>
        public void Print()
        {
            // Prints tab-separated table text, not the designed pages FastReport renders from the
            // template.
            List<string> lines = new List<string>();
            foreach (DataTable table in Tables)
            {
                lines.Add(table.TableName);
                lines.Add(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                lines.AddRange(table.Rows.Cast<DataRow>().Select(r => string.Join("\t", r.ItemArray)));
                lines.Add(string.Empty);
            }

            using (PrintDocument document = new PrintDocument())
            {
                if (PrintSettings.ShowDialog)
                {
                    using (PrintDialog dialog = new PrintDialog { Document = document })
                        if (dialog.ShowDialog() != DialogResult.OK) return;
                }
                int next = 0;
                using (Font font = new Font(FontFamily.GenericMonospace, 9))
                {
                    document.PrintPage += (s, e) =>
                    {
                        float y = e.MarginBounds.Top;
                        while (next < lines.Count && y + font.Height <= e.MarginBounds.Bottom)
                        {
                            e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                            y += font.Height;
                        }
                        e.HasMorePages = next < lines.Count;
                    };
                    document.Print();
                }
            }
        }

    }
}
