using System;
using System.Collections.Generic;

namespace C5.ET.Client.ElectronicTicket.BaseData
{
    /// <summary>
    /// 下拉框数据体(List)
    /// </summary>
    public class ListComBoxInfo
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
