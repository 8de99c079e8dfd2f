/*
 * Carries the filters for a complaint growth query and inherits the Extend6–Extend8 lists from
 * CrmExtendCriterion.
 */
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// C5投诉数据增长率查询条件
    /// </summary>
    public class ComplaintIncreaseCriterion : CrmExtendCriterion
    {
        /// <summary>
        /// The year and month bounds are plain ints, so an unset one reads as 0 rather than null
        /// and can't be told apart from zero.
        /// </summary>
        public int StartYear { get; set; }

        public int StartMonth { get; set; }

        public int EndYear { get; set; }

        public int EndMonth { get; set; }

        public string StationCode { get; set; }

        /// <summary>
        /// 大区
        /// </summary>
        public string ManageArea { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string ProvinceId { get; set; }


        /// <summary>
        /// 投诉类型（投诉,建议,咨询）
        /// </summary>
        public int ComplaintType { get; set; }

    }
}
