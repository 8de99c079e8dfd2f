/*
 * Models a JSON payload whose "items" array deserializes into PrinterManageInfo entries, each a
 * flat set of printer and customer properties with no behavior.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Midero.Entity
{
    public class PrinterManageList
    {
        /// <summary>
        /// The JSON key "items" binds to printerList, so the C# name differs from the name in the
        /// payload.
        /// </summary>
        [JsonProperty(PropertyName = "items")]
        public List<PrinterManageInfo> printerList { get; set; }
    }

    public class PrinterManageInfo
    {
        /// <summary>
        /// 客户名称
        /// </summary>
        public string busName { get; set; }

        public string busNumber { get; set; }

        /// <summary>
        /// This is not nullable, so a payload without it leaves DateTime.MinValue.
        /// </summary>
        public DateTime createTime { get; set; }

        /// <summary>
        /// 打印机物理地址
        /// </summary>
        public string printerAddress { get; set; }

        public string printerBrand { get; set; }

        /// <summary>
        /// 打印机编码
        /// </summary>
        public string printerCode { get; set; }

        /// <summary>
        /// 打印机密钥
        /// </summary>
        public string printerKey { get; set; }

        public string printerName { get; set; }

        public string stationCode { get; set; }
    }
}
