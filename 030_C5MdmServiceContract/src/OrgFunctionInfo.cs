using System.Runtime.Serialization;

namespace C5.Mdm.Service.Contract
{
    /// <summary>
    /// 机构功能
    /// </summary>
    public class OrgFunctionInfo
    {
        /// <summary>
        /// 机构Id
        /// </summary>
        public string OrgId { get; set; }

        /// <summary>
        /// 上级机构
        /// </summary>
        [DataMember]
        public OrgSimpleInfo Sorg { get; set; }

        /// <summary>
        /// 机构
        /// </summary>
        [DataMember]
        public OrganizationInfo Org { get; set; }

        /// <summary>
        /// 功能
        /// </summary>
        public string Function { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public long VersionNo { get; set; }

        /// <summary>
        /// Id (系统使用)
        /// </summary>
        public string Id { get; set; }
    }
}
