namespace Midero.Client.Codsett
{
    /// <summary>
    /// 代收/到付
    /// </summary>
    public enum CollectTypeEnum
    {
        /// <summary>
        /// 代收
        /// </summary>
        Collect = 1,
        /// <summary>
        /// 到付
        /// </summary>
        Pay = 2
    }

    /// <summary>
    /// 进出港类型
    /// </summary>
    public enum WayBillType
    {
        /// <summary>
        /// 进港
        /// </summary>
        Inbound = 1,
        /// <summary>
        /// 出港
        /// </summary>
        Outbound = 2
    }

    /// <summary>
    /// 账单状态
    /// </summary>
    public enum BillStatus
    {
        /// <summary>
        /// 未生成账单
        /// </summary>
        NoBilled = 0,
        /// <summary>
        /// 已生成账单
        /// </summary>
        Billed = 1
    }

    /// <summary>
    /// 监控查询所用时间
    /// </summary>
    public enum UseTimeType
    {
        /// <summary>
        /// 扫描时间
        /// </summary>
        ScanTime = 1,
        /// <summary>
        /// 派车时间
        /// </summary>
        DispatchCarTime = 2
    }
}
