/*
 * Sends a delivery fee price detail to the remote service to add or update it, passing any non-200
 * status message back through the error out parameter.
 */
using System.Net;
using NORRAREL.Framework.Client.Net;
using Midero.Entity;
using Newtonsoft.Json;

namespace Midero.BLL
{
    public class LhDeliveryFeePriceDetailBll : BaseBll
    {
        /// <summary>
        /// 添加价格明细
        /// </summary>
        public void AddDeliveryFeePriceBill(LhDeliveryFeePriceDetail feePriceDetail, out string error)
        {
            error = string.Empty;

            var resultMap = LHHttpHelper.SendJsonData(Address + LHService.AddDeliveryFeePrice, feePriceDetail);

            // error stays empty on success, so an empty string is how callers tell success from
            // failure.
            if (resultMap.status != (int)HttpStatusCode.OK)
            {
                error = resultMap.message;
            }
        }
         /// <summary>
        /// 更新价格明细
        /// </summary>
        public void UpdateDeliveryFeePriceBill(LhDeliveryFeePriceDetail feePriceDetail, out string error)
        {
            error = string.Empty;

            var resultMap = LHHttpHelper.SendJsonData(Address + LHService.UpdateDeliveryFeePrice, feePriceDetail);

            if (resultMap.status != (int)HttpStatusCode.OK)
            {
                error = resultMap.message;
            }
        }
    }
}
