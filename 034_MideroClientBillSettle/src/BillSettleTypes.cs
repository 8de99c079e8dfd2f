namespace Midero.Client.BillSettle
{
    /// <summary>
    /// 结算对象（编码-名称），结算对象选择列表的一行
    /// </summary>
    public class Settle
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// 计费时间类型
    /// </summary>
    public enum FeeBillingTimeType
    {
        /// <summary>
        /// 扫描时间
        /// </summary>
        ScanTime = 1,
        /// <summary>
        /// 收件时间
        /// </summary>
        GatherTime = 2
    }

    /// <summary>
    /// 启用/停用
    /// </summary>
    public enum CommonStatus
    {
        disable = 0,
        enable = 1
    }

    /// <summary>
    /// 查询所用时间
    /// </summary>
    public enum UseTimeType
    {
        /// <summary>
        /// 计费时间
        /// </summary>
        FROMCALCULATE = 1,
        /// <summary>
        /// 业务时间
        /// </summary>
        FROMBUSINESS = 2
    }

    /// <summary>
    /// 账单状态
    /// </summary>
    public enum BillStatusEnum
    {
        All = -1,
        NotBilled = 0,
        Billed = 1
    }
}
