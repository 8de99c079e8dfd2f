namespace C5.ET.Client.ElectronicTicket.BaseData
{
    /// <summary>
    /// 下拉框数据体(枚举)
    /// </summary>
    public class EnumComBoxInfo
    {
        /// <summary>
        /// 编码
        /// </summary>
        public int Key { get; set; }
        /// <summary>
        /// 显示值
        /// </summary>
        public string Value { get; set; }
    }
}
