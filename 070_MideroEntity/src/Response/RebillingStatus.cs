namespace Midero.Entity.Response
{
    /// <summary>
    /// 重新推送账单状态过滤实体类
    /// </summary>
    public class RebillingStatus
    {
        /// <summary>
        /// 查询数据集
        /// </summary>
        public Criterion.RebillingCritertion cretertion;

        /// <summary>
        /// 接口信息
        /// </summary>
        public string message;

        /// <summary>
        /// 重新推送数量
        /// </summary>
        public int count;

        /// <summary>
        /// 推送状态码
        /// </summary>
        public int status;

        /// <summary>
        /// 非正常账单批次
        /// </summary>
        public string key;

        /// <summary>
        /// 操作人
        /// </summary>
        public string createUser;

        /// <summary>
        /// 总条数
        /// </summary>
        public int tatol;
    }
}
