/*
 * Exports lists of objects to Excel files through ExcelHelper, and opens or moves the resulting
 * files. Each export entry point rejects an empty list and records the target path in
 * ExportFilePath. It then fills a DataTable by reading, from each object, the property named in
 * each GridColumnsInfo.value, turning date columns into text, while one shared static progress
 * form counts rows. The general path builds one table and passes it to ExportToExcelCustomization.
 * The express-fee path copies a template workbook, treats the list's last item as a ready-made
 * total, groups the rest by date into a summary table, and writes detail, summary and, optionally,
 * letter sheets.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using Midero.BLL;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility;
using Midero.Entity;
using DevExpress.XtraGrid.Columns;
using Midero.Client.Common.CustomForm;

namespace Midero.Client.Common
{
    /// <summary>
    /// DevExpress DataGrid实用类
    /// </summary>
    public class DataGridHelperNew
    {
        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="fileName"></param>
        public static void OpenFile(string fileName)
        {
            // Starts the file with the shell's Open verb, so the program tied to its extension
            // handles it. Any failure, such as a missing file or no associated program, is
            // swallowed and nothing is reported.
            try
            {
                Process processPrinter = new Process();
                processPrinter.StartInfo.FileName = fileName;
                processPrinter.StartInfo.Verb = "Open";
                processPrinter.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                processPrinter.Start();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 按Excel格式导出
        /// </summary>
        /// <param name="list">导出数据</param>
        /// <param name="columnsLst">导出列</param>
        /// <param name="fileName">默认文件名(不带扩展名)</param>
        /// <param name="filePath">导出文件路径</param>
        /// <param name="isShowExportDialog">导出后显示导出对话框[默认:true]</param>
        public static bool Export<T>(List<T> list, List<GridColumnsInfo> columnsLst, string fileName, string filePath, bool isShowExportDialog = true)
        {
            // A null or empty list stops here with a notice box and false, before the path is
            // recorded or the progress form is touched.
            if (list == null || list.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("导出数据不能为空");
                return false;
            }
            // Recorded before the export runs, so it keeps this path even if the export then
            // fails.
            ExportFilePath = filePath;
            // ExportData<T> is passed as the worker; the delegate receives only the list, the
            // columns and filePath.
            return ExportForExcel<T>(list, columnsLst, fileName, filePath, isShowExportDialog, ExportData<T>);
        }


        /// <summary>
        /// 按Excel格式导出(打印)
        /// </summary>
        /// <param name="list">导出数据</param>
        /// <param name="columnsLst">导出列</param>
        /// <param name="fileName">默认文件名(不带扩展名)</param>
        /// <param name="filePath">导出文件路径</param>
        /// <param name="isShowExportDialog">导出后显示导出对话框</param>
        /// <param name="exportData">导出方法</param>
        private static bool ExportForExcel<T>(List<T> list, List<GridColumnsInfo> columnsLst, string fileName, string filePath, bool isShowExportDialog, Action<List<T>, List<GridColumnsInfo>, string> exportData)
        {
            try
            {
                // Any exception from the worker ends up as false after the progress form is
                // hidden. This includes the exception the worker raises for a non-empty
                // ExcelHelper message.
                exportData(list, columnsLst, filePath);
                return true;
            }
            catch
            {
                progressBar.Hide();
                return false;
            }
            finally
            {
                // Runs after success or failure. The worker also disposes the same static form in
                // its own finally block, so it may already be disposed by now.
                progressBar.Dispose();
            }
        }

        /// <summary>
        /// 文件复制
        /// </summary>
        /// <param name="sourceFilePath">源文件路径</param>
        /// <param name="targetFilePath">目标文件路径</param>
        /// <param name="k">序号</param>
        public static void CopyFilefolder(string sourceFilePath, string targetFilePath, int k)
        {
            try
            {
                // A missing source file makes this a silent no-op.
                if (!File.Exists(sourceFilePath))
                {
                    return;
                }
                // The folder is the target path without its extension, and the extension is kept
                // for the moved file.
                string[] fileName = { Path.Combine(Path.GetDirectoryName(targetFilePath), Path.GetFileNameWithoutExtension(targetFilePath)), Path.GetExtension(targetFilePath) };
                // The folder is created only when it is missing; an existing folder is reused as
                // is.
                if (!Directory.Exists(fileName[0]))
                {
                    //如果文件夹不存在则创建
                    Directory.CreateDirectory(fileName[0]);
                }
                //移动文件（文件将来存放的目标路径）
                File.Move(sourceFilePath, fileName[0] + "\\\\" + k.ToString("d2") + fileName[1]);
            }
            catch (Exception e)
            {
            }
        }


        /// <summary>
        /// Worker for Export: fills a DataTable with string columns row by row from the list and
        /// writes it with ExcelHelper.ExportToExcelCustomization. It throws on any error so that
        /// ExportForExcel can return false.
        /// </summary>
        private static void ExportData<T>(List<T> list, List<GridColumnsInfo> columnsLst, string filePath)
        {
            try
            {
                progressBar.CusProgressBar.ProgressBar.Properties.Minimum = 0;
                // The bar runs from 0 to the number of items and moves one step per item in the
                // loop below.
                progressBar.CusProgressBar.ProgressBar.Properties.Maximum = list.Count;
                progressBar.CusProgressBar.ProgressBar.Properties.Step = 1;
                progressBar.CusProgressBar.ProgressBar.Position = 0;
                progressBar.CusProgressBar.ProgressBar.Properties.ShowTitle = true;
                progressBar.CusProgressBar.ProgressBar.Properties.PercentView = true;

                DataTable tempTable = new DataTable();
                foreach (GridColumnsInfo gc in columnsLst)
                {
                    // Table columns are keyed by the display name gc.name, while the object
                    // property is looked up by gc.value. Two entries with the same name make
                    // Columns.Add throw a DuplicateNameException.
                    tempTable.Columns.Add(gc.name);
                }
                Type t = typeof(T);
                // Property descriptors are read once for T. The indexer returns null for an
                // unknown name, so a value that matches no property makes GetValue throw and
                // aborts the export.
                PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(t);
                for (int i = 0; i < list.Count; i++)
                {
                    // DoEvents lets queued window messages, such as repaints of the progress form,
                    // be handled between rows.
                    Application.DoEvents();
                    progressBar.CusProgressBar.ProgressBar.Position++;
                    DataRow dr = tempTable.NewRow();
                    for (int j = 0; j < columnsLst.Count; j++)
                    {
                        var s = pdc[columnsLst[j].value].GetValue(list[i]);
                        // Only a type of exactly "date" (the match is case-sensitive) is
                        // converted; every other column stores the raw property value.
                        if ("date".Equals(columnsLst[j].type)) //时间类型
                        {
                            if(s is DateTime)
                            {
                                // DateTime values not later than this cutoff, such as
                                // DateTime.MinValue, leave the cell empty instead of printing a
                                // placeholder year.
                                if((DateTime)s > new DateTime(2000,1,1))
                                {
                                    DateTime _time = (DateTime)s;
                                    // Uses a 24-hour clock with seconds, the same text format as
                                    // the parsed-string branch below.
                                    var _tValue = _time.ToString("yyyy-MM-dd HH:mm:ss");
                                    dr[columnsLst[j].name] = _tValue;
                                }
                            }
                            else
                            {
                                // For values that are not DateTime: with timeType 1, a null or
                                // empty value leaves the cell empty; any other timeType stores the
                                // value unchanged.
                                if (columnsLst[j].timeType == 1)    //时间转String
                                {
                                    if (s != null && !string.IsNullOrEmpty(s.ToString()))
                                    {
                                        // Values that are not DateTime reach here; text that
                                        // parses as a date is formatted, anything else is kept as text.
                                        DateTime _time;
                                        string sttr = DateTime.TryParse(s.ToString(), out _time) ? _time.ToString("yyyy-MM-dd HH:mm:ss") : s.ToString();
                                        dr[columnsLst[j].name] = sttr;
                                    }
                                }
                                else
                                {
                                    dr[columnsLst[j].name] = s;
                                }
                            }

                        }
                        else
                        {
                            dr[columnsLst[j].name] = s;
                        }

                    }
                    tempTable.Rows.Add(dr);
                }
                string msg = "";
                // ExcelHelper reports its error as text in msg rather than as an exception. The
                // progress form is hidden before msg is checked.
                ExcelHelper.ExportToExcelCustomization(tempTable, columnsLst, filePath, out msg);
                progressBar.Hide();
                // Errors raised here reach the caller, which returns false.
                if (!String.IsNullOrEmpty(msg))
                {
                    throw new Exception(msg);
                }
            }
            finally
            {
                progressBar.Dispose();
            }

        }
        

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="saveFileDialog">文件对话框</param>
        public static void OpenFile(SaveFileDialog saveFileDialog)
        {
            // The prompt defaults to Yes; answering No does nothing further.
            bool open = CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes;
            if (open)
            {
                try
                {
                    Process processPrinter = new Process();
                    // Uses whatever path the dialog currently holds in FileName.
                    processPrinter.StartInfo.FileName = saveFileDialog.FileName;
                    processPrinter.StartInfo.Verb = "Open";
                    processPrinter.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    processPrinter.Start();
                    // Dispose releases only this Process object; the launched program keeps
                    // running.
                    processPrinter.Dispose();
                }
                catch (Exception exc)
                {
                    // Unlike the string overload, a failure here is shown to the user.
                    CommonUI.ShowErrorMessageBox(exc.Message);
                }
            }
        }

        /// <summary>
        /// Holds the target path of the latest call to Export or BillingExportTemplate that got
        /// past the empty-list check.
        /// </summary>
        public static string ExportFilePath = string.Empty;
        public static string ExportTempName = string.Empty;
        public static CusExportColumn ExportStyle = null;

        #region 快递费导出


        /// <summary>
        /// 按Excel格式导出(快递费导出)
        /// </summary>
        /// <param name="list">快递费明细</param>
        /// <param name="columnsLst">导出列</param>
        /// <param name="fileName">默认文件名(不带扩展名)</param>
        /// <param name="filePath">导出文件路径</param>
        /// <param name="select">是否集团月结快递费</param>
        public static bool BillingExportTemplate(List<LhBillingDetails> list, List<GridColumnsInfo> columnsLst, string fileName, string filePath, bool select)
        {
            // Same guard as Export: an empty or null list gives a notice box and false, and
            // nothing is recorded.
            if (list == null || list.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("导出数据不能为空");
                return false;
            }
            ExportFilePath = filePath;
            return BillingExportTemplateExcel(list, columnsLst, fileName, filePath, select, BillingExportDataTemplate);
        }

        /// <summary>
        /// 按Excel格式导出(打印)
        /// </summary>
        /// <param name="list">快递费明细</param>
        /// <param name="columnsLst">导出列</param>
        /// <param name="fileName">默认文件名(不带扩展名)</param>
        /// <param name="filePath">导出文件路径</param>
        /// <param name="select">是否集团月结快递费</param>
        /// <param name="exportDataNewTemplate">导出方法</param>
        private static bool BillingExportTemplateExcel(List<LhBillingDetails> list, List<GridColumnsInfo> columnsLst, string fileName, string filePath, bool select, Action<List<LhBillingDetails>, List<GridColumnsInfo>, string, bool> exportDataNewTemplate)
        {
            try
            {
                // Calls BillingExportDataTemplate with select. Any exception, including one built
                // from an ExcelHelper message, becomes false after the form is hidden.
                BillingExportDataTemplate(list, columnsLst, filePath, select);
                return true;
            }
            catch
            {
                progressBar.Hide();
                return false;
            }
            finally
            {
                progressBar.Dispose();
            }
        }

        /// <summary>
        /// One progress form shared by every export method for the life of the class. Each export
        /// sets it up again, and both the worker and its wrapper dispose it at the end.
        /// </summary>
        private static CusProgressBarControlForm progressBar = new CusProgressBarControlForm();
        private static List<string> Columns = new List<string>();
        private static Dictionary<string, GridColumn> ColumnInfos = new Dictionary<string, GridColumn>();

        /// <summary>
        /// 导出快递费
        /// </summary>
        /// <param name="list">快递费明细</param>
        /// <param name="columnsLst">导出列</param>
        /// <param name="filePath">导出文件路径</param>
        /// <param name="select">是否集团月结快递费</param>
        private static void BillingExportDataTemplate(List<LhBillingDetails> list, List<GridColumnsInfo> columnsLst, string filePath, bool select)
        {
            // Expects the list's last item to be a total record. It is still in the list when the
            // detail table is built, so the detail sheet shows it as its last, unnumbered row.
            // After that it is removed from the caller's list, and its weight and receivableAmt
            // become the summary's total row.
            try
            {
                progressBar.CusProgressBar.ProgressBar.Properties.Minimum = 0;
                // Maximum counts every item, including the total record. The summary rows filled
                // later keep incrementing the same Position.
                progressBar.CusProgressBar.ProgressBar.Properties.Maximum = list.Count;
                progressBar.CusProgressBar.ProgressBar.Properties.Step = 1;
                progressBar.CusProgressBar.ProgressBar.Position = 0;
                progressBar.CusProgressBar.ProgressBar.Properties.ShowTitle = true;
                progressBar.CusProgressBar.ProgressBar.Properties.PercentView = true;

                string dicPath = System.Windows.Forms.Application.StartupPath + @"\Resources\快递费导出模板.xlsx";
                // The template workbook in the Resources folder next to the executable is copied
                // over filePath, replacing any existing file, and the ExcelHelper calls below
                // write to that path. A missing template throws, and the export returns false.
                File.Copy(dicPath, filePath, true);

                DataTable tempTable = new DataTable();
                foreach (GridColumnsInfo gc in columnsLst)
                {
                    tempTable.Columns.Add(gc.name);
                }

              // getDataTable appends rows to tempTable and returns the same table.
              tempTable = getDataTable<LhBillingDetails>(list, columnsLst,tempTable);
                string msg = "";

                // Summary layout: a sequence column with no property, then date, count, weight and
                // amount read from LhBillingMaster. None of these is typed "date", so their values
                // go in unconverted.
                List<GridColumnsInfo> sumColumnsLst = new List<GridColumnsInfo>();

                GridColumnsInfo gridColumn1 = new GridColumnsInfo();
                gridColumn1.name = "序号";
                gridColumn1.type = "int";
                sumColumnsLst.Add(gridColumn1);

                GridColumnsInfo gridColumn2 = new GridColumnsInfo();
                gridColumn2.name = "日期";
                gridColumn2.value = "createTimeStr";
                gridColumn2.type = "String";
                sumColumnsLst.Add(gridColumn2);

                GridColumnsInfo gridColumn3 = new GridColumnsInfo();
                gridColumn3.name = "票数";
                gridColumn3.value = "billCount";
                gridColumn3.type = "Double";
                sumColumnsLst.Add(gridColumn3);

                GridColumnsInfo gridColumn4 = new GridColumnsInfo();
                gridColumn4.name = "重量";
                gridColumn4.value = "billWeight";
                gridColumn4.type = "Double";
                sumColumnsLst.Add(gridColumn4);

                GridColumnsInfo gridColumn5 = new GridColumnsInfo();
                gridColumn5.name = "金额";
                gridColumn5.value = "billAmount";
                gridColumn5.type = "Double";
                sumColumnsLst.Add(gridColumn5);


                DataTable sumTable = new DataTable();
                foreach (GridColumnsInfo gc in sumColumnsLst)
                {
                    sumTable.Columns.Add(gc.name);
                }

                LhBillingDetails lhBill = list[list.Count - 1];
                // The caller's list is changed in place and no longer holds the total record after
                // this call.
                list.Remove(lhBill);

                // Details are grouped by their createTimeStr text, so the same day written two
                // ways forms two groups.
                List<IGrouping<string, LhBillingDetails>> billingDetailsGroup =
                                list.GroupBy(m => m.createTimeStr).ToList();

                int auditFlag = 0;
                List<LhBillingMaster> lh = new List<LhBillingMaster>();
                foreach (var item in billingDetailsGroup)
                {
                    List<LhBillingDetails> _lhBillingDetails = item.ToList();
                    // auditFlag counts from 1 in the order groups first appear, before sorting.
                    // Example: details dated B, A, B give group B (count 2, flag 1) and group A
                    // (count 1, flag 2).
                    LhBillingMaster lhBillingMaster = new LhBillingMaster()
                    {
                        createTimeStr = _lhBillingDetails[0].createTimeStr,
                        auditFlag = ++auditFlag,
                        billCount = _lhBillingDetails.Count,
                        billWeight = _lhBillingDetails.Sum(t => t.weight),
                        billAmount = _lhBillingDetails.Sum(t => t.receivableAmt)
                    };
                    lh.Add(lhBillingMaster);
                }
                // Sorted as text, so the dates come out in time order only when the strings share
                // one fixed-width format. In the example, A comes before B, and the period text
                // becomes "A--B".
                lh = lh.OrderBy(bd => bd.createTimeStr).ToList();
                string _time = string.Empty;
                if (lh.Count > 1)
                {
                    _time = lh[0].createTimeStr + "--" + lh[lh.Count - 1].createTimeStr;
                }
                else
                {
                    // Reached only when at least one detail remains, because lh[0] throws on an
                    // empty list; a list holding only the total record ends up here and the error
                    // reaches the caller.
                    _time = lh[0].createTimeStr;
                }

                if (lh != null && lh.Count > 0)
                {
                    // billCount is the detail count left after the total record was removed; 3 in
                    // the example. Weight and amount are copied from the total record, not summed
                    // from the groups.
                    LhBillingMaster lastItem = new LhBillingMaster()
                    {
                        createTimeStr = "合计：",
                        billCount = list.Count,
                        billWeight = lhBill.weight,
                        billAmount = lhBill.receivableAmt,
                    };
                    lh.Add(lastItem);
                }

                // getDataTable numbers summary rows from 1 and leaves the last row, the total,
                // without a number.
                sumTable = getDataTable<LhBillingMaster>(lh, sumColumnsLst, sumTable);

                // The settlement code and name come from the first remaining detail. The amount
                // passed is the total row's billAmount, which is the total record's receivableAmt.
                ExcelHelper.BillingDetailToExcel(tempTable, columnsLst, filePath, list[0].settCode, list[0].SettName, lh[lh.Count - 1].billAmount, _time, out msg);
                // Each ExcelHelper call sets msg again, so the check below sees only the message
                // of the last call made: the letter call when select is false, otherwise this one.
                ExcelHelper.BillingSumToExcel(sumTable, sumColumnsLst, filePath, out msg);
                if (!select)//是否判断集团月结快递费
                {
                    // With select false, a letter sheet is also written into the same file.
                    ExcelHelper.BillingLetterToExcel(filePath, out msg);
                }
                
                
                progressBar.Hide();
                if (!String.IsNullOrEmpty(msg))
                {
                    throw new Exception(msg);
                }
            }
            finally
            {
                progressBar.Dispose();
            }
        }

        /// <summary>
        /// Appends one row per item to tempTable and returns that table. It uses the same
        /// conversions as ExportData, plus a sequence column, and moves the shared progress bar
        /// once per item.
        /// </summary>
        private static DataTable getDataTable<T>(List<T> list, List<GridColumnsInfo> columnsLst, DataTable tempTable) 
        {
            Type t = typeof(T);
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(t);
            for (int i = 0; i < list.Count; i++)
            {
                Application.DoEvents();
                progressBar.CusProgressBar.ProgressBar.Position++;
                DataRow dr = tempTable.NewRow();
                for (int j = 0; j < columnsLst.Count; j++)
                {
                    if ("序号".Equals(columnsLst[j].name))      //序号
                    {
                        // The last row stays unnumbered because callers pass the total row last;
                        // with a one-item list, that lone row gets no number either.
                        if (i == list.Count - 1)
                        {
                            continue;
                        }
                        // Numbers start at 1, so row index 0 gets 1.
                        dr[columnsLst[j].name] = i + 1;
                    }
                    else
                    {
                        // A sequence column needs no value, but every other column must name a
                        // property of T, or the null descriptor makes GetValue throw.
                        var s = pdc[columnsLst[j].value].GetValue(list[i]);
                        if ("date".Equals(columnsLst[j].type)) //时间类型
                        {
                            if (s is DateTime)
                            {
                                if ((DateTime)s > new DateTime(2000, 1, 1))
                                {
                                    DateTime _time = (DateTime)s;
                                    var _tValue = _time.ToString("yyyy-MM-dd HH:mm:ss");
                                    dr[columnsLst[j].name] = _tValue;
                                }
                            }
                            else
                            {
                                if (columnsLst[j].timeType == 1)    //时间转String
                                {
                                    if (s != null && !string.IsNullOrEmpty(s.ToString()))
                                    {
                                        DateTime _time;
                                        string sttr = DateTime.TryParse(s.ToString(), out _time) ? _time.ToString("yyyy-MM-dd HH:mm:ss") : s.ToString();
                                        dr[columnsLst[j].name] = sttr;
                                    }
                                }
                                else
                                {
                                    dr[columnsLst[j].name] = s;
                                }
                            }

                        }
                        else
                        {
                            dr[columnsLst[j].name] = s;
                        }
                    }
                    
                }
                tempTable.Rows.Add(dr);
            }
            return tempTable;
        }
        #endregion
    }
}
