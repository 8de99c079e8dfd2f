/*
 * Lets the user pick an Excel file and shows its first sheet in the grid. ReadSheet opens the file
 * through NPOI's WorkbookFactory, turns the first row into column names and later rows into text
 * cells, and returns a DataTable for binding. Any failure goes to ExceptionHelper, and the grid
 * keeps its previous data.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NPOI.SS.UserModel;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 客户导入：选择 Excel 文件，读出第一张表（首行为列名）显示
    /// </summary>
    public partial class UcCustomerImport : UcBaseControl
    {
        public UcCustomerImport()
        {
            InitializeComponent();
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel|*.xls;*.xlsx" };
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            txtFile.Text = dialog.FileName;
            try
            {
                gridControl1.DataSource = ReadSheet(dialog.FileName);
            }
            catch (Exception ex)
            {
                ExceptionHelper.HandleException(ex);
            }
        }

        /// <summary>
        /// 读取第一张表，首行为列名
        /// </summary>
        public static DataTable ReadSheet(string fileName)
        {
            DataTable table = new DataTable();
            using (FileStream stream = File.OpenRead(fileName))
            {
                ISheet sheet = WorkbookFactory.Create(stream).GetSheetAt(0);
                IRow header = sheet.GetRow(sheet.FirstRowNum);
                if (header == null)
                {
                    return table;
                }
                // LastCellNum is one past the last cell index, hence the < comparison. A blank
                // header becomes an empty name, which DataTable replaces with a default name, and
                // two equal headers throw DuplicateNameException.
                for (int i = 0; i < header.LastCellNum; i++)
                {
                    table.Columns.Add(Convert.ToString(header.GetCell(i)));
                }
                // LastRowNum is the last index itself, hence the <= comparison. Rows NPOI holds no
                // record of come back null and are skipped.
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null)
                    {
                        continue;
                    }
                    DataRow dr = table.NewRow();
                    // Cells beyond the header width are dropped, and missing cells become empty
                    // strings.
                    for (int i = 0; i < table.Columns.Count; i++)
                    {
                        dr[i] = Convert.ToString(row.GetCell(i));
                    }
                    table.Rows.Add(dr);
                }
            }
            return table;
        }
    }
}
