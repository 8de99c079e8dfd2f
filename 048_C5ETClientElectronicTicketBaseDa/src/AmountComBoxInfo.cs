using System;

namespace C5.ET.Client.ElectronicTicket.BaseData
{
    /// <summary>
    /// 下拉框数据体(面值)
    /// </summary>
    public class AmountComBoxInfo
    {
        /// <summary>
        /// 编码
        /// </summary>
        public String Key { get; set; }
        /// <summary>
        /// 显示值
        /// </summary>
        public string Value { get; set; }
    }
}
