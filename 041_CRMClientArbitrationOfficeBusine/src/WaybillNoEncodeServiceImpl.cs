/*
 * Checks a waybill number against the master data barcode rule for waybill numbers and returns the
 * helper's verdict unchanged.
 */
using C5.Mdm.Client.Service;
using C5.Mdm.Service.Contract;

namespace CRM.Client.ArbitrationOffice.Business
{
    /// <summary>
    /// 运单号校验：按主数据的条码解析规则验证运单号（防止条码枪读入的编码数据）
    /// </summary>
    public class WaybillNoEncodeServiceImpl
    {
        /// <summary>
        /// 运单号是否符合运单号的条码规则
        /// </summary>
        public static bool Vaildate(string waybillNo)
        {
            return BarcodeHelper.Vaildate(waybillNo, BarCodeType.WAYBILL_NO);
        }
    }
}
