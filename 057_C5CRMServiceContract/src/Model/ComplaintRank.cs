using System.Collections.Generic;

namespace C5.CRM.Service.Contract.Model
{   
    /// <summary>
    /// 投诉排名指标
    /// </summary>
    public class ComplaintRankInfo : CrmExtendInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public object Id { get; set; }
        /// <summary>
        /// 父标识
        /// </summary>
        public object ParentId { get; set; }
        /// <summary>
        /// 父级名称
        /// </summary>
        public string ParentDisplay { get; set; }
        /// <summary>
        /// 本级名称
        /// </summary>
        public string Display { get; set; }

        /// <summary>
        /// 本期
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
        /// 本期发件数
        /// </summary>
        public int? CurrentSent { get; set; }
        /// <summary>
        /// 环比发件数
        /// </summary>
        public int? MonthOnMonthSent { get; set; }
        /// <summary>
        /// 同比发件数
        /// </summary>
        public int? YearOnYearSent { get; set; }
        /// <summary>
        /// 本期收件数
        /// </summary>
        public int? CurrentReceived { get; set; }
        /// <summary>
        /// 环比收件数
        /// </summary>
        public int? MonthOnMonthReceived { get; set; }
        /// <summary>
        /// 同比收件数
        /// </summary>
        public int? YearOnYearReceived { get; set; }
        /// <summary>
        /// 投诉类型
        /// </summary>
        public int? ComplaintType { get; set; }
        /// <summary>
        /// 投诉类型‘只有问题类型的时候用’
        /// </summary>
        public string ComplaintTypeName { get; set; }
        /// <summary>
        /// 问题类型
        /// </summary>
        public string ProblemName { get; set; }
    }
    /// <summary>
    /// 车辆投诉排名
    /// </summary>
    public class StationRankInfo
    {
        public StationRankInfo()
        {
            // The list is created in the constructor, so a new instance never holds null. A
            // deserializer or caller can still set it to null afterwards.
            SmallProblemRanks = new List<StationComplaintRankInfo>();
        }
        /// <summary>
        /// 标识
        /// </summary>
        public string Identity { get; set; }
        /// <summary>
        /// 本级名称
        /// </summary>
        public string Display { get; set; }
        /// <summary>
        /// 父级标识
        /// </summary>
        public string ParentIdentity { get; set; }
        /// <summary>
        /// 父级名称
        /// </summary>
        public string ParentDisplay { get; set; }
        /// <summary>
        /// 发件量
        /// </summary>
        public int? SentQuantity { get; set; }
        /// <summary>
        /// 收件量
        /// </summary>
        public int? ReceivedQuantity { get; set; }
        /// <summary>
        /// 总投诉量
        /// </summary>
        public decimal? AllComplaintQuantity { get; set; }
        /// <summary>
        /// 升级投诉量
        /// </summary>
        public decimal? UpgradeComplaintQuantity { get; set; }
        /// <summary>
        /// 小类投诉排名
        /// </summary>
        public IList<StationComplaintRankInfo> SmallProblemRanks { get; set; }
    }
    /// <summary>
    /// 车辆投诉问题排名
    /// </summary>
    public class StationComplaintRankInfo
    {
        /// <summary>
        /// 标识
        /// </summary>
        public string Identity { get; set; }
        /// <summary>
        /// 大类id
        /// </summary>
        public int? BigProblemId { get; set; }
        /// <summary>
        /// 小类站点
        /// </summary>
        public int? SmallProblemId { get; set; }
        /// <summary>
        /// 投诉量
        /// </summary>
        public decimal? ComplaintQuantity { get; set; }
    }
    
}
