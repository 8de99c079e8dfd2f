namespace NORRAREL.Framework.Client.WebIM
{
    /// <summary>
    /// 强制弹窗新增信息
    /// </summary>
    public class ForceMsgInfo
    {
        /// <summary>
        /// 是否是强制弹窗 传true 则表示强制弹窗
        /// </summary>
        public string isForce { get; set; }

        /// <summary>
        /// Kept as a string; no format or unit is checked here.
        /// </summary>
        public string ForceTime { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 与强制弹窗消息id一致
        /// </summary>
        public string id { get; set; }

        /// <summary>
        /// Stays null unless the sender fills it.
        /// </summary>
        public string channel { get; set; }
    }
}
