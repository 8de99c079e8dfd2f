/*
 * Turns the rows of a typed list, shown in a DevExpress GridView, into Excel files, and also picks
 * import files, copies template files, opens results, reads filtered rows and merges workbooks.
 * Most exports take the grid's visible columns except the captions 操作, Mark and 查, store them in
 * the static ColumnInfos map keyed by caption and the static Columns caption list, read each row's
 * values by column FieldName through TypeDescriptor, and fill a DataTable whose columns are named
 * by caption. The work usually runs inside the Shown handler of a modal progress form held in the
 * static progressBar. The row writer hides and disposes that form when it finishes, which ends
 * ShowDialog, and records failure in exportFailed, which the caller turns into its bool result.
 * All this state is static and each export overwrites it, so one export must finish before the
 * next starts.
 */
using Midero.Client.Common.CustomForm;
using Midero.Entity;
using Aspose.Cells;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;

namespace Midero.Client.Common
{
    public class DataGridHelper
    {

        /// <summary>
        /// The progress form the exporters drive. Most entry points put a new instance here before
        /// showing it, because the row writers dispose the form when they finish.
        /// </summary>
        private static CusProgressBarControlForm progressBar = new CusProgressBarControlForm();

        /// <summary>
        /// Captions of the columns chosen for the current export. The row writers keep only the
        /// ColumnInfos entries whose caption is in this list, and each entry point replaces or
        /// clears it.
        /// </summary>
        private static List<string> Columns = new List<string>();

        /// <summary>
        /// Caption-to-column map for the current export, rebuilt by the entry points from the
        /// grid's columns. When two columns share a caption, only the first is kept. The map is
        /// also passed with the table to ExcelHelper.ExportToExcel.
        /// </summary>
        private static Dictionary<string, GridColumn> ColumnInfos = new Dictionary<string, GridColumn>();

        /// <summary>
        /// Set by the exporters when the current export fails.
        /// </summary>
        private static bool exportFailed = false;

        /// <summary>
        /// Path of the latest export's target. The entry points set it from their filePath
        /// argument, which can be empty, and set it again to the chosen path once a file has been
        /// picked.
        /// </summary>
        public static string ExportFilePath = string.Empty;
        /// <summary>
        /// 导出模板名称
        /// </summary>
        public static string ExportTempName = string.Empty;

        /// <summary>
        /// 导出样式
        /// </summary>
        public static Midero.Entity.CusExportColumn ExportStyle = null;


        /// <summary>
        /// 打开指定路径的文件
        /// </summary>
        /// <param name="fileName"></param>
        public static void OpenFile(string fileName)
        {
            // Starts the file with the Open verb so that the program registered for its type opens
            // it. Any exception from Process.Start is swallowed, so the caller gets no sign when
            // nothing opened.
            try
            {

                System.Diagnostics.Process process = new System.Diagnostics.Process();

                process.StartInfo.FileName = fileName;

                process.StartInfo.Verb = "Open";

                process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

                process.Start();
            }
            catch
            {
            }
        }


        /// <summary>
        /// 根据GridView中展示的数据格式来设置导出格式
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static bool Export<T>(List<T> list, GridView gridView, string fileName, string filePath = "", bool isShowExportDialog = true)
        {

            // A null or empty list stops here with a notice and false, before any column or path
            // state is changed.
            if (list == null || list.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("导出数据不能为空");

                return false;
            }

            // Recorded before the dialog. When filePath is empty, the Shown handler later
            // overwrites it with the path the user picks.
            ExportFilePath = filePath;


            // More than 200000 rows go to the split writer, which writes chunks of about 100000
            // rows and collects them in a folder; 200000 rows or fewer go into one file. Example:
            // 200000 rows give a single file, 200001 rows give three chunk files.
            if (list.Count > 200000)
            {
                return ExportForExcel<T>(list, gridView, fileName, filePath, isShowExportDialog, ExportDataForExcel);
            }
            else
            {
                return ExportForExcel<T>(list, gridView, fileName, filePath, isShowExportDialog, ExportData);
            }


        }

        /// <summary>
        /// 导出
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="gridView"></param>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="isShowExportDialog"></param>
        /// <param name="exportData"></param>
        /// <returns></returns>
        private static bool ExportForExcel<T>(List<T> list, GridView gridView, string fileName, string filePath, bool isShowExportDialog, Action<List<T>, GridView, List<string>, string> exportData)
        {
            // Both branches build the same column set: the visible columns except 操作, Mark and 查,
            // with ColumnInfos keyed by caption. They differ only in who fills Columns: the
            // CusExportForm dialog, or every kept column.
            if (isShowExportDialog)
            {
                GridView tempGridView = new GridView();
                ColumnInfos = new Dictionary<string, GridColumn>();

                List<GridColumn> gridColumns = new List<GridColumn>();
                foreach (GridColumn column in gridView.Columns)
                {
                    if (column.Visible)
                    {
                        // Captions are compared exactly and case-sensitively, so a column
                        // captioned mark or with extra spaces is still offered.
                        if (!column.Caption.Equals("操作") && !column.Caption.Equals("Mark") && !column.Caption.Equals("查"))
                        {
                            gridColumns.Add(column);
                        }
                    }
                }
                foreach (GridColumn c in gridColumns)
                {
                    // For a repeated caption, the first column is kept in ColumnInfos. The later
                    // one is still added to tempGridView, so the dialog shows it, but it cannot be
                    // looked up by caption.
                    if (!ColumnInfos.ContainsKey(c.Caption))
                    {
                        ColumnInfos.Add(c.Caption, c);
                    }


                    tempGridView.Columns.Add(c);
                }

                // The dialog receives the filtered columns and the template name. After it closes,
                // ListColums holds the captions that were picked.
                CusExportForm exportForm = new CusExportForm(tempGridView);
                exportForm.ExportTempName = ExportTempName;
                exportForm.ShowDialog();
                // An empty selection ends the export with false before any save dialog opens, and
                // Columns keeps its previous contents.
                if (exportForm.ListColums.Count > 0)
                {
                    Columns = exportForm.ListColums;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Without the dialog every kept column is exported, so Columns is rebuilt from the
                // same filtered list.
                Columns.Clear();
                GridView tempGridView = new GridView();
                ColumnInfos = new Dictionary<string, GridColumn>();

                List<GridColumn> gridColumns = new List<GridColumn>();
                foreach (GridColumn column in gridView.Columns)
                {
                    if (column.Visible)
                    {
                        if (!column.Caption.Equals("操作") && !column.Caption.Equals("Mark") && !column.Caption.Equals("查"))
                        {
                            gridColumns.Add(column);
                        }
                    }
                }
                foreach (GridColumn c in gridColumns)
                {
                    if (!ColumnInfos.ContainsKey(c.Caption))
                    {
                        ColumnInfos.Add(c.Caption, c);
                    }


                    tempGridView.Columns.Add(c);
                }

                // Captions are taken in tempGridView order, duplicates included. The writer
                // matches them against ColumnInfos, so a repeated caption still gives only one
                // output column.
                Columns = tempGridView.Columns.Select(s => s.Caption).ToList();


            }


            // An empty filePath means the user must choose the target. Otherwise the given path is
            // written directly, without a dialog.
            if (string.IsNullOrEmpty(filePath))
            {


                //弹出导出xls对话框
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Title = "导出Excel";
                // The .xlsx entry is listed first and is the dialog's default type; the user can
                // still pick .xls.
                fileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx|Excel文件(*.xls)|*.xls";
                fileDialog.FileName = fileName;
                fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                DialogResult result = fileDialog.ShowDialog();

                try
                {

                    if (result == DialogResult.OK)
                    {
                        // A new form is needed each time, because the previous export disposed the
                        // last one.
                        progressBar = new CusProgressBarControlForm();

                        // The export runs in the Shown handler on the UI thread while the modal
                        // form is up, and the row writers call DoEvents so the bar repaints. They
                        // hide and dispose the form at the end, which is what lets ShowDialog
                        // below return.
                        progressBar.Shown += (s1, e1) =>
                        {
                            progressBar.Text = "导出Excel";
                            ExportFilePath = fileDialog.FileName;

                            exportData(list, gridView, Columns, fileDialog.FileName);
                        };

                        progressBar.ShowDialog();

                        // Returns false when exportData recorded a failure. Errors inside exportData
                        // are caught there and never reach this try block.
                        return !exportFailed;
                    }
                    // Cancel in the save dialog exports nothing and returns false.
                    return false;
                }
                catch
                {
                    // Only exceptions raised outside exportData can reach this catch, because the
                    // row writers catch their own.
                    progressBar.Hide();
                    return false;
                }
                finally
                {
                    progressBar.Dispose();
                }

            }
            else
            {
                // With a preset path the same progress flow runs without a save dialog, and
                // ExportFilePath is set to that path inside the handler.
                try
                {
                    progressBar = new CusProgressBarControlForm();

                    progressBar.Shown += (s1, e1) =>
                    {
                        progressBar.Text = "导出Excel";
                        ExportFilePath = filePath;
                        exportData(list, gridView, Columns, filePath);
                    };

                    progressBar.ShowDialog();

                    return !exportFailed;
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

        }

        /// <summary>
        /// Split writer for large lists. It fills a DataTable row by row, and every 100000 rows it
        /// writes the table to a numbered workbook next to filePath and moves that workbook into a
        /// folder named after filePath. Errors never reach the caller; they set exportFailed.
        /// </summary>
        private static void ExportDataForExcel<T>(List<T> list, GridView gridView, List<string> columns, string filePath)
        {
            try
            {
                // Reset first, so a failure left from an earlier export does not decide this
                // result.
                exportFailed = false;
                progressBar.CusProgressBar.ProgressBar.Properties.Minimum = 0;
                // The bar runs from 0 to the row count and advances one step per row.
                progressBar.CusProgressBar.ProgressBar.Properties.Maximum = list.Count;
                progressBar.CusProgressBar.ProgressBar.Properties.Step = 1;
                progressBar.CusProgressBar.ProgressBar.Position = 0;
                progressBar.CusProgressBar.ProgressBar.Properties.ShowTitle = true;
                progressBar.CusProgressBar.ProgressBar.Properties.PercentView = true;


                // Output columns are the ColumnInfos entries whose caption was selected. A
                // selected caption with no entry is dropped, and each caption appears only once.
                List<GridColumn> gridColumnList = (from c in ColumnInfos.Values where columns.Contains(c.Caption) select c).ToList();



                DataTable dt = new DataTable();

                foreach (GridColumn c in gridColumnList)
                {
                    dt.Columns.Add(c.Caption);
                }

                Type type = typeof(T);
                // Values are read through these descriptors by each column's FieldName. If a
                // FieldName is not a property of T, the indexer gives null and GetValue throws,
                // which fails the export.
                System.ComponentModel.PropertyDescriptorCollection propertyDesp = System.ComponentModel.TypeDescriptor.GetProperties(type);

               // k counts the chunk files written so far; excelFileName holds the name of the
               // latest one.
               int k = 0;
               string excelFileName = string.Empty;

               for (int i = 0; i < list.Count; i++)
               {
                   // DoEvents lets the modal progress form repaint between rows, because this loop
                   // runs on the UI thread.
                   System.Windows.Forms.Application.DoEvents();
                   progressBar.CusProgressBar.ProgressBar.Position = progressBar.CusProgressBar.ProgressBar.Position + 1;

                   DataRow row = dt.NewRow();
                   for (int j = 0; j < gridColumnList.Count; j++)
                   {
                       // Mark and 操作 were already filtered out when ColumnInfos was built; this
                       // check excludes them again for the cells.
                       if (!gridColumnList[j].Caption.Equals("Mark") && !gridColumnList[j].Caption.Equals("操作"))
                       {

                           object value = propertyDesp[gridColumnList[j].FieldName].GetValue(list[i]);

                           // A column counts as a time column when its FieldName contains time in
                           // any letter case; the EndsWith test is already covered by the Contains
                           // test. Example: CreateTime and timeout both match.
                           if ((gridColumnList[j].FieldName.EndsWith("time") || gridColumnList[j].FieldName.ToLower().Contains("time")))
                           {
                               if (value is DateTime)
                               {
                                   // A DateTime is written only when it is later than 2000-01-01
                                   // 00:00, as text in yyyy-MM-dd HH:mm:ss form. An earlier value,
                                   // such as DateTime.MinValue, leaves the cell empty.
                                   if ((DateTime)value > new DateTime(2000, 1, 1))
                                   {
                                       DateTime vtDateTime = (DateTime)value;
                                       string date = vtDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                                       row[gridColumnList[j].Caption] = date;
                                   }
                               }
                               else
                               {

                                   // A value that is not a DateTime is treated as a date only when
                                   // the grid formats the column as a date. Its text is then
                                   // parsed with the current culture and rewritten in the same
                                   // format. Null or empty text leaves the cell empty, and text
                                   // that does not parse throws and fails the whole export.
                                   if (gridColumnList[j].DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                                   {
                                       if (value != null && !string.IsNullOrEmpty(value.ToString()))
                                       {
                                           DateTime date = DateTime.Parse(value.ToString());

                                           string time = date.ToString("yyyy-MM-dd HH:mm:ss");

                                           row[gridColumnList[j].Caption] = time;
                                       }
                                   }
                                   else
                                   {
                                       // Any other time-column value goes in unchanged.
                                       row[gridColumnList[j].Caption] = value;

                                   }


                               }
                           }
                           else
                           {
                               row[gridColumnList[j].Caption] = value;
                           }
                       }

                   }

                   dt.Rows.Add(row);


                   #region 判断是否超行数
                   // A chunk is written when i reaches 100000, 200000 and so on. So the first
                   // chunk holds rows 0 to 100000, which is 100001 rows, and each later chunk
                   // holds 100000 rows. Example: 250000 rows give chunks of 100001 and 100000 rows
                   // here and 49999 rows after the loop.
                   if (i != 0)
                   {
                       if (i % 100000 == 0)
                       {
                           string err0r = "";

                           // The number goes between the path without its extension and the
                           // extension. Example: "D:\out\a.xlsx" becomes "D:\out\a01.xlsx".
                           string sExt2 = System.IO.Path.GetExtension(filePath);
                           excelFileName = filePath.Substring(0, filePath.Length - sExt2.Length) + (++k).ToString("d2") + sExt2;

                           // Error text from the writer becomes an exception, which the catch
                           // below turns into exportFailed. Chunks that were already moved stay on
                           // disk.
                           ExcelHelper.ExportToExcel(dt, ColumnInfos, excelFileName, out err0r);

                           if (!string.IsNullOrEmpty(err0r))
                           {
                               throw new Exception(err0r);
                           }

                           // The next chunk starts on a fresh table. Its columns are named from
                           // the selected caption list rather than from gridColumnList, and cells
                           // are still set by caption.
                           dt = new DataTable();

                           foreach (string colunmName in columns)
                           {
                               dt.Columns.Add(colunmName);
                           }

                           // Moves the chunk just written into the folder, numbered by k. Example:
                           // the first chunk becomes 01 with filePath's extension.
                           CopyFilefolder(excelFileName, filePath, k);
                       }
                   }

                   #endregion


               }

               // The rows left after the last full chunk go into chunk k+1. With 250000 rows, k is
               // 2 here and the rest is written as 03. If no rows are left, for example with
               // 300001 rows, this writes a table with column names only.
               string err = "";
               string sExt1 = System.IO.Path.GetExtension(filePath);
               string excelFileName2 = filePath.Substring(0, filePath.Length - sExt1.Length) + (k + 1).ToString("d2") + sExt1;

               ExcelHelper.ExportToExcel(dt, ColumnInfos, excelFileName2, out err);
               // The form is hidden before the error check, so a failed final write does not leave
               // it on screen. The finally block disposes it in both cases.
               progressBar.Hide();
               if (!string.IsNullOrEmpty(err))
               {
                   throw new Exception(err);
               }

               CopyFilefolder(excelFileName2, filePath, k+1);

            }
            catch (Exception)
            {
                // Failures from reading values, parsing dates or writing all end here, and the
                // caller sees them only through exportFailed.
                exportFailed = true;
            }
            finally
            {
                // Disposing the form ends the modal ShowDialog in the caller, so this must run on
                // success and on failure alike.
                progressBar.Dispose();
            }
        }

        /// <summary>
        /// Creates the folder named by targetFilePath without its extension, then moves the source
        /// there as "kk.ext", replacing a file of that name. It does nothing when the source is
        /// missing. Any IO error is swallowed.
        /// </summary>
        public static void CopyFilefolder(string sourceFilePath, string targetFilePath, int k)
        {
            try
            {
                // A missing source is not an error: the method returns without creating the
                // folder.
                if(!System.IO.File.Exists(sourceFilePath))
                {
                    return;
                }
                string sExt = System.IO.Path.GetExtension(targetFilePath);
                // Example: a targetFilePath of D:\out\a.xlsx with k equal to 3 gives the folder
                // D:\out\a and a file named 03.xlsx inside it.
                string sFolder = targetFilePath.Substring(0, targetFilePath.Length - sExt.Length);
                //处理文件夹是否存在

                if(!System.IO.Directory.Exists(sFolder))
                {
                    System.IO.Directory.CreateDirectory(sFolder);
                }
                string sTarget = sFolder + "\\\\"+ k.ToString("d2") + sExt;
                // File.Move fails when the target already exists, so an older file with the same
                // number is deleted first. This lets a repeated export into the same folder
                // replace its earlier chunks.
                if (System.IO.File.Exists(sTarget))
                {
                    System.IO.File.Delete(sTarget);
                }
                System.IO.File.Move(sourceFilePath, sTarget);
            }
            catch (Exception)
            {
                 
            }
        }

        /// <summary>
        /// 导出数据不确定要导出哪些列
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="gridView"></param>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <param name="columns"></param>
        /// <returns></returns>
        public static bool Export<T>(List<T> list, GridView gridView, string fileName, string filePath, IEnumerable<GridColumn> columns)
        {
            if (list == null || list.Count < 1)
            {
                BaseHelper.ShowNotice("导出数据不能为空", DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight);

                return false;
            }
            // The caller supplies the candidate columns. Only visible ones outside 操作, Mark and 查
            // are kept, and every kept column is exported; no column dialog is shown.
            Columns.Clear();
            ColumnInfos = new Dictionary<string, GridColumn>();
            IEnumerable<GridColumn> tempColumns = columns.Where(c => c.Visible);
            IEnumerable<GridColumn> gridColumns = tempColumns.Where(c => !c.Caption.Equals("操作") && !c.Caption.Equals("Mark") && !c.Caption.Equals("查"));
            foreach (GridColumn c in gridColumns)
            {
                if (!ColumnInfos.ContainsKey(c.Caption))
                {
                    ColumnInfos.Add(c.Caption, c);
                }

                // Columns receives each column's ToString() text rather than its Caption.
                // ExportData keeps only the ColumnInfos entries whose caption is in this list, so
                // a column is exported only when that text equals its caption.
                Columns.Add(c.ToString());
            }

            //弹出导出xls对话框
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Title = "导出Excel";
            // .xls is listed first here and is the default type. filePath serves only as the
            // dialog's start folder, never as the output path.
            fileDialog.Filter = "Excel文件(*.xls)|*.xls|Excel文件(*.xlsx)|*.xlsx";
            fileDialog.FileName = fileName;
            fileDialog.InitialDirectory = string.IsNullOrEmpty(filePath) ? Environment.GetFolderPath(Environment.SpecialFolder.Desktop) : filePath;
            DialogResult result = fileDialog.ShowDialog();
            // Created before the try so that finally always has a form to dispose, even after
            // Cancel.
            progressBar = new CusProgressBarControlForm();
            try
            {
                if (result == DialogResult.OK)
                {

                    progressBar.Shown += (s1, e1) =>
                                            {
                                                progressBar.Text = "导出Excel";
                                                // In this path ExportFilePath is set only after
                                                // ExportData returns.
                                                ExportData<T>(list, gridView, Columns, fileDialog.FileName);
                                                ExportFilePath = fileDialog.FileName;
                                            };

                    progressBar.ShowDialog();

                    return !exportFailed;
                }
                return false;
            }
            catch
            {
                return false;
            }
            finally
            {
                progressBar.Dispose();
            }
        }

        /// <summary>
        /// Builds the whole table in memory and writes it in one call. Errors from the writer are
        /// raised and then caught below, which marks the export as failed.
        /// </summary>
        private static void ExportData<T>(List<T> list, GridView gridView, List<string> columns, string filePath)
        {
            try
            {
                // Reset before any work, so only this call's outcome decides what the caller
                // returns.
                exportFailed = false;
                progressBar.CusProgressBar.ProgressBar.Properties.Minimum = 0;
                progressBar.CusProgressBar.ProgressBar.Properties.Maximum = list.Count;
                progressBar.CusProgressBar.ProgressBar.Properties.Step = 1;
                progressBar.CusProgressBar.ProgressBar.Position = 0;
                progressBar.CusProgressBar.ProgressBar.Properties.ShowTitle = true;
                progressBar.CusProgressBar.ProgressBar.Properties.PercentView = true;


                List<GridColumn> gridColumnList = (from c in ColumnInfos.Values where columns.Contains(c.Caption) select c).ToList();


                DataTable dt = new DataTable();

                foreach (GridColumn c in gridColumnList)
                {
                    dt.Columns.Add(c.Caption);
                }

                Type type = typeof(T);
                System.ComponentModel.PropertyDescriptorCollection propertyDesp = System.ComponentModel.TypeDescriptor.GetProperties(type);

                for (int i = 0; i < list.Count; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    progressBar.CusProgressBar.ProgressBar.Position = progressBar.CusProgressBar.ProgressBar.Position + 1;

                    DataRow row = dt.NewRow();
                    for (int j = 0; j < gridColumnList.Count; j++)
                    {
                        if (!gridColumnList[j].Caption.Equals("Mark") && !gridColumnList[j].Caption.Equals("操作"))
                        {

                            object value = propertyDesp[gridColumnList[j].FieldName].GetValue(list[i]);

                            if ((gridColumnList[j].FieldName.EndsWith("time") || gridColumnList[j].FieldName.ToLower().Contains("time")))
                            {
                                if (value is DateTime)
                                {
                                    if ((DateTime)value > new DateTime(2000, 1, 1))
                                    {
                                        DateTime vtDateTime = (DateTime)value;
                                        string date = vtDateTime.ToString("yyyy-MM-dd HH:mm:ss");
                                        row[gridColumnList[j].Caption] = date;
                                    }
                                }
                                else
                                {

                                    if (gridColumnList[j].DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                                    {
                                        if (value != null && !string.IsNullOrEmpty(value.ToString()))
                                        {
                                            DateTime date = DateTime.Parse(value.ToString());

                                            string time = date.ToString("yyyy-MM-dd HH:mm:ss");

                                            row[gridColumnList[j].Caption] = time;
                                        }
                                    }
                                    else
                                    {
                                        row[gridColumnList[j].Caption] = value;

                                    }


                                }
                            }
                            else
                            {
                                row[gridColumnList[j].Caption] = value;
                            }
                        }

                    }

                    dt.Rows.Add(row);

                }

                string err = "";

                // All rows are written in one call after the loop, so the whole list is held in
                // memory as a single DataTable first.
                ExcelHelper.ExportToExcel(dt, ColumnInfos, filePath, out err);

                // Hidden before the error check, the same as in the split writer, so a failed
                // write does not leave the form on screen.
                progressBar.Hide();
                if (!string.IsNullOrEmpty(err))
                {
                    throw new Exception(err);
                }
            }
            catch (Exception)
            {
                exportFailed = true;
            }
            finally
            {
                progressBar.Dispose();
            }
        }
        /// <summary>
        /// 下载模板
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static bool ExportStencil(string name)
        {
            try
            {
                // Copies a template from the Resources folder under the application's startup
                // directory to the chosen location, overwriting any file there. name is both the
                // suggested save name and the template's file name.
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = "Excel(*.xls)|*.xls";
                fileDialog.FileName = name;
                fileDialog.RestoreDirectory = true;
                DialogResult result = fileDialog.ShowDialog();
                if (System.Windows.Forms.DialogResult.OK == result)
                {
                    string filepath = System.Windows.Forms.Application.StartupPath + "\\\\Resources\\\\" + name;
                    System.IO.File.Copy(filepath, fileDialog.FileName, true);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing template, is shown to the user and reported as
                // false.
                CommonUI.ShowNoticeMessageBox(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// 选择导入文件
        /// </summary>
        /// <returns></returns>
        public static OpenFileDialog GetOpenFileDialog()
        {
            // Returns the dialog itself so the caller can read FileName from it. Null means
            // cancel, a declined confirmation, or a file that is not .xls.
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Excel(*.xls)|*.xls";
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            dialog.Multiselect = false;
            if (dialog.ShowDialog() == DialogResult.Cancel)
                return null;
            else
            {
                DialogResult result = CommonUI.ShowQuestionMessageBox("您确认对所选文件进行导入吗？");
                if (result == DialogResult.Yes)
                {
                    // Only the extension of the chosen name is used. It is lowercased, so .XLS
                    // passes, while .xlsx is rejected with an error message.
                    System.IO.FileInfo info = new System.IO.FileInfo(System.IO.Path.GetFileName(dialog.FileName));
                    string extion = info.Extension.ToLower();
                    if (!".xls".Equals(extion))
                    {
                        CommonUI.ShowErrorMessageBox("导入数据格式不正确，请选择xls格式的文件进行导入");
                        return null;
                    }
                }
                else
                    return null;
            }
            return dialog;

        }








        /// <summary>
        /// Instance method, unlike the rest. It writes fileName directly, with no dialog and no
        /// progress form of its own, though it steps the form in progressBar and finally hides and
        /// disposes it. Errors are rethrown to the caller instead of becoming a false result.
        /// </summary>
        public bool Exports<T>(List<T> list, GridView gridView, string fileName)
        {
            ColumnInfos = new Dictionary<string, GridColumn>();
            IEnumerable<GridColumn> tempColumns = gridView.Columns.Where(c => c.Visible);
            // This variant also drops columns with an empty caption.
            IEnumerable<GridColumn> gridColumns = tempColumns.Where(c => !c.Caption.Equals("操作") && !c.Caption.Equals("Mark") && !c.Caption.Equals("") && !c.Caption.Equals("查"));
            foreach (GridColumn c in gridColumns)
            {
                if (!ColumnInfos.ContainsKey(c.Caption))
                {
                    ColumnInfos.Add(c.Caption, c);
                }


            }
            try
            {

                List<GridColumn> gridColumnList = new List<GridColumn>();
                // Output columns follow the view's own column order and include every column of
                // the view whose caption is a key, visible or not.
                foreach (GridColumn column in gridView.Columns)
                {
                    if (ColumnInfos.ContainsKey(column.Caption))
                    {
                        gridColumnList.Add(column);
                    }
                }

                DataTable dt = new DataTable();

                foreach (GridColumn c in gridColumnList)
                {
                    dt.Columns.Add(c.Caption);
                }

                Type type = typeof(T);
                System.ComponentModel.PropertyDescriptorCollection propertyDesp = System.ComponentModel.TypeDescriptor.GetProperties(type);

                for (int i = 0; i < list.Count; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    progressBar.CusProgressBar.ProgressBar.Position = progressBar.CusProgressBar.ProgressBar.Position + 1;

                    DataRow row = dt.NewRow();
                    for (int j = 0; j < gridColumnList.Count; j++)
                    {
                        if (!gridColumnList[j].Caption.Equals("Mark") && !gridColumnList[j].Caption.Equals("操作"))
                        {

                            object value = propertyDesp[gridColumnList[j].FieldName].GetValue(list[i]);

                            if ((gridColumnList[j].FieldName.EndsWith("time") || gridColumnList[j].FieldName.ToLower().Contains("time")))
                            {
                                if (value is DateTime)
                                {
                                    // Unlike the static exporters, a DateTime later than
                                    // 2000-01-01 is stored as the DateTime itself and an earlier
                                    // one as an empty string, so the writer gets mixed types in
                                    // such a column.
                                    if ((DateTime)value > new DateTime(2000, 1, 1))
                                        row[gridColumnList[j].Caption] = value;
                                    else
                                        row[gridColumnList[j].Caption] = "";
                                }
                                else
                                {

                                    if (gridColumnList[j].DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                                    {
                                        if (value != null && !string.IsNullOrEmpty(value.ToString()))
                                        {
                                            // The text is parsed only to test it against the
                                            // cutoff; the original value is stored when it passes.
                                            if (DateTime.Parse(value.ToString()) > new DateTime(2000, 1, 1))
                                                row[gridColumnList[j].Caption] = value;
                                            else
                                                row[gridColumnList[j].Caption] = "";
                                        }
                                    }
                                    else
                                    {
                                        row[gridColumnList[j].Caption] = value;

                                    }


                                }
                            }
                            else
                            {
                                row[gridColumnList[j].Caption] = value;
                            }
                        }

                    }

                    dt.Rows.Add(row);

                }

                string err = "";


                ExcelHelper.ExportToExcel(dt, ColumnInfos, fileName, out err);

                progressBar.Hide();
                if (!string.IsNullOrEmpty(err))
                {
                    throw new Exception(err);
                }
                return true;
            }
            catch (Exception)
            {
                // Rethrown unchanged; finally still disposes the form.
                throw;
            }
            finally
            {
                progressBar.Dispose();
            }

        }


        /// <summary>
        /// 锁定表头导出
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="gridView"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool LockingExportsData<T>(List<T> list, GridView gridView, string fileName)
        {
            // Same modal pattern as ExportForExcel: LockingExport runs in the Shown handler
            // against this static form, then hides and disposes it, which ends ShowDialog.
            progressBar = new CusProgressBarControlForm();
            bool exported = false;
            try
            {
                progressBar.Shown += (s1, e1) =>
                {
                    progressBar.Text = "导出Excel";
                 
                    // The result is captured in the closure because a Shown handler cannot return
                    // a value.
                    exported = LockingExport<T>(list, gridView, fileName);
                };

                progressBar.ShowDialog();

                // Returns what LockingExport returned, because its errors are caught inside it.
                return exported;
            }
            catch
            {
                return false;
            }
            finally
            {
                progressBar.Dispose();
            }

        }

        /// <summary>
        /// 锁定表头文件导出
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="gridView"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool LockingExport<T>(List<T> list, GridView gridView, string fileName)
        {
            // Expects progressBar to hold a live form, normally the one LockingExportsData has
            // just created. Called directly, it drives whatever form the field holds.
            progressBar.CusProgressBar.ProgressBar.Properties.Minimum = 0;
            progressBar.CusProgressBar.ProgressBar.Properties.Maximum = list.Count;
            progressBar.CusProgressBar.ProgressBar.Properties.Step = 1;
            progressBar.CusProgressBar.ProgressBar.Position = 0;
            progressBar.CusProgressBar.ProgressBar.Properties.ShowTitle = true;
            progressBar.CusProgressBar.ProgressBar.Properties.PercentView = true;

            // Columns is rebuilt here from each kept column's ToString() text and names the
            // DataTable columns directly; ColumnInfos is not used.
            Columns.Clear();
            IEnumerable<GridColumn> tempColumns = gridView.Columns.Where(c => c.Visible);
            foreach (GridColumn c in tempColumns.Where(c => !c.Caption.Equals("操作") && !c.Caption.Equals("Mark") && !c.Caption.Equals("") && !c.Caption.Equals("查")))
            {
                Columns.Add(c.ToString());
            }

            try
            {
                DataTable dt = new DataTable();

                // A repeated column text makes Columns.Add throw, and the catch below turns that
                // into false.
                foreach (string s in Columns)
                {
                    dt.Columns.Add(s);
                }

                Type type = typeof(T);
                System.ComponentModel.PropertyDescriptorCollection propertyDesp = System.ComponentModel.TypeDescriptor.GetProperties(type);


                for (int i = 0; i < list.Count; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    progressBar.CusProgressBar.ProgressBar.Position = progressBar.CusProgressBar.ProgressBar.Position + 1;

                    DataRow row = dt.NewRow();
                    // Cells are filled by walking the view's columns and skipping any whose
                    // caption is not in Columns. A column whose ToString() text differs from its
                    // caption is therefore skipped, and its table column stays empty.
                    for (int j = 0; j < gridView.Columns.Count; j++)
                    {
                        if (!Columns.Contains(gridView.Columns[j].Caption)) continue;

                        if (gridView.Columns[j].Caption.Equals("Mark")) continue;

                        if (gridView.Columns[j].Caption.Equals("操作"))
                            continue;
                        object value = propertyDesp[gridView.Columns[j].FieldName].GetValue(list[i]);

                        if (gridView.Columns[j].FieldName.EndsWith("time") || gridView.Columns[j].FieldName.ToLower().Contains("time"))
                        {

                            if (value is DateTime)
                            {
                                // Dates later than 2000-01-01 keep their original value; earlier
                                // ones become an empty string.
                                row[gridView.Columns[j].Caption] = (DateTime)value > new DateTime(2000, 1, 1) ? value : "";
                            }
                            else
                            {

                                if (gridView.Columns[j].DisplayFormat.FormatType == DevExpress.Utils.FormatType.DateTime)
                                {
                                    if (value != null && !string.IsNullOrEmpty(value.ToString()))
                                    {

                                        row[gridView.Columns[j].Caption] = DateTime.Parse(value.ToString()) > new DateTime(2000, 1, 1) ? value : "";
                                    }
                                }
                                else
                                {
                                    row[gridView.Columns[j].Caption] = value;
                                }


                            }
                        }
                        else
                        {
                            row[gridView.Columns[j].Caption] = value;
                        }
                    }
                    dt.Rows.Add(row);

                }



                string err = "";
                // AsposeUtil.DataTableToExcelHasTitle reports problems through err. A non-empty
                // err becomes an exception and a false result.
                AsposeUtil.DataTableToExcelHasTitle(dt, fileName,ref err);
                progressBar.Hide();
                if (!string.IsNullOrEmpty(err))
                {
                    throw new Exception(err);
                }
                return true;
            }
            catch (Exception)
            {
                // Hidden here too, in case the failure came before the Hide above. The finally
                // block then disposes it, which also closes the modal form in LockingExportsData.
                progressBar.Hide();
                return false;
            }
            finally
            {
                progressBar.Dispose();
            }

        }

        /// <summary>
        /// 打开指定路径的文件
        /// </summary>
        /// <param name="saveFileDialog"></param>
        public static void OpenFile(SaveFileDialog saveFileDialog)
        {

            // Asks first and opens the saved file only on Yes. A start failure is shown as an
            // error message, whereas the string overload ignores it.
            bool isContinue = CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                      MessageBoxDefaultButton.Button1) == DialogResult.Yes;
            if (isContinue)
            {
                try
                {
                    System.Diagnostics.Process process = new System.Diagnostics.Process();

                    process.StartInfo.FileName = saveFileDialog.FileName;

                    process.StartInfo.Verb = "Open";

                    process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;

                    process.Start();
                    process.Dispose();
                }
                catch (Exception ex)
                {
                    CommonUI.ShowErrorMessageBox(ex.Message);
                }
            }
        }



        /// <summary>
        /// Exports a banded view to the chosen file as WYSIWYG xlsx, optionally from another data
        /// source passed in obj, then offers to open the result.
        /// </summary>
        public static void ExportExcel2(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView, string fileName, object obj)
        {
            //弹出导出xls对话框
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Title = "导出Excel";
            fileDialog.Filter = "Excel文件(*.xls)|*.xls|Excel文件(*.xlsx)|*.xlsx";
            fileDialog.FileName = fileName;
            DialogResult result = fileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                DevExpress.XtraPrinting.XlsxExportOptionsEx xlsExportOptions1 = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                xlsExportOptions1.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                // These print options are changed on the view and stay changed after the export.
                bandedGridView.OptionsPrint.PrintHeader = false;
                bandedGridView.OptionsPrint.AutoWidth = false;
                // The current source is saved so that finally can put it back after the export.
                // When obj is null, the view exports its own data.
                object source = bandedGridView.GridControl.DataSource;
                if (obj != null)
                {
                    try
                    {
                        bandedGridView.GridControl.DataSource = obj;
                    }
                    catch (Exception ex)
                    {
                        // If the grid rejects obj, the export stops here before anything is
                        // written.
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                }
                try
                {
                    bandedGridView.ExportToXlsx(fileDialog.FileName, xlsExportOptions1);

                }
                catch (Exception ex)
                {
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    bandedGridView.GridControl.DataSource = source;
                }
                // Reached only after a successful export, because both catch paths return.
                OpenFile(fileDialog);
            }
        }


        /// <summary>
        /// 获取过滤后的数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="gridView"></param>
        /// <param name="dataSource"></param>
        /// <returns></returns>
        public static List<T> GetFilterDatas<T>(GridView gridView, List<T> dataSource)
        {
            try
            {
                List<T> tempList = new List<T>();

                // When no filter is active, the caller's own list is returned, not a copy, and the
                // grid's sort order is not applied.
                bool isCacuHeji = gridView.ActiveFilterCriteria != null ? true : false;

                if (isCacuHeji)
                {
                    // With a filter, rows come from the data controller in the view's filtered and
                    // sorted order. Each row must be a T; otherwise the cast in foreach throws and
                    // the exception is rethrown.
                    IList filteredRows = gridView.DataController.GetAllFilteredAndSortedRows();


                    foreach (T line in filteredRows)
                    {

                        tempList.Add(line);


                    }

                    return tempList;
                }

                return dataSource;
            }
            catch (Exception ex)
            {
                throw ex;

            }

        }

        /// <summary>
        /// 获取导出列表
        /// </summary>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static List<GridColumnsInfo> GetColumns(GridView gridView)
        {
            // Describes the exportable columns: visible ones outside 操作, Mark, 查 and empty
            // captions, each with the caption as name, the FieldName as value and the VisibleIndex
            // as index.
            List<GridColumnsInfo> v = new List<GridColumnsInfo>();

            IEnumerable<GridColumn> tempColumns = gridView.Columns.Where(c => c.Visible);
            foreach (GridColumn c in tempColumns.Where(c => !c.Caption.Equals("操作") && !c.Caption.Equals("Mark") && !c.Caption.Equals("") && !c.Caption.Equals("查")))
            {
                if (c.Visible == false)
                {
                    continue;
                }
                GridColumnsInfo info = new GridColumnsInfo();
                info.name = c.Caption;
                info.value = c.FieldName;
                info.index = c.VisibleIndex;
                // Same time rule as the exporters: a FieldName containing time in any letter case
                // marks the column as date. Other columns leave type unset.
                if (c.FieldName.EndsWith("time") || c.FieldName.ToLower().Contains("time"))
                    info.type = "date";
                v.Add(info);
            }


            // Sorted by on-screen position; OrderBy keeps the collection order among equal
            // indexes.
            List<GridColumnsInfo> r = v.OrderBy(o => o.index).ToList();
            return r;
        }

        /// <summary>
        /// 根据GridView中展示的数据格式来设置导出格式
        /// </summary>
        public static bool Export(GridView gridView, string fileName)
        {
            // Exports the whole grid control as DevExpress renders it, with no column filtering,
            // no progress form and no row conversion. Any failure gives false.
            try
            {
                //弹出导出xls对话框
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Title = "导出Excel";
                fileDialog.Filter = "Excel文件(*.xlsx)|*.xlsx";
                fileDialog.FileName = fileName;
                fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                DialogResult result = fileDialog.ShowDialog();
                if (result == DialogResult.OK)
                {

                    ExportFilePath = fileDialog.FileName;
                    // The suggested file name becomes ExportTempName, so the next CusExportForm
                    // opened by ExportForExcel receives it.
                    ExportTempName = fileName;
                    DevExpress.XtraPrinting.XlsxExportOptions xlsExportOptions1 = new DevExpress.XtraPrinting.XlsxExportOptions();
                    DevExpress.XtraGrid.GridControl gridcontrol = gridView.GridControl;
                    gridcontrol.ExportToXlsx(fileDialog.FileName, xlsExportOptions1);

                    return true;

                }

                return false;
            }
            catch
            {
                return false;
            }

        }


        /// <summary>
        /// 多excel合并
        /// </summary>
        /// <param name="saveFileName"></param>
        /// <param name="param"></param>
        public static void MergeExcel(string saveFileName, params string[] param)
        {


            // Stacks the first worksheet of each file in param, in order, into the first sheet of
            // a new workbook and saves that to saveFileName. Any failure is swallowed, so the
            // caller cannot tell whether the file was written.
            try
            {
                Aspose.Cells.Workbook rb = new Aspose.Cells.Workbook();

                int allrows = 0;    //行数  
                int allcols = 0;    //列数  
                // allrows is the next free row in the target sheet; allcols is the widest column
                // count seen so far.
                for (int k = 0; k < param.Length; k++)
                {
                    Aspose.Cells.Workbook wb = new Aspose.Cells.Workbook();
                    wb.Open(param[k]); //source file模板文件

                    Aspose.Cells.Range srcRange = null;

                    //获取目标文件的总列数 
                    if (allcols < wb.Worksheets[0].Cells.Columns.Count)
                    {
                        allcols = wb.Worksheets[0].Cells.Columns.Count;
                    }

                    // The source range starts at the top-left cell and spans the sheet's
                    // Rows.Count by Columns.Count. It is copied to the same columns, shifted down
                    // by allrows. Example: sources of 10 and 5 rows place the second one at row
                    // index 10, and allrows ends at 15.
                    srcRange = wb.Worksheets[0].Cells.CreateRange(0, 0, wb.Worksheets[0].Cells.Rows.Count, wb.Worksheets[0].Cells.Columns.Count);
                    Aspose.Cells.Range destRange = rb.Worksheets[0].Cells.CreateRange(srcRange.FirstRow + allrows, srcRange.FirstColumn, srcRange.RowCount, srcRange.ColumnCount);
                    destRange.Copy(srcRange);
                    // 起始行 = 数据源行数 + 已完成行  
                    allrows = srcRange.RowCount + allrows;

                }
                //设置自动列宽
                for (int i = 0; i < allcols; i++)
                {
                    // Each column up to allcols is fitted to the contents of rows 0 through 150;
                    // the next line fits the height of the first row.
                    rb.Worksheets[0].AutoFitColumn(i, 0, 150);
                }
                rb.Worksheets[0].AutoFitRow(0, 0, allcols);
                //保存新的Excel文件  
                rb.Save(saveFileName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 根据GridView中展示的数据格式来设置导出格式
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="gridView"></param>
        /// <returns></returns>
        public static bool ExportNew<T>(List<T> list, GridView gridView, string fileName, string filePath, List<string> columnsTemp)
        {

            // Exports without any dialog. The caller's columnsTemp decides the columns and
            // filePath is written directly, always through the single-file ExportData, whatever
            // the row count.
            if (list == null || list.Count < 1)
            {
                CommonUI.ShowNoticeMessageBox("导出数据不能为空");

                return false;
            }

            // Set before the export so that callers can read the target path afterwards.
            ExportFilePath = filePath;


            return ExportForExcelNew<T>(list, gridView, fileName, filePath, ExportData, columnsTemp);


        }

        /// <summary>
        /// Rebuilds ColumnInfos from the grid's visible columns, then runs the exporter at once on
        /// the calling thread, without creating or showing a progress form.
        /// </summary>
        private static bool ExportForExcelNew<T>(List<T> list, GridView gridView, string fileName, string filePath,
            Action<List<T>, GridView, List<string>, string> exportData, List<string> columnsTemp)
        {

            GridView tempGridView = new GridView();
            ColumnInfos = new Dictionary<string, GridColumn>();

            List<GridColumn> gridColumns = new List<GridColumn>();
            foreach (GridColumn column in gridView.Columns)
            {
                if (column.Visible)
                {
                    if (!column.Caption.Equals("操作") && !column.Caption.Equals("Mark") && !column.Caption.Equals("查"))
                    {
                        gridColumns.Add(column);
                    }
                }
            }
            foreach (GridColumn c in gridColumns)
            {
                if (!ColumnInfos.ContainsKey(c.Caption))
                {
                    ColumnInfos.Add(c.Caption, c);
                }


                tempGridView.Columns.Add(c);
            }

            try
            {
                ExportFilePath = filePath;
                // ExportData drives and disposes whatever form progressBar holds and records
                // failure in exportFailed, which gives this method's result.
                exportData(list, gridView, columnsTemp, filePath);
                return !exportFailed;
            }
            catch
            {

                return false;
            }
            finally
            {

            }


        }
    }
}
