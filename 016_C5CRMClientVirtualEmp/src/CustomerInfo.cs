namespace C5.CRM.Client.VirtualEmp
{
    /// <summary>
    /// 客户资料
    /// </summary>
    public class CustomerInfo
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// 订单详情
        /// </summary>
        public string info { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string orgAddr { get; set; }

        /// <summary>
        /// 最近修改职位
        /// </summary>
        public string modifyJob { get; set; }

        /// <summary>
        /// 最近修改人
        /// </summary>
        public string responseible { get; set; }

        /// <summary>
        /// 兼职
        /// </summary>
        public string partTimeJob { get; set; }

        /// <summary>
        /// 关联职位
        /// </summary>
        public string relationJobTime { get; set; }

        /// <summary>
        /// 工号
        /// </summary>
        public string workNo { get; set; }

        /// <summary>
        /// 职位编码
        /// </summary>
        public string workGroup { get; set; }
    }
}
