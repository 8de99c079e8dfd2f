/*
 * Read-only window that shows an order's summary in a top label and its goods in a grid whose
 * columns bind to goodsName, goodsPrice and goodsNum.
 */
using System.Collections.Generic;
using System.Linq;
using CRM.Service.ArbitrationOffice.Contract;
using NORRAREL.Framework.Client.CoreManager;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 订单物品明细（只读）
    /// </summary>
    public partial class FrmGoodsDetails : FrmBase
    {
        public FrmGoodsDetails(OrderGoodsInfoResponse info)
        {
            InitializeComponent();
            if (info == null)
            {
                // A null order leaves the label empty and the grid unbound.
                return;
            }
            lblSummary.Text = string.Format("运单号：{0}    收件人：{1} {2}    订单总额：{3}    实付金额：{4}",
                info.WaybillNo, info.ReceiverName, info.ReceiverMobilePhone, info.OrderTotalValue, info.OrderActuallyValue);
            // 明细列表为空时取各订单下的物品
            List<OrderGoodsDetailResponse> goods = info.OrderGoodsDetailList;
            if ((goods == null || goods.Count == 0) && info.OrderGoodInfoList != null)
            {
                // Flattens each entry's orderGoodInfos into one list and skips entries whose list
                // is null.
                goods = info.OrderGoodInfoList.Where(o => o.orderGoodInfos != null).SelectMany(o => o.orderGoodInfos).ToList();
            }
            // A null list is replaced by an empty one, so the grid always gets a bound source.
            gridControl1.DataSource = goods ?? new List<OrderGoodsDetailResponse>();
        }
    }
}
