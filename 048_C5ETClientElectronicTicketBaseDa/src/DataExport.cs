/*
 * Exports lists of ticket records to tab-separated text files saved with an .xls extension, so a
 * spreadsheet program can open them as a grid. Each of the three export methods follows the same
 * path. It asks the user for a target file, writes a header row of column titles, then writes one
 * row per record with status and source codes turned into display text and values passed through
 * strReplace. Last, it offers to open the file with its associated program. The methods share no
 * state and write nothing if the user cancels the dialog.
 */
using C5.ET.Service.ElectronicTicket.Contract.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Utility.Security;
using System.IO;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Windows.Forms;

namespace C5.ET.Client.ElectronicTicket.BaseData
{
    /// <summary>
    /// Static helpers only; callers invoke the export methods directly from the UI thread, since
    /// each one shows modal dialogs and message boxes.
    /// </summary>
    public class DataExport
    {
        /// <summary>
        /// 结算
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="filename"></param>
        public static void TicketSendBillDataToExcel(IList<TicketCustomerDetailInfo> dataSource, string filename)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Microsoft Excel|*.xls";
            // The suggested name is the caller's filename followed directly by today's date in
            // yyyy-MM-dd form, with no separator between them.
            sfd.FileName = filename + DateTime.Now.ToString("yyyy-MM-dd");
            sfd.RestoreDirectory = true;
            // CreatePrompt makes the dialog ask for confirmation when the chosen file does not
            // exist yet.
            sfd.CreatePrompt = true;
            sfd.Title = "导出到Excel";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // The stream belongs to the file the user picked; the using block disposes it even
                // if writing fails.
                using (Stream myStream = sfd.OpenFile())
                {
                    // GB2312 is used so the Chinese titles and values are written in that code
                    // page; characters it cannot encode are replaced by the encoder's fallback
                    // character.
                    StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding("gb2312"));
                    string header = "";
                    IList<string> headers = new string[] { "状态", "运单号", "网点代码", "网点名称", "省份代码", "省份名称", "金额", "创建时间", "来源" };
                    // Aggregate appends a tab after every title, so the header ends in a tab just
                    // like each data row below.
                    header = headers.Aggregate(header, (current, s) => current + s + "\t");
                    try
                    {
                        // Both variables live outside the loop, so a Status other than "0", "1" or
                        // "2" leaves outStatus holding the previous row's text, or an empty string
                        // on the first row.
                        string outStatus = "";
                        string outsouceSystem = "";
                        sw.WriteLine(header);
                        foreach (var item in dataSource)
                        {
                            switch (item.Status)
                            {
                                case "0":
                                    outStatus = "未处理";
                                    break;
                                case "1":
                                    outStatus = "已处理";
                                    break;
                                case "2":
                                    outStatus = "重复未发送";
                                    break;
                            }
                            // Only "781" gets its own label; every other value, null included,
                            // falls to the default branch.
                            switch (item.TicketSourceId)
                            {
                                case "781"://仲裁系统
                                    outsouceSystem = "仲裁系统";
                                    break;
                                default:
                                    outsouceSystem = "其他系统";
                                    break;
                            }
                            // Every value goes through strReplace so an embedded tab or line break
                            // cannot shift columns or split a row.
                            sw.Write(DataExport.strReplace(outStatus) + "\t");
                            // The apostrophe is added before strReplace runs, so a null waybill
                            // number still writes a lone apostrophe rather than an empty cell.
                            sw.Write(DataExport.strReplace("'" + item.RewardWaybillNo) + "\t");
                            sw.Write(DataExport.strReplace(item.RewardStationCode) + "\t");
                            sw.Write(DataExport.strReplace(item.RewardStationName) + "\t");
                            sw.Write(DataExport.strReplace("'" + item.CustomerProvince) + "\t");
                            sw.Write(DataExport.strReplace(item.CustomerProvinceName) + "\t");
                            // Amount and CreateTime are turned into text with their default
                            // ToString, so their format follows the current culture of the machine
                            // running the export.
                            sw.Write(DataExport.strReplace(item.Amount.ToString()) + "\t");
                            sw.Write(DataExport.strReplace(item.CreateTime.ToString()) + "\t");
                            sw.Write(DataExport.strReplace(outsouceSystem) + "\t");
                            // The row ends with a trailing tab and then the writer's newline,
                            // matching the header layout.
                            sw.Write(sw.NewLine);
                        }
                        sw.Flush();
                    }
                    finally
                    {
                        // Closing the writer flushes it and also closes myStream, so the following
                        // Close and the using block's dispose act on an already closed stream.
                        sw.Close();
                        myStream.Close();
                        // The caller's list is emptied after every export attempt, even a failed
                        // one, so callers must not reuse it afterwards; a read-only list such as
                        // an array would make Clear throw here.
                        dataSource.Clear();
                    }
                }
                // The question is asked only after the file is fully written and closed, so
                // opening it sees the complete content.
                var dr = CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        Process p = new Process();
                        // Starting a process with the file path and the Open verb lets the shell
                        // pick the program associated with the file's extension; this relies on
                        // shell execution being enabled.
                        p.StartInfo.FileName = sfd.FileName;
                        p.StartInfo.Verb = "Open";
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        p.Start();
                    }
                    catch (Exception ex)
                    {
                        // Any failure to launch, such as no program being registered for the
                        // extension, is shown to the user and not rethrown.
                        CommonUI.ShowErrorMessageBox(ex.Message);
                    }
                }
                GC.Collect();
            }
        }

        /// <summary>
        /// 核销
        /// </summary>
        /// <param name="dataSource"></param>
        /// <param name="filename"></param>
        public static void TicketUseBillDataToExcel(IList<TicketDetailInfo> dataSource, string filename)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Microsoft Excel|*.xls";
            sfd.FileName = filename + DateTime.Now.ToString("yyyy-MM-dd");
            sfd.RestoreDirectory = true;
            sfd.CreatePrompt = true;
            sfd.Title = "导出到Excel";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (Stream myStream = sfd.OpenFile())
                {
                    StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding("gb2312"));
                    string header = "";
                    // This column list has fourteen titles, and the loop below writes exactly
                    // fourteen values per row in the same order.
                    string[] headers = { "状态", "订单号", "运单号", "收件人", "揽收网点代码", "揽收网点名称", "结算网点代码", "结算网点名称", "省份代码", "省份名称", "券号", "金额", "揽收时间", "来源" };
                    try
                    {
                        header = headers.Aggregate(header, (current, s) => current + s + "\t");
                        sw.WriteLine(header);

                        string outsouceSystem = "";
                        foreach (TicketDetailInfo item in dataSource)
                        {
                            // Besides "781", this export also labels source "1225"; all other
                            // values, null included, use the default label.
                            switch (item.TicketSourceID)
                            {
                                case "781":
                                    outsouceSystem = "仲裁系统";
                                    break;
                                case "1225":
                                    outsouceSystem = "会员系统";
                                    break;
                                default:
                                    outsouceSystem = "其他系统";
                                    break;
                            }
                            // The status column here is the same fixed text for every row and does
                            // not read any field of the record.
                            sw.Write(DataExport.strReplace("已揽收") + "\t");
                            sw.Write(DataExport.strReplace(item.OrderNo) + "\t");
                            // Waybill number, province code and ticket code all get the leading
                            // apostrophe before cleaning, so a null value still writes a lone
                            // apostrophe.
                            sw.Write(DataExport.strReplace("'" + item.TakingWaybillNo) + "\t");
                            sw.Write(DataExport.strReplace(item.TakingUserName) + "\t");
                            sw.Write(DataExport.strReplace(item.TakingStationCode) + "\t");
                            sw.Write(DataExport.strReplace(item.TakingStationName) + "\t");
                            sw.Write(DataExport.strReplace(item.CountStationCode) + "\t");
                            sw.Write(DataExport.strReplace(item.CountStationName) + "\t");
                            sw.Write(DataExport.strReplace("'" + item.TakingProvCode) + "\t");
                            sw.Write(DataExport.strReplace(item.TakingProvName) + "\t");
                            sw.Write(DataExport.strReplace("'" + item.TicketCode) + "\t");
                            sw.Write(DataExport.strReplace(item.Amount.ToString()) + "\t");
                            sw.Write(DataExport.strReplace(item.TakingTime.ToString()) + "\t");
                            sw.Write(DataExport.strReplace(outsouceSystem) + "\t");
                            sw.Write(sw.NewLine);
                        }
                        sw.Flush();
                    }
                    finally
                    {
                        sw.Close();
                        myStream.Close();
                    }
                }
                var dr = CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = sfd.FileName;
                        p.StartInfo.Verb = "Open";
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        p.Start();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.ShowErrorMessageBox(ex.Message);
                    }
                }
                GC.Collect();
            }
        }

        /// <summary>
        /// Writes one row per ticket with twelve columns: its status, customer, amount, issue,
        /// expiry and use details, source, order number and reward waybill. Unlike the settlement
        /// export, this one leaves the caller's list unchanged.
        /// </summary>
        public static void TicketDetailDataToExcel(IList<TicketDetailInfo> dataSource, string filename)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Microsoft Excel|*.xls";
            sfd.FileName = filename + DateTime.Now.ToString("yyyy-MM-dd");
            sfd.RestoreDirectory = true;
            sfd.CreatePrompt = true;
            sfd.Title = "导出到Excel";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                using (Stream myStream = sfd.OpenFile())
                {
                    StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding("gb2312"));
                    string header = "";
                    string[] headers = { "状态", "寄件人", "联系电话", "券号", "金额", "发放人", "发放时间", "有效截止日期", "使用时间", "来源", "订单号", "运单号" };
                    try
                    {
                        // As in the other exports, a TicketStatus outside "0" through "6" keeps
                        // the previous row's status text, or an empty string on the first row.
                        string outStatus = "";
                        string outsouceSystem = "";
                        header = headers.Aggregate(header, (current, s) => current + s + "\t");
                        sw.WriteLine(header);
                        foreach (TicketDetailInfo item in dataSource)
                        {
                            switch (item.TicketStatus)
                            {
                                case "0":
                                    outStatus = "未激活";
                                    break;
                                case "1":
                                    outStatus = "未使用";
                                    break;
                                case "2":
                                    outStatus = "已使用";
                                    break;
                                case "3":
                                    outStatus = "已过期";
                                    break;
                                case "4":
                                    outStatus = "已撤销";
                                    break;
                                case "5":
                                    outStatus = "已揽收";
                                    break;
                                case "6":
                                    outStatus = "作废";
                                    break;
                            }
                            switch (item.TicketSourceID)
                            {
                                case "781":
                                    outsouceSystem = "仲裁系统";
                                    break;
                                case "1225":
                                    outsouceSystem = "会员系统";
                                    break;
                                default:
                                    outsouceSystem = "其他系统";
                                    break;
                            }
                            sw.Write(DataExport.strReplace(outStatus) + "\t");
                            sw.Write(DataExport.strReplace(item.CustomerName) + "\t");
                            sw.Write(DataExport.strReplace(item.CustomerMobilePhone) + "\t");
                            sw.Write(DataExport.strReplace("'" + item.TicketCode) + "\t");
                            sw.Write(DataExport.strReplace(item.Amount.ToString()) + "\t");
                            sw.Write(DataExport.strReplace(item.TicketCreateUserName) + "\t");
                            sw.Write(DataExport.strReplace(item.TicketCreateTime.ToString()) + "\t");
                            sw.Write(DataExport.strReplace(item.TicketExpireTime.ToString()) + "\t");
                            // When the use time's text is null or empty the column is left empty;
                            // otherwise it is cleaned like the other values.
                            sw.Write(((string.IsNullOrEmpty(item.TicketUseTime.ToString())) ? "" : DataExport.strReplace(item.TicketUseTime.ToString())) + "\t"); //使用时间
                            // The source text is written without strReplace; it always comes from
                            // the fixed labels chosen above, which contain no tabs or line breaks.
                            sw.Write(outsouceSystem + "\t");
                            // A null or empty order number writes an empty cell; any other value
                            // is cleaned before writing.
                            sw.Write(((string.IsNullOrEmpty(item.OrderNo)) ? "" : DataExport.strReplace(item.OrderNo)) + "\t");
                            sw.Write(DataExport.strReplace("'" + item.RewardWaybill) + "\t");
                            sw.Write(sw.NewLine);
                        }
                        sw.Flush();
                    }
                    finally
                    {
                        sw.Close();
                        myStream.Close();
                    }
                }
                var dr = CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = sfd.FileName;
                        p.StartInfo.Verb = "Open";
                        p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                        p.Start();
                    }
                    catch (Exception ex)
                    {
                        CommonUI.ShowErrorMessageBox(ex.Message);
                    }
                }
                GC.Collect();
            }
        }

        /// <summary>
        /// Removes every newline, carriage return and tab character so a value stays inside one
        /// cell of one row; for example "A\tB\r\n" becomes "AB". Null and empty input are returned
        /// unchanged, and a null result concatenated with a tab writes just the tab.
        /// </summary>
        public static string strReplace(string content)
        {
            if (!string.IsNullOrEmpty(content))
            {
                // The character class matches each of the three control characters on its own, and
                // every match is replaced with nothing, so no spaces are inserted where they were
                // removed.
                return Regex.Replace(content, "[\\n\\r\\t]", "");
            }
            else
            {
                return content;
            }
        }

    }
}
