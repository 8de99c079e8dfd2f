/*
 * Turns the control's search filters into a ProblemApplyCriterion, loads matching problem records
 * one page at a time from the NewArbitrationOfficeService over EncryptHttpHelper, and handles the
 * result grid's drawing and row buttons. The criterion is kept in the problemApplyCriterion field.
 * The search button calls SetConditions and then reloads the pager only if that field is still
 * non-null. The pager's LoadData callback then stamps the page number and size onto the same field
 * and posts it. The grid's cell-draw handler colours cells and enables action buttons by row
 * state, and the button handlers open processing or detail forms or call the re-report endpoint.
 */
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.UI.ArbitrationOffice;
using CRM.Service.ArbitrationOffice.Contract;
using C5.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using System.Collections.Generic;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
namespace CRM.Client.ArbitrationOffice.UI
{
    public partial class UcLeadershipOutletsComplainQuery : NORRAREL.Framework.Client.CoreManager.UcBaseControl
    {
        /// <summary>
        /// Copies the on-screen filters into the criterion object. Only filters the user actually
        /// set are written, so any field left untouched keeps its earlier value. Any exception is
        /// shown through CommonUI and the criterion is dropped, so no query runs on a partly filled
        /// criterion.
        /// </summary>
        private void GetApplyCriterion(ProblemApplyCriterion problemApplyCriterion)
        {
            //问题件上报时间
            try
            {
                // Picks the report-time window from whichever ends are filled: both given are used
                // as is; only the end gives a window from three months before it; only the start
                // gives a window to three months after it; neither gives the last three months up
                // to now.
                if (!string.IsNullOrEmpty(ReportStartDate.Text) && !string.IsNullOrEmpty(ReportEndDate.Text))
                {
                    problemApplyCriterion.StartTime = ReportStartDate.DateTime;
                    problemApplyCriterion.EndTime = ReportEndDate.DateTime;
                }
                else if (string.IsNullOrEmpty(ReportStartDate.Text) && !string.IsNullOrEmpty(ReportEndDate.Text))
                {
                    // With only the end date set, the start is derived from it, e.g. an end of the
                    // 30th of a month gives a start on the 30th three months earlier.
                    problemApplyCriterion.StartTime = ReportEndDate.DateTime.AddMonths(-3);
                    problemApplyCriterion.EndTime = ReportEndDate.DateTime;
                }
                else if (!string.IsNullOrEmpty(ReportStartDate.Text) && string.IsNullOrEmpty(ReportEndDate.Text))
                {
                    problemApplyCriterion.StartTime = ReportStartDate.DateTime;
                    problemApplyCriterion.EndTime = ReportStartDate.DateTime.AddMonths(3);
                }
                else
                {
                    // Neither end was given, so the window is anchored to the current clock time
                    // rather than to a whole day.
                    problemApplyCriterion.StartTime = DateTime.Now.AddMonths(-3);
                    problemApplyCriterion.EndTime = DateTime.Now;
                }
                ///工单责任部门
                if (DepartmentNameEdit.ItemIndex > -1 && ComboCommonValue.ComboAllKey.ToString("d") != DepartmentNameEdit.EditValue as string)
                    problemApplyCriterion.DealDepartmentId = new List<string>() { DepartmentNameEdit.EditValue + "" };

                ///查询仲裁时间
                if (!string.IsNullOrEmpty(ArbitrationStartdate.Text) && !string.IsNullOrEmpty(ArbitrationEnddate.Text))
                {
                    // The arbitration window is sent only when both ends are filled; a single
                    // filled end is ignored, unlike the report-time window above.
                    problemApplyCriterion.ArbitrationStartTime = ArbitrationStartdate.DateTime;
                    // The end date is rewritten as its day plus 23:59:59 through a string round
                    // trip, so records from anywhere on the chosen last day fall inside the range.
                    problemApplyCriterion.ArbitrationEndTime = Convert.ToDateTime(ArbitrationEnddate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                }
                ///处理时间
                if (!string.IsNullOrEmpty(ProcessUserStartDate.Text) && !string.IsNullOrEmpty(ProcessUserEndDate.Text))
                {
                    // Same both-ends rule and end-of-day extension as the arbitration window
                    // above.
                    problemApplyCriterion.ProcessUserStartTime = ProcessUserStartDate.DateTime;
                    problemApplyCriterion.ProcessUserEndTime = Convert.ToDateTime(ProcessUserEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                }
                // A third date range, written only when both of its pickers are filled, with the
                // end extended to 23:59:59.
                if (!string.IsNullOrEmpty(ZhuanReportStartDate.Text) && !string.IsNullOrEmpty(ZhuanReportEndDate.Text))
                {
                    problemApplyCriterion.ZhuanStartTime = ZhuanReportStartDate.DateTime;
                    problemApplyCriterion.ZhuanEndTime = Convert.ToDateTime(ZhuanReportEndDate.DateTime.ToString("yyyy-MM-dd 23:59:59"));
                }
                //配件损失
                if (cbIsAccidentparts.Checked)
                    problemApplyCriterion.IsAccidentparts = "Y";
                //异常网点
                if (cbIsAbnormalStation.Checked)
                    problemApplyCriterion.IsAbnormalStation = "Y";
                //重复上报
                if (checkEdit4.Checked)
                    problemApplyCriterion.repeatedReporting = 1;
                //状态
                if (StatusEdit.ItemIndex > 0)
                {
                    // Index 0 of the status list is never sent as a filter; other entries must
                    // hold a boxed int, which is then widened to decimal.
                    problemApplyCriterion.State = (decimal)(int)StatusEdit.EditValue;
                }
                //投诉类型
                if (ComplainTypeEdit.ItemIndex > 0)
                {
                    problemApplyCriterion.ApplyType = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertEditValueToInt(ComplainTypeEdit);
                }
                //催件状态
                if ((int)lueUrgeState.EditValue != -1)
                {
                    // The value -1 means "any". The unboxing cast throws if EditValue is null or
                    // is not an int. The catch below would then show the error and drop the
                    // criterion, so no query runs.
                    problemApplyCriterion.UrgeState = (int)lueUrgeState.EditValue;
                }
                //投诉大类
                if (BigComplainTypeEdit.ItemIndex > 0)
                {
                    problemApplyCriterion.BigApplyType = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertEditValueToInt(BigComplainTypeEdit);
                }
                //大客户投诉查询加运单状态
                if (!string.IsNullOrEmpty(lueBillStatues.Text))
                {
                    // The list is created only when the editor shows some text, then filled with
                    // the int value of each checked item; with nothing checked, the filter is not
                    // sent.
                    problemApplyCriterion.BillStatusList = new List<int>();
                    foreach (CheckedListBoxItem item in lueBillStatues.Properties.Items)
                    {
                        if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            // Each item's Value is unboxed straight to int, so every item in this
                            // list must carry an int value.
                            problemApplyCriterion.BillStatusList.Add((int)item.Value);
                        }
                    }
                }
                //问题件类型多选框
                if (!string.IsNullOrEmpty(LpArbitrationType.Text))
                {
                    // Same pattern as the bill-status list, but values are kept as strings via
                    // ToString.
                    problemApplyCriterion.ApplySourcelist = new List<string>();
                    foreach (CheckedListBoxItem item in LpArbitrationType.Properties.Items)
                    {
                        if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                        {
                            problemApplyCriterion.ApplySourcelist.Add(item.Value.ToString());
                        }
                    }
                }
                // Head-office users choose the district and the handler filters themselves; any
                // other user is limited to their own station as district.
                if (AuthManager.AuthUserInfo.StationType == StationType.HEAD)//总部登陆
                {
                    // The district is sent only when something is picked and the shown text is not
                    // the "全部" entry.
                    if (ManagementNameEdit.EditValue != null && ManagementNameEdit.Text != "全部")
                    {
                        problemApplyCriterion.DistrictId = ManagementNameEdit.EditValue + "";
                    }
                    //我的处理
                    if (MyTreatmentEdit.Checked)
                    {
                        // "My treatment" filters by the arbitrating user's login, and the
                        // appointed-person code is then ignored; the appointed code is used only
                        // when the box is unchecked.
                        problemApplyCriterion.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
                    }
                    else  //指定处理
                    {
                        if (!string.IsNullOrEmpty(txtAppointSinglePersonCode.Text))
                        {
                            problemApplyCriterion.ProcessUserCode = txtAppointSinglePersonCode.Text;
                        }
                    }
                }
                else
                {
                    // Non-head users cannot widen the search: DistrictId is always their own
                    // StationId, whatever the management-area editor shows.
                    problemApplyCriterion.DistrictId = AuthManager.AuthUserInfo.StationId;//所属管理区域
                }
                //问题网点省区
                if (ProvinceStationEdit.ItemIndex > 0)
                {
                    problemApplyCriterion.Provinceid = ConvertToQuestionMark.ConvertEditValueToString(ProvinceStationEdit);
                }
                // For non-head users "my treatment" sets the same ArbitrageUserCode as the head
                // branch above, so the box has the same effect for every station type, while only
                // head users can use the appointed-person code.
                if (AuthManager.AuthUserInfo.StationType != StationType.HEAD)//非总部登陆
                {
                    //我的处理
                    if (MyTreatmentEdit.Checked)
                    {
                        problemApplyCriterion.ArbitrageUserCode = AuthManager.AuthUserInfo.LoginName;
                    }
                }
                //客户星级
                if (lueCustomerLevel.ItemIndex > 0)
                {
                    problemApplyCriterion.CustomerStarLevel = ConvertToQuestionMark.ConvertEditValueToInt(lueCustomerLevel);
                }
                // The station filter uses the id kept in Tag, not the typed text; both must be
                // non-empty, so text typed without a Tag is not sent.
                if (!string.IsNullOrEmpty(txtStationCode.Text) && txtStationCode.Tag != null && !string.IsNullOrEmpty(txtStationCode.Tag.ToString()))
                {
                    problemApplyCriterion.ApplyerStationId = txtStationCode.Tag.ToString();
                }
                // Same Tag rule as the applying station: the Tag value is sent as
                // LiabilityStationCode.
                if (!string.IsNullOrEmpty(txtDesStation.Text) && txtDesStation.Tag != null && !string.IsNullOrEmpty(txtDesStation.Tag.ToString()))
                {
                    problemApplyCriterion.LiabilityStationCode = txtDesStation.Tag.ToString();
                }
                //准确到货时效
                if (lueIsAccurateArrival.ItemIndex > 0)
                {
                    // The chosen value is wrapped in commas, e.g. a value of 3 is sent as ",3,".
                    problemApplyCriterion.TagArray = "," + ConvertToQuestionMark.ConvertEditValueToString(lueIsAccurateArrival) + ",";
                }

                #region 内部问题件查询
                // If both boxes are checked, the second assignment runs last, so HandleType ends
                // as 2.
                if (checkEdit1.Checked)
                    problemApplyCriterion.HandleType = 1;
                if (checkEdit2.Checked)
                    problemApplyCriterion.HandleType = 2;
                //停用网点
                if (chkStation.Checked)
                {
                    problemApplyCriterion.IsDisableStation = 1;
                }
                if (checkEdit3.Checked)
                    problemApplyCriterion.IsGNo = "1";
                if (lpRevokeType.ItemIndex > 0)
                    problemApplyCriterion.RevokeType = lpRevokeType.EditValue + "";
                #endregion
                // The value -1 means no filter; otherwise 0 maps to "Y" and any other int to "N".
                // The unboxing cast needs an int EditValue.
                if (lueServiceCharge.EditValue + "" != "-1")
                {
                    problemApplyCriterion.IsServiceCharge = (int)lueServiceCharge.EditValue == 0 ? "Y" : "N";
                }
                // Also -1 means no filter; here 0 is sent as 1 and any other value as 0.
                if (lpIsSettlementMerchant.EditValue + "" != "-1")
                {
                    if ((int)lpIsSettlementMerchant.EditValue == 0)
                        problemApplyCriterion.isSettlementMerchant = 1;
                    else problemApplyCriterion.isSettlementMerchant = 0;
                }
                if (!string.IsNullOrEmpty(txtCustomerCode.Text.Trim()))
                {
                    problemApplyCriterion.CustomerCode = txtCustomerCode.Text.Trim();
                }
                // Channel is sent only when an item is picked and its value is not -1, and it is
                // sent as its string form.
                if (LpArbitrationChannel.EditValue != null && LpArbitrationChannel.EditValue + "" != "-1")
                {
                    problemApplyCriterion.ArbitrationChannel = LpArbitrationChannel.EditValue + "";
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // The field is cleared, not the parameter, so the search handler's null check on
                // the field stops the page load.
                this.problemApplyCriterion = null;
            }
        }

        public void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The search only proceeds when problemApplyCriterion is non-null after this call;
                // GetApplyCriterion's catch is what sets that field to null.
                SetConditions();
                if (problemApplyCriterion != null)//调用仲裁方法
                {
                    // Clearing the focused row before reloading keeps the old focus from pointing
                    // at a row of the previous result.
                    gridView1.FocusedRowHandle = -1;
                    pagerControl1.ReLoadData();
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Called by the pager for each page it needs; the criterion field must already be built by
        /// the search handler, because each call only adds paging to it before posting it.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                // The pager's index starts at zero and the service page number at one, so page
                // index 0 is sent as pageNo 1 and index 2 as pageNo 3.
                problemApplyCriterion.pageNo = pageIndex + 1;
                problemApplyCriterion.limit = pageSize;

                string sAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string surl = sAddress + "/v1/ao/arbitrage/getProblemByPage";
                var resultDto = EncryptHttpHelper.OpenHttpRequest<NewPageData<ProblemApplyInfo>, ProblemApplyCriterion>(surl, problemApplyCriterion);
                // A status of "0" marks success; the total drives the pager's page count and
                // DataBody becomes the grid's data source.
                if (resultDto != null && resultDto.status == "0")
                {
                    totalRecords = resultDto.Data.Total.Value;
                    return resultDto.Data.DataBody;
                }
                else if (resultDto != null && resultDto.status != "0")
                {
                    // A reply with any other status shows the service's own message, then falls
                    // through to an empty page with zero records.
                    CommonUI.ShowErrorMessageBox(resultDto.message);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
            // Every failure path (null reply, error status or exception) ends here, so the pager
            // receives zero records and no data.
            totalRecords = 0;
            return null;
        }

        /// <summary>
        /// Runs for every cell the grid paints; each block checks the column by field name or
        /// column name and changes only that cell's appearance.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                DevExpress.Utils.AppearanceDefault common = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.Red, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
                DevExpress.Utils.AppearanceDefault blue = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.Blue, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
                DevExpress.Utils.AppearanceDefault green = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.Green, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
                DevExpress.Utils.AppearanceDefault chocolate = new DevExpress.Utils.AppearanceDefault(System.Drawing.Color.Chocolate, System.Drawing.Color.Empty, System.Drawing.Color.Empty);
                DevExpress.Utils.AppearanceDefault seven = new DevExpress.Utils.AppearanceDefault(System.Drawing.ColorTranslator.FromHtml("#47086C"), System.Drawing.Color.Empty, System.Drawing.Color.Empty);
                if (e.Column.FieldName == "State")
                {
                    // DBNull is skipped before Convert.ToInt32, which would throw on it; states 9
                    // and 11 draw red, 10, 12, 13, 15 and 16 blue, 14 and 17 green, and any other
                    // state keeps the default look.
                    if (gridView1.GetRowCellValue(e.RowHandle, "State") != DBNull.Value)
                    {
                        switch (Convert.ToInt32(gridView1.GetRowCellValue(e.RowHandle, "State")))
                        {
                            case 11:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, common);
                                break;
                            case 12:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                                break;
                            case 16:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                                break;
                            case 17:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, green);
                                break;
                            case 14:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, green);
                                break;
                            case 13:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                                break;
                            case 15:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                                break;
                            case 9:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, common);
                                break;
                            case 10:
                                DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blue);
                                break;
                        }
                    }
                }
                // Two colour rules can hit the waybill cell; the chocolate one is applied last, so
                // it overrides the star-level colour when both hold.
                if (e.Column.Name == "WaybillNo")//运单号
                {
                    var info = (ProblemApplyInfo)gridView1.GetRow(e.RowHandle);
                    // Only rows whose CustomerStarLevel is exactly 5 get the custom colour built
                    // from the hex string.
                    if (info != null && info.CustomerStarLevel == 5)
                    {
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, seven);
                    }
                    // The label passed here is the same one the row-button handler passes to
                    // TxtHelper.CheckWaybillNo after button 0 is used.
                    if (TxtHelper.CheckColor(gridView1.GetRowCellValue(e.RowHandle, "Id") + "", "问题件处理"))
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, chocolate);
                }
                if (e.Column.Name == "gridColumn10")//责任网点追偿是否完成
                {
                    // "是" draws red and "否" green; any other text, including empty, keeps the
                    // default look.
                    switch (Convert.ToString(gridView1.GetRowCellValue(e.RowHandle, "YesOrNoBranch")))
                    {
                        case "是":
                            DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, common);
                            break;
                        case "否":
                            DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, green);
                            break;
                    }
                }
                if (e.Column.Name == "gridColumn1")
                {
                    // Enables or disables the row's action buttons by state each time the cell is
                    // drawn.
                    if (DBNull.Value != e.CellValue)
                    {
                        int state = Convert.ToInt32(e.CellValue);
                        // The cell's view info is cast to ButtonEditViewInfo; right buttons 0, 1
                        // and 3 are changed, and button 2 is never touched here.
                        ButtonEditViewInfo rie = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                        if (rie == null) return;
                        // Without handling rights, buttons 0, 1 and 3 are all disabled regardless
                        // of state.
                        if (!new AoCommonHelper().CanHandle())
                        {
                            rie.RightButtons[0].Button.Enabled = false;
                            rie.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                            rie.RightButtons[1].Button.Enabled = false;
                            rie.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                            rie.RightButtons[3].Button.Enabled = false;
                            rie.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                        }
                        else
                        {
                            // Button 0 opens processing with IsCheckBox set in the click handler;
                            // it is enabled only for states 11, 33 and 38.
                            if (state == 11 || state == 33 || state == 38)
                            {
                                rie.RightButtons[0].Button.Enabled = true;
                                rie.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                            }
                            else
                            {
                                rie.RightButtons[0].Button.Enabled = false;
                                rie.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                            }
                            // Button 1 opens the same processing form without IsCheckBox; it is
                            // enabled only for states 12, 13, 14, 15, 17 and 27.
                            if (state == 12 || state == 15 || state == 14 || state == 13 || state == 17 || state == 27)
                            {
                                rie.RightButtons[1].Button.Enabled = true;
                                rie.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                            }
                            else
                            {
                                rie.RightButtons[1].Button.Enabled = false;
                                rie.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                            }
                            // Button 3 asks the service to allow the waybill to be reported again;
                            // it is enabled only for state 16.
                            if (state == 16)
                            {
                                rie.RightButtons[3].Button.Enabled = true;
                                rie.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                            }
                            else
                            {
                                rie.RightButtons[3].Button.Enabled = false;
                                rie.RightButtons[3].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Passed to the processing form as a callback, so closing it rebuilds the conditions and
        /// refreshes the current result with no focused row.
        /// </summary>
        public void HandleRefreshForm(object sender, EventArgs e)
        {
            SetConditions();
            gridView1.FocusedRowHandle = -1;
            pagerControl1.RefreshData();
        }
        /// <summary>
        /// Posts the whole row object to the re-report endpoint; only a status of "0" shows a
        /// notice, other replies pass silently, and exceptions rise to the calling handler's catch.
        /// </summary>
        private void UpdateRevokeReport(ProblemApplyInfo proInfo)
        {
            string sAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
            string surl = sAddress + "/v1/ao/arbitrage/updateArbitrageFilterRevoke";
            var resultDto = EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyInfo>(surl, proInfo);
            if (resultDto != null && resultDto.status == "0")
            {
                CommonUI.ShowNoticeMessageBox("允许再次上报成功");
            }
        }
        /// <summary>
        /// Acts on the grid's focused row, not on the row that owns the clicked cell; button index
        /// 3 re-reports, 2 opens the read-only detail view, and 0 or 1 open the processing form.
        /// </summary>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                ProblemApplyInfo info = gridView1.GetFocusedRow() as ProblemApplyInfo;
                if (info != null)
                {
                    if (e.Button.Index == 3)
                    {
                        if (System.Windows.Forms.DialogResult.Yes == CommonUI.ShowQuestionMessageBox(string.Format("您确定允许该运单号再次上报?")))
                        {
                            UpdateRevokeReport(info);
                        }
                    }
                    else
                    {
                        // EXTEND10 is set on the row object before either form is opened, so both
                        // forms receive it.
                        info.EXTEND10 = "主管处理界面";
                        bool IsCheckBox = false;
                        if (e.Button.Index == 2)//查看功能
                        {
                            var showEdit = new FrmArbitrationHandleDetailsNew();
                            showEdit.ShowEditNew(info.Id, null, null);
                        }
                        else//问件处理功能
                        {
                            // Only button 0 passes IsCheckBox as true; button 1 opens the same
                            // form with false.
                            IsCheckBox = e.Button.Index == 0;
                            FrmProcessApplyByM showEdit = new FrmProcessApplyByM();
                            showEdit.ShowEditNew(info, null, HandleRefreshForm, IsCheckBox);
                        }
                        // When the box is checked, the parent form is brought back to the front
                        // after the opened form.
                        if (ParentForm != null && chbActiveCurrentPage.Checked)
                        {
                            ParentForm.Activate();
                        }
                        // Only a button-0 open records the row's Id with TxtHelper under the
                        // "问题件处理" label.
                        if (IsCheckBox)
                        {
                            TxtHelper.CheckWaybillNo(info.Id, "问题件处理");
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Hands the focused row's waybill number to ComBoxHelper.SelectWaybillNo; any exception is
        /// shown through CommonUI.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                ProblemApplyInfo info = gridView1.GetFocusedRow() as ProblemApplyInfo;
                ComBoxHelper helper = new ComBoxHelper();
                helper.SelectWaybillNo(info.WaybillNo);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Only the controls listed here are reset; others, such as the urge-state, bill-status,
        /// customer-code and channel editors and several check boxes, keep their current values.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtWaybillNo.Text = string.Empty;
            ComplainTypeEdit.ItemIndex = 0;
            StatusEdit.ItemIndex = 0;
            lueIsAccurateArrival.ItemIndex = 0;
            ProvinceStationEdit.ItemIndex = 0;
            // The report window is reset to start of day seven days ago through the end of today,
            // so the next search uses both ends and skips the three-month defaults in
            // GetApplyCriterion.
            ReportStartDate.EditValue = DateTime.Now.AddDays(-7).Date.ToString();
            ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            ManagementNameEdit.ItemIndex = 0;
            ArbitrationStartdate.Text = string.Empty;
            ArbitrationEnddate.Text = string.Empty;
            txtAppointSinglePersonCode.Text = string.Empty;
            txtAppointSinglePersonName.Text = string.Empty;
            MyTreatmentEdit.Checked = false;
            DepartmentNameEdit.ItemIndex = 0;
            lueCustomerLevel.ItemIndex = 0;
            // Clearing Tag as well as Text is what drops the station filter, since
            // GetApplyCriterion reads the id from Tag.
            txtStationCode.Tag = string.Empty;
            txtStationCode.Text = string.Empty;
            txtDesStation.Tag = string.Empty;
            txtDesStation.Text = string.Empty;
            chbActiveCurrentPage.Checked = false;
            checkEdit1.Checked = false;
            checkEdit2.Checked = false;
            BigComplainTypeEdit.ItemIndex = 0;
            ZhuanReportStartDate.Text = string.Empty;
            ZhuanReportEndDate.Text = string.Empty;
            lpRevokeType.ItemIndex = 0;
            lueServiceCharge.ItemIndex = 0;
            lpIsSettlementMerchant.ItemIndex = 0;
            // The multi-select is cleared through ResetText and RefreshEditValue; its empty text
            // then makes GetApplyCriterion skip building the type list.
            LpArbitrationType.ResetText();
            LpArbitrationType.RefreshEditValue();
        }
    }
}
