/*
 * Exports a list of fault records to a tab-separated text file the user picks, then offers to open
 * it. FaultReportExport writes one header row of 25 column names, then 25 cells per record in the
 * same order, so the cells line up under the headers. Each cell passes through strReplace and ends
 * with a tab character. Status and satisfaction codes become Chinese labels, booleans become 是 or
 * 不是, and missing dates or unmapped codes become empty cells.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Windows.Forms;
using System.IO;
using C5.CRM.Service.MalfunctionRepair.Contract;
using System.Text.RegularExpressions;
using NORRAREL.Framework.Client.CoreManager;
using System.Diagnostics;

namespace C5.CRM.Client.MalfunctionRepair
{
    public class IoExprot
    {
        /// <summary>
        /// 故障单查询导出
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="dataSource"></param>
        public static void FaultReportExport(string fileName, IList<MalfunctionApplyInfo> dataSource)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "文本文件|*.txt";
            // The suggested name is the caller's prefix followed by a 14-digit yyyyMMddHHmmss
            // timestamp, so exports made in different seconds get different names.
            sfd.FileName = fileName + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            sfd.RestoreDirectory = true;
            sfd.CreatePrompt = true;
            sfd.Title = "导出数据";
            // If the user cancels the dialog, nothing is written.
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                Stream myStream = sfd.OpenFile();
                using (myStream)
                {
                    // The file is encoded with the GB2312 code page, so the Chinese headers and
                    // labels are stored as GB2312 bytes.
                    StreamWriter sw = new StreamWriter(myStream, Encoding.GetEncoding("GB2312"));
                    string str = "";
                    // Aggregate starts from the empty string and appends each column name plus a
                    // tab (char 9), so the header ends with a trailing tab, just as each data row
                    // does.
                    str = new List<string> { "故障单号", "故障单状态", "登记时间", "登记网点编号", "登记网点名称", "催单次数", "督办区域编号",
                                                "督办区域名称", "省区编号", "省区名称", "故障网点编号", "故障网点名称","问题描述","是否网点故障","到达时间",
                                                "是否超过上门时限","上门时限(小时)","首次回复时间","是否超过回复时限","回复时限(小时)","是否二次服务","服务人",
                                                "服务满意度", "加座数量", "已有座位数量"
                                                }.Aggregate(str, (current, s) => current + (s + Convert.ToChar(9)));

                    try
                    {
                        string strStatus = "";
                        string strSatisfaction = "";
                        sw.WriteLine(str);
                        foreach (MalfunctionApplyInfo mi in dataSource)
                        {
                            // The fault number is written with a leading apostrophe; the same is
                            // done below for a non-zero hasten count.
                            sw.Write(strReplace("'" + mi.FaultNumber) + Convert.ToChar(9));
                            strStatus = "";
                            // The nullable status is cast to int and compared as text; codes 1 to
                            // 6 map to labels, and any other code leaves the cell empty, e.g. a
                            // status of 7 writes just a tab.
                            switch (((int)mi.ProcessStatus.Value).ToString())
                            {
                                case "1":
                                    strStatus = "已推送";
                                    break;
                                case "2":
                                    strStatus = "异常";
                                    break;
                                case "3":
                                    strStatus = "完成易天推送";
                                    break;
                                case "4":
                                    strStatus = "完成资金池补偿";
                                    break;
                                case "5":
                                    strStatus = "完成人工抢单";
                                    break;
                                case "6":
                                    strStatus = "其他";
                                    break;
                            }
                            sw.Write(strReplace(strStatus) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ApplyTime.ToString("yyyy-MM-dd HH:mm:ss")) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ApplyOrgCode) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ApplyOrgName) + Convert.ToChar(9));
                            // A hasten count of zero writes an empty cell, while a count of 3
                            // writes '3.
                            sw.Write(strReplace(mi.HastenCount == default(decimal) ? "" : "'" + mi.HastenCount) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ManagementAreaCode) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ManagementAreaName) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ProvinceAreaCode) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ProvinceAreaName) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.FaultOrgCode) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.FaultOrgName) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ProblemDesc) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.IsDropin ? "是" : "不是") + Convert.ToChar(9));
                            if (mi.ArriveTime != null)
                            {
                                sw.Write(strReplace(mi.ArriveTime.Value.ToString("yyyy-MM-dd HH:mm:ss")) + Convert.ToChar(9));
                            }
                            else
                            {
                                // A missing arrival time still writes the tab, so the later cells
                                // stay under their headers.
                                sw.Write(Convert.ToChar(9));
                            }
                            sw.Write(strReplace(mi.IsVisitTimeOut ? "是" : "不是") + Convert.ToChar(9));
                            sw.Write(strReplace(mi.VisitTimeoutPeriod) + Convert.ToChar(9));
                            if (mi.FirstReplyTime != null)
                            {
                                sw.Write(strReplace(mi.FirstReplyTime.Value.ToString("yyyy-MM-dd HH:mm:ss")) + Convert.ToChar(9));
                            }
                            else
                            {
                                sw.Write(Convert.ToChar(9));
                            }
                            sw.Write(strReplace(mi.IsReplyTimeOut ? "是" : "不是") + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ReplyTimeoutPeriod) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.IsSecondService ? "是" : "不是") + Convert.ToChar(9));

                            sw.Write(strReplace(mi.ServiceUser) + Convert.ToChar(9));

                            strSatisfaction = "";
                            // A null satisfaction, or a code outside 1 to 5, leaves the cell
                            // empty.
                            if (mi.Satisfaction != null)
                            {
                                switch (((int)mi.Satisfaction.Value).ToString())
                                {
                                    case "1":
                                        strSatisfaction = "满意";
                                        break;
                                    case "2":
                                        strSatisfaction = "好评";
                                        break;
                                    case "3":
                                        strSatisfaction = "中评";
                                        break;
                                    case "4":
                                        strSatisfaction = "差评";
                                        break;
                                    case "5":
                                        strSatisfaction = "其他";
                                        break;
                                }
                            }
                            sw.Write(strReplace(strSatisfaction) + Convert.ToChar(9));

                            sw.Write(strReplace(mi.AddSeatsCount.ToString()) + Convert.ToChar(9));
                            sw.Write(strReplace(mi.ExistedSeatsCount.ToString()) + Convert.ToChar(9));

                            // Each row ends with a tab after its last cell, followed by the
                            // writer's newline.
                            sw.Write(sw.NewLine);
                        }
                    }
                    finally
                    {
                        // If writing a record throws, the writer is still closed so the rows
                        // written so far are flushed, and the exception leaves the method without
                        // the success prompt.
                        sw.Close();
                        myStream.Close();
                    }

                    // The success prompt appears only after the file is fully written and closed,
                    // so the file opened next is complete.
                    if (CommonUI.ShowMessageBox("数据导出成功，是否打开？", "提示框", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            Process tempProcess = new Process();
                            tempProcess.StartInfo.FileName = sfd.FileName;
                            // The Open verb launches whichever program is associated with the
                            // file's extension; a failure such as a missing association is shown
                            // as an error message instead of being thrown.
                            tempProcess.StartInfo.Verb = "Open";
                            tempProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                            tempProcess.Start();
                        }
                        catch (Exception ex)
                        {
                            CommonUI.ShowErrorMessageBox(ex.Message);
                        }
                    }
                    GC.Collect();
                }
            }
        }

        /// <summary>
        /// Strips newline, carriage return, tab and NUL characters so a value cannot split a cell
        /// or a row; for example "a\tb\r\n" becomes "ab". Null or empty input is returned
        /// unchanged, and appending the tab afterwards turns null into an empty cell.
        /// </summary>
        public static string strReplace(string content)
        {
            if (!string.IsNullOrEmpty(content))
                return Regex.Replace(content, "[\n\r\t\0]", "");//去除换行符和制表符
            else
                return content;
        }
    }

}
