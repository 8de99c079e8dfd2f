/*
 * Handles over-range shipment reports in two ways: a single-entry panel (s_ controls) and a batch
 * panel (b_ controls plus a grid). On the single-entry path, Check validates the controls, GetInfo
 * builds an OverRangeReportInfo and s_btnSave_Click sends it through
 * OverRangeHelper.ReportOverRange. On the batch path, b_btnAdd_Click turns the typed numbers into
 * distinct waybills and queues SetData on the thread pool for each one. Each SetData looks up a
 * waybill, fills in fee and description, and posts the row into bindingSource1 on the UI thread,
 * where Flag, Count and WaitReportList decide whether to requeue or re-enable the inputs.
 * b_btnReport_Click validates the selected rows with Check(info) and sends them in groups of ten,
 * showing failures through bindingSource2.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using C5.CRM.Client.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Logging;
using NORRAREL.Framework.Client.Net;
using System.Threading;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.WDGJ.Client.CommonBusiness;

namespace C5.CRM.Client.IssueExpress
{
    public partial class FrmAddSuperArea : FrmBase
    {
        /// <summary>
        /// Checks the single-entry fields in a fixed order and stops at the first failure, showing
        /// its message and focusing that control; returns true only when every check passes. The
        /// station check applies only when IsConcentArea is set, and the super-area check compares
        /// the selection with the EmptyCode sentinel and moves no focus.
        /// </summary>
        public bool Check()
        {
            if (String.IsNullOrEmpty(s_txtWaybillNo.Text.Trim()))
            {
                CommonUI.ShowMessageBox(VisitField.快递单号不能为空);
                s_txtWaybillNo.Focus();
                return false;
            }
            else if (IsConcentArea && (s_Report_Station.Tag == null || String.IsNullOrEmpty(s_Report_Station.Text)))
            {
                CommonUI.ShowMessageBox(VisitField.汇集地网点不能为空);
                s_Report_Station.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(s_txt_address.Text.Trim()))
            {
                CommonUI.ShowMessageBox(VisitField.收件人地址不能为空);
                s_txt_address.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(s_txtWeight.Text.Trim()))
            {
                CommonUI.ShowMessageBox(VisitField.实际重量不能为空);
                s_txtWeight.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(s_txtAmout.Text.Trim()))
            {
                CommonUI.ShowMessageBox(VisitField.超区费用不能为空);
                s_txtAmout.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(s_mtxtDesc.Text.Trim()))
            {
                CommonUI.ShowMessageBox(VisitField.备注不能为空);
                s_mtxtDesc.Focus();
                return false;
            }
            else if (s_cmbSuperPoint.EditValue.ToString() == EmptyCode)
            {
                CommonUI.ShowMessageBox(VisitField.超区区域不能为空);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Applies the same rules as Check() to a grid row instead of controls: a null field counts
        /// as empty, and the first failing rule's message is returned. An empty string means valid.
        /// There is no station check here, and UzPointId is tested without trimming.
        /// </summary>
        public string Check(OverRangeReportInfo info)
        {
            string errorMessage = "";
            if (info.WaybillNo == null || String.IsNullOrEmpty(info.WaybillNo.Trim()))
            {
                errorMessage = VisitField.快递单号不能为空;
                return errorMessage;
            }
            else if (info.ReceiverAddr == null || String.IsNullOrEmpty(info.ReceiverAddr.Trim()))
            {
                errorMessage = VisitField.收件人地址不能为空;
                return errorMessage;
            }
            else if (info.DestWeight == null || String.IsNullOrEmpty(info.DestWeight.Trim()))
            {
                errorMessage = VisitField.实际重量不能为空;
                return errorMessage;
            }
            else if (info.DestAmt == null || String.IsNullOrEmpty(info.DestAmt.Trim()))
            {
                errorMessage = VisitField.超区费用不能为空;
                return errorMessage;
            }
            else if (info.DestContent == null || String.IsNullOrEmpty(info.DestContent.Trim()))
            {
                errorMessage = VisitField.备注不能为空;
                return errorMessage;
            }
            else if (String.IsNullOrEmpty(info.UzPointId))
            {
                errorMessage = VisitField.超区区域不能为空;
                return errorMessage;
            }

            return errorMessage;
        }

        /// <summary>
        /// Copies the single-entry controls into a new report object: text fields are trimmed,
        /// lookup codes come from EditValue and display names from Text.
        /// </summary>
        public OverRangeReportInfo GetInfo()
        {
            OverRangeReportInfo info = new OverRangeReportInfo();
            info.DestAmt = s_txtAmout.Text.Trim();
            info.WaybillNo = s_txtWaybillNo.Text.Trim();
            info.VenderCode = s_radTransferType.EditValue.ToString();
            info.DestContent = s_mtxtDesc.Text.Trim();
            if (IsConcentArea)
            {
                // In the concentration-area case the logged-in user's StationId and StationName
                // are appended after the typed description, joined by "_", behind a fixed label.
                info.DestContent += "，汇集地网点:" + AuthManager.AuthUserInfo.StationId + "_" + AuthManager.AuthUserInfo.StationName;
            }
            info.DestWeight = s_txtWeight.Text.Trim();
            info.ReceiverAddr = s_txt_address.Text.Trim();
            info.ReceiverProvCode = s_cmbProvince.EditValue.ToString();
            info.ReceiverProvName = s_cmbProvince.Text;
            info.ReceiverCityCode = s_cmb_city.EditValue.ToString();
            info.ReceiverCityName = s_cmb_city.Text;
            info.ReceiverTownCode = s_cmbCounty.EditValue.ToString();
            info.ReceiverTownName = s_cmbCounty.Text;
            info.UzPoint = s_cmbSuperPoint.Text;
            info.UzPointId = s_cmbSuperPoint.EditValue.ToString();

            // orgCode is set only when the station picker has both a Tag and a non-empty text;
            // otherwise it keeps the object's default.
            if (s_Report_Station.Tag != null && !String.IsNullOrEmpty(s_Report_Station.Text))
            {
                info.orgCode = s_Report_Station.Tag.ToString();
            }
            return info;
        }

        /// <summary>
        /// Save flow for the single-entry panel: validate, build, report, then on success
        /// optionally subscribe and reset the panel.
        /// </summary>
        private void s_btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Check())
                {
                    return;
                }

                // Disabling the button blocks a second submit while the report call runs; the
                // finally block turns it back on on every exit, including the early return after a
                // failed Check.
                s_btnSave.Enabled = false;
                OverRangeReportInfo info = GetInfo();
                // When the shared OverRangeHelper field is null, nothing is sent and no message is
                // shown.
                if (OverRangeHelper != null)
                {
                    string error = OverRangeHelper.ReportOverRange(info);
                    if (String.IsNullOrEmpty(error))
                    {
                        CommonUI.ShowAlertSurcess(this);
                        // Subscription happens only after a successful report and uses the waybill
                        // text as typed, without trimming.
                        if (s_chkSubscribeWaybillNo.Checked)
                        {
                            SubscribeHelper.SubscribeWaybillNo(s_txtWaybillNo.Text, "C5.OverRange");
                        }
                        // Resetting after success clears the panel for the next entry.
                        s_btnReset_Click(null, null);
                    }
                    else
                        CommonUI.ShowMessageBox("申报失败！失败原因：" + error);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            finally
            {
                s_btnSave.Enabled = true;
            }
        }

        /// <summary>
        /// When a real super area is chosen, the fee is fetched only if a weight is entered, and it
        /// overwrites the amount box. The first description template for that area and the user's
        /// station then overwrites the description box, even if text was already typed. Choosing
        /// EmptyCode changes nothing.
        /// </summary>
        private void s_cmbSuperPoint_EditValueChanged(object sender, EventArgs e)
        {
            if (OverRangeHelper != null && s_cmbSuperPoint.EditValue.ToString() != EmptyCode)
            {
                SuperAreaInfo info = new SuperAreaInfo();
                info.UzPointId = s_cmbSuperPoint.EditValue.ToString();
                if (!String.IsNullOrEmpty(s_txtWeight.Text.Trim()))
                {
                    info.DestWeight = s_txtWeight.Text.Trim();
                    SuperAreaInfo remarkInfo = OverRangeHelper.GetPointInfoByCode(info);
                    if (remarkInfo != null)
                    {
                        s_txtAmout.Text = remarkInfo.DestAmt;
                    }
                }
                OverRangeDescRequestInfo overRange = new OverRangeDescRequestInfo();
                overRange.UzPointId = s_cmbSuperPoint.EditValue.ToString();
                overRange.UzPointName = s_cmbSuperPoint.Text;
                overRange.CreateStationCode = AuthManager.AuthUserInfo.StationId;

                List<SuperTempletInfo> list = OverRangeHelper.FindOverrangeDesc(overRange);

                if (list != null && list.Count > 0)
                {
                    s_mtxtDesc.Text = list[0].StandardSpeech;
                }
            }
        }

        /// <summary>
        /// Clears the single-entry panel. City, county and super-area lookups lose both their data
        /// source and columns, so they offer no choices until they are loaded again.
        /// </summary>
        private void s_btnReset_Click(object sender, EventArgs e)
        {
            s_txtAmout.Text = String.Empty;
            s_txtWaybillNo.Text = String.Empty;
            s_radTransferType.SelectedIndex = 0;
            s_mtxtDesc.Text = String.Empty;
            s_txtWeight.Text = String.Empty;
            s_txt_address.Text = String.Empty;
            s_cmbProvince.EditValue = EmptyCode;
            s_cmb_city.Properties.DataSource = null;
            s_cmb_city.Properties.Columns.Clear();
            s_cmbCounty.Properties.DataSource = null;
            s_cmbCounty.Properties.Columns.Clear();
            s_cmbSuperPoint.Properties.DataSource = null;
            s_cmbSuperPoint.Properties.Columns.Clear();
            s_Report_Station.Text = null;
            s_Report_Station.Tag = null;
        }

        /// <summary>
        /// Row buttons in the batch grid are told apart by their Tag: "edit" opens the edit dialog,
        /// "report" sends just this row, "del" drops it.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (bindingSource1.Current != null)
            {
                OverRangeReportInfo info = bindingSource1.Current as OverRangeReportInfo;
                if (info != null)
                {
                    if (e.Button.Tag as string == "edit")
                    {
                        UpdateOverRangForm form = new UpdateOverRangForm(info);
                        form.DoSave += UpdateInfo;
                        form.ShowDialog();
                    }
                    else if (e.Button.Tag as string == "report")
                    {
                        string error = Check(info);
                        if (String.IsNullOrEmpty(error))
                        {
                            // A fresh helper is stored in the shared OverRangeHelper field,
                            // replacing whatever instance was there before.
                            OverRangeHelper = new OverRangeHelper();
                            error = OverRangeHelper.ReportOverRange(info);
                            if (String.IsNullOrEmpty(error))
                            {
                                CommonUI.ShowAlertSurcess(this);
                                if (b_chkSubscribeWaybillNo.Checked)
                                {
                                    SubscribeHelper.SubscribeWaybillNo(info.WaybillNo, "C5.OverRange");
                                }
                                // On success the row leaves both the grid and WaitReportList, so
                                // no later retry picks it up again.
                                bindingSource1.Remove(info);
                                WaitReportList.Remove(info.WaybillNo);
                            }
                            else
                                CommonUI.ShowMessageBox("申报失败！失败原因：" + error);
                        }
                        else
                            CommonUI.ShowMessageBox(error);
                    }
                    else if (e.Button.Tag as string == "del")
                    {
                        // The row index is read while the row is still in bindingSource1; after
                        // Remove, IndexOf would no longer find it. Unselecting first keeps the
                        // selection from holding on to it.
                        p_selection.SelectRow(bindingSource1.IndexOf(info), false);
                        WaitReportList.Remove(info.WaybillNo);
                        bindingSource1.Remove(info);
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the edit dialog's DoSave. When form.SetInfo returns non-null, the dialog
        /// closes and ResetBindings(false) makes the grid re-read the values of its existing rows.
        /// </summary>
        public void UpdateInfo(OverRangeReportInfo info, UpdateOverRangForm form)
        {
            info = form.SetInfo();
            if (info != null)
            {
                form.Close();
                bindingSource1.ResetBindings(false);
            }
        }

        /// <summary>
        /// Turns the batch text into distinct waybills and starts one lookup per waybill.
        /// </summary>
        private void b_btnAdd_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(b_mtxt_waybillNo.Text.Trim()))
            {
                CommonUI.ShowMessageBox(VisitField.快递单号不能为空);
                b_mtxt_waybillNo.Focus();
                return;
            }

            try
            {
                xtraTabControl2.SelectedTabPageIndex = 0;
                // Example: "ab123456789，cd987654321,ab123456789" is upper-cased, the full-width
                // comma becomes ",", the split gives three parts, and de-duplication leaves two,
                // so Count becomes 2.
                string orderStr = b_mtxt_waybillNo.Text.Trim().ToUpper();
                string replaceStr = orderStr.Replace("，", ",");
                Dictionary<string, string> dict = new Dictionary<string, string>();
                string[] strArray = replaceStr.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                // The 100 limit counts parts before duplicates are removed, so 101 copies of one
                // number are still rejected.
                if (strArray != null && strArray.Length > 100)
                {
                    CommonUI.ShowNoticeMessageBox(VisitField.一次单号不能超过100单);
                    return;
                }
                // Because the text was upper-cased first, only digits and capital letters reach
                // this pattern. Any other character, or a length outside 9 to 18, stops the whole
                // add.
                Regex reg = new Regex(@"^[0-9a-zA-Z]*$");
                for (int i = 0; i < strArray.Length; i++)
                {
                    if (!reg.IsMatch(strArray[i]))
                    {
                        CommonUI.ShowNoticeMessageBox(VisitField.单号 + strArray[i] + VisitField.请检查单号输入);
                        return;
                    }
                    if (strArray[i].Length > 18 || strArray[i].Length < 9)
                    {
                        CommonUI.ShowNoticeMessageBox(VisitField.单号 + strArray[i] + VisitField.请检查单号输入);
                        return;
                    }
                    if (!dict.ContainsKey(strArray[i]))
                    {
                        dict.Add(strArray[i], strArray[i]);
                    }
                }

                // Caps the pool at five worker and five completion-port threads for the first
                // round of lookups.
                ThreadPool.SetMaxThreads(5, 5);
                // Count is the number of distinct waybills; SetData compares its completion
                // counter Flag with it to know when the round is done.
                Count = dict.Keys.Count;
                SetEnab(false);
                // Drops the pending retry list, the grid rows and the selection from any previous
                // round before the new lookups start filling the grid.
                WaitReportList.Clear();
                bindingSource1.Clear();
                p_selection.ClearSelection();
                gridReportData.DataSource = bindingSource1;
                gridReportData.Refresh();
                Flag = 0;
                lbAdd.Text = VisitField.您正在添加 + Flag + VisitField.处理中需要一定的时间请耐心等待 + VisitField.跳过;
                foreach (string waybill in dict.Keys)
                {
                    ThreadPool.QueueUserWorkItem(new WaitCallback(SetData), waybill);
                }
                // The queued work items already hold their own waybill strings, so clearing the
                // dictionary does not affect them.
                dict.Clear();
            }
            catch (Exception ex)
            {
                SetEnab(true);
            }
        }

        /// <summary>
        /// Turns every batch-panel input on or off together, so the user cannot change inputs while
        /// lookups or reporting run.
        /// </summary>
        public void SetEnab(bool flag)
        {
            atxtProvince.Enabled = flag;
            atxtCity.Enabled = flag;
            atxtTown.Enabled = flag;
            cmbUzPoint.Enabled = flag;
            b_btnAdd.Enabled = flag;
            b_btnReport.Enabled = flag;
            b_btnReset.Enabled = flag;
            b_mtxt_desc.Enabled = flag;
            b_mtxt_waybillNo.Enabled = flag;
            b_radTransferType.Enabled = flag;
            chLock.Enabled = flag;
        }

        #region 线程

        /// <summary>
        /// Runs on a thread-pool thread for one waybill number passed as object. It first removes
        /// that number from WaitReportList, then looks it up with the batch panel's carrier choice.
        /// A lookup exception leaves responseInfo null, and only a row holding the bare number is
        /// added.
        /// </summary>
        public void SetData(object o)
        {
            OverRangeReportInfo reportInfo = new OverRangeReportInfo();
            OverRangeHelper uOverRangeHelper = new OverRangeHelper();
            WaybillSearchResponseInfo responseInfo = new WaybillSearchResponseInfo();
            string wayBillNo = o as string;
            if (WaitReportList.ContainsKey(wayBillNo))
            {
                WaitReportList.Remove(wayBillNo);
            }
            try
            {

                QueryRequestInfo info = new QueryRequestInfo();
                info.WayBillNo = wayBillNo;
                info.VenderCode = b_radTransferType.EditValue.ToString();
                responseInfo = GetInfoByWaybillNo(info);
            }
            catch
            {
                responseInfo = null;
            }
           
            reportInfo.WaybillNo = wayBillNo;

            reportInfo.VenderCode = b_radTransferType.EditValue.ToString();
            reportInfo.DestContent = b_mtxt_desc.Text.Trim();
            if (responseInfo != null)
            {
                try
                {
                    // The fee from the lookup is copied first, so even when responseInfo.DestAmt
                    // is nulled below, the row keeps this value unless a recomputed fee replaces
                    // it.
                    reportInfo.DestAmt = responseInfo.DestAmt;
                    // Overrides the looked-up area when the lookup found none or chLock is
                    // checked, but only if the batch area box has a real selection. Example:
                    // lookup area A, chLock on, box set to B: region and area become B and the fee
                    // is marked for recomputation.
                    if (String.IsNullOrEmpty(responseInfo.UzPoint) || chLock.Checked)
                    {
                        if (cmbUzPoint != null && cmbUzPoint.EditValue != null && cmbUzPoint.EditValue.ToString() != EmptyCode)
                        {
                            responseInfo.ProvCode = atxtProvince.Tag as string;
                            responseInfo.ProvName = atxtProvince.Text;
                            responseInfo.CityCode = atxtCity.Tag as string;
                            responseInfo.CityName = atxtCity.Text;
                            responseInfo.TownCode = atxtTown.Tag as string;
                            responseInfo.TownName = atxtTown.Text;
                            responseInfo.UzPointId = cmbUzPoint.EditValue.ToString();
                            responseInfo.UzPoint = cmbUzPoint.Text;

                            //计算超区费用
                            responseInfo.DestAmt = null;
                        }
                    }

                    //获取申报描述
                    if (String.IsNullOrEmpty(b_mtxt_desc.Text.Trim()))
                    {
                        if (responseInfo.UzPointId != null)
                        {
                            OverRangeDescRequestInfo descRequest = new OverRangeDescRequestInfo();
                            descRequest.UzPointId = responseInfo.UzPointId;
                            descRequest.CreateStationCode = AuthManager.AuthUserInfo.StationId;
                            List<SuperTempletInfo> list = uOverRangeHelper.FindOverrangeDesc(descRequest);
                            if (list != null && list.Count > 0)
                            {
                                reportInfo.DestContent = list[0].StandardSpeech;
                            }
                        }
                    }
                    else
                    {
                        reportInfo.DestContent = b_mtxt_desc.Text.Trim();
                    }

                    // A new fee is computed only when the fee is empty and both an area id and a
                    // weight are known; if that call returns null, the fee copied earlier stays.
                    if (String.IsNullOrEmpty(responseInfo.DestAmt))
                    {
                        if (!String.IsNullOrEmpty(responseInfo.UzPointId) && !String.IsNullOrEmpty(responseInfo.DestWeight))
                        {
                            SuperAreaInfo info = new SuperAreaInfo();
                            info.UzPointId = responseInfo.UzPointId;
                            info.DestWeight = responseInfo.DestWeight;
                            SuperAreaInfo remarkInfo = uOverRangeHelper.GetPointInfoByCode(info);
                            if (remarkInfo != null)
                            {
                                reportInfo.DestAmt = remarkInfo.DestAmt.ToString();
                            }
                        }
                    }

                    reportInfo.DestWeight = responseInfo.DestWeight;
                    reportInfo.ReceiverAddr = responseInfo.Address;
                    reportInfo.ReceiverProvCode = responseInfo.ProvCode;
                    reportInfo.ReceiverProvName = responseInfo.ProvName;
                    reportInfo.ReceiverCityCode = responseInfo.CityCode;
                    reportInfo.ReceiverCityName = responseInfo.CityName;
                    reportInfo.ReceiverTownCode = responseInfo.TownCode;
                    reportInfo.ReceiverTownName = responseInfo.TownName;
                    reportInfo.UzPoint = responseInfo.UzPoint;
                    reportInfo.UzPointId = responseInfo.UzPointId;
                }
                catch { }
            }
            // Grid and counter updates are posted to the UI thread with BeginInvoke, so Flag and
            // bindingSource1 are only changed there.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ThreadStart(delegate
                {
                    // A failed lookup still adds a row carrying just the waybill number, so it
                    // stays visible in the grid.
                    if (responseInfo == null)
                    {
                        OverRangeReportInfo reportInfo = new OverRangeReportInfo();
                        reportInfo.WaybillNo = wayBillNo;
                        bindingSource1.Add(reportInfo);
                    }
                    else
                    {
                        bindingSource1.Add(reportInfo);
                    }
                    Flag++;
                    lbAdd.Text = VisitField.您正在添加 + Flag + VisitField.处理中需要一定的时间请耐心等待 + VisitField.跳过;
                    // When the completed count reaches Count, any waybills still pending in
                    // WaitReportList are requeued with the larger pool limit from
                    // ConstantForOverRange. Otherwise the label is cleared and the inputs are
                    // enabled again.
                    if (Count == Flag)
                    {
                        if (WaitReportList.Count > 0)
                        {
                            ThreadPool.SetMaxThreads(ConstantForOverRange.MaxThreadCount, ConstantForOverRange.MaxThreadCount);
                            foreach (string retryWaybillNo in WaitReportList.Keys)
                            {
                                ThreadPool.QueueUserWorkItem(new WaitCallback(SetData), retryWaybillNo);
                            }
                            lbAdd.Text = VisitField.您正在添加 + Flag + VisitField.处理中需要一定的时间请耐心等待 + VisitField.跳过 + "；" + VisitField.重传中 + WaitReportList.Count + VisitField.笔订单 + VisitField.跳过;
                        }
                        else
                        {
                            lbAdd.Text = String.Empty;
                            SetEnab(true);
                        }
                    }
                    else
                    {
                        // Before the round is complete, the UI thread sleeps 100 ms per pending
                        // entry up to RetryErrorCount entries, and 66 ms per entry above that.
                        // Example: 3 pending at or below the threshold pauses 300 ms.
                        isShow = false;
                        if (WaitReportList.Count <= ConstantForOverRange.RetryErrorCount)
                        {
                            Thread.Sleep(WaitReportList.Count * 100);
                        }
                        else
                        {
                            Thread.Sleep(WaitReportList.Count * 66);
                        }
                        // This waybill is queued again only if it was added back to WaitReportList
                        // after SetData removed it at the start.
                        if (WaitReportList.ContainsKey(wayBillNo))
                            ThreadPool.QueueUserWorkItem(new WaitCallback(SetData), wayBillNo);
                    }
                }));
            }
        }
        #endregion

        /// <summary>
        /// Reports the checked grid rows. Any invalid row aborts the whole action, naming its
        /// waybill. Valid rows are stamped with the login name and a fixed source type.
        /// </summary>
        private void b_btnReport_Click(object sender, EventArgs e)
        {
            if (p_selection.SelectedCount > 0)
            {
                try
                {
                    SetEnab(false);
                    List<OverRangeReportInfo> infos = new List<OverRangeReportInfo>();
                    for (int i = 0; i < p_selection.SelectedCount; i++)
                    {
                        // A selected row that is not an OverRangeReportInfo gives null here; the
                        // exception that follows is handled by the catch below.
                        OverRangeReportInfo info = p_selection.GetSelectedRow(i) as OverRangeReportInfo;
                        string error = Check(info);
                        if (!String.IsNullOrEmpty(error))
                        {
                            CommonUI.ShowMessageBox("运单号：" + info.WaybillNo + "，" + error);
                            SetEnab(true);
                            return;
                        }
                        info.EmpCode = AuthManager.AuthUserInfo.LoginName;
                        info.SourceType = "FrmSuperOverOrder";
                        infos.Add(info);
                    }


                    int n = 0;
                    List<Object> retry = new List<object>();
                    if (infos.Count > 0)
                    {
                        n = infos.Count;
                        // Batch count rounds up. Example: 23 rows give 23/10 = 2, remainder 3
                        // makes it 3, so the batches are rows 0–9, 10–19 and 20–22.
                        int p = n / 10;
                        if (n % 10 != 0)
                        {
                            p++;
                        }
                        for (int j = 0; j < p; j++)
                        {
                            List<OverRangeReportInfo> list = new List<OverRangeReportInfo>();
                            list = infos.Skip<OverRangeReportInfo>(j * 10).Take<OverRangeReportInfo>(10).ToList<OverRangeReportInfo>();
                            BatchReportRequestInfo info = new BatchReportRequestInfo();
                            info.ExpuzList = list;
                            // Each batch gets a new helper in the shared field. Failures from all
                            // batches are collected into one retry list.
                            OverRangeHelper = new OverRangeHelper();
                            BatchReportResponseInfo responseInfo = OverRangeHelper.BatchReportOverRange(info);
                            if (responseInfo != null && responseInfo.FailList?.Count > 0)
                            {
                                foreach (ReportFailResponseInfo strWaybill in responseInfo.FailList)
                                {
                                    retry.Add(strWaybill);
                                }
                            }
                        }
                    }

                    // If any rows failed, the grid is emptied and the second tab shows the failure
                    // list. With chLock checked, only the waybill text, description and grids are
                    // cleared, so the area inputs stay set. Otherwise the single-entry reset runs.
                    if (retry.Count > 0)
                    {
                        p_selection.ClearSelection();
                        bindingSource1.Clear();

                        gridReportData.DataSource = bindingSource1;
                        xtraTabControl2.SelectedTabPageIndex = 1;
                        bindingSource2.DataSource = retry;
                    }
                    else if (chLock.Checked)
                    {
                        b_mtxt_waybillNo.Text = String.Empty;
                        bindingSource1.Clear();
                        bindingSource2.Clear();
                        xtraTabControl2.SelectedTabPageIndex = 0;
                        lbAdd.Text = "";
                        b_mtxt_desc.Text = String.Empty;
                        p_selection.ClearSelection();
                    }
                    else
                    {
                        b_btnReset_Click(null, null);
                    } 

                    SetEnab(true);

                }
                catch (Exception ex)
                {
                    CommonUI.HandleUIException(ex);
                    SetEnab(true);
                }
            }
            else
            {
                CommonUI.ShowMessageBox(VisitField.请勾选需要申报的运单);
            }
        }

        /// <summary>
        /// Changing the carrier calls s_txtWaybillNo_Leave again when a waybill number is present;
        /// with an empty number nothing happens.
        /// </summary>
        private void s_radTransferType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(s_txtWaybillNo.Text.Trim()))
            {
                s_txtWaybillNo_Leave(null, null);
            }
        }

    }
}
