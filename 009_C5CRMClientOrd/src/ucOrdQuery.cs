/*
 * Looks up orders by phone number or order number and hands the focused order to the host for
 * complaint, chase (催件) or cancellation through three delegate fields. Moblie,
 * SelectServiceOrderInfo and the query button all call SelectOrder, which binds
 * OrderDao.FindByMobile results to the grid. SelectOrderByOrderId instead asks
 * ICalderenOrderService and keeps the first match in currentOrder. The caller must call it before
 * reading that order with GetOrderDetailByID. Each button does nothing when no row is focused or
 * its delegate is unset.
 */
using System;
using System.Collections.Generic;
using C5.Common;
using C5.CRM.Service.Contract.IService;
using C5.CRM.Service.Contract.Model;
using Newtonsoft.Json;
using NORRAREL.Framework.Client.CoreManager;
using NORRAREL.Framework.Client.Net;

namespace C5.CRM.Client.Ord
{
    /// <summary>
    /// 订单查询（工作台）：按来电号码或订单号查订单，选中订单转投诉、催件或取消
    /// </summary>
    public partial class ucOrdQuery : UcBaseControl
    {
        /// <summary>
        /// Public delegate fields assigned by the host; a null field makes the matching button a
        /// no-op.
        /// </summary>
        public Action<OrderInfo> DoComplaintOrderEvent;
        public Action<CalderenOrderInfo> DoCuipieceOrderEvent;
        public Action<IncomingCallsInfo, OrderInfo> DoIsOrderCancelEvent;

        public ucOrdQuery()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 来电号码带入查询框并查询
        /// </summary>
        public void Moblie(string mobile)
        {
            txtKeyWord.Text = mobile;
            SelectOrder(mobile);
        }

        /// <summary>
        /// 按号码查订单
        /// </summary>
        public void SelectOrder(string tel)
        {
            try
            {
                // The text goes into KeyWord; on an exception CommonUI reports it and the grid
                // keeps its old rows.
                gcOrder.DataSource = new OrderDao().FindByMobile(new OrderPageCriterion { KeyWord = tel });
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 服务单号（JW...）查询
        /// </summary>
        public void SelectServiceOrderInfo(string waybillNo)
        {
            txtKeyWord.Text = waybillNo;
            // A waybill number takes the same path as a phone number, passed as KeyWord to
            // FindByMobile.
            SelectOrder(waybillNo);
        }

        /// <summary>
        /// 记录来电的订单作废
        /// </summary>
        public void CancleOrderDetail(IncomingCallsInfo callsInfo, CustomerCallInfo customerCallInfo)
        {
            var criterion = new IncomingCallsCriterion { WaybillNo = callsInfo.WaybillNo, CustomerTel = callsInfo.CustomerTel, TypeId = callsInfo.TypeId };
            // The criterion is sent as a JSON string, and there is no try/catch here, so service
            // exceptions reach the caller.
            ServiceInvoker.Invoke<IInformationSearchService>(service => service.CancellBillIncomingCallsPage(JsonConvert.SerializeObject(criterion)), ModuleName.CRM);
        }

        private CalderenOrderInfo currentOrder;

        /// <summary>
        /// 按订单号查询订单，查到的订单由GetOrderDetailByID取回
        /// </summary>
        public void SelectOrderByOrderId(string orderId)
        {
            txtKeyWord.Text = orderId;
            // Cleared first so that an empty or failed lookup makes GetOrderDetailByID return null
            // rather than the previous order.
            currentOrder = null;
            try
            {
                var criterion = new CalderenOrderCriterion { OrderLogisticsCode = orderId };
                var list = ServiceInvoker.Invoke<ICalderenOrderService, IList<CalderenOrderInfo>>(service => service.FindOrderList(criterion), ModuleName.CRM);
                // When several orders match, only the first is kept.
                if (list == null || list.Count == 0)
                    CommonUI.ShowNoticeMessageBox("订单信息不存在！");
                else
                    currentOrder = list[0];
            }
            catch (Exception ex)
            {
                CommonUI.HandleUIException(ex);
            }
        }

        /// <summary>
        /// 上次按订单号查到的订单，未查到为null
        /// </summary>
        public CalderenOrderInfo GetOrderDetailByID()
        {
            return currentOrder;
        }

        private OrderInfo SelectedOrder
        {
            // Null when no row is focused.
            get { return gvOrder.GetFocusedRow() as OrderInfo; }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            SelectOrder(txtKeyWord.Text.Trim());
        }

        private void btnComplaint_Click(object sender, EventArgs e)
        {
            if (SelectedOrder != null && DoComplaintOrderEvent != null)
                DoComplaintOrderEvent(SelectedOrder);
        }

        private void btnCuipiece_Click(object sender, EventArgs e)
        {
            OrderInfo order = SelectedOrder;
            if (order != null && DoCuipieceOrderEvent != null)
                DoCuipieceOrderEvent(new CalderenOrderInfo { OrderLogisticsCode = order.Id, AcceptOrgCode = order.CreateOrgCode });
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OrderInfo order = SelectedOrder;
            if (order != null && DoIsOrderCancelEvent != null)
                DoIsOrderCancelEvent(new IncomingCallsInfo { WaybillNo = order.Id, CustomerTel = txtKeyWord.Text.Trim() }, order);
        }
    }
}
