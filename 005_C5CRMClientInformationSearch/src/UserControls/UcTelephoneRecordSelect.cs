/*
 * Shows incoming call records in a grid and hands the focused record to callbacks that the host
 * assigns. A query serializes an IncomingCallsCriterion to JSON, sends it to the information
 * search service's FindIncomingCalls, and binds the JSON it gets back to the grid as a DataTable.
 * The last criterion used stays in a public property. Each action button reads the focused row
 * into an IncomingCallsInfo and passes it to one of five Action fields through Raise.
 * CancleOrderDetail separately builds a criterion from a record and sends it to the cancel
 * service.
 */
using System;
using System.Data;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.InformationSearch.UserControls
{
    /// <summary>
    /// 话务记录查询
    /// </summary>
    public partial class UcTelephoneRecordSelect : UcBaseControl
    {
        /// <summary>
        /// 最近一次的查询条件
        /// </summary>
        public IncomingCallsCriterion IncomingCallsCriterion { get; set; }

        public UcTelephoneRecordSelect()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 按条件查询话务记录
        /// </summary>
        public void TelSelectQueryData(IncomingCallsCriterion criterion)
        {
            // The criterion is stored before the service call, so the property holds the new
            // criterion even if the call then throws.
            IncomingCallsCriterion = criterion;
            string strCriterion = JsonConvert.SerializeObject(criterion);
            string json = ServiceInvoker.Invoke<IInformationSearchService, string>(service => service.FindIncomingCalls(strCriterion), ModuleName.CRM);
            // A null or empty response clears the grid instead of leaving the previous rows.
            // Otherwise the DataTable's columns come from the JSON.
            gcRecord.DataSource = string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<DataTable>(json);
        }

        /// <summary>
        /// 选中记录转咨询/投诉、查件、订单查询、作废订单、作废查询（由工作台挂接）
        /// </summary>
        public Action<IncomingCallsInfo> DoConsultOrComplaintEvent;
        /// <summary>
        /// Each field is null until the host assigns it. For a null field, Raise only checks that a
        /// row is selected.
        /// </summary>
        public Action<IncomingCallsInfo> DoExpressQueryEvent;
        public Action<IncomingCallsInfo> DoOrderSelectEvent;
        public Action<IncomingCallsInfo> DoCancelOrderEvent;
        public Action<IncomingCallsInfo> DoIsOrderCancelEvent;

        /// <summary>
        /// 隐藏查询条件（嵌入工作台时由工作台传条件）
        /// </summary>
        public void HideSelectParamPagerControl1()
        {
            panelTop.Visible = false;
        }

        /// <summary>
        /// 记录来电的订单作废
        /// </summary>
        public void CancleOrderDetail(IncomingCallsInfo callsInfo, CustomerCallInfo customerCallInfo)
        {
            // Only the waybill number, phone and TypeId are copied; AcceptId is not. callsInfo
            // must be non-null. There is no try/catch here, so service errors reach the caller.
            var criterion = new IncomingCallsCriterion { WaybillNo = callsInfo.WaybillNo, CustomerTel = callsInfo.CustomerTel, TypeId = callsInfo.TypeId };
            if (customerCallInfo != null)
            {
                criterion.CustomerName = customerCallInfo.CusName;
            }
            ServiceInvoker.Invoke<IInformationSearchService>(service => service.CancellBillIncomingCallsPage(JsonConvert.SerializeObject(criterion)), ModuleName.CRM);
        }

        /// <summary>
        /// 当前选中的来电记录
        /// </summary>
        private IncomingCallsInfo SelectedCall
        {
            get
            {
                // The cast gives null when no row is focused, for example on an empty grid.
                DataRowView row = gvRecord.GetFocusedRow() as DataRowView;
                if (row == null)
                {
                    return null;
                }
                // Each column is checked before it is read, so a result that lacks a column still
                // converts. Missing string columns give null, and TypeId gives 0 when it is
                // missing or DBNull. For example, a row whose TypeId is DBNull yields TypeId 0.
                DataColumnCollection columns = row.Row.Table.Columns;
                return new IncomingCallsInfo
                {
                    AcceptId = columns.Contains("AcceptId") ? Convert.ToString(row["AcceptId"]) : null,
                    TypeId = columns.Contains("TypeId") && row["TypeId"] != DBNull.Value ? Convert.ToInt32(row["TypeId"]) : 0,
                    WaybillNo = columns.Contains("WaybillNo") ? Convert.ToString(row["WaybillNo"]) : null,
                    CustomerTel = columns.Contains("CustomerTel") ? Convert.ToString(row["CustomerTel"]) : null
                };
            }
        }

        private void Raise(Action<IncomingCallsInfo> action)
        {
            try
            {
                // The row is read inside the try, so a TypeId that won't convert to int goes to
                // HandleUIException instead of escaping the click handler.
                IncomingCallsInfo call = SelectedCall;
                if (call == null)
                {
                    CommonUI.ShowNoticeMessageBox("请选择来电记录！");
                    return;
                }
                if (action != null)
                {
                    action(call);
                }
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// All five buttons share Raise and differ only in which callback they pass.
        /// </summary>
        private void btnConsultOrComplaint_Click(object sender, EventArgs e) { Raise(DoConsultOrComplaintEvent); }
        private void btnExpressQuery_Click(object sender, EventArgs e) { Raise(DoExpressQueryEvent); }
        private void btnOrderSelect_Click(object sender, EventArgs e) { Raise(DoOrderSelectEvent); }
        private void btnCancelOrder_Click(object sender, EventArgs e) { Raise(DoCancelOrderEvent); }
        private void btnIsOrderCancel_Click(object sender, EventArgs e) { Raise(DoIsOrderCancelEvent); }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the trimmed phone is set and the other fields keep their defaults. This
                // criterion also replaces the stored IncomingCallsCriterion.
                TelSelectQueryData(new IncomingCallsCriterion { CustomerTel = txtTel.Text.Trim() });
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }
    }
}
