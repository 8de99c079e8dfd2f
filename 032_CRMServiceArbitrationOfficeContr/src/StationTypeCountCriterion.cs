using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    ///  网点业务类型统计
    /// </summary>
    [Serializable]
    public class StationTypeCountCriterion
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// 区部
        /// </summary>
        public string DistrictId { get; set; }
        /// <summary>
        /// 部门
        /// </summary>
        public string DepartmentId { get; set; }
        /// <summary>
        /// 省份
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 申诉网点
        /// </summary>
        public string ApplyStationId { get; set; }
    }
}
