/*
 * Queries star incentive bills. The filter panel is turned into a request object, which is posted
 * to a paged service endpoint. The returned rows are shown in the grid, exported to Excel, or used
 * to drill into complaint details. SetCondition builds RequestInfo from the controls, and both the
 * pager's LoadData handler and the export reuse that shared object, so a search must run before
 * paging returns anything. Check guards each path that sends pay times. The two autocomplete boxes
 * keep the chosen code in Tag or RewardStationCode, and typing in them clears it again.
 */
using C5.Common.Client;
using C5.CRM.Service.Contract.Model;
using C5.Mdm.Client.Service;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;
using NORRAREL.SecurityCenter.Core;

namespace C5.CRM.Client.Penalty
{
     /// <summary>
    /// 星级奖励数据界面
    /// </summary>
    [View("/Penalty/FrmStationStarExcitationQuery")]
    public partial class FrmStationStarExcitationQuery : FrmBase
    {
        #region 成员
        /// <summary>
        /// 获取或设置请求对象
        /// </summary>
        public CrmStarStimulationBillResponse RequestInfo;

        /// <summary>
        /// Code of the station picked in autoRewardStation. It is set on selection, cleared on any
        /// edit of the box, and read by SetCondition when a station has been chosen.
        /// </summary>
        public string RewardStationCode { get; set; }

        #endregion

        #region 构造

        /// <summary>
        /// 初始化
        /// </summary>
        public FrmStationStarExcitationQuery()
        {
            // The pager shares the grid's BindingSource, and its LoadData event is hooked so that
            // each page is fetched through pagerControl1_LoadData.
            InitializeComponent();
            GridViewHelper.Readonly(gridView1);
            pagerControl1.BindingSource = bindingSource1;
            pagerControl1.LoadData += pagerControl1_LoadData;
        }
        #endregion

        #region 方法

        /// <summary>
        /// Runs once on load. The grid's state column gets StarBillState names and the bill month
        /// defaults to last month. The time editors default to 0:00:00 through 23:59:59, so a
        /// pay-date range covers whole days.
        /// </summary>
        private void FrmNORRARELIncentivePlanDataQuery_Load(object sender, EventArgs e)
        {
            EnumBindHelper.InitRepositoryItemLookUpEdit(repositoryItemLookUpEdit1, typeof(StarBillState));
            MdmAutoCompleteHelper.InitUserAutoComplete(atxtDeliveryUser); //人员
            MdmAutoCompleteHelper.InitDownStationAutoComplete(autoRewardStation); //初始化网点
            dtBillDate.DateTime = DateTime.Now.AddMonths(-1);
            tsStart.EditValue = "0:00:00";
            tsEnd.EditValue = "23:59:59";
            InitBillState();
        }

        /// <summary>
        /// 初始化账单状态
        /// </summary>
        private void InitBillState()
        {
            // Columns are cleared first so the lookup shows only the name column, while the hidden
            // value member is the integer id.
            cmbBillState.Properties.Columns.Clear();
            LookUpColumnInfo column = new LookUpColumnInfo();
            column.FieldName = "BillStateName";
            column.Caption = "账单状态";
            cmbBillState.Properties.Columns.Add(column);
            cmbBillState.Properties.DisplayMember = "BillStateName";
            cmbBillState.Properties.ValueMember = "BillStateId";
            DataTable table = new DataTable();

            table.Columns.Add(new DataColumn("BillStateId", typeof(Int32)));
            table.Columns.Add(new DataColumn("BillStateName", typeof(string)));


            // -1 is not a StarBillState value. It marks the "all" row, which SetCondition turns
            // into no state filter.
            DataRow rowAll = table.NewRow();
            rowAll["BillStateId"] = -1;
            rowAll["BillStateName"] = "全部";
            table.Rows.Add(rowAll);

            DataRow rowYes = table.NewRow();
            rowYes["BillStateId"] = (int)StarBillState.SucessPay;
            rowYes["BillStateName"] = "支付成功";
            table.Rows.Add(rowYes);

            DataRow rowNo = table.NewRow();
            rowNo["BillStateId"] = (int)StarBillState.FailedPay;
            rowNo["BillStateName"] = "支付失败";
            table.Rows.Add(rowNo);

            cmbBillState.Properties.DataSource = table;
            // Index 0 selects the -1 row, both here and in btnReset_Click.
            cmbBillState.ItemIndex = 0;
        }

        private void atxtDeliveryUser_EditValueChanged(object sender, EventArgs e)
        {
            // Any typed change drops the stored employee code, so edited text is never sent with
            // an older code.
            atxtDeliveryUser.Tag = null;
        }

        /// <summary>
        /// 选择送货人时的触发
        /// </summary>
        /// <param name="obj"></param>
        private void atxtDeliveryUser_ItemSelected(object obj)
        {
            DataRowView dr = obj as DataRowView;
            if (dr != null)
            {
                // Triggers are off while Text is set by code. Tag is assigned after Text because
                // the EditValueChanged handler clears Tag whenever the text changes.
                atxtDeliveryUser.TriggersEnabled = false;
                atxtDeliveryUser.Text = dr["NAME"] as string;
                atxtDeliveryUser.Tag = dr["CODE"] as string;
                atxtDeliveryUser.TriggersEnabled = true;
            }
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The search only rebuilds RequestInfo and reloads the pager. The request itself is
            // sent in pagerControl1_LoadData, which runs Check again.
            if (Check())
            {
                ShowProgress();
                SetCondition();
                pagerControl1.ReLoadData();
                HideProgress();
            }
        }

        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Restores the same defaults as form load and clears both Tags, so no earlier station
            // or employee code reaches the next SetCondition.
            cmbBillState.ItemIndex = 0;
            dtPayTimeStart.Text = null;
            dtPayTimeEnd.Text = null;
            atxtDeliveryUser.Text = String.Empty; //人员
            atxtDeliveryUser.Tag = null;//赋tag为空，不然人员编码是以前的
            dtBillDate.DateTime = DateTime.Now.AddMonths(-1);
            autoRewardStation.Tag = null;
            autoRewardStation.Text = string.Empty; //网点
            tsStart.EditValue = "0:00:00";
            tsEnd.EditValue = "23:59:59";
        }

        /// <summary>
        /// 导出按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (Check())
            {
                ShowProgress();
                SetCondition();
                if (RequestInfo != null)
                {
                    try
                    {
                        // Page 1 with Int32.MaxValue as the limit asks for every matching row in
                        // one request instead of the pager's page size.
                        RequestInfo.PageNo = 1;
                        RequestInfo.Limit = Int32.MaxValue;
                        string strUrl = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress;
                        string requestUrl = strUrl + "/v1/crmStarStimulationBill/getPage";
                        // The request carries the logged-in user's login, name and station as an
                        // AuthUserToken, built anew on each call.
                        RequestInfo.AuthUserToken = new AuthUserToken() { LoginName = AuthManager.AuthUserInfo.LoginName, UserName = AuthManager.AuthUserInfo.UserName, StationId = AuthManager.AuthUserInfo.StationId, StationType = AuthManager.AuthUserInfo.StationType, StationName = AuthManager.AuthUserInfo.StationName };
                        var response = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<CrmStarStimulationBillResponse>, CrmStarStimulationBillResponse>(requestUrl, RequestInfo);
                        HideProgress();
                        // A null response or any status other than "0" is reported only as nothing
                        // to export; the server's message is not shown.
                        if (response == null || (response != null && response.status != "0"))
                        {
                            CommonUI.ShowMessageBox("没有数据可以导出");
                            return;
                        }
                        var list = response.Data.DataBody;
                        if (list == null || !(list.Count > 0))
                        {
                            CommonUI.ShowMessageBox("没有数据可以导出");
                            return;
                        }
                        // The station name column is hidden before export, widths are fitted and
                        // amounts are scaled. Then the whole fetched list, not the grid's current
                        // page, is written out under the given title.
                        colDeliveryStationName.Visible = false;
                        ExcelUtil.ExportBestWith(gridView1);
                        InitAwardMoney(list);
                        ExcelUtil.Export("星激励数据导出", this.gridControl1, () => list);
                    }
                    catch
                    {
                        // Any failure here only hides the progress indicator; no message is shown.
                        HideProgress();
                    }
                }
            }
        }
        /// <summary>
        /// 初始化嘉奖金额
        /// </summary>
        /// <param name="starStimulationBillList"></param>
        public void InitAwardMoney(IList<CrmStarStimulationBillResponse> starStimulationBillList)
        {
            // Divides each positive AwardMoney by 100 in place, so 2500 becomes 25. Null items and
            // zero or negative amounts are left as they are. Because the objects change in place,
            // a second call on the same list would divide again.
            if (starStimulationBillList != null && starStimulationBillList.Count > 0)//金额缩小100倍展示
            {
                foreach (var item in starStimulationBillList)
                {
                    if (item != null && item.AwardMoney > 0)
                    {
                        item.AwardMoney = item.AwardMoney / 100;
                    }
                }
            }
        }
        /// <summary>
        /// 检查参数
        /// </summary>
        /// <returns></returns>
        private bool Check()
        {
            // The range is checked only when both pay dates are filled, and one side alone always
            // passes. Each date is joined with its TimeEdit's time and parsed. For example, on the
            // same day a start of 12:00:00 and an end of 08:00:00 put the end before the start, so
            // the search is refused.
            if (!string.IsNullOrEmpty(dtPayTimeStart.Text) && !string.IsNullOrEmpty(dtPayTimeEnd.Text))
            {
                DateTime startTime = DateTime.Parse(dtPayTimeStart.DateTime.ToString("yyyy-MM-dd") + " " + tsStart.Time.TimeOfDay);
                DateTime endTime = DateTime.Parse(dtPayTimeEnd.DateTime.ToString("yyyy-MM-dd") + " " + tsEnd.Time.TimeOfDay);
                if (endTime < startTime)
                {
                    CommonUI.ShowMessageBox("支付时间开始时间不能大于结束时间！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 设置参数
        /// </summary>
        public void SetCondition()
        {
            // A new request is built on each call, so no filter from an earlier search survives.
            // The station defaults to the logged-in user's station and is replaced only when a
            // station has been picked.
            RequestInfo = new CrmStarStimulationBillResponse();
            RequestInfo.DeliveryManStationId=AuthManager.AuthUserInfo.StationId;
            if (!string.IsNullOrEmpty(dtPayTimeStart.Text))
            {
                // Pay times use the same date-plus-time join as Check, so the values validated are
                // the values sent.
                RequestInfo.PaymentTimeStart = DateTime.Parse(dtPayTimeStart.DateTime.ToString("yyyy-MM-dd") + " " + tsStart.Time.TimeOfDay);
            }
            if (!string.IsNullOrEmpty(dtPayTimeEnd.Text))
            {
                RequestInfo.PaymentTimeEnd = DateTime.Parse(dtPayTimeEnd.DateTime.ToString("yyyy-MM-dd") + " " + tsEnd.Time.TimeOfDay);
            }
            if (!String.IsNullOrEmpty(dtBillDate.Text))
            {
                // Only the year and month of the bill date are sent, as "yyyy-MM".
                DateTime timeStart = Convert.ToDateTime(dtBillDate.EditValue);
                RequestInfo.BillDate = timeStart.ToString("yyyy-MM");
            }

            // The lookup's value is the boxed Int32 from the table, so the cast works for the two
            // payment rows, and the -1 row maps to a null state.
            if (cmbBillState.EditValue.ToString() != "-1")
            {
                RequestInfo.BillState = (int)cmbBillState.EditValue;
            }

            if (cmbBillState.EditValue.ToString() == "-1")
            {
                RequestInfo.BillState = null;
            }
            if (autoRewardStation.Tag != null)
            {
                // Tag holds the selected DataRowView here, not a code string, so the station code
                // is taken from RewardStationCode.
                RequestInfo.DeliveryManStationId = RewardStationCode;
            }
            if (atxtDeliveryUser.Tag != null)
            {
                // The employee code comes from Tag, which atxtDeliveryUser_ItemSelected fills with
                // the row's CODE.
                RequestInfo.DeliveryManId = atxtDeliveryUser.Tag.ToString();
            }
        }

        private object pagerControl1_LoadData(int pageIndex, int pageSize, out int totalRecords)
        {
            try
            {
                if (Check())
                {
                    if (RequestInfo != null)
                    {
                        // The pager counts pages from zero and the service counts from one, so
                        // pageIndex 0 is sent as PageNo 1.
                        RequestInfo.PageNo = pageIndex + 1;
                        RequestInfo.Limit = pageSize;
                        string strUrl = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress;
                        string requestUrl = strUrl + "/v1/crmStarStimulationBill/getPage";
                        RequestInfo.AuthUserToken = new AuthUserToken() { LoginName = AuthManager.AuthUserInfo.LoginName, UserName = AuthManager.AuthUserInfo.UserName,StationId=AuthManager.AuthUserInfo.StationId, StationType = AuthManager.AuthUserInfo.StationType, StationName = AuthManager.AuthUserInfo.StationName };
                        var response = EncryptHttpHelper.OpenHttpRequest<PageDataInfo<CrmStarStimulationBillResponse>, CrmStarStimulationBillResponse>(requestUrl, RequestInfo);
                        // A null response returns no rows silently, while a status other than "0"
                        // shows the service's message. Both cases report zero records.
                        if (response == null || (response != null && response.status != "0"))
                        {
                            if (response == null)
                            {
                                totalRecords = 0;
                                return null;

                            }
                            CommonUI.ShowMessageBox(response.message);
                            totalRecords = 0;
                            return null;
                        }
                        if (response.Data != null)
                        {
                            // A missing Total counts as 0. Amounts are scaled before the rows
                            // reach the grid.
                            totalRecords = response.Data.Total == null ? 0 : response.Data.Total.Value;
                            InitAwardMoney(response.Data.DataBody);
                            return response.Data.DataBody;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                HideProgress();
                CommonUI.HandleUIException(ex);
            }
            // Reached when Check fails, when no search has built RequestInfo yet, when Data is
            // null, or after an exception. In each case the pager gets an empty result.
            totalRecords = 0;
            return null;
        }
        /// <summary>
        /// 选择网点时触发
        /// </summary>
        /// <param name="obj"></param>
        private void autoRewardStation_ItemSelected(object obj)
        {
            var dr = obj as DataRowView;
            if (dr != null)
            {
                // Triggers are suspended while Text is set by code. Tag keeps the whole
                // DataRowView and the code goes to RewardStationCode. Both are set after Text
                // because autoRewardStation_EditValueChanged clears them.
                SetRewardStationTriggersState(false);
                autoRewardStation.Text = dr["NAME"] as string;
                autoRewardStation.Tag = dr;
                RewardStationCode = dr["CODE"] as string;
                SetRewardStationTriggersState(true);
            }
        }
        /// <summary>
        /// 编辑值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void autoRewardStation_EditValueChanged(object sender, EventArgs e)
        {
            autoRewardStation.Tag = null; //赋tag为空，不然网点编码是以前的
            RewardStationCode = null;
        }

        /// <summary>
        /// 设置赏罚网点的下拉项是否允许触发事件
        /// </summary>
        /// <param name="state"></param>
        private void SetRewardStationTriggersState(bool state)
        {
            autoRewardStation.TriggersEnabled = state;
        }

        private void gridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            try
            {

                // Only clicks in the complaint-count column do anything. They query complaint
                // details for a bill and open the matching complaint list.
                if (e.Column.Name == "colCourierComplaintNum")
                {
                    // The bill comes from bindingSource1.Current, not from the event arguments. It
                    // is identified by its Id, employee code and bill month.
                    CrmStarStimulationBillResponse response = this.bindingSource1.Current as CrmStarStimulationBillResponse;

                    string strUrl = ServiceConfigs.GetServiceElement("StarBillServiceAddress").ServiceAddress;
                    string requestUrl = strUrl + "/v1/crmStarStimulationBill/getComplaintDetailsInfo";

                    CourInfoRequest courInfoRequest=new CourInfoRequest();
                    courInfoRequest.DataId = response.Id;
                    courInfoRequest.EmpCode = response.DeliveryManId;
                    courInfoRequest.QueryTime = response.BillDate;


                    var responseInfo = EncryptHttpHelper.OpenHttpRequest<CourlistResponse, CourInfoRequest>(requestUrl,courInfoRequest);
                    if (responseInfo == null || (responseInfo != null && responseInfo.status != "0"))
                    {
                        if (responseInfo == null)
                        {
                            CommonUI.ShowMessageBox("查询有责投诉量数据出现异常,请联系IT解决");
                            return;
                        }
                        CommonUI.ShowMessageBox(responseInfo.message);
                        return;
                    }
                    if (responseInfo != null && responseInfo.Data != null && responseInfo.Data.List != null&&responseInfo.Data.List.Count>0)
                    {
                        // The returned waybill numbers become the filter for
                        // FrmStationCompPenaltyList, whose data is loaded before it is shown
                        // inside the main frame. Without a main frame the list is never shown.
                        ComplaintProblemCriterion complaintProblemCriterion = new ComplaintProblemCriterion();
                        complaintProblemCriterion.WayBillNoList = new List<string>();
                        foreach (var item in responseInfo.Data.List)
                        {
                            complaintProblemCriterion.WayBillNoList.Add(item.WaybillNo);
                        }
                        FrmStationCompPenaltyList frmStationCompPenaltyList = new FrmStationCompPenaltyList();
                        frmStationCompPenaltyList.ComplaintProblemCriterion = complaintProblemCriterion;
                        frmStationCompPenaltyList.StationComplaintLoadData(frmStationCompPenaltyList.ComplaintProblemCriterion);
                        FrmMainBase frmMain = FrmMainParent.GetFrmMain;
                        if (frmMain == null)
                        {
                            return;
                        }
                        frmMain.LoadView(frmStationCompPenaltyList);
                    }
                    else
                    {
                        CommonUI.ShowMessageBox("没有查询出责投诉量数据");
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors from the request or from opening the list go to the shared UI exception
                // handler.
                CommonUI.HandleUIException(ex);
            }
        }
        #endregion

    }
}
