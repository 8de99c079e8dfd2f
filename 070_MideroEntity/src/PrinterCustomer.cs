using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Midero.Entity
{
    public class PrinterCustomerList
    {
        /// <summary>
        /// Binds the JSON "items" array, so renaming this property does not change the wire name.
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        public List<PrinterCustomerInfo> printerCustomerList { get; set; }
    }

    /// <summary>
    /// One merchant link to a cloud printer under a secret key.
    /// </summary>
    public class PrinterCustomerInfo
    {
        /// <summary>
        /// 当前秘钥下关联的打印机的物理地址
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// 商家ID
        /// </summary>
        public string keyCode { get; set; }

        /// <summary>
        /// 服务商名称
        /// </summary>
        public string memberName { get; set; }

        /// <summary>
        /// 允许最大下单量
        /// </summary>
        public int orderNumMax { get; set; }

        /// <summary>
        /// 商家联系电话
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// 打印机的唯一secretKey
        /// </summary>
        public string printerKey { get; set; }

        public string token { get; set; }

        /// <summary>
        /// 关联时间
        /// </summary>
        public DateTime? createTime { get; set; }

        /// <summary>
        /// 站点编码
        /// </summary>
        public string stationCode { get; set; }

        public int authType { get; set; }
    }
}
