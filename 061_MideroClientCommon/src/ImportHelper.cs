/*
 * Drives a spreadsheet import and collects rows that fail. The user picks a file, AsposeUtil loads
 * it into a DataTable whose first row holds headers, and the caller's DataTableEvent parses it.
 * The parser returns the failed rows, which are written as a separate workbook beside the source
 * file. FailDataTable and FailDataDetails build that failure table from string columns
 * Column1..ColumnN. ChekcColums maps required header names to column positions through
 * ImportEntity and enforces a row limit. The passed control is disabled while the import runs.
 */
using Midero.Client.Common.CustomForm;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;

namespace Midero.Client.Common
{
    public class ImportHelper
    {
        /// <summary>
        /// Parser callback: it receives the loaded table and the failure-file path, and returns a
        /// table of failed rows (or null when none failed) plus a message for the user.
        /// </summary>
        public delegate DataTable DataTableEvent(DataTable dt, string failPath, out string message);

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="fileName">文件名字</param>
        /// <param name="c">控件</param>
        /// <param name="dtEnvent">解析excel方法</param>
        public static void Import(string fileName, Control c, ref CusProgressBarControlForm progressBar, DataTableEvent dtEnvent)
        {
            // A null dialog ends the import before the control is disabled.
            OpenFileDialog ofd = DataGridHelper.GetOpenFileDialog();
            if (ofd == null)
            {
                return;
            }
            // Whole seconds since the Unix epoch are appended to the failure file name, so imports
            // in different seconds get different files.
            TimeSpan ts = (DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0));
            FileInfo info = new FileInfo(Path.GetFileName(ofd.FileName));
            c.Enabled = false;
            if (ofd.SafeFileName != null)
            {
                // The failure file sits in the source file's folder and keeps the source extension
                // in lower case.
                string failpath = Path.GetDirectoryName(ofd.FileName) + "\\" + fileName + "失败数据" + (Convert.ToInt64(ts.TotalSeconds)) + info.Extension.ToLower();
                DataTable table;
                string message;
                bool bo = AsposeUtil.ExcelFileToDataTable(ofd.FileName, out table, out message);
                if (bo)
                {
                    // Row 0 is the header row, so a table with zero or one row holds no data.
                    if (table.Rows.Count == 0 || table.Rows.Count == 1)
                    {
                        CommonUI.ShowNoticeMessageBox("导入文件中没有数据");
                        c.Enabled = true;
                        return;
                    }
                    string promptInfo;
                    try
                    {
                        // If the parser throws, the finally re-enables the control but the
                        // exception still reaches the caller.
                        DataTable failDateTable = dtEnvent(table, failpath,out promptInfo);
                        if (failDateTable != null)
                        {
                            string messageInner = "";
                            // Failed rows are written without a title row. If writing fails, the
                            // error is shown and the parser's prompt is skipped.
                            bool b = AsposeUtil.DataTableToExcelNoTitle(failDateTable, failpath, ref messageInner);
                            if (!b)
                            {
                                CommonUI.ShowNoticeMessageBox(messageInner);
                                return;
                            }
                        }
                        else
                        {
                            // The progress bar is hidden in this method only when no rows failed.
                            progressBar?.Hide();
                        }
                    }
                    finally
                    {
                        c.Enabled = true;
                    }
                    // The parser's prompt is shown only when non-empty, after the control is
                    // re-enabled.
                    if (!string.IsNullOrEmpty(promptInfo))
                    {
                        CommonUI.ShowNoticeMessageBox(promptInfo);
                    }
                }
                else
                {
                    // On a load failure, the message from AsposeUtil is shown only if it has text.
                    if (!string.IsNullOrEmpty(message))
                    {
                        CommonUI.ShowNoticeMessageBox(message);
                    }
                }
            }
            // Re-enables the control on paths that skip the inner branches, such as a null
            // SafeFileName.
            c.Enabled = true;
        }

        /// <summary>
        /// 组件错误数据信息装包
        /// </summary>
        /// <param name="table"></param>
        /// <param name="error"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        public static DataTable FailDataDetails(DataTable table,string error,params string[] param)
        {
            // Fills Column1..ColumnN from param in order and puts error in Column(N+1). For
            // example, two params write Column1 and Column2 and the error goes into Column3, so
            // the table needs N+1 columns, as built by FailDataTable(N+1).
            DataRow dr = table.NewRow();
            int j = 0;
            while (j < param.Count())
            {
                dr["Column" + (j + 1)] = param[j];
                j++;
            }
            dr["Column" + (param.Count()+1)] = error;
            table.Rows.Add(dr);

            return table;
        }

        /// <summary>
        /// 装配失败记录集
        /// </summary>
        /// <param name="column"></param>
        /// <returns></returns>
        public static DataTable FailDataTable(int column)
        {
            // All columns are strings named Column1 to ColumnN, matching the names FailDataDetails
            // writes; a count of zero or less yields a table with no columns.
            DataTable dt =new DataTable();
            for (int i=1;i<=column;i++)
            {
                 dt.Columns.Add(new DataColumn("Column"+i, typeof(string)));
            }
            return dt;
        }

        /// <summary>
        /// 检查导出header 是否满足条件
        /// </summary>
        /// <param name="data"></param>
        /// <param name="cols"></param>
        /// <param name="count"></param>
        /// <param name="errorMessage"></param>
        public static void ChekcColums(DataTable data, Dictionary<string,ImportEntity> cols,int count, out string errorMessage )
        {
            // Each trimmed header cell in row 0 is compared with every entity's columnName. A
            // match increments that entity's count and records the zero-based column position.
            errorMessage = string.Empty;
            for (int i=0;i<data.Columns.Count;i++)
            {
                string name = data.Rows[0][i].ToString().Trim();

                if (!string.IsNullOrEmpty(name))
                {
                    foreach (var item in cols)
                    {
                        if (item.Value.columnName.Equals(name))
                        {
                            ImportEntity entity = item.Value;
                            // ImportEntity is a class, so this updates the caller's dictionary
                            // entry. Counts must start at zero because this method never resets
                            // them.
                            entity.count++;
                            item.Value.index = i;
                        }
                    }
                }
            }

            foreach (var item in cols)
            {
                // A required header that is missing (count 0) or repeated (count 2 or more) stops
                // the check with a message naming the first such column.
                if (item.Value.count != 1)
                {
                    errorMessage = string.Format("请保证待导入表格中<{0}>的唯一性", item.Value.columnName);
                    return;
                }
            }

            // The row count includes the header row, so a count of 1000 allows 999 data rows.
            if (data.Rows.Count>count)
            {
                errorMessage = "导入的数据量过多";
            }
        }

    }

    /// <summary>
    /// 导入字段类
    /// </summary>
    public class ImportEntity
    {
        /// <summary>
        /// 字段编码
        /// </summary>
        public string columnCode
        {
            get;
            set;
        }
        /// <summary>
        /// 字段名称
        /// </summary>
        public string columnName
        {
            get;
            set;
        }
        /// <summary>
        /// 是否为空
        /// </summary>
        public bool notNull
        {
            get;
            set;
        }

        /// <summary>
        /// 出现的次数
        /// </summary>
        public int count
        {
            // Incremented by ChekcColums for each matching header cell and never reset there, so
            // it must be 0 before the call.
            get;
            set;
        }
        /// <summary>
        /// 字段顺序
        /// </summary>
        public int index
        {
            // Zero-based column position set by ChekcColums from the header row; if a header
            // repeats, it holds the last match.
            get;
            set;
        }
    }
}
