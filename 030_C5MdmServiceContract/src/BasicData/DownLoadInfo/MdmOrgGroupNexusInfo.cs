using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 网络中心、服务点类型变化引致的组关系接口对象
    /// </summary>
    [Serializable]
    public class MdmOrgGroupNexusInfo : BaseInfo
    {

        /// <summary>
        /// 组关系主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 组编码
        /// </summary>
        public string OrgGroupID { get; set; }

        /// <summary>
        /// 机构主键
        /// </summary>
        public string OrgID { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// 部门编号
        /// </summary>
        public string OrgCode { get; set; }
    }
}
