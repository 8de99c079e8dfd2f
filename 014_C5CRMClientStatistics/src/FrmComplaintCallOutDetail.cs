/*
 * Runs a paged report of complaint call-outs. The user fills the filter editors, and SetConditions
 * packs them into the CrmStatisticsDetailCriterion property. The pager's LoadData handler then
 * wraps that criterion with the page number, page size and CALL_TIME descending order, sends it as
 * JSON to StatisticsDao, and returns the ComplaintCallOutInfo rows for the grid. Query and export
 * run the same date-range checks first; export then fetches the full, unpaged result and hands it
 * to ExeclUtil. Every row fetched either way goes through InitComplaintCallOut, which fills the
 * displayed visit type and result text from SMS state, IVR key and SMS reply. The pager reads
 * whatever criterion was stored last, so SetConditions must run before ReLoadData, as SearchReData
 * does.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using C5.CRM.Client.Common;
using C5.CRM.Client.Service;
using C5.CRM.Client.Statistics.Dao;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Criterion;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service.Controls;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Core;
using NORRAREL.Framework.Data.Model;
using NORRAREL.Framework.Utility;
using C5.Common;
using C5.Common.Client;
using NORRAREL.SecurityCenter.Core;
namespace C5.CRM.Client.Statistics {
    [View("/Statistics/FrmComplaintCallOutDetail")]
    public partial class FrmComplaintCallOutDetail : FrmBase {
        /// <summary>
        /// Holds the waybill numbers accepted by ValidateWaybillNo. btnSelect replaces it with an
        /// empty list before validating, and SetConditions copies it into the criterion only when
        /// the text box is non-empty and the list has entries.
        /// </summary>
        public IList<String> WaybillNoList { get; set; }
        /// <summary>
        /// Shared state between SetConditions, which replaces it on each call, the pager handler,
        /// which pages with it, and export, which fetches everything with it.
        /// </summary>
        private CrmStatisticsDetailCriterion CrmStatisticsDetailCriterion { get; set; }
        public FrmComplaintCallOutDetail() {
            InitializeComponent();
            // Hands the pager the same binding source the grid is bound to, so pages it loads show
            // up in the grid.
            pagerControl1.BindingSource = complaintProblemInfoBindingSource;
            WaybillNoList = new List<string>();
            }
        /// <summary>
        /// Fills the lookups before setting any defaults. Selecting the first complaint type can
        /// fire cmbComplaintType_EditValueChanged, which fills cmbBigProblem, so ItemIndex = 0 on
        /// cmbBigProblem afterwards has rows to land on.
        /// </summary>
        private void FrmComplaintCallOutDetail_Load(object sender, EventArgs e) {
            InitComplaintType(cmbComplaintType);
            InitStaticStationType();
            InitCallOutResult();
            InitCallOutResultType();// 回访结果类型
            // The controller is built over the two call-out date editors with 7 and 366 and is not
            // kept in a field.
            new DateEditTimeController(dtCallOutStartTime, dtCallOutEndTime, 7, 366);
            cmbBigProblem.ItemIndex = 0;
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbComplaintType, typeof(ComplaintType));
            EnumBindHelper.InitRepositoryItemLookUpEdit(gccbStateId, typeof(ComplaintProcessStatus));
            chkIsCallRepeatCount.Checked = false;
            // Drops the time of day by formatting to midnight and parsing back, then steps back
            // seven days. For example, at 15:30 the start becomes midnight seven days earlier.
            dtCallOutStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-7); ;
            dtCallOutEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime); ;
            // Both call-out editors are capped at the same maximum that the end date defaults to.
            dtCallOutStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            dtCallOutEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            // 最大时间
            dtSendMessageStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            dtSendMessageEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            }
        /// <summary>
        /// Keeps only the CONSULT and COMPLAINT entries from the ComplaintType field texts and puts
        /// the common "all" entry in front. The lookup ends with at most three rows, and index 0 is
        /// always the "all" row.
        /// </summary>
        private void InitComplaintType(LookUpEdit lookUpEdit) {
            List<EnumComBoxInfo> dataSource = new List<EnumComBoxInfo>();
            var arr = EnumDescription.GetFieldTexts(typeof(ComplaintType));
            foreach(var item in arr) {
                if(item.FieldName == ComplaintType.CONSULT.ToString())
                    dataSource.Add(new EnumComBoxInfo() { Key = item.EnumValue, Value = item.EnumDisplayText });
                if(item.FieldName == ComplaintType.COMPLAINT.ToString())
                    dataSource.Add(new EnumComBoxInfo() { Key = item.EnumValue, Value = item.EnumDisplayText });
                }
            EnumComBoxInfo enumAll = new EnumComBoxInfo() { Key = ComboCommonValue.ComboAllKey, Value = ComboCommonValue.ComboAllValue };
            // Inserting at position 0 is what lets ItemIndex = 0 below select "all".
            dataSource.Insert(0, enumAll);
            lookUpEdit.Properties.DataSource = dataSource;
            lookUpEdit.Properties.ValueMember = "Key";
            lookUpEdit.Properties.DisplayMember = "Value";
            lookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", ""));
            lookUpEdit.ItemIndex = 0;
            }
        /// <summary>
        /// Builds the statistics-level list as a ladder keyed on the logged-in user's station type.
        /// HEAD gets ids 1, 2, 3, 5 and 6. MANAGE_AREA gets 2, 3, 5 and 6. REGION_MANAGE gets 3, 5
        /// and 6. TRANSFER_CENTER or BRANCH gets 5 and 6. Any other type gets only 6. ItemIndex 0
        /// therefore picks the broadest level the user is allowed.
        /// </summary>
        void InitStaticStationType() {
            string stationType = AuthManager.AuthUserInfo.StationType;
            this.cmbStationType.Properties.Columns.Clear();
            LookUpColumnInfo lookUpColumnInfo = new LookUpColumnInfo();
            lookUpColumnInfo.FieldName = "StatictisTypeName";
            lookUpColumnInfo.Caption = "";
            this.cmbStationType.Properties.Columns.Add(lookUpColumnInfo);
            this.cmbStationType.Properties.DisplayMember = "StatictisTypeName";
            this.cmbStationType.Properties.ValueMember = "StatictisTypeId";
            DataTable dt = new DataTable();
            // The id column is int, which matches the (int) cast SetConditions applies to
            // cmbStationType.EditValue.
            dt.Columns.Add(new DataColumn("StatictisTypeId", typeof(int)));
            dt.Columns.Add(new DataColumn("StatictisTypeName", typeof(string)));
            if(stationType == StationType.HEAD) {
                DataRow dr = dt.NewRow();
                dr["StatictisTypeId"] = 1;
                dr["StatictisTypeName"] = "全网";
                dt.Rows.Add(dr);
                }
            if(stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA) {
                DataRow dr = dt.NewRow();
                dr["StatictisTypeId"] = 2;
                dr["StatictisTypeName"] = "管区";
                dt.Rows.Add(dr);
                }
            if(stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE) {
                DataRow dr = dt.NewRow();
                dr["StatictisTypeId"] = 3;
                dr["StatictisTypeName"] = "省区";
                dt.Rows.Add(dr);
                }
            if(stationType == StationType.HEAD || stationType == StationType.MANAGE_AREA || stationType == StationType.REGION_MANAGE
                || stationType == StationType.TRANSFER_CENTER || stationType == StationType.BRANCH) {
                DataRow dr = dt.NewRow();
                dr["StatictisTypeId"] = 5;
                dr["StatictisTypeName"] = "分公司";
                dt.Rows.Add(dr);
                }
            // Row 6 is added for every station type, so the list is never empty and ItemIndex 0
            // always has a row to select.
            DataRow dr2 = dt.NewRow();
            dr2["StatictisTypeId"] = 6;
            dr2["StatictisTypeName"] = "分部";
            dt.Rows.Add(dr2);
            this.cmbStationType.Properties.DataSource = dt;
            this.cmbStationType.ItemIndex = 0;
            }
        /// <summary>
        /// Fills the visit-result lookup with string ids "-1", "1", "2", "10" and "20".
        /// SetConditions sends the selected id as text through ToString. The result-type handler
        /// calls this again to restore the list.
        /// </summary>
        void InitCallOutResult() {
            this.cmbCallOutResult.Properties.Columns.Clear();
            LookUpColumnInfo lookUpColumnInfo = new LookUpColumnInfo();
            lookUpColumnInfo.FieldName = "OutCallTypeName";
            lookUpColumnInfo.Caption = "";
            this.cmbCallOutResult.Properties.Columns.Add(lookUpColumnInfo);
            this.cmbCallOutResult.Properties.DisplayMember = "OutCallTypeName";
            this.cmbCallOutResult.Properties.ValueMember = "OutCallTypeId";
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("OutCallTypeId", typeof(string)));
            dt.Columns.Add(new DataColumn("OutCallTypeName", typeof(string)));
            DataRow dr = dt.NewRow();
            dr["OutCallTypeId"] = "-1";
            dr["OutCallTypeName"] = "全部";
            dt.Rows.Add(dr);
            DataRow dr2 = dt.NewRow();
            dr2["OutCallTypeId"] = "1";
            dr2["OutCallTypeName"] = "满意";
            dt.Rows.Add(dr2);
            DataRow dr3 = dt.NewRow();
            dr3["OutCallTypeId"] = "2";
            dr3["OutCallTypeName"] = "不满意";
            dt.Rows.Add(dr3);
            DataRow dr4 = dt.NewRow();
            dr4["OutCallTypeId"] = "10";
            dr4["OutCallTypeName"] = "无";
            dt.Rows.Add(dr4);
            DataRow dr5 = dt.NewRow();
            dr5["OutCallTypeId"] = "20";
            dr5["OutCallTypeName"] = "选择错误";
            dt.Rows.Add(dr5);
            this.cmbCallOutResult.Properties.DataSource = dt;
            this.cmbCallOutResult.ItemIndex = 0;
            }
        /// <summary>
        /// Fills the visit-type lookup with string ids "-1", "1" and "2". Setting ItemIndex here
        /// can raise cmbCallOutResultType_EditValueChanged, which rebuilds the visit-result list to
        /// match.
        /// </summary>
        void InitCallOutResultType() {
            this.cmbCallOutResultType.Properties.Columns.Clear();
            LookUpColumnInfo lookUpColumnInfo = new LookUpColumnInfo();
            lookUpColumnInfo.FieldName = "OutCallResultTypeName";
            lookUpColumnInfo.Caption = "";
            this.cmbCallOutResultType.Properties.Columns.Add(lookUpColumnInfo);
            this.cmbCallOutResultType.Properties.DisplayMember = "OutCallResultTypeName";
            this.cmbCallOutResultType.Properties.ValueMember = "OutCallResultTypeId";
            DataTable dt = new DataTable();
            dt.Columns.Add(new DataColumn("OutCallResultTypeId", typeof(string)));
            dt.Columns.Add(new DataColumn("OutCallResultTypeName", typeof(string)));
            DataRow dr = dt.NewRow();
            dr["OutCallResultTypeId"] = "-1";
            dr["OutCallResultTypeName"] = "全部";
            dt.Rows.Add(dr);
            DataRow dr2 = dt.NewRow();
            dr2["OutCallResultTypeId"] = "1";
            dr2["OutCallResultTypeName"] = "语音回访";
            dt.Rows.Add(dr2);
            DataRow dr3 = dt.NewRow();
            dr3["OutCallResultTypeId"] = "2";
            dr3["OutCallResultTypeName"] = "短信回访";
            dt.Rows.Add(dr3);
            this.cmbCallOutResultType.Properties.DataSource = dt;
            this.cmbCallOutResultType.ItemIndex = 0;
            }
        /// <summary>
        /// Handler for the pager's LoadData event. It must assign totalRecords on every path. A
        /// returned page sets it from TotalRecords; a null result or an exception falls through to
        /// 0 and a null data source.
        /// </summary>
        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords) {
            string stationType = AuthManager.AuthUserInfo.StationType;
            string stationCode = AuthManager.AuthUserInfo.StationId;
            try {
                PageCriterion<CrmStatisticsDetailCriterion> pagerCriterion = new PageCriterion<CrmStatisticsDetailCriterion>() {
                    PageIndex = pageIndex, PageSize = pageSize, OrderField = "CALL_TIME", OrderType = OrderType.Desc, Criterion = CrmStatisticsDetailCriterion
                    };
                string jsonStr = JsonConvert.SerializeObject(pagerCriterion);
                // The DAO takes the paged criterion as a JSON string and answers with JSON, which
                // is deserialized into PageData.
                string res = StatisticsDao.Instance.FindPageComplaintCallOut(jsonStr);
                var result = JsonConvert.DeserializeObject<PageData<ComplaintCallOutInfo>>(res);
                if(result != null) {
                    totalRecords = result.TotalRecords;
                    // Text fields are derived before the page is returned, so the grid shows them
                    // on first display.
                    InitComplaintCallOut(result.DataBody);
                    return result.DataBody;
                    }
                }
            catch(Exception ex) {
                // The exception is shown to the user and not rethrown, so the pager still receives
                // an empty result.
                CommonUI.HandleUIException(ex);
                }
            totalRecords = 0;
            return null;
            }
        /// <summary>
        /// Rewrites OutCallResultType and OutCallResult on each row in place. A SmsState of null or
        /// 0 means a voice visit, and any other state means an SMS visit. For the result, the first
        /// matching branch wins. A row with SmsState 30, SmsContent " 3 " and no IvrKey becomes an
        /// SMS visit with "选择错误", because the trimmed "3" fails the first two tests. A row matching
        /// no branch keeps the OutCallResult it arrived with.
        /// </summary>
        public void InitComplaintCallOut(IList<ComplaintCallOutInfo> list) {
            if(list != null && list.Count > 0) {
                foreach(var model in list) {
                    if(model.SmsState == null || model.SmsState == 0) {
                        model.OutCallResultType = "语音回访";
                    }
                    else {
                        model.OutCallResultType = "短信回访";
                    }
                    // SmsContent is trimmed and null-checked, so a reply of " 1 " counts the same
                    // as IVR key "1".
                    if(model.IvrKey == "1" || (model.SmsContent != null && model.SmsContent.Trim() == "1")) {
                        model.OutCallResult = "满意";
                    }
                    else if(model.IvrKey == "2" || (model.SmsContent != null && model.SmsContent.Trim() == "2")) {
                        model.OutCallResult = "不满意";
                    }
                    else if(model.SmsState == 30 && (model.SmsContent != null && model.SmsContent.Trim() != "1" && model.SmsContent.Trim() != "2") || model.IvrKey == "20") {
                        model.OutCallResult = "选择错误";
                    }
                    else if(model.IvrKey == "10" || model.SmsState == 10 || model.SmsState == 15 || model.SmsState == 20 || model.SmsState == 40) {
                        model.OutCallResult = "无";
                    }
                    else if(model.IvrKey == "30") {
                        model.OutCallResult = "未接听";
                    }
                }
            }
        }
        /// <summary>
        /// Blocks the query only when the call-out range is incomplete and both SMS editors are
        /// empty, so either range alone is enough. Each complete range must run forward and span no
        /// more than 31 days. A start on day 1 and an end on day 32 passes, because start plus 31
        /// is not less than the end.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e) {
            if((this.dtCallOutStartTime.Text == "" || this.dtCallOutEndTime.Text == "") && (this.dtSendMessageStartTime.Text == "" && this.dtSendMessageEndTime.Text == "")) {
                CommonUI.ShowMessageBox("外呼日期和短信时间不能同时为空！");
                return;
                }
            if(this.dtCallOutStartTime.Text != "" && this.dtCallOutEndTime.Text != "") {
                if(this.dtCallOutStartTime.DateTime > this.dtCallOutEndTime.DateTime) {
                    CommonUI.ShowMessageBox("请选择正确的外呼起始日期！");
                    return;
                    }
                if(this.dtCallOutStartTime.DateTime.AddDays(31) < this.dtCallOutEndTime.DateTime) {
                    CommonUI.ShowMessageBox("外呼时间请选择31天以内的数据！");
                    return;
                    }
                }
            if(this.dtSendMessageStartTime.Text != "" && this.dtSendMessageEndTime.Text != "") {
                if(this.dtSendMessageStartTime.DateTime > this.dtSendMessageEndTime.DateTime) {
                    CommonUI.ShowMessageBox("请选择正确的短信起始日期！");
                    return;
                    }
                if(this.dtSendMessageStartTime.DateTime.AddDays(31) < this.dtSendMessageEndTime.DateTime) {
                    CommonUI.ShowMessageBox("短信时间请选择31天以内的数据！");
                    return;
                    }
                }
            // Starting from a fresh list stops waybills from an earlier query from carrying over
            // into this one.
            WaybillNoList = new List<String>();
            // With empty text, validation is skipped and the list stays empty, so SetConditions
            // adds no waybill filter.
            if(!string.IsNullOrEmpty(this.txtWaybillNo.Text)) {
                if(!ValidateWaybillNo()) {
                    return;
                    }
                }
            SearchReData();
            }
        /// <summary>
        /// Order matters here: the criterion must be rebuilt before the pager reloads, because the
        /// LoadData handler reads the stored property.
        /// </summary>
        public void SearchReData() {
            SetConditions();
            ShowProgress("请稍候...");
            this.pagerControl1.ReLoadData();
            HideProgress();
            }
        /// <summary>
        /// The (int) casts need each lookup's EditValue to hold a boxed int. The other two lookups
        /// use ToString, so they need a non-null value. The Load and reset defaults supply these
        /// values.
        /// </summary>
        public void SetConditions() {
            CrmStatisticsDetailCriterion = new CrmStatisticsDetailCriterion();
            // The station picker's Tag is assigned here first and may be replaced below, depending
            // on whether the station text is filled in.
            CrmStatisticsDetailCriterion.ComplaintStationCodeList = (List<string>)this.txtStation.Tag;
            CrmStatisticsDetailCriterion.ComplaintType = (int)cmbComplaintType.EditValue;
            CrmStatisticsDetailCriterion.StatisticsStationType = (int)cmbStationType.EditValue;
            CrmStatisticsDetailCriterion.BigProblem = (int)cmbBigProblem.EditValue;
            CrmStatisticsDetailCriterion.OutCallResult = this.cmbCallOutResult.EditValue.ToString();
            CrmStatisticsDetailCriterion.OutCallResultType = this.cmbCallOutResultType.EditValue.ToString();
            // Checked sends 1002 and unchecked sends -1. Both are passed to the criterion as they
            // are.
            if(this.chkIsCallRepeatCount.Checked) {
                CrmStatisticsDetailCriterion.RepeatCallCount = 1002;
                }
            else {
                CrmStatisticsDetailCriterion.RepeatCallCount = -1;
                }
            // A non-empty station text routes the picked codes into one list by level. Levels 1
            // and 6 use ComplaintStationCodeList, 2 uses the manage area list, 3 uses the region
            // list, 4 uses the transfer list and 5 uses the branch list. Otherwise the query is
            // scoped by the login station.
            if(!string.IsNullOrEmpty(this.txtStation.Text)) {
                // Clearing first means that for levels 2 to 5 only the matching Duty list carries
                // the codes.
                CrmStatisticsDetailCriterion.ComplaintStationCodeList = null;
                if(CrmStatisticsDetailCriterion.StatisticsStationType == 1 || CrmStatisticsDetailCriterion.StatisticsStationType == 6) {
                    CrmStatisticsDetailCriterion.ComplaintStationCodeList = (List<string>)this.txtStation.Tag;
                    }
                else if(CrmStatisticsDetailCriterion.StatisticsStationType == 2) {
                    CrmStatisticsDetailCriterion.DutyManageAreaCodeList = (List<string>)this.txtStation.Tag;
                    }
                else if(CrmStatisticsDetailCriterion.StatisticsStationType == 3) {
                    CrmStatisticsDetailCriterion.DutyRegionCodeList = (List<string>)this.txtStation.Tag;
                    }
                else if(CrmStatisticsDetailCriterion.StatisticsStationType == 4) {
                    CrmStatisticsDetailCriterion.DutyTransferCodeList = (List<string>)this.txtStation.Tag;
                    }
                else if(CrmStatisticsDetailCriterion.StatisticsStationType == 5) {
                    CrmStatisticsDetailCriterion.DutyBranchCodeList = (List<string>)this.txtStation.Tag;
                    }
                }
            else {
                // In this branch ComplaintStationCodeList keeps whatever the Tag held at the first
                // assignment above.
                CrmStatisticsDetailCriterion.LoginStationCode = AuthManager.AuthUserInfo.StationId;
                CrmStatisticsDetailCriterion.LoginStationType = AuthManager.AuthUserInfo.StationType;
                // The three department-like station types are all sent as SUB_DEPARTMENT.
                if(AuthManager.AuthUserInfo.StationType == "SUB_DEPARTMENT" || AuthManager.AuthUserInfo.StationType == "DEPARTMENT" || AuthManager.AuthUserInfo.StationType == "VIRTUAL_ORG") {
                    CrmStatisticsDetailCriterion.LoginStationType = "SUB_DEPARTMENT";
                    }
                }
            if(!string.IsNullOrEmpty(this.txtWaybillNo.Text) && WaybillNoList != null && WaybillNoList.Count > 0) {
                CrmStatisticsDetailCriterion.WaybillNoList = WaybillNoList;
                }
            // Each side is built from the editor text plus a fixed time, so a range covers whole
            // days. The same day on both sides yields 00:00:00 to 23:59:59 of that day.
            if(this.dtCallOutStartTime.Text != "" && this.dtCallOutEndTime.Text != "") {
                CrmStatisticsDetailCriterion.OutCallStartTime = Convert.ToDateTime(this.dtCallOutStartTime.Text + " 00:00:00");
                CrmStatisticsDetailCriterion.OutCallEndTime = Convert.ToDateTime(this.dtCallOutEndTime.Text + " 23:59:59");
                }
            // An incomplete SMS range leaves both SMS bounds unset rather than sending one of
            // them.
            if(this.dtSendMessageStartTime.Text != "" && this.dtSendMessageEndTime.Text != "") {
                CrmStatisticsDetailCriterion.SendMessageStartTime = Convert.ToDateTime(this.dtSendMessageStartTime.Text + " 00:00:00");
                CrmStatisticsDetailCriterion.SendMessageEndTime = Convert.ToDateTime(this.dtSendMessageEndTime.Text + " 23:59:59");
                }
            }
        /// <summary>
        /// SetConditions later reads txtStation's Text and casts its Tag to List&lt;string&gt;, so
        /// whatever this picker leaves there must fit that cast.
        /// </summary>
        private void btnFindStation_Click(object sender, EventArgs e) {
            UcDownStationList.ShowStation(this.txtStation);
            }
        /// <summary>
        /// Restores the Load defaults and clears the station selection and waybills. The SMS
        /// editors are emptied, so only the call-out range applies until they are filled again.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            this.dtCallOutStartTime.DateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd 00:00:00")).AddDays(-7);
            this.dtCallOutEndTime.DateTime = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            this.dtCallOutStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            this.dtCallOutEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            cmbComplaintType.ItemIndex = 0;
            cmbBigProblem.ItemIndex = 0;
            cmbStationType.ItemIndex = 0;
            this.txtStation.Tag = null;
            this.txtStation.Text = string.Empty;
            this.txtWaybillNo.Text = string.Empty;
            this.cmbCallOutResult.ItemIndex = 0;
            this.chkIsCallRepeatCount.Checked = false;
            this.dtSendMessageStartTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            this.dtSendMessageEndTime.Properties.MaxValue = Convert.ToDateTime(CoreTime.GetSystemNowMaxTime);
            this.dtSendMessageStartTime.Text = "";
            this.dtSendMessageEndTime.Text = "";
            // Resetting the visit type can raise its change handler, which rebuilds the
            // visit-result list and selects its first row again.
            this.cmbCallOutResultType.ItemIndex = 0;// 回访结果类型
            }
        /// <summary>
        /// Repeats the query's date checks, then refuses to export when the grid has no current
        /// row. Otherwise it rebuilds the criterion and fetches the full result without paging. The
        /// rows get the same derived text as the grid, the columns are sized, and the whole list is
        /// exported, not only the visible page.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e) {
            string res = string.Empty;
            try {
                if((this.dtCallOutStartTime.Text == "" || this.dtCallOutEndTime.Text == "") && (this.dtSendMessageStartTime.Text == "" && this.dtSendMessageEndTime.Text == "")) {
                    CommonUI.ShowMessageBox("外呼日期和短信时间不能同时为空！");
                    return;
                    }
                if(this.dtCallOutStartTime.Text != "" && this.dtCallOutEndTime.Text != "") {
                    if(this.dtCallOutStartTime.DateTime > this.dtCallOutEndTime.DateTime) {
                        CommonUI.ShowMessageBox("请选择正确的外呼起始日期！");
                        return;
                        }
                    if(this.dtCallOutStartTime.DateTime.AddDays(31) < this.dtCallOutEndTime.DateTime) {
                        CommonUI.ShowMessageBox("外呼时间请选择31天以内的数据！");
                        return;
                        }
                    }
                if(this.dtSendMessageStartTime.Text != "" && this.dtSendMessageEndTime.Text != "") {
                    if(this.dtSendMessageStartTime.DateTime > this.dtSendMessageEndTime.DateTime) {
                        CommonUI.ShowMessageBox("请选择正确的短信起始日期！");
                        return;
                        }
                    if(this.dtSendMessageStartTime.DateTime.AddDays(31) < this.dtSendMessageEndTime.DateTime) {
                        CommonUI.ShowMessageBox("短信时间请选择31天以内的数据！");
                        return;
                        }
                    }
                if(this.complaintProblemInfoBindingSource.Current == null) {
                    CommonUI.ShowMessageBox("没有数据可以导出！");
                    }
                else {
                    ShowProgress("请稍候......");
                    // Conditions are read again from the editors, so the export follows their
                    // current values even when those differ from the page on screen.
                    SetConditions();
                    // Unlike the paged call, this DAO method takes the criterion object directly
                    // rather than a JSON string.
                    res = StatisticsDao.Instance.FindComplaintCallOut(CrmStatisticsDetailCriterion);
                    var resultInfos = JsonConvert.DeserializeObject<IList<ComplaintCallOutInfo>>(res);
                    // Progress is hidden before the empty check and again in the catch, so it does
                    // not stay up on either exit.
                    HideProgress();
                    if(resultInfos == null || resultInfos.Count <= 0) {
                        CommonUI.ShowMessageBox("没有数据可以导出");
                        return;
                        }
                    InitComplaintCallOut(resultInfos);
                    ExeclUtil.ExportBestWith(gridView1);
                    // The delegate hands the exporter the full fetched list rather than the grid's
                    // current page.
                    ExeclUtil.Export("投诉语音外呼明细报表统计", gridControl1, delegate() { return resultInfos; });
                    }
                }
            catch(Exception ex) {
                HideProgress();
                ExceptionHelper.HandleException(ex);
                }
            }
        /// <summary>
        /// Refills the big-problem lookup for the chosen complaint type, passing true as the last
        /// argument.
        /// </summary>
        private void cmbComplaintType_EditValueChanged(object sender, EventArgs e) {
            CrmComboBoxHelper.InitBigType(cmbBigProblem, BusinessType.COMPLAINT_TYPE, Convert.ToInt32(cmbComplaintType.EditValue), true);
            }
        #region 公用方法
        /// <summary>
        /// Normalizes the box by trimming and upper-casing it, turning CRLF and LF into commas, and
        /// splitting on commas while dropping empty pieces. For example,
        /// "ab123456789\n\nCD987654321" yields two 11-character tokens. Each token must be
        /// alphanumeric and 9 to 18 characters long. Accepted tokens are appended as the loop goes,
        /// so after a false return the list can already hold the tokens that passed.
        /// </summary>
        public bool ValidateWaybillNo() {
            // btnSelect reaches this for whitespace-only text, because such text passes its
            // IsNullOrEmpty check.
            if(this.txtWaybillNo.Text.Trim().Equals("")) {
                CommonUI.ShowNoticeMessageBox("请输入运单号码");
                return false;
                }
            else {
                string wayBillNoStr = this.txtWaybillNo.Text.Trim().ToUpper();
                string wayBillReplaCeStr = wayBillNoStr.Replace("\r\n", ",").Replace("\n", ",");
                string[] waybillArr = wayBillReplaCeStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                Regex reg = new Regex("^[A-Za-z0-9]+$");
                foreach(string str in waybillArr) {
                    //校验运单号的格式
                    if(!reg.IsMatch(str)) {
                        CommonUI.ShowNoticeMessageBox("运单号【" + str + "】格式错误！");
                        return false;
                        }
                    if(str.Length > 18 || str.Length < 9) {
                        CommonUI.ShowNoticeMessageBox("运单号【" + str + "】格式错误！");
                        return false;
                        }
                    WaybillNoList.Add(str);
                    }
                // The count limit is checked after the loop, so 21 valid tokens are all appended
                // before the method returns false.
                if(waybillArr.Length > 20) {
                    CommonUI.ShowNoticeMessageBox("最多输入20个运单号！");
                    return false;
                    }

                }
            return true;
            }
        #endregion
        // 回访结果类型
        private void cmbCallOutResultType_EditValueChanged(object sender, EventArgs e) {
            // Type "1" gets a result list that adds id "30" ("未接听"). "-1" and any other value
            // restore the default list, and a null value leaves the list unchanged. Each rebuild
            // selects row 0.
            if(this.cmbCallOutResultType.EditValue != null) {
                if(this.cmbCallOutResultType.EditValue.ToString() == "-1") {
                    InitCallOutResult();
                    }
                else if(this.cmbCallOutResultType.EditValue.ToString() == "1") {
                    this.cmbCallOutResult.Properties.Columns.Clear();
                    LookUpColumnInfo lookUpColumnInfo = new LookUpColumnInfo();
                    lookUpColumnInfo.FieldName = "OutCallTypeName";
                    lookUpColumnInfo.Caption = "";
                    this.cmbCallOutResult.Properties.Columns.Add(lookUpColumnInfo);
                    this.cmbCallOutResult.Properties.DisplayMember = "OutCallTypeName";
                    this.cmbCallOutResult.Properties.ValueMember = "OutCallTypeId";
                    DataTable dt = new DataTable();
                    dt.Columns.Add(new DataColumn("OutCallTypeId", typeof(string)));
                    dt.Columns.Add(new DataColumn("OutCallTypeName", typeof(string)));
                    DataRow dr = dt.NewRow();
                    dr["OutCallTypeId"] = "-1";
                    dr["OutCallTypeName"] = "全部";
                    dt.Rows.Add(dr);
                    DataRow dr2 = dt.NewRow();
                    dr2["OutCallTypeId"] = "1";
                    dr2["OutCallTypeName"] = "满意";
                    dt.Rows.Add(dr2);
                    DataRow dr3 = dt.NewRow();
                    dr3["OutCallTypeId"] = "2";
                    dr3["OutCallTypeName"] = "不满意";
                    dt.Rows.Add(dr3);
                    DataRow dr4 = dt.NewRow();
                    dr4["OutCallTypeId"] = "30";
                    dr4["OutCallTypeName"] = "未接听";
                    dt.Rows.Add(dr4);
                    DataRow dr5 = dt.NewRow();
                    dr5["OutCallTypeId"] = "10";
                    dr5["OutCallTypeName"] = "无";
                    dt.Rows.Add(dr5);
                    DataRow dr6 = dt.NewRow();
                    dr6["OutCallTypeId"] = "20";
                    dr6["OutCallTypeName"] = "选择错误";
                    dt.Rows.Add(dr6);
                    this.cmbCallOutResult.Properties.DataSource = dt;
                    this.cmbCallOutResult.ItemIndex = 0;
                    }
                else {
                    InitCallOutResult();
                    }
                }
            }
        }
}
