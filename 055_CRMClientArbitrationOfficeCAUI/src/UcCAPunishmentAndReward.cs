/*
 * Runs the reward and punishment query screen for a station. The Load handler checks the user's
 * area and station type, fills the filter editors from enums and helper lists, and then calls
 * QueryForCenter, which applies any preset criterion passed in through lia. The query button,
 * HandleRefreshForm and QueryForCenter all call GetLiabilitysCriterion, which validates the input
 * and stores a LiabilitysCriterion in Liabilityscriterion, and then ask the pager to reload. The
 * pager's LoadData handler posts that stored criterion to the query service, and the export button
 * posts the same criterion to the export service. Row buttons open handling, station-update,
 * waybill and evaluation forms, CustomDrawCell colours cells and enables or disables those buttons
 * from each row's values, and editing the remark column posts the new text to the service at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.Net;
using CRM.Client.ArbitrationOffice.Business;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using NORRAREL.Framework.Utility;
using DevExpress.XtraEditors.Repository;
using NORRAREL.SecurityCenter.Core;
using DevExpress.XtraGrid.Views.Base;
using Newtonsoft.Json;
using C5.Mdm.Client.Service;

namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAPunishmentAndReward : UserControl
    {
        public UcCAPunishmentAndReward()
        {
            InitializeComponent();
            // SettingStyle works on LiabilitysView, so it has to run after InitializeComponent has
            // created the view.
            SettingStyle();
        }
        /// <summary>
        /// Preset criterion a caller can assign before the control loads. When it is non-null,
        /// QueryForCenter copies its values into the filter editors and runs a query straight away.
        /// </summary>
        public LiabilitysCriterion lia = null;
        /// <summary>
        /// Created in the Load handler, so GetLiabilitysCriterion depends on Load having run before
        /// any query.
        /// </summary>
        private DataValidation m_DataValidation;
        /// <summary>
        /// Last criterion built by GetLiabilitysCriterion. The pager's LoadData and the export
        /// button both read it, so an export uses the filters of the most recent query rather than
        /// what the editors show now. It is set to null when a customer-code check fails.
        /// </summary>
        private LiabilitysCriterion Liabilityscriterion = new LiabilitysCriterion();
        private void UcPunishmentAndReward_Load(object sender, EventArgs e)
        {
            m_DataValidation = DataValidation.DefaultMode();
            // Skipping this block at design time keeps the designer from calling the area helpers,
            // the auth manager and the services.
            if (!DesignMode)
            {
                bool isCen = new ConcentratAreaDataHelper().CheckIsConcentratArea();
                // Users outside a concentrated area are turned away unless their station type is
                // MANAGE_AREA, REGION_MANAGE or HEAD. Turned-away users get the query and export
                // buttons disabled, and none of the editors below are filled.
                if (!isCen && (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.REGION_MANAGE && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.HEAD))
                {
                    CommonUI.ShowNoticeMessageBox("您当前不属于集中区，无法在该菜单执行相关操作");
                    btnQuery.Enabled = btnExport.Enabled = false;
                    return;
                }
                else
                {
                    // The direct-customer check box is shown to manage-area and region-manage
                    // users, and to HEAD users only when the group concentrated-area check also
                    // passes.
                    if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE || (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD && new ConcentratAreaDataHelper().CheckIsGroupConcentratArea()))
                    {
                        chkIsCentralizedGroup.Visible = true;
                    }
                    else
                        chkIsCentralizedGroup.Visible = false;
                    GridViewHelper.Readonly(LiabilitysView);
                    // SettingStyle set the view to read-only in the constructor. Turning it back
                    // on here lets the button columns and the remark column, which have no
                    // AllowEdit=false in the designer, take clicks and edits, while the other
                    // columns stay locked by their own AllowEdit setting.
                    LiabilitysView.OptionsBehavior.ReadOnly = false;
                    // The designer binds the grid to LiabilitysSource, so giving the pager the
                    // same binding source links its page results to what the grid shows.
                    pagerControl2.BindingSource = LiabilitysSource;

                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(LiabilityState));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(StatusEdit, typeof(LiabilityState), true);
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(RewardPunishEdit, typeof(ArbitrationType), true);
                    new Business.ComBoxHelper().InitApplyTypeRepositoryItemLookUpEdit(repositoryItemLookUpEdit2);
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueIsAccurateArrival, typeof(AccurateArrivalVipType), true);
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueUrgeState, typeof(UrgeState), true);
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit3, typeof(UrgeState));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit4, typeof(BillStatues));
                    // Default range is the last 30 days: the start is midnight 30 days before
                    // today and the end is 23:59:59 today. Both editors get today's end as
                    // MaxValue, so neither date can be set into the future.
                    ReportStartDate.EditValue = DateTime.Now.AddDays(-30).Date.ToString();
                    ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
                    ReportStartDate.Properties.MaxValue = ReportEndDate.Properties.MaxValue = ReportEndDate.DateTime;
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(AppealCountEdit, typeof(AppealReportType));
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lueCustomerLevel, typeof(CustomerStarLevel), true);
                    C5.Common.Client.EnumBindHelper.InitLookUpEdit(lpLiabilityUserState, typeof(LiabilityUserState), true);
                    new Business.ComBoxHelper().InitCheckedComboBoxEdit(lpBillState, typeof(BillState));
                    C5.Common.Client.EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit5, typeof(BillState));
                    // The station picker and the specific-station check box appear only for
                    // concentrated-area users. For them the picker is filled with BRANCH stations,
                    // and GetAddCriterion reads it only when it is visible.
                    if (!new ConcentratAreaDataHelper().CheckIsConcentratArea())
                    {
                        lcReportStation.Visible = false;
                        ccbReportStation.Visible = false;
                        chkDisCen.Visible = false;
                    }
                    else
                    {
                        lcReportStation.Visible = true;
                        ccbReportStation.Visible = true;
                        chkDisCen.Visible = true;
                        new ConcentratAreaDataHelper().InitCCBControl(ccbReportStation, "BRANCH");
                    }
                    new Business.ComBoxHelper().InitCheckedComboBoxEdit(LpArbitrationType, typeof(ArbitrationApplySource));
                    // Uses the same text as the editor's SelectAllItemCaption from the designer.
                    LpArbitrationType.EditValue = "全部";
                    // The major report category is filled first, and its current value then drives
                    // the subcategory list. LpBigApplyType_TextChanged repeats this whenever the
                    // major category changes later.
                    new ComBoxHelper().InitBigType(null, LpBigApplyType, true);
                    if (LpBigApplyType.EditValue != null)
                        new ComBoxHelper().InitApplyTypeNew(null, LpBigApplyType.EditValue.ToString(), ComplaintType, true);
                    // Runs last so that the preset criterion, when there is one, overwrites the
                    // defaults set above.
                    QueryForCenter();
                }
            }
        }
        public void QueryForCenter()
        {
            // With no preset criterion this method does nothing, so opening the screen normally
            // does not start a query.
            if (lia != null)
            {
                StatusEdit.EditValue = lia.State;
                if (lia.StartTime.HasValue)
                    ReportStartDate.DateTime = lia.StartTime.Value;
                if (lia.EndTime.HasValue)
                    ReportEndDate.DateTime = lia.EndTime.Value;
                RewardPunishEdit.EditValue = Convert.ToInt32(lia.reward);
                // Refreshes the checked state first so that the check states set below begin from
                // the editor's current items.
                LpArbitrationType.RefreshEditValue();
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in LpArbitrationType.Properties.Items)
                {
                    // ApplySource "0" checks every arbitration type except the five second-appeal
                    // and difference-transfer sources. "8" checks the four second-appeal sources.
                    // "4" checks only DiffMoneyTransfer. Any other value changes no item.
                    if (lia.ApplySource == "0")
                    {
                        item.CheckState = CheckState.Checked;

                        if ((Int32)item.Value == (int)ArbitrationApplySource.ExtraChargeUploadSecondAppeal
                            || (Int32)item.Value == (int)ArbitrationApplySource.DiffMoneyTransfer
                            || (Int32)item.Value == (int)ArbitrationApplySource.CompensationFeeUploadSecondAppeal
                            || (Int32)item.Value == (int)ArbitrationApplySource.NetworkFeedbackFeeUploadSecondAppeal
                            || (Int32)item.Value == (int)ArbitrationApplySource.ClaimFeeUploadSecondAppeal)
                            item.CheckState = CheckState.Unchecked;
                    }
                    else if (lia.ApplySource == "8")
                    {
                        if ((Int32)item.Value == (int)ArbitrationApplySource.ExtraChargeUploadSecondAppeal
                            || (Int32)item.Value == (int)ArbitrationApplySource.CompensationFeeUploadSecondAppeal
                            || (Int32)item.Value == (int)ArbitrationApplySource.NetworkFeedbackFeeUploadSecondAppeal
                            || (Int32)item.Value == (int)ArbitrationApplySource.ClaimFeeUploadSecondAppeal)
                            item.CheckState = CheckState.Checked;
                    }
                    else if (lia.ApplySource == "4")
                    {
                        if ((Int32)item.Value == (int)ArbitrationApplySource.DiffMoneyTransfer)
                            item.CheckState = CheckState.Checked;
                    }
                }
                if (!string.IsNullOrEmpty(lia.LiabilityStationId))
                {
                    ccbReportStation.RefreshEditValue();
                    // Checks the one station whose value equals the preset LiabilityStationId.
                    // Other stations keep their current check state.
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ccbReportStation.Properties.Items)
                    {
                        if ((string)item.Value == lia.LiabilityStationId)
                        {
                            item.CheckState = CheckState.Checked;
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(lia.CustomerCode))
                {
                    txtCustomerCode.Text = lia.CustomerCode;
                }
                if (lia.CentralizedGroupFlag == true)
                {
                    chkIsCentralizedGroup.CheckState = CheckState.Checked;
                    // Setting Checked raises CheckedChanged, which disables the station picker
                    // just as a user click on the box would.
                    chkIsCentralizedGroup.Checked = true;
                }
                if (!string.IsNullOrEmpty(lia.TagArray))
                    lueIsAccurateArrival.EditValue = Convert.ToInt32(lia.TagArray);
                if (lia.CustomerStarLevel != null)
                    lueCustomerLevel.EditValue = lia.CustomerStarLevel;
                // Builds the criterion from the editors that were just filled and then reloads
                // from page one with no focused row, the same way the query button does.
                this.GetLiabilitysCriterion();
                if (Liabilityscriterion != null)
                {
                    LiabilitysView.FocusedRowHandle = -1;
                    pagerControl2.ReLoadData();
                }
            }
        }
        private void SettingStyle()
        {
            // Starts the view as read-only. The Load handler turns this off again once the form is
            // set up.
            LiabilitysView.OptionsBehavior.ReadOnly = true;
            LiabilitysView.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;
            LiabilitysView.OptionsSelection.MultiSelect = true;
            LiabilitysView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            // Opening cell editors on mouse down lets the in-cell buttons react to the first
            // click.
            this.gridColumn1.View.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
        }
        protected void ShowProgress(string msg)
        {
            // The wait form is shown only when the parent form has a parent form of its own.
            // HideProgress closes it in every case.
            if (this.ParentForm != null && this.ParentForm.ParentForm != null)
            {
                SplashScreenManager.ShowForm(this.ParentForm, typeof(NORRAREL.Framework.Client.CoreManager.WaitingForm), false, false);
                SplashScreenManager.Default.SetWaitFormDescription(msg);
            }
        }
        protected void HideProgress()
        {
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// Handler the detail form calls back into after it changes data. It rebuilds the criterion
        /// from the current filters and reloads the list.
        /// </summary>
        public void HandleRefreshForm(object sender, EventArgs e)
        {
            this.GetLiabilitysCriterion();
            if (Liabilityscriterion != null)
            {
                LiabilitysView.FocusedRowHandle = -1;
                pagerControl2.ReLoadData();
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            // The wait form stays up for the whole rebuild and reload, because ReLoadData raises
            // the pager's LoadData on this same call path.
            ShowProgress("加载中...");
            this.GetLiabilitysCriterion();
            if (Liabilityscriterion != null)
            {
                LiabilitysView.FocusedRowHandle = -1;
                pagerControl2.ReLoadData();
            }
            HideProgress();
        }
        /// <summary>
        /// The pager calls this with a zero-based page index. The service expects a one-based page
        /// number, so page index 0 with the designer's page size of 15 becomes pageNo 1 and limit
        /// 15. A status of "0" counts as success and supplies the total record count. Any other
        /// status, or an exception, yields 0 records and a null page.
        /// </summary>
        object pagerControl2_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                LiabilitysCriterion criterion = Liabilityscriterion;
                // GetLiabilitysCriterion sets IsConcentrat to 1 on every criterion it stores, so a
                // stored criterion that still carries 0 is refused here with a notice.
                if (criterion != null && criterion.IsConcentrat == 0)
                {
                    CommonUI.ShowNoticeMessageBox("您当前的查询条件有误，请重新设置或关闭当前页面后重新打开");
                    totalRecords = 0;
                    return null;
                }
                // The page number and size are written into the shared stored criterion itself, so
                // the export button later sends the last page values too.
                criterion.pageNo = pageIndex + 1;
                criterion.limit = pageSize;
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url = serviceAddress + "/v1/ao/station/queryMyRewardOrPunish";
                BodyResponse<NewPageData<LiabilitysInfo>> response = EncryptHttpHelper.OpenHttpRequest<NewPageData<LiabilitysInfo>, LiabilitysCriterion>(url, criterion);
                if (response != null && response.status == "0")
                {
                    totalRecords = response.Data.Total.Value;
                    return response.Data.DataBody;
                }

                if (response != null && response.status != "0")
                {
                    CommonUI.ShowErrorMessageBox(response.message);
                }
            }
            catch (Exception ex)
            {
                // The query button shows the wait form before this runs, so it is closed here
                // before the exception dialog appears.
                this.HideProgress();
                CommonUI.HandleUIException(ex);
            }
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// Validates the filters, then builds the criterion in one of two ways. With waybill
        /// numbers typed, only the waybill list, the direct-customer flag or station scope, and the
        /// specific-station flag are used. Without them, GetAddCriterion builds the full filter
        /// set. The result goes into Liabilityscriterion with IsConcentrat set to 1.
        /// </summary>
        private void GetLiabilitysCriterion()
        {
            if (!string.IsNullOrEmpty(txtCustomerCode.Text.Trim()))
            {
                // The customer codes are split on commas, so "K1,K2" counts as 2. A 101st code
                // clears the stored criterion, and callers then skip the reload.
                if (txtCustomerCode.Text.Trim().Split(',').Length > 100)
                {
                    CommonUI.ShowNoticeMessageBox("K码最多可支持查询100个");
                    Liabilityscriterion = null;
                    return;
                }
            }
            // When the general validation or the waybill validation fails, the method returns
            // without building or storing a new criterion.
            if (!m_DataValidation.ValidationAll())
            {
                return;
            }

            string[] waybillInfos = new string[] { };
            if (!this.ValidateWaybillText(ref waybillInfos))
            {
                return;
            }
            else
            {
                LiabilitysCriterion Criterion = new LiabilitysCriterion { WaybillInfos = waybillInfos };

                // Direct-customer queries without waybill numbers need at least one customer code,
                // and they are held to the same 100-code limit as above.
                if (chkIsCentralizedGroup.Checked && string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    if (string.IsNullOrWhiteSpace(txtCustomerCode.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("请输入K码查询");
                        Liabilityscriterion = null;
                        return;
                    }
                    else
                    {
                        if (txtCustomerCode.Text.Split(',').Count() > 100)
                        {
                            CommonUI.ShowNoticeMessageBox("K码最多可支持查询100个");
                            Liabilityscriterion = null;
                            return;
                        }
                    }
                }
                // An empty waybill list means the user typed none, so the date, status and other
                // filters are used instead.
                if (Criterion.WaybillInfos.Length < 1)
                {
                    #region
                    Criterion = this.GetAddCriterion();
                    #endregion
                }
                else
                {
                    // The direct-customer flag replaces all station scoping, so no station list or
                    // station code is set in this branch.
                    if (chkIsCentralizedGroup.Checked == true)
                    {
                        Criterion.CentralizedGroupFlag = true;
                        Criterion.CustomerCode = this.txtCustomerCode.Text.Trim();
                    }
                    else
                    {
                        if (new ConcentratAreaDataHelper().CheckIsConcentratArea())
                        {
                            if (ccbReportStation.Visible && !string.IsNullOrEmpty(ccbReportStation.Text))
                            {
                                Criterion.ReportStationList = new List<string>();
                                // Collects the values of the checked stations in the picker.
                                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ccbReportStation.Properties.Items)
                                {
                                    if (item.CheckState == CheckState.Checked)
                                    {
                                        Criterion.ReportStationList.Add(item.Value.ToString());
                                    }
                                }

                                // When every station in the picker is checked, the full station
                                // code list from the helper replaces the selection. Otherwise the
                                // helper turns the selected stations into their subordinate
                                // stations. An empty result becomes null so that the user's own
                                // station is used further down.
                                if (Criterion.ReportStationList.Count == ccbReportStation.Properties.Items.Count)
                                {
                                    Criterion.ReportStationList = new ConcentratAreaDataHelper().GetAllStationCode(true);
                                }
                                else
                                {
                                    Criterion.ReportStationList = new ConcentratAreaDataHelper().GetCenterAreaDownStation(Criterion.ReportStationList);
                                }

                                if (!Criterion.ReportStationList.Any())
                                {
                                    Criterion.ReportStationList = null;
                                }
                            }
                            else if (ccbReportStation.Visible && string.IsNullOrEmpty(ccbReportStation.Text))
                            {
                                Criterion.ReportStationList = new ConcentratAreaDataHelper().GetAllStationCode(true);
                            }
                        }
                        // Manage-area, region-manage and HEAD users query by their own station as
                        // the reporting station code, and any station list is sent alongside it.
                        if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD)
                        {
                            Criterion.ReportStationCode = AuthManager.AuthUserInfo.StationId;
                        }
                        else
                        {
                            // Other users who have no station list are scoped to their own station
                            // as the liability station. A sub-department instead sends its own
                            // code as the operation station and, when the parent organisation is
                            // found, that parent's CODE as the liability station.
                            if (Criterion.ReportStationList == null)
                            {
                                if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.SUB_DEPARTMENT)
                                {
                                    Criterion.LiabilityStationId = AuthManager.AuthUserInfo.StationId;
                                }
                                else
                                {
                                    Criterion.OperationStationCode = AuthManager.AuthUserInfo.StationId;
                                    string upId = C5.Mdm.Client.Service.OrgDataService.FindParentOrgIdByCode(Criterion.OperationStationCode);
                                    if (!string.IsNullOrEmpty(upId))
                                    {
                                        System.Data.DataRowView upRow = OrgDataService.FindOrgById(upId);
                                        if (upRow.Row != null && upRow.Row.ItemArray.Length != 0)
                                        {
                                            Criterion.LiabilityStationId = upRow.Row["CODE"].ToString();
                                        }
                                    }
                                }
                            }
                        }
                        if (chkDisCen.Checked)
                        {
                            Criterion.IsDisableCont = 1;
                        }
                    }
                }
                // Marks the criterion as built here, which is what the IsConcentrat check in
                // LoadData and export tests for.
                Criterion.IsConcentrat = 1;
                Liabilityscriterion = Criterion;
            }
        }
        /// <summary>
        /// 获取查询条件项
        /// </summary>
        /// <returns></returns>
        private LiabilitysCriterion GetAddCriterion()
        {
            LiabilitysCriterion Criterion = new LiabilitysCriterion
            {
                Type = "ApplyType",
                StartTime = ReportStartDate.DateTime,
                EndTime = ReportEndDate.DateTime,
            };
            if (!string.IsNullOrWhiteSpace(txtCustomerCode.Text))
            {
                Criterion.CustomerCode = txtCustomerCode.Text.Trim();
            }
            if (chkIsCentralizedGroup.Checked == true)
            {
                Criterion.CentralizedGroupFlag = true;
            }
            if (new ConcentratAreaDataHelper().CheckIsConcentratArea())
            {
                if (ccbReportStation.Visible && !string.IsNullOrEmpty(ccbReportStation.Text))
                {
                    Criterion.ReportStationList = new List<string>();
                    foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in ccbReportStation.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            Criterion.ReportStationList.Add(item.Value.ToString());
                        }
                    }

                    if (Criterion.ReportStationList.Count == ccbReportStation.Properties.Items.Count)
                    {
                        Criterion.ReportStationList = new ConcentratAreaDataHelper().GetAllStationCode(true);
                    }
                    else
                    {
                        Criterion.ReportStationList = new ConcentratAreaDataHelper().GetCenterAreaDownStation(Criterion.ReportStationList);
                    }

                    if (!Criterion.ReportStationList.Any())
                    {
                        Criterion.ReportStationList = null;
                    }
                }
                else if (ccbReportStation.Visible && string.IsNullOrEmpty(ccbReportStation.Text))
                {
                    Criterion.ReportStationList = new ConcentratAreaDataHelper().GetAllStationCode(true);
                }
            }
            if (AuthManager.AuthUserInfo.StationType == C5.Common.StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == C5.Common.StationType.HEAD)
            {
                Criterion.ReportStationCode = AuthManager.AuthUserInfo.StationId;
            }
            else
            {
                if (Criterion.ReportStationList == null)
                {
                    if (AuthManager.AuthUserInfo.StationType != C5.Common.StationType.SUB_DEPARTMENT)
                    {
                        Criterion.LiabilityStationId = AuthManager.AuthUserInfo.StationId;
                    }
                    else
                    {
                        Criterion.OperationStationCode = AuthManager.AuthUserInfo.StationId;
                        string upId = C5.Mdm.Client.Service.OrgDataService.FindParentOrgIdByCode(Criterion.OperationStationCode);
                        if (!string.IsNullOrEmpty(upId))
                        {
                            System.Data.DataRowView upRow = OrgDataService.FindOrgById(upId);
                            if (upRow.Row != null && upRow.Row.ItemArray.Length != 0)
                            {
                                Criterion.LiabilityStationId = upRow.Row["CODE"].ToString();
                            }
                        }
                    }
                }
            }
            // Value -1 leaves the status and urge-state filters unset.
            if ((int)StatusEdit.EditValue != -1)
                Criterion.State = (int)StatusEdit.EditValue;
            if ((int)lueUrgeState.EditValue != -1)
                Criterion.UrgeState = (int)lueUrgeState.EditValue;
            if (chkDisCen.Checked)
            {
                Criterion.IsDisableCont = 1;
            }
            // Index 0 is skipped. The helper's string for the chosen order tag is wrapped in
            // commas, so a value X is sent as ",X,".
            if (lueIsAccurateArrival.ItemIndex > 0)
            {
                Criterion.TagArray = "," + NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertEditValueToString(lueIsAccurateArrival) + ",";
            }

            // An empty text means nothing is checked, which leaves the list null. Otherwise every
            // checked arbitration source value is sent as a string.
            if (!string.IsNullOrEmpty(LpArbitrationType.Text))
            {
                Criterion.ApplySourcelist = new List<string>();
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in LpArbitrationType.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        Criterion.ApplySourcelist.Add(item.Value.ToString());
                    }
                }
            }

            if (ComplaintType.ItemIndex > 0)
            {
                Criterion.ApplyType = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertEditValueToInt(ComplaintType);
            }
            if (LpBigApplyType.ItemIndex > 0)
            {
                Criterion.BigApplyType = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertEditValueToInt(LpBigApplyType);
            }
            if (lueCustomerLevel.ItemIndex > 0)
            {
                Criterion.CustomerStarLevel = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertEditValueToInt(lueCustomerLevel);
            }
            if (lpLiabilityUserState.ItemIndex > 0)
            {
                Criterion.liabilityUserState = NORRAREL.Framework.Client.CoreManager.ConvertToQuestionMark.ConvertEditValueToInt(lpLiabilityUserState);
            }
            // The checked bill states are sent as their integer values turned into strings, for
            // example an enum value 2 becomes "2".
            if (!string.IsNullOrEmpty(lpBillState.Text))
            {
                Criterion.billStateLst = new List<string>();
                foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in lpBillState.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        Criterion.billStateLst.Add(((int)item.Value).ToString());
                    }
                }
            }
            // The reward or punish filter depends on the displayed text: "赔进" (compensation
            // received) gives IsReward true, any other chosen entry gives false, and -1 leaves it
            // unset.
            if ((int)RewardPunishEdit.EditValue != -1)
            {
                if (RewardPunishEdit.Text == "赔进")
                {
                    Criterion.IsReward = true;
                }
                else
                {
                    Criterion.IsReward = false;
                }
            }
            if (checkYesOrNo.Checked)
            {
                Criterion.IsBranch = true;
            }
            // Index 0 and a DBNull value both leave the appeal-count filter unset.
            if (AppealCountEdit.ItemIndex > 0 && DBNull.Value != AppealCountEdit.EditValue)
                Criterion.Applyamount = Convert.ToInt32(AppealCountEdit.EditValue);
            return Criterion;
        }

        /// <summary>
        /// 验证单号是否正确
        /// </summary>
        /// <param name="waybillInfos"></param>
        /// <returns></returns>
        private bool ValidateWaybillText(ref string[] waybillInfos)
        {
            if (txtWaybillNo.Text.Trim().Equals(""))
            {
                return true;
            }
            else
            {
                // Example: "abc123456，\r\nDEF987654321" becomes "ABC123456,,DEF987654321", which
                // splits into 2 numbers because the empty part is dropped.
                string str = txtWaybillNo.Text.Trim().ToUpper().Replace("，", ",");
                var strs = str.Replace("\r\n", ",");
                waybillInfos = strs.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);

                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9]+$");
                foreach (string item in waybillInfos)
                {
                    if (!re.IsMatch(item))
                    {
                        CommonUI.ShowNoticeMessageBox("运单号【" + item + "】格式错误！");
                        return false;
                    }
                    // A part of 8 characters such as "AB123456" fails here, as does one of 19
                    // characters. Lengths 9 and 18 pass.
                    if (item.Length > 18 || item.Length < 9)
                    {
                        CommonUI.ShowNoticeMessageBox("运单号【" + item + "】格式错误！");
                        return false;
                    }
                    // Counts how often this number appears in the whole list. The first match is
                    // the number itself, so a second match means a duplicate. For example
                    // "A12345678" entered twice fails on its first pass.
                    int i = 0;
                    foreach (string item1 in waybillInfos)
                    {
                        if (item == item1)
                        {
                            if (i == 0)
                            {
                                i++;
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("运单号【" + item + "】重复，请删除重复的单号后进行查询！");
                                return false;
                            }
                        }
                    }
                }
                // The count limit is checked only after every part has passed the format and
                // duplicate checks, so a list of 21 valid numbers fails here.
                if (waybillInfos.Length > 20)
                {
                    CommonUI.ShowNoticeMessageBox("最多输入20个运单号！");
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Handles the three buttons of the operation column. Index 0 (处理, handle) and index 2 (详情,
        /// detail) open the detail form, and the second argument is true for detail. Index 1 (修改,
        /// modify) opens the station-update dialog. Whether a button is clickable is set per cell
        /// in LiabilitysView_CustomDrawCell.
        /// </summary>
        private void repositoryItemButtonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LiabilitysInfo tempinfo = LiabilitysView.GetFocusedRow() as LiabilitysInfo;
            tempinfo.EXTEND10 = "我收到的处理";
            if (!string.IsNullOrEmpty(tempinfo.ApplySource))
            {
                Int32 applySourceModel = Convert.ToInt32(tempinfo.ApplySource);
                // Rows whose apply source the helper flags as needing a newer client are blocked
                // before any form opens.
                bool needUpdate = new CommonDataDealHelper().NeedUpdate(applySourceModel);
                if (needUpdate)
                {
                    CommonUI.ShowNoticeMessageBox("您当前操作的数据可能存在新的处理流程，请退出更新到最新的版本处理，如系统版本未自动更新，可咨询管理员，谢谢您的配合！");
                    return;
                }
            }
            if (e.Button.Index == 0 || e.Button.Index == 2)
            {
                FrmArbitrationHandleDetailForStationNew detailForm = new FrmArbitrationHandleDetailForStationNew();
                // Lets the detail form ask this control to rebuild the criterion and reload the
                // list when it finishes.
                detailForm.HandleRefreshForm += HandleRefreshForm;
                detailForm.ShowEditNew(tempinfo, e.Button.Index != 0);
            }
            else
            {
                global::StationLiability.FrmUpdateStation FrmUpdateStation;

                LiabilitysInfo info = LiabilitysView.GetFocusedRow() as LiabilitysInfo;
                // The old station is shown as id and name joined by a hyphen, so id "S01" with
                // name "North" becomes "S01-North".
                string oldStrEmployee = info.suspectedLiabilityStationId + "-" + info.suspectedLiabilityStationName;

                FrmUpdateStation = new global::StationLiability.FrmUpdateStation();
                FrmUpdateStation.OldStation = oldStrEmployee;
                FrmUpdateStation.liabilityId = info.Id;
                FrmUpdateStation.applyId = info.ApplyId;
                FrmUpdateStation.ShowDialog();
            }
        }

        /// <summary>
        /// Runs for every painted cell. It colours the State, RewardPunish, UrgeState and
        /// system-judged cells, turns the waybill number purple for five-star customers, and
        /// enables or disables the buttons in the operation and evaluation columns from the row's
        /// values. The local lia here is the row object and hides the field of the same name.
        /// </summary>
        private void LiabilitysView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            DevExpress.Utils.AppearanceDefault redAppearance = new DevExpress.Utils.AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
            DevExpress.Utils.AppearanceDefault blueAppearance = new DevExpress.Utils.AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
            DevExpress.Utils.AppearanceDefault greenAppearance = new DevExpress.Utils.AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
            DevExpress.Utils.AppearanceDefault purpleAppearance = new DevExpress.Utils.AppearanceDefault(ColorTranslator.FromHtml("#47086C"), Color.Empty, Color.Empty);

            if (e.Column.FieldName == "State" && LiabilitysView.GetRowCellValue(e.RowHandle, "State") != DBNull.Value)
            {
                // AoOpenWait, CenterClosed and CenterReopen are drawn blue, AoClosed red, and the
                // three waiting states green. Other values keep the default look.
                switch (Convert.ToInt32(LiabilitysView.GetRowCellValue(e.RowHandle, "State")))
                {
                    case (int)LiabilityState.AoOpenWait:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blueAppearance);
                        break;
                    case (int)LiabilityState.AoClosed:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                        break;
                    case (int)LiabilityState.AoConfirmWait:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                        break;
                    case (int)LiabilityState.CenterWait:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                        break;
                    case (int)LiabilityState.CenterClosed:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blueAppearance);
                        break;
                    case (int)LiabilityState.CenterConfirmWait:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                        break;
                    case (int)LiabilityState.CenterReopen:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, blueAppearance);
                        break;
                }
            }

            // The outcome text "赔出" (paid out) is red and "赔进" (received) is green.
            if (e.Column.FieldName == "RewardPunish" && LiabilitysView.GetRowCellValue(e.RowHandle, "RewardPunish") != DBNull.Value)
            {
                switch (Convert.ToString(LiabilitysView.GetRowCellValue(e.RowHandle, "RewardPunish")))
                {
                    case "赔出":
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                        break;
                    case "赔进":
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                        break;
                }

            }
            LiabilitysInfo lia = (LiabilitysInfo)this.LiabilitysView.GetRow(e.RowHandle);
            // This compares the column's Name rather than its FieldName. The WaybillNo column has
            // the same name for both.
            if (e.Column.Name == "WaybillNo")
            {
                if (lia != null && lia.CustomerStarLevel == (int)CustomerStarLevel.FiveStar)
                {
                    DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, purpleAppearance);
                }
            }
            if (e.Column.FieldName == "UrgeState" && LiabilitysView.GetRowCellValue(e.RowHandle, "UrgeState") != DBNull.Value)
            {
                var UrgeSta = Convert.ToInt32(this.LiabilitysView.GetRowCellValue(e.RowHandle, "UrgeState"));
                switch (UrgeSta)
                {
                    case (int)UrgeState.Overtime:
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                        break;
                    default:
                        break;
                }
            }

            // The system-judged column shows "是" (yes) in red and "否" (no) in green.
            if (e.Column.Name == "gridColumn4")
            {
                switch (Convert.ToString(LiabilitysView.GetRowCellValue(e.RowHandle, "YesOrNoBranch")))
                {
                    case "是":
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, redAppearance);
                        break;
                    case "否":
                        DevExpress.Utils.AppearanceHelper.Apply(e.Appearance, greenAppearance);
                        break;
                }
            }
            // The operation column is bound to the State field, so e.CellValue here is the row's
            // State value. That value is compared with both LiabilityState and BillStatues
            // members. Buttons 0, 1 and 2 are handle, modify and detail, in the order the designer
            // adds them.
            if (e.Column.Name == "gridColumn12")
            {
                // Enabling happens on the cell's view info as it is drawn, which is why this logic
                // sits in the draw handler and not in the click handler.
                DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo Item = (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo;
                if (Item == null)
                {
                    return;
                }
                //提交账单状态为申请中或者已提交并且当前登录人不是二级部门时允许提交账单
                if ((Convert.ToInt32(e.CellValue) == (int)BillStatues.InApplication
                    || (lia.IsReward && Convert.ToInt32(e.CellValue) == (int)BillStatues.SubmitReward)
                    || (!lia.IsReward && Convert.ToInt32(e.CellValue) == (int)BillStatues.SubmitPunish))
                    && AuthManager.AuthUserInfo.StationType != C5.Common.StationType.SUB_DEPARTMENT)
                {
                    Item.RightButtons[0].Button.Enabled = true;
                    Item.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    Item.RightButtons[0].Button.Enabled = false;
                    Item.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }

                // The detail button is enabled when the value is WaitBossHandle, or when it
                // matches any entry in the list. Examples: a closed or waiting state, Settled,
                // Intercept, Reject, an auditor or boss result, SubmitReward for a sub-department
                // user or for a punish row, or SubmitPunish for a reward row.
                if (!(Convert.ToInt32(e.CellValue) != (int)LiabilityState.AoClosed
                    && Convert.ToInt32(e.CellValue) != (int)LiabilityState.AoConfirmWait
                    && Convert.ToInt32(e.CellValue) != (int)LiabilityState.CenterWait
                    && Convert.ToInt32(e.CellValue) != (int)LiabilityState.CenterClosed
                    && Convert.ToInt32(e.CellValue) != (int)LiabilityState.CenterConfirmWait
                    && Convert.ToInt32(e.CellValue) != (int)LiabilityState.CenterReopen
                    && Convert.ToInt32(e.CellValue) != (int)BillStatues.Settled
                    && Convert.ToInt32(e.CellValue) != (int)BillStatues.Intercept
                    && Convert.ToInt32(e.CellValue) != (int)BillStatues.Reject
                    && Convert.ToInt32(e.CellValue) != (int)BillStatues.WaitAuditorHandle
                    && !(Convert.ToInt32(e.CellValue) == (int)BillStatues.SubmitReward && AuthManager.AuthUserInfo.StationType == C5.Common.StationType.SUB_DEPARTMENT)
                    && (lia.IsReward || Convert.ToInt32(e.CellValue) != (int)BillStatues.SubmitReward)
                    && (!lia.IsReward || Convert.ToInt32(e.CellValue) != (int)BillStatues.SubmitPunish)
                    && Convert.ToInt32(e.CellValue) != (int)BillStatues.AuditorPass
                    && Convert.ToInt32(e.CellValue) != (int)BillStatues.AuditorReject
                    && Convert.ToInt32(e.CellValue) != (int)BillStatues.BossPass
                    && Convert.ToInt32(e.CellValue) != (int)BillStatues.BossReject)
                    || Convert.ToInt32(e.CellValue) == (int)BillStatues.WaitBossHandle
                    )
                {
                    Item.RightButtons[2].Button.Enabled = true;
                    Item.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    Item.RightButtons[2].Button.Enabled = false;
                    Item.RightButtons[2].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                }

                // The modify button needs the SubmitPunish value. It is enabled for reward rows,
                // and for other rows only when the reporting station and the liability station are
                // the same. Both station codes are written to the log on each draw that reaches
                // this branch.
                if (lia.IsReward && Convert.ToInt32(e.CellValue) == (int)BillStatues.SubmitPunish)
                {
                    Item.RightButtons[1].Button.Enabled = true;
                    Item.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                }
                else
                {
                    string strApplyerStationId = Convert.ToString(LiabilitysView.GetRowCellValue(e.RowHandle, "ApplyerStationId"));
                    string strLiabilityStationId = Convert.ToString(LiabilitysView.GetRowCellValue(e.RowHandle, "LiabilityStationId"));
                    NORRAREL.Framework.Core.Logger.Write("上报网点代码:" + strApplyerStationId);
                    NORRAREL.Framework.Core.Logger.Write("责任网点网点代码:" + strLiabilityStationId);
                    if (Convert.ToInt32(e.CellValue) == (int)BillStatues.SubmitPunish && strApplyerStationId == strLiabilityStationId)
                    {
                        Item.RightButtons[1].Button.Enabled = true;
                        Item.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Normal;

                    }
                    else
                    {
                        Item.RightButtons[1].Button.Enabled = false;
                        Item.RightButtons[1].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                    }
                }

            }

            // The evaluation column is bound to isEvaluate. "1" shows an enabled "评价" (evaluate)
            // button, "3" shows it disabled, and any other non-empty value shows an enabled "查看"
            // (view) button. A null or empty value leaves the button unchanged.
            if (e.Column.Name == "gridColumn27")
            {
                DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo Item = (DevExpress.XtraEditors.ViewInfo.ButtonEditViewInfo)((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).ViewInfo;
                if (Item == null)
                {
                    return;
                }
                var isEvaluate = this.LiabilitysView.GetRowCellValue(e.RowHandle, "isEvaluate");
                if (e.CellValue != null && !string.IsNullOrEmpty(e.CellValue.ToString()))
                {
                    Item.RightButtons[0].Button.Enabled = true;
                    Item.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Normal;
                    if (e.CellValue.ToString() == "1")
                    {
                        Item.RightButtons[0].Button.Caption = "评价";
                    }
                    else
                    {
                        Item.RightButtons[0].Button.Caption = "查看";
                        if (e.CellValue.ToString() == "3")
                        {
                            Item.RightButtons[0].Button.Caption = "评价";
                            Item.RightButtons[0].Button.Enabled = false;
                            Item.RightButtons[0].State = DevExpress.Utils.Drawing.ObjectState.Disabled;
                        }


                    }
                }
            }

        }

        /// <summary>
        /// Restores only the waybill box, status, outcome, date range, appeal count, star level,
        /// system-judged, order tag and urge-state filters, with dates reset to the same 30-day
        /// default as Load. Customer code, stations, arbitration types, bill state, categories and
        /// the other check boxes keep their values, and no query runs.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            txtWaybillNo.Text = string.Empty;
            StatusEdit.ItemIndex = 0;
            RewardPunishEdit.ItemIndex = 0;
            ReportStartDate.EditValue = DateTime.Now.AddDays(-30).Date.ToString();
            ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");
            AppealCountEdit.ItemIndex = 0;
            lueCustomerLevel.ItemIndex = 0;
            checkYesOrNo.Checked = false;
            lueIsAccurateArrival.ItemIndex = 0;
            lueUrgeState.ItemIndex = 0;

        }

        private void repositoryItemButtonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LiabilitysInfo info = LiabilitysView.GetFocusedRow() as LiabilitysInfo;
            // Opens the waybill lookup for the focused row's waybill number.
            new Business.ComBoxHelper().SelectWaybillNo(info.WaybillNo);
        }

        /// <summary>
        /// Exports with the criterion stored by the last query, not with what the editors show now.
        /// On success the response message is passed as the constructor argument of a browser form
        /// that is created by name from a library in the application folder, and that form opens in
        /// the main window as a download view.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            LiabilitysCriterion criterion = this.Liabilityscriterion;
            // The same IsConcentrat test as LoadData: a stored criterion still at 0 was not built
            // by GetLiabilitysCriterion.
            if (criterion != null && criterion.IsConcentrat == 0)
            {
                CommonUI.ShowNoticeMessageBox("您当前的导出条件有误，请先查询后再导出");
                return;
            }
            try
            {
                ShowProgress("请稍候...");
                string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                string url = serviceAddress + "/v1/ao/station/exportMyRewardOrPunish";
                BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, LiabilitysCriterion>(url,
                    criterion);
                if (response != null && response.status == "0")
                {
                    var str = response.message;
                    var retResult = CommonUI.ShowQuestionMessageBox("后台文件准备中...,现在是否进入下载");
                    if (retResult == DialogResult.Yes)
                    {
                        object[] param = { str };
                        var address = AppDomain.CurrentDomain.BaseDirectory;
                        var catalogAssembly = System.Reflection.Assembly.LoadFrom(address + "NORRAREL.Framework.Cef.Core.dll");
                        var frm = catalogAssembly.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp"
                          , true
                          , System.Reflection.BindingFlags.Default
                          , null
                          , param
                          , null
                          , null) as FrmBase;
                        FrmMainParent.GetFrmMain.LoadView(frm, "文件下载", str);
                    }
                }
                if (response != null && response.status != "0")
                {
                    CommonUI.ShowErrorMessageBox(response.message);
                }
                // The wait form closes only after the question or error dialog has been dismissed.
                this.HideProgress();
            }
            catch (Exception ex)
            {
                this.HideProgress();
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Reloads the subcategory list whenever the major category text changes, so the two
        /// lookups stay consistent.
        /// </summary>
        private void LpBigApplyType_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (LpBigApplyType.EditValue != null)
                {
                    new ComBoxHelper().InitApplyTypeNew(null, LpBigApplyType.EditValue.ToString(), ComplaintType, true);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        private void groupControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Saves a remark as soon as a remark cell is edited. It posts the row's Id as ApplyId with
        /// source "AO_LIABILITYS". Success is judged by the response message being "success", not
        /// by the status field, and any other message is shown to the user.
        /// </summary>
        private void LiabilitysView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                //备注
                if (e.Column.Name == "col_remark")
                {
                    var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                    string content = "";
                    if (view.EditingValue != null)
                    {
                        content = view.EditingValue.ToString();
                    }
                    LiabilitysInfo data = this.LiabilitysView.GetRow(e.RowHandle) as LiabilitysInfo;
                    // A row without an Id cannot be linked to a remark, so the user is asked to
                    // query again.
                    if (data == null || string.IsNullOrEmpty(data.Id))
                    {
                        CommonUI.ShowNoticeMessageBox("更新备注失败，请重新查询数据后再次填写备注！");
                        return;
                    }
                    AoRemarkRequestInfo businfo = new AoRemarkRequestInfo();
                    businfo.ApplyId = data.Id;
                    businfo.Content = content;
                    businfo.Source = "AO_LIABILITYS";

                    string serviceAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService").ServiceAddress;
                    string url = serviceAddress + "/v1/ao/arbitrage/insertRemarkInfo";
                    BodyResponse<object> response = EncryptHttpHelper.OpenHttpRequest<object, AoRemarkRequestInfo>(url,
                        businfo);
                    if (response != null && response.message == "success")
                    {
                        CommonUI.ShowNoticeMessageBox("备注成功");
                        LiabilitysView.RefreshData();
                    }
                    else
                    {
                        CommonUI.ShowNoticeMessageBox(response.message);
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// The direct-customer flag replaces station scoping in the waybill query path, so the
        /// station picker is locked while the flag is checked.
        /// </summary>
        private void chkIsCentralizedGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsCentralizedGroup.Checked == true)
            {
                ccbReportStation.Enabled = false;
            }
            else
            {
                ccbReportStation.Enabled = true;
            }
        }

        private void repositoryItemButtonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LiabilitysInfo info = LiabilitysView.GetFocusedRow() as LiabilitysInfo;
            // isEvaluate "1" opens the evaluation form, and confirming it re-runs the query
            // through the query button's handler. Any other value opens the read-only evaluation
            // view.
            if (info.isEvaluate == "1")
            {
                ArbitrationOfficeNew.FrmEvaluateNew evaluateNewFrm = new ArbitrationOfficeNew.FrmEvaluateNew(info);
                if (evaluateNewFrm.ShowDialog() == DialogResult.OK)
                {
                    btnQuery_Click(null, null);
                }
            }
            else
            {
                ArbitrationOfficeNew.FrmEvaluateSearch evaluateNewFrm = new ArbitrationOfficeNew.FrmEvaluateSearch(info);
                evaluateNewFrm.ShowDialog();
            }
        }


    }
}
