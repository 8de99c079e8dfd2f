/*
 * Accepts a scanned code only when the barcode helper classifies it as a waybill or a QJZC label;
 * every other barcode type returns false.
 */
using System;
using C5.Mdm.Service.Contract;
using C5.Mdm.Client.Service;

namespace C5.ExpImage.Client.ImageInput
{
    public class CheckWaybill
    {
        /// <summary>
        /// 判断是否为单号或快件暂存标签
        /// </summary>
        /// <param name="waybillNo">单号</param>
        /// <returns>是否为单号或快件暂存标签</returns>
        public static bool CheckDBill(string waybillNo)
        {
            // Normalizing first means padded or lower-case input is classified the same as its
            // clean form.
            waybillNo = waybillNo.ToUpper().Trim(); // 单号格式: 去空格、转大写
            BarCodeType codeType = BarcodeHelper.GetBarCodeType(waybillNo); //判断当前单号类型
            switch (codeType)
            {
                case BarCodeType.WayBill:
                    return true;
                case BarCodeType.QJZC:
                    return true;
            }
            return false;
        }
    }
}
