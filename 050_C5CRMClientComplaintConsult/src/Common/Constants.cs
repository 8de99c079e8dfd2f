namespace C5.CRM.Client.ComplaintConsult.Common
{
    /// <summary>
    /// 常量
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// 运单号输入框的默认值（未填写）
        /// </summary>
        public const string BillNoDefaultOne = "";
    }
}
