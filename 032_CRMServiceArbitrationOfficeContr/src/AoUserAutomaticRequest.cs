using System;

namespace CRM.Service.ArbitrationOffice.Contract
{
    /// <summary>
    /// 自动化处理 请求参数实体
    /// </summary>
    public class AoUserAutomaticRequest
    {
        /// <summary>
        /// 上报类型
        /// </summary>
        public string applyType { get; set; }
        /// <summary>
        /// 上报类型名称
        /// </summary>
        public string applyTypeName { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        private DateTime createTime { get; set; }
        /// <summary>
        /// 添加人工号
        /// </summary>
        public string createUserCode { get; set; }
        /// <summary>
        /// 添加人名称
        /// </summary>
        public string createUserName { get; set; }
        /// <summary>
        /// 删除标记
        /// </summary>
        public string deleteTag { get; set; }
        /// <summary>
        /// 部门代码
        /// </summary>
        public string deptCode { get; set; }
        /// <summary>
        /// ID
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 网点代码
        /// </summary>
        public string stationCode { get; set; }

        /// <summary>
        /// 网点名称
        /// </summary>
        public string stationName { get; set; }
        /// <summary>
        /// 1 ：集中处理 2：自动处理
        /// </summary>
        public string type { get; set; }
        /// <summary>
        /// 员工工号
        /// </summary>
        public string userCode { get; set; }
        /// <summary>
        /// 员工姓名
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 自动处理规则
        /// </summary>
        public string rule { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        private DateTime? modifyTime { get; set; }
        /// <summary>
        /// 修改人工号
        /// </summary>
        public string modifyUserCode { get; set; }
        /// <summary>
        /// 修改人姓名
        /// </summary>
        public string modifyUserName { get; set; }

        /// <summary>
        /// Holds names in addition to the single applyTypeName above, so the two can differ when
        /// more than one type is involved.
        /// </summary>
        public string applyTypeNames { get; set; }
    }
}
