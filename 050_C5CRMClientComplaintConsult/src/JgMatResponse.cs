namespace C5.CRM.Client.ComplaintConsult
{
    /// <summary>
    /// 精细化医药返回结果
    /// </summary>
    public class JgMatResponse
    {
        /// <summary>
        /// 网点代码
        /// </summary>
        public string siteCode { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string siteName { get; set; }

        /// <summary>
        /// 网点类型
        /// </summary>
        public string siteType { get; set; }

        /// <summary>
        /// 业务分配时间
        /// </summary>
        public string allotTime { get; set; }

        /// <summary>
        /// 客户代码
        /// </summary>
        public string customerCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string customerName { get; set; }

        /// <summary>
        /// 客户类型
        /// </summary>
        public string customerType { get; set; }

        /// <summary>
        /// 运单号
        /// </summary>
        public string waybillNo { get; set; }

        /// <summary>
        /// 电子账户
        /// </summary>
        public string sellerId { get; set; }

        /// <summary>
        /// 电子账户名称
        /// </summary>
        public string sellerName { get; set; }

        /// <summary>
        /// 承接员工代码
        /// </summary>
        public string empCode { get; set; }

        /// <summary>
        /// 员工姓名
        /// </summary>
        public string empName { get; set; }

        /// <summary>
        /// 目的地代码
        /// </summary>
        public string bournCode { get; set; }

        /// <summary>
        /// 营业部代码
        /// </summary>
        public string subscribeSiteCode { get; set; }

        /// <summary>
        /// 营业部门
        /// </summary>
        public string subscribeSiteName { get; set; }

        /// <summary>
        /// 预约取件时间
        /// </summary>
        public string subscribeTime { get; set; }

        /// <summary>
        /// 物料编码(基本材料编码)
        /// </summary>
        public string materialCode { get; set; }

        /// <summary>
        /// 物料小类code
        /// </summary>
        public string materialSubTypeCode { get; set; }

        /// <summary>
        /// 物料过期时间
        /// </summary>
        public string expireTime { get; set; }

        /// <summary>
        /// 市场部标识   Y--市场部运单
        /// </summary>
        public string marketDepartmentFlag { get; set; }
    }
}
