/*
 * A search screen for arbitration problem reports raised by the user's own station, filled page by
 * page from an HTTP service. On load it checks the user's station type and concentrated-area
 * status, binds the lookup lists, sets default report dates, and then runs QueryForCenter to apply
 * any preset criterion. SetConditions turns the filter controls into problemApplyCriterion, which
 * is shared state: pagerControl1_LoadData and btnExport_Click both read it. A search calls
 * SetConditions and then ReLoadData, which raises LoadData. CustomDrawCell colours cells and
 * switches the action buttons per row, and the action-button handler opens follow-up forms whose
 * refresh callback rebuilds the criterion and reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using C5.Common.Client;
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;
using CRM.Client.ArbitrationOffice.Business;
using CRM.Client.ArbitrationOffice.CAUI.StationLiability;
using CRM.Client.ArbitrationOffice.UI;
using FrmUrgeHandle = CRM.Client.ArbitrationOffice.UI.StationLiability.FrmUrgeHandle;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;
using DevExpress.XtraGrid.Views.Grid;
using C5.Common;
using NORRAREL.SecurityCenter.Core;
using NORRAREL.Framework.Client.Net;
using System.Reflection;
using C5.CRM.Client.Common;



namespace CRM.Client.ArbitrationOffice.CAUI
{
    public partial class UcCAAComplaint : UcBaseControl
    {
        /// <summary>
        /// Created in the Load handler, where it registers two barcode rule types against the
        /// waybill memo box.
        /// </summary>
        private DataValidation m_DataValidation;
        /// <summary>
        /// Preset criterion assigned from outside; QueryForCenter copies it into the filter
        /// controls and searches, and does nothing while it is null.
        /// </summary>
        public ProblemApplyCriterion cri = null;
        /// <summary>
        /// The last criterion built by SetConditions, read by paging, export and the urge-dialog
        /// reload. SetConditions sets it to null after a caught exception and puts back the
        /// previous value when waybill validation fails.
        /// </summary>
        private ProblemApplyCriterion problemApplyCriterion = new ProblemApplyCriterion();
        bool IsSearch = false;
        FrmRevoke frmRevoke = new FrmRevoke();
        /// <summary>
        /// InitializeComponent must run first, because SettingStyle sets options on
        /// ProblemApplyView, which it creates.
        /// </summary>
        public UcCAAComplaint()
        {
            InitializeComponent();
            SettingStyle();
        }

        /// <summary>
        /// Skipped in design mode, so the designer never calls the area checks or the lookup
        /// services.
        /// </summary>
        private void UcAComplaint_Load(object sender, EventArgs e)
        {
            try
            {
                if (!this.DesignMode)
                {
                    // One helper instance answers both area questions here and later fills the
                    // report-station picker.
                    ConcentratAreaDataHelper concentratAreaDataHelper = new ConcentratAreaDataHelper();
                    //判断是否是集中区,非集中区不可操作
                    if (!concentratAreaDataHelper.CheckIsConcentratArea() && AuthManager.AuthUserInfo.StationType != StationType.MANAGE_AREA && AuthManager.AuthUserInfo.StationType != StationType.REGION_MANAGE && AuthManager.AuthUserInfo.StationType != StationType.HEAD)
                    {
                        // Blocked only when the station is outside a concentrated area and is none
                        // of the three management types.
                        CommonUI.ShowNoticeMessageBox("您当前不属于集中区，无法在该菜单执行相关操作");
                        // Disabling search and export, then returning before any binding, leaves
                        // the control inert for blocked users.
                        this.btnSelect.Enabled = this.btnExport.Enabled = false;
                        return;
                    }
                    else
                    {
                        // Because && binds tighter than ||, MANAGE_AREA and REGION_MANAGE always
                        // show the checkbox, while HEAD shows it only when
                        // CheckIsGroupConcentratArea is also true.
                        if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA || AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == StationType.HEAD && concentratAreaDataHelper.CheckIsGroupConcentratArea())
                            this.chkIsCentralizedGroup.Visible = true;
                        else
                            this.chkIsCentralizedGroup.Visible = false;
                    }
                    m_DataValidation = DataValidation.DefaultMode();
                    // Both rules watch the same memo box, so waybill numbers of either barcode
                    // type are checked against its text.
                    m_DataValidation.ValidationControl(BarCodeType.NORRAREL_WAYBILL_NO, this.txtWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");
                    m_DataValidation.ValidationControl(BarCodeType.YT_BILL_NO, this.txtWaybillNo, "运单号：【{0}】不符合【{1}】条码规则");
                    GridViewHelper.Readonly(ProblemApplyView);
                    // The designer leaves the pager unbound; binding it here lets each page that
                    // LoadData returns fill the grid through ProblemApplySource.
                    this.pagerControl1.BindingSource = ProblemApplySource;
                    ProblemApplyView.CustomDrawCell += ProblemApplyView_CustomDrawCell;
                    // The start date is midnight seven days before today, stored as a string; the
                    // end is 23:59:59 today, so together they cover the past seven days plus all
                    // of today.
                    ReportStartDate.EditValue = DateTime.Now.AddDays(-7).Date.ToString();//设置查询开始时间默认为当前近7天
                    ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");//结束时间为当天最晚时间
                    // Both pickers are capped at the end of today, so neither can be set to a
                    // later day.
                    ReportStartDate.Properties.MaxValue = ReportEndDate.Properties.MaxValue = this.ReportEndDate.DateTime;

                    //初始化状态
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.repositoryItemLookUpEdit1, typeof(ApplyState));
                    EnumBindHelper.InitLookUpEdit(StatusEdit, typeof(ApplyState), true);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.repositoryItemLookUpEdit3, typeof(CRM.Service.ArbitrationOffice.Contract.BillStatues));
                    EnumBindHelper.InitLookUpEdit(lueUrgeState, typeof(CRM.Service.ArbitrationOffice.Contract.UrgeState), true);
                    EnumBindHelper.InitRepositoryItemLookUpEdit(this.repositoryItemLookUpEdit4, typeof(CRM.Service.ArbitrationOffice.Contract.UrgeState));

                    // The big-type list is filled first because the small-type list is built from
                    // the big type's current value; the null check skips that second fill when no
                    // big type is selected.
                    new ComBoxHelper().InitBigType(null, this.LpBigApplyType,true);
                    if(this.LpBigApplyType.EditValue != null)
                    {
                        new ComBoxHelper().InitApplyTypeNew(null, this.LpBigApplyType.EditValue.ToString(), this.ComplaintType,true);
                    }
                    // Pinning the first column, which holds the action buttons, keeps them visible
                    // while the 31-column grid scrolls sideways.
                    ProblemApplyView.Columns[0].Fixed = FixedStyle.Left;
                    new ComBoxHelper().InitApplyTypeRepositoryItemLookUpEdit(this.gccbApplyType);
                    new ComBoxHelper().InitTypesGoodsRepositoryItemLookUpEdit(this.repositoryItemLookUpEdit2);
                    EnumBindHelper.InitLookUpEdit(lueIsAccurateArrival, typeof(CRM.Service.ArbitrationOffice.Contract.AccurateArrivalVipType),true);
                    EnumBindHelper.InitLookUpEdit(lueCustomerLevel, typeof(CRM.Service.ArbitrationOffice.Contract.CustomerStarLevel), true);
                    MdmAutoCompleteHelper.InitUserAutoComplete(this.txtUser);
                    // Tag holds the selected user's code, set by txtUser_ItemSelected; both Tag
                    // and Text start empty so no user filter applies.
                    this.txtUser.Tag = string.Empty;
                    this.txtUser.Text = string.Empty;

                   
                    // The report-station picker appears only in concentrated areas. SetConditions
                    // reads its Visible flag to decide whether to build a station list.
                    if (!concentratAreaDataHelper.CheckIsConcentratArea())
                    {
                        lcReportStation.Visible = false;
                        ccbReportStation.Visible = false;
                    }
                    else
                    {
                        lcReportStation.Visible = true;
                        ccbReportStation.Visible = true;
                        concentratAreaDataHelper.InitCCBControl(ccbReportStation, "BRANCH");

                    }
                    // This runs last so that every lookup is already bound when the preset values
                    // from cri are assigned.
                    QueryForCenter();//带条件跳转中心查询方法
                }
            }
            catch (Exception ex)
            {

                // Any failure during setup is reported through the shared UI handler, and the
                // control stays open.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 带条件跳转中心查询方法
        /// </summary>
        public void QueryForCenter()
        {
            // Without a preset criterion the user starts from the default filters and no search
            // runs automatically.
            if (cri != null)
            {
                this.txtWaybillNo.Text = cri.WaybillNo;
                // cri.State must have a value here; an empty nullable throws before any other
                // preset field is applied.
                this.StatusEdit.EditValue = (int)cri.State.Value;
                if (cri.ArbitrationStartTime.HasValue)
                    this.ArbitrationStartDate.DateTime = cri.ArbitrationStartTime.Value;
                if (cri.ArbitrationEndTime.HasValue)
                    this.ArbitrationEndDate.DateTime = cri.ArbitrationEndTime.Value;

                // TagArray is expected to hold a plain integer string here; Convert.ToInt32 throws
                // otherwise.
                if (!string.IsNullOrEmpty(cri.TagArray))
                    this.lueIsAccurateArrival.EditValue = Convert.ToInt32(cri.TagArray);
                // The picker's edit value is refreshed before its items are scanned and checked.
                ccbReportStation.RefreshEditValue();
                if (!string.IsNullOrEmpty(cri.ApplyerStationId))
                {
                    foreach (CheckedListBoxItem item in ccbReportStation.Properties.Items)
                    {
                        // The cast assumes every station item value is a string; each match is
                        // checked, so duplicates in the list would all be ticked.
                        if ((string)item.Value == cri.ApplyerStationId)
                        {
                            item.CheckState = CheckState.Checked;
                        }
                    }
                }
                if (!string.IsNullOrWhiteSpace(cri.CustomerCode))
                {
                    this.txtCustomerCode.Text = cri.CustomerCode;
                }
                // Setting Checked raises chkIsCentralizedGroup_CheckedChanged, which disables the
                // station picker for this preset.
                if (cri.CentralizedGroupFlag.HasValue && cri.CentralizedGroupFlag.Value)
                {
                    chkIsCentralizedGroup.CheckState=CheckState.Checked;
                    chkIsCentralizedGroup.Checked = true;
                }

                if (cri.CustomerStarLevel.HasValue)
                    this.lueCustomerLevel.EditValue = cri.CustomerStarLevel;

                // This is the same rebuild-and-reload sequence as the search button, applied to
                // the preset values.
                if (SetConditions() && problemApplyCriterion != null)
                {
                    this.ProblemApplyView.FocusedRowHandle = -1;
                    this.pagerControl1.ReLoadData();
                }
            }
        }


        /// <summary>
        /// 设置数据表格属性
        /// </summary>
        private void SettingStyle()
        {
            //设置明细表格为 只读  
            this.ProblemApplyView.OptionsBehavior.ReadOnly = true;
            //禁用GRID右键 复写粘贴带标题的复制功能
            this.ProblemApplyView.OptionsBehavior.CopyToClipboardWithColumnHeaders = false;

            // Cell-level multi-select lets users select ranges of cells instead of whole rows.
            ProblemApplyView.OptionsSelection.MultiSelect = true;
            ProblemApplyView.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CellSelect;
            // MouseDown opens the button editor on the first click, so one click on the action
            // column reaches repositoryItemButtonEdit1_ButtonClick.
            this.gridColumn11.View.OptionsBehavior.EditorShowMode = EditorShowMode.MouseDown;
        }

        /// <summary>
        /// The progress indicator is shown before SetConditions and hidden after it in every case,
        /// including a validation failure.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            ShowProgress("请稍候...");
            if (SetConditions())
            {
                if (problemApplyCriterion != null)
                {
                    // Clearing the focused row before reloading leaves no stale row focused in the
                    // new page.
                    this.ProblemApplyView.FocusedRowHandle = -1;

                    // ReLoadData raises the pager's LoadData event, which calls
                    // pagerControl1_LoadData with the current page and page size.
                    this.pagerControl1.ReLoadData();
                }
            }
            HideProgress();
        }

        /// <summary>
        /// Called by the pager for each page. It returns the list the pager binds and reports the
        /// server's total row count through totalRecords.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                ProblemApplyCriterion criterion = problemApplyCriterion;
                // SetConditions always sets isConcentrat to 1, so a value of 0 means the criterion
                // was not built by it; the query is refused with zero records.
                if (criterion != null && criterion.isConcentrat == 0)
                {
                    CommonUI.ShowNoticeMessageBox("您当前的查询条件有误，请重新设置或关闭当前页面后重新打开");
                    totalRecords = 0;
                    return null;
                }
                // The service counts pages from one more than pageIndex. For example, pageIndex 0
                // with the designer's PageSize of 15 sends pageNo 1 and limit 15.
                criterion.pageNo = (pageIndex + 1);
                criterion.limit = pageSize;
                // The service root comes from the NewArbitrationOfficeService entry in the
                // client's service configuration.
                string reportAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService")
                    .ServiceAddress;
                string reportApi = reportAddress + "/v1/ao/station/queryMyReportProblemPage";
                // The whole criterion object is sent as the request body, and the reply wraps a
                // page of ProblemApplyInfo rows.
                BodyResponse<NewPageData<ProblemApplyInfo>> BodyResponse =
                    EncryptHttpHelper.OpenHttpRequest<NewPageData<ProblemApplyInfo>, ProblemApplyCriterion>(reportApi,criterion);
                // A status of "0" means success; any other status carries a message for the user.
                if (BodyResponse != null && BodyResponse.status == "0")
                {
                    // Total must be non-null on success, because .Value throws on an empty
                    // nullable.
                    totalRecords = BodyResponse.Data.Total.Value;
                    if ((BodyResponse.Data.DataBody != null) && BodyResponse.Data.DataBody.Count > 0)
                    {
                        foreach (ProblemApplyInfo info in BodyResponse.Data.DataBody)
                        {
                            if (info.MaterielDetails!= null)
                            {
                                // MaterielDetails is a JSON string; its customer code and name are
                                // copied onto the row's MaterielStation fields.
                                MaterielDetailsInfo Details = JsonConvert.DeserializeObject<MaterielDetailsInfo>(info.MaterielDetails);
                                info.MaterielStationCode = Details.customerCode;
                                info.MaterielStationName = Details.customerName;
                            }
                        }
                    }
                    return BodyResponse.Data.DataBody;
                }
                else if (BodyResponse != null && BodyResponse.status != "0")
                {
                    // After showing the server's message, control falls through to return zero
                    // records and no data.
                    CommonUI.ShowErrorMessageBox(BodyResponse.message);
                }
            }
            catch (Exception ex)
            {
                // The progress indicator opened by the caller is closed before the error dialog
                // appears.
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            // Every failure path ends here, so the pager shows an empty page with a total of zero.
            totalRecords = 0;
            return null;
            
        }
        /// <summary>
        /// Returns false only when the K-code or waybill checks reject the input. On success it
        /// replaces problemApplyCriterion with a new criterion built from the controls.
        /// </summary>
        private bool SetConditions()
        {
            try
            {
                // With the direct-customer box ticked and no waybill numbers, a K code is
                // required.
                if (chkIsCentralizedGroup.Checked && string.IsNullOrEmpty(this.txtWaybillNo.Text.Trim()))
                {
                    if (string.IsNullOrWhiteSpace(txtCustomerCode.Text))
                    {
                        CommonUI.ShowNoticeMessageBox("请输入K码查询");
                        return false;
                    }
                }
                if (!string.IsNullOrEmpty(txtCustomerCode.Text.Trim()))
                {
                    // Only ASCII commas separate K codes here. For example, "K1,K2" gives 2 parts;
                    // 101 parts are rejected.
                    if (txtCustomerCode.Text.Split(',').Count() > 100)
                    {
                        CommonUI.ShowNoticeMessageBox("K码最多可支持查询100个");
                        return false;
                    }
                }
                // Kept so that a waybill validation failure can restore the criterion that the
                // pager and export still use.
                ProblemApplyCriterion previousCriterion = problemApplyCriterion;
                problemApplyCriterion = new ProblemApplyCriterion();
                // Marks the criterion as built here; LoadData and export refuse a criterion whose
                // value is 0.
                problemApplyCriterion.isConcentrat = 1;
                if(chkIsCentralizedGroup.Checked)
                {
                    problemApplyCriterion.CentralizedGroupFlag = true;
                }
                if (!string.IsNullOrWhiteSpace(txtCustomerCode.Text))
                {
                    problemApplyCriterion.CustomerCode = txtCustomerCode.Text.Trim();
                }
                // With stations ticked, the list holds exactly the ticked values; if the text is
                // set but nothing is checked, the list becomes null.
                if (ccbReportStation.Visible == true && !string.IsNullOrEmpty(ccbReportStation.Text))
                {
                    problemApplyCriterion.ReportStationList = new List<string>();
                    foreach (CheckedListBoxItem item in this.ccbReportStation.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            problemApplyCriterion.ReportStationList.Add(item.Value.ToString());
                        }
                    }
                    if (!problemApplyCriterion.ReportStationList.Any())
                        problemApplyCriterion.ReportStationList = null;
                }
                else if (ccbReportStation.Visible == true && string.IsNullOrEmpty(ccbReportStation.Text))
                { 
                    problemApplyCriterion.ReportStationList = new List<string>();
                    this.ccbReportStation.RefreshEditValue();
                    foreach (CheckedListBoxItem item in this.ccbReportStation.Properties.Items)
                    {
                        problemApplyCriterion.ReportStationList.Add(item.Value.ToString());
                    }
                }
               // Management-level stations filter by their own station as reporting station,
               // whatever the picker holds.
               if (AuthManager.AuthUserInfo.StationType == StationType.MANAGE_AREA|| AuthManager.AuthUserInfo.StationType == StationType.REGION_MANAGE || AuthManager.AuthUserInfo.StationType == StationType.HEAD)
                {
                    problemApplyCriterion.ReportStationCode = AuthManager.AuthUserInfo.StationId;
                }
                else
                {
                    // With no station list, a SUB_DEPARTMENT user filters by operation station and
                    // any other type by applying station.
                    if (problemApplyCriterion.ReportStationList == null)
                    {
                        if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                        {
                            problemApplyCriterion.OperationStationCode = AuthManager.AuthUserInfo.StationId;
                        }
                        else
                        { 
                            problemApplyCriterion.ApplyerStationId = AuthManager.AuthUserInfo.StationId;
                        }
                    }
                }
                // A waybill search sets only WaybillInfos beyond the K-code, station and group
                // fields. Dates, types, state, urge state, tag, star level and user are not
                // applied on success.
                if (!string.IsNullOrEmpty(txtWaybillNo.Text.Trim()))
                {
                    string[] wayBillList = new string[] { };
                    // When the waybill text fails validation, this branch restores the previous
                    // criterion and returns false, so no search runs.
                    if (!ValidateWaybillText(ref wayBillList))
                    {
                        if (!string.IsNullOrEmpty(this.ReportStartDate.Text) && !string.IsNullOrEmpty(this.ReportEndDate.Text))
                        {
                            problemApplyCriterion.StartTime = this.ReportStartDate.DateTime;
                            problemApplyCriterion.EndTime = this.ReportEndDate.DateTime;
                        }
                        //仲裁时间
                        if (!string.IsNullOrEmpty(this.ArbitrationStartDate.Text) && !string.IsNullOrEmpty(this.ArbitrationEndDate.Text))
                        {
                            problemApplyCriterion.ArbitrationStartTime = this.ArbitrationStartDate.DateTime;
                            problemApplyCriterion.ArbitrationEndTime = this.ArbitrationEndDate.DateTime;
                        }
                        if (ComplaintType.ItemIndex > 0)
                            problemApplyCriterion.ApplyType = ConvertToQuestionMark.ConvertEditValueToInt(this.ComplaintType);
                        if (this.LpBigApplyType.ItemIndex > 0)
                            problemApplyCriterion.BigApplyType = ConvertToQuestionMark.ConvertEditValueToInt(this.LpBigApplyType);
                        if (this.StatusEdit.ItemIndex > 0)
                            problemApplyCriterion.State = ConvertToQuestionMark.ConvertEditValueToInt(this.StatusEdit);
                        if (this.lueIsAccurateArrival.ItemIndex > 0)
                        {
                            problemApplyCriterion.TagArray = "," + ConvertToQuestionMark.ConvertEditValueToString(lueIsAccurateArrival) + ",";
                        }
                        if (lueCustomerLevel.ItemIndex > 0)
                        {
                            problemApplyCriterion.CustomerStarLevel = ConvertToQuestionMark.ConvertEditValueToInt(lueCustomerLevel);
                        }
                        if (!string.IsNullOrEmpty(txtUser.Text))
                            problemApplyCriterion.ApplyerName = txtUser.Text;
                        problemApplyCriterion = previousCriterion;
                        return false;
                    }
                    // The parsed, upper-cased numbers replace the raw text in the criterion.
                    problemApplyCriterion.WaybillInfos = wayBillList;
                }
                else
                {

                    // A date range is sent only when both ends have text. For example, an
                    // arbitration start with a blank end sends no arbitration range.
                    if (!string.IsNullOrEmpty(this.ReportStartDate.Text) && !string.IsNullOrEmpty(this.ReportEndDate.Text))
                    {
                        problemApplyCriterion.StartTime = this.ReportStartDate.DateTime;
                        problemApplyCriterion.EndTime = this.ReportEndDate.DateTime;
                    }
                    //仲裁时间
                    if (!string.IsNullOrEmpty(this.ArbitrationStartDate.Text) && !string.IsNullOrEmpty(this.ArbitrationEndDate.Text))
                    {
                        problemApplyCriterion.ArbitrationStartTime = this.ArbitrationStartDate.DateTime;
                        problemApplyCriterion.ArbitrationEndTime = this.ArbitrationEndDate.DateTime;
                    }
                    // ItemIndex 0, the first list entry, adds no filter; only later entries are
                    // converted and sent.
                    if (ComplaintType.ItemIndex > 0)
                        problemApplyCriterion.ApplyType = ConvertToQuestionMark.ConvertEditValueToInt(this.ComplaintType);
                    if (this.LpBigApplyType.ItemIndex > 0)
                        problemApplyCriterion.BigApplyType = ConvertToQuestionMark.ConvertEditValueToInt(this.LpBigApplyType);
                    if (this.StatusEdit.ItemIndex > 0)
                        problemApplyCriterion.State = ConvertToQuestionMark.ConvertEditValueToInt(this.StatusEdit);
                    // The value -1 means no urge-state filter. The cast needs EditValue to be a
                    // boxed int, and this filter exists only in the non-waybill branch.
                    if ((int)this.lueUrgeState.EditValue != -1)
                        problemApplyCriterion.UrgeState = (int)this.lueUrgeState.EditValue;
                    if (this.lueIsAccurateArrival.ItemIndex>0)
                    {
                        // The tag is wrapped in commas, so value 3 is sent as ",3,".
                        problemApplyCriterion.TagArray = ","+ ConvertToQuestionMark.ConvertEditValueToString(lueIsAccurateArrival)+",";
                    }
                    if (lueCustomerLevel.ItemIndex>0)
                    {
                        problemApplyCriterion.CustomerStarLevel= ConvertToQuestionMark.ConvertEditValueToInt(lueCustomerLevel);
                    }
                    // The displayed user name is sent, not the code kept in txtUser.Tag.
                    if (!string.IsNullOrEmpty(txtUser.Text))
                        problemApplyCriterion.ApplyerName = txtUser.Text;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
                // Nulling the criterion makes later paging and export skip the query, even though
                // true is returned.
                problemApplyCriterion = null;
            }
            // Returns true even after a caught exception. The criterion is then null, so callers
            // run no query.
            return true;
        }
        /// <summary>
        /// 运单号校验
        /// </summary>
        /// <param name="waybillInfos"></param>
        /// <returns></returns>
        private bool ValidateWaybillText(ref string[] waybillInfos)
        {
            // Splits the memo text into waybill numbers through the ref array and checks each one.
            // It returns false after showing a notice at the first bad entry.
            try
            {
                //判断输入是否为空
                if (this.txtWaybillNo.Text.Trim().Equals(string.Empty))
                {
                    //不验证直接返回true
                    return true;
                }
                // Upper-casing and turning full-width commas into ASCII commas lets mixed input
                // parse the same way.
                string waybillText = this.txtWaybillNo.Text.Trim().ToUpper().Replace("，", ",");
                //开始翻译回车。
                string waybillTextOne = waybillText.Replace("\r\n", ",");

                // RemoveEmptyEntries drops the blanks left by doubled commas or trailing line
                // breaks.
                waybillInfos = waybillTextOne.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                //开始验证每个运单号是否可用
                System.Text.RegularExpressions.Regex reg2 = new System.Text.RegularExpressions.Regex("^[A-Za-z0-9]+$");
                foreach (string waybill in waybillInfos)
                {
                    // Only letters and digits pass, so a space inside a number fails here.
                    if (!reg2.IsMatch(waybill))
                    {
                        CommonUI.ShowNoticeMessageBox("运单号【" + waybill + "】格式错误！");
                        return false;
                    }
                    // Lengths from 9 to 18 characters are accepted; 8 or 19 fails.
                    if (waybill.Length > 18 || waybill.Length < 9)
                    {
                        CommonUI.ShowNoticeMessageBox("运单号【" + waybill + "】格式错误！");
                        return false;
                    }
                    // The inner loop counts matches including the entry itself, so a second match
                    // means the number appears at least twice.
                    int isDoubleWaybillNo = 0;
                    foreach (string wb in waybillInfos)
                    {
                        if (waybill == wb)
                        {
                            if (isDoubleWaybillNo == 0)
                            {
                                isDoubleWaybillNo++;
                            }
                            else
                            {
                                CommonUI.ShowNoticeMessageBox("运单号【" + waybill + "】重复，请删除重复的单号后进行查询！");
                                return false;
                            }
                        }
                    }
                }
                //还需要判断是否超过个数
                if (waybillInfos.Length > 20)
                {
                    CommonUI.ShowNoticeMessageBox("最多输入20个运单号！");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception during parsing counts as a failed validation.
                CommonUI.HandleUIException(ex);
                return false;
            }
        }
        /// <summary>
        /// 明细表格中单元格重绘 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ProblemApplyView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                //定义显示样式
                //标红
                AppearanceDefault appearanceDefaultred = new AppearanceDefault(Color.Red, Color.Empty, Color.Empty);
                //标蓝
                AppearanceDefault appearanceDefaultblue = new AppearanceDefault(Color.Blue, Color.Empty, Color.Empty);
                //标绿
                AppearanceDefault appearanceDefaultGreen = new AppearanceDefault(Color.Green, Color.Empty, Color.Empty);
                //标紫色
                AppearanceDefault dealrejectappearance = new AppearanceDefault(ColorTranslator.FromHtml("#47086C"), Color.Empty, Color.Empty);
                // The row object is null for handles without a data item; the WaybillNo branch
                // checks for that.
                ProblemApplyInfo info = (ProblemApplyInfo)ProblemApplyView.GetRow(e.RowHandle);
                // Only the states listed below are coloured; any other state keeps the default
                // appearance.
                if (e.Column.Name == "State" && ProblemApplyView.GetRowCellValue(e.RowHandle, "State") != DBNull.Value)
                {
                    switch (Convert.ToInt32(ProblemApplyView.GetRowCellValue(e.RowHandle, "State")))
                    {
                        case (int)ApplyState.APPLY_ARBITRATION_ADDINFO://红
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultred);
                            break;
                        case (int)ApplyState.APPLY_MATERIEL://蓝
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultblue);
                            break;
                        case (int)ApplyState.APPLY_OPERATION_REVOKE://绿
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultGreen);
                            break;
                        case (int)ApplyState.DEFECT_ARBITRATION_REJECT://绿
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultGreen);
                            break;
                        case (int)ApplyState.APPLY_UNSPECIFIED_REJECT://绿
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultGreen);
                            break;
                        case (int)ApplyState.APPLY_ARBITRATION://蓝
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultblue);
                            break;
                        case (int)ApplyState.APPLY_MATERIEL_EXPRESSED://蓝
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultblue);
                            break;
                        case (int)ApplyState.APPLY_WAIT_PAY_ARBITRATION_ADDINFO://红
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultred);
                            break;
                        case (int)ApplyState.APPLY_WAIT_PAY_ARBITRATION://蓝
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultblue);
                            break;
                    }
                }
                //是否系统判责
                if (e.Column.Name == "YesOrNoBranch")
                {
                    // The column holds text: "是" (yes) is drawn red and "否" (no) green.
                    switch (Convert.ToString(ProblemApplyView.GetRowCellValue(e.RowHandle, "YesOrNoBranch")))
                    {
                        case "是":
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultred);
                            break;
                        case "否":
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultGreen);
                            break;
                    }
                }

                if (e.Column.Name == "WaybillNo")
                {
                    // Rows whose customer star level is 5 get their waybill number drawn in
                    // purple.
                    if (info != null && info.CustomerStarLevel != null && info.CustomerStarLevel == 5)
                    {
                        AppearanceHelper.Apply(e.Appearance, dealrejectappearance);
                    }
                }

                //动态修改按钮样式
                if (e.Column.Name == "gridColumn11")
                {
                    // Returns without changes if the cell has no button view info.
                    ButtonEditViewInfo be = (ButtonEditViewInfo)((GridCellInfo)e.Cell).ViewInfo;
                    if (be == null) return;
                    // Each (decimal) unboxing needs State to arrive as a boxed decimal; any other
                    // type throws and is reported by the catch.
                    if (((decimal)e.CellValue == ((int)ApplyState.APPLY_ARBITRATION)
                        || (decimal)e.CellValue == ((int)ApplyState.APPLY_WAIT_PAY_ARBITRATION)
                        || (decimal)e.CellValue == ((int)ApplyState.APPLY_ARBITRATION_ADDINFO)
                        || (decimal)e.CellValue == ((int)ApplyState.APPLY_WAIT_PAY_ARBITRATION_ADDINFO)))
                    {
                        // Rows of the insured-arbitration source type keep the edit button
                        // disabled in every state.
                        string ApplySourceTypeName = Convert.ToString(ProblemApplyView.GetRowCellValue(e.RowHandle, "ApplySourceTypeName"));
                        if (ApplySourceTypeName == "保价仲裁")
                        {
                            be.RightButtons[0].Button.Enabled = false;
                            be.RightButtons[0].State = ObjectState.Disabled;
                        }
                        else
                        {
                            // A SUB_DEPARTMENT may edit an ADDINFO row only when its station code
                            // matches the row's operation station; the other three states stay
                            // editable.
                            if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                            {
                                if (((decimal)e.CellValue == ((int)ApplyState.APPLY_WAIT_PAY_ARBITRATION_ADDINFO)
                                    || (decimal)e.CellValue == ((int)ApplyState.APPLY_WAIT_PAY_ARBITRATION)
                                    || (decimal)e.CellValue == ((int)ApplyState.APPLY_ARBITRATION)
                                    ) || (decimal)e.CellValue == ((int)ApplyState.APPLY_ARBITRATION_ADDINFO))
                                {
                                    if ((decimal)e.CellValue == ((int)ApplyState.APPLY_ARBITRATION_ADDINFO))
                                    {
                                        if (!string.IsNullOrEmpty(info.OperationStationCode) && AuthManager.AuthUserInfo.StationCode == info.OperationStationCode)
                                        {
                                            be.RightButtons[0].Button.Enabled = true;
                                            be.RightButtons[0].State = ObjectState.Normal;
                                        }
                                        else
                                        {
                                            be.RightButtons[0].Button.Enabled = false;
                                            be.RightButtons[0].State = ObjectState.Disabled;
                                        }
                                    }
                                    else
                                    {
                                        be.RightButtons[0].Button.Enabled = true;
                                        be.RightButtons[0].State = ObjectState.Normal;
                                    }
                                }
                                else
                                {
                                    be.RightButtons[0].Button.Enabled = false;
                                    be.RightButtons[0].State = ObjectState.Disabled;
                                }
                            }
                            else
                            {
                                be.RightButtons[0].Button.Enabled = true;
                                be.RightButtons[0].State = ObjectState.Normal;
                            }
                        }
                    }
                    else
                    {
                        be.RightButtons[0].Button.Enabled = false;
                        be.RightButtons[0].State = ObjectState.Disabled;
                    }

                    // Urge handling is enabled only for an unhandled urge state with a recorded
                    // urge count.
                    if (info.UrgeState == (int)UrgeState.DO_NOT_DEAL_WITH && info.UrgeTimes != null)
                    {
                        be.RightButtons[1].Button.Enabled = true;
                        be.RightButtons[1].State = ObjectState.Normal;
                    }
                    else
                    {
                        be.RightButtons[1].Button.Enabled = false;
                        be.RightButtons[1].State = ObjectState.Disabled;
                    }

                    // Audit is never offered to SUB_DEPARTMENT users; others get it only in the
                    // wait-pay add-info state.
                    if (AuthManager.AuthUserInfo.StationType == StationType.SUB_DEPARTMENT)
                    {
                        be.RightButtons[3].Button.Enabled = false;
                        be.RightButtons[3].State = ObjectState.Disabled;
                    }
                    else
                    {
                        if ((decimal)e.CellValue == ((int)ApplyState.APPLY_WAIT_PAY_ARBITRATION_ADDINFO))
                        {
                            be.RightButtons[3].Button.Enabled = true;
                            be.RightButtons[3].State = ObjectState.Normal;
                        }
                        else
                        {
                            be.RightButtons[3].Button.Enabled = false;
                            be.RightButtons[3].State = ObjectState.Disabled;
                        }
                    }

                    // Complete/abandon is offered only in the after-service-rejected state; the
                    // click handler checks this state again.
                    if ((decimal)e.CellValue == ((int)ApplyState.AFTER_SERVICE_REJECT_APPLY))
                    {
                        be.RightButtons[4].Button.Enabled = true;
                        be.RightButtons[4].State = ObjectState.Normal;
                    }
                    else
                    {
                        be.RightButtons[4].Button.Enabled = false;
                        be.RightButtons[4].State = ObjectState.Disabled;
                    }
                }

                // Unhandled urge states are shown in red in the urge-state column.
                if (e.Column.Name == "gridColumn15" && ProblemApplyView.GetRowCellValue(e.RowHandle, "UrgeState") != DBNull.Value)
                {
                    int urgestate = Convert.ToInt32(ProblemApplyView.GetRowCellValue(e.RowHandle, "UrgeState"));
                    switch (urgestate)
                    {
                        case (int)UrgeState.DO_NOT_DEAL_WITH:
                            AppearanceHelper.Apply(e.Appearance, appearanceDefaultred);

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
           
        }
        /// <summary>
        /// 操作栏触发事件实现  
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void repositoryItemButtonEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Routes each action button by index. Every index except details first loads the full
            // record from the service.
            try
            {
                ProblemApplyInfo info = ProblemApplyView.GetFocusedRow() as ProblemApplyInfo;
                // The focused row object is given a fixed source label in EXTEND10 before any form
                // receives it.
                info.EXTEND10 = "网点我发出的投诉";
                if (!string.IsNullOrEmpty(info.ApplySource))
                {
                    int ApplySource = Convert.ToInt32(info.ApplySource);
                    // Rows whose source number requires a newer client stop here with an update
                    // notice.
                    if (new CommonDataDealHelper().NeedUpdate(ApplySource))
                    {
                        CommonUI.ShowNoticeMessageBox("您当前操作的数据可能存在新的处理流程，请退出更新到最新的版本处理，如系统版本未自动更新，可咨询管理员，谢谢您的配合！");
                        return;
                    }
                }
                //详情
                if (e.Button.Index == 2)
                {
                    {
                        // Details opens with IsShow false and the row id only, without loading
                        // respInfo.
                        FrmArbitrationHandleDetailsNew ComplaintReport = new FrmArbitrationHandleDetailsNew();
                        ComplaintReport.IsShow = false;
                        ComplaintReport.ShowEditNew(info.Id, null);
                    }
                }
                else
                {
                    // Loaded once here and shared by the edit, urge, audit and complete branches
                    // below.
                    ProblemApplyResponseInfo respInfo = new AoCommonHelper().SearchPcProblemApplyInfo(info.Id,null);

                    if (e.Button.Index == 0)
                    {
                        {
                            //客户永久驳回不允许修改
                            if (info.RejectForever == true)//是否已经永久驳回
                            {
                                CommonUI.ShowNoticeMessageBox("该件已永久驳回，不允许修改");
                                return;
                            }
                            // Rows in the two arbitration states open the edit form directly;
                            // HandleRefreshForm is subscribed to reload the list.
                            if (info.State == ((int)ApplyState.APPLY_ARBITRATION)
                                || info.State == ((int)ApplyState.APPLY_WAIT_PAY_ARBITRATION))
                            {
                                FrmUpdateArbitrationReportNew FrmUpdateArbitrationReportNew = new FrmUpdateArbitrationReportNew();
                                FrmUpdateArbitrationReportNew.ShowEditNew(respInfo, info.WaybillNo);
                                FrmUpdateArbitrationReportNew.HandleRefreshForm += new Action<object, EventArgs>(this.HandleRefreshForm);//赋予委托方法
                            }
                            else
                            {
                                // Source "1" rows outside the arbitration states only get a notice
                                // and open nothing.
                                if (respInfo.ProblemApplyInfo.ApplySource == "1")
                                {
                                    if (info.State != ((int)ApplyState.APPLY_ARBITRATION)
                                    && info.State != ((int)ApplyState.APPLY_WAIT_PAY_ARBITRATION))
                                    {
                                        CommonUI.ShowNoticeMessageBox("该件协商转正式仲裁，不允许修改");
                                    }
                                }
                                else
                                {
                                    // Rows in other states that are not add-info states fall
                                    // through with no action.
                                    if (info.State == ((int)ApplyState.APPLY_ARBITRATION_ADDINFO)
                                    || info.State == ((int)ApplyState.APPLY_WAIT_PAY_ARBITRATION_ADDINFO))
                                    {
                                        if (!string.IsNullOrEmpty(info.ArbitrageUserCode)
                                            && info.State == ((int)ApplyState.APPLY_ARBITRATION_ADDINFO))//修改资料的部分
                                        {
                                            CommonUI.ShowNoticeMessageBox("该件已修改上报，不允许再修改");
                                            return;
                                        }
                                        // The edit is blocked for insured rows when the IsInsured
                                        // system setting is "1", its default.
                                        if (info.IsInsurance == true && C5.Common.Client.SystemData.GetStringValue("IsInsured", "1") == "1")
                                        {
                                            CommonUI.ShowNoticeMessageBox("保价问题件不允许修改数据");
                                            return;
                                        }
                                        // For example, a report made at 10:00 is blocked from
                                        // 10:00:01 the next day onward.
                                        if ((Convert.ToDateTime((info.ApplyDate)).AddDays(+1)) < Convert.ToDateTime((DateTime.Now)))
                                        {
                                            CommonUI.ShowNoticeMessageBox("上报24小时后不允许修改");
                                            return;
                                        }
                                        FrmUpdateArbitrationReportNew FrmUpdateArbitrationReportNew = new FrmUpdateArbitrationReportNew();
                                        FrmUpdateArbitrationReportNew.ShowEditNew(respInfo, info.WaybillNo);
                                        FrmUpdateArbitrationReportNew.HandleRefreshForm += new Action<object, EventArgs>(this.HandleRefreshForm);//赋予委托方法
                                    }
                                }
                            }
                        }
                    }
                    else if (e.Button.Index == 1)
                    {
                        FrmUrgeHandle FrmUrgeHandle = new FrmUrgeHandle();
                        FrmUrgeHandle.ApplyId = respInfo.ProblemApplyInfo.Id;
                        FrmUrgeHandle.LiabilityStationCode = respInfo.ProblemApplyInfo.ApplyerStationId;
                        // The list reloads only when the dialog returns OK and a criterion exists.
                        if (FrmUrgeHandle.ShowDialog() == DialogResult.OK)
                        {
                            if (problemApplyCriterion != null)
                            {
                                this.ProblemApplyView.FocusedRowHandle = -1;

                                this.pagerControl1.ReLoadData();
                            }
                        }
                    }
                    else if (e.Button.Index == 3)
                    {
                        FrmExamineNew FrmExamine = new FrmExamineNew();
                        FrmExamine.ShowEdit(respInfo.ProblemApplyInfo, true, respInfo.RecordingsUploadInfo);
                        FrmExamine.HandleRefreshForm += new Action<object, EventArgs>(this.HandleRefreshForm);//赋予委托方法
                    }
                    else if (e.Button.Index == 4)
                    {
                        // The state is checked again here, because the grid may show a row whose
                        // state has since changed.
                        if (info.State != ((int)ApplyState.AFTER_SERVICE_REJECT_APPLY))
                        {
                            CommonUI.ShowNoticeMessageBox("该件状态已发生变化，请查询");
                            return;
                        }
                        FrmUpdateArbitrationReportNew FrmUpdateArbitrationReportNew = new FrmUpdateArbitrationReportNew();
                        FrmUpdateArbitrationReportNew.ArbitrationOfficePerfectByFa(respInfo.ProblemApplyInfo); //网点完善根据问题件
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the same defaults as the Load handler; the K-code box and the
            // direct-customer box keep their values.
            this.txtWaybillNo.Text = string.Empty;
            this.StatusEdit.ItemIndex = 0;
            this.ComplaintType.ItemIndex = 0;
             ReportStartDate.EditValue = DateTime.Now.AddDays(-7).Date.ToString();//设置查询开始时间默认为当前近7天
             ReportEndDate.EditValue = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd") + " 23:59:59");//结束时间为当天最晚时间
            this.lueIsAccurateArrival.ItemIndex = 0;
            this.lueCustomerLevel.ItemIndex = 0;
            this.ArbitrationStartDate.Text = string.Empty;
            this.ArbitrationEndDate.Text = string.Empty;
            this.txtUser.Tag = string.Empty;
            this.txtUser.Text = string.Empty;

            // The big-type list is rebuilt before the small types, whose list depends on its
            // EditValue, which must be non-null here.
            new ComBoxHelper().InitBigType(null, LpBigApplyType, true);
            new ComBoxHelper().InitApplyTypeNew(null, this.LpBigApplyType.EditValue.ToString(), this.ComplaintType, true);

            ConcentratAreaDataHelper concentratAreaDataHelper = new ConcentratAreaDataHelper();
            concentratAreaDataHelper.InitCCBControl(ccbReportStation, "BRANCH");
            // Changing the index raises LpBigApplyType_TextChanged, which refills the small-type
            // list again.
            this.LpBigApplyType.ItemIndex = 0;
            this.lueIsAccurateArrival.ItemIndex = this.lueUrgeState.ItemIndex = 0;
        }

        private void repositoryItemButtonEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Opens the waybill lookup for the focused row's number when the "查" (search) button
            // is clicked.
            ProblemApplyInfo info = ProblemApplyView.GetFocusedRow() as ProblemApplyInfo;

            ComBoxHelper ComBox = new ComBoxHelper();
            ComBox.SelectWaybillNo(info.WaybillNo);
        }
        #region 发起仲裁，修改上报表单方法
        //赋予委托方法：点击关闭按钮或者保存成功时查询
        private void HandleRefreshForm(object sender, EventArgs e)
        {
            // The result is ignored: if validation fails, the previous criterion is restored, and
            // the refresh uses the earlier search.
            SetConditions();

            this.ProblemApplyView.FocusedRowHandle =  -1;
            this.pagerControl1.RefreshData();
        }
        #endregion

        /// <summary>
        /// Exports with the last built criterion instead of the current control values, so the user
        /// must search first.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                ProblemApplyCriterion criterion = problemApplyCriterion;
                // A null criterion after a failed SetConditions, or one not built by it, is
                // refused with a notice.
                if (criterion == null || criterion.isConcentrat == 0)
                {
                    CommonUI.ShowNoticeMessageBox("您当前的导出条件有误，请重新设置或关闭当前页面后重新打开");
                    return;
                }
                try
                {
                    ShowProgress("请稍候...");
                    string reportAddress = ServiceConfigs.GetServiceElement("NewArbitrationOfficeService")
                             .ServiceAddress;
                    string reportApi = reportAddress + "/v1/ao/station/exportMyReportProblem";
                    BodyResponse<object> BodyResponse =
                        EncryptHttpHelper.OpenHttpRequest<object, ProblemApplyCriterion>(reportApi, criterion);
                    if (BodyResponse != null && BodyResponse.status == "0")
                    {
                        // On success the message field carries the download URL, not display text.
                        string url = BodyResponse.message;
                        System.Windows.Forms.DialogResult diaeRes;
                        diaeRes = CommonUI.ShowQuestionMessageBox("后台文件准备中...,现在是否进入下载");
                        if (diaeRes == System.Windows.Forms.DialogResult.Yes)
                        {
                            object[] list = new object[] { url };
                            //获取插件配置信息
                            string appdicName =AppDomain.CurrentDomain.BaseDirectory;  ///应用程序启动路径
                            // The browser assembly is loaded from the application folder, and its
                            // form is created with the URL as the sole constructor argument.
                            Assembly VBbll = Assembly.LoadFrom(appdicName + "NORRAREL.Framework.Cef.Core.dll");
                            NORRAREL.Framework.Client.CoreManager.FrmBase fff = VBbll.CreateInstance("NORRAREL.Framework.Cef.Core.FrmCefSharp", true, BindingFlags.Default, null, list, null, null) as NORRAREL.Framework.Client.CoreManager.FrmBase;
                            // The browser form opens as a view in the main window, titled with the
                            // file-download caption.
                            FrmMainParent.GetFrmMain.LoadView(fff, "文件下载", url);
                        }
                    }
                    if (BodyResponse != null && BodyResponse.status != "0")
                    {
                        CommonUI.ShowErrorMessageBox(BodyResponse.message);
                    }

                    HideProgress();
                }
                catch (Exception ex)
                {
                    // The inner catch closes the progress indicator opened above before reporting
                    // the error.
                    HideProgress();
                    CommonUI.HandleUIException(ex);
                }
            }
            catch (Exception ex)
            {
                // The outer catch handles failures raised before the progress indicator is shown.
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Once both arbitration dates have text, the report dates are cleared, so SetConditions
        /// sends the arbitration range without a report range.
        /// </summary>
        private void ArbitrationStartDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                //1.判断是否录入仲裁开始时间和仲裁结束时间
                if (!string.IsNullOrEmpty(this.ArbitrationStartDate.Text) && !string.IsNullOrEmpty(this.ArbitrationEndDate.Text))
                {
                    this.ReportStartDate.Text = string.Empty;
                    this.ReportEndDate.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// Mirrors the start-date handler, so the report dates clear whichever arbitration date is
        /// set last.
        /// </summary>
        private void ArbitrationEndDate_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                //1.判断是否录入仲裁开始时间和仲裁结束时间
                if (!string.IsNullOrEmpty(this.ArbitrationStartDate.Text) && !string.IsNullOrEmpty(this.ArbitrationEndDate.Text))
                {
                    this.ReportStartDate.Text = string.Empty;
                    this.ReportEndDate.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// The item is a DataRowView with NAME and CODE columns from the user auto-complete source.
        /// </summary>
        private  void txtUser_ItemSelected(object obj)
        {
            try
            {
                DataRowView view = obj as DataRowView;
                if (view != null)
                {
                    // Triggers are turned off while Text is set, so the assignment does not start
                    // another lookup.
                    txtUser.TriggersEnabled = false;
                    this.txtUser.Text = view["NAME"].ToString();
                    // The code goes to Tag while Text keeps the name, which is the value
                    // SetConditions sends.
                    this.txtUser.Tag = view["CODE"].ToString();
                    txtUser.TriggersEnabled = true;
                }

            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 申请大类下拉框绑定类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
         
        private void LpBigApplyType_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Refills the small-type list for the new big type; a null EditValue throws, and
                // the catch reports it.
                new ComBoxHelper().InitApplyTypeNew(null, this.LpBigApplyType.EditValue.ToString(), this.ComplaintType, true);
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
        //判断如果直营客户复选框选中则网点不可点击
        private void chkIsCentralizedGroup_CheckedChanged(object sender, EventArgs e)
        {
            // Only Enabled changes here. SetConditions checks Visible, so ticked stations are
            // still sent while the box is checked.
            if (chkIsCentralizedGroup.Checked)
            {
                ccbReportStation.Enabled = false;
            }
            else
            {
                ccbReportStation.Enabled = true;
            }
        }
    }
}
