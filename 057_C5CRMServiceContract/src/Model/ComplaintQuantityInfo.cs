namespace C5.CRM.Service.Contract.Model
{
    /// <summary>
    /// 投诉统计
    /// </summary>
    public class ComplaintQuantityInfo : CrmExtendInfo
    {
        /// <summary>
        /// 主键
        /// </summary>
        public object Id { get; set; }

        /// <summary>
        /// 父类主键
        /// </summary>
        public object ParentId { get; set; }

        /// <summary>
        /// 页面展示的父类名字
        /// </summary>
        public string ParentDisplay { get; set; }

        /// <summary>
        /// 页面展示的主键值
        /// </summary>
        public string Display { get; set; }

        /// <summary>
        /// 当前值
        /// </summary>
        public decimal? Current { get; set; }

        /// <summary>
        /// 环比
        /// </summary>
        public decimal? MonthOnMonth { get; set; }

        /// <summary>
        /// 同比
        /// </summary>
        public decimal? YearOnYear { get; set; }

        /// <summary>
        /// 当前值的总数
        /// </summary>
        public decimal? CurrentTotal { get; set; }

        /// <summary>
        /// 产生投诉的网点编码
        /// </summary>
        public string StationCode { get; set; }
    }
}
