using NORRAREL.Framework.Data.Model;
using C5.ExpImage.Service.Contract.Model;
namespace C5.ExpImage.Service.ImageInput
{
    /// <summary>
    /// Checks whether a waybill exists in the external order tables.
    /// </summary>
    public interface ICalderenOrderDao
    {
        /// <summary>
        /// 判断订单是否在5tms的订单表中
        /// </summary>
        /// <param name="waybillno"></param>
        /// <returns></returns>
        int WaybillNoIsInOrder(string waybillno);

        /// <summary>
        /// 判断订单是否在物流云的订单表中
        /// </summary>
        /// <param name="waybillno"></param>
        /// <returns></returns>
        int WaybillNoIsInOrderOffline(string waybillno);
    }
}
