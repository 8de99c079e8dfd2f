/*
 * Static helpers that let the user save grid or list data to a spreadsheet file and then choose
 * whether to open it. Export temporarily binds a DevExpress GridControl to the given data and
 * calls the grid's own ExportToXlsx. The other export methods follow a different path:
 * CreateExcelFile asks for a target, then each method writes a GB2312 tab-separated text file row
 * by row in a fixed column order and reports errors through CommonUI message boxes. Several of
 * these take the header line from the visible, captioned columns of a GridView but read cell
 * values from named DataTable columns, so the grid's column order must match the order written.
 * Free text passes through strReplace so it cannot shift columns or split rows, and each
 * successful write ends in OpenFile.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CRM.Service.ArbitrationOffice.Contract;
using System.Data;
using System.IO;
using NORRAREL.Framework.Client.CoreManager;
using System.Collections;
using C5.Common.Client;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// Holds no state, and every member is static, so callers use it without creating an instance.
    /// </summary>
    public class Util
    {
        /// <summary>
        /// 转换函数
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string strReplace(string content) {
            // Null or empty input is returned as it is, without running the regex.
            if (!string.IsNullOrEmpty(content)) { 
                // Removes every line feed, carriage return and tab, which are the row and cell
                // separators of the text exports below. For example "A\tB\r\nC" becomes "ABC";
                // spaces are left alone.
                return System.Text.RegularExpressions.Regex.Replace(content, @"[\n\r\t]", "");
            }
            return content;
        }
        #region 导出操作

        ///<summary>
        /// 将数据导出Excel
        ///</summary>      
        /// <param name="fileName">导出excel的命名</param>
        /// <param name="gridControl">导出Excel的表格</param>
        /// <param name="obj">导出Excel的数据源</param>
        public static void Export(string fileName, GridControl gridControl, object obj)
        {
            //实例化文件选择框
            var saveFileDialog = new SaveFileDialog { Title = @"导出到Excel", FileName = @fileName + DateTime.Now.ToString("yyyy-MM-dd"), Filter = "Microsoft Excel|*.xls" };
            // Proceeds only when the user confirms with OK and the chosen path is not blank. The
            // default name is the given prefix directly followed by today's date in yyyy-MM-dd
            // form, with no separator between them.
            if (saveFileDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
            {
                // Keeps the grid's current data source so the finally block below can put it back,
                // whether or not the export succeeds.
                object preDataSource = gridControl.DataSource;
                // With a null obj the grid exports whatever it already shows. Otherwise obj is
                // bound only for the length of the export.
                if (obj != null)
                {
                    try
                    {
                        // Binding can throw if the grid cannot use the given object. In that case
                        // nothing is written.
                        gridControl.DataSource = obj;
                    }
                    catch (Exception ex)
                    {
                        // Reports the binding failure and returns before the export block. The
                        // original source is still bound because it was never replaced.
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                }
                // The file content follows the grid's own columns, captions and formatting rather
                // than a hand-built layout like the other methods use.
                try
                {
                    //导出到excel
                    gridControl.ExportToXlsx(saveFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    
                    // On a failed export the message is shown and OpenFile is skipped. The finally
                    // block still restores the old data source before the return completes.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    // Runs on success and on failure, so the caller's grid goes back to the data
                    // it showed before the export.
                    gridControl.DataSource = preDataSource;
                }

                // Offered only when ExportToXlsx returned without throwing.
                OpenFile(saveFileDialog);
            }
        }
        /// <summary>
        /// 财务日常账导出Execl行政处理申请人录入的网点
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <param name="dgv">表格对象</param>
        /// <param name="fileName">文件名称</param>
        public static void FinancialStatementExcel(DataTable dt, GridView dgv, string fileName)
        {
            // A null result means the user cancelled, and the method ends without touching any
            // file.
            SaveFileDialog sfd = CreateExcelFile(fileName);
            if (sfd == null) return;
            // This outer try catches failures in opening the file, building the writer and calling
            // OpenFile. The inner try covers the writing itself.
            try
            {
                System.IO.Stream myStream;
                // The stream comes from the dialog for the chosen path. Everything written into it
                // below is plain tab-separated text.
                myStream = sfd.OpenFile();
                // GB2312 encoding is used so the Chinese captions and fixed labels are written in
                // that code page.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("gb2312"));
                // Built from the grid's captions. Tabs are placed only between captions that are
                // actually kept.
                string header = "";
                try
                {

                    //写标题
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        // Columns whose caption is empty or null are left out of the header.
                        if (dgv.Columns[i].Caption != "" && dgv.Columns[i].Caption != null)
                        {

                            // Hidden columns are also left out, so the header lists only visible,
                            // captioned columns in the grid's column order.
                            if (dgv.Columns[i].Visible == true)
                            {
                                // A tab goes before a caption only when the header already holds
                                // text, so no leading or doubled tab appears. For example,
                                // captions "", "A", "B" (hidden) and "C" give "A\tC".
                                if (i > 0 && !(header == String.Empty))
                                    header += "\t";
                                header += dgv.Columns[i].Caption;
                            }
                            
                            

                        }
                    }
                    // The header has one cell per kept caption, while each data row below writes a
                    // fixed 16 cells. The grid must show exactly those columns in this order for
                    // headers and values to line up.
                    sw.WriteLine(header);

                    

                    //写内容
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // A DBNull date becomes an empty cell. Any other value goes through
                        // Convert.ToDateTime and is written as yyyy-MM-dd HH:mm:ss in 24-hour
                        // time, so two in the afternoon shows as 14:00:00.
                        if (!(DBNull.Value  == dt.Rows[j]["APPLY_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["APPLY_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            // An empty cell still gets its tab, so the later columns keep their
                            // positions.
                            sw.Write("" + "\t");
                        }       
                        // Non-empty text is cleaned with strReplace and then trimmed. An empty
                        // value is written as it is; this includes DBNull, which Convert.ToString
                        // turns into an empty string.
                        sw.Write((!(String.IsNullOrEmpty(Convert.ToString(dt.Rows[j]["APPLYER_STATION_NAME"])))    ? strReplace(Convert.ToString(dt.Rows[j]["APPLYER_STATION_NAME"])).Trim()    : Convert.ToString(dt.Rows[j]["APPLYER_STATION_NAME"])) + "\t");
                        // The waybill number is written with a leading apostrophe and without
                        // strReplace, so the cell holds the apostrophe followed by the raw value.
                        sw.Write("'" + Convert.ToString(dt.Rows[j]["WAYBILL_NO"]) + "\t");
                        // Liability station id and name follow the same rule: clean and trim when
                        // non-empty, otherwise write the empty string.
                        sw.Write((!(String.IsNullOrEmpty(Convert.ToString(dt.Rows[j]["LIABILITY_STATION_ID"])))    ? strReplace(Convert.ToString(dt.Rows[j]["LIABILITY_STATION_ID"])).Trim()     : Convert.ToString(dt.Rows[j]["LIABILITY_STATION_ID"])) + "\t");
                        sw.Write((!(String.IsNullOrEmpty(Convert.ToString(dt.Rows[j]["LIABILITY_STATION_NAME"]))) ? strReplace(Convert.ToString(dt.Rows[j]["LIABILITY_STATION_NAME"])).Trim() : Convert.ToString(dt.Rows[j]["LIABILITY_STATION_NAME"])) + "\t");




                        // The handler name and the amount use the same clean-and-trim rule.
                        sw.Write((!(String.IsNullOrEmpty(Convert.ToString(dt.Rows[j]["NAME"]))) ? strReplace(Convert.ToString(dt.Rows[j]["NAME"])).Trim() : Convert.ToString(dt.Rows[j]["NAME"])) + "\t");
                        sw.Write((!(String.IsNullOrEmpty(Convert.ToString(dt.Rows[j]["AMERCEMENT"]))) ? strReplace(Convert.ToString(dt.Rows[j]["AMERCEMENT"])).Trim() : Convert.ToString(dt.Rows[j]["AMERCEMENT"])) + "\t");
                        // Only the exact string "Y" gives the first label. Any other value,
                        // including DBNull or a lower-case "y", gives the second. Both labels
                        // carry a space before their tab.
                        if (Convert.ToString(dt.Rows[j]["IS_REWARD"]) == "Y")
                        {
                            sw.Write("赔进 \t");

                        }
                        else 
                        {
                            sw.Write("赔出 \t");
                        }
                        // The arbitration date uses the same DBNull-to-empty rule and fixed
                        // pattern as the apply date.
                        if (!(DBNull.Value == dt.Rows[j]["ARBITRAGE_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["ARBITRAGE_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        // The district name is cleaned and trimmed only when non-empty, like the
                        // station fields above.
                        sw.Write((!(String.IsNullOrEmpty(Convert.ToString(dt.Rows[j]["DISTRICT_NAME"])))    ? strReplace(Convert.ToString(dt.Rows[j]["DISTRICT_NAME"])).Trim()     : Convert.ToString(dt.Rows[j]["DISTRICT_NAME"])) + "\t");

                        // The take date follows the same DBNull check and date pattern.
                        if (!(DBNull.Value == dt.Rows[j]["TAKE_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["TAKE_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }

                        // An exact "Y" comparison again; anything else prints the second label.
                        if (Convert.ToString(dt.Rows[j]["IS_BRANCH"]) == "Y")
                        {
                            sw.Write("是 \t");
                        }
                        else
                        {
                            sw.Write("否 \t");
                        }
                        // These two fields are cleaned and trimmed without the empty check.
                        // Convert.ToString of a DataRow value gives a string (empty for DBNull),
                        // so strReplace hands back a string that Trim can act on.
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["ARBITRAGE_USER_NAME"])).Trim() + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["ARBITRAGE_STATION_NAME"])).Trim() + "\t");
                        // The confirm date is the last date cell and follows the same rule.
                        if (!(DBNull.Value == dt.Rows[j]["CONFIRM_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["CONFIRM_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        // The apply source fills the 16th and last cell of the row.
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLY_SOURCE"])).Trim() + "\t");
                        // Ends the row after the last tab, so every row finishes with a trailing
                        // tab before its line break.
                        sw.Write(sw.NewLine);
                    }
                    // Closing here flushes the writer's buffered text to the file. The finally
                    // block closes both objects again after this.
                    sw.Close();
                    sw.Dispose();
                    myStream.Close();
                    myStream.Dispose();
                }
                catch (Exception ex)
                {
                    // Write errors end up here, including a column name missing from the
                    // DataTable, which makes the row indexer throw. The return skips OpenFile, but
                    // the finally block runs first.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    // Runs on both the normal path and the error path, so the writer and the file
                    // stream are closed even when writing stops part way through.
                    sw.Close();
                    myStream.Close();
                }
                // Reached only after the inner try finishes without an exception.
                OpenFile(sfd);
            }
            catch (Exception ex)
            {
                // Catches failures from sfd.OpenFile, the writer constructor or OpenFile itself,
                // and shows the message instead of passing the exception to the caller.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// 导出仲裁履历表
        /// </summary>
        /// <param name="list"></param>
        /// <param name="fileName"></param>
        public static void ExportFindHistory(IList<LiabilitysInfo> list, string fileName)
        {
            // If the user cancels, the result is null and no file is written.
            SaveFileDialog sfd = CreateExcelFile(fileName);
            if (sfd == null) return;
            try
            {
                System.IO.Stream myStream;
                myStream = sfd.OpenFile();
                // Same GB2312 text writer as the DataTable exports.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("gb2312"));
                string header = "";
                // The header comes from this fixed list of 23 captions rather than from a grid.
                // The loop below writes 23 cells per item in the same order, so adding a column
                // means changing both places together.
                IList<string> liabilityList = new List<string>() { "运单号", "上报网点编号", "上报网点名称", "揽收时间", "上报时间", "上报类型", "收支网点编号", "收支网点名称", "处理类型", "处理金额", "仲裁时间", "处理人", "仲裁内容", "责任网点回复", "责任网点回复时间", "网点回复人", "仲裁回复", "仲裁回复人", "仲裁回复时间", "责任网点名称", "申诉次数", "当前状态", "是否网点协商" };
                try
                {
                    //写标题
                    for (int i = 0; i < liabilityList.Count; i++)
                    {
                        // Each caption is followed by a tab, including the last one, which matches
                        // the trailing tab that every data row ends with.
                        header += liabilityList[i] + "\t";
                    }
                    sw.WriteLine(header);
                    //写内容
                    for (int j = 0; j < list.Count; j++)
                    {
                        // The waybill number gets a leading apostrophe. This cell and the next
                        // seven go through Convert.ToString only, so a null string property is
                        // written as nothing before its tab.
                        sw.Write("'" + Convert.ToString(list[j].WaybillNo) + "\t");
                        sw.Write(Convert.ToString(list[j].ApplyerStationId) + "\t");
                        sw.Write(Convert.ToString(list[j].ApplyerStationName) + "\t");
                        // No explicit date pattern is applied here; whatever Convert.ToString
                        // gives for the property's value is written as is.
                        sw.Write(Convert.ToString(list[j].TakeDate) + "\t");
                        sw.Write(Convert.ToString(list[j].ApplyDate) + "\t");
                        sw.Write(Convert.ToString(list[j].ApplyTypeName) + "\t");
                        sw.Write(Convert.ToString(list[j].LiabilityStationId) + "\t");
                        sw.Write(Convert.ToString(list[j].LiabilityStationName) + "\t");
                        // IsReward is a bool here: true gives the first label and false the
                        // second, each with a space before the tab.
                        if (list[j].IsReward)
                        {
                            sw.Write("赔进 \t");
                        }
                        else
                        {
                            sw.Write("赔出 \t");
                        }
                        // From this cell on, values pass through strReplace, so free text cannot
                        // break the row with a tab or a line break.
                        sw.Write(strReplace(Convert.ToString(list[j].Amercement)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].ArbitrageDate)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].ArbitrageUserName)) + "\t");
                        // Description and reply texts are the fields most likely to hold line
                        // breaks. strReplace joins their lines with nothing in between, so
                        // "line1\r\nline2" becomes "line1line2".
                        sw.Write(strReplace(Convert.ToString(list[j].LiabilityDescription)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].LiabilityStationReply)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].LiabilityReplyDate)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].LiabilityReplyUserName)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].ArbitrageReply)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].ArbitrageReplyUserName)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].ArbitrageReplyDate)) + "\t");
                        // LiabilityStationName is written a second time, as the 20th cell, under
                        // its own caption in the list above.
                        sw.Write(strReplace(Convert.ToString(list[j].LiabilityStationName)) + "\t");
                        // ReportAmount fills the 21st cell, under the appeal-count caption.
                        sw.Write(strReplace(Convert.ToString(list[j].ReportAmount)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].StateName)) + "\t");
                        // IsBranch fills the 23rd and last cell, matching the final caption.
                        if (list[j].IsBranch)
                        {
                            sw.Write("是 \t");
                        }
                        else
                        {
                            sw.Write("否 \t");
                        }
                        // Ends the item's row after its trailing tab.
                        sw.Write(sw.NewLine);
                    }
                    // Flushes and closes the file on the normal path. The finally block closes it
                    // again.
                    sw.Close();
                    sw.Dispose();
                    myStream.Close();
                    myStream.Dispose();
                }
                catch (Exception ex)
                {
                    // On a write error the message is shown and OpenFile is skipped. The finally
                    // block still runs before the return.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    // Closes the writer and the stream on both paths.
                    sw.Close();
                    myStream.Close();
                }
                // Reached only when every item was written without an exception.
                OpenFile(sfd);
            }
            catch (Exception ex)
            {
                // Catches failures in opening the file or the writer, and errors raised from
                // OpenFile.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }



        /// <summary>
        /// 导出执行中仲裁Excel 2013-05-20新增
        /// </summary>
        /// <param name="list"></param>
        /// <param name="fileName"></param>
        public static void ExportLiabilitys(IList<LiabilitysInfo> list, string fileName)
        {
            // If the user cancels, the result is null and nothing is written.
            SaveFileDialog sfd = CreateExcelFile(fileName);
            if (sfd == null) return;
            try
            {
                System.IO.Stream myStream;
                myStream = sfd.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("gb2312"));
                string header = "";
                // There are 19 fixed captions here. The loop writes 19 cells per item in this
                // order, ending with the three customer fields, so the list and the loop must
                // change together.
                IList<string> liabilityList = new List<string>() { "运单号", "上报网点编号", "上报网点名称", "揽收时间", "上报时间", "上报类型", "收支网点编号", "收支网点名称", "处理类型", "处理金额", "仲裁时间", "处理人", "申诉次数", "当前状态", "撤销类型", "是否网点协商", "客户K码", "客户名称", "星级" };
                try
                {
                    //写标题
                    for (int i = 0; i < liabilityList.Count; i++)
                    {
                        // Each caption gets a trailing tab, the last one included.
                        header += liabilityList[i] + "\t";
                    }
                    sw.WriteLine(header);
                    //写内容
                    for (int j = 0; j < list.Count; j++)
                    {
                        // The waybill number gets a leading apostrophe. The next seven cells go
                        // through Convert.ToString only.
                        sw.Write("'" + Convert.ToString(list[j].WaybillNo) + "\t");
                        sw.Write(Convert.ToString(list[j].ApplyerStationId) + "\t");
                        sw.Write(Convert.ToString(list[j].ApplyerStationName) + "\t");
                        sw.Write(Convert.ToString(list[j].TakeDate) + "\t");
                        sw.Write(Convert.ToString(list[j].ApplyDate) + "\t");
                        sw.Write(Convert.ToString(list[j].ApplyTypeName) + "\t");
                        sw.Write(Convert.ToString(list[j].LiabilityStationId) + "\t");
                        sw.Write(Convert.ToString(list[j].LiabilityStationName) + "\t");
                        // A true IsReward gives the first label and false gives the second.
                        if (list[j].IsReward)
                        {
                            sw.Write("赔进 \t");
                        }
                        else
                        {
                            sw.Write("赔出 \t");
                        }
                        // From here on, most cells are cleaned with strReplace.
                        sw.Write(strReplace(Convert.ToString(list[j].Amercement)) + "\t");
                        // ArbitrageDate is written through Convert.ToString alone, without
                        // strReplace, unlike the cells around it.
                        sw.Write(Convert.ToString(list[j].ArbitrageDate)+ "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].ArbitrageUserName)) + "\t");
                        // AppealAmount fills the 13th cell, under the appeal-count caption.
                        sw.Write(strReplace(Convert.ToString(list[j].AppealAmount)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].StateName)) + "\t");
                        // RevokeType fills the 15th cell, under the revoke-type caption.
                        sw.Write(strReplace(Convert.ToString(list[j].RevokeType)) + "\t");
                        // IsBranch fills the 16th cell.
                        if (list[j].IsBranch)
                        {
                           sw.Write("是 \t");
                        }
                        else
                        {
                            sw.Write("否 \t");
                        }


                        // The customer code, name and star-level name fill the last three cells.
                        sw.Write(strReplace(Convert.ToString(list[j].CustomerCode)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].CustomerName)) + "\t");
                        sw.Write(strReplace(Convert.ToString(list[j].CustomerStarLevelName)) + "\t");
                        // Ends the row after its trailing tab.
                        sw.Write(sw.NewLine);
                    }
                    // Flushes and closes on the normal path; the finally block closes again.
                    sw.Close();
                    sw.Dispose();
                    myStream.Close();
                    myStream.Dispose();
                }
                catch (Exception ex)
                {
                    // Write errors are shown here, and the return skips OpenFile after the finally
                    // block runs.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
                // Offered only after all items were written.
                OpenFile(sfd);
            }
            catch (Exception ex)
            {
                // Catches errors from opening the file, building the writer or calling OpenFile.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }


        }
        /// <summary>
        /// Only sets print options on the given view; it writes no file and starts no printing. The
        /// settings apply when the view is printed later.
        /// </summary>
        public static void ExportBestWith(GridView gridView1)
        {
            // UsePrintStyles makes the view use its AppearancePrint styles, and the header
            // alignment set below depends on this.
            gridView1.OptionsPrint.UsePrintStyles = true;
            gridView1.OptionsPrint.PrintHorzLines = true;//是否打印横线。

            gridView1.OptionsPrint.PrintVertLines = true;//是否打印竖线
            // With AutoWidth off, columns keep their own widths when printed.
            gridView1.OptionsPrint.AutoWidth = false;//列是否自动加宽，是的话会直接放大纸张的宽度来支持colunms.

            //header部分的设置
            gridView1.AppearancePrint.HeaderPanel.Options.UseTextOptions = true;

            // This alignment only takes effect because UseTextOptions was switched on just before
            // it.
            gridView1.AppearancePrint.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;//header部分的居中。
        }
        /// <summary>
        /// 创建保存Excel文件对话框
        /// </summary>
        /// <param name="fileName">Excel文件名</param>
        /// <returns>返回保存文件对话框，取消时返回null</returns>
        private static SaveFileDialog CreateExcelFile(string fileName)
        {
            // The whole dialog is returned rather than just a path, because callers open the file
            // through its OpenFile method and later pass the dialog to OpenFile.
            var saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Microsoft Excel|*.xls";
            // The default name is the prefix directly followed by today's date in yyyy-MM-dd form,
            // with no separator between them.
            saveFileDialog.FileName = fileName + DateTime.Now.ToString("yyyy-MM-dd");
            // RestoreDirectory puts the process's current directory back after the dialog closes,
            // so browsing in the dialog does not change it.
            saveFileDialog.RestoreDirectory = true;
            // CreatePrompt asks the user before a file that does not exist yet is created.
            saveFileDialog.CreatePrompt = true;
            saveFileDialog.Title = @"导出到Excel";
            // Blocks until the user closes the dialog.
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                return saveFileDialog;
            }
            // Any result other than OK, such as Cancel, gives null. Every caller checks for this
            // and returns.
            return null;
        }

        /// <summary>
        /// 导出后打开文件
        /// </summary>
        /// <param name="saveFileDialog"></param>
        public static void OpenFile(SaveFileDialog saveFileDialog)
        {
            // The default button is Yes, so pressing Enter opens the file.
            bool openRes = CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                              MessageBoxDefaultButton.Button1) == DialogResult.Yes;
            // Answering No leaves the saved file alone and returns.
            if (openRes)
            {
                try
                {
                    var excelProcess = new System.Diagnostics.Process();
                    // The target is the saved document path, not a program. With the Open verb,
                    // the system chooses the application associated with the file.
                    excelProcess.StartInfo.FileName = saveFileDialog.FileName;
                    excelProcess.StartInfo.Verb = "Open";
                    excelProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                    excelProcess.Start();
                }
                catch (Exception ex)
                {
                    // A launch failure is shown as a message, for example when no program is
                    // associated with the extension. The saved file is kept either way.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                }
            }
        }

        /// <summary>
        /// 导出保价/保险理赔Excel
        /// </summary>
        /// <param name="dt">保价/保险理赔DataTable</param>
        /// <param name="dgv">GridView</param>
        /// <param name="fileName">导出的Excel名称</param>
        public static void GetInsuredPayDetailed(DataTable dt, DataTable picDt, GridView dgv, string fileName, bool isselectDetail)
        {
            // If the user cancels, the result is null and nothing is written.
            SaveFileDialog sfd = CreateExcelFile(fileName);
            if (sfd == null) return;
            try
            {
                System.IO.Stream myStream;
                myStream = sfd.OpenFile();
                // GB2312 text writer, as in the other DataTable exports.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("gb2312"));
                string header = "";
                try
                {

                    //写标题
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        // Empty or null captions are skipped when building the header.
                        if (dgv.Columns[i].Caption != "" && dgv.Columns[i].Caption != null)
                        {

                            // Hidden columns are skipped as well.
                            if (dgv.Columns[i].Visible == true)
                            {
                                if (i > 0 && !(header == String.Empty))
                                    header += "\t";
                                header += dgv.Columns[i].Caption;
                            }



                        }
                    }
                    // The header comes from the grid. The rows below write 20 cells, or 26 when
                    // isselectDetail is true, so the grid's visible captioned columns must change
                    // together with that flag.
                    sw.WriteLine(header);
                    //写内容
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // The waybill number gets a leading apostrophe and is not cleaned.
                        sw.Write("'" + Convert.ToString(dt.Rows[j]["WAYBILL_NO"]) + "\t");

                        // The station id and name are trimmed first and then stripped of tabs and
                        // line breaks.
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLYER_STATION_ID"]).Trim())     + "\t");

                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLYER_STATION_NAME"]).Trim())   + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLY_TYPE_NAME"])).Trim()+ "\t");

                        // A DBNull apply date becomes an empty cell; any other value is written as
                        // yyyy-MM-dd HH:mm:ss.
                        if (!(DBNull.Value == dt.Rows[j]["APPLY_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["APPLY_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }


                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["STATE_NAME"])).Trim()  + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["AMERCEMENT"])).Trim()  + "\t");
    
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["SENDER_NAME"]).Trim()) + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["SENDER_PHONE"]).Trim()) + "\t");

                        // SINGLE_TIME uses the same DBNull check and date pattern.
                        if (!(DBNull.Value == dt.Rows[j]["SINGLE_TIME"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["SINGLE_TIME"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }

                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["OriginatingCity"]).Trim())  + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["DestinationCity"]).Trim()) + "\t");

                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["GOODS_NAME"])).Trim()        + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["WEIGHT"]).Trim())            + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["INSURANCE_AMOUNT"]).Trim()) + "\t");
                        // When isselectDetail is true, five extra cells are written after the
                        // insured amount, shifting every later cell right by five.
                        if (isselectDetail)
                        {

                            sw.Write(strReplace(Convert.ToString(dt.Rows[j]["AWARDED_CUSTOMER_NAME"]).Trim())                       + "\t");
                            sw.Write(strReplace(Convert.ToString(dt.Rows[j]["AWARDED_CUSTOMER_PHONE"]).Trim())                      + "\t");
                            // The three bank fields are read as stored and passed through
                            // CryptoCommon.DesDecrypt before writing. The returned text is not run
                            // through strReplace.
                            sw.Write(CryptoCommon.DesDecrypt(Convert.ToString(dt.Rows[j]["BANK_ACCOUNT_NAME"]))                     + "\t");
                            sw.Write(CryptoCommon.DesDecrypt(Convert.ToString(dt.Rows[j]["BANK_ACCOUNT_OPENING_ADDRESS"]))          + "\t");
                            // The card field gets a leading apostrophe ahead of the returned
                            // value, like the waybill number.
                            sw.Write("'" + CryptoCommon.DesDecrypt(Convert.ToString(dt.Rows[j]["BANK_ACCOUNT_CARDID"]))             + "\t");
                        }

                        #region 更改时间字段
                        // A fixed literal is written as a constant cell in every row, just before
                        // the examine time.
                        sw.Write("示例快运" + "\t");
                        // The examine time follows the same DBNull-to-empty rule.
                        if (!(DBNull.Value == dt.Rows[j]["INSURED_EXAMINE_TIME"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["INSURED_EXAMINE_TIME"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }

                        #endregion
                        // The applicant, examiner and result fill the three cells after the
                        // examine time.
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLYER_NAME"])).Trim()              + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["INSURED_EXAMINE_USER_NAME"])).Trim() + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["ARBITRAGE_RESULT"])).Trim()          + "\t");

                         // In detail mode, a final cell holds a link to the claim's images when
                         // picDt has rows for this waybill.
                         if (isselectDetail)
                         { 
                            // An empty waybill number skips the lookup and writes an empty cell.
                            if (!string.IsNullOrEmpty(Convert.ToString(dt.Rows[j]["WAYBILL_NO"])))
                            {
                                string picAddress = string.Empty;
                                StringBuilder strWhere = new StringBuilder();
                                // Single quotes in the waybill number are doubled because the
                                // DataView filter expression quotes string values with single
                                // quotes. For example, A'1 becomes WAYBILL_NO ='A''1'.
                                strWhere.Append(string.Format("WAYBILL_NO ='{0}'", Convert.ToString(dt.Rows[j]["WAYBILL_NO"]).Replace("'", "''")));
                                // dts refers to the same table as picDt. Setting its filter
                                // changes picDt's DefaultView, and the last filter set stays on it
                                // after the export.
                                DataTable dts = picDt;
                                dts.DefaultView.RowFilter = strWhere.ToString();
                                // ToTable copies only the rows the filter lets through, so its row
                                // count shows whether this waybill has any image records.
                                DataTable resDt = dts.DefaultView.ToTable();
                                // This literal is passed to SystemData.GetStringValue together
                                // with the AoInsureImageAdress key, and the returned string
                                // becomes the base of the link.
                                string hostUrl = "http://images.example:3080/CRM/AOExportWebService";
                                hostUrl = SystemData.GetStringValue("AoInsureImageAdress", hostUrl);
                                if (resDt.Rows.Count > 0)
                                {
                                    // The link is the base address followed directly by the row's
                                    // ID value; no separator is added here.
                                    picAddress = hostUrl + dt.Rows[j]["ID"];
                                    // Written with no trailing tab, because it is the last cell of
                                    // the row.
                                    sw.Write(picAddress);
                                }
                                else
                                {
                                    // With no matching image rows, the cell is left empty.
                                    sw.Write("" + "\t");
                                }

                            }
                            else
                            {
                                sw.Write("" + "\t");
                            }
                        }
                        // Ends the row. In non-detail mode the row ends after the trailing tab of
                        // the result cell.
                        sw.Write(sw.NewLine);
                    }
                    // Flushes and closes on the normal path; the finally block closes again.
                    sw.Close();
                    sw.Dispose();
                    myStream.Close();
                    myStream.Dispose();
                }
                catch (Exception ex)
                {
                    // Write errors are shown, and OpenFile is skipped after the finally block
                    // runs.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
                // Offered only after every row was written.
                OpenFile(sfd);
            }
            catch (Exception ex)
            {
                // Catches failures from opening the file, building the writer or calling OpenFile.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// 导出保价/保险理赔Excel
        /// </summary>
        /// <param name="dt">保价/保险理赔DataTable</param>
        /// <param name="dgv">GridView</param>
        /// <param name="fileName">导出的Excel名称</param>
        public static void GetInsuredProblem(DataTable dt, GridView dgv, string fileName)
        {
            // If the user cancels, the result is null and nothing is written.
            SaveFileDialog sfd = CreateExcelFile(fileName);
            if (sfd == null) return;
            try
            {
                System.IO.Stream myStream;
                myStream = sfd.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("gb2312"));
                string header = "";
                try
                {
                    //写标题
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        if (dgv.Columns[i].Caption != "" && dgv.Columns[i].Caption != null)
                        {

                            if (dgv.Columns[i].Visible == true)
                            {
                                if (i > 0 && !(header == String.Empty))
                                    header += "\t";
                                header += dgv.Columns[i].Caption;
                            }



                        }
                    }
                    // The rows below write 14 cells starting with STATE_NAME, so the grid's
                    // visible captioned columns must be in that same order.
                    sw.WriteLine(header);

                    //写内容
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // The state name is cleaned and trimmed and becomes the first cell.
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["STATE_NAME"])).Trim()                + "\t");
                        // The waybill number gets a leading apostrophe and is not cleaned.
                        sw.Write("'" + Convert.ToString(dt.Rows[j]["WAYBILL_NO"]) + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLYER_STATION_ID"]).Trim())     + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLYER_STATION_NAME"]).Trim())   + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLYER_NAME"]).Trim())           + "\t");

                        // A DBNull apply date becomes an empty cell; any other value uses the
                        // fixed date pattern.
                        if (!(DBNull.Value == dt.Rows[j]["APPLY_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["APPLY_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }

                        #region 更改时间
                        // The examine time comes right after the apply date and uses the same
                        // rule.
                        if (!(DBNull.Value == dt.Rows[j]["INSURED_EXAMINE_TIME"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["INSURED_EXAMINE_TIME"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        #endregion

                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLY_TYPE_NAME"])).Trim()     + "\t");

                        // The confirm date follows the apply type and uses the same rule.
                        if (!(DBNull.Value == dt.Rows[j]["CONFIRM_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["CONFIRM_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["GOODS_TYPE_NAME"])).Trim()     + "\t");

                        // The branch audit time follows the goods type and uses the same rule.
                        if (!(DBNull.Value == dt.Rows[j]["BRANCH_AUDIT_TIME"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["BRANCH_AUDIT_TIME"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["OPERATION_STATION_CODE"])).Trim() + "\t");
                        // This column is read under the name OPERATION_STATION_NAEM. The DataTable
                        // must have a column spelled exactly that way, or the row indexer throws
                        // and the export stops in the catch below.
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["OPERATION_STATION_NAEM"])).Trim()       + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["OPERATOR_USER_NAME"])).Trim()      + "\t");

                        // Ends the row after its trailing tab.
                        sw.Write(sw.NewLine);
                    }
                    sw.Close();
                    sw.Dispose();
                    myStream.Close();
                    myStream.Dispose();
                }
                catch (Exception ex)
                {
                    // Write errors are shown here, and OpenFile is skipped.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
                // Offered only after every row was written.
                OpenFile(sfd);
            }
            catch (Exception ex)
            {
                // Catches failures from opening the file, building the writer or calling OpenFile.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }
        /// <summary>
        /// 导出行政处理网点Excel
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <param name="dgv">表格对象</param>
        /// <param name="fileName">文件名</param>
        public static void ExportDetailData(DataTable dt, GridView dgv, string fileName)
        {
            // If the user cancels, the result is null and nothing is written.
            SaveFileDialog sfd = CreateExcelFile(fileName);
            if (sfd == null) return;
            try
            {
                System.IO.Stream myStream;
                myStream = sfd.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("gb2312"));
                string header = "";
                try
                {

                    //写标题
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        if (dgv.Columns[i].Caption != "" && dgv.Columns[i].Caption != null)
                        {

                            if (dgv.Columns[i].Visible == true)
                            {
                                if (i > 0 && !(header == String.Empty))
                                    header += "\t";
                                header += dgv.Columns[i].Caption;
                            }



                        }
                    }
                    // Each row below writes 10 cells, starting with the applying station id and
                    // name, so the grid's visible captioned columns must follow the same order.
                    sw.WriteLine(header);

                    //写内容
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        #region 修改上报网点列

                        // Trimmed, then stripped of tabs and line breaks.
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLYER_STATION_ID"]).Trim()) + "\t");
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["APPLYER_STATION_NAME"]).Trim()) + "\t");

                        // The waybill number gets a leading apostrophe and is not cleaned.
                        sw.Write("'" + Convert.ToString(dt.Rows[j]["WAYBILL_NO"]) + "\t");

                        //奖励
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["AWARD"])).Trim() + "\t");

                        //处罚
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["PUNISH"])).Trim()   + "\t");

                        //总部奖励
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["HEAD_AWARD"])).Trim() + "\t");

                        // A DBNull take date becomes an empty cell; any other value uses the fixed
                        // date pattern.
                        if (!(DBNull.Value == dt.Rows[j]["TAKE_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["TAKE_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        //网点确认时间
                        if (!(DBNull.Value == dt.Rows[j]["CONFIRM_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["CONFIRM_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        //处理人姓名
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["NAME"])).Trim() + "\t");


                        //处理人网点
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["ARBITRAGE_STATION_NAME"]).Trim()) + "\t");
                        #endregion

                        // Ends the row after its trailing tab.
                        sw.Write(sw.NewLine);
                    }
                    // Flushes and closes on the normal path; the finally block closes again.
                    sw.Close();
                    sw.Dispose();
                    myStream.Close();
                    myStream.Dispose();
                }
                catch (Exception ex)
                {
                    // Write errors are shown here, and OpenFile is skipped.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
                // Offered only after every row was written.
                OpenFile(sfd);
            }
            catch (Exception ex)
            {
                // Catches failures from opening the file, building the writer or calling OpenFile.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// 导出被投诉网点Excel
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <param name="dgv">表格对象</param>
        /// <param name="fileName">文件名</param>
        public static void ExportBeComplaintsDetailData(DataTable dt, GridView dgv, string fileName)
        {
            // If the user cancels, the result is null and nothing is written.
            SaveFileDialog sfd = CreateExcelFile(fileName);
            if (sfd == null) return;
            try
            {
                System.IO.Stream myStream;
                myStream = sfd.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("gb2312"));
                string header = "";
                try
                {

                    //写标题
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        if (dgv.Columns[i].Caption != "" && dgv.Columns[i].Caption != null)
                        {

                            if (dgv.Columns[i].Visible == true)
                            {
                                if (i > 0 && !(header == String.Empty))
                                    header += "\t";
                                header += dgv.Columns[i].Caption;

                            }



                        }
                    }
                    // Each row below writes 10 cells, starting with the liable station id and
                    // name, so the grid's visible captioned columns must follow the same order.
                    sw.WriteLine(header);

                    

                    //写内容
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        #region 处理导出字段，去除单引号，更改收支网点显示

                        //收支网点编码
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["LIABILITY_STATION_ID"]).Trim()) + "\t");
                        //收支网点名称
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["LIABILITY_STATION_NAME"]).Trim()) + "\t");
                        //运单号
                        sw.Write("'" + Convert.ToString(dt.Rows[j]["WAYBILL_NO"]) + "\t");
                        //考核金额
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["AMERCEMENT"])).Trim() + "\t");
                        //奖励
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["AWARD"])).Trim() + "\t");
                        //总部奖励
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["HEAD_AWARD"])).Trim() + "\t");
                        //揽收时间
                        if (!(DBNull.Value == dt.Rows[j]["TAKE_DATE"]))
                        {
                            // Written as yyyy-MM-dd HH:mm:ss; a DBNull take date gives an empty
                            // cell instead.
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["TAKE_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        //网点确认时间
                        if (!(DBNull.Value == dt.Rows[j]["CONFIRM_DATE"]))
                        {
                            // The confirm date uses the same rule.
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["CONFIRM_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        //处理人姓名
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["NAME"])).Trim() + "\t");
                        //处理人网点
                        sw.Write(strReplace(Convert.ToString(dt.Rows[j]["ARBITRAGE_STATION_NAME"]).Trim()) + "\t");

                        #endregion
                        // Ends the row after its trailing tab.
                        sw.Write(sw.NewLine);
                    }
                    // Flushes and closes on the normal path; the finally block closes again.
                    sw.Close();
                    sw.Dispose();
                    myStream.Close();
                    myStream.Dispose();
                }
                catch (Exception ex)
                {
                    // Write errors are shown here, and OpenFile is skipped.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
                // Offered only after every row was written.
                OpenFile(sfd);
            }
            catch (Exception ex)
            {
                // Catches failures from opening the file, building the writer or calling OpenFile.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }

        /// <summary>
        /// 导出中截件Excel
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <param name="dgv">GridView</param>
        /// <param name="fileName">导出的Excel名称</param>
        public static void GetCutOffInfo(DataTable dt, GridView dgv, string fileName)
        {
            // Logged before the dialog opens, so the entry is written even when the user then
            // cancels.
            NORRAREL.Framework.Core.Logger.Write("开始导出");
            // If the user cancels, the result is null and nothing is written.
            SaveFileDialog sfd = CreateExcelFile(fileName);
            if (sfd == null) return;
            try
            {
                System.IO.Stream myStream;
                myStream = sfd.OpenFile();
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding("gb2312"));
                string header = "";
                try
                {

                    //写标题
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        if (dgv.Columns[i].Caption != "" && dgv.Columns[i].Caption != null)
                        {

                            if (dgv.Columns[i].Visible == true)
                            {
                                if (i > 0 && !(header == String.Empty))
                                    header += "\t";
                                header += dgv.Columns[i].Caption;
                            }



                        }
                    }
                    // Each row below writes 10 cells, starting with the state and the process
                    // result, so the grid's visible captioned columns must follow the same order.
                    sw.WriteLine(header);

                    //写内容
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // STATE is trimmed before the comparison. "12" and "14" map to the first
                        // two labels, and every other value, including an empty one, maps to the
                        // third.
                        if (Convert.ToString(dt.Rows[j]["STATE"]).Trim() == "12")
                        {
                            sw.Write("处理中 \t");

                        }
                        else if (Convert.ToString(dt.Rows[j]["STATE"]).Trim() == "14")
                        {
                            sw.Write("已完成 \t");
                        }
                        else
                        {
                            sw.Write("无效 \t");
                        }

                        // PROCESS_RESULT "1" or "2" selects one of two labels. Any other value
                        // leaves the cell empty but still writes its tab.
                        if (Convert.ToString(dt.Rows[j]["PROCESS_RESULT"]).Trim() == "1")
                        {
                            sw.Write("同意截件 \t");

                        }
                        else if (Convert.ToString(dt.Rows[j]["PROCESS_RESULT"]).Trim() == "2")
                        {
                            sw.Write("拒绝截件 \t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }

                        // The waybill and order codes both get a leading apostrophe and are not
                        // cleaned.
                        sw.Write("'" + Convert.ToString(dt.Rows[j]["WAYBILL_NO"]) + "\t");
                        sw.Write("'" + Convert.ToString(dt.Rows[j]["ORDER_CODE"]) + "\t");
                        // The three date cells that follow each turn DBNull into an empty cell and
                        // otherwise use the fixed date pattern.
                        if (!(DBNull.Value == dt.Rows[j]["CUT_OFF_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["CUT_OFF_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        if (!(DBNull.Value == dt.Rows[j]["PROCESS_DATE"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["PROCESS_DATE"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        if (!(DBNull.Value == dt.Rows[j]["TIME_OUT"]))
                        {
                            sw.Write(Convert.ToDateTime(dt.Rows[j]["TIME_OUT"]).ToString("yyyy-MM-dd HH:mm:ss") + "\t");
                        }
                        else
                        {
                            sw.Write("" + "\t");
                        }
                        // The station code and name are also prefixed with an apostrophe and are
                        // not run through strReplace.
                        sw.Write("'" + Convert.ToString(dt.Rows[j]["SEND_STATION_CODE"]) + "\t");
                        sw.Write("'" + Convert.ToString(dt.Rows[j]["SEND_STATION_NAME"]) + "\t");
                        // IS_OVER_TIME is compared without Trim, so only an exact "Y" gives the
                        // first label.
                        if (Convert.ToString(dt.Rows[j]["IS_OVER_TIME"]) == "Y")
                        {

                            sw.Write("是 \t");
                        }
                        else
                        {
                            sw.Write("否 \t");
                        }
                        // Ends the row after its trailing tab.
                        sw.Write(sw.NewLine);
                    }
                    // Flushes and closes on the normal path; the finally block closes again.
                    sw.Close();
                    sw.Dispose();
                    myStream.Close();
                    myStream.Dispose();
                }
                catch (Exception ex)
                {
                    // Write errors are shown here, and OpenFile is skipped after the finally block
                    // runs.
                    CommonUI.ShowErrorMessageBox(ex.Message);
                    return;
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
                // Offered only after every row was written.
                OpenFile(sfd);
            }
            catch (Exception ex)
            {
                // Catches failures from opening the file, building the writer or calling OpenFile.
                CommonUI.ShowErrorMessageBox(ex.Message);
            }
        }
        #endregion


    }
}
