/*
 * Backs the complaint work-order query control's export and inline-edit actions. The export button
 * copies the form's conditions into ComplaintProblemCriterion, wraps it in a paging criterion and
 * serializes it to JSON. It then sends that JSON to one IComplaintConsultService query, picked by
 * the checked boxes, and reads the JSON reply into either ComplaintDataInfo or
 * ComplaintTimeOutInfo rows. Whichever list gets filled decides which hidden grid is bound and
 * saved as an .xlsx file. The other handlers fill lookup combos from DataTables built in code,
 * keep two filter boxes exclusive, open pickers and the detail form, and send edits made in the
 * focused grid row to the service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using C5.CRM.Client.ComplaintConsult.UserControls;
using C5.CRM.Client.Common;
using C5.CRM.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service.Controls;
using C5.Common;
using C5.Common.Client;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.DataAccess;
using NORRAREL.Framework.Client.Net;
using NORRAREL.Framework.Data;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility.DataFormat;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 主动介入工单查询页面
    /// </summary>
    public partial class UcInitiativeInterveneComplaintQuery : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {      
       
        /// <summary>
        /// Runs the whole export. It builds the query, calls one service method, deserializes the
        /// reply, then hands the non-empty list to Export or ExportForJieRu. The progress indicator
        /// is shown before the call and is hidden on every exit path, including the early returns
        /// and the catch.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
               
                // Called before the criterion is wrapped and serialized, so whatever it sets on
                // the form's state is included in the JSON sent to the service.
                SetConditions();
                //查询
                ShowProgress("请稍候...");
                var pageCriterion = new PageCriterion<ComplaintProblemCriterion>()
                {
                    Criterion = ComplaintProblemCriterion
                };
                // The complete-should and should-apply modes both call
                // FindComplaintOverApplyComplete, so Extend5 is the only thing in the request that
                // tells them apart: "1" for complete-should, "0" for should-apply.
                if (chkCompleteShould.Checked)
                {
                    pageCriterion.Criterion.Extend5 = "1";
                }
                // If both boxes were checked, this later assignment would win and Extend5 would
                // end as "0". The CheckedChanged handlers further down uncheck the other box, so
                // clicking the boxes leaves at most one of them checked.
                if (chkShouldApply.Checked)
                {
                    pageCriterion.Criterion.Extend5 = "0";
                }
                // Serialized once and reused: every branch below passes this same JSON string to
                // its service method.
                var paramter = JsonConvert.SerializeObject(pageCriterion);
                // Exactly one of these two lists can be filled by the branches below. The list
                // that is non-null afterwards picks the export path and the target grid.
                IList<ComplaintDataInfo> complaintList = null;
                IList<ComplaintTimeOutInfo> complaintList1 = null;
                string jsonResult;
                // The assist export wins over every other box: when it is checked, the timeout and
                // apply boxes are ignored for the query and for the export.
                if (chkExportAssist.Checked)
                {
                    //主动介入调查导出
                    jsonResult = ServiceInvoker.Invoke<IComplaintConsultService, string>(service => service.FindComplaintActiveAssist(paramter),
                        ModuleName.CRM);
                    complaintList = JsonConvert.DeserializeObject<IList<ComplaintDataInfo>>(jsonResult);
                }
                else
                {
                    // The else-if chain is checked in a fixed order: reply timeout, station
                    // assist, over complete time, complete-should, should-apply, and then the
                    // fallback. Only the first checked box in that order is used. For example,
                    // with reply timeout and station assist both checked, only
                    // FindComplaintNoReply runs.
                    if (chkReplyTimeOut.Checked)
                    {
                        // Every non-assist branch queries only when ComplaintType is 1. For any
                        // other type no call is made, both lists stay null, and the user sees the
                        // no-data notice.
                        if (ComplaintProblemCriterion.ComplaintType == 1)
                        {
                            //客户/派件类-未回复时效超时
                            jsonResult = ServiceInvoker.Invoke<IComplaintConsultService, string>(
                                service => service.FindComplaintNoReply(paramter),
                                ModuleName.CRM);
                            // If the reply is the JSON literal null, deserialization gives a null
                            // list, and that is reported the same way as an empty result.
                            complaintList = JsonConvert.DeserializeObject<IList<ComplaintDataInfo>>(jsonResult);
                        }
                    }
                    else if (chkStationAssist.Checked)
                    {
                        if (ComplaintProblemCriterion.ComplaintType == 1)
                        {
                            //客户/派件类-当月网点已介入调查
                            jsonResult = ServiceInvoker.Invoke<IComplaintConsultService, string>(
                                service => service.FindComplaintAssistByStation(paramter),
                                ModuleName.CRM);
                            complaintList = JsonConvert.DeserializeObject<IList<ComplaintDataInfo>>(jsonResult);

                        }
                    }
                    else if (chkOverCompleteTime.Checked)
                    {
                        if (ComplaintProblemCriterion.ComplaintType == 1)
                        {
                            //客户/派件类-超完结时效
                            jsonResult = ServiceInvoker.Invoke<IComplaintConsultService, string>(
                                service => service.FindComplaintOverComplete(paramter),
                                ModuleName.CRM);
                            complaintList = JsonConvert.DeserializeObject<IList<ComplaintDataInfo>>(jsonResult);

                        }
                    }

                    else if (chkCompleteShould.Checked)
                    {
                        if (ComplaintProblemCriterion.ComplaintType == 1)
                        {
                            //客户/派件类-超完结时效
                            jsonResult = ServiceInvoker.Invoke<IComplaintConsultService, string>(
                                service => service.FindComplaintOverApplyComplete(paramter),
                                ModuleName.CRM);
                            // This mode returns ComplaintTimeOutInfo rows, so it fills
                            // complaintList1 and the export goes through ExportForJieRu and the
                            // timeout grid.
                            complaintList1 = JsonConvert.DeserializeObject<IList<ComplaintTimeOutInfo>>(jsonResult);

                        }
                    }
                    else if (chkShouldApply.Checked)
                    {
                        if (ComplaintProblemCriterion.ComplaintType == 1)
                        {
                            //客户/派件类-应介入
                            jsonResult = ServiceInvoker.Invoke<IComplaintConsultService, string>(
                                service => service.FindComplaintOverApplyComplete(paramter),
                                ModuleName.CRM);
                            complaintList1 = JsonConvert.DeserializeObject<IList<ComplaintTimeOutInfo>>(jsonResult);

                        }
                    }
                    else
                    {
                        // Fallback when none of the mode boxes is checked. It calls the same
                        // service method as the two apply modes, but reads the reply as
                        // ComplaintDataInfo rows for the general grid, and this handler leaves
                        // Extend5 unset.
                        if (ComplaintProblemCriterion.ComplaintType == 1)
                        {
                            //客户/派件类-超完结时效
                            jsonResult = ServiceInvoker.Invoke<IComplaintConsultService, string>(
                                service => service.FindComplaintOverApplyComplete(paramter),
                                ModuleName.CRM);
                            complaintList = JsonConvert.DeserializeObject<IList<ComplaintDataInfo>>(jsonResult);
                        }
                      
                    }
                }
                // The export follows the list the query above filled: the two apply modes return
                // ComplaintTimeOutInfo and go to the timeout grid, and every other mode returns
                // ComplaintDataInfo for the general grid.
                if (complaintList1 != null)
                {
                    // An empty timeout list stops here with a notice instead of writing a
                    // spreadsheet with no rows.
                    if (complaintList1 == null || complaintList1.Count <= 0)
                    {
                        // Hidden before the notice because this return skips the HideProgress call
                        // at the end of the try block.
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("没有导出数据");
                        return;
                    }
                    ExportForJieRu("超时应介入明细导出", complaintList1);
                }
                else
                {
                    // Covers both a query that returned no rows and the case where no query ran at
                    // all, for example when ComplaintType is not 1.
                    if (complaintList == null || complaintList.Count <= 0)
                    {
                        HideProgress();
                        CommonUI.ShowNoticeMessageBox("没有导出数据");
                        return;
                    }
                    
                    Export("超时介入明细导出", complaintList);
                }
                // Reached after the export has finished, whether the user saved the file or
                // cancelled the save dialog.
                HideProgress();
            }
            catch (System.Exception ex)
            {
                // Service, network and deserialization failures all land here. The error is
                // reported first and the progress indicator is hidden afterwards.
                CommonUI.HandleUIException(ex);
                HideProgress();
            }

        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void Export(string fileName, object obj)
        {
            // Lets the user pick a target file, binds the given rows to the hidden general grid
            // gcExComplaintInfo, and writes that grid to .xlsx. It then offers to open the written
            // file. Cancelling the dialog leaves the grid and the disk untouched.
            try
            {
                SaveFileDialog exportFile = new SaveFileDialog();
                exportFile.Title = "导出到Excel";
                // The suggested name is the given prefix followed by today's date in yyyy-MM-dd
                // form. The dialog's .xlsx filter supplies the extension.
                exportFile.FileName = fileName + DateTime.Now.ToString("yyyy-MM-dd");
                exportFile.Filter = "Microsoft Excel(*.xlsx)|*.xlsx";
                if (exportFile.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(exportFile.FileName))
                {
                    // The data source is bound only after the user confirms, so a cancelled dialog
                    // never rebinds the grid.
                    gcExComplaintInfo.DataSource = obj;
                    gvExComplaintProblem.BestFitColumns();
                    // TextExportMode.Text writes every cell as its displayed text, not as a typed
                    // Excel value. Cells keep the grid's formatting, but the spreadsheet no longer
                    // treats them as numbers or dates.
                    gcExComplaintInfo.ExportToXlsx(exportFile.FileName, new XlsxExportOptions { TextExportMode = TextExportMode.Text, ShowGridLines =true });
                    if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        //打开文件
                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        // Starts the saved file with the Open verb, so it opens in whatever
                        // program the system associates with .xlsx.
                        process.StartInfo.FileName = exportFile.FileName;
                        process.StartInfo.Verb = "Open";
                        process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                        process.Start();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Only the Chinese Windows message for a locked file is recognized here; every
                // other error, including the same error in another UI language, is reported
                // through the common handler.
                if (ex.ToString().Contains("正由另一进程使用，因此该进程无法访问此文件"))
                {
                    // The file is usually held open in a spreadsheet program. The user is asked to
                    // close it and try again, and nothing is written.
                    CommonUI.ShowMessageBox("该文件已被打开，请关闭后重试！");
                }
                else
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }

        /// <summary>
        /// 导出Excel
        /// </summary>
        private void ExportForJieRu(string fileName, object obj)
        {
            // Works the same way as Export, but binds the ComplaintTimeOutInfo rows to the hidden
            // timeout grid gcExTimeOutComplaintInfo and exports that grid.
            try
            {
                SaveFileDialog exportFile = new SaveFileDialog();
                exportFile.Title = "导出到Excel";
                exportFile.FileName = fileName + DateTime.Now.ToString("yyyy-MM-dd");
                exportFile.Filter = "Microsoft Excel(*.xlsx)|*.xlsx";
                if (exportFile.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(exportFile.FileName))
                {
                    // Binding happens only after the dialog is confirmed, as in Export.
                    gcExTimeOutComplaintInfo.DataSource = obj;
                    gvExComplaintProblem.BestFitColumns();
                    gcExTimeOutComplaintInfo.ExportToXlsx(exportFile.FileName, new XlsxExportOptions { TextExportMode = TextExportMode.Text, ShowGridLines = true });
                    if (CommonUI.ShowMessageBox("您想打开文件吗？", "打开文件", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        //打开文件
                        System.Diagnostics.Process process = new System.Diagnostics.Process();
                        process.StartInfo.FileName = exportFile.FileName;
                        process.StartInfo.Verb = "Open";
                        process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                        process.Start();
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Same locked-file check as in Export; every other failure is reported through the
                // common handler.
                if (ex.ToString().Contains("正由另一进程使用，因此该进程无法访问此文件"))
                {
                    CommonUI.ShowMessageBox("该文件已被打开，请关闭后重试！");
                }
                else
                {
                    CommonUI.HandleUIException(ex);
                }
            }
        }
        /// <summary>
        /// Opens the user picker that fills txtAssistProcessUser. The scope argument passed to the
        /// picker depends on the current user's function rights on the initiative-intervene list
        /// page.
        /// </summary>
        private void btnSelectAssistProcessUser_Click(object sender, EventArgs e)
        {
            var pressResult = AuthManager.HasFunctionRight(
                 "/ComplaintConsult/FrmInitiativeInterveneComplaintList");
            // Users holding the CustomerManager right get the "Head" scope. Everyone else falls
            // through to the empty-scope branch.
            if (pressResult[SecurityFunctionRights.CustomerManager]) //客户管理经理
            {
                UcAcceptUserList.ShowStation(txtAssistProcessUser, "Head");
            }
            else //客户管理
            {
                UcAcceptUserList.ShowStation(txtAssistProcessUser, "");
            }
        }

        /// <summary>
        /// 选择投诉来源站点
        /// </summary>
        private void btnSelectRegisterStation_Click(object sender, EventArgs e)
        {
            // Opens the station picker. The chosen station is written into txtRegisterStatonCode.
            UcDownStationList.ShowStation(txtRegisterStatonCode);
        }

        /// <summary>
        /// 导入数据字典-状态
        /// </summary>
        private void InitStateId()
        {
            // Rebuilds the state combo from a DataTable each time it runs: TypeId is the bound
            // value and TypeName is the text shown. Clearing the items first keeps a repeated call
            // from mixing old entries with the table.
            ccbStateId.Properties.Items.Clear();
            ccbStateId.Properties.DisplayMember = "TypeName";
            ccbStateId.Properties.ValueMember = "TypeId";
            var dt = new DataTable();
            dt.Columns.Add(new DataColumn("TypeId", typeof(int)));
            dt.Columns.Add(new DataColumn("TypeName", typeof(string)));
            // 下拉行加到DataTable中
            var rowAbnormalComplain = dt.NewRow();
            // Rows appear in the order they are added here, not in numeric order: 110 comes first
            // and 50 comes last.
            rowAbnormalComplain["TypeId"] = 110;
            rowAbnormalComplain["TypeName"] = "未处理";
            dt.Rows.Add(rowAbnormalComplain);
            var rowComplaintAssist = dt.NewRow();
            rowComplaintAssist["TypeId"] = 30;
            rowComplaintAssist["TypeName"] = "处理中";
            dt.Rows.Add(rowComplaintAssist);
            var rowPressğApplyComplete = dt.NewRow();
            rowPressğApplyComplete["TypeId"] = 40;
            rowPressğApplyComplete["TypeName"] = "申请完结";
            dt.Rows.Add(rowPressğApplyComplete);
            //绑定系统申请完结
            var rowSystemApplyComplete = dt.NewRow();
            rowSystemApplyComplete["TypeId"] = 45;
            rowSystemApplyComplete["TypeName"] = "系统申请完结";
            dt.Rows.Add(rowSystemApplyComplete);
            var rowComplete = dt.NewRow();
            rowComplete["TypeId"] = 60;
            rowComplete["TypeName"] = "已完结";
            dt.Rows.Add(rowComplete);

            var rowInvalidComplaint = dt.NewRow();
            rowInvalidComplaint["TypeId"] = 70;
            rowInvalidComplaint["TypeName"] = "无效投诉";
            dt.Rows.Add(rowInvalidComplaint);

            var rowReject = dt.NewRow();
            rowReject["TypeId"] = 50;
            rowReject["TypeName"] = "已驳回";
            dt.Rows.Add(rowReject);
            // The combo only shows the rows once the finished table is assigned, after all seven
            // rows are in place.
            ccbStateId.Properties.DataSource = dt;
            ccbStateId.SelectionStart = 0;
        }

        private void chkShouldApply_CheckedChanged(object sender, EventArgs e)
        {
            // Checking this box clears the complete-should box, so the export query never sees
            // both. Setting the other box to false does fire its handler, but that handler acts
            // only on a checked box, so the two handlers do not loop.
            if (chkShouldApply.Checked)
            {
                chkCompleteShould.Checked = false;
            }
        }

        private void chkCompleteShould_CheckedChanged(object sender, EventArgs e)
        {
            // The mirror of the rule above. Unchecking either box changes nothing else, so both
            // may end up unchecked.
            if (chkCompleteShould.Checked)
            {
                chkShouldApply.Checked = false;
            }
        }

        private void btnSnatchWaybill_Click(object sender, EventArgs e)
        {
            // Asks the helper to grab assist orders. A null response shows nothing. Otherwise the
            // user sees either the number of orders grabbed or a failure notice when the count is
            // zero or less.
            var response = ComplaintNetHelper.TaoBaoComplaintGrabAssist();
            if (response != null)
            {
                if (response.AssistCount > 0)
                {
                    NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("已抢到" + response.AssistCount + "单，请至主动介入工单查询界面处理~");
                }
                else { NORRAREL.Framework.Client.CoreManager.CommonUI.ShowMessageBox("抢单失败，无可抢工单"); }
            }
        }

        /// <summary>
        /// 初始化介入时长值
        /// </summary>
        /// <param name="list"></param>
        private void InitAssistProcessTimeValue(IList<ComplaintProblemInfo> list)
        {
            // Fills AssistProcessTimeValue on every row as the time elapsed since AssistDate,
            // using the local clock. Only rows with TypeCode 1 get a duration, and all other rows
            // get an empty string. A null or empty list is left as it is.
            if (list != null && list.Count > 0)
            {
                foreach (var item in list)
                {
                    if (item.TypeCode == 1)
                    {
                        string strTime = string.Empty;
                        // A TypeCode 1 row with no AssistDate keeps whatever
                        // AssistProcessTimeValue it already had.
                        if (item.AssistDate != null)
                        {
                            TimeSpan timeSpan = System.DateTime.Now - Convert.ToDateTime(item.AssistDate);
                            // Only parts greater than zero are appended, so zero parts disappear
                            // from the text. For example, 1 day, 0 hours, 5 minutes and 30 seconds
                            // gives "1天5分钟30秒". Less than a second, or an AssistDate in the
                            // future, gives an empty string.
                            if (timeSpan.Days > 0)
                            {
                                strTime = strTime + timeSpan.Days + "天";
                            }
                            if (timeSpan.Hours > 0)
                            {
                                strTime = strTime + timeSpan.Hours + "小时";
                            }
                            if (timeSpan.Minutes > 0)
                            {
                                strTime = strTime + timeSpan.Minutes + "分钟";
                            }
                            if (timeSpan.Seconds > 0)
                            {
                                strTime = strTime + timeSpan.Seconds + "秒";
                            }
                            item.AssistProcessTimeValue = strTime;
                        }
                    }
                    else
                    {
                        item.AssistProcessTimeValue = "";
                    }
                }
            }
        }

        /// <summary>
        /// 标签编辑后处理部门编辑框事件
        /// </summary>
        private void repositoryItemImageComboBox1_EditValueChanged(object sender, EventArgs e)
        {
            // Runs when the mark image combo in the grid changes. For the focused row, and only
            // while its AssistState is 0, it sends the new ProcessUserMark to the service when the
            // value differs from the row's current mark.
            try
            {
                ImageComboBoxEdit imbProcessUserMark = (ImageComboBoxEdit)sender;

                // Uses the focused row, not the sender, to find the record. The update therefore
                // applies to whichever ComplaintProblemInfo has focus when the editor fires.
                object row = gvComplaintProblem.GetFocusedRow();
                if (row != null)
                {
                    ComplaintProblemInfo model = row as ComplaintProblemInfo;
                    if (model != null && model.AssistState == 0)
                    {
                        // string.Equals(object) is true only when Value is a string with the same
                        // text. An empty or null current mark always triggers an update.
                        if (string.IsNullOrEmpty(model.ProcessUserMark) || !model.ProcessUserMark.Equals(imbProcessUserMark.Value))
                        {
                            ComplaintStationAssistInfo complaintAssistInfo = new ComplaintStationAssistInfo();
                            complaintAssistInfo.ComplaintId = model.Id;
                            // A null editor Value throws here, and the catch reports it without
                            // calling the service.
                            complaintAssistInfo.ProcessUserMark = imbProcessUserMark.Value.ToString();
                            ServiceInvoker.Invoke<IComplaintConsultService>(
                                service => service.UpdateAssistProcessUserMark(complaintAssistInfo), ModuleName.CRM);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void repositoryItemTextEdit1_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 数据排序类型初始化
        /// </summary>
        private void InitDataSortType()
        {
            // Rebuilds the sort-rule lookup: one visible column showing DataSortTypeName, with
            // DataSortType as the bound value. The four codes run from 10 to 40.
            cbbDataSortType.Properties.Columns.Clear();
            var abnormalTypeColumn = new LookUpColumnInfo { FieldName = "DataSortTypeName", Caption = "排序规则" };
            cbbDataSortType.Properties.Columns.Add(abnormalTypeColumn);
            cbbDataSortType.Properties.DisplayMember = "DataSortTypeName";
            cbbDataSortType.Properties.ValueMember = "DataSortType";
            var dt = new DataTable();
            dt.Columns.Add(new DataColumn("DataSortType", typeof(int)));
            dt.Columns.Add(new DataColumn("DataSortTypeName", typeof(string)));
            // 下拉行加到DataTable中

            var rowAbnormalType = dt.NewRow();
            rowAbnormalType["DataSortType"] = 10;
            rowAbnormalType["DataSortTypeName"] = "投诉时间升序";
            dt.Rows.Add(rowAbnormalType);

            var rowAbnormalType1 = dt.NewRow();
            rowAbnormalType1["DataSortType"] = 20;
            rowAbnormalType1["DataSortTypeName"] = "投诉时间降序";
            dt.Rows.Add(rowAbnormalType1);

            var rowAbnormalType2 = dt.NewRow();
            rowAbnormalType2["DataSortType"] = 30;
            rowAbnormalType2["DataSortTypeName"] = "介入时间升序";
            dt.Rows.Add(rowAbnormalType2);

            var rowAbnormalType4 = dt.NewRow();
            rowAbnormalType4["DataSortType"] = 40;
            rowAbnormalType4["DataSortTypeName"] = "介入时间降序";
            dt.Rows.Add(rowAbnormalType4);

            cbbDataSortType.Properties.DataSource = dt;
            // Selects the first row, so the default sort is code 10, the first entry added above.
            cbbDataSortType.ItemIndex = 0;
        }

        private void repositoryItemTextEdit1_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs when the remark text editor in the grid changes. Like the mark handler, it
                // acts only on the focused ComplaintProblemInfo while its AssistState is 0.
                TextEdit txtProcessUserRemark = (TextEdit)sender;
                object row = gvComplaintProblem.GetFocusedRow();
                if (row != null)
                {
                    ComplaintProblemInfo model = row as ComplaintProblemInfo;
                    if (model != null && model.AssistState == 0)
                    {
                        if (string.IsNullOrEmpty(model.ProcessUserMark) || !model.ProcessUserMark.Equals(txtProcessUserRemark.Text.Trim()))
                        {
                            ComplaintStationAssistInfo complaintAssistInfo = new ComplaintStationAssistInfo();
                            complaintAssistInfo.ComplaintId = model.Id;
                            // Only ProcessUserRemark is filled, trimmed so that surrounding spaces
                            // never reach the service. For example, "  abc " is sent as "abc". The
                            // same UpdateAssistProcessUserMark call used by the mark editor
                            // carries it.
                            complaintAssistInfo.ProcessUserRemark = txtProcessUserRemark.Text.Trim();
                            ServiceInvoker.Invoke<IComplaintConsultService>(
                        service => service.UpdateAssistProcessUserMark(complaintAssistInfo), ModuleName.CRM);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void cbbComplaintType_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue must hold a boxed int, because the casts here and in the switch throw for
            // null or any other type. The big-problem combo is reloaded for the new type before
            // the source combo.
            CrmComboBoxHelper.InitBigType(cbbBigProblem, BusinessType.Complaint, (int)cbbComplaintType.EditValue, true);
            switch ((int)cbbComplaintType.EditValue)
            {
                case (int)ComplaintType.普通投诉:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.普通投诉, true);
                    break;
                case (int)ComplaintType.派件:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.派件, true);
                    break;
                case (int)ComplaintType.物流体验:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource, ComplaintType.物流体验, true);
                    break;
                // Any type other than the three named ones loads the source combo through the
                // overload that takes no type.
                default:
                    CrmComboBoxHelper.InitComplaintSource(cbbComplaintSource);
                    break;
            }
        }

        private void waybillNoComplaintDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // If no row has focus, or the row is not a ComplaintProblemInfo, the as-cast
                // yields null and the detail form is opened with a null ComplaintProblemInfo.
                object obj = gvComplaintProblem.GetFocusedRow();
                FrmComplaintDetailProcess fr = new FrmComplaintDetailProcess();
                fr.ComplaintProblemInfo = obj as ComplaintProblemInfo;
                fr.ShowPage();
            }

            catch (System.Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Designer-style dispose: the components container is released only on an explicit
        /// dispose, and the base control's dispose always runs afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
