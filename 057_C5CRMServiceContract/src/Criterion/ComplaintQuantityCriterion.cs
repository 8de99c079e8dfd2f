using System;
using C5.Common;
using C5.CRM.Service.Contract.Model;

namespace C5.CRM.Service.Contract.Criterion
{
    /// <summary>
    /// 投诉量统计查询条件
    /// </summary>
    public class ComplaintQuantityCriterion : CrmExtendCriterion
    {
        #region Propertys
        /// <summary>
        /// 本周起始日期
        /// </summary>
        public Nullable<DateTime> CurrentStartDate { get; set; }

        /// <summary>
        /// 本周结束日期
        /// </summary>
        public Nullable<DateTime> CurrentEndDate { get; set; }

        /// <summary>
        /// 上周起始日期
        /// </summary>
        public Nullable<DateTime> MoMStartDate { get; set; }

        /// <summary>
        /// 上周结束日期
        /// </summary>
        public Nullable<DateTime> MoMEndDate { get; set; }

        /// <summary>
        /// 去年同周起始日期
        /// </summary>
        public Nullable<DateTime> YoYStartDate { get; set; }

        /// <summary>
        /// 去年同周结束日期
        /// </summary>
        public Nullable<DateTime> YoYEndDate { get; set; }

        /// <summary>
        /// 查询类型
        /// </summary>
        public string StationType { get; set; }

        /// <summary>
        /// 是否查询主中心
        /// </summary>
        public Nullable<bool> IncludeCenter { get; set; }

        /// <summary>
        /// 大区
        /// </summary>
        public string ManageAreaCode { get; set; }

        /// <summary>
        /// 所属网点
        /// </summary>
        public string StationCode { get; set; }

        /// <summary>
        /// 省
        /// </summary>
        public string ProvinceId { get; set; }

        /// <summary>
        /// 市
        /// </summary>
        public string CityId { get; set; }

        /// <summary>
        /// 投诉类型（投诉,建议,咨询）
        /// </summary>
        public Nullable<int> ComplaintType { get; set; }

        /// <summary>
        /// 大问题类型名称
        /// </summary>
        public string ProblemName { get; set; }

        /// <summary>
        /// 投诉类型
        /// </summary>
        public string ComplaintTypeName { get; set; }


        #endregion

    }
}
