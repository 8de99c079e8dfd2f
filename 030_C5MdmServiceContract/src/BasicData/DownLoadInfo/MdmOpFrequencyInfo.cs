using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// Carries a site's operating frequency fee, with its validity period and audit fields. Value
    /// is a float, so fee amounts carry binary floating-point rounding rather than exact decimal
    /// cents. StartTime, EndTime, CreateTime and ModifyTime are nullable, so a missing period bound
    /// or audit time stays null instead of defaulting to DateTime.MinValue. Code and Name are
    /// separate properties from CodeAndName, and nothing in this class keeps the combined value in
    /// step with them.
    /// </summary>
    public class MdmOpFrequencyInfo : BaseInfo
    {
        /// <summary>
        /// 组织ID
        /// </summary>
        public string OrgId { set; get; }
        /// <summary>
        /// 组织编码
        /// </summary>
        public string OrgCode { set; get; }
        /// <summary>
        /// 组织名称
        /// </summary>
        public string OrgName { set; get; }
        /// <summary>
        /// 类型
        /// </summary>
        public string Type { set; get; }
        /// <summary>
        /// 费用
        /// </summary>
        public float Value { set; get; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? StartTime { set; get; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? EndTime { set; get; }
        /// <summary>
        /// HO编码
        /// </summary>
        public string Code { set; get; }
        /// <summary>
        /// HO名称
        /// </summary>
        public string Name { set; get; }
        /// <summary>
        /// 编码和名称
        /// </summary>
        public string CodeAndName { set; get; }
        /// <summary>
        /// 英文名称
        /// </summary>
        public string EnglishName { set; get; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description { set; get; }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status { set; get; }
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatusName { set; get; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { set; get; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime { set; get; }
        /// <summary>
        /// 创建人Code
        /// </summary>
        public string CreateUserCode { set; get; }
        /// <summary>
        /// 修改人Code
        /// </summary>
        public string ModifyUserCode { set; get; }
        /// <summary>
        /// 创建部门编码
        /// </summary>
        public string CreateOrgCode { set; get; }
        /// <summary>
        /// 修改部门编码
        /// </summary>
        public string ModifyOrgCode { set; get; }
        /// <summary>
        /// 主键
        /// </summary>
        public string Id { set; get; }

        /// <summary>
        /// 无参构造函数
        /// </summary>
        public MdmOpFrequencyInfo()
        {
        }
    }
}
