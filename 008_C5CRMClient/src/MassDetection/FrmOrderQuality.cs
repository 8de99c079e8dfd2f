/*
 * Opens the shared quality-check form for an order instead of a complaint. It maps the sender, the
 * two addresses and the remark into the complaint fields, titles the window with the order's
 * quality status, and fixes the type to order quality and the group to CooBuyShopUp.
 */
using C5.CRM.Client.Ord;
using C5.CRM.Common;
using C5.CRM.Service.Contract.Model;
using NORRAREL.Framework.Utility;

namespace C5.CRM.Client.MassDetection
{
    /// <summary>
    /// 订单质检(COO团购下单组)
    /// </summary>
    public class FrmOrderQuality : FrmQuality
    {
        /// <summary>
        /// 打开订单质检
        /// </summary>
        /// <param name="orderInfo">订单</param>
        /// <param name="qualityState">订单的质检状态</param>
        public void ShowEdit(OrderInfo orderInfo, int qualityState)
        {
            // WaybillNo and ComplaintType are left unset, so the header shows an empty waybill
            // number and small types load for every complaint type.
            QualityAcceptQuery qualityAcceptQuery = new QualityAcceptQuery
            {
                Id = orderInfo.Id,
                CustomerName = orderInfo.SenderName,
                CustomerTel = orderInfo.SenderMobile,
                ComplaintContent = orderInfo.SenderAddress + " → " + orderInfo.RecipientAddress + " " + orderInfo.Remark
            };
            Text = "订单质检 - " + EnumDescription.GetFieldText((QualityStatus)qualityState);
            ShowEdit(qualityAcceptQuery, (int)QualityType.OrderQuarity, QualityCode.CooBuyShopUp);
        }
    }
}
