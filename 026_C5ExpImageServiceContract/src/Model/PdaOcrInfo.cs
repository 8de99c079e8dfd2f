using System;

namespace C5.ExpImage.Service.Contract.Model
{
    /// <summary>
    /// Marked Serializable so it can be passed through binary or other formatter-based
    /// serialization as well as normal property binding.
    /// </summary>
    [Serializable]
    public class PdaOcrInfo
    {
        /// <summary>
        /// 设备号
        /// </summary>
        public String DeviceNumber { get; set; }

        /// <summary>
        /// 操作人编号
        /// </summary>
        public String UserCode { get; set; }

        /// <summary>
        /// 操作部门编号
        /// </summary>
        public String StationCode { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public String WaybillNo { get; set; }

        /// <summary>
        /// 电子面单是否可解析标示
        /// 1.可解析
        /// 2.不可解析
        /// </summary>
        public String RS { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public String BillType { get; set; }
    }
}
