namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 历史处理记录的处理组
    /// </summary>
    public enum HistoryProcessGroup
    {
        /// <summary>
        /// 仲裁
        /// </summary>
        Arbitrage
    }
}
