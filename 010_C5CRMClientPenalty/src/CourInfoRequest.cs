namespace C5.CRM.Client.Penalty
{
    /// <summary>
    /// 小件员信息查询
    /// </summary>
    public class CourInfoRequest
    {
        /// <summary>
        /// 唯一编号
        /// </summary>
        public string DataId { get; set; }

        /// <summary>
        /// 工号 list
        /// </summary>
        public string EmpCode { get; set; }

        /// <summary>
        /// 查询时间
        /// </summary>
        public string QueryTime { get; set; }
    }
}
