/*
 * Declares two data carriers derived from BaseInfo. The first is a fuel surcharge record that ties
 * a carrier and an outlet to a percentage valid between two dates. The second is a forwarder type
 * with no members of its own. All members are plain auto-properties with no validation.
 */
using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 燃油附加费
    /// </summary>
    public class MdmIntBafInfo : BaseInfo
    {
        /// <summary>承运商Id</summary>
        public string CarrierId { get; set; }
        /// <summary>承运商编码</summary>
        public string CarrierCode { get; set; }
        /// <summary>百分比</summary>
        public double? Percentage { get; set; }
        /// <summary>网点编码</summary>
        public string OrgCode { get; set; }
        /// <summary>网点名称</summary>
        public string OrgName { get; set; }
        /// <summary>有效日期起</summary>
        public DateTime? StartDate { get; set; }
        /// <summary>有效日期止</summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// These fields are stored separately from one another; for example, CodeAndname is its own
        /// value and is not computed from Code and Name.
        /// </summary>
        public string Code { get; set; }
        public string Name { get; set; }
        public string CodeAndname { get; set; }
        public string EnglishName { get; set; }
        public string Description { get; set; }
        public string Status { get; set; }
        public string StatusName { get; set; }
        public DateTime? CreateTime { get; set; }
        public string CreateUserCode { get; set; }
        public string ModifyUserCode { get; set; }
        public string CreateOrgCode { get; set; }
        public string ModifyOrgCode { get; set; }
    }

    /// <summary>
    /// 代理商基础信息
    /// </summary>
    public class MdmForwarderBaseInfo : BaseInfo
    {
    }
}
