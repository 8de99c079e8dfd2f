/*
 * Builds the filters for a station complaint and consultation query, exports matching records to
 * Excel, and fills the time-limit fields shown for each record. The export handler takes one of
 * two paths. Business type 1 goes through the shared requestData dictionary and
 * ComplaintNetHelper.ExportStream, and any other type sends the criterion from GetConsultQuery to
 * a service and writes the returned list with ExportToXls. Two lookup initialisers fill the
 * outbound-call and connection-status dropdowns with fixed values. The Init* methods walk a list
 * of ComplaintProblemInfo in place and compare a reference time against a deadline. They write
 * either a bool flag or a text such as "超时1小时5分钟" (over by) or "剩余…" (remaining).
 */
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data.Model;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult.UserControls
{
    /// <summary>
    /// 站点一般问题查询
    /// </summary>
    public partial class UcStationGeneralComplaintQuery : UcBaseControl
    {
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Collects the validated waybill numbers. It is used only when the waybill text box is
            // not empty.
            List<string> waybillList = new List<string>();//存储要查询的运单号
            try
            {

                // Type 1 takes the dictionary and stream path, and every other value takes the
                // service path. Convert.ToInt32 turns a null EditValue into 0, so an empty
                // selection goes to the service path.
                if (Convert.ToInt32(cbbBusinessTypeCode.EditValue) == 1)
                {
                    // SetConditions fills the requestData field first, because the lines below
                    // overwrite keys in it.
                    SetConditions();//查询客诉
                    if (chkMyAccept.Checked)
                    {
                        // The ContainsKey check lets the key be overwritten or added without the
                        // ArgumentException that Dictionary.Add throws on a duplicate key.
                        if (requestData.ContainsKey("acceptStationCode"))
                            requestData["acceptStationCode"] = AuthManager.AuthUserInfo.StationId;
                        else
                            requestData.Add("acceptStationCode", AuthManager.AuthUserInfo.StationId);

                        // The key is spelled "curretStationCode" here and again below. Changing
                        // that string changes the key that goes into the request.
                        if (requestData.ContainsKey("curretStationCode"))
                            requestData["curretStationCode"] = "";
                        else
                            requestData.Add("curretStationCode", "");
                    }

                    #region
                    //单号查询
                    if (!string.IsNullOrWhiteSpace(txtWaybillNoList.Text))
                    {

                        // Upper-cases the input and treats CRLF line breaks as commas, so numbers
                        // may be entered one per line or comma-separated. For example
                        // "ab123456789\r\ncd987654321" becomes two entries, AB123456789 and
                        // CD987654321.
                        var bills = txtWaybillNoList.Text.Trim().ToUpper();
                        var docNoStr = bills.Replace("\r\n", ",");
                        var docNoArray = docNoStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                        // The count is taken after empty entries are dropped. The method returns
                        // before ShowProgress, so there is no progress indicator to hide.
                        if (docNoArray.Length > 20)
                        {
                            CommonUI.ShowNoticeMessageBox("最多输入20个运单号！");
                            return;
                        }
                        // Letters and digits only. Spaces, hyphens and any other character fail
                        // the check.
                        Regex reg = new Regex("^[A-Za-z0-9]+$");
                        foreach (var fc in docNoArray)
                        {
                            if (!reg.IsMatch(fc))
                            {
                                CommonUI.ShowNoticeMessageBox("运单号【" + fc + "】格式错误！");
                                return;
                            }
                            // The allowed length is 9 to 18 characters inclusive. An 8-character
                            // number is rejected with the same format message as a bad character.
                            if (fc.Length > 18 || fc.Length < 9)
                            {
                                CommonUI.ShowNoticeMessageBox("运单号【" + fc + "】格式错误！");
                                return;
                            }
                            // Counts how often fc appears in the whole array. The first match is
                            // fc itself, and a second match means a duplicate. For
                            // ["A12345678","B12345678","A12345678"] the check on the first entry
                            // already stops at the third item.
                            int docNoI = 0;
                            foreach (var ss in docNoArray)
                            {
                                if (fc == ss)
                                {
                                    if (docNoI == 0)
                                    {
                                        docNoI = docNoI + 1;
                                    }
                                    else
                                    {
                                        CommonUI.ShowNoticeMessageBox("运单号【" + fc + "】重复，请删除重复的单号后进行查询！");
                                        return;
                                    }

                                }
                            }
                            // Only numbers that passed every check reach the list, and the first
                            // failure aborts the whole export.
                            waybillList.Add(fc.Trim());
                        }
                        //重新赋值要查询的运单号
                        requestData = new Dictionary<string, object>();
                        requestData.Add("waybillNoList", waybillList);
                        requestData.Add("curretStationCode", AuthManager.AuthUserInfo.StationId);
                    }
                    #endregion
                    // The progress indicator comes up before the save dialog, and every branch
                    // below hides it again.
                    ShowProgress("正在下载数据,请稍候...");
                    string DocName = null;
                    SaveFileDialog objSaveFile = new SaveFileDialog();
                    objSaveFile.Title = "导出到Excel";
                    // DocName is null, so the concatenation gives just the current date as the
                    // default file name.
                    objSaveFile.FileName = DocName + DateTime.Now.ToString("yyyy-MM-dd");
                    objSaveFile.Filter = "Microsoft Excel(*.xlsx)|*.xlsx|Microsoft Excel(*.xls)|*.xls";
                    // If the dialog is cancelled or returns an empty name, the else branch only
                    // hides the progress indicator.
                    if (objSaveFile.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(objSaveFile.FileName))
                    {
                        try
                        {
                            string strMsg = string.Empty;
                            // ExportStream writes to the chosen path and returns false with a
                            // reason in strMsg on failure. The reason is appended to the failure
                            // message.
                            if (ComplaintNetHelper.ExportStream(objSaveFile.FileName, out strMsg, requestData))
                            {
                                this.HideProgress();
                                // The progress indicator is hidden before the question so the
                                // prompt is not covered.
                                if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    try
                                    {
                                        // The "Open" verb asks the shell to open the file with the
                                        // application registered for its extension. A failure
                                        // there only shows the error text.
                                        Process p = new Process();
                                        p.StartInfo.FileName = objSaveFile.FileName;
                                        p.StartInfo.Verb = "Open";
                                        p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                                        p.Start();
                                    }
                                    catch (Exception ex)
                                    {
                                        CommonUI.ShowErrorMessageBox(ex.Message);
                                    }
                                }
                            }
                            else
                            {
                                this.HideProgress();
                                CommonUI.ShowMessageBox("导出失败！" + strMsg);
                            }
                        }
                        catch (Exception ex)
                        {
                            this.HideProgress();
                            CommonUI.ShowErrorMessageBox(ex.Message);
                        }
                    }
                    else
                    {
                        this.HideProgress();
                    }
                }
                else
                {
                    // Every business type other than 1 goes through the consult query service and
                    // the local Excel writer.
                    IList<ComplaintProblemInfo> dataList = null;
                    try
                    {
                        ShowProgress("正在下载数据,请稍候...");
                        // Only the Criterion of the PageCriterion is set. The whole object is
                        // serialized to JSON, and the service returns its result as a JSON string.
                        var result = ServiceInvoker.Invoke<IConsultQueryReminderService, string>(s => s.ExprotData(JsonConvert.SerializeObject(new PageCriterion<ComplaintProblemCriterion>
                        {
                            Criterion = GetConsultQuery()
                        })), ModuleName.CRM);
                        // The JSON array is turned back into ComplaintProblemInfo objects for
                        // ExportToXls.
                        dataList = JsonConvert.DeserializeObject<IList<ComplaintProblemInfo>>(result);
                    }
                    catch (Exception ex)
                    {
                        // Returning here skips the file export. The finally block still hides the
                        // progress indicator.
                        CommonUI.HandleUIException(ex);
                        return;
                    }
                    finally
                    {
                        this.HideProgress();
                    }
                    string xlsfile = null;
                    try
                    {
                        ShowProgress("正在导出数据，请稍候......");
                        // ExportToXls writes the list with the given title and returns the path
                        // that is opened below.
                        xlsfile = ExportToXls(dataList, "其它业务明细导出");
                    }
                    catch (Exception ex)
                    {
                        CommonUI.HandleUIException(ex);
                    }
                    finally
                    {
                        this.HideProgress();
                    }
                    // Offers to open xlsfile, the path ExportToXls returned.
                    if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        try
                        {
                            // Uses the same shell "Open" call as the type 1 path, written with an
                            // object initializer.
                            Process p = new Process { StartInfo = { FileName = xlsfile, Verb = "Open", WindowStyle = ProcessWindowStyle.Normal } };
                            p.Start();
                        }
                        catch (Exception ex)
                        {
                            CommonUI.ShowErrorMessageBox(ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches whatever the inner blocks don't handle, including exceptions from
                // SetConditions, the validation or the save dialog.
                CommonUI.HandleUIException(ex);
            }
        }

        private void InitPunishReason()
        {
        }
        /// <summary>
        /// 初始外呼类型
        /// </summary>
        private void InitOutCallType()
        {
            // The columns are cleared first so that a repeated call doesn't add a second "外呼类型"
            // column.
            cbbOutCallType.Properties.Columns.Clear();
            LookUpColumnInfo column = new LookUpColumnInfo();
            column.FieldName = "OutCallTypeName";
            column.Caption = "外呼类型";
            this.cbbOutCallType.Properties.Columns.Add(column);
            this.cbbOutCallType.Properties.DisplayMember = "OutCallTypeName";
            this.cbbOutCallType.Properties.ValueMember = "OutCallType";
            // Fixed rows with value -1 for all, 0 for not called out and 1 for called out. The
            // ValueMember column must stay int so EditValue converts with Convert.ToInt32.
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("OutCallType", typeof(int)));
            dt.Columns.Add(new DataColumn("OutCallTypeName", typeof(string)));
            DataRow dtRow = dt.NewRow();
            dtRow["OutCallType"] = -1;
            dtRow["OutCallTypeName"] = "全部";
            dt.Rows.Add(dtRow);
            DataRow dtRow1 = dt.NewRow();
            dtRow1["OutCallType"] = 0;
            dtRow1["OutCallTypeName"] = "未外呼";
            dt.Rows.Add(dtRow1);
            DataRow dtRow2 = dt.NewRow();
            dtRow2["OutCallType"] = 1;
            dtRow2["OutCallTypeName"] = "已外呼";
            dt.Rows.Add(dtRow2);
            this.cbbOutCallType.Properties.DataSource = dt;
            // Index 0 is the "全部" row, so the default value is -1.
            this.cbbOutCallType.ItemIndex = 0;
        }
        private void PhoneConnectType()
        {
            // Same pattern as InitOutCallType. The rows are -1 for all, 0 for not connected and 1
            // for connected, and "全部" is selected by default.
            cbbPhoneConnectType.Properties.Columns.Clear();
            LookUpColumnInfo column = new LookUpColumnInfo();
            column.FieldName = "PhoneConnectTypeName";
            column.Caption = "有效接通类型";
            this.cbbPhoneConnectType.Properties.Columns.Add(column);
            this.cbbPhoneConnectType.Properties.DisplayMember = "PhoneConnectTypeName";
            this.cbbPhoneConnectType.Properties.ValueMember = "PhoneConnectType";
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("PhoneConnectType", typeof(int)));
            dt.Columns.Add(new DataColumn("PhoneConnectTypeName", typeof(string)));
            DataRow dtRow = dt.NewRow();
            dtRow["PhoneConnectType"] = -1;
            dtRow["PhoneConnectTypeName"] = "全部";
            dt.Rows.Add(dtRow);
            DataRow dtRow1 = dt.NewRow();
            dtRow1["PhoneConnectType"] = 0;
            dtRow1["PhoneConnectTypeName"] = "未接通";
            dt.Rows.Add(dtRow1);
            DataRow dtRow2 = dt.NewRow();
            dtRow2["PhoneConnectType"] = 1;
            dtRow2["PhoneConnectTypeName"] = "已接通";
            dt.Rows.Add(dtRow2);
            this.cbbPhoneConnectType.Properties.DataSource = dt;
            this.cbbPhoneConnectType.ItemIndex = 0;
        }
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        public ComplaintProblemCriterion GetConsultQuery()
        {
            // A new criterion is built from the current control state on each call.
            // LoginStationCode is always set, and every other filter is set only when the user
            // chose something.
            ComplaintProblemCriterion criterion = new ComplaintProblemCriterion();
            criterion.LoginStationCode = AuthManager.AuthUserInfo.StationId;

            // Each dropdown is compared with its enum's ALL value. Matching ALL leaves the
            // property at its default so the filter is omitted.
            if (Convert.ToInt32(cbbBusinessTypeCode.EditValue) != (int)TypeCodeEnum.ALL)
            {
                criterion.TypeCode = Convert.ToInt32(cbbBusinessTypeCode.EditValue);
            }
            if (Convert.ToInt32(cbbBigProblem.EditValue) != (int)ComplaintProblemEnum.ALL)
            {
                criterion.BigProblemId = Convert.ToInt32(cbbBigProblem.EditValue);
            }
            if (Convert.ToInt32(cbbSmallProblem.EditValue) != (int)ComplaintProblemEnum.ALL)
            {
                criterion.SmallProblemId = Convert.ToInt32(cbbSmallProblem.EditValue);
            }
            if (Convert.ToInt32(cbbProcessStatus.EditValue) != (int)ComplaintStateEnum.ALL)
            {
                criterion.StateId = Convert.ToInt32(cbbProcessStatus.EditValue);
            }
            if (Convert.ToInt32(cbbComplaintSource.EditValue) != (int)ComplaintSourceEnum.ALL)
            {
                criterion.ComplaintSourceId = Convert.ToInt32(cbbComplaintSource.EditValue);
            }
            // Both the visible text and a Tag must be present, so typed text without a picked
            // station adds no filter.
            if (!string.IsNullOrEmpty(autoRegisterStation.Text) && autoRegisterStation.Tag != null)
            {
                criterion.RegisterStationCode = RegisterStationCode;
            }
            // Both dates are needed, and with only one the time range is skipped. The date part
            // and the time editor's time of day are joined and parsed. For example, a start date
            // with time 08:30:00 gives that day at 08:30:00.
            if (!string.IsNullOrEmpty(dtComplaintStartDate.Text) && !string.IsNullOrEmpty(dtComplaintEndDate.Text))
            {
                criterion.ComplaintStartTime = DateTime.Parse(dtComplaintStartDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintStartTime.Time.TimeOfDay);
                criterion.ComplaintEndTime = DateTime.Parse(dtComplaintEndDate.DateTime.ToString("yyyy-MM-dd") + " " + teComplaintEndTime.Time.TimeOfDay);
            }

            // This runs after the station picker, so with "chkreg" checked the user's own station
            // overrides any picked station.
            if (chkreg.Checked)
            {
                criterion.RegisterStationCode = AuthManager.AuthUserInfo.StationId;
            }

            // Restricts results to records registered under the current user's login name.
            if (chkMyRegister.Checked)
            {
                criterion.RegisterUserCode = AuthManager.AuthUserInfo.LoginName;
            }

            return criterion;
        }
        /// <summary>
        /// 处理一次回复是否超时
        /// </summary>
        /// <param name="list"></param>
        private void InitFirstReplyOverTime(IList<ComplaintProblemInfo> list)
        {
            // Only items with the NATION_NAVIGATION type, the FirstReply complaint type and a
            // MinProcessTime get a value. The deadline is MinProcessTime plus 30 minutes, and
            // every other item is set to "".
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.TypeCode == (int)TypeCodeEnum.NATION_NAVIGATION && item.ComplaintType == (int)ConsultQueryEnum.FirstReply && item.MinProcessTime != null)
                    {
                        string str = string.Empty;
                        // When a first reply exists, only the reply time counts: after the
                        // deadline gives "超时…", on time gives "".
                        if (item.MinFirstReplyTime != null)
                        {
                            if (item.MinFirstReplyTime > item.MinProcessTime.Value.AddMinutes(30))
                            {
                                System.DateTime date1 = Convert.ToDateTime(item.MinFirstReplyTime);
                                System.DateTime dt2 = item.MinProcessTime.Value.AddMinutes(30);
                                TimeSpan ts = date1 - dt2;
                                // Each part is appended only when positive, and Hours, Minutes and
                                // Seconds are the remainders below the next unit. A reply at
                                // 11:45:20 against a 10:30:00 deadline gives 1:15:20, so the text
                                // is "超时1小时15分钟20秒". A gap under one second shows the bare prefix.
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.FirstReplyOverTime = "超时" + str;
                            }
                            else
                            {
                                item.FirstReplyOverTime = "";
                            }
                        }
                        else
                        {
                            // With no reply yet, the clock is now. For ZHONGDUAN or
                            // CompleteComplaint records it is frozen at CompleteTime, so a closed
                            // record's value stops changing.
                            System.Nullable<System.DateTime> dt1 = DateTime.Now;
                            if (item.StateId == (int)ComplaintStateEnum.ZHONGDUAN || item.StateId == (int)ComplaintStateEnum.CompleteComplaint)
                            {
                                dt1 = item.CompleteTime;
                            }
                            // Comparisons on nullable DateTime are lifted, so a null dt1 makes
                            // this false and control goes to the else branch.
                            if (dt1 > item.MinProcessTime.Value.AddMinutes(30))
                            {
                                System.DateTime date1 = Convert.ToDateTime(dt1);
                                System.DateTime dt2 = item.MinProcessTime.Value.AddMinutes(30);
                                TimeSpan ts = date1 - dt2;
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.FirstReplyOverTime = "超时" + str;
                            }
                            else
                            {
                                // Before the deadline the difference is reversed to show time
                                // left. At 10:10:00 against a 10:30:00 deadline the text is
                                // "剩余20分钟".
                                System.DateTime dt2 = item.MinProcessTime.Value.AddMinutes(30);
                                TimeSpan ts = dt2 - Convert.ToDateTime(dt1);
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.FirstReplyOverTime = "剩余" + str;
                            }
                        }
                    }
                    else
                    {
                        // Clears the text for items that don't qualify, so every item in the list
                        // gets a value.
                        item.FirstReplyOverTime = "";
                    }
                }
            }
        }
        /// <summary>
        /// 判断一次回复是否超时
        /// </summary>
        /// <param name="list"></param>
        private void InitFirstReplyIsOverTime(IList<ComplaintProblemInfo> list)
        {
            // Yes/no version of InitFirstReplyOverTime with the same filter, deadline and
            // reference time. Items that don't qualify keep whatever OverTime they already had.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.TypeCode == (int)TypeCodeEnum.NATION_NAVIGATION && item.ComplaintType == (int)ConsultQueryEnum.FirstReply && item.MinProcessTime != null)
                    {
                        if (item.MinFirstReplyTime != null)
                        {
                            // True only when the first reply came strictly after MinProcessTime
                            // plus 30 minutes. A reply exactly at the deadline counts as on time.
                            item.OverTime = item.MinFirstReplyTime > item.MinProcessTime.Value.AddMinutes(30);
                        }
                        else
                        {
                            // No reply yet: the clock is now, or CompleteTime once the record is
                            // ZHONGDUAN or CompleteComplaint.
                            System.Nullable<System.DateTime> dt1 = DateTime.Now;
                            if (item.StateId == (int)ComplaintStateEnum.ZHONGDUAN || item.StateId == (int)ComplaintStateEnum.CompleteComplaint)
                            {
                                dt1 = item.CompleteTime;
                            }
                            item.OverTime = dt1 > item.MinProcessTime.Value.AddMinutes(30);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// 判断申请时限是否超时
        /// </summary>
        /// <param name="list"></param>
        private void InitApplyCompleteIsOverTime(IList<ComplaintProblemInfo> list)
        {
            // Sets ApplyCompleteIsOverTime with the same item filter as the first-reply checks.
            // The deadline is MinProcessTime plus ApplyCompleteCostTimeValue hours, for example 24
            // hours after a 09:00 start. Items that don't qualify are not touched.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.TypeCode == (int)TypeCodeEnum.NATION_NAVIGATION && item.ComplaintType == (int)ConsultQueryEnum.FirstReply && item.MinProcessTime != null)
                    {
                        if (item.MaxApplyCompleteTime != null)
                        {
                            // With an application completion time, only that time decides the
                            // flag.
                            item.ApplyCompleteIsOverTime = item.MaxApplyCompleteTime > item.MinProcessTime.Value.AddHours(item.ApplyCompleteCostTimeValue);
                        }
                        else
                        {
                            // Without one, now is used, or CompleteTime for terminated or
                            // completed records, as in the first-reply checks.
                            System.Nullable<System.DateTime> dt1 = DateTime.Now;
                            if (item.StateId == (int)ComplaintStateEnum.ZHONGDUAN || item.StateId == (int)ComplaintStateEnum.CompleteComplaint)
                            {
                                dt1 = item.CompleteTime;
                            }
                            item.ApplyCompleteIsOverTime = dt1 > item.MinProcessTime.Value.AddHours(item.ApplyCompleteCostTimeValue);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// 计算申请时限当前超时时间
        /// </summary>
        /// <param name="list"></param>
        private void InitApplyCompleteOverTme(IList<ComplaintProblemInfo> list)
        {
            // Text counterpart of InitApplyCompleteIsOverTime, using the same deadline and
            // reference times. Items that don't qualify are set to "".
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.TypeCode == (int)TypeCodeEnum.NATION_NAVIGATION && item.ComplaintType == (int)ConsultQueryEnum.FirstReply && item.MinProcessTime != null)
                    {
                        string str = string.Empty;
                        if (item.MaxApplyCompleteTime != null)
                        {
                            // A completed application that met the deadline shows "". A late one
                            // shows how far past the deadline it was.
                            if (item.MaxApplyCompleteTime > item.MinProcessTime.Value.AddHours(item.ApplyCompleteCostTimeValue))
                            {
                                System.DateTime date1 = Convert.ToDateTime(item.MaxApplyCompleteTime);
                                System.DateTime dt2 = item.MinProcessTime.Value.AddHours(item.ApplyCompleteCostTimeValue);
                                TimeSpan ts = date1 - dt2;
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.ApplyCompleteOverTme = "超时" + str;
                            }
                            else
                            {
                                item.ApplyCompleteOverTme = "";
                            }
                        }
                        else
                        {
                            // An open application counts against now, or against CompleteTime once
                            // the record is closed.
                            System.Nullable<System.DateTime> dt1 = DateTime.Now;
                            if (item.StateId == (int)ComplaintStateEnum.ZHONGDUAN || item.StateId == (int)ComplaintStateEnum.CompleteComplaint)
                            {
                                dt1 = item.CompleteTime;
                            }
                            if (dt1 > item.MinProcessTime.Value.AddHours(item.ApplyCompleteCostTimeValue))
                            {
                                System.DateTime date1 = Convert.ToDateTime(dt1);
                                System.DateTime dt2 = item.MinProcessTime.Value.AddHours(item.ApplyCompleteCostTimeValue);
                                TimeSpan ts = date1 - dt2;
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.ApplyCompleteOverTme = "超时" + str;
                            }
                            else
                            {
                                // Before the deadline this shows time left. With a 24-hour limit
                                // from 09:00 and a reference 23 hours later, the text is "剩余1小时".
                                System.DateTime dt2 = item.MinProcessTime.Value.AddHours(item.ApplyCompleteCostTimeValue);
                                TimeSpan ts = dt2 - Convert.ToDateTime(dt1);
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.ApplyCompleteOverTme = "剩余" + str;
                            }

                        }
                    }
                    else
                    {
                        item.ApplyCompleteOverTme = "";
                    }
                }

            }
        }

        /// <summary>
        /// 计算处理完成超时时间
        /// </summary>
        /// <param name="list"></param>
        private void InitCompleteOverTimeValue(IList<ComplaintProblemInfo> list)
        {
            // Items of the NATION_NAVIGATION type with the FirstReply complaint type get
            // CompleteOverTimeValue, with the deadline at ComplaintTime plus CompleteCostTimeValue
            // hours. MinProcessTime is not checked here. ComplaintTime must be non-null, because
            // Nullable.Value throws InvalidOperationException and nothing here catches it.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.TypeCode == (int)TypeCodeEnum.NATION_NAVIGATION && item.ComplaintType == (int)ConsultQueryEnum.FirstReply)
                    {
                        string str = string.Empty;
                        // Closed records (ZHONGDUAN or CompleteComplaint) are measured at
                        // CompleteTime. An early finish still shows the margin that was left, as
                        // "剩余…".
                        if (item.StateId == (int)ComplaintStateEnum.ZHONGDUAN || item.StateId == (int)ComplaintStateEnum.CompleteComplaint)
                        {
                            if (item.CompleteTime > item.ComplaintTime.Value.AddHours(item.CompleteCostTimeValue))
                            {
                                System.DateTime date1 = Convert.ToDateTime(item.CompleteTime);
                                System.DateTime dt2 = item.ComplaintTime.Value.AddHours(item.CompleteCostTimeValue);
                                TimeSpan ts = date1 - dt2;
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.CompleteOverTimeValue = "超时" + str;
                            }
                            else
                            {
                                System.DateTime dt2 = item.ComplaintTime.Value.AddHours(item.CompleteCostTimeValue);
                                TimeSpan ts = dt2 - Convert.ToDateTime(item.CompleteTime);
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.CompleteOverTimeValue = "剩余" + str;
                            }
                        }
                        else
                        {
                            // Open records are measured against now, so the text reflects the
                            // moment this runs and changes on the next call. With an 8-hour limit
                            // and 9 hours elapsed the text is "超时1小时".
                            if (DateTime.Now > item.ComplaintTime.Value.AddHours(item.CompleteCostTimeValue))
                            {
                                System.DateTime date1 = System.DateTime.Now;
                                System.DateTime dt2 = item.ComplaintTime.Value.AddHours(item.CompleteCostTimeValue);
                                TimeSpan ts = date1 - dt2;
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.CompleteOverTimeValue = "超时" + str;
                            }
                            else
                            {
                                System.DateTime dt2 = item.ComplaintTime.Value.AddHours(item.CompleteCostTimeValue);
                                TimeSpan ts = dt2 - System.DateTime.Now;
                                if (ts.Days > 0)
                                {
                                    str += ts.Days + "天";
                                }
                                if (ts.Hours > 0)
                                {
                                    str += ts.Hours + "小时";
                                }
                                if (ts.Minutes > 0)
                                {
                                    str += ts.Minutes + "分钟";
                                }
                                if (ts.Seconds > 0)
                                {
                                    str += ts.Seconds + "秒";
                                }
                                item.CompleteOverTimeValue = "剩余" + str;
                            }

                        }
                    }
                    else
                    {
                        item.OverTimeValue = "";
                    }

                }

            }
        }
    }
}
