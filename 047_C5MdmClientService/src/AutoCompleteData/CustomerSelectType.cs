namespace C5.Mdm.Client.Service.AutoCompleteData
{
    /// <summary>
    /// 客户选择类型
    /// </summary>
    public enum CustomerSelectType
    {
        /// <summary>
        /// 客户地址
        /// </summary>
        Address = 0,

        /// <summary>
        /// 电话号码
        /// </summary>
        Phone = 1,

        /// <summary>
        /// 客户编码
        /// </summary>
        Id = 2
    }
}
