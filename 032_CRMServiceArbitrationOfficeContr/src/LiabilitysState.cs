namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 责任方状态
    /// </summary>
    public enum LiabilitysState
    {
        /// <summary>
        /// 网点未回复
        /// </summary>
        NoStationReply,

        /// <summary>
        /// 网点已回复
        /// </summary>
        StationReply,

        /// <summary>
        /// 删除奖罚
        /// </summary>
        DeleteReward
    }
}
