using System;

namespace C5.Mdm.Service.Contract.BasicData.DownLoadInfo
{
    /// <summary>
    /// 网络中心、服务点类型变化引致的组编辑打开机构编辑接口对象
    /// </summary>
    [Serializable]
    public class MdmOrgGroupBuildOrgInfo : BaseInfo
    {
        /// <summary>
        /// 组机构编辑主键
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 组编辑主键
        /// </summary>
        public string OrgGroupId { get; set; }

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
